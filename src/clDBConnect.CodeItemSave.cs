/*
 * Writes the pending edits of one DataTable in a DataSet back to an OLE DB database: BAS_CODE code
 * rows in two methods and BAS_ITEM item rows in the third. Each method opens the shared oleCon,
 * starts one transaction, and makes three passes over the table in the order deleted, modified,
 * added. For each matching row it builds parameterized SQL, runs it through a fresh command stored
 * on the shared oleAdap, and adds the affected-row count to a running total. Only a positive total
 * leads to AcceptChanges and Commit, and any exception rolls the transaction back. The result is a
 * Hashtable, and MoMain.SqlQryWrite.Qry is left holding the latest SQL text.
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
        //코드 저장
        public virtual Hashtable setSave_BAS_SUBCODE(int iConCnt, DataSet dsSave, int idsCnt)
        {
            // The returned Hashtable holds "RET" with the total affected-row count after a commit,
            // or "ERROR" with the exception message after a rollback. It has no key at all when
            // the three passes changed no row.
            Hashtable ht = new Hashtable();

            // Sums the ExecuteNonQuery results of all three passes. It is the only test that
            // decides whether to commit.
            int iRet = 0;
            // Open and BeginTransaction sit outside the try. A failure here reaches the caller as
            // an exception rather than as an "ERROR" entry.
            oleCon.Open();
            // Every command below gets this transaction assigned. With a local transaction pending
            // on the connection, an OleDb command without it throws on execute.
            OleDbTransaction trans = oleCon.BeginTransaction();

            // Deletes run before updates and inserts. An added row that reuses the key of a row
            // deleted in the same save therefore finds that key already free.
            try
            {
                //변경된데이타 가져옴
                if (dsSave.GetChanges(DataRowState.Deleted) != null)
                {
                    // GetChanges looks at every table in dsSave, so this pass is entered when any
                    // table has deleted rows. The loop then checks states row by row in table
                    // idsCnt only.
                    if (dsSave.Tables[idsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[idsCnt].Rows.Count; i++)
                        {
                            // Deleted rows stay in Rows with state Deleted until AcceptChanges,
                            // which is why walking Rows can find them.
                            if (dsSave.Tables[idsCnt].Rows[i].RowState == DataRowState.Deleted)
                            {
                                StringBuilder sbQry = new StringBuilder();
                                sbQry.AppendLine("DELETE FROM BAS_CODE ");
                                sbQry.AppendLine("WHERE MAIN_CODE = @MAIN_CODE ");
                                sbQry.AppendLine("  AND SUB_CODE = @SUB_CODE ");

                                // Overwritten by every statement built in this file, so after a
                                // call it holds only the most recent SQL text.
                                MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                // A new command replaces the adapter's DeleteCommand for each row.
                                // The command is executed directly, not through the adapter's
                                // Update.
                                oleAdap.DeleteCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                // A deleted row's current values cannot be read, so both keys come
                                // from the Original version, the values as loaded or last
                                // accepted.
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@MAIN_CODE", dsSave.Tables[idsCnt].Rows[i]["MAIN_CODE", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@SUB_CODE", dsSave.Tables[idsCnt].Rows[i]["SUB_CODE", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Transaction = trans;
                                // Adds 0 when no stored row has that key pair, so a row that is
                                // already gone leaves the total unchanged.
                                iRet += oleAdap.DeleteCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //변경된데이타 가져옴
                if (dsSave.GetChanges(DataRowState.Modified) != null)
                {
                    if (dsSave.Tables[idsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[idsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[idsCnt].Rows[i].RowState == DataRowState.Modified)
                            {
                                StringBuilder sbQry = new StringBuilder();
                                sbQry.AppendLine("UPDATE BAS_CODE ");
                                sbQry.AppendLine("      SET ");
                                // SET writes both key columns from the current values while WHERE
                                // matches the originals, so editing a key renames the stored row.
                                // Example: a row loaded as (A, 01) and edited to (A, 02) runs SET
                                // SUB_CODE='02' WHERE MAIN_CODE='A' AND SUB_CODE='01'.
                                sbQry.AppendLine("      MAIN_CODE		 = @MAIN_CODE2 ");
                                sbQry.AppendLine("      ,SUB_CODE		 = @SUB_CODE2 ");
                                sbQry.AppendLine("      ,CODE_NAME		 = @CODE_NAME ");
                                sbQry.AppendLine("      ,SYSTEM_CODE_YN	 = @SYSTEM_CODE_YN ");
                                sbQry.AppendLine("      ,REF_CODE1		 = @REF_CODE1 ");
                                sbQry.AppendLine("      ,REF_CODE2		 = @REF_CODE2 ");
                                sbQry.AppendLine("      ,REF_CODE3		 = @REF_CODE3 ");
                                sbQry.AppendLine("      ,REF_CODE4		 = @REF_CODE4 ");
                                sbQry.AppendLine("      ,REF_CODE5		 = @REF_CODE5 ");
                                sbQry.AppendLine("      ,REF_CODE6		 = @REF_CODE6 ");
                                sbQry.AppendLine("      ,REF_CODE7		 = @REF_CODE7 ");
                                sbQry.AppendLine("      ,REF_CODE8		 = @REF_CODE8 ");
                                sbQry.AppendLine("      ,SUB_LENGTH		 = @SUB_LENGTH ");
                                sbQry.AppendLine("      ,SORT			 = @SORT ");
                                sbQry.AppendLine("      ,REMARK			 = @REMARK ");
                                sbQry.AppendLine("      ,USER_YN			 = @USER_YN ");
                                sbQry.AppendLine("      ,ERP_CODE		 = @ERP_CODE ");
                                // The database's DATE() fills UPDATE_DATE, so no parameter is
                                // added for it and the parameter order stays aligned with the
                                // placeholders.
                                sbQry.AppendLine("      ,UPDATE_DATE		 = DATE() ");
                                sbQry.AppendLine("      ,USER_REG_YN		 = @USER_REG_YN ");
                                sbQry.AppendLine("      ,BIZ_GUBUN		 = @BIZ_GUBUN ");
                                sbQry.AppendLine("WHERE MAIN_CODE = @MAIN_CODE ");
                                sbQry.AppendLine("  AND SUB_CODE = @SUB_CODE ");

                                MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                // OLE DB binds parameters by the order they are added, not by
                                // name. The 21 AddWithValue calls below must therefore follow the
                                // placeholders top to bottom: the 19 SET values, then the two
                                // WHERE keys.
                                oleAdap.UpdateCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@MAIN_CODE2", dsSave.Tables[idsCnt].Rows[i]["MAIN_CODE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SUB_CODE2", dsSave.Tables[idsCnt].Rows[i]["SUB_CODE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@CODE_NAME", dsSave.Tables[idsCnt].Rows[i]["CODE_NAME"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SYSTEM_CODE_YN", dsSave.Tables[idsCnt].Rows[i]["SYSTEM_CODE_YN"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REF_CODE1", dsSave.Tables[idsCnt].Rows[i]["REF_CODE1"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REF_CODE2", dsSave.Tables[idsCnt].Rows[i]["REF_CODE2"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REF_CODE3", dsSave.Tables[idsCnt].Rows[i]["REF_CODE3"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REF_CODE4", dsSave.Tables[idsCnt].Rows[i]["REF_CODE4"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REF_CODE5", dsSave.Tables[idsCnt].Rows[i]["REF_CODE5"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REF_CODE6", dsSave.Tables[idsCnt].Rows[i]["REF_CODE6"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REF_CODE7", dsSave.Tables[idsCnt].Rows[i]["REF_CODE7"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REF_CODE8", dsSave.Tables[idsCnt].Rows[i]["REF_CODE8"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SUB_LENGTH", dsSave.Tables[idsCnt].Rows[i]["SUB_LENGTH"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SORT", dsSave.Tables[idsCnt].Rows[i]["SORT"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REMARK", dsSave.Tables[idsCnt].Rows[i]["REMARK"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@USER_YN", dsSave.Tables[idsCnt].Rows[i]["USER_YN"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ERP_CODE", dsSave.Tables[idsCnt].Rows[i]["ERP_CODE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@USER_REG_YN", dsSave.Tables[idsCnt].Rows[i]["USER_REG_YN"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@BIZ_GUBUN", dsSave.Tables[idsCnt].Rows[i]["BIZ_GUBUN"]);
                                // Reading a column without a version gives the edited value, so
                                // the two WHERE keys ask for Original explicitly.
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@MAIN_CODE", dsSave.Tables[idsCnt].Rows[i]["MAIN_CODE", DataRowVersion.Original]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SUB_CODE", dsSave.Tables[idsCnt].Rows[i]["SUB_CODE", DataRowVersion.Original]);
                                
                                oleAdap.UpdateCommand.Transaction = trans;
                                // Adds 0 if the original key pair no longer exists in BAS_CODE.
                                iRet += oleAdap.UpdateCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //변경된데이타 가져옴
                if (dsSave.GetChanges(DataRowState.Added) != null)
                {
                    if (dsSave.Tables[idsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[idsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[idsCnt].Rows[i].RowState == DataRowState.Added)
                            {
                                StringBuilder sbQry = new StringBuilder();
                                sbQry.AppendLine("INSERT INTO BAS_CODE ");
                                sbQry.AppendLine("	( ");
                                sbQry.AppendLine("      MAIN_CODE, SUB_CODE, CODE_NAME, SYSTEM_CODE_YN, REF_CODE1, REF_CODE2, ");
                                sbQry.AppendLine("      REF_CODE3, REF_CODE4, REF_CODE5, REF_CODE6, REF_CODE7, REF_CODE8, ");
                                sbQry.AppendLine("      SUB_LENGTH, SORT, REMARK, USER_YN, ERP_CODE, INSERT_DATE, ");
                                sbQry.AppendLine("      USER_REG_YN, BIZ_GUBUN ");
                                sbQry.AppendLine("  ) ");
                                sbQry.AppendLine("	VALUES ");
                                sbQry.AppendLine("  ( ");
                                sbQry.AppendLine("      @MAIN_CODE, @SUB_CODE, @CODE_NAME, @SYSTEM_CODE_YN, @REF_CODE1, @REF_CODE2, ");
                                sbQry.AppendLine("      @REF_CODE3, @REF_CODE4, @REF_CODE5, @REF_CODE6, @REF_CODE7, @REF_CODE8, ");
                                sbQry.AppendLine("      @SUB_LENGTH, @SORT, @REMARK, @USER_YN, @ERP_CODE, DATE(), ");
                                // USER_REG_YN is written as the literal 'N' on insert, and the
                                // row's own USER_REG_YN is not read. The update pass, by contrast,
                                // copies that column from the row.
                                sbQry.AppendLine("      'N', @BIZ_GUBUN	");
                                sbQry.AppendLine("  ) ");

                                // The 18 parameters follow the VALUES list in order, with DATE()
                                // and 'N' taking no parameter.
                                oleAdap.InsertCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@MAIN_CODE", dsSave.Tables[idsCnt].Rows[i]["MAIN_CODE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SUB_CODE", dsSave.Tables[idsCnt].Rows[i]["SUB_CODE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@CODE_NAME", dsSave.Tables[idsCnt].Rows[i]["CODE_NAME"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SYSTEM_CODE_YN", dsSave.Tables[idsCnt].Rows[i]["SYSTEM_CODE_YN"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REF_CODE1", dsSave.Tables[idsCnt].Rows[i]["REF_CODE1"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REF_CODE2", dsSave.Tables[idsCnt].Rows[i]["REF_CODE2"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REF_CODE3", dsSave.Tables[idsCnt].Rows[i]["REF_CODE3"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REF_CODE4", dsSave.Tables[idsCnt].Rows[i]["REF_CODE4"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REF_CODE5", dsSave.Tables[idsCnt].Rows[i]["REF_CODE5"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REF_CODE6", dsSave.Tables[idsCnt].Rows[i]["REF_CODE6"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REF_CODE7", dsSave.Tables[idsCnt].Rows[i]["REF_CODE7"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REF_CODE8", dsSave.Tables[idsCnt].Rows[i]["REF_CODE8"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SUB_LENGTH", dsSave.Tables[idsCnt].Rows[i]["SUB_LENGTH"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SORT", dsSave.Tables[idsCnt].Rows[i]["SORT"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REMARK", dsSave.Tables[idsCnt].Rows[i]["REMARK"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@USER_YN", dsSave.Tables[idsCnt].Rows[i]["USER_YN"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ERP_CODE", dsSave.Tables[idsCnt].Rows[i]["ERP_CODE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@BIZ_GUBUN", dsSave.Tables[idsCnt].Rows[i]["BIZ_GUBUN"]);

                                // Set after the parameters here, but still before execution, so it
                                // records the insert text.
                                MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                oleAdap.InsertCommand.Transaction = trans;
                                iRet += oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //이벤트 발생시 커밋
                if (iRet > 0)
                {
                    // AcceptChanges removes Deleted rows from the table and marks Added and
                    // Modified rows Unchanged, so a second save does not resend them. It runs
                    // before Commit.
                    dsSave.Tables[idsCnt].AcceptChanges();
                    trans.Commit();
                    // Only reached after a commit, so "RET" is always a positive count.
                    ht.Add("RET", iRet);
                }
                // With iRet at 0, no statement changed a row. Nothing is committed, the Hashtable
                // comes back empty, and the rows keep their pending states.
                return ht;
            }
            catch (Exception ex)
            {
                // Undoes every statement already run in this call, including those of earlier
                // passes, so a failing insert also restores the rows deleted before it.
                trans.Rollback();
                ht.Add("ERROR", ex.Message);
                return ht;
            }
            finally
            {
                // Runs on every exit from the try, including both return statements.
                oleCon.Close();
            }
        }


        //메인코드 저장
        public virtual Hashtable setSave_BAS_MAINCODE(int iConCnt, DataSet dsSave, int idsCnt)
        {
            // Saves main-code rows into the same BAS_CODE table as sub codes, with the same
            // Hashtable result and the same delete, update, insert order as the sub-code save.
            Hashtable ht = new Hashtable();

            int iRet = 0;
            oleCon.Open();
            OleDbTransaction trans = oleCon.BeginTransaction();

            try
            {
                //변경된데이타 가져옴
                if (dsSave.GetChanges(DataRowState.Deleted) != null)
                {
                    if (dsSave.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[0].Rows.Count; i++)
                        {
                            if (dsSave.Tables[0].Rows[i].RowState == DataRowState.Deleted)
                            {
                                StringBuilder sbQry = new StringBuilder();
                                // The WHERE filters on MAIN_CODE alone, so one deleted row removes
                                // every BAS_CODE row under that main code, sub codes included.
                                // Example: a main code stored with three sub codes adds 4 to iRet.
                                sbQry.AppendLine("DELETE FROM BAS_CODE ");
                                sbQry.AppendLine("WHERE MAIN_CODE = @MAIN_CODE ");
                                
                                MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                oleAdap.DeleteCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                // The Original version is needed because a deleted row's current
                                // values cannot be read.
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@MAIN_CODE", dsSave.Tables[idsCnt].Rows[i]["MAIN_CODE", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Transaction = trans;
                                iRet += oleAdap.DeleteCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //변경된데이타 가져옴
                if (dsSave.GetChanges(DataRowState.Modified) != null)
                {
                    if (dsSave.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[0].Rows.Count; i++)
                        {
                            if (dsSave.Tables[0].Rows[i].RowState == DataRowState.Modified)
                            {
                                StringBuilder sbQry = new StringBuilder();
                                sbQry.AppendLine("UPDATE BAS_CODE ");
                                // Only the two keys and CODE_NAME change, so the other columns of
                                // the stored row keep their values.
                                sbQry.AppendLine("      SET MAIN_CODE		 = @MAIN_CODE2		 ");
                                sbQry.AppendLine("      ,SUB_CODE		 = @SUB_CODE2		 ");
                                sbQry.AppendLine("      ,CODE_NAME		 = @CODE_NAME		 ");
                                sbQry.AppendLine("WHERE MAIN_CODE = @MAIN_CODE ");
                                sbQry.AppendLine("  AND SUB_CODE = @SUB_CODE ");

                                MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                // The five parameters are bound in placeholder order: the three
                                // new values, then the original MAIN_CODE and SUB_CODE.
                                oleAdap.UpdateCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@MAIN_CODE2", dsSave.Tables[idsCnt].Rows[i]["MAIN_CODE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SUB_CODE2", dsSave.Tables[idsCnt].Rows[i]["SUB_CODE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@CODE_NAME", dsSave.Tables[idsCnt].Rows[i]["CODE_NAME"]);
                                // Original values locate the stored row even after its key columns
                                // were edited.
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@MAIN_CODE", dsSave.Tables[idsCnt].Rows[i]["MAIN_CODE", DataRowVersion.Original]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SUB_CODE", dsSave.Tables[idsCnt].Rows[i]["SUB_CODE", DataRowVersion.Original]);

                                oleAdap.UpdateCommand.Transaction = trans;
                                iRet += oleAdap.UpdateCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //변경된데이타 가져옴
                if (dsSave.GetChanges(DataRowState.Added) != null)
                {
                    // The added pass uses table idsCnt for both the state check and the values.
                    if (dsSave.Tables[idsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[idsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[idsCnt].Rows[i].RowState == DataRowState.Added)
                            {
                                StringBuilder sbQry = new StringBuilder();
                                sbQry.AppendLine("INSERT INTO BAS_CODE ");
                                sbQry.AppendLine("	( ");
                                sbQry.AppendLine("      MAIN_CODE, SUB_CODE, CODE_NAME, SYSTEM_CODE_YN, USER_REG_YN, INSERT_DATE ");
                                sbQry.AppendLine("  ) ");
                                sbQry.AppendLine("	VALUES ");
                                sbQry.AppendLine("  ( ");
                                // SUB_CODE is the literal '$' rather than a row value, USER_REG_YN
                                // is 'N' and INSERT_DATE comes from DATE(). Only three parameters
                                // remain, bound in the order MAIN_CODE, CODE_NAME, SYSTEM_CODE_YN.
                                sbQry.AppendLine("      @MAIN_CODE, '$', @CODE_NAME, @SYSTEM_CODE_YN, 'N', DATE() ");
                                sbQry.AppendLine("  ) ");

                                MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                oleAdap.InsertCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@MAIN_CODE", dsSave.Tables[idsCnt].Rows[i]["MAIN_CODE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@CODE_NAME", dsSave.Tables[idsCnt].Rows[i]["CODE_NAME"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SYSTEM_CODE_YN", dsSave.Tables[idsCnt].Rows[i]["SYSTEM_CODE_YN"]);

                                oleAdap.InsertCommand.Transaction = trans;
                                iRet += oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //이벤트 발생시 커밋
                if (iRet > 0)
                {
                    // Only table idsCnt is accepted, so pending changes in other tables of dsSave
                    // keep their states.
                    dsSave.Tables[idsCnt].AcceptChanges();
                    trans.Commit();
                    ht.Add("RET", iRet);
                }
                // An empty Hashtable means no row was affected and nothing was committed.
                return ht;
            }
            catch (Exception ex)
            {
                // Rolls back all statements run so far in this call and reports only the message.
                trans.Rollback();
                ht.Add("ERROR", ex.Message);
                return ht;
            }
            finally
            {
                // Closes the connection opened at the start of this call.
                oleCon.Close();
            }
        }


        //아이템 저장
        public virtual Hashtable setSave_BAS_ITEM(DataSet dsSave, int dsCnt)
        {
            // Saves item rows of table dsCnt to BAS_ITEM, where a row is identified by
            // REPRE_ITEM_NAME plus SEQ. Each added row is numbered within its REPRE_ITEM_NAME
            // group inside the transaction and is handed to Bas_item_add_formula before it is
            // inserted. The Hashtable result follows the same rules as the code saves.
            Hashtable ht = new Hashtable();

            // Besides the three passes, Bas_item_add_formula receives this counter by ref, so it
            // can change the total that decides the commit.
            int iRet = 0;
            oleCon.Open();
            OleDbTransaction trans = oleCon.BeginTransaction();

            try
            {
                //변경된데이타 가져옴
                if (dsSave.GetChanges(DataRowState.Deleted) != null)
                {
                    // The pass is entered when any table in dsSave has deleted rows, but only
                    // table dsCnt is scanned.
                    if (dsSave.Tables[dsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[dsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[dsCnt].Rows[i].RowState == DataRowState.Deleted)
                            {
                                StringBuilder sbQry = new StringBuilder();
                                sbQry.AppendLine("DELETE FROM BAS_ITEM ");
                                // The two-column key means one deleted row removes one stored
                                // item, not the whole group.
                                sbQry.AppendLine("WHERE REPRE_ITEM_NAME = @REPRE_ITEM_NAME  ");
                                sbQry.AppendLine("      AND SEQ = @SEQ ");

                                MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                oleAdap.DeleteCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                // The transaction only has to be set before ExecuteNonQuery, so
                                // setting it ahead of the parameters changes nothing.
                                oleAdap.DeleteCommand.Transaction = trans;
                                // Both key values come from the Original version because the row
                                // is deleted.
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@REPRE_ITEM_NAME", dsSave.Tables[dsCnt].Rows[i]["REPRE_ITEM_NAME", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[dsCnt].Rows[i]["SEQ", DataRowVersion.Original]);

                                iRet += oleAdap.DeleteCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //변경된데이타 가져옴
                if (dsSave.GetChanges(DataRowState.Modified) != null)
                {
                    if (dsSave.Tables[dsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[dsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[dsCnt].Rows[i].RowState == DataRowState.Modified)
                            {
                                StringBuilder sbQry = new StringBuilder();
                                // WHERE matches the original REPRE_ITEM_NAME with the row's
                                // current SEQ. SEQ is not in the SET list, so the row is found
                                // only while SEQ keeps its loaded value. Editing REPRE_ITEM_NAME
                                // moves the item to another group under the same SEQ, for example
                                // (X, 3) becomes (Y, 3).
                                sbQry.AppendLine("UPDATE BAS_ITEM ");
                                sbQry.AppendLine("      SET REPRE_ITEM_NAME = @REPRE_ITEM_NAME ");
                                sbQry.AppendLine("      ,ITEM_NAME = @ITEM_NAME ");
                                sbQry.AppendLine("      ,ITEM_CODE = @ITEM_CODE ");
                                sbQry.AppendLine("      ,SPEC = @SPEC ");
                                sbQry.AppendLine("      ,ITEM_WEIGHT = @ITEM_WEIGHT ");
                                sbQry.AppendLine("      ,ITEM_THICK = @ITEM_THICK ");
                                sbQry.AppendLine("      ,ITEM_WIDTH = @ITEM_WIDTH ");
                                sbQry.AppendLine("      ,UNIT_PRICE = @UNIT_PRICE ");
                                sbQry.AppendLine("      ,SYSTEM_USE_YN = @SYSTEM_USE_YN ");
                                // NOW() stores date and time, unlike the DATE() used for
                                // INSERT_DATE on insert.
                                sbQry.AppendLine("      ,UPDATE_DATE = NOW() ");
                                sbQry.AppendLine("WHERE REPRE_ITEM_NAME = @REPRE_ITEM_NAME2 ");
                                sbQry.AppendLine("  AND SEQ = @SEQ ");

                                MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                // The eleven parameters are bound by position: the nine SET values
                                // in SQL order, then REPRE_ITEM_NAME2 and SEQ.
                                oleAdap.UpdateCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                oleAdap.UpdateCommand.Transaction = trans;
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REPRE_ITEM_NAME", dsSave.Tables[dsCnt].Rows[i]["REPRE_ITEM_NAME"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_NAME", dsSave.Tables[dsCnt].Rows[i]["ITEM_NAME"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_CODE", dsSave.Tables[dsCnt].Rows[i]["ITEM_CODE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SPEC", dsSave.Tables[dsCnt].Rows[i]["SPEC"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_WEIGHT", dsSave.Tables[dsCnt].Rows[i]["ITEM_WEIGHT"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_THICK", dsSave.Tables[dsCnt].Rows[i]["ITEM_THICK"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_WIDTH", dsSave.Tables[dsCnt].Rows[i]["ITEM_WIDTH"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@UNIT_PRICE", dsSave.Tables[dsCnt].Rows[i]["UNIT_PRICE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SYSTEM_USE_YN", dsSave.Tables[dsCnt].Rows[i]["SYSTEM_USE_YN"]);

                                // The Original name finds the stored row even when the group name
                                // was edited.
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REPRE_ITEM_NAME2", dsSave.Tables[dsCnt].Rows[i]["REPRE_ITEM_NAME", DataRowVersion.Original]);
                                // The current SEQ is used here, not the Original version.
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[dsCnt].Rows[i]["SEQ"]);
                                
                                iRet += oleAdap.UpdateCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //변경된데이타 가져옴
                if (dsSave.GetChanges(DataRowState.Added) != null)
                {
                    if (dsSave.Tables[dsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[dsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[dsCnt].Rows[i].RowState == DataRowState.Added)
                            {
                                StringBuilder sbQry = new StringBuilder();
                                // Runs inside the same transaction, so rows inserted earlier in
                                // this loop count toward the maximum.
                                sbQry.AppendLine("SELECT MAX(SEQ) FROM BAS_ITEM WHERE REPRE_ITEM_NAME = @REPRE_ITEM_NAME ");

                                // The SELECT reuses the adapter's SelectCommand slot and is
                                // executed directly.
                                oleAdap.SelectCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                oleAdap.SelectCommand.Transaction = trans;
                                oleAdap.SelectCommand.Parameters.AddWithValue("@REPRE_ITEM_NAME", dsSave.Tables[dsCnt].Rows[i]["REPRE_ITEM_NAME"].ToString());
                                double dValue = 0;
                                // For a group with no rows, MAX gives NULL and ExecuteScalar
                                // returns DBNull, whose ToString is empty. TryParse then fails and
                                // dValue stays 0.
                                double.TryParse(oleAdap.SelectCommand.ExecuteScalar().ToString(), out dValue);
                                // A negative stored maximum is raised to 0, so a new SEQ is never
                                // below 1.
                                if (dValue < 0)
                                {
                                    dValue = 0;
                                }
                                // New SEQ is the group maximum plus one. Example: stored SEQs 1, 2
                                // and 5 give 6. Two added rows in that group get 6 and then 7,
                                // because the second query sees the first insert.
                                dValue++;

                                // Written into the DataRow, so the insert parameter and the
                                // caller's row carry the same number. The row stays Added.
                                dsSave.Tables[dsCnt].Rows[i]["SEQ"] = dValue;

                                // ITEM_WEIGHT  : 비중
                                // ITEM_THICK   : 테이프두께
                                // ITEM_WIDTH   : 테이프폭

                                //비중일떄
                                Bas_item_add_formula(dsSave, ref iRet, trans, i, "비중"      , "ITEM_WEIGHT", dsCnt);
                                // Each call passes a Korean label with its column: 비중 with
                                // ITEM_WEIGHT (specific gravity), 테이프두께 with ITEM_THICK (tape
                                // thickness) and 테이프폭 with ITEM_WIDTH (tape width).
                                // Bas_item_add_formula also receives the transaction, the row
                                // index, the table index and iRet by ref. The calls run after SEQ
                                // is assigned and before the BAS_ITEM insert.
                                Bas_item_add_formula(dsSave, ref iRet, trans, i, "테이프두께", "ITEM_THICK" , dsCnt);
                                Bas_item_add_formula(dsSave, ref iRet, trans, i, "테이프폭"  , "ITEM_WIDTH" , dsCnt);

                                // Clearing drops the SELECT text so the same builder can hold the
                                // insert.
                                sbQry.Clear();
                                sbQry.AppendLine("INSERT INTO BAS_ITEM ");
                                // The parameters below follow this column order, with SEQ sixth
                                // and ITEM_WIDTH seventh. INSERT_DATE takes DATE() and no
                                // parameter.
                                sbQry.AppendLine("				(ITEM_NAME, ITEM_CODE, REPRE_ITEM_NAME, ITEM_WEIGHT, ITEM_THICK, SEQ, ITEM_WIDTH, SPEC, UNIT_PRICE, SYSTEM_USE_YN, INSERT_DATE) ");
                                // Append without a line break only puts VALUES on the same line as
                                // the list, which SQL ignores.
                                sbQry.Append("		VALUES ");
                                sbQry.AppendLine("				(@ITEM_NAME, @ITEM_CODE, @REPRE_ITEM_NAME, @ITEM_WEIGHT, @ITEM_THICK, @SEQ, @ITEM_WIDTH, @SPEC, @UNIT_PRICE, @SYSTEM_USE_YN, DATE() ) ");

                                // Records the insert text. The SELECT above is never stored in
                                // Qry.
                                MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                oleAdap.InsertCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                oleAdap.InsertCommand.Transaction = trans;
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_NAME", dsSave.Tables[dsCnt].Rows[i]["ITEM_NAME"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_CODE", dsSave.Tables[dsCnt].Rows[i]["ITEM_CODE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REPRE_ITEM_NAME", dsSave.Tables[dsCnt].Rows[i]["REPRE_ITEM_NAME"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_WEIGHT", dsSave.Tables[dsCnt].Rows[i]["ITEM_WEIGHT"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_THICK", dsSave.Tables[dsCnt].Rows[i]["ITEM_THICK"]);
                                // Reads the SEQ just computed and written to the row.
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[dsCnt].Rows[i]["SEQ"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_WIDTH", dsSave.Tables[dsCnt].Rows[i]["ITEM_WIDTH"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SPEC", dsSave.Tables[dsCnt].Rows[i]["SPEC"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@UNIT_PRICE", dsSave.Tables[dsCnt].Rows[i]["UNIT_PRICE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SYSTEM_USE_YN", dsSave.Tables[dsCnt].Rows[i]["SYSTEM_USE_YN"]);

                                // Adds 1 for each inserted item, on top of whatever
                                // Bas_item_add_formula added.
                                iRet += oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //이벤트 발생시 커밋
                if (iRet > 0)
                {
                    // Accepts only table dsCnt, so the new SEQ values written to Added rows become
                    // their original values.
                    dsSave.Tables[dsCnt].AcceptChanges();
                    trans.Commit();
                    ht.Add("RET", iRet);
                }
                // An empty Hashtable means no statement changed a row.
                return ht;
            }
            catch (Exception ex)
            {
                // Rolls back the item statements along with any statements Bas_item_add_formula
                // ran on this transaction.
                trans.Rollback();
                ht.Add("ERROR", ex.Message);
                return ht;
            }
            finally
            {
                // Closes the connection on every path once the try has been entered.
                oleCon.Close();
            }
        }
    }
}
