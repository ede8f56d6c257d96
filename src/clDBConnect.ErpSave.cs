/*
 * Saves one cable design to two databases and returns the row count, cable number and revision
 * that were used. The OleDb connection gets the archive tables PRD_DESIGN, PRD_DESIGN_PROC and
 * PRD_DESIGN_PROCINFO. The SQL Server connection gets the PRD_*_J00 tables, the design image and
 * one USP_RegBOM call per item row. Header values come from the hashtable, measurement values from
 * an FmDesignDetail form, and process and input-info rows from the class fields dsDesign and
 * dsProcInfo. Every command runs inside the two transactions the caller passes in; this method
 * never commits or rolls them back.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Management;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Drawing;

namespace  CableBuilder
{
    partial class clDBConnect : InterfaceDBConnect
    {
        #region ERP 저장 프로세스
            /// <summary>
            /// Returns a three-element array: [0] is the running total of affected and filled rows,
            /// [1] is the cable number (either passed in or newly generated), and [2] is the
            /// revision. Both transactions must already be open on oleCon and sqlCon. Every OleDb
            /// command is bound to trans and every SqlClient command to transaction, so the caller
            /// can commit or roll back the whole save as one unit.
            /// </summary>
            private object[] ErpInSave(Hashtable hashtable, OleDbTransaction trans, SqlTransaction transaction,
                                        DataSet dsDesignProc, DataSet dsItem, Image imgDesign)
            {
                // Holds OleDb (archive) query text and is rebuilt before each statement. Each
                // fresh StringBuilder ensures no earlier query text leaks into the next command.
                StringBuilder sbQry = new StringBuilder();
                // Holds SQL Server query text, kept separate from sbQry so the two dialects never
                // mix. SQL Server uses GETDATE() and named @ parameters.
                StringBuilder sbQrySql = new StringBuilder();
                // Fixed to three slots, filled only at the very end after every insert has
                // succeeded. An exception anywhere earlier means the caller gets no array at all.
                Object[] objReturn = new object[3];
                // Accumulates results from deletes, adapter Fills, adapter Updates, SQL inserts
                // and positive stored-procedure results. It therefore counts more than inserted
                // rows. For example, three deleted rows plus one header insert gives at least 4.
                int iResult = 0;


                try
                {
                    // Empty tables whose columns are taken from the archive tables by the
                    // schema-only SELECTs below. New rows are added to them, and adapter Update
                    // inserts those rows.
                    DataTable dtDesignAccess = new DataTable();
                    DataTable dtDesignProcAccess = new DataTable();
                    DataTable dtDesignProcInfoAccess = new DataTable();

                    // Every header field defaults to an empty string. A hashtable key that is
                    // missing therefore gives an empty value rather than a null.
                    string p_CableNum = string.Empty;
                    string p_Rev = string.Empty;
                    string p_ItemName = string.Empty;
                    string p_Spec = string.Empty;
                    string p_ItemCode = string.Empty;
                    string p_BaseSpec = string.Empty;
                    string p_CustomName = string.Empty;
                    string p_ApplySpec = string.Empty;
                    string p_DueDate = string.Empty;
                    string p_DesignNum = string.Empty;
                    string p_Designer = string.Empty;
                    string p_DesignDate = string.Empty;
                    // Default sequence for a new cable number when no number exists yet for today.
                    // PadLeft later turns "1" into "001".
                    string p_NewCableNum = "1";



                    // Each header value is copied only when its key exists. Only the presence of
                    // the key is checked before ToString is called.
                    if (hashtable.ContainsKey("CABLENUM"))
                    {
                        p_CableNum = hashtable["CABLENUM"].ToString();
                    }

                    if (hashtable.ContainsKey("REV"))
                    {
                        p_Rev = hashtable["REV"].ToString();
                    }

                    if (hashtable.ContainsKey("케이블명칭"))
                    {
                        p_ItemName = hashtable["케이블명칭"].ToString();
                    }

                    if (hashtable.ContainsKey("케이블규격"))
                    {
                        p_Spec = hashtable["케이블규격"].ToString();
                    }

                    if (hashtable.ContainsKey("케이블코드"))
                    {
                        p_ItemCode = hashtable["케이블코드"].ToString();
                    }

                    if (hashtable.ContainsKey("기준사양"))
                    {
                        p_BaseSpec = hashtable["기준사양"].ToString();
                    }


                    if (hashtable.ContainsKey("발주처"))
                    {
                        p_CustomName = hashtable["발주처"].ToString();
                    }

                    if (hashtable.ContainsKey("발주사양"))
                    {
                        p_ApplySpec = hashtable["발주사양"].ToString();
                    }

                    if (hashtable.ContainsKey("납기일자"))
                    {
                        // Dashes are stripped, so a date such as 2024-03-05 is stored as 20240305.
                        // Any other separator is left as it is.
                        p_DueDate = hashtable["납기일자"].ToString().Replace("-","");
                    }

                    if (hashtable.ContainsKey("설계번호"))
                    {
                        p_DesignNum = hashtable["설계번호"].ToString();
                    }

                    if (hashtable.ContainsKey("설계자"))
                    {
                        p_Designer = hashtable["설계자"].ToString();
                    }

                    if (hashtable.ContainsKey("설계일자"))
                    {
                        // Same dash stripping as the due date, so both dates reach the archive as
                        // eight-character strings when given in yyyy-MM-dd form.
                        p_DesignDate = hashtable["설계일자"].ToString().Replace("-", "");
                    }
                


                // 기존 테이블 삭제 : 기존 케이블넘버 사용
                    if (p_CableNum != "")
                    {
                        // A cable number was supplied, so this is a re-save of an existing design.
                        // All archive rows for the same cable number and revision are removed
                        // first, so the inserts below replace the design rather than duplicate it.
                        sbQry = new StringBuilder();
                        sbQry.AppendLine("DELETE FROM PRD_DESIGN WHERE CABLE_NUM = ? AND REV = ?");
                        MoMain.SqlQryWrite.Qry = sbQry.ToString();

                        // The ? placeholders are positional in OleDb, so CABLE_NUM must be added
                        // before REV to match the WHERE clause order.
                        oleCmd = new OleDbCommand(sbQry.ToString(), oleCon);
                        oleCmd.Parameters.AddWithValue("@CABLE_NUM", p_CableNum);
                        oleCmd.Parameters.AddWithValue("@REV", p_Rev);
                        oleCmd.Transaction = trans;
                        // Deleted row counts are added to iResult too. Re-saving a design with
                        // many process rows inflates the returned total.
                        iResult += oleCmd.ExecuteNonQuery();

                        sbQry = new StringBuilder();
                        sbQry.AppendLine("DELETE FROM PRD_DESIGN_PROC WHERE CABLE_NUM = ? AND REV = ?");
                        MoMain.SqlQryWrite.Qry = sbQry.ToString();

                        oleCmd = new OleDbCommand(sbQry.ToString(), oleCon);
                        oleCmd.Parameters.AddWithValue("@CABLE_NUM", p_CableNum);
                        oleCmd.Parameters.AddWithValue("@REV", p_Rev);
                        oleCmd.Transaction = trans;
                        iResult += oleCmd.ExecuteNonQuery();

                        sbQry = new StringBuilder();
                        sbQry.AppendLine("DELETE FROM PRD_DESIGN_PROCINFO WHERE CABLE_NUM = ? AND REV = ?");
                        MoMain.SqlQryWrite.Qry = sbQry.ToString();

                        oleCmd = new OleDbCommand(sbQry.ToString(), oleCon);
                        oleCmd.Parameters.AddWithValue("@CABLE_NUM", p_CableNum);
                        oleCmd.Parameters.AddWithValue("@REV", p_Rev);
                        oleCmd.Transaction = trans;
                        // The input-info table is cleared with the same key. After all three
                        // deletes, nothing from the old revision of this cable number remains in
                        // the archive.
                        iResult += oleCmd.ExecuteNonQuery();
                    }
                    else
                    {

                        // A new design always starts at revision A. The number lookup below
                        // filters on this revision, so sequences are counted only among revision A
                        // rows.
                        p_Rev = "A";

                        // 일자가 넘어가면 첫번호로 돌아가야 함
                        sbQry = new StringBuilder();
                        // Takes the largest three-character suffix among today's numbers and adds
                        // 1. For example, if 20240305P007 is the highest today, NUM becomes 8.
                        sbQry.AppendLine("SELECT MAX(RIGHT(CABLE_NUM, 3)) + 1 AS NUM FROM PRD_DESIGN");
                        // The prefix is today's date plus P, so the sequence restarts at 001 each
                        // day. The date and revision are formatted into the text directly rather
                        // than passed as parameters.
                        sbQry.AppendLine(string.Format("     WHERE CABLE_NUM LIKE '{0}%' AND REV = '{1}'", DateTime.Now.ToString("yyyyMMdd")+"P",p_Rev));
                        DataTable dt = new DataTable();
                        MoMain.SqlQryWrite.Qry = sbQry.ToString();

                        // The lookup is bound to trans so that it can see rows deleted or inserted
                        // earlier in the same archive transaction.
                        oleAdap = new OleDbDataAdapter(sbQry.ToString(), oleCon);
                        oleAdap.SelectCommand.Transaction = trans;
                        iResult += oleAdap.Fill(dt);

                        // When no row matches the prefix, MAX yields NULL, the cell's ToString is
                        // empty, and p_NewCableNum keeps its default "1".
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0][0].ToString() != "")
                            {
                                p_NewCableNum = dt.Rows[0][0].ToString();
                            }
                        }

                        // For example, with date 20240305 and NUM 8 the result is 20240305P008.
                        // PadLeft never truncates, so a sequence above 999 gives four digits.
                        p_CableNum = DateTime.Now.ToString("yyyyMMdd") + "P" + p_NewCableNum.PadLeft(3,'0');

                    }

                    
                    // Schema 구하기 - PRD_DESIGN 테이블
                    DataTable dtSchema = oleCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, "PRD_DESIGN",  null });
                    // GetOleDbSchemaTable with Columns and the table name restriction returns one
                    // row per column of PRD_DESIGN. Sorting by ORDINAL_POSITION puts the columns
                    // in table order.
                    DataView dvSchema = new DataView(dtSchema);
                    // Table order matters because the column list, the value list and the
                    // positional OleDb parameters added later must all line up.
                    dvSchema.Sort = "ORDINAL_POSITION";



                    // Insert 쿼리 만들기
                    string p_Columns = string.Empty;
                    string p_Values = string.Empty;

                    // Builds comma-separated lists of column names and @-prefixed names.
                    // ItemArray[3] is COLUMN_NAME in the OleDb column schema rowset. For columns
                    // A, B the result is "A, B" and "@A, @B".
                    for (int i = 0; i < dvSchema.Count; i++)
                    {
                        DataRowView drv = dvSchema[i];

                        if (string.IsNullOrEmpty(p_Columns))
                        {
                            // The first column starts both lists without a leading comma. Later
                            // columns are appended with ", " in the else branch.
                            p_Columns = drv.Row.ItemArray[3].ToString();
                            p_Values = "@" + drv.Row.ItemArray[3].ToString();
                        }
                        else
                        {
                            p_Columns = p_Columns + ", " + drv.Row.ItemArray[3].ToString();
                            p_Values = p_Values + ", @" + drv.Row.ItemArray[3].ToString();
                        }    
                    }


                    // The detail form is built for this cable number and revision. Its dsMain
                    // dataset supplies the measurement and memo tables read below.
                    FmDesignDetail fmd = new FmDesignDetail(p_CableNum, p_Rev, null);
                    // Tables IDS, INS, OTS, BEDDING, SHEATH, LIST and MEMOS of this dataset are
                    // read later. All but MEMOS are read at Rows[0], so each needs at least one
                    // row or the save throws.
                    DataSet dsDesignDetail = fmd.dsMain;





                    // ARCHIVE용 저장 ---------------------------------

                // PRD_DESIGN 테이블 저장(디자인 정보)
                    sbQry = new StringBuilder();
                    // Selects all PRD_DESIGN columns with a filter meant to match no row. The Fill
                    // then gives an empty table carrying the archive's column names and types.
                    sbQry.AppendLine("SELECT " + p_Columns + " FROM PRD_DESIGN WHERE CABLE_NUM = '9999'");
                    MoMain.SqlQryWrite.Qry = sbQry.ToString();

                    oleAdap = new OleDbDataAdapter(sbQry.ToString(), oleCon);
                    oleAdap.SelectCommand.Transaction = trans;
                    // Filling through the transaction-bound SelectCommand keeps the schema read
                    // inside the same archive transaction as the deletes.
                    iResult += oleAdap.Fill(dtDesignAccess);

                    // This is the single header row. The SQL Server insert later reads it back as
                    // Rows[0], so its values also feed PRD_DESIGN_J00.
                    DataRow drAdd = dtDesignAccess.NewRow();
                    drAdd["CABLE_NUM"] = p_CableNum;
                    drAdd["REV"] = p_Rev;
	                drAdd["ITEM_NAME"] = p_ItemName; 
	                drAdd["SPEC"] = p_Spec; 
	                drAdd["ITEM_CODE"] = p_ItemCode; 
	                drAdd["BASE_SPEC"] = p_BaseSpec; 
	                drAdd["CUSTOM_NAME"] = p_CustomName; 
	                drAdd["APPLY_SPEC"] = p_ApplySpec; 
	                drAdd["DUE_DATE"] = p_DueDate; 
	                drAdd["DESIGN_NUM"] = p_DesignNum; 
	                drAdd["DESIGNER"] = p_Designer; 
	                drAdd["DESIGN_DATE"] = p_DesignDate; 
                    // INSERT_DATE is set from the local clock as a string, and the typed DataTable
                    // column converts it on assignment.
                    drAdd["INSERT_DATE"] = DateTime.Now.ToString();
                    // The five measurement groups (IDS, INS, OTS, BEDDING, SHEATH) map onto the
                    // JUL_, GND_, OUT_, BED_ and SH_ columns. Each group maps MAX_LEN, MAX_AVER,
                    // AVER_LEN, MIN_AVER and MIN_LEN to MAX, MAX_AVG, STD, MIN_AVG and MIN.
                    drAdd["JUL_MAX"] = dsDesignDetail.Tables["IDS"].Rows[0]["MAX_LEN"];
	                drAdd["JUL_MAX_AVG"] = dsDesignDetail.Tables["IDS"].Rows[0]["MAX_AVER"];
	                drAdd["JUL_STD"] = dsDesignDetail.Tables["IDS"].Rows[0]["AVER_LEN"];
	                drAdd["JUL_MIN_AVG"] = dsDesignDetail.Tables["IDS"].Rows[0]["MIN_AVER"];
	                drAdd["JUL_MIN"] = dsDesignDetail.Tables["IDS"].Rows[0]["MIN_LEN"];
	                drAdd["GND_MAX"] = dsDesignDetail.Tables["INS"].Rows[0]["MAX_LEN"];
	                drAdd["GND_MAX_AVG"] = dsDesignDetail.Tables["INS"].Rows[0]["MAX_AVER"];
	                drAdd["GND_STD"] = dsDesignDetail.Tables["INS"].Rows[0]["AVER_LEN"];
	                drAdd["GND_MIN_AVG"] = dsDesignDetail.Tables["INS"].Rows[0]["MIN_AVER"];
	                drAdd["GND_MIN"] = dsDesignDetail.Tables["INS"].Rows[0]["MIN_LEN"];
	                drAdd["OUT_MAX"] = dsDesignDetail.Tables["OTS"].Rows[0]["MAX_LEN"];
	                drAdd["OUT_MAX_AVG"] = dsDesignDetail.Tables["OTS"].Rows[0]["MAX_AVER"];
	                drAdd["OUT_STD"] = dsDesignDetail.Tables["OTS"].Rows[0]["AVER_LEN"];
	                drAdd["OUT_MIN_AVG"] = dsDesignDetail.Tables["OTS"].Rows[0]["MIN_AVER"];
	                drAdd["OUT_MIN"] = dsDesignDetail.Tables["OTS"].Rows[0]["MIN_LEN"];
	                drAdd["BED_MAX"] = dsDesignDetail.Tables["BEDDING"].Rows[0]["MAX_LEN"];
	                drAdd["BED_MAX_AVG"] = dsDesignDetail.Tables["BEDDING"].Rows[0]["MAX_AVER"];
	                drAdd["BED_STD"] = dsDesignDetail.Tables["BEDDING"].Rows[0]["AVER_LEN"];
	                drAdd["BED_MIN_AVG"] = dsDesignDetail.Tables["BEDDING"].Rows[0]["MIN_AVER"];
	                drAdd["BED_MIN"] = dsDesignDetail.Tables["BEDDING"].Rows[0]["MIN_LEN"];
	                drAdd["SH_MAX"] = dsDesignDetail.Tables["SHEATH"].Rows[0]["MAX_LEN"];
	                drAdd["SH_MAX_AVG"] = dsDesignDetail.Tables["SHEATH"].Rows[0]["MAX_AVER"];
	                drAdd["SH_STD"] = dsDesignDetail.Tables["SHEATH"].Rows[0]["AVER_LEN"];
	                drAdd["SH_MIN_AVG"] = dsDesignDetail.Tables["SHEATH"].Rows[0]["MIN_AVER"];
	                drAdd["SH_MIN"] = dsDesignDetail.Tables["SHEATH"].Rows[0]["MIN_LEN"];
                    // Electrical, pitch, diameter and printing values come from the first LIST row
                    // under different column names. For example, COND_RES goes to COND_RESIST and
                    // TOTAL_DIA goes to FIN_EXT_DIAM.
                    drAdd["COND_RESIST"] = dsDesignDetail.Tables["LIST"].Rows[0]["COND_RES"];
                    drAdd["AC_STANDING_VOLT"] = dsDesignDetail.Tables["LIST"].Rows[0]["AC_KV"];
                    drAdd["PITCH_STRANDED"] = dsDesignDetail.Tables["LIST"].Rows[0]["STRAND_PITCH"];
                    drAdd["PITCH_COMBINE"] = dsDesignDetail.Tables["LIST"].Rows[0]["UNIT_PITCH"];
                    drAdd["PITCH_ARMOR"] = dsDesignDetail.Tables["LIST"].Rows[0]["WRAP_PITCH"];
                    drAdd["FIN_EXT_DIAM"] = dsDesignDetail.Tables["LIST"].Rows[0]["TOTAL_DIA"];
                    drAdd["PRINT_DETAILS"] = dsDesignDetail.Tables["LIST"].Rows[0]["PRINT_LIST"];
                    drAdd["TERM_START"] = dsDesignDetail.Tables["LIST"].Rows[0]["START_TYPE"];
                    drAdd["TERM_END"] = dsDesignDetail.Tables["LIST"].Rows[0]["MIDWAY_TYPE"];
                    drAdd["PRINT_METHOD"] = dsDesignDetail.Tables["LIST"].Rows[0]["PRINT_TYPE"];
                    drAdd["LENGTH_MARK"] = dsDesignDetail.Tables["LIST"].Rows[0]["LEN_DISP"];

                    decimal p_Tmp = 0;
                    // A blank or non-numeric value leaves p_Tmp at 0, so STD_JOJANG is stored as 0
                    // rather than failing the save.
                    decimal.TryParse(dsDesignDetail.Tables["LIST"].Rows[0]["AVER_JOJANG"].ToString(), out p_Tmp);
                    drAdd["STD_JOJANG"] = p_Tmp;
                    


                    // The row is added in Added state, which is what makes the adapter's Update
                    // run InsertCommand for it. Columns never assigned, such as JOJANG01 to
                    // JOJANG12 and DR01 to DR12, stay DBNull.
                    dtDesignAccess.Rows.Add(drAdd);

	                

	                
                    sbQry = new StringBuilder();
                    // The INSERT reuses the ordered column and @name lists from the schema loop.
                    // Any column added to PRD_DESIGN is picked up automatically, but it also needs
                    // a value or it is inserted as null.
                    sbQry.AppendLine("INSERT INTO PRD_DESIGN");
                    sbQry.AppendLine("(");
                    sbQry.AppendLine("     " + p_Columns);
                    sbQry.AppendLine(")");
                    sbQry.AppendLine("VALUES");
                    sbQry.AppendLine("(");
                    sbQry.AppendLine("     " + p_Values);
                    sbQry.AppendLine(")");

                    // A new command replaces any earlier InsertCommand on the shared oleAdap. Its
                    // parameters must be added in exactly the order of p_Values.
                    oleAdap.InsertCommand = new OleDbCommand(sbQry.ToString(), oleCon);

                    for (int i = 0; i < dvSchema.Count; i++)
                    {
                        DataRowView drv = dvSchema[i];

                        // Chooses the parameter type by column name. Any column not listed here
                        // becomes Numeric, so a new text or date column in PRD_DESIGN must be
                        // added to one of these case lists.
                        switch (drv.Row.ItemArray[3].ToString())
                        {
	                        case "CABLE_NUM":
                            case "ITEM_CODE":
                            case "REV":
                            case "ITEM_NAME":
                            case "DESIGN_NUM":
                            case "SPEC":
                            case "BASE_SPEC":
                            case "DUE_DATE":
                            case "DESIGNER":
                            case "DESIGN_DATE":
                            case "APPLY_SPEC":
                            case "CUSTOM_CODE":
                            case "CUSTOM_NAME":
                            case "CHG_CONTENT":
                            case "COND_RESIST":
                            case "AC_STANDING_VOLT":
                            case "PITCH_STRANDED":
                            case "PITCH_COMBINE":
                            case "PITCH_ARMOR":
                            case "FIN_EXT_DIAM":
                            case "PRINT_DETAILS":
                            case "TERM_START":
                            case "TERM_END":
                            case "PRINT_METHOD":
                            case "LENGTH_MARK":
                            case "DR01":
                            case "DR02":
                            case "DR03":
                            case "DR04":
                            case "DR05":
                            case "DR06":
                            case "DR07":
                            case "DR08":
                            case "DR09":
                            case "DR10":
                            case "DR11":
                            case "DR12":
                            case "FILE_NM":
                            case "FILE_PATH":
                            case "FILE_SIZE":
                            case "UPLOAD_IP":
                            case "UPLOAD_PC":
                            case "INSERT_ID":
                            case "UPDATE_ID":

                                // The fourth argument is the source column, so Update copies each
                                // value from the same-named column of the added row. Text values
                                // are declared with size 200.
                                oleAdap.InsertCommand.Parameters.Add(drv.Row.ItemArray[3].ToString(), OleDbType.VarChar, 200, drv.Row.ItemArray[3].ToString());
                                break;

                            case "UPLOAD_DATE":
                            case "UPDATE_DATE":
                            case "INSERT_DATE":
                                // Date columns are sent as DBTimeStamp. The INSERT_DATE string set
                                // on the row is converted to a date by the typed table column.
                                oleAdap.InsertCommand.Parameters.Add(drv.Row.ItemArray[3].ToString(), OleDbType.DBTimeStamp, 10, drv.Row.ItemArray[3].ToString());
                                break;

                            default:
                                // All remaining columns, such as the measurement and pitch values,
                                // are sent as Numeric.
                                oleAdap.InsertCommand.Parameters.Add(drv.Row.ItemArray[3].ToString(), OleDbType.Numeric, 10, drv.Row.ItemArray[3].ToString());
                                break;
                        }
                    }

                    // The insert command must also carry trans. OleDb requires every command on a
                    // connection with a pending transaction to be enlisted in it.
                    oleAdap.InsertCommand.Transaction = trans;

                    // Update runs InsertCommand once per Added row in dtDesignAccess, which here
                    // means once, and adds the number of inserted rows to iResult.
                    iResult += oleAdap.Update(dtDesignAccess);




                    // MSSQL 저장 
                    //-------------------------------
                    string p_DivCode = string.Empty;





                    sbQrySql = new StringBuilder();
                    // Looks up the division code: the SUB_CODE of the BA001 code group flagged Y
                    // in REF_CODE1. It is reused for every SQL Server insert below.
                    sbQrySql.AppendLine("SELECT SUB_CODE FROM BAS_CODE  ");
                    sbQrySql.AppendLine("WHERE MAIN_CODE = 'BA001' AND REF_CODE1 = 'Y' ");

                    MoMain.SqlQryWrite.Qry = sbQrySql.ToString();

                    sqlAdp.SelectCommand = new SqlCommand(sbQrySql.ToString(), sqlCon);
                    sqlAdp.SelectCommand.Transaction = transaction;
                    // ExecuteScalar returns the first column of the first row. With several
                    // flagged rows only the first is used. With none it returns null and ToString
                    // throws, so the save stops before any SQL Server insert.
                    p_DivCode = sqlAdp.SelectCommand.ExecuteScalar().ToString();



                    sbQrySql = new StringBuilder();
                    // Inserts the header into SQL Server with the same column names as the
                    // archive, plus DIV_CODE. Several values are written directly in the VALUES
                    // list rather than passed as parameters.
                    sbQrySql.AppendLine("INSERT INTO PRD_DESIGN_J00   ");
                    sbQrySql.AppendLine("	(DIV_CODE , ITEM_CODE , REV , DESIGN_DATE , APPLY_SPEC , CUSTOM_CODE , CHG_CONTENT ,  ");
                    sbQrySql.AppendLine("	JUL_MAX , JUL_MAX_AVG , JUL_STD , JUL_MIN_AVG , JUL_MIN , GND_MAX , GND_MAX_AVG , GND_STD ,  ");
                    sbQrySql.AppendLine("	GND_MIN_AVG , GND_MIN , OUT_MAX , OUT_MAX_AVG , OUT_STD , OUT_MIN_AVG , OUT_MIN , BED_MAX ,  ");
                    sbQrySql.AppendLine("	BED_MAX_AVG , BED_STD , BED_MIN_AVG , BED_MIN , SH_MAX , SH_MAX_AVG , SH_STD , SH_MIN_AVG ,  ");
                    sbQrySql.AppendLine("	SH_MIN , COND_RESIST , AC_STANDING_VOLT , PITCH_STRANDED , PITCH_COMBINE , PITCH_ARMOR , FIN_EXT_DIAM ,  ");
                    sbQrySql.AppendLine("	PRINT_DETAILS , TERM_START , TERM_END , PRINT_METHOD , LENGTH_MARK , STD_JOJANG , JOJANG01 , JOJANG02 ,  ");
                    sbQrySql.AppendLine("	JOJANG03 , JOJANG04 , JOJANG05 , JOJANG06 , JOJANG07 , JOJANG08 , JOJANG09 , JOJANG10 , JOJANG11 ,  ");
                    sbQrySql.AppendLine("	JOJANG12 , DR01 , DR02 , DR03 , DR04 , DR05 , DR06 , DR07 , DR08 , DR09 , DR10 , DR11 , DR12 ,  ");
                    sbQrySql.AppendLine("	INSERT_ID , UPDATE_ID , FILE_NM , FILE_PATH , FILE_SIZE , UPLOAD_DATE , UPLOAD_IP , UPLOAD_PC , ");
                    sbQrySql.AppendLine("\tCABLE_NUM)  ");
                    sbQrySql.AppendLine("VALUES 	(@DIV_CODE , @ITEM_CODE , @REV , @DESIGN_DATE , @APPLY_SPEC , @CUSTOM_CODE , @CHG_CONTENT ,  ");
                    sbQrySql.AppendLine("	@JUL_MAX , @JUL_MAX_AVG , @JUL_STD , @JUL_MIN_AVG , @JUL_MIN , @GND_MAX , @GND_MAX_AVG , @GND_STD ,  ");
                    sbQrySql.AppendLine("	@GND_MIN_AVG , @GND_MIN , @OUT_MAX , @OUT_MAX_AVG , @OUT_STD , @OUT_MIN_AVG , @OUT_MIN , @BED_MAX ,  ");
                    sbQrySql.AppendLine("	@BED_MAX_AVG , @BED_STD , @BED_MIN_AVG , @BED_MIN , @SH_MAX , @SH_MAX_AVG , @SH_STD , @SH_MIN_AVG ,  ");
                    sbQrySql.AppendLine("	@SH_MIN , @COND_RESIST , @AC_STANDING_VOLT , @PITCH_STRANDED , @PITCH_COMBINE , @PITCH_ARMOR , @FIN_EXT_DIAM ,  ");
                    sbQrySql.AppendLine("	@PRINT_DETAILS , @TERM_START , @TERM_END , @PRINT_METHOD , @LENGTH_MARK , @STD_JOJANG , @JOJANG01 , @JOJANG02 ,  ");
                    sbQrySql.AppendLine("	@JOJANG03 , @JOJANG04 , @JOJANG05 , @JOJANG06 , @JOJANG07 , @JOJANG08 , @JOJANG09 , @JOJANG10 , @JOJANG11 ,  ");
                    sbQrySql.AppendLine("	@JOJANG12 , @DR01 , @DR02 , @DR03 , @DR04 , @DR05 , @DR06 , @DR07 , @DR08 , @DR09 , @DR10 , @DR11 , @DR12 ,  ");
                    // GETDATE, and the nulls for the upload columns, are written directly in the
                    // statement rather than passed as parameters.
                    sbQrySql.AppendLine("\tGETDATE() , @UPDATE_ID , @FILE_NM , @FILE_PATH , @FILE_SIZE , null , null , null , ");
                    sbQrySql.AppendLine("	@CABLE_NUM)  ");

                    MoMain.SqlQryWrite.Qry = sbQrySql.ToString();



                    // Values are read back from the archive row built above, so both databases
                    // receive the same header data. Unassigned columns are DBNull and are sent as
                    // NULL.
                    sqlAdp.InsertCommand = new SqlCommand(sbQrySql.ToString(), sqlCon);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DIV_CODE", p_DivCode);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@ITEM_CODE", dtDesignAccess.Rows[0]["ITEM_CODE"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@REV", dtDesignAccess.Rows[0]["REV"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DESIGN_DATE", dtDesignAccess.Rows[0]["DESIGN_DATE"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@APPLY_SPEC", dtDesignAccess.Rows[0]["APPLY_SPEC"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@CUSTOM_CODE", dtDesignAccess.Rows[0]["CUSTOM_CODE"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@CHG_CONTENT", dtDesignAccess.Rows[0]["CHG_CONTENT"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JUL_MAX", dtDesignAccess.Rows[0]["JUL_MAX"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JUL_MAX_AVG", dtDesignAccess.Rows[0]["JUL_MAX_AVG"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JUL_STD", dtDesignAccess.Rows[0]["JUL_STD"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JUL_MIN_AVG", dtDesignAccess.Rows[0]["JUL_MIN_AVG"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JUL_MIN", dtDesignAccess.Rows[0]["JUL_MIN"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@GND_MAX", dtDesignAccess.Rows[0]["GND_MAX"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@GND_MAX_AVG", dtDesignAccess.Rows[0]["GND_MAX_AVG"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@GND_STD", dtDesignAccess.Rows[0]["GND_STD"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@GND_MIN_AVG", dtDesignAccess.Rows[0]["GND_MIN_AVG"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@GND_MIN", dtDesignAccess.Rows[0]["GND_MIN"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@OUT_MAX", dtDesignAccess.Rows[0]["OUT_MAX"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@OUT_MAX_AVG", dtDesignAccess.Rows[0]["OUT_MAX_AVG"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@OUT_STD", dtDesignAccess.Rows[0]["OUT_STD"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@OUT_MIN_AVG", dtDesignAccess.Rows[0]["OUT_MIN_AVG"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@OUT_MIN", dtDesignAccess.Rows[0]["OUT_MIN"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@BED_MAX", dtDesignAccess.Rows[0]["BED_MAX"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@BED_MAX_AVG", dtDesignAccess.Rows[0]["BED_MAX_AVG"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@BED_STD", dtDesignAccess.Rows[0]["BED_STD"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@BED_MIN_AVG", dtDesignAccess.Rows[0]["BED_MIN_AVG"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@BED_MIN", dtDesignAccess.Rows[0]["BED_MIN"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@SH_MAX", dtDesignAccess.Rows[0]["SH_MAX"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@SH_MAX_AVG", dtDesignAccess.Rows[0]["SH_MAX_AVG"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@SH_STD", dtDesignAccess.Rows[0]["SH_STD"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@SH_MIN_AVG", dtDesignAccess.Rows[0]["SH_MIN_AVG"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@SH_MIN", dtDesignAccess.Rows[0]["SH_MIN"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@COND_RESIST", dtDesignAccess.Rows[0]["COND_RESIST"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@AC_STANDING_VOLT", dtDesignAccess.Rows[0]["AC_STANDING_VOLT"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@PITCH_STRANDED", dtDesignAccess.Rows[0]["PITCH_STRANDED"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@PITCH_COMBINE", dtDesignAccess.Rows[0]["PITCH_COMBINE"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@PITCH_ARMOR", dtDesignAccess.Rows[0]["PITCH_ARMOR"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@FIN_EXT_DIAM", dtDesignAccess.Rows[0]["FIN_EXT_DIAM"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@PRINT_DETAILS", dtDesignAccess.Rows[0]["PRINT_DETAILS"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@TERM_START", dtDesignAccess.Rows[0]["TERM_START"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@TERM_END", dtDesignAccess.Rows[0]["TERM_END"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@PRINT_METHOD", dtDesignAccess.Rows[0]["PRINT_METHOD"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@LENGTH_MARK", dtDesignAccess.Rows[0]["LENGTH_MARK"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@STD_JOJANG", dtDesignAccess.Rows[0]["STD_JOJANG"]);
                    // JOJANG01 to JOJANG12 are never assigned on the row above, so they are DBNull
                    // at this point.
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JOJANG01", dtDesignAccess.Rows[0]["JOJANG01"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JOJANG02", dtDesignAccess.Rows[0]["JOJANG02"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JOJANG03", dtDesignAccess.Rows[0]["JOJANG03"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JOJANG04", dtDesignAccess.Rows[0]["JOJANG04"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JOJANG05", dtDesignAccess.Rows[0]["JOJANG05"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JOJANG06", dtDesignAccess.Rows[0]["JOJANG06"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JOJANG07", dtDesignAccess.Rows[0]["JOJANG07"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JOJANG08", dtDesignAccess.Rows[0]["JOJANG08"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JOJANG09", dtDesignAccess.Rows[0]["JOJANG09"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JOJANG10", dtDesignAccess.Rows[0]["JOJANG10"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JOJANG11", dtDesignAccess.Rows[0]["JOJANG11"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@JOJANG12", dtDesignAccess.Rows[0]["JOJANG12"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DR01", dtDesignAccess.Rows[0]["DR01"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DR02", dtDesignAccess.Rows[0]["DR02"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DR03", dtDesignAccess.Rows[0]["DR03"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DR04", dtDesignAccess.Rows[0]["DR04"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DR05", dtDesignAccess.Rows[0]["DR05"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DR06", dtDesignAccess.Rows[0]["DR06"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DR07", dtDesignAccess.Rows[0]["DR07"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DR08", dtDesignAccess.Rows[0]["DR08"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DR09", dtDesignAccess.Rows[0]["DR09"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DR10", dtDesignAccess.Rows[0]["DR10"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DR11", dtDesignAccess.Rows[0]["DR11"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DR12", dtDesignAccess.Rows[0]["DR12"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@INSERT_DATE", dtDesignAccess.Rows[0]["INSERT_DATE"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@UPDATE_ID", dtDesignAccess.Rows[0]["UPDATE_ID"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@UPDATE_DATE", dtDesignAccess.Rows[0]["UPDATE_DATE"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@FILE_NM", dtDesignAccess.Rows[0]["FILE_NM"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@FILE_PATH", dtDesignAccess.Rows[0]["FILE_PATH"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@FILE_SIZE", dtDesignAccess.Rows[0]["FILE_SIZE"]);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@CABLE_NUM", dtDesignAccess.Rows[0]["CABLE_NUM"]);


                    sqlAdp.InsertCommand.Transaction = transaction;

                    // ExecuteNonQuery on the bound SqlCommand runs the header insert directly
                    // instead of going through an adapter Update. It adds 1 to iResult on success.
                    iResult += sqlAdp.InsertCommand.ExecuteNonQuery();

                    //------------------------

                    int iIndex = 0;

                // PRD_DESIGN_DESC_J00 테이블 저장 : 메모 
                    foreach (DataRow dr in dsDesignDetail.Tables["MEMOS"].Rows)
                    {

                        // Memo rows with both TITLE and MEMOS empty are skipped. Only rows with at
                        // least one of the two filled are saved.
                        if (dr["TITLE"].ToString() == "" && dr["MEMOS"].ToString() == "")
                        {

                        }
                        else
                        {
                            // SEQ counts only saved memos. For example, rows (filled, empty,
                            // filled) are stored with SEQ 1 and 2, with no gap.
                            iIndex++;

                            sbQrySql = new StringBuilder();
                            sbQrySql.AppendLine("INSERT INTO PRD_DESIGN_DESC_J00  ");
                            sbQrySql.AppendLine("			(DIV_CODE, ITEM_CODE, REV, SEQ, TERM, EXPLAIN )  ");
                            sbQrySql.AppendLine("	VALUES	(@DIV_CODE, @ITEM_CODE, @REV, @SEQ, @TERM, @EXPLAIN )  ");

                            MoMain.SqlQryWrite.Qry = sbQrySql.ToString();



                            sqlAdp.InsertCommand = new SqlCommand(sbQrySql.ToString(), sqlCon);
                            sqlAdp.InsertCommand.Parameters.AddWithValue("@DIV_CODE", p_DivCode);
                            sqlAdp.InsertCommand.Parameters.AddWithValue("@ITEM_CODE", dtDesignAccess.Rows[0]["ITEM_CODE"]);
                            sqlAdp.InsertCommand.Parameters.AddWithValue("@REV", dtDesignAccess.Rows[0]["REV"]);
                            // The counter is cast to decimal and passed through AddWithValue,
                            // which sends it as a decimal value.
                            sqlAdp.InsertCommand.Parameters.AddWithValue("@SEQ", (decimal)iIndex);
                            sqlAdp.InsertCommand.Parameters.AddWithValue("@TERM", dr["TITLE"]);
                            sqlAdp.InsertCommand.Parameters.AddWithValue("@EXPLAIN", dr["MEMOS"]);

                            sqlAdp.InsertCommand.Transaction = transaction;

                            iResult += sqlAdp.InsertCommand.ExecuteNonQuery();

                        }

                    }

                // PRD_DESIGN_PROC 테이블 저장(공정정보)

                    // PRD_DESIGN_PROC 테이블 SCHEMA() 생성.
                    dtSchema = oleCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, "PRD_DESIGN_PROC",  null });
                    // Repeats the schema step for PRD_DESIGN_PROC. dvSchema is replaced, so the
                    // header's column order no longer applies from here on.
                    dvSchema = new DataView(dtSchema);
                    dvSchema.Sort = "ORDINAL_POSITION";


                    // Insert 쿼리 만들기(완료)
                    p_Columns = string.Empty;
                    p_Values = string.Empty;

                    for (int i = 0; i < dvSchema.Count; i++)
                    {
                        DataRowView drv = dvSchema[i];

                        if (string.IsNullOrEmpty(p_Columns))
                        {
                            p_Columns = drv.Row.ItemArray[3].ToString();
                            p_Values = "@" + drv.Row.ItemArray[3].ToString();
                        }
                        else
                        {
                            p_Columns = p_Columns + ", " + drv.Row.ItemArray[3].ToString();
                            p_Values = p_Values + ", @" + drv.Row.ItemArray[3].ToString();
                        }
                    }



                    // 공정 테이블
                    sbQry = new StringBuilder();
                    // Another empty, schema-only fill, this time for the process table. Each
                    // process row is then added as a new row.
                    sbQry.AppendLine("SELECT " + p_Columns + " FROM PRD_DESIGN_PROC WHERE CABLE_NUM = '9999'");

                    oleAdap = new OleDbDataAdapter(sbQry.ToString(), oleCon);
                    oleAdap.SelectCommand.Transaction = trans;
                    iResult += oleAdap.Fill(dtDesignProcAccess);

                        decimal p_Decimal = 0;


                    // Rows come from the class field dsDesign, not from a method parameter. Each
                    // row becomes one PRD_DESIGN_PROC row keyed by this cable number and revision.
                    foreach (DataRow dr in dsDesign.Tables[0].Rows)
                    {
		                DataRow drBom = dtDesignProcAccess.NewRow();
		                drBom["CABLE_NUM"] = p_CableNum;
		                drBom["REV"] = p_Rev;
		                // The PROC_SEQ, PROC_LOC and item sequence values are copied as they are.
		                // The SQL Server insert later uses PROC_SEQ as its SEQ.
		                drBom["PROC_SEQ"] = dr["일련번호"];
		                drBom["PROC_LOC"] = dr["공정위치"];
		                drBom["PROC_CODE"] = dr["공정코드"];
		                drBom["PROC_NAME"] = dr["공정"];
		                drBom["PROC_SPEC"] = dr["규격"];
		                drBom["ITEM_CODE"] = p_ItemCode;
		                drBom["ITEM_NAME"] = p_ItemName;
		                drBom["M_ITEM_CODE"] = dr["품목코드"];
		                drBom["M_ITEM_NAME"] = dr["품목명"];
		                drBom["M_MAT_SEQ"] = dr["자재순번"];
		                drBom["M_ITEM_SEQ"] = dr["품목순번"];
		                // MAT_CODE is always written as an empty string, while MAT_NAME is copied
		                // from the source row.
		                drBom["MAT_CODE"] = "";
		                drBom["MAT_NAME"] = dr["자재종류"];

                        // p_Decimal is reset before every numeric field. TryParse leaves 0 on
                        // failure, so a blank thickness, diameter, unit count or demand quantity
                        // is stored as 0.
                        p_Decimal = 0;
                        decimal.TryParse(dr["층두께"].ToString(), out p_Decimal);
		                drBom["THICKNESS"] = p_Decimal;

                        p_Decimal = 0;
                        decimal.TryParse(dr["외경"].ToString(), out p_Decimal);
		                drBom["EXT_DIAM"] = p_Decimal;

		                drBom["DIRECTION"] = dr["방향"];
		                drBom["COLOR"] = dr["색상"];
		                drBom["GAP"] = dr["중첩"];

                        p_Decimal = 0;
                        decimal.TryParse(dr["단위수"].ToString(), out p_Decimal);
		                drBom["UNIT_Q"] = p_Decimal;

                        p_Decimal = 0;
                        decimal.TryParse(dr["소요량"].ToString(), out p_Decimal);
		                drBom["DEMAND_QTY"] = p_Decimal;

		                drBom["COND_ADD_IDX"] = dr["도체인덱스"];
		                drBom["COND_IDX_SEQ"] = dr["도체인덱스순번"];
		                drBom["UNIT_PRICE"] = dr["단가"];
		                drBom["COST"] = dr["자재비용"];
		                drBom["UNIT_TYPE"] = dr["단가구분"];
		                // INSERT_DATE is again taken from the local clock as a string. In the SQL
		                // Server copy below, the date comes from GETDATE instead.
		                drBom["INSERT_DATE"] = DateTime.Now.ToString();


		                dtDesignProcAccess.Rows.Add(drBom);
                    }


                    // Builds the INSERT for PRD_DESIGN_PROC from the new ordered lists, so the
                    // parameter loop below must follow the same dvSchema order.
                    sbQry = new StringBuilder();
                    sbQry.AppendLine("INSERT INTO PRD_DESIGN_PROC");
                    sbQry.AppendLine("(");
                    sbQry.AppendLine("     " + p_Columns);
                    sbQry.AppendLine(")");
                    sbQry.AppendLine("VALUES");
                    sbQry.AppendLine("(");
                    sbQry.AppendLine("     " + p_Values);
                    sbQry.AppendLine(")");

                    MoMain.SqlQryWrite.Qry = sbQry.ToString();

                    oleAdap.InsertCommand = new OleDbCommand(sbQry.ToString(), oleCon);

                    // Types are mapped by name as for the header. Any PRD_DESIGN_PROC column not
                    // listed, such as PROC_SEQ or THICKNESS, is sent as Numeric.
                    for (int i = 0; i < dvSchema.Count; i++)
                    {
                        DataRowView drv = dvSchema[i];

                        switch (drv.Row.ItemArray[3].ToString())
                        {
	                        case "CABLE_NUM":
                            case "REV":
                            case "PROC_CODE":
                            case "PROC_NAME":
                            case "PROC_SPEC":
                            case "ITEM_CODE":
                            case "ITEM_NAME":
                            case "M_ITEM_CODE":
                            case "M_ITEM_NAME":
                            case "MAT_CODE":
                            case "MAT_NAME":
                            case "DIRECTION":
                            case "COLOR":
                            case "GAP":
                            case "UNIT_TYPE":
                            case "INSERT_ID":
                            case "UPDATE_ID":

                                oleAdap.InsertCommand.Parameters.Add(drv.Row.ItemArray[3].ToString(), OleDbType.VarChar, 200, drv.Row.ItemArray[3].ToString());
                                break;

                            case "UPDATE_DATE":
                            case "INSERT_DATE":
                                oleAdap.InsertCommand.Parameters.Add(drv.Row.ItemArray[3].ToString(), OleDbType.DBTimeStamp, 10, drv.Row.ItemArray[3].ToString());
                                break;

                            default:
                                oleAdap.InsertCommand.Parameters.Add(drv.Row.ItemArray[3].ToString(), OleDbType.Numeric, 10, drv.Row.ItemArray[3].ToString());
                                break;
                        }
                    }

                    oleAdap.InsertCommand.Transaction = trans;

                    // Inserts one archive row per added process row and adds the inserted count to
                    // iResult.
                    iResult += oleAdap.Update(dtDesignProcAccess);







                    // Each process row is copied to SQL Server from the archive row just built.
                    // Values therefore match the archive, including the parsed decimals.
                    foreach (DataRow dr in dtDesignProcAccess.Rows)
                    {
                        sbQrySql = new StringBuilder();
                        sbQrySql.AppendLine("INSERT INTO PRD_DESIGN_PROC_J00   ");
                        sbQrySql.AppendLine("	(DIV_CODE, CABLE_NUM, REV, SEQ, PROC_LOC, PROC_CODE, ");
                        sbQrySql.AppendLine("	 ITEM_CODE, ITEM_NAME, M_ITEM_CODE,  M_MAT_SEQ, M_ITEM_SEQ, ");
                        sbQrySql.AppendLine("	 MAT_CODE, MAT_NAME, THICKNESS, EXT_DIAM, DIRECTION, COLOR, GAP, UNIT_Q, ");
                        sbQrySql.AppendLine("	 DEMAND_QTY, COND_ADD_IDX, COND_IDX_SEQ, UNIT_PRICE, COST, UNIT_TYPE, ");
                        sbQrySql.AppendLine("	INSERT_DATE) ");
                        sbQrySql.AppendLine("	 ");
                        sbQrySql.AppendLine("VALUES  ");
                        // The SEQ column receives PROC_SEQ, and the J00 insert date comes from
                        // GETDATE rather than from the row.
                        sbQrySql.AppendLine("	(@DIV_CODE, @CABLE_NUM, @REV, @PROC_SEQ, @PROC_LOC, @PROC_CODE, ");
                        sbQrySql.AppendLine("	 @ITEM_CODE, @ITEM_NAME, @M_ITEM_CODE,  @M_MAT_SEQ, @M_ITEM_SEQ, ");
                        sbQrySql.AppendLine("	 @MAT_CODE, @MAT_NAME, @THICKNESS, @EXT_DIAM, @DIRECTION, @COLOR, @GAP, @UNIT_Q, ");
                        sbQrySql.AppendLine("	 @DEMAND_QTY, @COND_ADD_IDX, @COND_IDX_SEQ, @UNIT_PRICE, @COST, @UNIT_TYPE, ");
                        sbQrySql.AppendLine("	 GETDATE()) ");

                        MoMain.SqlQryWrite.Qry = sbQrySql.ToString();


                        sqlAdp.InsertCommand = new SqlCommand(sbQrySql.ToString(), sqlCon);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@DIV_CODE", p_DivCode);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@CABLE_NUM", dr["CABLE_NUM"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@REV", dr["REV"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@PROC_SEQ", dr["PROC_SEQ"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@PROC_LOC", dr["PROC_LOC"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@PROC_CODE", dr["PROC_CODE"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@PROC_SPEC", dr["PROC_SPEC"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@ITEM_CODE", dr["ITEM_CODE"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@ITEM_NAME", dr["ITEM_NAME"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@M_ITEM_CODE", dr["M_ITEM_CODE"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@M_ITEM_NAME", dr["M_ITEM_NAME"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@M_MAT_SEQ", dr["M_MAT_SEQ"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@M_ITEM_SEQ", dr["M_ITEM_SEQ"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@MAT_CODE", dr["MAT_CODE"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@MAT_NAME", dr["MAT_NAME"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@THICKNESS", dr["THICKNESS"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@EXT_DIAM", dr["EXT_DIAM"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@DIRECTION", dr["DIRECTION"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@COLOR", dr["COLOR"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@GAP", dr["GAP"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@UNIT_Q", dr["UNIT_Q"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@DEMAND_QTY", dr["DEMAND_QTY"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@COND_ADD_IDX", dr["COND_ADD_IDX"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@COND_IDX_SEQ", dr["COND_IDX_SEQ"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@UNIT_PRICE", dr["UNIT_PRICE"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@COST", dr["COST"]);
                        sqlAdp.InsertCommand.Parameters.AddWithValue("@UNIT_TYPE", dr["UNIT_TYPE"]);


                        sqlAdp.InsertCommand.Transaction = transaction;

                        // Runs one insert per process row, so a failure on any row throws out of
                        // the method with the SQL Server transaction still open for the caller to
                        // handle.
                        iResult += sqlAdp.InsertCommand.ExecuteNonQuery();
                    }


                    // 케이블 이미지 저장 - MSSQL 만 ----------------
                    byte[] p_Image = ImageToByteArray(imgDesign);

                    // The design image is stored only in SQL Server, keyed by division, item code
                    // and revision, with a fixed insert user and GETDATE as the date.
                    sbQrySql = new StringBuilder();
                    sbQrySql.AppendLine("INSERT INTO PRD_DESIGN_IMAGE_J00 (DIV_CODE, ITEM_CODE, REV, PIC_IMAGE, INSERT_ID, INSERT_DATE)   ");
                    sbQrySql.AppendLine("VALUES ( @DIV_CODE, @ITEM_CODE , @REV , @PIC_IMAGE , 'cbuser' , getdate() )  \t");

                    MoMain.SqlQryWrite.Qry = sbQrySql.ToString();

                    sqlAdp.InsertCommand = new SqlCommand(sbQrySql.ToString(), sqlCon);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@DIV_CODE", p_DivCode);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@ITEM_CODE", dtDesignAccess.Rows[0]["ITEM_CODE"]);
                    // The revision comes from p_Rev, which equals the archive row's REV, so the
                    // image lines up with the header row.
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@REV",p_Rev);
                    sqlAdp.InsertCommand.Parameters.AddWithValue("@PIC_IMAGE", p_Image);
                    sqlAdp.InsertCommand.Transaction = transaction;
                    iResult += sqlAdp.InsertCommand.ExecuteNonQuery();




                    // Each row of dsItem registers a BOM through the USP_RegBOM stored procedure.
                    // Its CABLE_CODE and MASTER_CODE columns are the product and master item
                    // codes.
                    foreach (DataRow dr in dsItem.Tables[0].Rows)
                    {
                        string p_ErrString = string.Empty;

                        // 실적BOM(SP) 생성 : 입력
                        sqlComm = new SqlCommand("USP_RegBOM", sqlCon);
                        // The procedure runs in the same SQL Server transaction, so its changes
                        // are kept or discarded together with the inserts above.
                        sqlComm.Transaction = transaction;
                        sqlComm.CommandType = CommandType.StoredProcedure;

                        SqlSP_ParamAdd(sqlComm, "@P_PROD_ITEM_CODE", SqlDbType.NVarChar, dr["CABLE_CODE"].ToString());
                        SqlSP_ParamAdd(sqlComm, "@P_MASTER_ITEM_CODE", SqlDbType.NVarChar, dr["MASTER_CODE"].ToString());
                        SqlSP_ParamAdd(sqlComm, "@P_REV", SqlDbType.NVarChar, p_Rev);
                        SqlSP_ParamAdd(sqlComm, "@P_USERID", SqlDbType.NVarChar, "cbuser");
                        // The output parameter receives the procedure's error message, up to 500
                        // characters.
                        SqlSP_OutParamAdd(sqlComm, "@p_err_msg", System.Data.SqlDbType.NVarChar , 500, p_ErrString);


                        int p_Result = 0;
                        // ExecuteNonQuery returns the rows affected, which is -1 when the
                        // procedure reports no counts. Only a positive result is added to iResult.
                        p_Result = sqlComm.ExecuteNonQuery();
                        // The error message is read only when no rows were affected. A positive
                        // count is treated as success without checking the output message.
                        if (p_Result > 0) { iResult += p_Result; } 
                        else { p_ErrString = sqlComm.Parameters["@p_err_msg"].Value.ToString(); }

                        if (!string.IsNullOrEmpty(p_ErrString))
                        {
                            // A non-empty procedure message aborts the save with that message. It
                            // is not an OleDbException, so it passes the catch below unchanged.
                            throw new Exception(p_ErrString);
                        }
                        //--------------


                    }






                    // PRD_DESIGN_PROCINFO 테이블 저장(공정정보INPUT) SCHEMA() 생성.
                    dtSchema = oleCon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, "PRD_DESIGN_PROCINFO",  null });
                    // Schema step for PRD_DESIGN_PROCINFO, again replacing dvSchema, p_Columns and
                    // p_Values for the last archive insert.
                    dvSchema = new DataView(dtSchema);
                    dvSchema.Sort = "ORDINAL_POSITION";


                    // Insert 쿼리 만들기(완료)
                    p_Columns = string.Empty;
                    p_Values = string.Empty;

                    for (int i = 0; i < dvSchema.Count; i++)
                    {
                        DataRowView drv = dvSchema[i];

                        if (string.IsNullOrEmpty(p_Columns))
                        {
                            p_Columns = drv.Row.ItemArray[3].ToString();
                            p_Values = "@" + drv.Row.ItemArray[3].ToString();
                        }
                        else
                        {
                            p_Columns = p_Columns + ", " + drv.Row.ItemArray[3].ToString();
                            p_Values = p_Values + ", @" + drv.Row.ItemArray[3].ToString();
                        }
                    }

                    sbQry = new StringBuilder();
                    // Schema-only fill for the input-info table, using the same no-match filter as
                    // the other two archive tables.
                    sbQry.AppendLine("SELECT " + p_Columns + " FROM PRD_DESIGN_PROCINFO WHERE CABLE_NUM = '9999'");

                    MoMain.SqlQryWrite.Qry = sbQry.ToString();

                    oleAdap = new OleDbDataAdapter(sbQry.ToString(), oleCon);
                    oleAdap.SelectCommand.Transaction = trans;
                    iResult += oleAdap.Fill(dtDesignProcInfoAccess);


                    // Rows come from the class field dsProcInfo. They are written only to the
                    // archive; no SQL Server copy of them is made here.
                    foreach (DataRow dr in dsProcInfo.Tables[0].Rows)
                    {
		                DataRow drPrcInfo = dtDesignProcInfoAccess.NewRow();
		                // Each info row is keyed by the cable number and revision used for the
		                // header. A newly generated number therefore links all three archive
		                // tables.
		                drPrcInfo["CABLE_NUM"] = p_CableNum;
		                drPrcInfo["REV"] = p_Rev;
		                drPrcInfo["INFO_SEQ"] = dr["일련번호"];
		                drPrcInfo["INFO_NAME"] = dr["입력정보"];
		                drPrcInfo["INFO_VALUE"] = dr["입력값"];
		                drPrcInfo["PROC_NUM"] = dr["공정순서"];
		                drPrcInfo["PROC_LOC"] = dr["공정위치"];
		                drPrcInfo["INFO_TYPE"] = dr["구분"];
				        drPrcInfo["INSERT_DATE"] = DateTime.Now.ToString();

		                dtDesignProcInfoAccess.Rows.Add(drPrcInfo);
                    }




                    sbQry = new StringBuilder();
                    sbQry.AppendLine("INSERT INTO PRD_DESIGN_PROCINFO");
                    sbQry.AppendLine("(");
                    sbQry.AppendLine("     " + p_Columns);
                    sbQry.AppendLine(")");
                    sbQry.AppendLine("VALUES");
                    sbQry.AppendLine("(");
                    sbQry.AppendLine("     " + p_Values);
                    sbQry.AppendLine(")");

                    MoMain.SqlQryWrite.Qry = sbQry.ToString();

                    oleAdap.InsertCommand = new OleDbCommand(sbQry.ToString(), oleCon);

                    for (int i = 0; i < dvSchema.Count; i++)
                    {
                        DataRowView drv = dvSchema[i];

                        // Only CABLE_NUM, REV, INFO_NAME, INFO_VALUE and the two ID columns are
                        // sent as text, so INFO_VALUE must stay in this list.
                        switch (drv.Row.ItemArray[3].ToString())
                        {
	                        case "CABLE_NUM":
                            case "REV":
                            case "INFO_NAME":
                            case "INFO_VALUE":
                            case "INSERT_ID":
                            case "UPDATE_ID":

                                oleAdap.InsertCommand.Parameters.Add(drv.Row.ItemArray[3].ToString(), OleDbType.VarChar, 200, drv.Row.ItemArray[3].ToString());
                                break;

                            case "UPLOAD_DATE":
                            case "UPDATE_DATE":
                            case "INSERT_DATE":
                                oleAdap.InsertCommand.Parameters.Add(drv.Row.ItemArray[3].ToString(), OleDbType.DBTimeStamp, 10, drv.Row.ItemArray[3].ToString());
                                break;

                            // INFO_SEQ, PROC_NUM, PROC_LOC and INFO_TYPE fall through to Numeric,
                            // so their source values must be convertible to numbers.
                            default:
                                oleAdap.InsertCommand.Parameters.Add(drv.Row.ItemArray[3].ToString(), OleDbType.Numeric, 10, drv.Row.ItemArray[3].ToString());
                                break;
                        }
                    }

                    oleAdap.InsertCommand.Transaction = trans;

                    // The last archive write. After it, every table touched by this save has been
                    // changed inside the two open transactions.
                    iResult += oleAdap.Update(dtDesignProcInfoAccess);

                    //----------------------------


                    


                    if (iResult > 0)
                    {
                        // Marks the three in-memory tables as unchanged once something was
                        // written. These tables are local, so this affects only their row states,
                        // not the databases.
                        dtDesignAccess.AcceptChanges();
                        dtDesignProcAccess.AcceptChanges();
                        dtDesignProcInfoAccess.AcceptChanges();
                    }


                    // The caller receives the final cable number and revision, which matters most
                    // when both were generated here.
                    objReturn[0] = iResult;
                    objReturn[1] = p_CableNum;
                    objReturn[2] = p_Rev;

                    return objReturn;

                }
                catch (OleDbException ex)
                {
                    // Only OleDb errors are caught. They are rethrown as a plain Exception
                    // carrying just the message, while SqlClient and stored-procedure errors
                    // propagate with their original type.
                    throw new Exception(ex.Message);
                }
            }
        #endregion
    }
}
