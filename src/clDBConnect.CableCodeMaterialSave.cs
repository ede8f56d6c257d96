/*
 * Saves the pending edits in a DataSet to an OLE DB database. One method writes cable-code rows
 * from the first two tables to PRD_DESIGN_CABLECODE; the other writes material rows from a chosen
 * table to BAS_MAT_MT, and its deletes also clear BAS_MAT_THICK. Both open oleCon, start a
 * transaction, then walk the rows by RowState in the order deleted, modified, added, running one
 * parameterized statement per row through oleAdap and summing the affected-row counts. A positive
 * sum makes them accept the DataSet changes, commit and return a Hashtable holding "RET"; an
 * exception rolls back and returns "ERROR" with its message. oleCon must be closed when either
 * method is called, because each one opens it and closes it again in finally.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

namespace CableBuilder
{
    partial class clDBConnect : InterfaceDBConnect
    {
        /// <summary>
        /// Returns a Hashtable holding "RET" (total rows affected) after a commit, "ERROR" (the
        /// exception message) after a rollback, or no entries when no statement affected a row.
        /// Tables 0 and 1 of dsSave both feed PRD_DESIGN_CABLECODE, and their rows are keyed by
        /// MASTER_CODE plus CABLE_CODE.
        /// </summary>
        public virtual Hashtable setSave_PRD_DESIGN_CABLECODE(DataSet dsSave)
        {
            Hashtable hshRet = new Hashtable();
            // Running total of the ExecuteNonQuery results across all statements; it decides
            // whether the work is committed.
            int iReturn = 0;

            // Open and BeginTransaction sit outside the try, so a failure here reaches the caller
            // as an exception rather than an "ERROR" entry, and no rollback is attempted.
            oleCon.Open();
            OleDbTransaction tran = oleCon.BeginTransaction();

            try
            {
                StringBuilder sbSql;

                // Only tables 0 and 1 are read, so dsSave needs at least two tables; otherwise the
                // index throws and the error is reported as "ERROR". Table 0 is fully handled
                // (deletes, updates, inserts) before table 1 starts.
                for (int iCnt = 0; iCnt < 2; iCnt++)
                {
                    // GetChanges looks at the whole DataSet, not at table iCnt, so this test only
                    // skips the loop when no table has deleted rows. The RowState test on each row
                    // does the real filtering.
                    if (dsSave.GetChanges(DataRowState.Deleted) != null)
                    {
                        if (dsSave.Tables[iCnt].Rows.Count > 0)
                        {
                            // Rows still lists deleted rows until AcceptChanges is called, which
                            // is why scanning it finds them.
                            for (int iRow = 0; iRow < dsSave.Tables[iCnt].Rows.Count; iRow++)
                            {
                                if (dsSave.Tables[iCnt].Rows[iRow].RowState == DataRowState.Deleted)
                                {
                                    sbSql = new StringBuilder();
                                    sbSql.AppendLine("DELETE FROM PRD_DESIGN_CABLECODE ");
                                    sbSql.AppendLine("WHERE MASTER_CODE = @MASTER_CODE ");
                                    sbSql.AppendLine("      AND CABLE_CODE = @CABLE_CODE ");

                                    // The statement text is stored before it runs, so after a
                                    // failure MoMain.SqlQryWrite.Qry holds the statement that was
                                    // executing.
                                    MoMain.SqlQryWrite.Qry = sbSql.ToString();

                                    oleAdap.DeleteCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                    // A deleted row only exposes its Original version, and reading
                                    // its default version throws, so both key values are read from
                                    // Original.
                                    oleAdap.DeleteCommand.Parameters.AddWithValue("@MASTER_CODE", dsSave.Tables[iCnt].Rows[iRow]["MASTER_CODE", DataRowVersion.Original]);
                                    oleAdap.DeleteCommand.Parameters.AddWithValue("@CABLE_CODE", dsSave.Tables[iCnt].Rows[iRow]["CABLE_CODE", DataRowVersion.Original]);
                                    oleAdap.DeleteCommand.Transaction = tran;
                                    // The delete runs inside tran, so a later failure undoes it
                                    // too. ExecuteNonQuery returns 0 when no stored row matches
                                    // the key, which adds nothing to the total.
                                    iReturn += oleAdap.DeleteCommand.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    if (dsSave.GetChanges(DataRowState.Modified) != null)
                    {
                        if (dsSave.Tables[iCnt].Rows.Count > 0)
                        {
                            for (int iRow = 0; iRow < dsSave.Tables[iCnt].Rows.Count; iRow++)
                            {
                                if (dsSave.Tables[iCnt].Rows[iRow].RowState == DataRowState.Modified)
                                {
                                    sbSql = new StringBuilder();
                                    sbSql.AppendLine("UPDATE PRD_DESIGN_CABLECODE ");
                                    sbSql.AppendLine("  SET ");
                                    // The key columns are rewritten from the row's current values
                                    // while the WHERE clause matches the original ones. An edit
                                    // that changes MASTER_CODE or CABLE_CODE therefore rekeys the
                                    // stored record instead of missing it.
                                    sbSql.AppendLine("      MASTER_CODE           = @MASTER_CODE2 ");
                                    sbSql.AppendLine("      ,CABLE_CODE                = @CABLE_CODE2 ");
                                    sbSql.AppendLine("      ,CABLE_NAME\t    \t\t = @CABLE_NAME ");
                                    sbSql.AppendLine("      ,SPEC\t    \t\t = @SPEC ");
                                    sbSql.AppendLine("      ,SQMM\t    \t\t = @SQMM ");
                                    sbSql.AppendLine("      ,ITEM_ACCOUNT\t    \t\t = @ITEM_ACCOUNT ");
                                    sbSql.AppendLine("      ,COLOR\t    \t\t = @COLOR ");
                                    sbSql.AppendLine("      ,COVER_TYPE\t    \t\t = @COVER_TYPE ");
                                    sbSql.AppendLine("      ,CORE\t\t\t = @CORE ");
                                    sbSql.AppendLine("      ,CHOICE\t\t\t = @CHOICE ");
                                    sbSql.AppendLine("      ,SAVED\t\t\t = @SAVED ");
                                    // UPDATE_DATE is set by the database's DATE() function, not
                                    // from a row value.
                                    sbSql.AppendLine("      ,UPDATE_DATE             = DATE() ");
                                    sbSql.AppendLine("WHERE MASTER_CODE = @MASTER_CODE ");
                                    sbSql.AppendLine("      AND CABLE_CODE = @CABLE_CODE ");

                                    MoMain.SqlQryWrite.Qry = sbSql.ToString();

                                    oleAdap.UpdateCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                    // OLE DB binds parameters by position, not by name, so the
                                    // AddWithValue calls must follow the order in which
                                    // placeholders appear in the SQL: the eleven SET values first,
                                    // then the two WHERE keys.
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@MASTER_CODE2", dsSave.Tables[iCnt].Rows[iRow]["MASTER_CODE"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_CODE2", dsSave.Tables[iCnt].Rows[iRow]["CABLE_CODE"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_NAME", dsSave.Tables[iCnt].Rows[iRow]["CABLE_NAME"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@SPEC", dsSave.Tables[iCnt].Rows[iRow]["SPEC"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@SQMM", dsSave.Tables[iCnt].Rows[iRow]["SQMM"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_ACCOUNT", dsSave.Tables[iCnt].Rows[iRow]["ITEM_ACCOUNT"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@COLOR", dsSave.Tables[iCnt].Rows[iRow]["COLOR"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@COVER_TYPE", dsSave.Tables[iCnt].Rows[iRow]["COVER_TYPE"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@CORE", dsSave.Tables[iCnt].Rows[iRow]["CORE"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@CHOICE", dsSave.Tables[iCnt].Rows[iRow]["CHOICE"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@SAVED", dsSave.Tables[iCnt].Rows[iRow]["SAVED"]);
                                    // The two WHERE keys come from the Original version, so they
                                    // find the stored record even after the key was edited. For
                                    // example, changing CABLE_CODE from A1 to A2 updates the
                                    // record WHERE CABLE_CODE = A1 and sets it to A2.
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@MASTER_CODE", dsSave.Tables[iCnt].Rows[iRow]["MASTER_CODE", DataRowVersion.Original]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_CODE", dsSave.Tables[iCnt].Rows[iRow]["CABLE_CODE", DataRowVersion.Original]);
                                    oleAdap.UpdateCommand.Transaction = tran;
                                    iReturn += oleAdap.UpdateCommand.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    // Inserts run last for each table, after that table's deletes, so a row
                    // deleted and re-added with the same key in one table is removed before it is
                    // inserted again.
                    if (dsSave.GetChanges(DataRowState.Added) != null)
                    {
                        if (dsSave.Tables[iCnt].Rows.Count > 0)
                        {
                            for (int iRow = 0; iRow < dsSave.Tables[iCnt].Rows.Count; iRow++)
                            {
                                if (dsSave.Tables[iCnt].Rows[iRow].RowState == DataRowState.Added)
                                {
                                    sbSql = new StringBuilder();
                                    sbSql.AppendLine("INSERT INTO PRD_DESIGN_CABLECODE ");
                                    sbSql.AppendLine("(");
                                    sbSql.AppendLine("      MASTER_CODE\t\t");
                                    sbSql.AppendLine("      ,CABLE_CODE\t\t");
                                    sbSql.AppendLine("      ,CABLE_NAME\t\t");
                                    sbSql.AppendLine("      ,SPEC\t\t\t");
                                    sbSql.AppendLine("      ,SQMM\t\t\t");
                                    sbSql.AppendLine("      ,ITEM_ACCOUNT\t");
                                    sbSql.AppendLine("      ,COLOR\t\t\t");
                                    sbSql.AppendLine("      ,COVER_TYPE\t\t");
                                    sbSql.AppendLine("      ,CORE\t\t\t");
                                    sbSql.AppendLine("      ,CHOICE\t\t\t");
                                    sbSql.AppendLine("      ,SAVED\t\t\t");
                                    sbSql.AppendLine(") ");
                                    sbSql.AppendLine("VALUES");
                                    sbSql.AppendLine("(");
                                    sbSql.AppendLine("      @MASTER_CODE\t\t");
                                    sbSql.AppendLine("      ,@CABLE_CODE\t\t");
                                    sbSql.AppendLine("      ,@CABLE_NAME\t\t");
                                    sbSql.AppendLine("      ,@SPEC\t\t\t");
                                    sbSql.AppendLine("      ,@SQMM\t\t\t");
                                    sbSql.AppendLine("      ,@ITEM_ACCOUNT\t");
                                    sbSql.AppendLine("      ,@COLOR\t\t\t");
                                    sbSql.AppendLine("      ,@COVER_TYPE\t\t");
                                    sbSql.AppendLine("      ,@CORE\t\t\t");
                                    sbSql.AppendLine("      ,@CHOICE\t\t\t");
                                    sbSql.AppendLine("      ,@SAVED\t\t\t");
                                    sbSql.AppendLine(") ");

                                    MoMain.SqlQryWrite.Qry = sbSql.ToString();

                                    oleAdap.InsertCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                    // Values come from each row's current version, in the same
                                    // order as the VALUES list. No date column is written here,
                                    // unlike UPDATE_DATE in the update.
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@MASTER_CODE", dsSave.Tables[iCnt].Rows[iRow]["MASTER_CODE"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_CODE", dsSave.Tables[iCnt].Rows[iRow]["CABLE_CODE"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_NAME", dsSave.Tables[iCnt].Rows[iRow]["CABLE_NAME"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@SPEC", dsSave.Tables[iCnt].Rows[iRow]["SPEC"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@SQMM", dsSave.Tables[iCnt].Rows[iRow]["SQMM"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_ACCOUNT", dsSave.Tables[iCnt].Rows[iRow]["ITEM_ACCOUNT"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@COLOR", dsSave.Tables[iCnt].Rows[iRow]["COLOR"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@COVER_TYPE", dsSave.Tables[iCnt].Rows[iRow]["COVER_TYPE"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@CORE", dsSave.Tables[iCnt].Rows[iRow]["CORE"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@CHOICE", dsSave.Tables[iCnt].Rows[iRow]["CHOICE"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@SAVED", dsSave.Tables[iCnt].Rows[iRow]["SAVED"]);
                                    oleAdap.InsertCommand.Transaction = tran;
                                    iReturn += oleAdap.InsertCommand.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }

                // With a total of 0 nothing is committed and the Hashtable comes back empty, so
                // the caller sees neither "RET" nor "ERROR". For example, one deleted row in table
                // 0 and two modified rows in table 1, each matching one record, give 3; the work
                // is committed with RET = 3.
                if (iReturn > 0)
                {
                    // AcceptChanges clears the row states of both tables: deleted rows are removed
                    // and the others become Unchanged, so a repeated call would find nothing to
                    // write. It runs before Commit.
                    dsSave.Tables[0].AcceptChanges();
                    dsSave.Tables[1].AcceptChanges();
                    tran.Commit();

                    hshRet.Add("RET", iReturn);
                }

                return hshRet;
            }
            catch (Exception ex)
            {
                // Rollback undoes every statement already run in this call. When a statement
                // throws, AcceptChanges has not been reached, so the DataSet keeps its pending
                // changes.
                tran.Rollback();
                hshRet.Add("ERROR", ex.Message);
                return hshRet;
            }
            finally
            {
                // The finally closes the connection on every path through the try, including the
                // return with an empty result.
                oleCon.Close();
            }
        }

        /// <summary>
        /// Applies the same save pattern to a single table, chosen by iDsCnt, written to
        /// BAS_MAT_MT. Results follow the same "RET"/"ERROR"/empty convention. New rows get IDs
        /// from the database's current maximum. When dsSave has three tables and iDsCnt is 2,
        /// matching rows in table 1 receive the new ID as well.
        /// </summary>
        public virtual Hashtable setSave_BAS_MAT_MT(DataSet dsSave, int iDsCnt)
        {
            Hashtable hshRet = new Hashtable();
            int iReturn = 0;

            oleCon.Open();
            OleDbTransaction tran = oleCon.BeginTransaction();

            try
            {
                StringBuilder sbSql;

                // As above, GetChanges covers every table in dsSave, so changes in another table
                // still enter this branch. The RowState check picks out the rows of table iDsCnt.
                if (dsSave.GetChanges(DataRowState.Deleted) != null)
                {
                    if (dsSave.Tables[iDsCnt].Rows.Count > 0)
                    {
                        for (int iRow = 0; iRow < dsSave.Tables[iDsCnt].Rows.Count; iRow++)
                        {
                            if (dsSave.Tables[iDsCnt].Rows[iRow].RowState == DataRowState.Deleted)
                            {
                                sbSql = new StringBuilder();
                                sbSql.AppendLine("DELETE FROM BAS_MAT_MT ");
                                sbSql.AppendLine("WHERE ID = @ID ");

                                MoMain.SqlQryWrite.Qry = sbSql.ToString();

                                oleAdap.DeleteCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[iRow]["ID", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Transaction = tran;
                                iReturn += oleAdap.DeleteCommand.ExecuteNonQuery();

                                // Deleting a material also deletes the BAS_MAT_THICK rows with the
                                // same ID in the same transaction, and both counts go into the
                                // total. One deleted material with three thickness rows therefore
                                // adds 4.
                                sbSql = new StringBuilder();
                                sbSql.AppendLine("DELETE FROM BAS_MAT_THICK ");
                                sbSql.AppendLine("WHERE ID = @ID ");

                                MoMain.SqlQryWrite.Qry = sbSql.ToString();

                                oleAdap.DeleteCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[iRow]["ID", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Transaction = tran;
                                iReturn += oleAdap.DeleteCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                if (dsSave.GetChanges(DataRowState.Modified) != null)
                {
                    if (dsSave.Tables[iDsCnt].Rows.Count > 0)
                    {
                        for (int iRow = 0; iRow < dsSave.Tables[iDsCnt].Rows.Count; iRow++)
                        {
                            if (dsSave.Tables[iDsCnt].Rows[iRow].RowState == DataRowState.Modified)
                            {
                                sbSql = new StringBuilder();
                                // Only the kind and name columns are updated. ID is the lookup key
                                // and is never changed by this statement, and UPDATE_DATE comes
                                // from DATE().
                                sbSql.AppendLine("UPDATE BAS_MAT_MT ");
                                sbSql.AppendLine("  SET ");
                                sbSql.AppendLine("      MAT_KIND_CODE           = @MAT_KIND_CODE ");
                                sbSql.AppendLine("      ,MAT_KIND                = @MAT_KIND ");
                                sbSql.AppendLine("      ,ITEM_NAME\t    \t\t = @ITEM_NAME ");
                                sbSql.AppendLine("      ,ITEM_NAME_EN\t\t\t = @ITEM_NAME_EN ");
                                sbSql.AppendLine("      ,UPDATE_DATE             = DATE() ");
                                sbSql.AppendLine("  WHERE ID = @ID ");

                                MoMain.SqlQryWrite.Qry = sbSql.ToString();

                                oleAdap.UpdateCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@MAT_KIND_CODE", dsSave.Tables[iDsCnt].Rows[iRow]["MAT_KIND_CODE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@MAT_KIND", dsSave.Tables[iDsCnt].Rows[iRow]["MAT_KIND"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_NAME", dsSave.Tables[iDsCnt].Rows[iRow]["ITEM_NAME"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_NAME_EN", dsSave.Tables[iDsCnt].Rows[iRow]["ITEM_NAME_EN"]);
                                // @ID is added last because it is the last placeholder in the
                                // statement and OLE DB binds by position.
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[iRow]["ID", DataRowVersion.Original]);
                                oleAdap.UpdateCommand.Transaction = tran;
                                iReturn += oleAdap.UpdateCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                if (dsSave.GetChanges(DataRowState.Added) != null)
                {
                    if (dsSave.Tables[iDsCnt].Rows.Count > 0)
                    {
                        for (int iRow = 0; iRow < dsSave.Tables[iDsCnt].Rows.Count; iRow++)
                        {
                            if (dsSave.Tables[iDsCnt].Rows[iRow].RowState == DataRowState.Added)
                            {
                                sbSql = new StringBuilder();
                                // New IDs come from MAX(ID) read inside the same transaction, so
                                // each insert sees the earlier ones. With a stored maximum of 41,
                                // two added rows receive 42 and 43.
                                sbSql.AppendLine("SELECT MAX(ID) FROM BAS_MAT_MT ");

                                MoMain.SqlQryWrite.Qry = sbSql.ToString();

                                oleAdap.SelectCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                oleAdap.SelectCommand.Transaction = tran;
                                object oRet = oleAdap.SelectCommand.ExecuteScalar();
                                int iMaxID = 0;
                                // On an empty table MAX returns DBNull, whose text is empty.
                                // TryParse then fails and leaves iMaxID at 0, so the first ID
                                // becomes 1.
                                int.TryParse(oRet.ToString(), out iMaxID);
                                iMaxID++;

                                // The row's old ID is kept as text so that related rows can still
                                // be found after the ID is overwritten below.
                                string sOldID = dsSave.Tables[iDsCnt].Rows[iRow]["ID"].ToString();
                                // Child rows in table 1 are relinked only for a three-table
                                // DataSet saved at index 2. In any other layout the ID is replaced
                                // on this row alone.
                                if (dsSave.Tables.Count == 3 && iDsCnt == 2)
                                {
                                    // The filter matches table 1 rows whose ID equals the old
                                    // value; for example, old ID -1 and new ID 42 turn every table
                                    // 1 row with ID -1 into 42. These rows change only in memory:
                                    // this method writes nothing for table 1 and does not accept
                                    // its changes, so they stay pending.
                                    DataRow[] drChapRows = dsSave.Tables[1].Select("ID = '" + sOldID + "'");

                                    foreach (DataRow drChapRow in drChapRows)
                                    {
                                        drChapRow["ID"] = iMaxID;
                                    }
                                }
                                // The row is still Added after this assignment, and the INSERT
                                // below reads the new ID from its current value.
                                dsSave.Tables[iDsCnt].Rows[iRow]["ID"] = iMaxID;

                                sbSql = new StringBuilder();
                                sbSql.AppendLine("INSERT INTO BAS_MAT_MT ");
                                sbSql.AppendLine("(");
                                sbSql.AppendLine("  ID, MAT_KIND_CODE, MAT_KIND, ITEM_NAME, ITEM_NAME_EN, INSERT_DATE ");
                                sbSql.AppendLine(") ");
                                sbSql.AppendLine("VALUES");
                                sbSql.AppendLine("(");
                                // INSERT_DATE is filled by DATE() in the database, so the six
                                // listed columns line up with five parameters plus that function.
                                sbSql.AppendLine("  @ID, @MAT_KIND_CODE, @MAT_KIND, @ITEM_NAME, @ITEM_NAME_EN, DATE() ");
                                sbSql.AppendLine(") ");

                                MoMain.SqlQryWrite.Qry = sbSql.ToString();

                                oleAdap.InsertCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[iRow]["ID"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@MAT_KIND_CODE", dsSave.Tables[iDsCnt].Rows[iRow]["MAT_KIND_CODE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@MAT_KIND", dsSave.Tables[iDsCnt].Rows[iRow]["MAT_KIND"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_NAME", dsSave.Tables[iDsCnt].Rows[iRow]["ITEM_NAME"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_NAME_EN", dsSave.Tables[iDsCnt].Rows[iRow]["ITEM_NAME_EN"]);
                                oleAdap.InsertCommand.Transaction = tran;
                                iReturn += oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // On commit, only table iDsCnt has its changes accepted. Other tables, including
                // the table 1 rows relinked above, keep their row states.
                if (iReturn > 0)
                {
                    dsSave.Tables[iDsCnt].AcceptChanges();
                    tran.Commit();

                    hshRet.Add("RET", iReturn);
                }

                return hshRet;
            }
            catch (Exception ex)
            {
                // Rollback removes the inserted rows from the database, but the new IDs already
                // written into the DataSet rows remain there.
                tran.Rollback();
                hshRet.Add("ERROR", ex.Message);
                return hshRet;
            }
            finally
            {
                oleCon.Close();
            }
        }
    }
}
