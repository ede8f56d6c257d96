/*
 * Runs read-only lookups for the partial clDBConnect class and two calls to a remote CertInfo
 * service. Most methods follow the same steps: open the shared oleCon connection, clear the target
 * DataTable, build a SELECT whose optional WHERE clauses come from the caller's Hashtable or
 * arrays, fill the table through the shared oleAdap field inside a transaction, then close the
 * connection in finally. Each query's text is stored in MoMain.SqlQryWrite.Qry before it runs.
 * Because every method opens oleCon itself, the connection must be closed when a call starts.
 * Error handling differs: the int-returning methods rethrow, the two query methods that return a
 * Hashtable report an "ERROR" entry, and the DataSet and DataTable methods let exceptions
 * propagate.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.ServiceModel;
using System.Net.NetworkInformation;
using System.Linq;

namespace CableBuilder
{
    internal partial class clDBConnect : InterfaceDBConnect
    {
        #region 검색
        //매핑품목정보에서 DataSet으로
        public virtual int getSearch_Mappingitem_List(DataSet dsMain, int idsCnt)
        {
            // Lists BAS_ITEM_MAPPING rows that have a BAS_MAT_THICK row matching on both ID and
            // SEQ. The inner join drops any mapping without such a row. Returns the number of rows
            // Fill added. oleCon must be closed on entry, because opening an OleDbConnection that
            // is already open throws InvalidOperationException.
            oleCon.Open();
            // Fill appends to whatever the table already holds, so clearing first leaves only this
            // query's rows.
            dsMain.Tables[idsCnt].Clear();

            int rowAffect = 0;
            // The adapter's SelectCommand is enlisted in this transaction below. OleDb refuses to
            // run a command on a connection with a pending local transaction unless the command
            // carries that transaction.
            OleDbTransaction tran = oleCon.BeginTransaction();

            try
            {
                StringBuilder oQry = new StringBuilder();
                oQry.AppendLine("SELECT A.ID, A.SEQ, A.ITEM_NAME, A.ITEM_NAME_ERP, A.ITEM_CODE_ERP, A.SPEC_ERP ");
                oQry.AppendLine("	 FROM BAS_ITEM_MAPPING A ");
                oQry.AppendLine("		INNER JOIN BAS_MAT_THICK B ");
                oQry.AppendLine("		ON A.ID=B.ID  ");
                oQry.AppendLine("		AND A.SEQ = B.SEQ ");

                // The query text is recorded before execution, so it is set even when Fill fails.
                MoMain.SqlQryWrite.Qry = oQry.ToString();

                // oleAdap is a class field, so each call replaces the adapter left by the previous
                // call.
                oleAdap = new OleDbDataAdapter(oQry.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = tran;
                rowAffect += oleAdap.Fill(dsMain.Tables[idsCnt]);

                // The commit happens only when at least one row came back. With zero rows the
                // transaction stays open until the finally block closes the connection.
                if (rowAffect > 0)
                {
                    tran.Commit();
                }

                return rowAffect;
            }
            catch (Exception ex)
            {
                // Rolls back, then throws a new Exception that carries only the original message,
                // so callers see the text but not the original exception type.
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, leaving the connection closed as the next call
                // requires.
                oleCon.Close();
            }
        }

        /// <summary>
        /// Lists BAS_MAT_MT rows joined to their BAS_MAT_THICK rows, adding the ERP item code from
        /// BAS_ITEM_MAPPING where one exists. The left join leaves C.ITEM_CODE_ERP NULL for
        /// unmapped rows. When objParam is not null it needs at least two elements: [0] is an item
        /// name and [1] is boolean text. Returns the number of rows filled.
        /// </summary>
        public virtual int getSearch_Mappitem_List(DataSet dsMain, int idsCnt, object[] objParam)
        {
            oleCon.Open();
            dsMain.Tables[idsCnt].Clear();

            OleDbTransaction tran = oleCon.BeginTransaction();
            StringBuilder oQry;
            Hashtable htParam = new Hashtable();

            try
            {
                // blCancel stays false unless objParam[1] parses as true. TryParse leaves it false
                // for any text it cannot parse, such as "yes".
                bool blCancel = false;
                int rowAffect = 0;

                oQry = new StringBuilder();
                oQry.AppendLine("SELECT A.MAT_KIND_CODE, A.ID, B.SEQ, A.ITEM_NAME  ");
                oQry.AppendLine("	  ,B.UNIT_PRICE, B.THICK, B.DENSITY, B.WIDTH, B.ITEM_CODE_MAP  ");
                oQry.AppendLine("      ,C.ITEM_CODE_ERP ");
                oQry.AppendLine("	FROM (BAS_MAT_MT A    ");
                oQry.AppendLine("		INNER JOIN BAS_MAT_THICK B   ");
                oQry.AppendLine("			ON (A.ID = B.ID))  ");
                oQry.AppendLine("		LEFT JOIN BAS_ITEM_MAPPING C ");
                oQry.AppendLine("            ON (B.ID = C.ID AND B.SEQ = C.SEQ) ");
                // WHERE 1=1 lets every optional condition below start with AND, whether or not an
                // earlier condition was added.
                oQry.AppendLine("	WHERE 1=1   ");

                // With no parameters at all, only unmapped rows are returned, meaning those whose
                // ERP code is an empty string or NULL.
                if (objParam == null)
                {
                    oQry.AppendLine("\t\tAND (C.ITEM_CODE_ERP  = '' OR C.ITEM_CODE_ERP IS NULL) ");
                }
                else
                {
                    if ((objParam[0] != null) && (!string.IsNullOrEmpty(objParam[0].ToString())))
                    {
                        oQry.AppendLine("AND A.ITEM_NAME = @ITEM_NAME");
                    }

                    // Worked cases: {"X", "false"} filters by name and to unmapped rows; {"",
                    // "True"} applies neither filter; {null, null} also applies neither, which
                    // differs from passing objParam itself as null.
                    if ((objParam[1] != null) && (!string.IsNullOrEmpty(objParam[1].ToString())))
                    {
                        bool.TryParse(objParam[1].ToString(), out blCancel);
                        if (!blCancel)
                        {
                            oQry.AppendLine("\t\tAND (C.ITEM_CODE_ERP  = '' OR C.ITEM_CODE_ERP IS NULL) ");
                        }
                    }
                }

                MoMain.SqlQryWrite.Qry = oQry.ToString();

                oleAdap = new OleDbDataAdapter(oQry.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = tran;

                // The value is added under the same test that added @ITEM_NAME to the text, so the
                // placeholder and its value appear together or not at all. OleDb binds parameters
                // by position rather than by name, so the name given here does not affect the
                // match.
                if (objParam != null)
                {
                    if ((objParam[0] != null) && (!string.IsNullOrEmpty(objParam[0].ToString())))
                    {
                        oleAdap.SelectCommand.Parameters.AddWithValue("@", objParam[0].ToString());
                    }
                }
                rowAffect += oleAdap.Fill(dsMain.Tables[idsCnt]);

                if (rowAffect > 0)
                {
                    tran.Commit();
                }

                return rowAffect;
            }
            catch (Exception ex)
            {
                // Rethrows only the message. The finally block still closes the connection.
                throw new Exception(ex.Message);
            }
            finally
            {
                oleCon.Close();
            }
        }

        /// <summary>
        /// Runs the same material query once for each index of objID, pairing objID[i] with
        /// objSeq[i], and appends every result into one table. objSeq must be at least as long as
        /// objID. When blCancel is false each query keeps only unmapped rows; when it is true,
        /// mapped rows are included too. Returns the total number of rows added across all passes.
        /// </summary>
        public virtual int getSearch_Mappitem_List(DataSet dsMain, int idsCnt, object[] objID, object[] objSeq, bool blCancel = false)
        {
            oleCon.Open();
            dsMain.Tables[idsCnt].Clear();

            OleDbTransaction tran = oleCon.BeginTransaction();
            StringBuilder oQry;
            Hashtable htParam = new Hashtable();
            int rowAffect = 0;

            try
            {
                // Example: objID {10, 11} with objSeq {1, 2} runs two queries, ID=10/SEQ=1 and
                // then ID=11/SEQ=2, and rowAffect is the sum of both fills. An empty objID runs no
                // query, commits nothing and returns 0.
                int i = 0;
                while (i < objID.Length)
                {
                    // Each pass needs a fresh builder; reusing one would append a second SELECT to
                    // the text.
                    oQry = new StringBuilder();
                    oQry.AppendLine("SELECT A.MAT_KIND_CODE, A.ID, B.SEQ, A.ITEM_NAME  ");
                    oQry.AppendLine("	  ,B.UNIT_PRICE, B.THICK, B.DENSITY, B.WIDTH, B.ITEM_CODE_MAP  ");
                    oQry.AppendLine("      ,C.ITEM_CODE_ERP ");
                    oQry.AppendLine("	FROM (BAS_MAT_MT A    ");
                    oQry.AppendLine("		INNER JOIN BAS_MAT_THICK B   ");
                    oQry.AppendLine("			ON (A.ID = B.ID))  ");
                    oQry.AppendLine("		LEFT JOIN BAS_ITEM_MAPPING C ");
                    oQry.AppendLine("            ON (B.ID = C.ID AND B.SEQ = C.SEQ) ");
                    oQry.AppendLine("	WHERE 1=1   ");

                    // blCancel is the same for every pass, so all queries apply the same mapping
                    // filter.
                    if (!blCancel)
                    {
                        oQry.AppendLine("\t\tAND (C.ITEM_CODE_ERP  = '' OR C.ITEM_CODE_ERP IS NULL) ");
                    }

                    if (objID != null && objSeq != null)
                    {
                        oQry.AppendLine("     AND (A.ID = @ID AND B.SEQ = @SEQ )");
                    }

                    MoMain.SqlQryWrite.Qry = oQry.ToString();

                    // Each pass gets a new adapter, so its parameter collection starts empty and
                    // only this pass's ID and SEQ are bound.
                    oleAdap = new OleDbDataAdapter(oQry.ToString(), oleCon);
                    oleAdap.SelectCommand.Transaction = tran;

                    if (objID != null && objSeq != null)
                    {
                        // @ID is added before @SEQ to match their order in the text, which
                        // positional binding requires.
                        oleAdap.SelectCommand.Parameters.AddWithValue("@ID", objID[i].ToString());
                        oleAdap.SelectCommand.Parameters.AddWithValue("@SEQ", objSeq[i].ToString());
                    }

                    // Fill appends without clearing, so rows from all passes accumulate in the
                    // table that was cleared once at the top.
                    rowAffect += oleAdap.Fill(dsMain.Tables[idsCnt]);
                    i++;
                }

                // One commit after all passes, and only if some pass returned rows.
                if (rowAffect > 0)
                {
                    tran.Commit();
                }

                return rowAffect;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                oleCon.Close();
            }
        }

        /// <summary>
        /// Sends sEmailTmp to the CertInfo service's SetDefaultEmail operation over
        /// BasicHttpBinding and returns the service's string reply unchanged. It does not touch the
        /// database or oleCon. A communication failure surfaces as an exception from the client
        /// call.
        /// </summary>
        public virtual string SetEmailConnectDefault(string sEmailTmp)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            EndpointAddress address = new EndpointAddress("http://erp.example/CableBuilder/CableFixCert.svc");
            CableFixCertService.CertInfoClient client = new CableFixCertService.CertInfoClient(binding, address);

            String strRetCertInfo = String.Empty;
            strRetCertInfo = client.SetDefaultEmail(sEmailTmp);
            
            return strRetCertInfo;
        }
        #endregion 검색

        #region 인터넷.
        /// <summary>
        /// Asks the CertInfo service for entries tied to the user's e-mail and this machine, then
        /// loads them into dsMain.Tables[dsCnt], one row per entry in an "E-MAIL" column that the
        /// table must already have. htParam must hold a non-null "USER_EMAIL". The returned
        /// Hashtable holds "NOW_COPY" with the entry count, or is empty when the reply is null or
        /// empty.
        /// </summary>
        public virtual Hashtable getSearch_UserID(DataSet dsMain, int dsCnt,Hashtable htParam)
        {
            Hashtable htRet = new Hashtable();
            // The table is cleared before the service call, so an empty reply leaves it empty.
            dsMain.Tables[dsCnt].Clear();
            String strCertInfo = String.Empty;
            String strRetCertInfo = String.Empty;

            BasicHttpBinding binding = new BasicHttpBinding();
            EndpointAddress address = new EndpointAddress("http://erp.example/CableBuilder/CableFixCert.svc");
            CableFixCertService.CertInfoClient client = new CableFixCertService.CertInfoClient(binding, address);

            // The machine is identified by the physical address of the first adapter in the
            // enumeration. The system sets that order, and ElementAt(0) throws if there are no
            // adapters.
            IEnumerable<NetworkInterface> adapters = NetworkInterface.GetAllNetworkInterfaces();
            string sMac = adapters.ElementAt(0).GetPhysicalAddress().ToString();
            string sUserEmail = htParam["USER_EMAIL"].ToString();
            strRetCertInfo = client.GetSearch_Subuser(sUserEmail, sMac);

            if (!String.IsNullOrEmpty(strRetCertInfo))
            {
                // Entries are separated by the sequence |:| and empty pieces are dropped. For
                // example, "a|:|b|:|" gives two rows and NOW_COPY 2.
                String[] strSplits = strRetCertInfo.Split(new string[] { "|:|" }, StringSplitOptions.RemoveEmptyEntries);
                Int32 iCntCopy = 0;
                iCntCopy = strSplits.Length;
                htRet.Add("NOW_COPY", iCntCopy);

                for (Int32 i = 0; i < iCntCopy; i++)
                {
                    DataRow oDRow = dsMain.Tables[dsCnt].NewRow();
                    oDRow["E-MAIL"] = strSplits[i];
                    dsMain.Tables[dsCnt].Rows.Add(oDRow);
                }
                // AcceptChanges marks the added rows Unchanged, so a later update does not treat
                // them as new inserts.
                dsMain.Tables[dsCnt].AcceptChanges();
            }

            return htRet;
        }
        #endregion 인터넷.

        #region 표준케이블코드
        /// <summary>
        /// Searches PRD_DESIGN_CABLECODE by optional master code (key "마스터코드") and cable code (key
        /// "케이블코드"). Errors are not thrown: the result holds "RET" with the row count as text, or
        /// "ERROR" with the exception message.
        /// </summary>
        public virtual Hashtable getSearch_PRD_DESIGN_CABLECODE(DataSet dsMain, int dsCnt, Hashtable ht)
        {
            oleCon.Open();
            dsMain.Tables[dsCnt].Clear();

            OleDbTransaction tran = oleCon.BeginTransaction();
            StringBuilder oQry;
            Hashtable htRet = new Hashtable();

            try
            {
                int rowAffect = 0;

                oQry = new StringBuilder();
                oQry.AppendLine("SELECT ");
                oQry.AppendLine("     MASTER_CODE ");
                oQry.AppendLine("     , CABLE_CODE ");
                oQry.AppendLine("     , CABLE_NAME ");
                oQry.AppendLine("     , SPEC ");
                oQry.AppendLine("     , SQMM ");
                oQry.AppendLine("     , ITEM_ACCOUNT ");
                oQry.AppendLine("     , COLOR ");
                oQry.AppendLine("     , COVER_TYPE ");
                oQry.AppendLine("     , CORE ");
                oQry.AppendLine("     , CHOICE ");
                oQry.AppendLine("     , SAVED ");
                oQry.AppendLine("FROM PRD_DESIGN_CABLECODE ");
                oQry.AppendLine("WHERE 1=1");

                if (ht.ContainsKey("마스터코드") && !string.IsNullOrEmpty(ht["마스터코드"].ToString()))
                {
                    oQry.AppendLine("     AND MASTER_CODE = @MASTER_CODE");
                }

                // Without a cable code, rows whose CABLE_CODE is '$' are excluded. With one, only
                // the exact match is returned, so asking for "$" still fetches that row.
                if (ht.ContainsKey("케이블코드") && !string.IsNullOrEmpty(ht["케이블코드"].ToString()))
                {
                    oQry.AppendLine("     AND CABLE_CODE = @CABLE_CODE");
                }
                else
                {
                    oQry.AppendLine("     AND CABLE_CODE <> '$' ");
                }

                MoMain.SqlQryWrite.Qry = oQry.ToString();

                oleAdap = new OleDbDataAdapter(oQry.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = tran;

                // Values are added in clause order, master code first and then cable code, which
                // positional binding needs.
                if (ht.ContainsKey("마스터코드") && !string.IsNullOrEmpty(ht["마스터코드"].ToString()))
                {
                    oleAdap.SelectCommand.Parameters.AddWithValue("@MASTER_CODE", ht["마스터코드"].ToString());
                }
                if (ht.ContainsKey("케이블코드") && !string.IsNullOrEmpty(ht["케이블코드"].ToString()))
                {
                    oleAdap.SelectCommand.Parameters.AddWithValue("@CABLE_CODE", ht["케이블코드"].ToString());
                }

                rowAffect += oleAdap.Fill(dsMain.Tables[dsCnt]);

                if (rowAffect > 0)
                {
                    tran.Commit();
                }
                // The count is stored as a string, so callers must parse it to compare numbers.
                htRet.Add("RET", rowAffect.ToString());

                return htRet;
            }
            catch (Exception ex)
            {
                // A key that is present but holds null also ends up here, because ToString on null
                // throws inside the try.
                htRet.Add("ERROR", ex.Message);
                return htRet;
            }
            finally
            {
                oleCon.Close();
            }
        }

        /// <summary>
        /// Searches BAS_MAT_MT with optional exact filters on ID, "자재코드", "자재종류" and "자재명". A key
        /// that is absent or holds an empty value adds no condition. Returns "RET" or "ERROR" in
        /// the same way as the cable code search.
        /// </summary>
        public virtual Hashtable getSearch_BAS_MAT_MT(DataSet dsMain, int dsCnt, Hashtable ht)
        {
            oleCon.Open();
            dsMain.Tables[dsCnt].Clear();

            OleDbTransaction tran = oleCon.BeginTransaction();
            StringBuilder oQry;
            Hashtable htRet = new Hashtable();
            // Each parameter is queued at the moment its clause is appended, which keeps parameter
            // order identical to placeholder order.
            List<OleDbParameter> lstParam = new List<OleDbParameter>();

            try
            {
                int rowAffect = 0;

                oQry = new StringBuilder();
                oQry.AppendLine("SELECT ");
                oQry.AppendLine("     ID, MAT_KIND_CODE, MAT_KIND, ITEM_NAME, ITEM_NAME_EN ");
                oQry.AppendLine("FROM BAS_MAT_MT ");
                oQry.AppendLine("WHERE 1=1");

                if (ht.ContainsKey("ID"))
                {
                    if (!string.IsNullOrEmpty(ht["ID"].ToString()))
                    {
                        oQry.AppendLine("     AND ID = @ID ");
                        lstParam.Add(new OleDbParameter("@ID", ht["ID"].ToString()));
                    }
                }
                if (ht.ContainsKey("자재코드"))
                {
                    if (!string.IsNullOrEmpty(ht["자재코드"].ToString()))
                    {
                        oQry.AppendLine("     AND MAT_KIND_CODE = @MAT_KIND_CODE ");
                        lstParam.Add(new OleDbParameter("@MAT_KIND_CODE", ht["자재코드"].ToString()));
                    }
                }
                if (ht.ContainsKey("자재종류"))
                {
                    if (!string.IsNullOrEmpty(ht["자재종류"].ToString()))
                    {
                        oQry.AppendLine("     AND MAT_KIND = @MAT_KIND ");
                        lstParam.Add(new OleDbParameter("@MAT_KIND", ht["자재종류"].ToString()));
                    }
                }
                if (ht.ContainsKey("자재명"))
                {
                    if (!string.IsNullOrEmpty(ht["자재명"].ToString()))
                    {
                        // LANGUAGE "E" compares the name against ITEM_NAME_EN. Any other value, or
                        // no LANGUAGE key, compares it against ITEM_NAME. Both forms use the
                        // @ITEM_NAME placeholder, so one queued value serves either way.
                        if (ht.ContainsKey("LANGUAGE"))
                        {
                            if (ht["LANGUAGE"].ToString() == "E")
                            {
                                oQry.AppendLine("     AND ITEM_NAME_EN = @ITEM_NAME ");
                            }
                            else
                            {
                                oQry.AppendLine("     AND ITEM_NAME = @ITEM_NAME ");
                            }
                        }
                        else
                        {
                            oQry.AppendLine("     AND ITEM_NAME = @ITEM_NAME ");
                        }
                        lstParam.Add(new OleDbParameter("@ITEM_NAME", ht["자재명"].ToString()));
                    }
                }

                MoMain.SqlQryWrite.Qry = oQry.ToString();

                oleAdap = new OleDbDataAdapter(oQry.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = tran;
                // An empty parameter array adds nothing, so a search with no filters runs without
                // parameters.
                oleAdap.SelectCommand.Parameters.AddRange(lstParam.ToArray());

                rowAffect += oleAdap.Fill(dsMain.Tables[dsCnt]);

                if (rowAffect > 0)
                {
                    tran.Commit();
                }
                htRet.Add("RET", rowAffect.ToString());

                return htRet;
            }
            catch (Exception ex)
            {
                htRet.Add("ERROR", ex.Message);
                return htRet;
            }
            finally
            {
                oleCon.Close();
            }
        }
        #endregion 표준케이블코드

        #region 작업유형등록 
        /// <summary>
        /// Fills dtUnitPrice with each distinct UNIT_TYPE_NAME in ascending order, exposed twice as
        /// the columns Key and Value, and returns the same table instance. There is no catch, so a
        /// failure reaches the caller after the finally block closes the connection.
        /// </summary>
        public virtual DataTable getSearch_BAS_UNIT_TYPE(DataTable dtUnitPrice)
        {
            oleCon.Open();
            dtUnitPrice.Clear();

            OleDbTransaction tran = oleCon.BeginTransaction();
            StringBuilder oQry;
            int rowAffect = 0;
            try

            {
                oQry = new StringBuilder();
                oQry.AppendLine("SELECT ");
                oQry.AppendLine("    UNIT_TYPE_NAME AS [Key]  	    ");
                oQry.AppendLine("    ,UNIT_TYPE_NAME AS [Value] 	    ");
                oQry.AppendLine("FROM BAS_UNIT_TYPE		 ");
                oQry.AppendLine("WHERE 1 = 1 ");
                // GROUP BY collapses repeated names; three rows with the same name give one
                // Key/Value row.
                oQry.AppendLine("GROUP BY UNIT_TYPE_NAME ");
                oQry.AppendLine("ORDER BY UNIT_TYPE_NAME ASC");

                MoMain.SqlQryWrite.Qry = oQry.ToString();

                oleAdap = new OleDbDataAdapter(oQry.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = tran;

                rowAffect += oleAdap.Fill(dtUnitPrice);

                if (rowAffect > 0)
                {
                    tran.Commit();
                }
            }
            
            finally
            {
                oleCon.Close();
            }
            // The table is returned after the finally block, so the connection is already closed
            // when the caller receives it.
            return dtUnitPrice;

        }
        /// <summary>
        /// Fills dsDesign.Tables[iDsCnt] with unit types, optionally only those whose name contains
        /// the "자재종류" value, and returns dsDesign itself. Failures propagate to the caller.
        /// </summary>
        public virtual DataSet getSearch_BAS_UNIT_TYPE(Hashtable hashtable, DataSet dsDesign, int iDsCnt)
        {
            oleCon.Open();
            dsDesign.Tables[iDsCnt].Clear();

            OleDbTransaction tran = oleCon.BeginTransaction();
            StringBuilder oQry;
            List<OleDbParameter> lstParam = new List<OleDbParameter>();
            int rowAffect = 0;
            try
            
            {
                oQry = new StringBuilder();
                oQry.AppendLine("SELECT ");
                oQry.AppendLine("    UNIT_TYPE_NAME		 ");
                oQry.AppendLine("    ,UNIT_TYPE		 ");
                oQry.AppendLine("    ,UNIT_PRICE		 ");
                oQry.AppendLine("    ,SYSTEM_USE_YN	 ");
                oQry.AppendLine("FROM BAS_UNIT_TYPE		 ");
                oQry.AppendLine("WHERE 1 = 1 ");

                if (hashtable.ContainsKey("자재종류"))
                {
                    if (!string.IsNullOrEmpty(hashtable["자재종류"].ToString()))
                    {
                        oQry.AppendLine("     AND UNIT_TYPE_NAME LIKE @UNIT_TYPE_NAME");
                        // Wrapping the value in % makes a contains-match, so "AB" becomes "%AB%".
                        lstParam.Add(new OleDbParameter("@UNIT_TYPE_NAME", "%" + hashtable["자재종류"].ToString() + "%"));
                    }
                }

                // Rows are sorted by SYSTEM_USE_YN and then by name. The ORDER BY is appended
                // after the optional filter because it must end the statement.
                oQry.AppendLine("ORDER BY SYSTEM_USE_YN ASC, UNIT_TYPE_NAME ASC");

                MoMain.SqlQryWrite.Qry = oQry.ToString();

                oleAdap = new OleDbDataAdapter(oQry.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = tran;
                oleAdap.SelectCommand.Parameters.AddRange(lstParam.ToArray());

                rowAffect += oleAdap.Fill(dsDesign.Tables[iDsCnt]);

                if (rowAffect > 0)
                {
                    tran.Commit();
                }
            }
            
            finally
            {
                oleCon.Close();
            }
            return dsDesign;
        }
        #endregion 작업유형등록

        #region 공통코드 조회

        /// <summary>
        /// Loads every BAS_CODE row whose SUB_CODE is not '$' into dsDesign.Tables[iDsCnt].
        /// Contains-matches on MAIN_CODE ("공통코드") and CODE_NAME ("공통코드명") can narrow the result. No
        /// ORDER BY is applied, so row order is left to the database.
        /// </summary>
        public virtual DataSet getSearch_BAS_CODE_Biding(Hashtable hashtable, DataSet dsDesign, int iDsCnt)
        {
            oleCon.Open();
            dsDesign.Tables[iDsCnt].Clear();

            OleDbTransaction tran = oleCon.BeginTransaction();
            StringBuilder oQry;
            List<OleDbParameter> lstParam = new List<OleDbParameter>();
            int rowAffect = 0;
            try
            
            {
                oQry = new StringBuilder();
                oQry.AppendLine("SELECT ");
                oQry.AppendLine("    MAIN_CODE		 ");
                oQry.AppendLine("    ,SUB_CODE		 ");
                oQry.AppendLine("    ,CODE_NAME		 ");
                oQry.AppendLine("    ,SYSTEM_CODE_YN	 ");
                oQry.AppendLine("    ,REF_CODE1		 ");
                oQry.AppendLine("    ,REF_CODE2		 ");
                oQry.AppendLine("    ,REF_CODE3		 ");
                oQry.AppendLine("    ,REF_CODE4		 ");
                oQry.AppendLine("    ,REF_CODE5		 ");
                oQry.AppendLine("    ,REF_CODE6		 ");
                oQry.AppendLine("    ,REF_CODE7		 ");
                oQry.AppendLine("    ,REF_CODE8		 ");
                oQry.AppendLine("    ,SUB_LENGTH		 ");
                oQry.AppendLine("    ,SORT			 ");
                oQry.AppendLine("    ,REMARK			 ");
                oQry.AppendLine("    ,USER_YN			 ");
                oQry.AppendLine("    ,ERP_CODE		 ");
                oQry.AppendLine("    ,INSERT_ID		 ");
                oQry.AppendLine("    ,INSERT_DATE		 ");
                oQry.AppendLine("    ,UPDATE_ID		 ");
                oQry.AppendLine("    ,UPDATE_DATE		 ");
                oQry.AppendLine("    ,USER_REG_YN		 ");
                oQry.AppendLine("    ,BIZ_GUBUN		 ");
                oQry.AppendLine("FROM BAS_CODE		 ");
                // Rows with SUB_CODE '$' are the ones getSearch_BAS_CODE_MAIN returns. This method
                // and getSearch_BAS_CODE_SUB skip them.
                oQry.AppendLine("WHERE SUB_CODE <> '$' ");

                if (hashtable.ContainsKey("공통코드"))
                {
                    if (!string.IsNullOrEmpty(hashtable["공통코드"].ToString()))
                    {
                        oQry.AppendLine("     AND MAIN_CODE LIKE @MAIN_CODE");
                        lstParam.Add(new OleDbParameter("@MAIN_CODE", "%" + hashtable["공통코드"].ToString() + "%"));
                    }
                }
                if (hashtable.ContainsKey("공통코드명"))
                {
                    if (!string.IsNullOrEmpty(hashtable["공통코드명"].ToString()))
                    {
                        oQry.AppendLine("     AND CODE_NAME LIKE @CODE_NAME");
                        lstParam.Add(new OleDbParameter("@CODE_NAME", "%" + hashtable["공통코드명"].ToString() + "%"));
                    }
                }

                MoMain.SqlQryWrite.Qry = oQry.ToString();

                oleAdap = new OleDbDataAdapter(oQry.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = tran;
                oleAdap.SelectCommand.Parameters.AddRange(lstParam.ToArray());

                rowAffect += oleAdap.Fill(dsDesign.Tables[iDsCnt]);

                if (rowAffect > 0)
                {
                    tran.Commit();
                }
            }
            
            finally
            {
                oleCon.Close();
            }
            return dsDesign;
        }

        /// <summary>
        /// Uses the same columns and contains-filters as getSearch_BAS_CODE_Biding, plus an exact
        /// SUB_CODE filter taken from "서브코드". Returns dsDesign after the connection closes.
        /// </summary>
        public virtual DataSet getSearch_BAS_CODE_SUB(Hashtable hashtable, DataSet dsDesign, int iDsCnt)
        {
            oleCon.Open();
            dsDesign.Tables[iDsCnt].Clear();

            OleDbTransaction tran = oleCon.BeginTransaction();
            StringBuilder oQry;
            List<OleDbParameter> lstParam = new List<OleDbParameter>();
            int rowAffect = 0;
            try
            
            {
                oQry = new StringBuilder();
                oQry.AppendLine("SELECT ");
                oQry.AppendLine("    MAIN_CODE		 ");
                oQry.AppendLine("    ,SUB_CODE		 ");
                oQry.AppendLine("    ,CODE_NAME		 ");
                oQry.AppendLine("    ,SYSTEM_CODE_YN	 ");
                oQry.AppendLine("    ,REF_CODE1		 ");
                oQry.AppendLine("    ,REF_CODE2		 ");
                oQry.AppendLine("    ,REF_CODE3		 ");
                oQry.AppendLine("    ,REF_CODE4		 ");
                oQry.AppendLine("    ,REF_CODE5		 ");
                oQry.AppendLine("    ,REF_CODE6		 ");
                oQry.AppendLine("    ,REF_CODE7		 ");
                oQry.AppendLine("    ,REF_CODE8		 ");
                oQry.AppendLine("    ,SUB_LENGTH		 ");
                oQry.AppendLine("    ,SORT			 ");
                oQry.AppendLine("    ,REMARK			 ");
                oQry.AppendLine("    ,USER_YN			 ");
                oQry.AppendLine("    ,ERP_CODE		 ");
                oQry.AppendLine("    ,INSERT_ID		 ");
                oQry.AppendLine("    ,INSERT_DATE		 ");
                oQry.AppendLine("    ,UPDATE_ID		 ");
                oQry.AppendLine("    ,UPDATE_DATE		 ");
                oQry.AppendLine("    ,USER_REG_YN		 ");
                oQry.AppendLine("    ,BIZ_GUBUN		 ");
                oQry.AppendLine("FROM BAS_CODE		 ");
                oQry.AppendLine("WHERE SUB_CODE <> '$' ");

                if (hashtable.ContainsKey("공통코드"))
                {
                    if (!string.IsNullOrEmpty(hashtable["공통코드"].ToString()))
                    {
                        oQry.AppendLine("     AND MAIN_CODE LIKE @MAIN_CODE");
                        lstParam.Add(new OleDbParameter("@MAIN_CODE", "%" + hashtable["공통코드"].ToString() + "%"));
                    }
                }
                if (hashtable.ContainsKey("공통코드명"))
                {
                    if (!string.IsNullOrEmpty(hashtable["공통코드명"].ToString()))
                    {
                        oQry.AppendLine("     AND CODE_NAME LIKE @CODE_NAME");
                        lstParam.Add(new OleDbParameter("@CODE_NAME", "%" + hashtable["공통코드명"].ToString() + "%"));
                    }
                }
                // This is an exact match, unlike the LIKE filters above. Its parameter is queued
                // last, matching its place in the text.
                if (hashtable.ContainsKey("서브코드"))
                {
                    if (!string.IsNullOrEmpty(hashtable["서브코드"].ToString()))
                    {
                        oQry.AppendLine("     AND SUB_CODE = @SUB_CODE");
                        lstParam.Add(new OleDbParameter("@SUB_CODE", hashtable["서브코드"].ToString()));
                    }
                }

                MoMain.SqlQryWrite.Qry = oQry.ToString();

                oleAdap = new OleDbDataAdapter(oQry.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = tran;
                oleAdap.SelectCommand.Parameters.AddRange(lstParam.ToArray());

                rowAffect += oleAdap.Fill(dsDesign.Tables[iDsCnt]);

                if (rowAffect > 0)
                {
                    tran.Commit();
                }
            }
            
            finally
            {
                oleCon.Close();
            }
            return dsDesign;
        }

        /// <summary>
        /// Lists only BAS_CODE rows whose SUB_CODE is '$', sorted by MAIN_CODE. It applies
        /// contains-filters on MAIN_CODE and CODE_NAME and an exact USER_YN match on the "사용여부"
        /// text as given.
        /// </summary>
        public virtual DataSet getSearch_BAS_CODE_MAIN(Hashtable hashtable, DataSet dsDesign, int iDsCnt)
        {
            oleCon.Open();
            dsDesign.Tables[iDsCnt].Clear();

            OleDbTransaction tran = oleCon.BeginTransaction();
            StringBuilder oQry;
            List<OleDbParameter> lstParam = new List<OleDbParameter>();
            int rowAffect = 0;
            try
            
            {
                oQry = new StringBuilder();
                oQry.AppendLine("SELECT ");
                oQry.AppendLine("    MAIN_CODE		 ");
                oQry.AppendLine("    ,SUB_CODE		 ");
                oQry.AppendLine("    ,CODE_NAME		 ");
                oQry.AppendLine("    ,SYSTEM_CODE_YN		 ");
                oQry.AppendLine("FROM BAS_CODE		 ");
                oQry.AppendLine("WHERE SUB_CODE = '$' ");

                if (hashtable.ContainsKey("공통코드"))
                {
                    if (!string.IsNullOrEmpty(hashtable["공통코드"].ToString()))
                    {
                        oQry.AppendLine("     AND MAIN_CODE LIKE @MAIN_CODE");
                        lstParam.Add(new OleDbParameter("@MAIN_CODE", "%" + hashtable["공통코드"].ToString() + "%"));
                    }
                }
                if (hashtable.ContainsKey("공통코드명"))
                {
                    if (!string.IsNullOrEmpty(hashtable["공통코드명"].ToString()))
                    {
                        oQry.AppendLine("     AND CODE_NAME LIKE @CODE_NAME");
                        lstParam.Add(new OleDbParameter("@CODE_NAME", "%" + hashtable["공통코드명"].ToString() + "%"));
                    }
                }

                if (hashtable.ContainsKey("사용여부"))
                {
                    if (!string.IsNullOrEmpty(hashtable["사용여부"].ToString()))
                    {
                        oQry.AppendLine("     AND USER_YN = @USER_YN");
                        lstParam.Add(new OleDbParameter("@USER_YN", hashtable["사용여부"].ToString()));
                    }
                }

                // ORDER BY is appended after every optional filter so that it ends the statement.
                oQry.AppendLine("ORDER BY MAIN_CODE ASC ");

                MoMain.SqlQryWrite.Qry = oQry.ToString();

                oleAdap = new OleDbDataAdapter(oQry.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = tran;
                oleAdap.SelectCommand.Parameters.AddRange(lstParam.ToArray());

                rowAffect += oleAdap.Fill(dsDesign.Tables[iDsCnt]);

                if (rowAffect > 0)
                {
                    tran.Commit();
                }
            }
            
            finally
            {
                oleCon.Close();
            }
            return dsDesign;
        }

	    #endregion 공통코드 조회
        #region 기준원가참고이력조회
        /// <summary>
        /// Builds and returns a new DataSet instead of filling one the caller supplies.
        /// Fill(DataSet) puts the rows into a table it creates, named "Table" by default. Failures
        /// propagate after the connection closes.
        /// </summary>
        public virtual DataSet getSearch_STANDARDCOST(Hashtable hashtable)
        {
            oleCon.Open();

            OleDbTransaction tran = oleCon.BeginTransaction();
            StringBuilder oQry = new StringBuilder();
            List<OleDbParameter> lstParam = new List<OleDbParameter>();
            DataSet rDs = new DataSet();
            int rowAffect = 0;
            try
            {

            oQry.AppendLine("SELECT ");
            oQry.AppendLine("     CABLE_NUM                    ");
            oQry.AppendLine("     ,REV						 ");
            oQry.AppendLine("     ,COST_DATE					 ");
            oQry.AppendLine("     ,ITEM_CODE					 ");
            oQry.AppendLine("     ,DESIGN_DATE				 ");
            oQry.AppendLine("     ,MH_WORKTIME				 ");
            oQry.AppendLine("     ,MH_LABOR_COST				 ");
            oQry.AppendLine("     ,MH_EXPENSE_COST			 ");
            oQry.AppendLine("     ,INDI_METERIAL_COST_RATE	 ");
            oQry.AppendLine("     ,INDI_LABOR_COST_RATE		 ");
            oQry.AppendLine("     ,LABOR_TYPE					 ");
            oQry.AppendLine("     ,EXPENSE_TYPE				 ");
            oQry.AppendLine("     ,LABOR_RATE					 ");
            oQry.AppendLine("     ,EXPENSE_RATE				 ");
            oQry.AppendLine("     ,WORK_DEGREE				 ");
            oQry.AppendLine("     ,DI_METERIAL_COST			 ");
            oQry.AppendLine("     ,INDI_METERIAL_COST			 ");
            oQry.AppendLine("     ,DI_LABOR_COST				 ");
            oQry.AppendLine("     ,INDI_LABOR_COST			 ");
            oQry.AppendLine("     ,FACTORY_EXPENSE			 ");
            oQry.AppendLine("     FROM STANDARDCOST ");
            oQry.AppendLine("WHERE 1=1 ");

            // Only the key's presence is checked here, unlike the other searches. A key holding an
            // empty string still adds CABLE_NUM = '', which matches only rows with an empty
            // CABLE_NUM, and a null value throws on ToString.
            if (hashtable.ContainsKey("CABLE_NUM"))
            {
                oQry.AppendLine("     AND CABLE_NUM = @CABLE_NUM");
                lstParam.Add(new OleDbParameter("@CABLE_NUM", hashtable["CABLE_NUM"].ToString()));
            }

            // CABLE_NUM and REV are queued in clause order. Passing both narrows the result to
            // that revision of that cable number.
            if (hashtable.ContainsKey("REV"))
            {
                oQry.AppendLine("     AND REV = @REV");
                lstParam.Add(new OleDbParameter("@REV", hashtable["REV"].ToString()));
            }

            MoMain.SqlQryWrite.Qry = oQry.ToString();

            oleAdap = new OleDbDataAdapter(oQry.ToString(), oleCon);
            oleAdap.SelectCommand.Transaction = tran;
            oleAdap.SelectCommand.Parameters.AddRange(lstParam.ToArray());

            // rowAffect counts only rows added, so a search with no matches returns a DataSet with
            // an empty table and no commit.
            rowAffect += oleAdap.Fill(rDs);

            if (rowAffect > 0)
            {
                tran.Commit();
            }
            }
            finally
            {
                oleCon.Close();
            }
            return rDs;
        }
        #endregion 기준원가참고이력조회
    }
}
