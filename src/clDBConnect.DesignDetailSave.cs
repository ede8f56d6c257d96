/*
 * Writes cable design detail edits back to the database through the class's shared connection
 * oleCon and adapter oleAdap. SaveDisignTables walks a seven-table DataSet in a fixed order: memo
 * deletes, then updates and inserts for the thickness and continuous-value tables, then memo
 * updates and inserts. It runs every statement inside one transaction and sums the affected row
 * counts, and that sum decides whether the batch is committed and the DataSet's row states
 * accepted. Bas_item_add_formula is a separate helper that runs on a caller's open connection and
 * transaction, and it adds a BAS_FORMULA_PARAM row for a material item only when no matching row
 * exists. Every statement's text is handed to MoMain.SqlQryWrite.Qry before it runs.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace CableBuilder
{
    partial class clDBConnect : InterfaceDBConnect
    {
        #region "BAS_FORMULA_PARAM 구리의 도체직경 밒 TLC630 TW 의 외장두께"

        /// <summary>
        /// 자재인 경우 BAS_FORMULA_PARAM 에 ITEMNAME 이 있는지 확인 후 없으면 insert
        /// </summary>
        private void Bas_item_add_formula(DataSet dsTmp, ref int ret, OleDbTransaction transaction, int i, string sParamName, string sColName, int idsCnt)
        {

            // Row i of table idsCnt is only considered when its sColName cell is non-empty. A
            // DBNull cell converts to an empty string through ToString and is skipped as well,
            // leaving ret unchanged. The caller must have opened oleCon and begun transaction on
            // it, and the row must carry ITEM_NAME, SPEC and SEQ columns besides sColName.
            if (!string.IsNullOrEmpty(dsTmp.Tables[idsCnt].Rows[i][sColName].ToString()))
            {
                //조건에 맞으면 BAS_FORMULA_PARAM 에 cable_code 가 있는지 확인하고 insert 한다.
                StringBuilder qry = new StringBuilder();
                // The lookup requires item name, parameter name and parameter value to match
                // together under the fixed unit name. The same item with a different value for the
                // same parameter therefore counts as absent and gets a row of its own.
                qry.AppendLine("SELECT UNIT_VALUE ");
                qry.AppendLine("FROM BAS_FORMULA_PARAM  ");
                qry.AppendLine("WHERE UNIT_VALUE = @UNIT_VALUE ");
                qry.AppendLine("  AND PARAM_NAME = @PARAM_NAME ");
                qry.AppendLine("  AND PARAM_VALUE = @PARAM_VALUE ");
                qry.AppendLine("  AND UNIT_NAME = '자재'  ");

                //저장할 쿼리문 출력
                MoMain.SqlQryWrite.Qry = qry.ToString();

                // OleDb binds parameters by position, not by name, so the AddWithValue calls below
                // must follow the order in which the placeholders appear in the SQL: UNIT_VALUE,
                // PARAM_NAME, PARAM_VALUE.
                oleAdap.SelectCommand = new OleDbCommand(qry.ToString(), oleCon);
                oleAdap.SelectCommand.Parameters.AddWithValue("@UNIT_VALUE", dsTmp.Tables[idsCnt].Rows[i]["ITEM_NAME"].ToString());
                // A null sParamName is bound as an empty string, so both the lookup and any insert
                // then use an empty PARAM_NAME.
                oleAdap.SelectCommand.Parameters.AddWithValue("@PARAM_NAME", sParamName ?? string.Empty);
                oleAdap.SelectCommand.Parameters.AddWithValue("@PARAM_VALUE", dsTmp.Tables[idsCnt].Rows[i][sColName].ToString());
                // Running the lookup on the caller's transaction lets it see rows inserted earlier
                // in that same transaction. A second call for the same item, parameter and value
                // within one save therefore finds the first insert and writes nothing.
                oleAdap.SelectCommand.Transaction = transaction;

                // 출력값이 null 인지 확인하고, null -> 빈값으로 치환
                object s = oleAdap.SelectCommand.ExecuteScalar();
                // ExecuteScalar returns the first column of the first matching row, or null when
                // nothing matches. Null is replaced so that the emptiness test below can call
                // ToString.
                if (s == null) { s = string.Empty; }

                // An empty result means no matching material row exists, so one is inserted. When
                // a row is found, nothing is written and ret is unchanged.
                if (string.IsNullOrEmpty(s.ToString()) == true)
                {
                    //insert
                    qry = new StringBuilder();
                    qry.AppendLine("INSERT INTO BAS_FORMULA_PARAM ");
                    qry.AppendLine("				(CABLE_CODE, UNIT_NAME, UNIT_VALUE, PARAM_NAME, PARAM_VALUE, PARAM_USE, ITEM_SPEC, ITEM_SEQ ) ");
                    qry.Append("		VALUES	(@CABLE_CODE");
                    // The unit name and the PARAM_USE flag are literals in the SQL rather than
                    // parameters. Only six values are bound, in the order CABLE_CODE, UNIT_VALUE,
                    // PARAM_NAME, PARAM_VALUE, ITEM_SPEC, ITEM_SEQ.
                    qry.Append(string.Format("                , '{0}'", "자재"));
                    qry.Append("                , @UNIT_VALUE");
                    qry.Append("                , @PARAM_NAME");
                    qry.Append("                , @PARAM_VALUE");
                    qry.Append(string.Format("                , 'Y'"));
                    qry.Append("                , @ITEM_SPEC");
                    qry.Append("                , @ITEM_SEQ");
                    qry.AppendLine(") ");

                    //저장할 쿼리문 출력
                    MoMain.SqlQryWrite.Qry = qry.ToString();

                    // The insert reuses the adapter's SelectCommand slot only as a holder for the
                    // command object, and runs it directly with ExecuteNonQuery.
                    oleAdap.SelectCommand = new OleDbCommand(qry.ToString(), oleCon);
                    // CABLE_CODE comes from the first entry of MoMain.ZCable rather than from the
                    // row, so that list must hold at least one entry whenever an insert is needed.
                    oleAdap.SelectCommand.Parameters.AddWithValue("@CABLE_CODE", MoMain.ZCable[0].Cable_Code.ToString());
                    oleAdap.SelectCommand.Parameters.AddWithValue("@UNIT_VALUE", dsTmp.Tables[idsCnt].Rows[i]["ITEM_NAME"].ToString());
                    oleAdap.SelectCommand.Parameters.AddWithValue("@PARAM_NAME", sParamName ?? string.Empty);
                    oleAdap.SelectCommand.Parameters.AddWithValue("@PARAM_VALUE", dsTmp.Tables[idsCnt].Rows[i][sColName].ToString());
                    oleAdap.SelectCommand.Parameters.AddWithValue("@ITEM_SPEC", dsTmp.Tables[idsCnt].Rows[i]["SPEC"].ToString());
                    // SEQ is bound in its string form, as is every value in this insert.
                    oleAdap.SelectCommand.Parameters.AddWithValue("@ITEM_SEQ", dsTmp.Tables[idsCnt].Rows[i]["SEQ"].ToString());
                    oleAdap.SelectCommand.Transaction = transaction;

                    //insert 실행
                    ret = ret + oleAdap.SelectCommand.ExecuteNonQuery();

                }

            }

        }
        #endregion

        /// <summary>
        /// Saves the pending changes in the seven-table DataSet in one transaction and returns a
        /// Hashtable. On the normal path it holds RET, the total rows affected; on an exception it
        /// holds ERROR with the message and no RET. Tables 0 to 4 all map to PRD_DESIGN_DETAIL_THK,
        /// table 5 maps to PRD_DESIGN_DETAIL_CONT and table 6 maps to PRD_DESIGN_DETAIL_MEMO.
        /// Deletes are sent for table 6 only, so Deleted rows in tables 0 to 5 are never written.
        /// </summary>
        public virtual Hashtable SaveDisignTables(DataSet dstaset)
        {
            Hashtable resultHash = new Hashtable();

            // result adds up the ExecuteNonQuery counts of every statement and gates the commit at
            // the end.
            int result = 0;

            // Open sits outside the try. A failure here, including calling Open on a connection
            // that is already open, reaches the caller directly, with no ERROR entry and no Close
            // from the finally block.
            oleCon.Open();
            // One transaction spans all seven tables, so every statement below is either committed
            // together or not at all.
            OleDbTransaction transaction = oleCon.BeginTransaction();

            try
            {
                //MEMO 삭제하기
                if (dstaset.Tables[6].GetChanges(DataRowState.Deleted) != null)
                {
                    // Memo deletions are sent first. A Deleted row stays in Rows until
                    // AcceptChanges, which is why the loop over Rows still finds these rows.
                    if (dstaset.Tables[6].Rows.Count > 0)
                    {
                        for (int i = 0; i < dstaset.Tables[6].Rows.Count; i++)
                        {
                            if ( dstaset.Tables[6].Rows[i].RowState == DataRowState.Deleted)
                            {
                                StringBuilder qry = new StringBuilder();
                                qry.AppendLine("DELETE FROM PRD_DESIGN_DETAIL_MEMO ");
                                qry.AppendLine("WHERE CABLE_NUM = @CABLE_NUM ");
                                qry.AppendLine("  AND REV = @REV ");
                                qry.AppendLine("  AND SEQ = @SEQ ");

                                //저장할 쿼리문 출력
                                MoMain.SqlQryWrite.Qry = qry.ToString();
 
                                oleAdap.DeleteCommand = new OleDbCommand(qry.ToString(), oleCon);
                                // A deleted row's current values cannot be read, so the keys come
                                // from DataRowVersion.Original. Reading them without that version
                                // would throw.
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@CABLE_NUM", dstaset.Tables[6].Rows[i]["CABLE_NUM", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@REV", dstaset.Tables[6].Rows[i]["REV", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@SEQ", dstaset.Tables[6].Rows[i]["SEQ", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Transaction = transaction;

                                // A delete whose key no longer exists in the database adds 0 to
                                // result and raises no error.
                                result += oleAdap.DeleteCommand.ExecuteNonQuery();

                            }

                        }
                    }

                }

                // 수정하기
                for (int j = 0; j < 5; j++)
                {
                    // Tables 0 to 4 share the thickness table. Their modified rows are matched by
                    // CABLE_NUM, REV and FORMULA_CODE together.
                    if (dstaset.Tables[j].GetChanges(DataRowState.Modified) != null)
                    {

                        if (dstaset.Tables[j].Rows.Count > 0)
                        {
                            for (int i = 0; i < dstaset.Tables[j].Rows.Count; i++)
                            {

                                if (dstaset.Tables[j].Rows[i].RowState == DataRowState.Modified)
                                {
                                    StringBuilder qry = new StringBuilder();
                                    qry.AppendLine("UPDATE PRD_DESIGN_DETAIL_THK ");
                                    qry.AppendLine("      SET MAX_LEN = @MAX_LEN ");
                                    qry.AppendLine("      ,MAX_AVER = @MAX_AVER ");
                                    qry.AppendLine("      ,AVER_LEN = @AVER_LEN ");
                                    qry.AppendLine("      ,MIN_AVER = @MIN_AVER ");
                                    qry.AppendLine("      ,MIN_LEN = @MIN_LEN ");
                                    // UPDATE_DATE is set by DATE() in the SQL, not bound from the
                                    // row.
                                    qry.AppendLine("      ,UPDATE_DATE = DATE() ");
                                    qry.AppendLine("WHERE CABLE_NUM = @CABLE_NUM ");
                                    qry.AppendLine("  AND REV = @REV ");
                                    qry.AppendLine("  AND FORMULA_CODE = @FORMULA_CODE ");

                                    // Because OleDb binds by position, the parameters follow
                                    // placeholder order: the five SET values first, then the three
                                    // key columns.
                                    oleAdap.UpdateCommand = new OleDbCommand(qry.ToString(), oleCon);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@MAX_LEN", dstaset.Tables[j].Rows[i]["MAX_LEN"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@MAX_AVER", dstaset.Tables[j].Rows[i]["MAX_AVER"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@AVER_LEN", dstaset.Tables[j].Rows[i]["AVER_LEN"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@MIN_AVER", dstaset.Tables[j].Rows[i]["MIN_AVER"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@MIN_LEN", dstaset.Tables[j].Rows[i]["MIN_LEN"]);
                                    // Key values come from the row's current version, unlike in
                                    // the memo table. If a key column was edited, the update
                                    // targets the new key, may match nothing and then adds 0 to
                                    // result.
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_NUM", dstaset.Tables[j].Rows[i]["CABLE_NUM"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@REV", dstaset.Tables[j].Rows[i]["REV"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@FORMULA_CODE", dstaset.Tables[j].Rows[i]["FORMULA_CODE"]);
                                    oleAdap.UpdateCommand.Transaction = transaction;

                                    //저장할 쿼리문 출력
                                    MoMain.SqlQryWrite.Qry = qry.ToString();
                                    
                                    // An update that matches no row does not fall back to an
                                    // insert; it only adds 0.
                                    result += oleAdap.UpdateCommand.ExecuteNonQuery();

                                }

                            }
                        }
                    }

                }

                // Table 5 rows are matched by CABLE_NUM and REV only, so every stored row with
                // that pair is overwritten with the row's values.
                if (dstaset.Tables[5].GetChanges(DataRowState.Modified) != null)
                {

                    if (dstaset.Tables[5].Rows.Count > 0)
                    {
                        for (int i = 0; i < dstaset.Tables[5].Rows.Count; i++)
                        {

                            if (dstaset.Tables[5].Rows[i].RowState == DataRowState.Modified)
                            {
                                StringBuilder qry = new StringBuilder();
                                qry.AppendLine("UPDATE PRD_DESIGN_DETAIL_CONT ");
                                qry.AppendLine("      SET COND_RES = @COND_RES ");
                                qry.AppendLine("      ,AC_KV = @AC_KV ");
                                qry.AppendLine("      ,STRAND_PITCH = @STRAND_PITCH");
                                qry.AppendLine("      ,UNIT_PITCH = @UNIT_PITCH ");
                                qry.AppendLine("      ,WRAP_PITCH = @WRAP_PITCH");
                                qry.AppendLine("      ,TOTAL_DIA = @TOTAL_DIA ");
                                qry.AppendLine("      ,PRINT_LIST = @PRINT_LIST ");
                                qry.AppendLine("      ,START_TYPE = @START_TYPE ");
                                qry.AppendLine("      ,MIDWAY_TYPE = @MIDWAY_TYPE ");
                                qry.AppendLine("      ,PRINT_TYPE = @PRINT_TYPE ");
                                qry.AppendLine("      ,LEN_DISP = @LEN_DISP ");
                                qry.AppendLine("      ,AVER_JOJANG = @AVER_JOJANG ");
                                qry.AppendLine("      ,SECTION_IMG = @SECTION_IMG ");
                                qry.AppendLine("      ,UPDATE_DATE = DATE() ");
                                qry.AppendLine("WHERE CABLE_NUM = @CABLE_NUM ");
                                qry.AppendLine("  AND REV = @REV ");


                                //저장할 쿼리문 출력
                                MoMain.SqlQryWrite.Qry = qry.ToString();

                                // Fifteen values are bound: the thirteen SET values in placeholder
                                // order, then CABLE_NUM and REV.
                                oleAdap.UpdateCommand = new OleDbCommand(qry.ToString(), oleCon);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@COND_RES", dstaset.Tables[5].Rows[i]["COND_RES"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@AC_KV", dstaset.Tables[5].Rows[i]["AC_KV"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@STRAND_PITCH", dstaset.Tables[5].Rows[i]["STRAND_PITCH"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@UNIT_PITCH", dstaset.Tables[5].Rows[i]["UNIT_PITCH"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@WRAP_PITCH", dstaset.Tables[5].Rows[i]["WRAP_PITCH"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@TOTAL_DIA", dstaset.Tables[5].Rows[i]["TOTAL_DIA"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@PRINT_LIST", dstaset.Tables[5].Rows[i]["PRINT_LIST"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@START_TYPE", dstaset.Tables[5].Rows[i]["START_TYPE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@MIDWAY_TYPE", dstaset.Tables[5].Rows[i]["MIDWAY_TYPE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@PRINT_TYPE", dstaset.Tables[5].Rows[i]["PRINT_TYPE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@LEN_DISP", dstaset.Tables[5].Rows[i]["LEN_DISP"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@AVER_JOJANG", dstaset.Tables[5].Rows[i]["AVER_JOJANG"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SECTION_IMG", dstaset.Tables[5].Rows[i]["SECTION_IMG"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_NUM", dstaset.Tables[5].Rows[i]["CABLE_NUM"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REV", dstaset.Tables[5].Rows[i]["REV"]);
                                oleAdap.UpdateCommand.Transaction = transaction;

                                result += oleAdap.UpdateCommand.ExecuteNonQuery();

                            }

                        }
                    }
                }
                    #region "추가하기"

                    // Inserts run after the updates to the same tables. A row has exactly one
                    // RowState, so no row is both updated and inserted in one save.
                    for (int m = 0; m < 5; m++)
                {
                    if (dstaset.Tables[m].GetChanges(DataRowState.Added) != null)
                    {
                        if (dstaset.Tables[m].Rows.Count > 0)
                        {
                            for (int i = 0; i < dstaset.Tables[m].Rows.Count; i++)
                            {
                                if ( dstaset.Tables[m].Rows[i].RowState == DataRowState.Added)
                                {
                                    StringBuilder qry = new StringBuilder();
                                    qry.AppendLine("INSERT INTO PRD_DESIGN_DETAIL_THK ");
                                    qry.AppendLine("				(CABLE_NUM, REV, FORMULA_CODE, MAX_LEN, MAX_AVER, AVER_LEN, MIN_AVER, MIN_LEN, INSERT_DATE ) ");
                                    qry.AppendLine("		VALUES ");
                                    // INSERT_DATE is filled by DATE(), and UPDATE_DATE is not
                                    // written on insert.
                                    qry.AppendLine("				(@CABLE_NUM, @REV, @FORMULA_CODE, @MAX_LEN, @MAX_AVER, @AVER_LEN, @MIN_AVER, @MIN_LEN ");
                                    qry.AppendLine(", DATE()  ) ");


                                    // Eight values are bound in column-list order: CABLE_NUM, REV
                                    // and FORMULA_CODE, then MAX_LEN, MAX_AVER, AVER_LEN, MIN_AVER
                                    // and MIN_LEN.
                                    oleAdap.InsertCommand = new OleDbCommand(qry.ToString(), oleCon);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_NUM", dstaset.Tables[m].Rows[i]["CABLE_NUM"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@REV", dstaset.Tables[m].Rows[i]["REV"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@FORMULA_CODE", dstaset.Tables[m].Rows[i]["FORMULA_CODE"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@MAX_LEN", dstaset.Tables[m].Rows[i]["MAX_LEN"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@MAX_AVER", dstaset.Tables[m].Rows[i]["MAX_AVER"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@AVER_LEN", dstaset.Tables[m].Rows[i]["AVER_LEN"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@MIN_AVER", dstaset.Tables[m].Rows[i]["MIN_AVER"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@MIN_LEN", dstaset.Tables[m].Rows[i]["MIN_LEN"]);
                                    oleAdap.InsertCommand.Transaction = transaction;

                                    //저장할 쿼리문 출력
                                    MoMain.SqlQryWrite.Qry = qry.ToString();

                                    // If the database rejects an insert, the exception goes to the
                                    // catch. There every statement already sent in this save is
                                    // rolled back, the deletes and updates above included.
                                    result += oleAdap.InsertCommand.ExecuteNonQuery();

                                }
                            }
                        }

                    }

                }

                // New continuous-value rows from table 5 are inserted with their own CABLE_NUM and
                // REV.
                if (dstaset.Tables[5].GetChanges(DataRowState.Added) != null)
                {

                    if (dstaset.Tables[5].Rows.Count > 0)
                    {
                        for (int i = 0; i < dstaset.Tables[5].Rows.Count; i++)
                        {
                            if (dstaset.Tables[5].Rows[i].RowState == DataRowState.Added)
                            {
                                StringBuilder qry = new StringBuilder();
                                qry.AppendLine("INSERT INTO PRD_DESIGN_DETAIL_CONT ");
                                qry.AppendLine("				(CABLE_NUM, REV,  COND_RES, AC_KV, STRAND_PITCH, UNIT_PITCH, WRAP_PITCH, TOTAL_DIA, PRINT_LIST, START_TYPE, MIDWAY_TYPE, PRINT_TYPE, LEN_DISP, AVER_JOJANG, SECTION_IMG, INSERT_DATE ) ");
                                qry.AppendLine("		VALUES	");
                                qry.AppendLine("				(@CABLE_NUM, @REV, @COND_RES, @AC_KV, @STRAND_PITCH, @UNIT_PITCH, @WRAP_PITCH, @TOTAL_DIA, @PRINT_LIST, @START_TYPE, @MIDWAY_TYPE, @PRINT_TYPE, @LEN_DISP, @AVER_JOJANG, @SECTION_IMG, DATE() ) ");

                                //저장할 쿼리문 출력
                                MoMain.SqlQryWrite.Qry = qry.ToString();

                                // Fifteen values are bound in column-list order, and INSERT_DATE
                                // comes from DATE().
                                oleAdap.InsertCommand = new OleDbCommand(qry.ToString(), oleCon);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_NUM", dstaset.Tables[5].Rows[i]["CABLE_NUM"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REV", dstaset.Tables[5].Rows[i]["REV"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@COND_RES", dstaset.Tables[5].Rows[i]["COND_RES"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@AC_KV", dstaset.Tables[5].Rows[i]["AC_KV"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@STRAND_PITCH", dstaset.Tables[5].Rows[i]["STRAND_PITCH"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@UNIT_PITCH", dstaset.Tables[5].Rows[i]["UNIT_PITCH"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@WRAP_PITCH", dstaset.Tables[5].Rows[i]["WRAP_PITCH"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@TOTAL_DIA", dstaset.Tables[5].Rows[i]["TOTAL_DIA"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@PRINT_LIST", dstaset.Tables[5].Rows[i]["PRINT_LIST"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@START_TYPE", dstaset.Tables[5].Rows[i]["START_TYPE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@MIDWAY_TYPE", dstaset.Tables[5].Rows[i]["MIDWAY_TYPE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@PRINT_TYPE", dstaset.Tables[5].Rows[i]["PRINT_TYPE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@LEN_DISP", dstaset.Tables[5].Rows[i]["LEN_DISP"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@AVER_JOJANG", dstaset.Tables[5].Rows[i]["AVER_JOJANG"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SECTION_IMG", dstaset.Tables[5].Rows[i]["SECTION_IMG"]);

                                oleAdap.InsertCommand.Transaction = transaction;

                                result += oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                
                // Only TITLE and MEMOS are written. The key is read from the Original version, so
                // a memo whose SEQ was edited from 2 to 3 is still found under SEQ 2, and the
                // stored SEQ stays 2.
                if (dstaset.Tables[6].GetChanges(DataRowState.Modified) != null)
                {
                    for (int i = 0; i < dstaset.Tables[6].Rows.Count; i++)
                    {
                        if (dstaset.Tables[6].Rows[i].RowState == DataRowState.Modified)
                        {
                            StringBuilder qry = new StringBuilder();
                            qry.AppendLine("UPDATE PRD_DESIGN_DETAIL_MEMO ");
                            qry.AppendLine("      SET TITLE = @TITLE ");
                            qry.AppendLine("      ,MEMOS = @MEMOS ");
                            qry.AppendLine("WHERE CABLE_NUM = @CABLE_NUM ");
                            qry.AppendLine("  AND REV = @REV ");
                            qry.AppendLine("  AND SEQ = @SEQ ");

                            //저장할 쿼리문 출력
                            MoMain.SqlQryWrite.Qry = qry.ToString();

                            oleAdap.UpdateCommand = new OleDbCommand(qry.ToString(), oleCon);
                            oleAdap.UpdateCommand.Parameters.AddWithValue("@TITLE", dstaset.Tables[6].Rows[i]["TITLE"]);
                            oleAdap.UpdateCommand.Parameters.AddWithValue("@MEMOS", dstaset.Tables[6].Rows[i]["MEMOS"]);
                            oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_NUM", dstaset.Tables[6].Rows[i]["CABLE_NUM", DataRowVersion.Original]);
                            oleAdap.UpdateCommand.Parameters.AddWithValue("@REV", dstaset.Tables[6].Rows[i]["REV", DataRowVersion.Original]);
                            oleAdap.UpdateCommand.Parameters.AddWithValue("@SEQ", dstaset.Tables[6].Rows[i]["SEQ", DataRowVersion.Original]);
                            oleAdap.UpdateCommand.Transaction = transaction;

                            result += oleAdap.UpdateCommand.ExecuteNonQuery();
                        }
                    }
                }

                // New memos are inserted with the SEQ already in the row, since nothing in this
                // method assigns one.
                if (dstaset.Tables[6].GetChanges(DataRowState.Added) != null)
                {
                    if (dstaset.Tables[6].Rows.Count > 0)
                    {
                        for (int i = 0; i < dstaset.Tables[6].Rows.Count; i++)
                        {
                            if (dstaset.Tables[6].Rows[i].RowState == DataRowState.Added)
                            {
                                StringBuilder qry = new StringBuilder();
                                qry.AppendLine("INSERT INTO PRD_DESIGN_DETAIL_MEMO ");
                                qry.AppendLine("				(CABLE_NUM, REV,  SEQ, TITLE, MEMOS, INSERT_DATE ) ");
                                qry.AppendLine("		VALUES	");
                                qry.AppendLine("				(@CABLE_NUM, @REV,  @SEQ, @TITLE, @MEMOS, DATE() ) ");

                                //저장할 쿼리문 출력
                                MoMain.SqlQryWrite.Qry = qry.ToString();

                                oleAdap.InsertCommand = new OleDbCommand(qry.ToString(), oleCon);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_NUM", dstaset.Tables[6].Rows[i]["CABLE_NUM"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REV", dstaset.Tables[6].Rows[i]["REV"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SEQ", dstaset.Tables[6].Rows[i]["SEQ"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@TITLE", dstaset.Tables[6].Rows[i]["TITLE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@MEMOS", dstaset.Tables[6].Rows[i]["MEMOS"]);
                                oleAdap.InsertCommand.Transaction = transaction;

                                result += oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                #endregion

                // The commit happens only when at least one row was affected. For example, one
                // deleted memo, one edited thickness row that matches and one new memo give result
                // 3 and commit. A save whose only change is an update matching no stored row gives
                // 0, so nothing is committed and the DataSet keeps its pending row states.
                if (result > 0)
                {
                    // AcceptChanges turns Added and Modified rows into Unchanged and removes
                    // Deleted rows, so a later call does not resend them.
                    dstaset.AcceptChanges();  
                    transaction.Commit();
                }


                // RET is returned even when it is 0. In that case the transaction is still pending
                // and is rolled back when Close ends the connection in the finally block.
                resultHash.Add("RET", result);

                return resultHash;

            }
            catch (Exception e)
            {
                // Only the message is kept and RET is absent, so a caller tells failure from
                // success by which key is present.
                resultHash.Add("ERROR", e.Message);
                // Rollback undoes every statement sent in this save.
                transaction.Rollback();
                return resultHash;
            }
            finally
            {
                // The connection is closed on every path that got past Open, so each call must
                // open it afresh.
                oleCon.Close();
            }
        }

    }
}
