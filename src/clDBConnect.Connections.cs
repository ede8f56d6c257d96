/*
 * Moves cable-design data between a local Jet database file, reached through the shared oleCon,
 * and an ERP SQL Server database, reached through sqlCon, and prepares that local file and its
 * tables. Most data methods open one or both connections, begin a transaction on each, run
 * parameterized commands bound to those transactions, commit when rows were touched, and close the
 * connections in finally. The connection fields must already be built by OLEdbCon, CableFixDbCheck
 * or MssqlCon before any data method runs. The ERP connection settings themselves live in the
 * local CABLEFIX_OPTION table, read by getSearchServerCon and written by setSave_ServerCon. Query
 * texts are copied to MoMain.SqlQryWrite.Qry before they run.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Management;

namespace CableBuilder
{
    partial class clDBConnect : InterfaceDBConnect
    {
        /// <summary>
        /// Encodes the image as PNG into an in-memory stream and returns its bytes; the caller
        /// keeps ownership of imageIn, and only the stream is disposed here.
        /// </summary>
        public  byte[] ImageToByteArray(System.Drawing.Image imageIn)
        {
            using (var ms = new MemoryStream())
            {
                imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Saves one cable design to both databases as a single unit: master codes into the local
        /// table first, then one ERP stored-procedure call per cable row, then the local records
        /// through ErpInSave, then the ERP_UPLOAD_YN flag. Any thrown error rolls back both
        /// transactions.
        /// </summary>
        public virtual Object[] Erp_Basitem_insert(DataSet dsItem, DataSet dsDesignSave ,DataSet dsDesignInfos, Object[] objParam, Hashtable htSaveParam, Image imgDesign)
        {
            StringBuilder sbQuery = new StringBuilder();
            int iReturnRows = 0;

            // The datasets are stored in the class fields before any connection opens, so they are
            // set even when an open fails.
            _dsDesign = dsDesignSave;
            _dsProcInfo = dsDesignInfos;
            //link SQL server
            oleCon.Open();
            // If the SQL Server open fails, the local connection already opened is closed before
            // rethrowing, so oleCon is not left open.
            try
            {
                sqlCon.Open();
            }
            catch
            {
                oleCon.Close();
                throw;
            }

            // One transaction per database; every command below must be bound to the matching one,
            // because both providers reject a command on a connection with an open transaction
            // unless that command carries it.
            SqlTransaction sqlTran= sqlCon.BeginTransaction();
            OleDbTransaction oleTran = oleCon.BeginTransaction();

            try
            {
                //생성 시 cable master 코드 먼저 저장
                iReturnRows += setSave_PRD_DESIGN_CABLECODE(dsItem, oleTran);

                // Every row of every table in dsItem is sent, each needing MASTER_CODE and
                // CABLE_CODE columns; objParam must hold at least nine entries (indexes 0 to 8),
                // and the same values go to every row.
                for (int k = 0; k < dsItem.Tables.Count; k++)
                {

                    foreach (DataRow row in dsItem.Tables[k].Rows)
                    {
                        string sError = String.Empty;
                        // A new command per row keeps parameters from piling up across rows; the
                        // previous command held in sqlComm is simply replaced.
                        sqlComm = new SqlCommand("SP_CABLE_BUIILDER_IN_ERP", sqlCon);
                        sqlComm.Transaction = sqlTran;
                        sqlComm.CommandType = CommandType.StoredProcedure;

                        //SP_CABLE_BUIILDER_IN_ERP 의 파라미터와 매칭하여 상세 정보 가져옴
                        SqlSP_ParamAdd(sqlComm, "@MASTER_ITEM_CODE_J00", SqlDbType.NVarChar, row["MASTER_CODE"].ToString());
                        //ERP에 삽입할 CABLE 코드 
                        SqlSP_ParamAdd(sqlComm, "@ITEM_CODE", SqlDbType.NVarChar, row["CABLE_CODE"].ToString());
                        SqlSP_ParamAdd(sqlComm, "@ITEM_NAME", SqlDbType.NVarChar, objParam[0].ToString());
                        SqlSP_ParamAdd(sqlComm, "@SPEC", SqlDbType.NVarChar, objParam[1].ToString());
                        SqlSP_ParamAdd(sqlComm, "@SPEC_SQUARE_J00", SqlDbType.NVarChar, objParam[2].ToString());
                        // Decimal parameters go through SqlSP_ParamAdd, which turns text that does
                        // not parse into 0 rather than failing.
                        SqlSP_ParamAdd(sqlComm, "@EXT_DIAM_J00", SqlDbType.Decimal, objParam[3].ToString());
                        SqlSP_ParamAdd(sqlComm, "@THICKNESS_J00", SqlDbType.Decimal, objParam[4].ToString());
                        SqlSP_ParamAdd(sqlComm, "@SPEC_LINEQTY_J00", SqlDbType.NVarChar, objParam[5].ToString());
                        SqlSP_ParamAdd(sqlComm, "@PITCH_COMBINE_J00", SqlDbType.NVarChar, objParam[6].ToString());
                        SqlSP_ParamAdd(sqlComm, "@WEIGHT", SqlDbType.Decimal, objParam[7].ToString());
                        SqlSP_ParamAdd(sqlComm, "@LAST_PROC_CODE", SqlDbType.NVarChar, objParam[8].ToString());

                        // Output parameter of 500 characters that the procedure can fill with an
                        // error text; it starts as the empty sError.
                        SqlSP_OutParamAdd(sqlComm, "@P_ERROR_MESSAGE", SqlDbType.NVarChar, 500, sError);

                        int returnValue = 0;
                    
                       returnValue = sqlComm.ExecuteNonQuery();


                        // A positive affected-row count is added to the total; otherwise the
                        // procedure's error message is read back.
                        if (returnValue > 0)
                        {
                            iReturnRows += returnValue;
                        }
                        else
                        {
                            // A DBNull output turns into an empty string here, so such a row adds
                            // nothing and does not stop the save.
                            sError = sqlComm.Parameters["@P_ERROR_MESSAGE"].Value.ToString();
                        }

                        // A non-empty message aborts the whole save; the catch below rolls back
                        // both databases, including the master codes already written.
                        if (!string.IsNullOrEmpty(sError))
                        {
                            throw new Exception(sError);
                        }
                    }
                }

                //자료 추가
                Object[] imgParam = ErpInSave(htSaveParam, oleTran, sqlTran, dsDesignSave, dsItem, imgDesign);

                // Element 0 of ErpInSave's result must be integer text; anything else makes
                // int.Parse throw and triggers the rollback. Elements 1 and 2 are passed back to
                // the caller unchanged.
                iReturnRows += int.Parse(imgParam[0].ToString());

                string sCableNum = string.Empty;
                string sRev = string.Empty;
                // A missing CABLENUM or REV key leaves the value empty, so the update below then
                // matches only rows whose column is an empty string.
                if (htSaveParam.ContainsKey("CABLENUM"))
                {
                    sCableNum = htSaveParam["CABLENUM"].ToString();
                }

                if (htSaveParam.ContainsKey("REV"))
                {
                    sRev = htSaveParam["REV"].ToString();
                }

                //ERP 자재 연동 YN업데이트
                sbQuery = new StringBuilder();
                sbQuery.AppendLine("UPDATE PRD_DESIGN SET ERP_UPLOAD_YN = 'Y' WHERE CABLE_NUM = @CABLE_NUM AND REV = @REV ");

                MoMain.SqlQryWrite.Qry = sbQuery.ToString();
                // oleAdap serves only as a holder for the command here, so the shared adapter
                // field must already exist.
                oleAdap.UpdateCommand = new OleDbCommand(sbQuery.ToString(), oleCon);
                // Jet OLE DB binds parameters by position, not name, so these two must be added in
                // the order CABLE_NUM then REV, as they appear in the text.
                oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_NUM", sCableNum );
                oleAdap.UpdateCommand.Parameters.AddWithValue("@REV", sRev );
                oleAdap.UpdateCommand.Transaction = oleTran;
                iReturnRows += oleAdap.UpdateCommand.ExecuteNonQuery();

                // Both transactions commit only when the summed count from every step is above
                // zero; otherwise neither commits and the work stays uncommitted when the
                // connections close.
                if (iReturnRows > 0)
                {
                    sqlTran.Commit();
                    oleTran.Commit();
                }

                // Result layout: [0] total rows affected across all steps, [1] and [2] taken from
                // ErpInSave's result.
                Object[] objReturn = new Object[3];

                objReturn[0] = iReturnRows; 
                objReturn[1] = imgParam[1];
                objReturn[2] = imgParam[2];

                return objReturn;

            }
            catch (Exception ex)
            {
                // The rethrown exception carries only the original message; its type and stack
                // trace are not kept.
                oleTran.Rollback();
                sqlTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
                oleCon.Close();
            }
        }

        /// <summary>
        /// Adds one input parameter; Decimal values are parsed from text with the current culture
        /// and fall back to 0, e.g. "12.5" gives 12.5 and "abc" gives 0, while other types are sent
        /// as the text itself.
        /// </summary>
        private void SqlSP_ParamAdd(SqlCommand sqlComms, string sParamNAme, SqlDbType sdbtype, string sValues)
        {
            SqlParameter sqlParam = new SqlParameter(sParamNAme, sdbtype);

            sqlParam.Direction = ParameterDirection.Input;

            if (sdbtype == SqlDbType.Decimal)
            {
                decimal dValue = 0;
                decimal.TryParse(sValues.ToString(), out dValue);
                sqlParam.Value = dValue;
            }
            else
            {
                sqlParam.Value = sValues.ToString();
            }

            sqlComms.Parameters.Add(sqlParam);
        }

        /// <summary>
        /// Creates the parameter as NVarChar of sSize characters in the Output direction, with
        /// sValues as its starting value.
        /// </summary>
        private void SqlSP_OutParamAdd(SqlCommand sqlComm, string sParamNAme, SqlDbType sdbtype, int sSize, string sValues)
        {
            SqlParameter sqlParam = new SqlParameter(sParamNAme, SqlDbType.NVarChar, sSize);

            sqlParam.Direction = ParameterDirection.Output;

            sqlParam.Value = sValues.ToString();

            sqlComm.Parameters.Add(sqlParam);
        }

        public virtual int ErpInsert_PRD_DESIGN(DataSet dsSave , int idsCnt , Hashtable htParam)
        {
            StringBuilder sbQuery = new StringBuilder();
            int iReturnRows = 0;

            //link SQL server
            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();

            try
            {
                sqlCon.Open();
            }
            catch
            {
                oleCon.Close();
                throw;
            }
            SqlTransaction sqlTran = sqlCon.BeginTransaction();

             try
            {

                sbQuery = new StringBuilder();
                sbQuery.AppendLine("SELECT   ");

                foreach (DataRow row in dsSave.Tables[idsCnt].Rows)
                {
                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine("INSERT INTO  ");


                }


                return iReturnRows;


            }
            catch (Exception ex)
            {
                sqlTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
                oleCon.Close();
            }
        }

        /// <summary>
        /// Fills dsMain.Tables[idsCnt] with ERP BAS_ITEM rows filtered by objparam. When objparam
        /// is not null the code reads four entries, each of which must be non-null: [0] exact item
        /// account, skipped when empty or "*"; [1] text contained in ITEM_NAME; [2] text contained
        /// in ITEM_CODE.
        /// </summary>
        public virtual int getSearch_Erpitem_List(DataSet dsMain, int idsCnt , object[] objparam)
        {
            StringBuilder sbQuery = new StringBuilder();
            //link SQL server
            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();

            int iReturnRows = 0;
            try
            {
                sqlCon.Open();
            }
            catch
            {
                oleCon.Close();
                throw;
            }
            SqlTransaction sqlTran = sqlCon.BeginTransaction();
            try
            {
                // Clearing first makes the result replace earlier contents instead of adding to
                // them.
                dsMain.Tables[idsCnt].Clear();

                sbQuery = new StringBuilder();
                sbQuery.AppendLine("SELECT  ");
                sbQuery.AppendLine("	ITEM_CODE ");
                sbQuery.AppendLine("	, ITEM_NAME ");
                sbQuery.AppendLine("	, SPEC ");
                sbQuery.AppendLine("	, ITEM_ACCOUNT ");
                sbQuery.AppendLine("FROM BAS_ITEM  ");
                // "WHERE 1=1" lets every optional filter start with AND, whichever ones apply.
                sbQuery.AppendLine("WHERE 1=1 ");
                if (objparam != null && !string.IsNullOrEmpty(objparam[0].ToString()) && objparam[0].ToString() != "*")
                {
                    sbQuery.AppendLine("     AND ITEM_ACCOUNT = @ITEM_ACCOUNT ");
                }
                if (objparam != null && !string.IsNullOrEmpty(objparam[1].ToString()))
                {
                    sbQuery.AppendLine("     AND ITEM_NAME LIKE @ITEM_NAME ");

                }
                if (objparam != null && !string.IsNullOrEmpty(objparam[2].ToString()))
                {
                    sbQuery.AppendLine("     AND ITEM_CODE LIKE @SPEC");
                }
                if (objparam != null && !string.IsNullOrEmpty(objparam[3].ToString()))
                {
                    sbQuery.AppendLine(objparam[3].ToString());

                }

                MoMain.SqlQryWrite.Qry = sbQuery.ToString();

                sqlAdp = new SqlDataAdapter(sbQuery.ToString(), sqlCon);
                
                // These conditions must mirror the ones that built the text exactly; a placeholder
                // with no matching parameter makes SqlClient fail at Fill.
                if (objparam != null && !string.IsNullOrEmpty(objparam[0].ToString()) && objparam[0].ToString() != "*")
                {
                    sqlAdp.SelectCommand.Parameters.AddWithValue("@ITEM_ACCOUNT", objparam[0].ToString());
                }
                if (objparam != null && !string.IsNullOrEmpty(objparam[1].ToString()))
                {
                    // Wrapped in % for a contains match, e.g. "CV" becomes "%CV%"; a % or _ typed
                    // by the user also acts as a wildcard.
                    sqlAdp.SelectCommand.Parameters.AddWithValue("@ITEM_NAME", "%" + objparam[1].ToString() + "%");
                }
                if (objparam != null && !string.IsNullOrEmpty(objparam[2].ToString()))
                {
                    // The @SPEC value is matched against ITEM_CODE, as the text above shows.
                    sqlAdp.SelectCommand.Parameters.AddWithValue("@SPEC","%" + objparam[2].ToString() + "%");
                }
                sqlAdp.SelectCommand.Transaction = sqlTran;
                iReturnRows = sqlAdp.Fill(dsMain.Tables[idsCnt]);
                // The query only reads, so committing only when rows came back changes no data
                // either way; oleTran is opened but no command runs on it.
                if (iReturnRows > 0)
                {
                    sqlTran.Commit();
                    oleTran.Commit();
                }

                return iReturnRows;
            }
            catch (Exception ex)
            {
                sqlTran.Rollback();
                oleTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                oleCon.Close();
                sqlCon.Close();
            }
        }

        /// <summary>
        /// Fills dsCombo.Tables[idsCnt] with SUB_CODE and CODE_NAME pairs from the ERP BAS_CODE
        /// table, using only the SQL Server connection; a null or empty sBasCode returns entries of
        /// every MAIN_CODE.
        /// </summary>
        public virtual int getErpBasCode(DataSet dsCombo, int idsCnt, string sBasCode)
        {

            int iReturnRows =0;
            sqlCon.Open();
            SqlTransaction sqlTran = sqlCon.BeginTransaction();

            StringBuilder sbQuery = new StringBuilder();

            try
            {
                dsCombo.Tables[idsCnt].Clear();

                sbQuery.AppendLine("SELECT  ");
                sbQuery.AppendLine("	SUB_CODE ");
                sbQuery.AppendLine("	, CODE_NAME ");
                sbQuery.AppendLine("FROM BAS_CODE  ");
                sbQuery.AppendLine("WHERE 1=1 ");
                // Rows whose SUB_CODE is '$' are always left out of the list.
                sbQuery.AppendLine("     AND SUB_CODE <> '$' ");


                if (!string.IsNullOrEmpty(sBasCode))
                {
                    sbQuery.AppendLine("     AND MAIN_CODE = @MAIN_CODE ");

                }


                MoMain.SqlQryWrite.Qry = sbQuery.ToString();

                sqlAdp = new SqlDataAdapter(sbQuery.ToString(), sqlCon);

                if (!string.IsNullOrEmpty(sBasCode))
                {
                    sqlAdp.SelectCommand.Parameters.AddWithValue("@MAIN_CODE", sBasCode.ToString());
                }


                sqlAdp.SelectCommand.Transaction = sqlTran;
                iReturnRows = sqlAdp.Fill(dsCombo.Tables[idsCnt]);
                if (iReturnRows > 0)
                {
                    sqlTran.Commit();
                }

                return iReturnRows;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
            }
        }

        /// <summary>
        /// Builds the ERP connection from explicit settings: the encrypted password is decrypted,
        /// the string "server=address,port;database=name;uid=id;pwd=password" is stored in
        /// strErpServerCon, and sqlCon is replaced with a new connection that is opened once as a
        /// test.
        /// </summary>
        public virtual bool MssqlCon(string sAddress , string sPort , string sServerName , string sID, string sPw)
        {
            try
            {
                bool bOpen = false;

                sPw = clSecurity.Decrypt(sPw, "<DECRYPTION_KEY>");

                strErpServerCon = "server=" + sAddress + "," + sPort + ";database=" + sServerName + ";uid=" + sID + ";pwd=" + sPw;

                // Replacing sqlCon points every later ERP method at this server; the connection is
                // left closed, and each method opens it itself.
                sqlCon = new SqlConnection(strErpServerCon);
                sqlCon.Open();
                // Open throws when it cannot connect, so a failed test reaches the caller as an
                // exception carrying only the message, not as false.
                bOpen = sqlCon.State== ConnectionState.Open ? true : false;
                sqlCon.Close();                

                return bOpen;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closing an already closed SqlConnection does nothing, so this second Close is
                // harmless after the one above.
                sqlCon.Close();
            }
        }


        /// <summary>
        /// Builds the ERP connection from the settings stored in CABLEFIX_OPTION. It returns false
        /// unless exactly one settings row comes back; otherwise it behaves like the overload that
        /// takes the settings as arguments.
        /// </summary>
        public virtual bool MssqlCon()
        {
            try
            {
                DataSet dsConn = new DataSet();
                // getSearchServerCon clears and fills a table by index, so the fresh DataSet needs
                // one table added first.
                dsConn.Tables.Add();
                getSearchServerCon(dsConn, 0, null);

                // The settings query cross-joins five single-option subqueries, so it yields one
                // row only when each option name is stored exactly once; e.g. two SERVER_IP rows
                // give 2 rows and one missing option gives 0, both returning false.
                if (dsConn.Tables[0].Rows.Count == 1)
                {
                    string sPw = dsConn.Tables[0].Rows[0]["DATABASE_PASSWORD"].ToString();
                    string sAddress = dsConn.Tables[0].Rows[0]["SERVER_IP"].ToString();
                    string sPort = dsConn.Tables[0].Rows[0]["SERVER_PORT"].ToString();
                    string sServerName = dsConn.Tables[0].Rows[0]["DATABASE_NAME"].ToString();
                    string sID = dsConn.Tables[0].Rows[0]["DATABASE_ID"].ToString();

                    bool bOpen = false;

                    sPw = clSecurity.Decrypt(sPw, "<DECRYPTION_KEY>");

                    strErpServerCon = "server=" + sAddress + "," + sPort + ";database=" + sServerName + ";uid=" + sID + ";pwd=" + sPw;

                    sqlCon = new SqlConnection(strErpServerCon);
                    sqlCon.Open();
                    bOpen = sqlCon.State == ConnectionState.Open ? true : false;
                    sqlCon.Close();

                    return bOpen;
                }
                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // sqlCon can still be null here when no connection was ever built and the settings
                // lookup did not return exactly one row.
                if (sqlCon != null)
                {
                    sqlCon.Close();
                }
                
            }
        }

        /// <summary>
        /// Returns true when the local PRD_DESIGN_CABLECODE table already holds sMasterItemCode as
        /// a MASTER_CODE; a null code is searched as an empty string.
        /// </summary>
        public virtual bool MasterItemcodeCheck(string sMasterItemCode)
        {
            StringBuilder sbQuery = new StringBuilder();
            int iReturnRows = 0;
            //link SQL server
            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();


            try
            {
                DataTable dtMasterItemCode = new DataTable();

                sbQuery = new StringBuilder();
                sbQuery.AppendLine("SELECT MASTER_CODE FROM PRD_DESIGN_CABLECODE  ");
                sbQuery.AppendLine("WHERE MASTER_CODE = @MASTER_CODE ");
                MoMain.SqlQryWrite.Qry = sbQuery.ToString();
                oleAdap = new OleDbDataAdapter(sbQuery.ToString(), oleCon);
                oleAdap.SelectCommand.Parameters.AddWithValue("@MASTER_CODE", (object)sMasterItemCode ?? string.Empty);
                oleAdap.SelectCommand.Transaction = oleTran;

                iReturnRows = oleAdap.Fill(dtMasterItemCode);

                // Fill returns the rows added to the fresh table, so a match commits and no match
                // rolls back below; each path ends the transaction exactly once.
                if (iReturnRows > 0)
                {
                    oleTran.Commit();
                }
                if (dtMasterItemCode.Rows.Count == 0)
                {
                    oleTran.Rollback();

                    return false;
                }
                else
                {
                    return true;
                }
                    
            }
            catch (Exception ex)
            {
                oleTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                oleCon.Close();
            }
        }

        /// <summary>
        /// Saves the settings rows of dsServerlist.Tables[dsCnt] as name/value pairs in
        /// CABLEFIX_OPTION: each column name becomes OP_NAME and the row's cell becomes OP_VALUE.
        /// For example, a row with columns SERVER_IP and SERVER_PORT produces two statements, one
        /// per option.
        /// </summary>
        public virtual int setSave_ServerCon(DataSet dsServerlist, int dsCnt)
        {

            int iReturnRows = 0;
            StringBuilder sbQuery = new StringBuilder();
            //link SQL server

            oleCon.Open();

            OleDbTransaction oleTran = oleCon.BeginTransaction();

           try
            {
                // GetChanges looks at the whole DataSet and returns null when no row in any table
                // has that state; each row's own state is then checked in the chosen table.
                if (dsServerlist.GetChanges(DataRowState.Modified) != null)
                {
                    if (dsServerlist.Tables[dsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsServerlist.Tables[dsCnt].Rows.Count; i++)
                        {
                            if (dsServerlist.Tables[dsCnt].Rows[i].RowState == DataRowState.Modified)
                            {
                                foreach (DataColumn col in dsServerlist.Tables[dsCnt].Columns)
                                {
                                    sbQuery = new StringBuilder();
                                    sbQuery.AppendLine("UPDATE CABLEFIX_OPTION ");
                                    sbQuery.AppendLine("					SET OP_VALUE = @OP_VALUE ");
                                    sbQuery.AppendLine("WHERE 1=1");
                                    sbQuery.AppendLine("     AND OP_NAME = @OP_NAME");

                                    MoMain.SqlQryWrite.Qry = sbQuery.ToString();
                                    oleAdap.UpdateCommand = new OleDbCommand(sbQuery.ToString(), oleCon);
                                    // Parameters bind by position under Jet, so OP_VALUE must be
                                    // added before OP_NAME, matching their order in the text.
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@OP_VALUE", dsServerlist.Tables[dsCnt].Rows[i][col.ColumnName]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@OP_NAME", col.ColumnName);
                                    oleAdap.UpdateCommand.Transaction = oleTran;

                                    // An update for an option name not yet in the table affects 0
                                    // rows and inserts nothing; only Added rows create options.
                                    iReturnRows += oleAdap.UpdateCommand.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }


                if (dsServerlist.GetChanges(DataRowState.Added) != null)
                {
                    if (dsServerlist.Tables[dsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsServerlist.Tables[dsCnt].Rows.Count; i++)
                        {
                            if (dsServerlist.Tables[dsCnt].Rows[i].RowState == DataRowState.Added)
                            {
                                foreach (DataColumn col in dsServerlist.Tables[dsCnt].Columns)
                                {
                                    sbQuery = new StringBuilder();
                                    sbQuery.AppendLine("INSERT INTO CABLEFIX_OPTION (OP_VALUE, OP_NAME) ");
                                    sbQuery.AppendLine("					VALUES (@OP_VALUE, @OP_NAME) ");

                                    MoMain.SqlQryWrite.Qry = sbQuery.ToString();
                                    oleAdap.InsertCommand = new OleDbCommand(sbQuery.ToString(), oleCon);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@OP_VALUE", dsServerlist.Tables[dsCnt].Rows[i][col.ColumnName]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@OP_NAME", col.ColumnName);
                                    oleAdap.InsertCommand.Transaction = oleTran;

                                    iReturnRows += oleAdap.InsertCommand.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }

                // AcceptChanges marks the rows Unchanged so the next call does not save them
                // again; when nothing was affected the rows keep their state and the transaction
                // is rolled back.
                if (iReturnRows > 0)
                {
                    dsServerlist.Tables[dsCnt].AcceptChanges();
                    oleTran.Commit();
                }
                else
                {
                    oleTran.Rollback();
                }


                return iReturnRows;
            }
            catch (Exception ex)
            {
                oleTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                oleCon.Close();
            }
        }

        /// <summary>
        /// Reads the five ERP connection options into one row by cross-joining a subquery per
        /// option name, optionally filtered by objParam. MssqlCon passes 0, so the table cleared
        /// and the table filled are the same.
        /// </summary>
        public virtual int getSearchServerCon(DataSet dsServerlist , int dsIdx, Object[] objParam)
        {
            int iReturnRows = 0;
            //link SQL server
            oleCon.Open();

            OleDbTransaction oleTran = oleCon.BeginTransaction();

            try
            {
                dsServerlist.Tables[0].Clear();

                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine("SELECT A.OP_VALUE AS SERVER_IP ");
                sbQuery.AppendLine("       ,B.OP_VALUE AS SERVER_PORT  ");
                sbQuery.AppendLine("       ,C.OP_VALUE AS DATABASE_NAME  ");
                sbQuery.AppendLine("       ,D.OP_VALUE AS DATABASE_ID  ");
                sbQuery.AppendLine("	   ,E.OP_VALUE AS DATABASE_PASSWORD  ");
                sbQuery.AppendLine("FROM  ");
                // The row count is the product of the five subquery counts, e.g. 1*1*1*1*1 = 1, or
                // 0 if any option is missing.
                sbQuery.AppendLine("	(SELECT  OP_VALUE FROM CABLEFIX_OPTION WHERE OP_NAME = 'SERVER_IP') A ");
                sbQuery.AppendLine("	,(SELECT  OP_VALUE FROM CABLEFIX_OPTION WHERE OP_NAME = 'SERVER_PORT') B ");
                sbQuery.AppendLine("	,(SELECT  OP_VALUE FROM CABLEFIX_OPTION WHERE OP_NAME = 'DATABASE_NAME' ) C ");
                sbQuery.AppendLine("	,(SELECT  OP_VALUE FROM CABLEFIX_OPTION WHERE OP_NAME = 'DATABASE_ID' ) D ");
                sbQuery.AppendLine("	,(SELECT  OP_VALUE FROM CABLEFIX_OPTION WHERE OP_NAME = 'DATABASE_PASSWORD') E ");


                sbQuery.AppendLine("WHERE 1=1 ");
                // objParam, when given, must hold at least five entries; a null or empty entry
                // skips that filter, and each applied filter is an exact match.
                if (objParam != null)
                {
                   if (objParam[0] != null && !string.IsNullOrEmpty(objParam[0].ToString()))
                   {
                       sbQuery.AppendLine("     AND A.OP_VALUE = @SERVER_IP");
                   }
                     if (objParam[1] != null && !string.IsNullOrEmpty(objParam[1].ToString()))
                   {
                       sbQuery.AppendLine("     AND B.OP_VALUE = @SERVER_PORT");

                   }
                   if (objParam[2] != null && !string.IsNullOrEmpty(objParam[2].ToString()))
                   {
                       sbQuery.AppendLine("     AND C.OP_VALUE = @DATABASE_NAME");
                   }
                   if (objParam[3] != null && !string.IsNullOrEmpty(objParam[3].ToString()))
                   {
                       sbQuery.AppendLine("     AND D.OP_VALUE = @DATABASE_ID");
                   }
                   if (objParam[4] != null && !string.IsNullOrEmpty(objParam[4].ToString()))
                   {
                       sbQuery.AppendLine("     AND E.OP_VALUE = @DATABASE_PASSWORD");
                   }
                     
                }


                MoMain.SqlQryWrite.Qry = sbQuery.ToString();

                oleAdap = new OleDbDataAdapter(sbQuery.ToString(), oleCon);

                if (objParam != null)
                {
                    // The filters were appended in the same order as these parameters are added,
                    // which keeps the positional Jet binding lined up; reorder both together or
                    // neither.
                    if (objParam[0] != null && !string.IsNullOrEmpty(objParam[0].ToString()))
                    {
                        oleAdap.SelectCommand.Parameters.AddWithValue("@SERVER_IP", objParam[0].ToString());
                    }
                    if (objParam[1] != null && !string.IsNullOrEmpty(objParam[1].ToString()))
                    {
                        oleAdap.SelectCommand.Parameters.AddWithValue("@SERVER_PORT", objParam[1].ToString());

                    }
                    if (objParam[2] != null && !string.IsNullOrEmpty(objParam[2].ToString()))
                    {
                        oleAdap.SelectCommand.Parameters.AddWithValue("@DATABASE_NAME", objParam[2].ToString());

                    }
                    if (objParam[3] != null && !string.IsNullOrEmpty(objParam[3].ToString()))
                    {
                        oleAdap.SelectCommand.Parameters.AddWithValue("@DATABASE_ID", objParam[3].ToString());

                    }
                    if (objParam[4] != null && !string.IsNullOrEmpty(objParam[4].ToString()))
                    {
                        oleAdap.SelectCommand.Parameters.AddWithValue("@DATABASE_PASSWORD", objParam[4].ToString());

                    }
                }
                oleAdap.SelectCommand.Transaction = oleTran;

                iReturnRows += oleAdap.Fill(dsServerlist.Tables[dsIdx]);

                // Unlike the other reads, this commits whether or not rows came back.
                oleTran.Commit();

                return iReturnRows;
            }
            catch (Exception ex)
            {
                oleTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                oleCon.Close();
            }
        }

        /// <summary>
        /// Returns the highest two-character suffix at positions 13 and 14 of MASTER_CODE among
        /// codes whose first 12 characters equal sCableCode; 0 when none match, -1 on error. E.g.
        /// codes ending "...01" and "...07" for the same 12-character prefix give MAX("01","07") =
        /// "07", which parses to 7.
        /// </summary>
        public virtual int CableNumSearch(string sCableCode)
        {
            oleCon.Open();

            StringBuilder strQry = new StringBuilder();

            // MAX compares text, which orders zero-padded two-digit suffixes numerically ("10" >
            // "09"); IIF turns the null MAX of no match into 0.
            strQry.AppendLine(@"SELECT IIF(ISNULL(MAX(RIGHT(LEFT(MASTER_CODE, 14) ,2))),  0,  MAX(RIGHT(LEFT(MASTER_CODE, 14) ,2))) ");
            strQry.AppendLine(@"FROM PRD_DESIGN_CABLECODE ");
            strQry.AppendLine(@"  WHERE LEFT(MASTER_CODE, 12) = @CABLE_CODE ");

            OleDbTransaction oleTran = oleCon.BeginTransaction();
         
            try
            {
                oleCmd = new OleDbCommand(strQry.ToString(), oleCon);
                oleCmd.Parameters.AddWithValue("@CABLE_CODE", (object)sCableCode ?? string.Empty);
                oleCmd.Transaction = oleTran;

                Object objScalar = oleCmd.ExecuteScalar();

                int iReturnValue = 0;

                // A suffix that is not numeric fails TryParse and yields 0.
                int.TryParse(objScalar.ToString(), out iReturnValue);

                oleTran.Commit();

                return iReturnValue;
            }
            catch (Exception ex)
            {
                // Errors are not thrown: the logged text becomes the error message, a message box
                // appears and -1 is returned, so callers must test for -1.
                if (MoMain.SqlQryWrite != null)
                {
                    MoMain.SqlQryWrite.Qry = ex.Message;

                }
                MessageBox.Show(ex.Message);
                oleTran.Rollback();

                return -1;
            }
            finally
            {
                oleCon.Close();
            }           
        }

        /// <summary>
        /// Runs any statement text on the local database inside its own transaction and returns the
        /// affected-row count boxed as an int. If the command itself fails, the error is shown in a
        /// message box, the transaction rolls back and the bare object created at the start is
        /// returned instead of a count.
        /// </summary>
        public virtual Object ExecuteNonQuery(string sqlQry)
        {
            //link SQL server
            oleCon.Open();

            OleDbTransaction oleTran = oleCon.BeginTransaction();

            DataSet dsExecute = new DataSet();

            Object objreturn = new object();
            try
            {
                if (MoMain.SqlQryWrite != null)
                {
                    MoMain.SqlQryWrite.Qry = sqlQry;

                }
             
                oleCmd = new OleDbCommand(sqlQry, oleCon);
                oleCmd.Transaction = oleTran;

                objreturn = oleCmd.ExecuteNonQuery();
  
                oleTran.Commit();


                if (objreturn == null)
                {
                    objreturn = string.Empty;
                }

                return objreturn;
            }
            catch (Exception ex)
            {
                if (MoMain.SqlQryWrite != null)
                {
                    MoMain.SqlQryWrite.Qry = ex.Message;


                }
                MessageBox.Show(ex.Message);
                oleTran.Rollback();

                return objreturn;
            }
            finally
            {
                oleCon.Close();
            }
        }

        /// <summary>
        /// Runs the text on the local database and returns the first column of the first row; no
        /// rows gives an empty string, while a DBNull value is returned as DBNull. On failure it
        /// shows a message box, rolls back and returns the bare object created at the start.
        /// </summary>
        public virtual Object ExecuteScalar(string sqlQry)
        {
            //link SQL server
            oleCon.Open();

            OleDbTransaction oleTran = oleCon.BeginTransaction();

            DataSet dsExecute = new DataSet();

            Object objreturn = new object();
            try
            {
                if (MoMain.SqlQryWrite != null)
                {
                    MoMain.SqlQryWrite.Qry = sqlQry;

                }

                // The adapter is used only to build the select command; no Fill happens here.
                oleAdap = new OleDbDataAdapter(sqlQry, oleCon);
                oleAdap.SelectCommand.Transaction = oleTran;
                objreturn = oleAdap.SelectCommand.ExecuteScalar();


                oleTran.Commit();


                if (objreturn == null)
                {
                    objreturn = string.Empty;
                }

                return objreturn;
            }
            catch (Exception ex)
            {
                if (MoMain.SqlQryWrite != null)
                {
                    MoMain.SqlQryWrite.Qry = ex.Message;


                }
                MessageBox.Show(ex.Message);
                oleTran.Rollback();

                return objreturn;
            }
            finally
            {
                oleCon.Close();
            }
        }

        /// <summary>
        /// Fills a new DataSet with every result table of the query on the local database,
        /// committing only when rows came back. On failure it shows a message box and returns
        /// whatever had been filled, possibly nothing. MoMain.SqlQryWrite is written without a null
        /// check here, so it must be set.
        /// </summary>
        public virtual DataSet DataSetFill(string sqlQry)
        {
            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();

            DataSet dsDataSet = new DataSet();

            int iReturnRows = 0;

            try
            {
                MoMain.SqlQryWrite.Qry = sqlQry;

                oleAdap = new OleDbDataAdapter(sqlQry, oleCon);
                oleAdap.SelectCommand.Transaction = oleTran;

                iReturnRows += oleAdap.Fill(dsDataSet);
                if (iReturnRows > 0)
                {
                    oleTran.Commit();
                }

                return dsDataSet;

            }
            catch (Exception ex)
            {
                MoMain.SqlQryWrite.Qry = ex.Message;
                MessageBox.Show(ex.Message);
                oleTran.Rollback();

                return dsDataSet;
            }
            finally
            {
                oleCon.Close();
            }
        }


        #region OLE DB (CableBuilder.mdb connection)

        /// <summary>
        /// Picks the data folder, StartupPath\DATA\ when HardCoding.sServerName is empty and
        /// otherwise that server path followed by \CableBuilder\DATA\, then builds the local
        /// connection through CreateOleDB, creating CableBuilder.mdb if it is missing.
        /// </summary>
        public virtual void OLEdbCon()
        {
            string dirName = string.Empty;
            if (String.IsNullOrEmpty(HardCoding.sServerName))
            {
                dirName = Application.StartupPath + "\\DATA\\";
            } else
            {
                dirName = HardCoding.sServerName + "\\CableBuilder\\DATA\\";
            }
            
            string filename = Path.Combine(dirName, "CableBuilder.mdb");

            CreateOleDB(filename);

        }

        /// <summary>
        /// Opens a fresh connection to CableBuilder.mdb once and returns the numeric
        /// ConnectionState as text, "1" for Open, or the exception message on failure, so callers
        /// compare the result with "1". It also replaces strConn and oleCon, and it never creates
        /// the file.
        /// </summary>
        public virtual string OLEdbConTest()
        {
            string dirName = string.Empty;
            if (String.IsNullOrEmpty(HardCoding.sServerName))
            {
                dirName = Application.StartupPath + "\\DATA\\";
            }
            else
            {
                dirName = HardCoding.sServerName + "\\CableBuilder\\DATA\\";
            }

            string filename = Path.Combine(dirName, "CableBuilder.mdb");

            strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filename; 

            oleCon = new OleDbConnection(strConn);

            try
            {
                oleCon.Open();

                int iConn = (int)oleCon.State;
                oleCon.Close();
                return iConn.ToString();
            }
            catch (Exception ex)
            {
                return ex.Message.ToString();
            }
        }

        /// <summary>
        /// Prepares the local database: it creates the data folder if needed, imports a waiting
        /// CableFix.mdb by copying it over CableBuilder.mdb, then creates the file if still missing
        /// and builds every table.
        /// </summary>
        public virtual void CableFixDbCheck()
        {
            string dirName = string.Empty;
            if (String.IsNullOrEmpty(HardCoding.sServerName))
            {
                dirName = Application.StartupPath + "\\DATA\\";
            }
            else
            {
                dirName = HardCoding.sServerName + "\\CableBuilder\\DATA\\";
            }

            DirectoryInfo di = new DirectoryInfo(dirName);
            if (di.Exists == false)
            {
                di.Create();
            }

            string cablefilename = Path.Combine(dirName, "CableFix.mdb");
            
            string filename = Path.Combine(dirName, "CableBuilder.mdb");

            //CableFix.mdb에 데이터가 있다면 CableBuilder에 붙여넣기
            if (File.Exists(cablefilename))
            {
                // Overwrites CableBuilder.mdb entirely with the contents of CableFix.mdb.
                File.Copy(cablefilename, filename, true);

            }

            if (File.Exists(cablefilename))
            {
                // File.Move fails when the target exists, so an earlier CableFix_old.mdb is
                // deleted first; renaming the source means the import runs only once.
                if (File.Exists(dirName + "CableFix_old.mdb"))
                {
                    File.Delete(dirName + "CableFix_old.mdb");
                }
                File.Move(cablefilename, dirName + "CableFix_old.mdb");
            }

            CreateOleDB(filename);

            CreateTableAll();
        }

        /// <summary>
        /// Calls one table-building helper per local table, passing each its table name, in this
        /// fixed order.
        /// </summary>
        private void CreateTableAll()
        {
            Prd_Design_TableMake("PRD_DESIGN");
            Prd_Design_Proc_TableMake("PRD_DESIGN_PROC");
            Prd_Design_ProcInfo_TableMake("PRD_DESIGN_PROCINFO");
            BAS_Formula_TableMake("BAS_FORMULA");
            BAS_Formula_Param_TableMake("BAS_FORMULA_PARAM");
            BAS_Item_TableMake("BAS_ITEM");
            BAS_Base_Dia_TableMake("BAS_BASE_DIA");
            CableFix_Option_TableMake("CABLEFIX_OPTION");
            PRD_DESIGN_DETAIL_THK_TableMake("PRD_DESIGN_DETAIL_THK");
            PRD_DESIGN_DETAIL_CONT_TableMake("PRD_DESIGN_DETAIL_CONT");
            PRD_DESIGN_DETAIL_MEMO_TableMake("PRD_DESIGN_DETAIL_MEMO");
            BAS_CODE_TableMake("BAS_CODE");
            STANDARDCOST_TableMake("STANDARDCOST");
            BAS_UNIT_TYPE_TableMake("BAS_UNIT_TYPE");
            BAS_MAT_MT_TableMake("BAS_MAT_MT");
            BAS_MAT_THICK_TableMake("BAS_MAT_THICK");
            BAS_MAT_WIDTH_TableMake("BAS_MAT_WIDTH");
            BAS_MAT_MULTICONDITION_TableMake("BAS_MAT_MULTICONDITION");
            BAS_DESIGN_COEFF_TableMake("BAS_DESIGN_COEFF");
            Prd_Design_CableCode("PRD_DESIGN_CABLECODE");
            Bas_Item_Mapping("BAS_ITEM_MAPPING");
        }

        /// <summary>
        /// Sets strConn for the Jet provider, creates an empty database file through ADOX only when
        /// none exists, and replaces oleCon with a closed connection to that file; an existing file
        /// is left as it is.
        /// </summary>
        private void CreateOleDB(string filename)
        {
  
            strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filename;

            if (File.Exists(filename) == false)
            {
                ADOX.Catalog cat = new ADOX.Catalog();
                cat.Create(strConn);
            }

            oleCon = new OleDbConnection(strConn);

        }

        /// <summary>
        /// Downloads CableBuilderDatabase.rtf from the DOWN_URL config value into StartupPath\DATA,
        /// replacing any file already there; the DATA folder must exist, and download errors are
        /// thrown to the caller.
        /// </summary>
        public virtual void RtfDown()
        {
            using (System.Net.WebClient client = new System.Net.WebClient())
            {
                client.DownloadFile(new CertConfig().GetAppConfig("DOWN_URL") + "CableBuilderDatabase.rtf",
                   Application.StartupPath + "\\DATA\\CableBuilderDatabase.rtf");
            }
        }

        /// <summary>
        /// Downloads the .xlsx template named in the call from the DOWN_URL config value directly
        /// into StartupPath, replacing any existing copy; errors are thrown to the caller.
        /// </summary>
        public virtual void DesignExcelDown()
        {
            using (System.Net.WebClient client = new System.Net.WebClient())
            {
                client.DownloadFile(new CertConfig().GetAppConfig("DOWN_URL") + "설계표(양식)v1.0.xlsx",
                    Application.StartupPath + "\\설계표(양식)v1.0.xlsx");
            }
        }
        #endregion
    }
}
