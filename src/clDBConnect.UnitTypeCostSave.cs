/*
 * Saves the edits made in a DataSet back to the BAS_ITEM, BAS_UNIT_TYPE and STANDARDCOST tables
 * through the class's shared OleDb connection (oleCon) and adapter (oleAdap). Each save method
 * opens the connection, starts one transaction, and walks the rows of a DataTable by RowState,
 * running a hand-built parameterized DELETE, UPDATE or INSERT for each changed row and adding up
 * the affected-row counts. If the total is above zero it accepts the DataSet changes, commits, and
 * reports the count under "RET"; any exception rolls back and reports the message under "ERROR".
 * The connection is closed in finally, so callers get a closed connection back whatever happens.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using System.Linq;

namespace CableBuilder
{
	partial class clDBConnect : InterfaceDBConnect
	{
		
		/// <summary>
		/// Saves unit types from Tables[0] and their items from Tables[1] in one transaction. All
		/// item changes in Tables[1] run first (deletes, then updates, then inserts), and only then
		/// the unit-type changes in Tables[0] in the same order. The returned Hashtable holds "RET"
		/// with the total affected rows, "ERROR" with an exception message, or nothing when no
		/// statement touched a row.
		/// </summary>
		public virtual Hashtable setSave_BAS_UNIT_TYPE( DataSet dsSave)
		
		
		{
			// Result container read by the caller through the "RET" or "ERROR" key; at most one of
			// the two is added per call.
			Hashtable rtHash = new Hashtable();
			// Running total of rows reported by every ExecuteNonQuery, including those made inside
			// Bas_item_add_formula through the ref argument; it decides whether the work is
			// committed.
			int intCnt = 0;
			// Open and BeginTransaction sit before the try, so a failure here reaches the caller
			// as an exception rather than as an "ERROR" entry.
			oleCon.Open(); // 업무시트 Connection을 연다
			OleDbTransaction tr = oleCon.BeginTransaction();
			try {
                StringBuilder sb;

                // GetChanges looks at the whole DataSet and returns null when no row in any table
                // has this state, so this only skips the pass quickly; the loop below still checks
                // each row of Tables[1] on its own.
                if (dsSave.GetChanges(DataRowState.Deleted) != null)
                {

                    if (dsSave.Tables[1].Rows.Count > 0)
                    {
                        // Deleted rows stay in the Rows collection until AcceptChanges is called,
                        // which is why they can be found here by index.
                        for (int i = 0; i < dsSave.Tables[1].Rows.Count; i++)
                        {
                            if (dsSave.Tables[1].Rows[i].RowState == DataRowState.Deleted)
                            {
                                sb = new StringBuilder();
                                sb.AppendLine("DELETE FROM BAS_ITEM ");
                                sb.AppendLine("WHERE REPRE_ITEM_NAME = @REPRE_ITEM_NAME  ");
                                sb.AppendLine("      AND SEQ = @SEQ ");


                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                oleAdap.DeleteCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.DeleteCommand.Transaction = tr;
								// A deleted row's Current version can't be read and throws, so the
								// key values come from the Original version, the values the row
								// was loaded with.
								oleAdap.DeleteCommand.Parameters.AddWithValue("@REPRE_ITEM_NAME", dsSave.Tables[1].Rows[i]["REPRE_ITEM_NAME", System.Data.DataRowVersion.Original]);
								oleAdap.DeleteCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[1].Rows[i]["SEQ", System.Data.DataRowVersion.Original]);
								
								// Adds 0 when no database row matched the key, so a delete of a
								// row already gone raises no error but also adds nothing to the
								// total.
								intCnt = intCnt + oleAdap.DeleteCommand.ExecuteNonQuery();



                            }
                        }
                    }

                }

                // Same whole-DataSet check as above; a modified row in Tables[0] alone is enough
                // to enter this block and loop over Tables[1].
                if (dsSave.GetChanges(DataRowState.Modified) != null)
                {
                    // 수정 Upadate
                    if (dsSave.Tables[1].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[1].Rows.Count; i++)
                        {
                            if (dsSave.Tables[1].Rows[i].RowState == DataRowState.Modified)
                            {
                                sb = new StringBuilder();
                                sb.AppendLine("UPDATE BAS_ITEM ");
                                sb.AppendLine("      SET REPRE_ITEM_NAME = @REPRE_ITEM_NAME ");
                                sb.AppendLine("      ,ITEM_NAME = @ITEM_NAME ");
                                sb.AppendLine("      ,ITEM_CODE = @ITEM_CODE ");                                
                                sb.AppendLine("      ,SPEC = @SPEC ");
                                sb.AppendLine("      ,ITEM_WEIGHT = @ITEM_WEIGHT ");
                                sb.AppendLine("      ,ITEM_THICK = @ITEM_THICK ");
                                sb.AppendLine("      ,ITEM_WIDTH = @ITEM_WIDTH ");
                                sb.AppendLine("      ,UNIT_PRICE = @UNIT_PRICE ");
                                sb.AppendLine("      ,SYSTEM_USE_YN = @SYSTEM_USE_YN ");
                                sb.AppendLine("      ,UPDATE_DATE = NOW() ");
                                // The row is located by its original group name
                                // (@REPRE_ITEM_NAME2) so an edit that renames REPRE_ITEM_NAME
                                // still updates the stored row rather than missing it.
                                sb.AppendLine("WHERE REPRE_ITEM_NAME = @REPRE_ITEM_NAME2 ");
                                sb.AppendLine("  AND SEQ = @SEQ ");


                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                oleAdap.UpdateCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.UpdateCommand.Transaction = tr;                              

                                // OleDb binds parameters by position, not by name, so these
                                // AddWithValue calls must stay in the same order as the
                                // placeholders in the SQL above: the nine SET values, then the two
                                // WHERE values.
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REPRE_ITEM_NAME", dsSave.Tables[1].Rows[i]["REPRE_ITEM_NAME"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_NAME", dsSave.Tables[1].Rows[i]["ITEM_NAME"]);                                
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_CODE", dsSave.Tables[1].Rows[i]["ITEM_CODE"]);                                                                
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SPEC", dsSave.Tables[1].Rows[i]["SPEC"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_WEIGHT", dsSave.Tables[1].Rows[i]["ITEM_WEIGHT"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_THICK", dsSave.Tables[1].Rows[i]["ITEM_THICK"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_WIDTH", dsSave.Tables[1].Rows[i]["ITEM_WIDTH"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@UNIT_PRICE", dsSave.Tables[1].Rows[i]["UNIT_PRICE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SYSTEM_USE_YN", dsSave.Tables[1].Rows[i]["SYSTEM_USE_YN"]);
								
                                // Original version of the group name, matching the stored row
                                // before this edit; the SET clause above receives the edited
                                // value.
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REPRE_ITEM_NAME2", dsSave.Tables[1].Rows[i]["REPRE_ITEM_NAME", System.Data.DataRowVersion.Original]);
                                // SEQ is taken from the current version, so the match relies on
                                // SEQ being the same in the row as in the database.
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[1].Rows[i]["SEQ"]); 
                                
                                
                                intCnt = intCnt + oleAdap.UpdateCommand.ExecuteNonQuery();
                            }
                        }
                    }

                }



                // New items get their SEQ assigned here rather than in the grid, one row at a
                // time, inside the open transaction.
                if (dsSave.GetChanges(DataRowState.Added) != null)
                {
                    // 추가 Insert ==============================================================================

                    if (dsSave.Tables[1].Rows.Count > 0)
                    {

                        for (int i = 0; i < dsSave.Tables[1].Rows.Count; i++)
                        {
                            if (dsSave.Tables[1].Rows[i].RowState == DataRowState.Added)
                            {

                                sb = new StringBuilder();
                                
                                // Finds the highest sequence already used in the new item's group;
                                // inserts made earlier in this loop are in the same transaction
                                // and are seen by this query.
                                sb.AppendLine("SELECT MAX(SEQ) FROM BAS_ITEM WHERE REPRE_ITEM_NAME = @REPRE_ITEM_NAME ");

                                oleAdap.SelectCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.SelectCommand.Transaction = tr;
                                // The row indexer yields DBNull rather than null for an empty
                                // cell, and DBNull.ToString() is an empty string, so an empty
                                // group name is sent as "".
                                oleAdap.SelectCommand.Parameters.AddWithValue("@REPRE_ITEM_NAME", dsSave.Tables[1].Rows[i]["REPRE_ITEM_NAME"]?.ToString() ?? "");

                                //seq번호
                                double sSeq = 0.0;
                                // With no rows in the group MAX returns DBNull, whose text is
                                // empty, TryParse fails and sSeq stays 0, giving SEQ 1. With a
                                // current maximum of 3 the new row gets 4, and a second new row in
                                // the same group then sees 4 and gets 5.
                                double.TryParse(oleAdap.SelectCommand.ExecuteScalar().ToString(), out sSeq);
                                if (sSeq < 0) sSeq = 0;
                                sSeq++;
                                // The new SEQ is written into the DataRow so that both the formula
                                // calls and the INSERT below read it from the row.
                                dsSave.Tables[1].Rows[i]["SEQ"] = sSeq;


                                // Called once for each of three label/column pairs, after SEQ is
                                // set and before the item itself is inserted; it gets the DataSet,
                                // the row index and the transaction, and adds its own affected
                                // rows to intCnt through ref.
                                this.Bas_item_add_formula(dsSave, ref intCnt, tr, i, "비중", "ITEM_WEIGHT", 1);
                                this.Bas_item_add_formula(dsSave, ref intCnt, tr, i, "테이프두께", "ITEM_THICK", 1);
                                this.Bas_item_add_formula(dsSave, ref intCnt, tr, i, "테이프폭", "ITEM_WIDTH", 1);


                                sb = new StringBuilder();
                                sb.AppendLine("INSERT INTO BAS_ITEM ");
                                // INSERT_DATE is filled by DATE() in the database, not by a
                                // parameter, so the parameters below stop at @SYSTEM_USE_YN.
                                sb.AppendLine("				(ITEM_NAME, ITEM_CODE, REPRE_ITEM_NAME, ITEM_WEIGHT, ITEM_THICK, SEQ, ITEM_WIDTH, SPEC, UNIT_PRICE, SYSTEM_USE_YN, INSERT_DATE) ");
                                sb.Append("		VALUES ");
                                sb.AppendLine("				(@ITEM_NAME, @ITEM_CODE, @REPRE_ITEM_NAME, @ITEM_WEIGHT, @ITEM_THICK, @SEQ, @ITEM_WIDTH, @SPEC, @UNIT_PRICE, @SYSTEM_USE_YN, DATE() ) ");

                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                oleAdap.InsertCommand = new OleDbCommand(sb.ToString(), oleCon);
                                // A command on a connection with a pending transaction must carry
                                // that transaction, otherwise OleDb throws when it runs.
                                oleAdap.InsertCommand.Transaction = tr;

    
                                // Positional binding again: this order follows the VALUES list
                                // exactly, which differs from the column order of the UPDATE
                                // above.
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_NAME", dsSave.Tables[1].Rows[i]["ITEM_NAME"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_CODE", dsSave.Tables[1].Rows[i]["ITEM_CODE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REPRE_ITEM_NAME", dsSave.Tables[1].Rows[i]["REPRE_ITEM_NAME"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_WEIGHT", dsSave.Tables[1].Rows[i]["ITEM_WEIGHT"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_THICK", dsSave.Tables[1].Rows[i]["ITEM_THICK"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[1].Rows[i]["SEQ"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_WIDTH", dsSave.Tables[1].Rows[i]["ITEM_WIDTH"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SPEC", dsSave.Tables[1].Rows[i]["SPEC"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@UNIT_PRICE", dsSave.Tables[1].Rows[i]["UNIT_PRICE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SYSTEM_USE_YN", dsSave.Tables[1].Rows[i]["SYSTEM_USE_YN"]);


                                intCnt = intCnt + oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
				
				
                // Unit-type deletes run only after every item change in Tables[1] has been
                // written.
                if (dsSave.GetChanges(DataRowState.Deleted) != null)
                {

                    if (dsSave.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[0].Rows.Count; i++)
                        {
                            if (dsSave.Tables[0].Rows[i].RowState == DataRowState.Deleted)
                            {
                                sb = new StringBuilder();
                                // Before the unit type itself is removed, every BAS_ITEM row
                                // sharing the unit-type row's original REPRE_ITEM_NAME is deleted
                                // in the same transaction, so a later failure rolls both back
                                // together.
                                sb.AppendLine("DELETE FROM BAS_ITEM ");
                                sb.AppendLine("WHERE REPRE_ITEM_NAME = @REPRE_ITEM_NAME ");


                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                oleAdap.DeleteCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@REPRE_ITEM_NAME", dsSave.Tables[0].Rows[i]["REPRE_ITEM_NAME", System.Data.DataRowVersion.Original]);

                                oleAdap.DeleteCommand.Transaction = tr;
                                intCnt = intCnt + oleAdap.DeleteCommand.ExecuteNonQuery();



                                // The unit type is removed by its original UNIT_TYPE_NAME; both
                                // deletes add to intCnt, so a unit type with three items counts 4.
                                sb = new StringBuilder();
                                sb.AppendLine("DELETE FROM BAS_UNIT_TYPE ");
                                sb.AppendLine("WHERE UNIT_TYPE_NAME = @UNIT_TYPE_NAME ");


                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                oleAdap.DeleteCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@UNIT_TYPE_NAME", dsSave.Tables[0].Rows[i]["UNIT_TYPE_NAME", System.Data.DataRowVersion.Original]);

                                oleAdap.DeleteCommand.Transaction = tr;
                                intCnt = intCnt + oleAdap.DeleteCommand.ExecuteNonQuery();
                                
                            }
                        }
                    }

                }

                // Unit-type updates run after the unit-type deletes and before the inserts, all on
                // Tables[0].
                if (dsSave.GetChanges(DataRowState.Modified) != null)
                {
                    // 수정 Upadate
                    if (dsSave.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[0].Rows.Count; i++)
                        {
                            if (dsSave.Tables[0].Rows[i].RowState == DataRowState.Modified)
                            {
                                sb = new StringBuilder();
                                sb.AppendLine("UPDATE BAS_UNIT_TYPE ");
                                sb.AppendLine("  SET UNIT_TYPE = @UNIT_TYPE ");
                                sb.AppendLine("      ,UNIT_TYPE_NAME = @UNIT_TYPE_NAME ");
                                sb.AppendLine("      ,UNIT_PRICE = @UNIT_PRICE ");
                                sb.AppendLine("      ,SYSTEM_USE_YN = @SYSTEM_USE_YN ");
                                // @UNIT_TYPE2 is bound to the original UNIT_TYPE_NAME, so the
                                // stored row is found even when the name was changed in the grid.
                                sb.AppendLine("  WHERE UNIT_TYPE_NAME = @UNIT_TYPE2 ");

                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                oleAdap.UpdateCommand = new OleDbCommand(sb.ToString(), oleCon);

                                oleAdap.UpdateCommand.Parameters.AddWithValue("@UNIT_TYPE", dsSave.Tables[0].Rows[i]["UNIT_TYPE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@UNIT_TYPE_NAME", dsSave.Tables[0].Rows[i]["UNIT_TYPE_NAME"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@UNIT_PRICE", dsSave.Tables[0].Rows[i]["UNIT_PRICE"]);                                
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SYSTEM_USE_YN", dsSave.Tables[0].Rows[i]["SYSTEM_USE_YN"]);

                                oleAdap.UpdateCommand.Parameters.AddWithValue("@UNIT_TYPE2", dsSave.Tables[0].Rows[i]["UNIT_TYPE_NAME", System.Data.DataRowVersion.Original]);




                                // Transaction is attached after the parameters; it only has to be
                                // set before ExecuteNonQuery runs.
                                oleAdap.UpdateCommand.Transaction = tr;
                                intCnt = intCnt + oleAdap.UpdateCommand.ExecuteNonQuery();
                            }
                        }
                    }

                }

                // Unit-type inserts take all four columns from the row; no key or date is
                // generated here.
                if (dsSave.GetChanges(DataRowState.Added) != null)
                {
                    // 추가 Insert ==============================================================================
                    if (dsSave.Tables[0].Rows.Count > 0)
                    {

                        for (int i = 0; i < dsSave.Tables[0].Rows.Count; i++)
                        {
                            if (dsSave.Tables[0].Rows[i].RowState == DataRowState.Added)
                            {

																sb = new StringBuilder();

                                sb.AppendLine("INSERT INTO BAS_UNIT_TYPE ");
                                sb.AppendLine("(");
                                sb.AppendLine("  UNIT_TYPE, UNIT_TYPE_NAME, UNIT_PRICE, SYSTEM_USE_YN ");
                                sb.AppendLine(") ");
                                sb.AppendLine("VALUES");
                                sb.AppendLine("(");
                                sb.AppendLine("  @UNIT_TYPE, @UNIT_TYPE_NAME, @UNIT_PRICE, @SYSTEM_USE_YN ");
                                sb.AppendLine(") ");


                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                oleAdap.InsertCommand = new OleDbCommand(sb.ToString(), oleCon);

                                // Order must match the VALUES list: UNIT_TYPE, UNIT_TYPE_NAME,
                                // UNIT_PRICE, SYSTEM_USE_YN.
                                oleAdap.InsertCommand.Parameters.AddWithValue("@UNIT_TYPE", dsSave.Tables[0].Rows[i]["UNIT_TYPE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@UNIT_TYPE_NAME", dsSave.Tables[0].Rows[i]["UNIT_TYPE_NAME"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@UNIT_PRICE", dsSave.Tables[0].Rows[i]["UNIT_PRICE"]);                                
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SYSTEM_USE_YN", dsSave.Tables[0].Rows[i]["SYSTEM_USE_YN"]);


                                oleAdap.InsertCommand.Transaction = tr;
                                intCnt = intCnt + oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }



                // Commit happens only when at least one statement reported affected rows; when
                // every statement matched nothing, no "RET" is added and the caller gets an empty
                // Hashtable.
                if (intCnt > 0)
                {
                    // Accepting resets every row to Unchanged and drops deleted rows from all
                    // tables of the DataSet, so a second save of the same DataSet sends nothing.
                    dsSave.AcceptChanges();
                    tr.Commit();


                    // The count is a sum over all statements, including those run inside
                    // Bas_item_add_formula.
                    rtHash.Add("RET", intCnt);
                }

                // Reached both after a commit and when nothing changed; the caller tells them
                // apart by the presence of "RET".
                return rtHash;


            }
            catch (Exception e)
            {
                // Undoes every statement run so far in this call; the DataSet keeps its pending
                // changes because AcceptChanges is reached only on the success path.
                tr.Rollback();
                rtHash.Add("ERROR", e.Message);

                return rtHash;
            }
			finally {
				// Runs after either return, so the shared connection is closed whether the save
				// worked or failed.
				oleCon.Close();
			}
			
		}


        /// <summary>
        /// Saves the changes of one table of the DataSet, chosen by iDsCnt, to STANDARDCOST, keyed
        /// by CABLE_NUM and REV. It follows the same open, transaction, delete-update-insert, count
        /// and commit sequence as the unit-type save, and returns a Hashtable with "RET", "ERROR"
        /// or nothing on the same terms.
        /// </summary>
        public virtual Hashtable setSave_STANDARDCOST(DataSet dsSave, int iDsCnt)


        {
            Hashtable rtHash = new Hashtable();
            int intCnt = 0;
            oleCon.Open(); // 업무시트 Connection을 연다
            OleDbTransaction tr = oleCon.BeginTransaction();
            try
            {
                StringBuilder sb;

                // The check spans the whole DataSet, so changes in other tables can make this
                // block run; only rows of Tables[iDsCnt] are written.
                if (dsSave.GetChanges(DataRowState.Deleted) != null)
                {

                    if (dsSave.Tables[iDsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[iDsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[iDsCnt].Rows[i].RowState == DataRowState.Deleted)
                            {
                                sb = new StringBuilder();
                                // A cost row is identified by the pair CABLE_NUM and REV; both
                                // must match for a row to be removed.
                                sb.AppendLine("DELETE FROM STANDARDCOST ");
                                sb.AppendLine("WHERE CABLE_NUM = @CABLE_NUM ");
                                sb.AppendLine("  AND REV = @REV ");


                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                oleAdap.DeleteCommand = new OleDbCommand(sb.ToString(), oleCon);
                                // Original values again, since the deleted row's current values
                                // can't be read.
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@CABLE_NUM", dsSave.Tables[iDsCnt].Rows[i]["CABLE_NUM", System.Data.DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@REV", dsSave.Tables[iDsCnt].Rows[i]["REV", System.Data.DataRowVersion.Original]);

                                oleAdap.DeleteCommand.Transaction = tr;
                                intCnt = intCnt + oleAdap.DeleteCommand.ExecuteNonQuery();



                            }
                        }
                    }

                }

                if (dsSave.GetChanges(DataRowState.Modified) != null)
                {
                    // 수정 Upadate
                    if (dsSave.Tables[iDsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[iDsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[iDsCnt].Rows[i].RowState == DataRowState.Modified)
                            {
                                sb = new StringBuilder();
                                // Every cost column is rewritten from the row, changed or not, so
                                // the stored row ends up matching the DataRow in full.
                                sb.AppendLine("UPDATE STANDARDCOST ");
                                sb.AppendLine("  SET COST_DATE = @COST_DATE ");
                                sb.AppendLine("      ,ITEM_CODE = @ITEM_CODE ");
                                sb.AppendLine("      ,DESIGN_DATE = @DESIGN_DATE ");
								sb.AppendLine("      ,MH_WORKTIME			 = @MH_WORKTIME ");
								sb.AppendLine("      ,MH_LABOR_COST			 = @MH_LABOR_COST ");
								sb.AppendLine("      ,MH_EXPENSE_COST		 = @MH_EXPENSE_COST ");
								sb.AppendLine("      ,INDI_METERIAL_COST_RATE = @INDI_METERIAL_COST_RATE ");
								sb.AppendLine("      ,INDI_LABOR_COST_RATE	 = @INDI_LABOR_COST_RATE ");
								sb.AppendLine("      ,LABOR_TYPE				 = @LABOR_TYPE ");
								sb.AppendLine("      ,EXPENSE_TYPE			 = @EXPENSE_TYPE ");
								sb.AppendLine("      ,LABOR_RATE				 = @LABOR_RATE ");
								sb.AppendLine("      ,EXPENSE_RATE			 = @EXPENSE_RATE ");

								sb.AppendLine("      ,WORK_DEGREE			 = @WORK_DEGREE ");
								sb.AppendLine("      ,DI_METERIAL_COST		 = @DI_METERIAL_COST ");
								sb.AppendLine("      ,INDI_METERIAL_COST		 = @INDI_METERIAL_COST ");
								sb.AppendLine("      ,DI_LABOR_COST			 = @DI_LABOR_COST ");
								sb.AppendLine("      ,INDI_LABOR_COST		 = @INDI_LABOR_COST ");
								sb.AppendLine("      ,FACTORY_EXPENSE		 = @FACTORY_EXPENSE ");
								

                                // DATE() stores only the date, so UPDATE_DATE here carries no time
                                // of day.
                                sb.AppendLine("      ,UPDATE_DATE             = DATE() ");
                                sb.AppendLine("  WHERE CABLE_NUM = @CABLE_NUM ");
                                sb.AppendLine("      AND REV = @REV ");


                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                oleAdap.UpdateCommand = new OleDbCommand(sb.ToString(), oleCon);

                                oleAdap.UpdateCommand.Parameters.AddWithValue("@COST_DATE", dsSave.Tables[iDsCnt].Rows[i]["COST_DATE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_CODE", dsSave.Tables[iDsCnt].Rows[i]["ITEM_CODE"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@DESIGN_DATE", dsSave.Tables[iDsCnt].Rows[i]["DESIGN_DATE"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@MH_WORKTIME", dsSave.Tables[iDsCnt].Rows[i]["MH_WORKTIME"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@MH_LABOR_COST", dsSave.Tables[iDsCnt].Rows[i]["MH_LABOR_COST"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@MH_EXPENSE_COST", dsSave.Tables[iDsCnt].Rows[i]["MH_EXPENSE_COST"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@INDI_METERIAL_COST_RATE", dsSave.Tables[iDsCnt].Rows[i]["INDI_METERIAL_COST_RATE"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@INDI_LABOR_COST_RATE", dsSave.Tables[iDsCnt].Rows[i]["INDI_LABOR_COST_RATE"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@LABOR_TYPE", dsSave.Tables[iDsCnt].Rows[i]["LABOR_TYPE"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@EXPENSE_TYPE", dsSave.Tables[iDsCnt].Rows[i]["EXPENSE_TYPE"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@LABOR_RATE", dsSave.Tables[iDsCnt].Rows[i]["LABOR_RATE"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@EXPENSE_RATE", dsSave.Tables[iDsCnt].Rows[i]["EXPENSE_RATE"]);

								oleAdap.UpdateCommand.Parameters.AddWithValue("@WORK_DEGREE", dsSave.Tables[iDsCnt].Rows[i]["WORK_DEGREE"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@DI_METERIAL_COST", dsSave.Tables[iDsCnt].Rows[i]["DI_METERIAL_COST"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@INDI_METERIAL_COST", dsSave.Tables[iDsCnt].Rows[i]["INDI_METERIAL_COST"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@DI_LABOR_COST", dsSave.Tables[iDsCnt].Rows[i]["DI_LABOR_COST"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@INDI_LABOR_COST", dsSave.Tables[iDsCnt].Rows[i]["INDI_LABOR_COST"]);
								oleAdap.UpdateCommand.Parameters.AddWithValue("@FACTORY_EXPENSE", dsSave.Tables[iDsCnt].Rows[i]["FACTORY_EXPENSE"]);
								


                                // The WHERE pair is bound from the current row values, in the same
                                // order as CABLE_NUM then REV in the SQL.
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_NUM", dsSave.Tables[iDsCnt].Rows[i]["CABLE_NUM"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@REV", dsSave.Tables[iDsCnt].Rows[i]["REV"]);




                                // The transaction is attached last, just before the statement
                                // runs, which is all OleDb requires.
                                oleAdap.UpdateCommand.Transaction = tr;
                                intCnt = intCnt + oleAdap.UpdateCommand.ExecuteNonQuery();
                            }
                        }
                    }

                }

                if (dsSave.GetChanges(DataRowState.Added) != null)
                {
                    // 추가 Insert ==============================================================================
                    if (dsSave.Tables[iDsCnt].Rows.Count > 0)
                    {

                        // Each added row is inserted with the CABLE_NUM and REV it already holds;
                        // no sequence or key is generated in this method.
                        for (int i = 0; i < dsSave.Tables[iDsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[iDsCnt].Rows[i].RowState == DataRowState.Added)
                            {

                                sb = new StringBuilder();

                                sb.AppendLine("INSERT INTO STANDARDCOST ");
                                sb.AppendLine("(");
                                sb.AppendLine("  CABLE_NUM, REV, COST_DATE, ITEM_CODE, DESIGN_DATE, MH_WORKTIME, MH_LABOR_COST, MH_EXPENSE_COST, ");
                                sb.AppendLine("  INDI_METERIAL_COST_RATE, INDI_LABOR_COST_RATE, LABOR_TYPE, EXPENSE_TYPE, LABOR_RATE, EXPENSE_RATE, ");
                                sb.AppendLine("  WORK_DEGREE, DI_METERIAL_COST, INDI_METERIAL_COST, DI_LABOR_COST, INDI_LABOR_COST, FACTORY_EXPENSE, INSERT_DATE ");
                                sb.AppendLine(") ");
                                sb.AppendLine("VALUES");
                                sb.AppendLine("(");
								sb.AppendLine("  @CABLE_NUM, @REV, @COST_DATE, @ITEM_CODE, @DESIGN_DATE, @MH_WORKTIME, @MH_LABOR_COST, @MH_EXPENSE_COST, ");
								sb.AppendLine("  @INDI_METERIAL_COST_RATE, @INDI_LABOR_COST_RATE, @LABOR_TYPE, @EXPENSE_TYPE, @LABOR_RATE, @EXPENSE_RATE, ");
								sb.AppendLine("  @WORK_DEGREE, @DI_METERIAL_COST, @INDI_METERIAL_COST, @DI_LABOR_COST, @INDI_LABOR_COST, @FACTORY_EXPENSE, DATE() ");
                                sb.AppendLine(") ");


                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                oleAdap.InsertCommand = new OleDbCommand(sb.ToString(), oleCon);

                                // Positional binding: the first twenty parameters follow the
                                // VALUES list in order, with INSERT_DATE left to DATE().
                                oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_NUM", dsSave.Tables[iDsCnt].Rows[i]["CABLE_NUM"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@REV", dsSave.Tables[iDsCnt].Rows[i]["REV"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@COST_DATE", dsSave.Tables[iDsCnt].Rows[i]["COST_DATE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_CODE", dsSave.Tables[iDsCnt].Rows[i]["ITEM_CODE"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@DESIGN_DATE", dsSave.Tables[iDsCnt].Rows[i]["DESIGN_DATE"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@MH_WORKTIME", dsSave.Tables[iDsCnt].Rows[i]["MH_WORKTIME"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@MH_LABOR_COST", dsSave.Tables[iDsCnt].Rows[i]["MH_LABOR_COST"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@MH_EXPENSE_COST", dsSave.Tables[iDsCnt].Rows[i]["MH_EXPENSE_COST"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@INDI_METERIAL_COST_RATE", dsSave.Tables[iDsCnt].Rows[i]["INDI_METERIAL_COST_RATE"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@INDI_LABOR_COST_RATE", dsSave.Tables[iDsCnt].Rows[i]["INDI_LABOR_COST_RATE"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@LABOR_TYPE", dsSave.Tables[iDsCnt].Rows[i]["LABOR_TYPE"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@EXPENSE_TYPE", dsSave.Tables[iDsCnt].Rows[i]["EXPENSE_TYPE"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@LABOR_RATE", dsSave.Tables[iDsCnt].Rows[i]["LABOR_RATE"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@EXPENSE_RATE", dsSave.Tables[iDsCnt].Rows[i]["EXPENSE_RATE"]);
								
								oleAdap.InsertCommand.Parameters.AddWithValue("@WORK_DEGREE", dsSave.Tables[iDsCnt].Rows[i]["WORK_DEGREE"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@DI_METERIAL_COST", dsSave.Tables[iDsCnt].Rows[i]["DI_METERIAL_COST"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@INDI_METERIAL_COST", dsSave.Tables[iDsCnt].Rows[i]["INDI_METERIAL_COST"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@DI_LABOR_COST", dsSave.Tables[iDsCnt].Rows[i]["DI_LABOR_COST"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@INDI_LABOR_COST", dsSave.Tables[iDsCnt].Rows[i]["INDI_LABOR_COST"]);
								oleAdap.InsertCommand.Parameters.AddWithValue("@FACTORY_EXPENSE", dsSave.Tables[iDsCnt].Rows[i]["FACTORY_EXPENSE"]);                                

                                oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_NUM", dsSave.Tables[iDsCnt].Rows[i]["CABLE_NUM"]);

                                oleAdap.InsertCommand.Transaction = tr;
                                intCnt = intCnt + oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // As in the unit-type save, a call whose statements all touched zero rows neither
                // accepts nor commits.
                if (intCnt > 0)
                {
                    // Only the saved table is accepted, so pending changes in the DataSet's other
                    // tables stay marked for a later save.
                    dsSave.Tables[iDsCnt].AcceptChanges();
                    tr.Commit();


                    rtHash.Add("RET", intCnt);
                }

                return rtHash;


            }
            catch (Exception e)
            {
                // Rolls back this call's statements and leaves Tables[iDsCnt] with its pending row
                // states for another try.
                tr.Rollback();
                rtHash.Add("ERROR", e.Message);

                return rtHash;
            }
            finally
            {
                // Closes the shared connection on both the success and error paths.
                oleCon.Close();
            }
        }
        
	}
}
