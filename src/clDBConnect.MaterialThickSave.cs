/*
 * Saves the pending edits of one table in a DataSet to the BAS_MAT_THICK table inside a single
 * OleDb transaction, and returns a Hashtable that reports the outcome. The work runs in three
 * passes over the same table. Deleted rows go first, and their BAS_ITEM_MAPPING entries are
 * removed with them. Modified rows come next, then added rows, and each pass runs its own
 * parameterised commands through the shared oleAdap and oleCon. New SEQ values are computed from
 * the database inside the transaction and written back into the rows before they are inserted. The
 * table's changes are accepted and the transaction committed only when at least one row was
 * counted.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Collections;

namespace CableBuilder
{
    partial class clDBConnect : InterfaceDBConnect
    {
        #region 재료 밀도 변경
        /// <summary>
        /// 재료를 저장합니다.
        /// </summary>
        /// <param name="dsSave">저장할 데이타셋</param>
        public virtual Hashtable setSave_BAS_MAT_THICK(DataSet dsSave, int iDsCnt, Boolean blUpdateInsert = false)
        {
            // The returned Hashtable holds "RET" with the affected-row count after a commit, or
            // "ERROR" with the exception message after a rollback. When nothing was counted it
            // holds no key at all, so callers must test for each key rather than assume one
            // exists.
            Hashtable hTable = new Hashtable();
            // Running total of the rows reported by every DELETE, UPDATE and INSERT. It also gains
            // one for each modified row matched to an existing record without a write, and it
            // decides whether the transaction is committed.
            int iRet = 0;
            // Open and BeginTransaction sit outside the try. A failure here reaches the caller as
            // an exception instead of an "ERROR" entry, and the finally block that closes the
            // connection does not run for it.
            oleCon.Open();
            // Every command below is bound to this transaction. OleDb requires a command on a
            // connection with a pending local transaction to have its Transaction set, so each
            // command assigns it before executing.
            OleDbTransaction SysTran = oleCon.BeginTransaction();
            try
            {
                #region //DELETE
                // GetChanges looks at the whole DataSet, so this block is entered when any table
                // has deleted rows. The loop then picks out the rows of table iDsCnt by RowState.
                if (dsSave.GetChanges(DataRowState.Deleted) != null)
                {
                    if (dsSave.Tables[iDsCnt].Rows.Count > 0)
                    {
                        // Deleted rows stay in the Rows collection until AcceptChanges is called,
                        // which is why this index loop can still reach them.
                        for (int i = 0; i < dsSave.Tables[iDsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[iDsCnt].Rows[i].RowState == DataRowState.Deleted)
                            {
                                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                                // The mapping rows are removed before the BAS_MAT_THICK row with
                                // the same ID and SEQ. Both deletes share the transaction, so a
                                // failure in either undoes both.
                                sbSql.AppendLine("DELETE FROM BAS_ITEM_MAPPING ");
                                sbSql.AppendLine("WHERE ID = @ID ");
                                sbSql.AppendLine("  AND SEQ = @SEQ ");
                                // Each query's text is stored in MoMain.SqlQryWrite.Qry before it
                                // runs, so after an exception it holds the last statement built.
                                MoMain.SqlQryWrite.Qry = sbSql.ToString(); ;
                                oleAdap.DeleteCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                // A deleted row only exposes its Original version, and reading the
                                // default Current version of a deleted row throws. Both keys are
                                // therefore read with DataRowVersion.Original.
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[iDsCnt].Rows[i]["SEQ", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Transaction = SysTran;

                                // Both delete counts are added, so one deleted row that also has a
                                // mapping entry contributes 2 to iRet.
                                iRet += oleAdap.DeleteCommand.ExecuteNonQuery();

                                sbSql = new System.Text.StringBuilder();
                                sbSql.AppendLine("DELETE FROM BAS_MAT_THICK ");
                                sbSql.AppendLine("WHERE ID = @ID ");
                                sbSql.AppendLine("  AND SEQ = @SEQ ");
                                MoMain.SqlQryWrite.Qry = sbSql.ToString(); ;
                                oleAdap.DeleteCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[iDsCnt].Rows[i]["SEQ", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Transaction = SysTran;

                                iRet += oleAdap.DeleteCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                #endregion

                #region //UPDATE
                // As with deletes, the check covers the whole DataSet, and the loop selects only
                // the Modified rows of table iDsCnt.
                if (dsSave.GetChanges(DataRowState.Modified) != null)
                {
                    if (dsSave.Tables[iDsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[iDsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[iDsCnt].Rows[i].RowState == DataRowState.Modified)
                            {
                                // Without blUpdateInsert the row is updated in place by its
                                // original ID and SEQ. With it, the row is matched against stored
                                // records and is either linked to one or inserted as new.
                                if (!blUpdateInsert)
                                {
                                    System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                                    // ID is set back to its own original value, so this statement
                                    // never changes a row's key. SEQ is not in the SET list at
                                    // all.
                                    sbSql.AppendLine("UPDATE BAS_MAT_THICK ");
                                    sbSql.AppendLine("  SET id = @id2");
                                    sbSql.AppendLine("     ,CABLE_KIND = @CABLE_KIND ");
                                    sbSql.AppendLine("      ,_SYSTEM = @_SYSTEM ");
                                    sbSql.AppendLine("      ,THICK = @THICK ");
                                    sbSql.AppendLine("      ,DENSITY = @DENSITY ");
                                    sbSql.AppendLine("      ,WIDTH = @WIDTH ");
                                    sbSql.AppendLine("      ,UNIT_PRICE = @UNIT_PRICE ");
                                    // UPDATE_DATE is stamped by the database's DATE() function
                                    // rather than from a parameter.
                                    sbSql.AppendLine("      ,UPDATE_DATE             = DATE() ");
                                    sbSql.AppendLine("WHERE ID = @ID ");
                                    sbSql.AppendLine("      AND SEQ = @SEQ ");
                                    MoMain.SqlQryWrite.Qry = sbSql.ToString(); ;
                                    oleAdap.UpdateCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                    // OleDb binds parameters by position, not by name. These
                                    // AddWithValue calls must stay in the same order as the
                                    // placeholders in the SQL: id2, CABLE_KIND, _SYSTEM, THICK,
                                    // DENSITY, WIDTH, UNIT_PRICE, ID, SEQ. For the same reason,
                                    // names that differ only in case, such as @ID2 and @id2, do
                                    // not matter.
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@ID2", dsSave.Tables[iDsCnt].Rows[i]["ID", System.Data.DataRowVersion.Original]);
                                    // When the table has no CABLE_KIND column, the value comes
                                    // from the first entry of MoMain.ZCable, which must then hold
                                    // at least one element.
                                    if (dsSave.Tables[iDsCnt].Columns.Contains("CABLE_KIND"))
                                    {
                                        oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_KIND", dsSave.Tables[iDsCnt].Rows[i]["CABLE_KIND"]);
                                    }
                                    else
                                    {
                                        oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_KIND", MoMain.ZCable[0].Cable_Code);
                                    }
                                    // The table's SYSTEM column feeds the _SYSTEM field. Without
                                    // that column, the BaseSpec of the first MoMain.ZCable entry
                                    // is used as is, even if it is empty.
                                    if (dsSave.Tables[iDsCnt].Columns.Contains("SYSTEM"))
                                    {
                                        oleAdap.UpdateCommand.Parameters.AddWithValue("@_SYSTEM", dsSave.Tables[iDsCnt].Rows[i]["SYSTEM"]);
                                    }
                                    else
                                    {
                                        oleAdap.UpdateCommand.Parameters.AddWithValue("@_SYSTEM", MoMain.ZCable[0].BaseSpec);
                                    }
                                    // These four values come from the row's Current version, so
                                    // the user's edits are what get written.
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@THICK", dsSave.Tables[iDsCnt].Rows[i]["THICK"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@DENSITY", dsSave.Tables[iDsCnt].Rows[i]["DENSITY"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@WIDTH", dsSave.Tables[iDsCnt].Rows[i]["WIDTH"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@UNIT_PRICE", dsSave.Tables[iDsCnt].Rows[i]["UNIT_PRICE"]);
                                    // The WHERE keys use the Original version, so the stored
                                    // record is found even if ID or SEQ was edited in the
                                    // DataTable.
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID", System.Data.DataRowVersion.Original]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[iDsCnt].Rows[i]["SEQ", System.Data.DataRowVersion.Original]);
                                    oleAdap.UpdateCommand.Transaction = SysTran;

                                    iRet += oleAdap.UpdateCommand.ExecuteNonQuery();
                                }
                                else
                                {
                                    System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                                    // The lookup always filters on ID and adds each other filter
                                    // only under its own condition. Each parameter below is added
                                    // under the very same condition, so the positional count
                                    // matches the placeholders.
                                    sbSql.AppendLine("SELECT SEQ FROM BAS_MAT_THICK ");
                                    sbSql.AppendLine("WHERE ID = @ID ");
                                    // The THICK filter is included when the original ID is
                                    // non-empty, and the DENSITY filter when THICK is non-empty.
                                    // For example, a row with an ID, a THICK and an empty WIDTH is
                                    // looked up by ID, THICK and DENSITY only.
                                    if (!string.IsNullOrEmpty(dsSave.Tables[iDsCnt].Rows[i]["ID", System.Data.DataRowVersion.Original].ToString()))
                                    {
                                        sbSql.AppendLine("      AND THICK = @THICK ");
                                    }

                                    if (!string.IsNullOrEmpty(dsSave.Tables[iDsCnt].Rows[i]["THICK"].ToString()))
                                    {
                                        sbSql.AppendLine("      AND DENSITY = @DENSITY ");
                                    }
                                    // A DBNull WIDTH turns into an empty string through ToString,
                                    // so a null width drops the WIDTH filter rather than searching
                                    // for NULL.
                                    if (!string.IsNullOrEmpty(dsSave.Tables[iDsCnt].Rows[i]["WIDTH"].ToString()))
                                    {
                                        sbSql.AppendLine("      AND WIDTH = @WIDTH ");
                                    }
                                    MoMain.SqlQryWrite.Qry = sbSql.ToString();
                                    oleAdap.SelectCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                    oleAdap.SelectCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID", System.Data.DataRowVersion.Original]);
                                    if (!string.IsNullOrEmpty(dsSave.Tables[iDsCnt].Rows[i]["ID", System.Data.DataRowVersion.Original].ToString()))
                                    {
                                        oleAdap.SelectCommand.Parameters.AddWithValue("@THICK", dsSave.Tables[iDsCnt].Rows[i]["THICK"]);
                                    }
                                    if (!string.IsNullOrEmpty(dsSave.Tables[iDsCnt].Rows[i]["THICK"].ToString()))
                                    {
                                        oleAdap.SelectCommand.Parameters.AddWithValue("@DENSITY", dsSave.Tables[iDsCnt].Rows[i]["DENSITY"]);
                                    }
                                    if (!string.IsNullOrEmpty(dsSave.Tables[iDsCnt].Rows[i]["WIDTH"].ToString()))
                                    {
                                        oleAdap.SelectCommand.Parameters.AddWithValue("@WIDTH", dsSave.Tables[iDsCnt].Rows[i]["WIDTH"]);
                                    }
                                    oleAdap.SelectCommand.Transaction = SysTran;
                                    // ExecuteScalar returns the first column of the first row, or
                                    // null when no record matches. If several records match, only
                                    // the first SEQ returned is used.
                                    object OBJ_iCableSil = oleAdap.SelectCommand.ExecuteScalar();

                                    /*
                                     update 신규 추가환   insert로 변경합니다. 
                                     */
                                    if (OBJ_iCableSil == null || OBJ_iCableSil.ToString() == "")
                                    {
                                        // When no record matches (null, or a DBNull that prints as
                                        // an empty string), the modified row becomes a new record
                                        // under its original ID.
                                        sbSql = new System.Text.StringBuilder();
                                        // MAX(SEQ) + 1 yields NULL when the ID has no records yet.
                                        // That DBNull prints as "", TryParse leaves 0, and the
                                        // check below turns it into 1. With stored SEQs 1, 2 and 3
                                        // the query yields 4.
                                        sbSql.AppendLine("SELECT MAX(SEQ) + 1 FROM BAS_MAT_THICK ");
                                        sbSql.AppendLine("WHERE ID = @ID ");
                                        MoMain.SqlQryWrite.Qry = sbSql.ToString();
                                        oleAdap.SelectCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                        oleAdap.SelectCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID", System.Data.DataRowVersion.Original]);
                                        oleAdap.SelectCommand.Transaction = SysTran;
                                        OBJ_iCableSil = new object();
                                        OBJ_iCableSil = oleAdap.SelectCommand.ExecuteScalar();
                                        int iCableSil = 0;
                                        int.TryParse(OBJ_iCableSil.ToString(), out iCableSil);

                                        // 신규 SEQ 
                                        if (iCableSil == 0) { iCableSil++; }

                                        // The new SEQ is written into the DataRow before the
                                        // insert, so the @SEQ parameter below and the row kept
                                        // after AcceptChanges agree with the database.
                                        dsSave.Tables[iDsCnt].Rows[i]["SEQ"] = iCableSil;

                                        sbSql = new System.Text.StringBuilder();
                                        sbSql.AppendLine("INSERT INTO BAS_MAT_THICK ");
                                        sbSql.AppendLine("(");
                                        sbSql.AppendLine("  ID");
                                        sbSql.AppendLine("  ,SEQ");
                                        sbSql.AppendLine("  ,CABLE_KIND ");
                                        sbSql.AppendLine("  ,_SYSTEM ");
                                        sbSql.AppendLine("  ,THICK ");
                                        sbSql.AppendLine("  ,DENSITY ");
                                        sbSql.AppendLine("  ,WIDTH ");
                                        sbSql.AppendLine("  ,UNIT_PRICE ");
                                        sbSql.AppendLine(") ");
                                        sbSql.AppendLine("VALUES");
                                        sbSql.AppendLine("(");
                                        sbSql.AppendLine("  @ID");
                                        sbSql.AppendLine("  ,@SEQ");
                                        sbSql.AppendLine("  ,@CABLE_KIND ");
                                        sbSql.AppendLine("  ,@_SYSTEM ");
                                        sbSql.AppendLine("  ,@THICK ");
                                        sbSql.AppendLine("  ,@DENSITY ");
                                        sbSql.AppendLine("  ,@WIDTH ");
                                        sbSql.AppendLine("  ,@UNIT_PRICE ");
                                        sbSql.AppendLine(") ");
                                        MoMain.SqlQryWrite.Qry = sbSql.ToString(); ;
                                        oleAdap.InsertCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                        // The insert reads the Current ID, while the SEQ lookup
                                        // above used the Original ID. The two coincide unless the
                                        // user edited ID.
                                        oleAdap.InsertCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID"]);
                                        oleAdap.InsertCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[iDsCnt].Rows[i]["SEQ"]);
                                        // The fallbacks for CABLE_KIND and _SYSTEM mirror the
                                        // in-place update above.
                                        if (dsSave.Tables[iDsCnt].Columns.Contains("CABLE_KIND"))
                                        {
                                            oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_KIND", dsSave.Tables[iDsCnt].Rows[i]["CABLE_KIND"]);
                                        }
                                        else
                                        {
                                            oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_KIND", MoMain.ZCable[0].Cable_Code);
                                        }
                                        if (dsSave.Tables[iDsCnt].Columns.Contains("SYSTEM"))
                                        {
                                            oleAdap.InsertCommand.Parameters.AddWithValue("@_SYSTEM", dsSave.Tables[iDsCnt].Rows[i]["SYSTEM"]);
                                        }
                                        else
                                        {
                                            oleAdap.InsertCommand.Parameters.AddWithValue("@_SYSTEM", MoMain.ZCable[0].BaseSpec);
                                        }
                                        oleAdap.InsertCommand.Parameters.AddWithValue("@THICK", dsSave.Tables[iDsCnt].Rows[i]["THICK"]);
                                        oleAdap.InsertCommand.Parameters.AddWithValue("@DENSITY", dsSave.Tables[iDsCnt].Rows[i]["DENSITY"]);
                                        oleAdap.InsertCommand.Parameters.AddWithValue("@WIDTH", dsSave.Tables[iDsCnt].Rows[i]["WIDTH"]);
                                        oleAdap.InsertCommand.Parameters.AddWithValue("@UNIT_PRICE", dsSave.Tables[iDsCnt].Rows[i]["UNIT_PRICE"]);
                                        oleAdap.InsertCommand.Transaction = SysTran;

                                        // The new record counts toward iRet. The stored record
                                        // identified by the row's original keys is left untouched.
                                        iRet += oleAdap.InsertCommand.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // The matched record is looked up among the in-memory rows
                                        // by original ID and by the SEQ the database returned,
                                        // with both values quoted inside the filter string.
                                        // DataTable.Select searches Current values and skips
                                        // deleted rows by default.
                                        DataRow[] drPrice = dsSave.Tables[iDsCnt].Select("ID = '" + dsSave.Tables[iDsCnt].Rows[i]["ID", System.Data.DataRowVersion.Original]?.ToString() +
                                                                                         "' AND SEQ = '" + OBJ_iCableSil.ToString() + "'");
                                        // When an in-memory row matches, its SEQ and values are
                                        // copied onto the modified row and one is added to iRet
                                        // without any database write. When none matches, the row
                                        // adds nothing to iRet.
                                        if (drPrice.Length >= 1)
                                        {
                                            dsSave.Tables[iDsCnt].Rows[i]["SEQ"] = drPrice[0]["SEQ"];
                                            dsSave.Tables[iDsCnt].Rows[i]["THICK"] = drPrice[0]["THICK"];
                                            dsSave.Tables[iDsCnt].Rows[i]["DENSITY"] = drPrice[0]["DENSITY"];
                                            dsSave.Tables[iDsCnt].Rows[i]["WIDTH"] = drPrice[0]["WIDTH"];
                                            dsSave.Tables[iDsCnt].Rows[i]["UNIT_PRICE"] = drPrice[0]["UNIT_PRICE"];
                                            iRet++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                #region //INSERT
                // Inserts run last, after deletes and updates in the same transaction, so their
                // MAX(SEQ) lookups see those changes.
                if (dsSave.GetChanges(DataRowState.Added) != null)
                {
                    if (dsSave.Tables[iDsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[iDsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[iDsCnt].Rows[i].RowState == DataRowState.Added)
                            {
                                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                                // Fetches the highest stored SEQ for the row's Current ID. With no
                                // records for that ID it returns DBNull, which TryParse turns into
                                // 0, so the first SEQ is 1.
                                sbSql.AppendLine("SELECT MAX(SEQ)FROM BAS_MAT_THICK ");
                                sbSql.AppendLine("WHERE ID = @ID ");
                                MoMain.SqlQryWrite.Qry = sbSql.ToString(); ;
                                oleAdap.SelectCommand = new OleDbCommand(sbSql.ToString(), oleCon);
                                oleAdap.SelectCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID"]);
                                oleAdap.SelectCommand.Transaction = SysTran;
                                object OBJ_iCableSil = new object();
                                OBJ_iCableSil = oleAdap.SelectCommand.ExecuteScalar();
                                int iCableSil = 0;
                                int.TryParse(OBJ_iCableSil.ToString(), out iCableSil);
                                // For example, stored SEQs up to 5 give SEQ 6. Each insert runs in
                                // the same transaction before the next lookup, so two added rows
                                // with the same ID get 6 and 7 in turn.
                                iCableSil++;
                                dsSave.Tables[iDsCnt].Rows[i]["SEQ"] = iCableSil;

                                sbSql = new System.Text.StringBuilder();
                                sbSql.AppendLine("INSERT INTO BAS_MAT_THICK ");
                                sbSql.AppendLine("(");
                                sbSql.AppendLine("  ID");
                                sbSql.AppendLine("  ,SEQ");
                                sbSql.AppendLine("  ,CABLE_KIND ");
                                sbSql.AppendLine("  ,_SYSTEM ");
                                sbSql.AppendLine("  ,THICK ");
                                sbSql.AppendLine("  ,DENSITY ");
                                sbSql.AppendLine("  ,WIDTH ");
                                sbSql.AppendLine("  ,UNIT_PRICE ");
                                sbSql.AppendLine(") ");
                                sbSql.AppendLine("VALUES");
                                sbSql.AppendLine("(");
                                sbSql.AppendLine("  @ID");
                                sbSql.AppendLine("  ,@SEQ");
                                sbSql.AppendLine("  ,@CABLE_KIND ");
                                sbSql.AppendLine("  ,@_SYSTEM ");
                                sbSql.AppendLine("  ,@THICK ");
                                sbSql.AppendLine("  ,@DENSITY ");
                                sbSql.AppendLine("  ,@WIDTH ");
                                sbSql.AppendLine("  ,@UNIT_PRICE ");
                                sbSql.AppendLine(") ");
                                MoMain.SqlQryWrite.Qry = sbSql.ToString(); ;
                                oleAdap.InsertCommand = new OleDbCommand(sbSql.ToString(), oleCon);

                                oleAdap.InsertCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[iDsCnt].Rows[i]["SEQ"]);
                                // The column fallbacks match the update path, except that an empty
                                // BaseSpec here is replaced by "IEC" for _SYSTEM.
                                if (dsSave.Tables[iDsCnt].Columns.Contains("CABLE_KIND"))
                                {
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_KIND", dsSave.Tables[iDsCnt].Rows[i]["CABLE_KIND"]);
                                }
                                else
                                {
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_KIND", MoMain.ZCable[0].Cable_Code);
                                }
                                if (dsSave.Tables[iDsCnt].Columns.Contains("SYSTEM"))
                                {
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@_SYSTEM", dsSave.Tables[iDsCnt].Rows[i]["SYSTEM"]);
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(MoMain.ZCable[0].BaseSpec))
                                    {
                                        oleAdap.InsertCommand.Parameters.AddWithValue("@_SYSTEM", "IEC");
                                    }
                                    else
                                    {
                                        oleAdap.InsertCommand.Parameters.AddWithValue("@_SYSTEM", MoMain.ZCable[0].BaseSpec);
                                    }
                                }
                                oleAdap.InsertCommand.Parameters.AddWithValue("@THICK", dsSave.Tables[iDsCnt].Rows[i]["THICK"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@DENSITY", dsSave.Tables[iDsCnt].Rows[i]["DENSITY"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@WIDTH", dsSave.Tables[iDsCnt].Rows[i]["WIDTH"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@UNIT_PRICE", dsSave.Tables[iDsCnt].Rows[i]["UNIT_PRICE"]);
                                oleAdap.InsertCommand.Transaction = SysTran;

                                // Each insert counts toward iRet.
                                iRet += oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                #endregion

                // With no affected rows, the transaction is neither committed nor rolled back
                // here, no "RET" key is added, and the DataTable keeps its pending changes.
                if (iRet > 0)
                {
                    // AcceptChanges on table iDsCnt removes its deleted rows and marks the others
                    // Unchanged, keeping the SEQ values written above. Other tables in the DataSet
                    // are not touched.
                    dsSave.Tables[iDsCnt].AcceptChanges();
                    SysTran.Commit();
                    hTable.Add("RET", iRet);
                }
                return hTable;
            }
            catch (Exception e)
            {
                // Rollback discards every statement run so far. Values already written into the
                // DataRows, such as new SEQ numbers or copied fields, are not reverted by it.
                SysTran.Rollback();
                hTable.Add("ERROR", e.Message);
                return hTable;
            }
            finally
            {
                // The connection is closed on every path through the try, whether the transaction
                // was committed, rolled back, or the method returned without a commit.
                oleCon.Close();
            }
        }
        #endregion
    }
}
