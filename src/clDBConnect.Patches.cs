/*
 * Saves one DataTable of item-mapping rows back to BAS_ITEM_MAPPING inside a single OLE DB
 * transaction, and brings an existing database's schema and code values up to date through a chain
 * of patch steps. setSave_ItemMapping opens the shared oleCon and walks the chosen table three
 * times: deletes first, then updates, then inserts. Each pass sends one parameterized command per
 * row, all bound to the same transaction, and it commits only when some row was affected.
 * DataBasePatch calls the patch methods in a fixed order. Column additions and type changes are
 * guarded by ColumnsNameSearch or ColumnsTypeSearch, while the plain UPDATEs filter on the old
 * values, so running them again touches no rows. The fields hold the connection string prefix, the
 * connection and the adapter that these methods share with the rest of the class.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

namespace CableBuilder
{
    internal partial class clDBConnect : InterfaceDBConnect
    {
        /// <summary>
        /// Writes the pending changes of dsSave.Tables[idsCnt] to BAS_ITEM_MAPPING and returns the
        /// total number of rows the database reports as affected. Rows are walked by index in their
        /// current order. Deleted rows stay in Rows until AcceptChanges runs, so the delete pass
        /// can still reach them by index. The three passes run in a fixed order: deletes, then
        /// updates, then inserts.
        /// </summary>
        public virtual int setSave_ItemMapping(DataSet dsSave, int idsCnt)
        {
            int intResult = 0;
            // oleCon must already be assigned elsewhere, because it starts out null. It is opened
            // here and closed in the finally block, so each call uses exactly one open and one
            // close.
            oleCon.Open();

            OleDbTransaction trans = oleCon.BeginTransaction();
            try
            {
                StringBuilder strQry;

                // GetChanges looks at every table in the DataSet, not only idsCnt, and returns
                // null when no row anywhere is in that state. It is only a quick skip, and the
                // RowState test inside the loop does the actual selection for this table.
                if (dsSave.GetChanges(DataRowState.Deleted) != null)
                {
                    if (dsSave.Tables[idsCnt].Rows.Count > 0)
                    {
                        for (int idr = 0; idr < dsSave.Tables[idsCnt].Rows.Count; idr++)
                        {
                            if (dsSave.Tables[idsCnt].Rows[idr].RowState == DataRowState.Deleted)
                            {
                                strQry = new StringBuilder();
                                strQry.AppendLine("DELETE FROM BAS_ITEM_MAPPING ");
                                strQry.AppendLine("WHERE ID = @ID ");
                                strQry.AppendLine("      AND SEQ = @SEQ ");

                                // The SQL text is stored in MoMain.SqlQryWrite.Qry before each
                                // command runs, so it holds the statement of the last row
                                // attempted.
                                MoMain.SqlQryWrite.Qry = strQry.ToString();

                                // OleDbCommand binds parameters by position, not by name. The
                                // order of the AddWithValue calls must therefore follow the order
                                // of the placeholders in the SQL text.
                                oleAdap.DeleteCommand = new OleDbCommand(strQry.ToString(), oleCon);
                                // A deleted row has no Current version, so reading it without
                                // DataRowVersion.Original would throw. The key is taken from the
                                // values the row had when it was loaded.
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@ID", dsSave.Tables[idsCnt].Rows[idr]["ID",
                                                                                   DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[idsCnt].Rows[idr]["SEQ",
                                                                                   DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Transaction = trans;

                                intResult += oleAdap.DeleteCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //Update 저장
                if (dsSave.GetChanges(DataRowState.Modified) != null)
                {
                    if (dsSave.Tables[idsCnt].Rows.Count > 0)
                    {
                        for (int idr = 0; idr < dsSave.Tables[idsCnt].Rows.Count; idr++)
                        {
                            if (dsSave.Tables[idsCnt].Rows[idr].RowState == DataRowState.Modified)
                            {
                                strQry = new StringBuilder();
                                strQry.AppendLine("UPDATE BAS_ITEM_MAPPING ");
                                strQry.AppendLine("  SET ");
                                strQry.AppendLine("      ITEM_NAME           = @ITEM_NAME ");
                                strQry.AppendLine("      ,ITEM_NAME_ERP                = @ITEM_NAME_ERP ");
                                strQry.AppendLine("      ,ITEM_CODE_ERP\t    \t\t = @ITEM_CODE_ERP ");
                                strQry.AppendLine("      ,SPEC_ERP\t    \t\t = @SPEC_ERP ");
                                strQry.AppendLine("WHERE ID = @ID ");
                                strQry.AppendLine("      AND SEQ = @SEQ ");

                                MoMain.SqlQryWrite.Qry = strQry.ToString();

                                oleAdap.UpdateCommand = new OleDbCommand(strQry.ToString(), oleCon);
                                // The values are added in the order ITEM_NAME, ITEM_NAME_ERP,
                                // ITEM_CODE_ERP, SPEC_ERP, ID, SEQ. This matches the SET list
                                // followed by the WHERE clause, which positional binding requires.
                                // ID and SEQ use the row's current values.
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_NAME",
                                                                          dsSave.Tables[idsCnt].Rows[idr]["ITEM_NAME"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_NAME_ERP",
                                                                          dsSave.Tables[idsCnt].Rows[idr]["ITEM_NAME_ERP"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_CODE_ERP",
                                                                          dsSave.Tables[idsCnt].Rows[idr]["ITEM_CODE_ERP"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SPEC_ERP",
                                                                          dsSave.Tables[idsCnt].Rows[idr]["SPEC_ERP"]);

                                oleAdap.UpdateCommand.Parameters.AddWithValue("@ID",
                                                                           dsSave.Tables[idsCnt].Rows[idr]["ID"]);
                                oleAdap.UpdateCommand.Parameters.AddWithValue("@SEQ",
                                                                           dsSave.Tables[idsCnt].Rows[idr]["SEQ"]);

                                oleAdap.UpdateCommand.Transaction = trans;

                                intResult += oleAdap.UpdateCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //Insert 저장
                if (dsSave.GetChanges(DataRowState.Added) != null)
                {
                    if (dsSave.Tables[idsCnt].Rows.Count > 0)
                    {
                        for (int idr = 0; idr < dsSave.Tables[idsCnt].Rows.Count; idr++)
                        {
                            // Only rows in the Added state get an INSERT. The six values are added
                            // in the same column order as the column list and the VALUES list.
                            if (dsSave.Tables[idsCnt].Rows[idr].RowState == DataRowState.Added)
                            {
                                strQry = new StringBuilder();
                                strQry.AppendLine("INSERT INTO BAS_ITEM_MAPPING ");
                                strQry.AppendLine("(");
                                strQry.AppendLine("      ID\t\t");
                                strQry.AppendLine("      ,SEQ\t\t");
                                strQry.AppendLine("      ,ITEM_NAME\t\t");
                                strQry.AppendLine("      ,ITEM_NAME_ERP\t\t\t");
                                strQry.AppendLine("      ,ITEM_CODE_ERP\t\t\t");
                                strQry.AppendLine("      ,SPEC_ERP\t");
                                strQry.AppendLine(") ");
                                strQry.AppendLine("VALUES");
                                strQry.AppendLine("(");
                                strQry.AppendLine("      @ID\t\t");
                                strQry.AppendLine("      ,@SEQ\t\t");
                                strQry.AppendLine("      ,@ITEM_NAME\t\t");
                                strQry.AppendLine("      ,@ITEM_NAME_ERP\t\t\t");
                                strQry.AppendLine("      ,@ITEM_CODE_ERP\t\t\t");
                                strQry.AppendLine("      ,@SPEC_ERP\t");
                                strQry.AppendLine(") ");


                                MoMain.SqlQryWrite.Qry = strQry.ToString();

                                oleAdap.InsertCommand = new OleDbCommand(strQry.ToString(), oleCon);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ID",
                                                                           dsSave.Tables[idsCnt].Rows[idr]["ID"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SEQ",
                                                                           dsSave.Tables[idsCnt].Rows[idr]["SEQ"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_NAME",
                                                                           dsSave.Tables[idsCnt].Rows[idr]["ITEM_NAME"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_NAME_ERP",
                                                                           dsSave.Tables[idsCnt].Rows[idr]["ITEM_NAME_ERP"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_CODE_ERP",
                                                                           dsSave.Tables[idsCnt].Rows[idr]["ITEM_CODE_ERP"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SPEC_ERP",
                                                                           dsSave.Tables[idsCnt].Rows[idr]["SPEC_ERP"]);
                               
                                // Every command shares trans, so a failure on any row rolls back
                                // the deletes and updates already sent in this call.
                                oleAdap.InsertCommand.Transaction = trans;

                                // intResult keeps a running total across all three passes. For
                                // example, 1 delete, 2 updates and 1 insert that each affect one
                                // row give 4.
                                intResult += oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // If the total is zero, both AcceptChanges and Commit are skipped, so the table
                // keeps its Added, Modified and Deleted states.
                if (intResult > 0)
                {
                    // AcceptChanges drops the deleted rows and marks the rest Unchanged, so a
                    // later save does not send them again. It affects only the idsCnt table.
                    dsSave.Tables[idsCnt].AcceptChanges();
                    trans.Commit();
                }

                return intResult;
            }
            catch (Exception ex)
            {
                // Rollback undoes every statement sent in this call. The caller then receives a
                // plain Exception that carries only the original message.
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed on every path: after the return, after a commit, and
                // after the rethrow.
                oleCon.Close();
            }
        }

        /// <summary>
        /// Runs the schema and data patches one after another on the database reached through this
        /// class. Each step either checks the schema first or matches only the old values, so
        /// calling it on a database that is already patched adds no columns and changes no rows.
        /// </summary>
        public virtual void DataBasePatch()
        {
            patch20210608();

            // 장비/공구/인력 경비율-> 작업시간 x 경비율 명칭 변경
            patch202103010();

            
            // COND_RES, TOTAL_DIA, AVER_JOJANG 컬럼 숫자-> 문자열로 변경 
            patch202103008();


            //INFO_SEQ 컬럼의 Length를 6으로 
            patch202103004();

            patch202001027();
            patch202001127();
            patch202001229();

            // UNIT_TYPE 
            patch20210115();

            patch20210118();
        }

        /// <summary>
        /// Adds ITEM_CODE_MAP to BAS_MAT_THICK only when ColumnsNameSearch returns 0 for that table
        /// and column.
        /// </summary>
        private void patch20210608()
        {
            var strQry = new StringBuilder();

            if (this.ColumnsNameSearch("BAS_MAT_THICK", "ITEM_CODE_MAP") == 0)
            {
                strQry.AppendLine("ALTER TABLE BAS_MAT_THICK ADD COLUMN ITEM_CODE_MAP NVARCHAR(50)");
                ExecuteScalar(strQry.ToString());
            }
        }

        private void patch202103010()
        {
            var strQry = new StringBuilder();

            // The WHERE clause requires the old CODE_NAME as well as the codes. After the first
            // run no row matches, and a row whose name has already been changed to something else
            // is left alone.
            strQry.AppendLine("UPDATE BAS_CODE SET CODE_NAME = '[작업시간 X 경비율]' ");
            strQry.AppendLine("WHERE MAIN_CODE = 'BA002' ");
            strQry.AppendLine("AND SUB_CODE = '1' ");
            strQry.AppendLine("AND CODE_NAME = '[작업시간 X 임률]' ");
           

            ExecuteScalar(strQry.ToString());
        }



        /// <summary>
        /// Each of the three columns gets its own check and its own ALTER. A database where only
        /// some of the columns match the check gets only those converted.
        /// </summary>
        private void patch202103008()
        {
            var strQry = new StringBuilder();

            // ColumnsTypeSearch takes a table, a column, a type label and a size. A result of 1 is
            // the only case that triggers the ALTER to NVARCHAR(20) NULL.
            if (this.ColumnsTypeSearch("PRD_DESIGN_DETAIL_CONT","COND_RES","숫자","20") == 1)
            {
                strQry = new StringBuilder();
                strQry.AppendLine("ALTER TABLE PRD_DESIGN_DETAIL_CONT ALTER COLUMN COND_RES NVARCHAR(20) NULL ");

                ExecuteScalar(strQry.ToString());
            }

            if (this.ColumnsTypeSearch("PRD_DESIGN_DETAIL_CONT", "TOTAL_DIA", "숫자", "20") == 1)
            {
                strQry = new StringBuilder();
                strQry.AppendLine("ALTER TABLE PRD_DESIGN_DETAIL_CONT ALTER COLUMN TOTAL_DIA NVARCHAR(20) NULL ");

                ExecuteScalar(strQry.ToString());
            }

            if (this.ColumnsTypeSearch("PRD_DESIGN_DETAIL_CONT", "AVER_JOJANG", "숫자", "20") == 1)
            {
                strQry = new StringBuilder();
                strQry.AppendLine("ALTER TABLE PRD_DESIGN_DETAIL_CONT ALTER COLUMN AVER_JOJANG NVARCHAR(20) NULL ");

                ExecuteScalar(strQry.ToString());
            }
        }

        private void patch202103004()
        {
            // INFO_SEQ 컬럼의 Length를 6으로 
            var strQry = new StringBuilder();

            // The column is redefined as NUMERIC(6, 0) NOT NULL only when the check against size
            // "3" returns 1.
            if (this.ColumnsTypeSearch("PRD_DESIGN_PROCINFO", "INFO_SEQ", "숫자", "3") == 1)
            {
                strQry = new StringBuilder();
                strQry.AppendLine("ALTER TABLE PRD_DESIGN_PROCINFO ALTER COLUMN INFO_SEQ NUMERIC(6, 0) NOT NULL ");
         

                ExecuteScalar(strQry.ToString());
            }
        }

        // ERP_UPLOAD_YN 컬럼 생성 
        private void patch20210126()
        {
            var strQry = new StringBuilder();

            if (this.ColumnsNameSearch("PRD_DESIGN", "ERP_UPLOAD_YN") == 0)
            {
                strQry.AppendLine("ALTER TABLE PRD_DESIGN ADD COLUMN ERP_UPLOAD_YN NVARCHAR(1) DEFAULT 'N' NOT NULL  ");
                ExecuteScalar(strQry.ToString());

                strQry = new StringBuilder();
                // This runs right after the ALTER and sets any existing row whose new column is
                // still null to 'N', so every row ends up with a value.
                strQry.AppendLine("UPDATE PRD_DESIGN SET ERP_UPLOAD_YN = 'N' ");
                strQry.AppendLine("WHERE ERP_UPLOAD_YN IS NULL ");

                ExecuteScalar(strQry.ToString());

            }

        }

        /// <summary>
        /// Makes four independent checks on three tables. Each column is added only if it is
        /// absent, so a partly patched database gets only the missing ones.
        /// </summary>
        private void patch20210118()
        {
            // SYSTEM_USE_YN 컬럼 생성 
            var strQry = new StringBuilder();

            if (this.ColumnsNameSearch("BAS_ITEM", "SYSTEM_USE_YN") == 0)
            {
                // This follows the same pattern as ERP_UPLOAD_YN: the column is added with DEFAULT
                // 'N' NOT NULL, then the UPDATE below sets any remaining nulls to 'N'.
                strQry.AppendLine("ALTER TABLE BAS_ITEM ADD COLUMN SYSTEM_USE_YN NVARCHAR(1) DEFAULT 'N' NOT NULL  ");
                ExecuteScalar(strQry.ToString());

                strQry = new StringBuilder();
                strQry.AppendLine("UPDATE BAS_ITEM SET SYSTEM_USE_YN = 'N' ");
                strQry.AppendLine("WHERE SYSTEM_USE_YN IS NULL ");
                
                ExecuteScalar(strQry.ToString());

            }

            // BAS_UNIT_TYPE UNIT_TYPE_NAME 컬럼 생성 
            if (this.ColumnsNameSearch("BAS_UNIT_TYPE", "UNIT_TYPE_NAME") == 0)
            {
                strQry = new StringBuilder();
                strQry.AppendLine("ALTER TABLE BAS_UNIT_TYPE ADD COLUMN UNIT_TYPE_NAME NVARCHAR(50) NOT NULL ");
                ExecuteScalar(strQry.ToString());

            }

            // BAS_UNIT_TYPE SYSTEM_USE_YN 컬럼 생성 
            if (this.ColumnsNameSearch("BAS_UNIT_TYPE", "SYSTEM_USE_YN") == 0)
            {
                strQry = new StringBuilder();
                strQry.AppendLine("ALTER TABLE BAS_UNIT_TYPE ADD COLUMN SYSTEM_USE_YN NVARCHAR(1) NOT NULL DEFAULT 'N' ");
                ExecuteScalar(strQry.ToString());

            }

            // PRD_DESIGN_PROC UNIT_TYPE 컬럼 생성 
            if (this.ColumnsNameSearch("PRD_DESIGN_PROC", "UNIT_TYPE") == 0)
            {
                strQry = new StringBuilder();
                // Unlike the other columns in this method, UNIT_TYPE on PRD_DESIGN_PROC is added
                // as nullable with no default.
                strQry.AppendLine("ALTER TABLE PRD_DESIGN_PROC ADD COLUMN UNIT_TYPE NVARCHAR(50) NULL");
                ExecuteScalar(strQry.ToString());

            }
        }

        /// <summary>
        /// The ALTER is guarded by the column check, but the two UPDATEs run on every call. Because
        /// they match only the old REPRE_ITEM_NAME values, later runs change nothing.
        /// </summary>
        private void patch20210115()
        {
            StringBuilder strQry = new StringBuilder();

            if (this.ColumnsNameSearch("BAS_ITEM", "UNIT_TYPE") == 0)
            {
                strQry.AppendLine("ALTER TABLE BAS_ITEM ADD COLUMN UNIT_TYPE NVARCHAR(50) ");
                ExecuteScalar(strQry.ToString());
            }

            // 중복되는 이름 때문에 제거 
            strQry = new StringBuilder();
            // Only rows whose REPRE_ITEM_NAME is exactly the old value are renamed. Longer names
            // that merely start with it do not match the equality test.
            strQry.AppendLine("UPDATE BAS_ITEM SET REPRE_ITEM_NAME = '선종류' ");
            strQry.AppendLine("WHERE REPRE_ITEM_NAME = '선'");

            ExecuteScalar(strQry.ToString());

            strQry = new StringBuilder();
            strQry.AppendLine("UPDATE BAS_ITEM SET REPRE_ITEM_NAME = '기타' ");
            strQry.AppendLine("WHERE REPRE_ITEM_NAME = '기타 테이프'");

            ExecuteScalar(strQry.ToString());

        }


        /// <summary>
        /// Makes six independent schema steps on BAS_ITEM and PRD_DESIGN_PROC, each guarded by its
        /// own check, so any mix of columns that are already present is handled.
        /// </summary>
        private void patch202001229()
        {
            StringBuilder strQry = new StringBuilder();
            // 품목정보에 단가 추가 
            if (this.ColumnsNameSearch("BAS_ITEM", "UNIT_PRICE") == 0)
            {
                strQry.AppendLine("ALTER TABLE BAS_ITEM ADD COLUMN UNIT_PRICE NUMERIC(20, 6)");
                ExecuteScalar(strQry.ToString());
            }


            // 칼라 5-> 20
            if (this.ColumnsTypeSearch("PRD_DESIGN_PROC", "COLOR", "크기", "5") == 1)
            {
                strQry = new StringBuilder();
                
                strQry.AppendLine("ALTER TABLE PRD_DESIGN_PROC ALTER COLUMN COLOR NVARCHAR(20)");
                ExecuteScalar(strQry.ToString());
            }

            // gap 6-> 20
            if (this.ColumnsTypeSearch("PRD_DESIGN_PROC", "GAP", "크기", "6") == 1)
            {
                strQry = new StringBuilder();

                strQry.AppendLine("ALTER TABLE PRD_DESIGN_PROC ALTER COLUMN GAP NVARCHAR(20)");
                ExecuteScalar(strQry.ToString());
            }

            // 단가
            if (this.ColumnsNameSearch("PRD_DESIGN_PROC", "UNIT_PRICE") == 0)
            {
                strQry = new StringBuilder();

                strQry.AppendLine("ALTER TABLE PRD_DESIGN_PROC ADD COLUMN UNIT_PRICE NUMERIC(20, 6)");
                ExecuteScalar(strQry.ToString());
            }

            // cost
            if (this.ColumnsNameSearch("PRD_DESIGN_PROC", "COST") == 0)
            {
                strQry = new StringBuilder();

                strQry.AppendLine("ALTER TABLE PRD_DESIGN_PROC ADD COLUMN COST NUMERIC(20, 6)");
                ExecuteScalar(strQry.ToString());
            }

            // M_ITEM_SEQ
            if (this.ColumnsNameSearch("PRD_DESIGN_PROC", "M_ITEM_SEQ") == 0)
            {
                strQry = new StringBuilder();

                // M_ITEM_SEQ and M_MAT_SEQ are added as NUMERIC(20, 6), the same type as
                // UNIT_PRICE and COST.
                strQry.AppendLine("ALTER TABLE PRD_DESIGN_PROC ADD COLUMN M_ITEM_SEQ NUMERIC(20, 6)");
                ExecuteScalar(strQry.ToString());
            }

            // M_MAT_SEQ
            if (this.ColumnsNameSearch("PRD_DESIGN_PROC", "M_MAT_SEQ") == 0)
            {
                strQry = new StringBuilder();

                strQry.AppendLine("ALTER TABLE PRD_DESIGN_PROC ADD COLUMN M_MAT_SEQ NUMERIC(20, 6)");
                ExecuteScalar(strQry.ToString());
            }


        }

        // 컬럼 추가 
        private void patch202001127()
        {
            StringBuilder strQry = new StringBuilder();

            // 공법_간이 가격 매칭 키 
            if (this.ColumnsNameSearch("PRD_DESIGN_PROC", "COND_ADD_IDX") == 0)
            {
                strQry.AppendLine("ALTER TABLE PRD_DESIGN_PROC ADD COLUMN COND_ADD_IDX NUMERIC(9, 0)");
                ExecuteScalar(strQry.ToString());
            }


            if (this.ColumnsNameSearch("PRD_DESIGN_PROC", "COND_IDX_SEQ") == 0)
            {
                
                strQry = new StringBuilder();
                strQry.AppendLine("ALTER TABLE PRD_DESIGN_PROC ADD COLUMN COND_IDX_SEQ NUMERIC(9, 0)");
                ExecuteScalar(strQry.ToString());
            }
        }

        

        /// <summary>
        /// Runs four REPRE_ITEM_NAME renames on BAS_ITEM in sequence. Their order matters because
        /// the first one produces values that the second and third then match.
        /// </summary>
        private void patch202001027()
        {
            StringBuilder strQry = new StringBuilder();
            #region
            strQry.AppendLine("UPDATE BAS_ITEM SET ");
            // MID(REPRE_ITEM_NAME, 4) keeps the text from the fourth character onward, which is
            // the opening parenthesis of the matched prefix. For example, '유니트(충실압출)' becomes '연합'
            // + '(충실압출)' = '연합(충실압출)', which the next UPDATE then renames.
            strQry.AppendLine("\tREPRE_ITEM_NAME = '연합' + MID(REPRE_ITEM_NAME ,4)");
            strQry.AppendLine("WHERE REPRE_ITEM_NAME LIKE '유니트(%'");

            ExecuteScalar(strQry.ToString());


            strQry = new StringBuilder();
            strQry.AppendLine("UPDATE BAS_ITEM SET ");
            // This UPDATE and the next one map two different old names to the same value
            // '연합(중심개재물)'. After both run, the two groups can no longer be told apart by this
            // column.
            strQry.AppendLine("\tREPRE_ITEM_NAME = '연합(중심개재물)'");
            strQry.AppendLine("WHERE REPRE_ITEM_NAME = '연합(충실압출)'");

            ExecuteScalar(strQry.ToString());

            strQry = new StringBuilder();
            strQry.AppendLine("UPDATE BAS_ITEM SET ");
            strQry.AppendLine("\tREPRE_ITEM_NAME = '연합(중심개재물)'");
            strQry.AppendLine("WHERE REPRE_ITEM_NAME = '연합(개재물삽입)'");

            ExecuteScalar(strQry.ToString());

            strQry = new StringBuilder();
            strQry.AppendLine("UPDATE BAS_ITEM SET ");
            strQry.AppendLine("\tREPRE_ITEM_NAME = '연합(개재물)'");
            strQry.AppendLine("WHERE REPRE_ITEM_NAME = '연합(충진재료)'");

            ExecuteScalar(strQry.ToString());


            #endregion
        }

        #region 변수부분

        private string strErpServerCon = string.Empty;
        /// <summary>
        /// The string ends at "Data Source =", so a database file path must be appended before it
        /// can be used as a connection string for the Jet 4.0 OLE DB provider.
        /// </summary>
        private string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source =";

        
        
        
        private System.Data.SqlClient.SqlDataAdapter sqlAdp = new System.Data.SqlClient.SqlDataAdapter();
        /// <summary>
        /// Starts as null. It must be assigned before setSave_ItemMapping runs, because that method
        /// calls Open on it directly.
        /// </summary>
        private OleDbConnection oleCon = null;
        private OleDbCommand oleCmd = null;
        /// <summary>
        /// This single adapter is shared. setSave_ItemMapping replaces its DeleteCommand,
        /// UpdateCommand and InsertCommand for every row it processes, so afterwards those
        /// properties hold the command for the last row of each kind.
        /// </summary>
        private OleDbDataAdapter oleAdap = new OleDbDataAdapter();

        private DataSet dsCableFix = new DataSet();
        private DataSet dsDesign = new DataSet();
        private DataSet dsProcInfo = new DataSet();
        private DataSet dsAllTable = new DataSet();
        #endregion

        /// <summary>
        /// Does no work of its own. All fields get their values from their initializers, and oleCon
        /// stays null until it is set elsewhere.
        /// </summary>
        public clDBConnect()
        {
        }
    }
}
