/*
 * Seeds BAS_UNIT_TYPE with fourteen fixed unit types by building one INSERT statement at a time in
 * a StringBuilder and running each through a single database object opened at the start. Each row
 * gets the same UNIT_TYPE literal and a 'Y' flag, so only the name and unit price differ. The
 * method checks nothing before inserting, so each call sends all fourteen statements again.
 */
using System.Text;

namespace CableBuilder
{
    static partial class HardCoding
    {
        /// <summary>
        /// Takes no input and returns nothing; it creates and opens its own connection rather than
        /// receiving one, so a caller cannot run these inserts inside an outside transaction
        /// through this method.
        /// </summary>
        public static void Bas_Unit_type_Unsert()
        {
            // OLEdbCon is called once, before the first statement, and every ExecuteNonQuery below
            // goes through this same ConnDB object in order.
            InterfaceDBConnect ConnDB = new clDBConnect();     ConnDB.OLEdbCon();

            StringBuilder strSQL = new StringBuilder();

            // Each statement is written with a column list, so values match by name, and the table
            // may hold other columns that are not given values here.
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            // The four columns here match the four values in each VALUES line by position, so
            // adding a column means changing both lines in every block.
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            // Values are inlined as SQL literals, not parameters, so a name containing a single
            // quote would need escaping to keep the statement valid.
            strSQL.AppendLine("'', '도체', 8000, 'Y' ");
            strSQL.AppendLine(")");
            // The row count returned by ExecuteNonQuery is not read, so this method does not
            // itself check whether an insert took effect.
            ConnDB.ExecuteNonQuery(strSQL.ToString());

            // A new builder is needed because AppendLine only appends; reusing the old one would
            // glue this INSERT onto the previous one and run both texts again.
            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            strSQL.AppendLine("'', '선종류', 8000, 'Y' ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());

            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            // Prices are integer literals with no decimals; in this list they range from 1400 up
            // to 13000, the value given in the next block.
            strSQL.AppendLine("'', '금속 테이프', 1800, 'Y' ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());


            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            strSQL.AppendLine("'', '라미네이트 테이프', 13000, 'Y' ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());


            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            strSQL.AppendLine("'', '반도전성 테이프', 2200, 'Y' ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());

            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            strSQL.AppendLine("'', '고분자 테이프', 6500, 'Y' ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());


            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            strSQL.AppendLine("'', '기타', 3300, 'Y' ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());

            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            // The extra trailing spaces on this and some later lines are whitespace inside the SQL
            // text and do not change the statement.
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN  ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            // PVC and the PE, PO, XLPE and EPR blocks that follow differ only in name and price;
            // the last four all use 2500.
            strSQL.AppendLine("'', 'PVC', 1400, 'Y'  ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());


            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN  ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            strSQL.AppendLine("'', 'PE', 2500, 'Y'  ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());

            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN  ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            strSQL.AppendLine("'', 'PO', 2500, 'Y'  ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());

            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN  ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            strSQL.AppendLine("'', 'XLPE', 2500, 'Y'  ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());


            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            strSQL.AppendLine("'', 'EPR', 2500, 'Y' ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());


            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN  ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            // The name text is stored exactly as written, parentheses included, so any lookup by
            // name must match it character for character.
            strSQL.AppendLine("'', '연합(개재물)', 2400, 'Y'  ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());


            strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO BAS_UNIT_TYPE");
            strSQL.AppendLine("(");
            strSQL.AppendLine(" UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN  ");
            strSQL.AppendLine(")");
            strSQL.AppendLine("VALUES (");
            // This is the last of the fourteen inserts; its price of 1400 is the same as the PVC
            // row's.
            strSQL.AppendLine("'', '연합(중심개재물)', 1400, 'Y'  ");
            strSQL.AppendLine(")");
            ConnDB.ExecuteNonQuery(strSQL.ToString());

            // Only the local reference is cleared; nothing else, such as a close call, is made on
            // the connection object here.
            ConnDB = null;

        }
    }
}
