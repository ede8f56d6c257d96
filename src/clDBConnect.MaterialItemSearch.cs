/*
 * Runs read-only lookups against an OleDb database for material masters, item masters and
 * design-detail rows keyed by CABLE_NUM and REV, filling either a caller-supplied DataSet table or
 * a new DataSet. Every method follows one sequence: open the shared oleCon connection, begin a
 * transaction, build SQL in a StringBuilder after WHERE 1=1 so each optional filter starts with
 * AND, and collect positional parameter values in a list. It then copies the query text to
 * MoMain.SqlQryWrite.Qry, replaces the shared oleAdap field with a new adapter, fills, commits (in
 * some methods only when rows came back) and closes the connection. Results come back either in a
 * Hashtable under RET and ERROR or as the filled DataSet. Two methods let Fill exceptions reach
 * the caller after closing the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;

namespace CableBuilder
{
    partial class clDBConnect : InterfaceDBConnect
    {
        ////////////////////////////////////////////
        //자재명 조회
        ////////////////////////////////////////////
        public virtual Hashtable getSearch_Material_Spec(DataSet dsMaterial, int dsCnt, Hashtable ht)
        {
            // Fills dsMaterial.Tables[dsCnt] with one row per material and thickness combination,
            // including a composed SPEC text column. It returns the same ht it received, with RET
            // (the row count as a string) or ERROR (the exception message) added. The connection
            // is opened before the try block, so a failure to open reaches the caller as an
            // exception and is not reported under ERROR.
            oleCon.Open();
            // Each call begins its own transaction on the shared connection, and that transaction
            // covers only the single SELECT below.
            OleDbTransaction oleTran = oleCon.BeginTransaction();

            StringBuilder sbQuery = new StringBuilder();
            List<object> lstParam = new List<object>();

            try
            {
                // Clearing first means the table holds only this query's rows, because Fill adds
                // to whatever rows the table already has.
                dsMaterial.Tables[dsCnt].Clear();
                int iRet = 0;

                sbQuery.AppendLine("SELECT\t A.ID ");
                sbQuery.AppendLine("        ,B.SEQ ");

                // LANGUAGE E selects the English name but aliases it to ITEM_NAME, so callers read
                // one column name whichever language is chosen. Any other value, or no LANGUAGE
                // key at all, uses the local name.
                if (ht.ContainsKey("LANGUAGE"))
                {
                    if (ht["LANGUAGE"].ToString() == "E")
                    {
                        sbQuery.AppendLine("        ,A.ITEM_NAME_EN AS ITEM_NAME");
                        // Append, not AppendLine, leaves the trailing + open, so the IIF lines
                        // below continue the same expression, which becomes SPEC.
                        sbQuery.Append("        ,A.ITEM_NAME_EN +");
                    }
                    else
                    {
                        sbQuery.AppendLine("        ,A.ITEM_NAME ");
                        sbQuery.Append("        ,A.ITEM_NAME +");
                    }
                }
                else
                {
                    sbQuery.AppendLine("        ,A.ITEM_NAME ");
                    sbQuery.Append("        ,A.ITEM_NAME +");
                }


                // SPEC is the name, then the thickness, then the density. Example: ITEM_NAME PVC,
                // THICK 0.5 and density 1.4 give 'PVC (0.5t) (1.4d)'. With both values null the
                // result is 'PVC(t) (d)', because the null-thickness branch has no leading space.
                sbQuery.AppendLine("             IIF(ISNULL(B.THICK), '(t)', ' (' + B.THICK + 't)') +  ");
                sbQuery.AppendLine("             IIF(ISNULL(B.density), ' (d)', ' ('+ trim(CSTR(B.density)) + 'd)') AS SPEC  ");


                sbQuery.AppendLine("\t\t,B.THICK ");
                sbQuery.AppendLine("\t\t,B.WIDTH ");
                sbQuery.AppendLine("\t\t,B.DENSITY ");
                sbQuery.AppendLine("\t\t,B.UNIT_PRICE ");
                sbQuery.AppendLine("FROM BAS_MAT_MT A ");
                // LEFT JOIN keeps materials that have no BAS_MAT_THICK row. Their B columns come
                // back null, and SPEC falls to the placeholder branches above.
                sbQuery.AppendLine("LEFT JOIN BAS_MAT_THICK B ");
                sbQuery.AppendLine("ON A.ID=B.ID ");
                // This condition is always true, so each optional filter below can begin with AND
                // no matter which filters apply.
                sbQuery.AppendLine("WHERE 1=1 ");

                // A filter is added only when the key exists and its value is non-empty. A key
                // holding null would throw on ToString, and that exception would be reported under
                // ERROR.
                if (ht.ContainsKey("ID"))
                {
                    if (!string.IsNullOrEmpty(ht["ID"].ToString()))
                    {
                        // OleDb binds ? placeholders by position, not by name, so values must be
                        // added to lstParam in the same order as their ? markers appear in the
                        // text.
                        sbQuery.AppendLine("     AND A.ID = ?");
                        lstParam.Add(ht["ID"].ToString());
                    }
                }

                if (ht.ContainsKey("SEQ"))
                {
                    if (!string.IsNullOrEmpty(ht["SEQ"].ToString()))
                    {
                        sbQuery.AppendLine("     AND B.SEQ = ?");
                        lstParam.Add(ht["SEQ"].ToString());
                    }
                }

                // The query text is published to MoMain.SqlQryWrite.Qry before execution, so it is
                // there even when Fill throws.
                MoMain.SqlQryWrite.Qry = sbQuery.ToString();
                // oleAdap is a shared field, replaced on every call. The SELECT command is given
                // oleTran because OleDb refuses to run a command on a connection with a pending
                // local transaction unless the command carries that transaction.
                oleAdap = new OleDbDataAdapter(sbQuery.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = oleTran;
                foreach (object oParam in lstParam)
                {
                    oleAdap.SelectCommand.Parameters.AddWithValue("?", oParam);
                }
                // Fill returns the number of rows it added. iRet starts at 0, so an empty result
                // gives RET "0".
                iRet = iRet + oleAdap.Fill(dsMaterial.Tables[dsCnt]);

                // Commit runs only when at least one row was read.
                if (iRet > 0)
                {
                    oleTran.Commit();

                }

                // ht must not already contain RET, because Hashtable.Add throws on a duplicate
                // key. That exception would land in the catch, and the caller would get ERROR
                // instead of a count.
                ht.Add("RET", iRet.ToString());
                return ht;

            }
            catch (Exception ee)
            {
                // On failure the caller gets ht with ERROR and without RET, because adding RET is
                // the last step of the try block.
                ht.Add("ERROR", ee.Message.ToString());
                return ht;
            }
            finally
            {
                // finally closes the connection on both the normal return path and the error path.
                oleCon.Close();
            }

        }

        public virtual Hashtable getSearch_Material_Ins_Spec(DataSet dsMaterial, int dsCnt, Hashtable ht)
        {
            // Runs the same joined lookup as getSearch_Material_Spec, with three differences:
            // MAT_KIND and MAT_KIND_CODE columns are added, SPEC is the name plus density only,
            // and there are extra exact-match filters on material kind and on the local or English
            // name. On success it returns a new Hashtable holding only RET, not the caller's
            // table.
            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();

            StringBuilder sbQuery = new StringBuilder();
            List<object> lstParam = new List<object>();

            try
            {
                // Clears the target table first, as the other lookups do, so it holds only this
                // call's rows.
                dsMaterial.Tables[dsCnt].Clear();
                int iRet = 0;

                sbQuery.AppendLine("SELECT\t A.ID ");
                sbQuery.AppendLine("        ,B.SEQ ");
                sbQuery.AppendLine("        ,A.MAT_KIND ");
                sbQuery.AppendLine("        ,A.MAT_KIND_CODE ");


                // Language selection and aliasing work as in getSearch_Material_Spec, so the name
                // column is always read as ITEM_NAME.
                if (ht.ContainsKey("LANGUAGE"))
                {
                    if (ht["LANGUAGE"].ToString() == "E")
                    {
                        sbQuery.AppendLine("        ,A.ITEM_NAME_EN AS ITEM_NAME");
                        sbQuery.Append("        ,A.ITEM_NAME_EN +");
                    }
                    else
                    {
                        sbQuery.AppendLine("        ,A.ITEM_NAME ");
                        sbQuery.Append("        ,A.ITEM_NAME +");
                    }
                }
                else
                {
                    sbQuery.AppendLine("        ,A.ITEM_NAME ");
                    sbQuery.Append("        ,A.ITEM_NAME +");
                }



                // Here SPEC carries only the density. ITEM_NAME PVC with density 1.4 gives 'PVC
                // (1.4d)', and a null density gives 'PVC (d)'.
                sbQuery.AppendLine("             IIF(ISNULL(B.density), ' (d)', ' ('+ trim(CSTR(B.density)) + 'd)') AS SPEC  ");


                sbQuery.AppendLine("\t\t,B.THICK ");
                sbQuery.AppendLine("\t\t,B.WIDTH ");
                sbQuery.AppendLine("\t\t,B.DENSITY ");
                sbQuery.AppendLine("\t\t,B.UNIT_PRICE ");
                sbQuery.AppendLine("FROM BAS_MAT_MT A ");
                sbQuery.AppendLine("LEFT JOIN BAS_MAT_THICK B ");
                sbQuery.AppendLine("ON A.ID=B.ID ");
                sbQuery.AppendLine("WHERE 1=1 ");

                // The ID and SEQ filters come first, so their values sit first in lstParam.
                if (ht.ContainsKey("ID"))
                {
                    if (!string.IsNullOrEmpty(ht["ID"].ToString()))
                    {
                        sbQuery.AppendLine("     AND A.ID = ?");
                        lstParam.Add(ht["ID"].ToString());
                    }
                }

                if (ht.ContainsKey("SEQ"))
                {
                    if (!string.IsNullOrEmpty(ht["SEQ"].ToString()))
                    {
                        sbQuery.AppendLine("     AND B.SEQ = ?");
                        lstParam.Add(ht["SEQ"].ToString());
                    }
                }


                // These Korean-named keys map to exact matches on A.MAT_KIND, A.ITEM_NAME and
                // A.ITEM_NAME_EN. Their values follow ID and SEQ in lstParam, in the same order as
                // the conditions are appended.
                if (ht.ContainsKey("자재종류"))
                {
                    if (!string.IsNullOrEmpty(ht["자재종류"].ToString()))
                    {
                        sbQuery.AppendLine("     AND A.MAT_KIND = ?");
                        lstParam.Add(ht["자재종류"].ToString());
                    }
                }


                if (ht.ContainsKey("재료명"))
                {
                    if (!string.IsNullOrEmpty(ht["재료명"].ToString()))
                    {
                        sbQuery.AppendLine("     AND A.ITEM_NAME = ?");
                        lstParam.Add(ht["재료명"].ToString());
                    }
                }

                if (ht.ContainsKey("재료영문명"))
                {
                    if (!string.IsNullOrEmpty(ht["재료영문명"].ToString()))
                    {
                        sbQuery.AppendLine("     AND A.ITEM_NAME_EN = ?");
                        lstParam.Add(ht["재료영문명"].ToString());
                    }
                }

                // ht is replaced only after every filter value has been read from it. An exception
                // before this point adds ERROR to the caller's table; an exception after it adds
                // ERROR to the new table.
                ht = new Hashtable();
                MoMain.SqlQryWrite.Qry = sbQuery.ToString();
                oleAdap = new OleDbDataAdapter(sbQuery.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = oleTran;
                foreach (object oParam in lstParam)
                {
                    oleAdap.SelectCommand.Parameters.AddWithValue("?", oParam);
                }
                iRet = iRet + oleAdap.Fill(dsMaterial.Tables[dsCnt]);

                // Unlike getSearch_Material_Spec, this method commits even when no rows matched.
                oleTran.Commit();
                ht.Add("RET", iRet.ToString());
                return ht;
            }
            catch (Exception ee)
            {
                ht.Add("ERROR", ee.Message.ToString());
                return ht;
            }
            finally
            {
                oleCon.Close();
            }

        }

        ////////////////////////////////////////////
        //자재명 조회
        ////////////////////////////////////////////
        public virtual Hashtable getSearch_Material(DataSet dsMaterial, int dsCnt, Hashtable ht)
        {
            // Fills dsMaterial.Tables[dsCnt] with material rows that have at least one thickness
            // row. Like getSearch_Material_Spec, it returns the caller's ht with RET as a string
            // or ERROR added.
            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();

            StringBuilder sbQuery = new StringBuilder();
            List<object> lstParam = new List<object>();


            try
            {
                dsMaterial.Tables[dsCnt].Clear();
                int iRet = 0;

                if (ht.ContainsKey("LANGUAGE"))
                {
                    // With LANGUAGE E the English column is selected without an alias, so the
                    // result column is named ITEM_NAME_EN, not ITEM_NAME. Code that reads this
                    // table must expect either name.
                    if (ht["LANGUAGE"].ToString() == "E")
                    {
                        sbQuery.AppendLine("SELECT A.MAT_KIND_CODE, A.ID, B.SEQ, A.ITEM_NAME_EN, B.UNIT_PRICE, B.THICK, B.DENSITY, B.WIDTH FROM BAS_MAT_MT A  ");
                    }
                    else
                    {
                        sbQuery.AppendLine("SELECT A.MAT_KIND_CODE, A.ID, B.SEQ, A.ITEM_NAME, B.UNIT_PRICE, B.THICK, B.DENSITY, B.WIDTH FROM BAS_MAT_MT A  ");
                    }
                }
                else
                {
                    sbQuery.AppendLine("SELECT A.MAT_KIND_CODE, A.ID, B.SEQ, A.ITEM_NAME, B.UNIT_PRICE, B.THICK, B.DENSITY, B.WIDTH FROM BAS_MAT_MT A  ");
                }


                // INNER JOIN drops materials that have no BAS_MAT_THICK row, unlike the LEFT JOIN
                // in the two spec lookups above.
                sbQuery.AppendLine("     INNER JOIN BAS_MAT_THICK B ");
                sbQuery.AppendLine("         ON A.ID = B.ID ");
                sbQuery.AppendLine("WHERE 1=1 ");

                // The ID and SEQ filters are exact matches, bound in that order.
                if (ht.ContainsKey("ID"))
                {
                    if (!string.IsNullOrEmpty(ht["ID"].ToString()))
                    {
                        sbQuery.AppendLine("     AND A.ID = ?");
                        lstParam.Add(ht["ID"].ToString());
                    }
                }

                if (ht.ContainsKey("SEQ"))
                {
                    if (!string.IsNullOrEmpty(ht["SEQ"].ToString()))
                    {
                        sbQuery.AppendLine("     AND B.SEQ = ?");
                        lstParam.Add(ht["SEQ"].ToString());
                    }
                }

                MoMain.SqlQryWrite.Qry = sbQuery.ToString();
                oleAdap = new OleDbDataAdapter(sbQuery.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = oleTran;
                foreach (object oParam in lstParam)
                {
                    oleAdap.SelectCommand.Parameters.AddWithValue("?", oParam);
                }
                iRet = iRet + oleAdap.Fill(dsMaterial.Tables[dsCnt]);


                // The commit depends on at least one row having been read, as in
                // getSearch_Material_Spec.
                if (iRet > 0)
                {
                    oleTran.Commit();

                }


                ht.Add("RET", iRet.ToString());
                return ht;

            }
            catch (Exception ee)
            {
                ht.Add("ERROR", ee.Message.ToString());
                return ht;
            }
            finally
            {
                oleCon.Close();
            }

        }

        public virtual DataSet getSearch_Material(string sUnitName, string sSystemYn = "N")
        {
            // Returns a new DataSet of BAS_ITEM rows for one representative item name, sorted by
            // name, with a placeholder row inserted at index 0. Errors reach the caller as
            // exceptions. A Fill failure closes the connection first, then rethrows.
            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();

            StringBuilder sbQuery = new StringBuilder();
            List<object> lstParam = new List<object>();
            DataSet ds = new DataSet();

            int iRet = 0;

            sbQuery.AppendLine("SELECT ");
            // The display name is ITEM_NAME alone when SPEC is null or empty, and ITEM_NAME //
            // SPEC otherwise. For example, ITEM_NAME Tape with SPEC 0.1x20 gives 'Tape // 0.1x20'.
            // The raw SPEC column is still returned beside it.
            sbQuery.AppendLine("      IIF(IIF(ISNULL(SPEC), '' , spec) =  '', ITEM_NAME , ITEM_NAME + ' // ' + SPEC)   AS ITEM_NAME");
            sbQuery.AppendLine("     ,SEQ ");
            sbQuery.AppendLine("     ,SPEC ");
            sbQuery.AppendLine("     ,ITEM_CODE ");
            sbQuery.AppendLine("     ,UNIT_PRICE ");
            sbQuery.AppendLine("     FROM BAS_ITEM ");
            sbQuery.AppendLine("WHERE 1=1 ");

            // A null or empty sUnitName drops this filter, so items under every representative
            // name qualify.
            if (!string.IsNullOrEmpty(sUnitName))
            {
                sbQuery.AppendLine("     AND REPRE_ITEM_NAME = ?");
                lstParam.Add(sUnitName);
            }

            // sSystemYn defaults to N. Passing null or an empty string removes the SYSTEM_USE_YN
            // condition altogether instead of matching that value.
            if (!string.IsNullOrEmpty(sSystemYn))
            {
                sbQuery.AppendLine("     AND SYSTEM_USE_YN = ?");
                lstParam.Add(sSystemYn);
            }


            sbQuery.AppendLine("ORDER BY ITEM_NAME ");

            MoMain.SqlQryWrite.Qry = sbQuery.ToString();
            oleAdap = new OleDbDataAdapter(sbQuery.ToString(), oleCon);
            oleAdap.SelectCommand.Transaction = oleTran;
            foreach (object oParam in lstParam)
            {
                oleAdap.SelectCommand.Parameters.AddWithValue("?", oParam);
            }
            try
            {
                // With no table mapping given, Fill creates ds.Tables[0] from the result columns.
                // The placeholder step below indexes that table directly.
                iRet = iRet + oleAdap.Fill(ds);
            }
            catch
            {
                // The connection is closed before rethrowing because this method has no finally
                // block. The throw keeps the original exception and stack trace.
                oleCon.Close();
                throw;
            }

            if (iRet > 0)
            {
                oleTran.Commit();

            }

            oleCon.Close();

            // A placeholder row with SEQ -1 goes first, with one label when items were found and
            // another when none were. A list bound to this table therefore always has at least one
            // entry. Only ITEM_NAME and SEQ are set; the other columns stay null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dRow = ds.Tables[0].NewRow();
                dRow["ITEM_NAME"] = "선택안함";
                dRow["SEQ"] = "-1";
                ds.Tables[0].Rows.InsertAt(dRow, 0);
            }
            else if (ds.Tables[0].Rows.Count == 0)
            {
                DataRow dRow = ds.Tables[0].NewRow();
                dRow["ITEM_NAME"] = "없음";
                dRow["SEQ"] = "-1";
                ds.Tables[0].Rows.InsertAt(dRow, 0);
            }

            return ds;
        }

        ////////////////////////////////////////////
        //자재명 기초자료 조회
        ////////////////////////////////////////////
        public virtual DataSet getSearch_BAS_ITEM_MASTER(Hashtable hashtable, System.Data.DataSet dsDesign, int iDsCnt)
        {
            // Clears the target table, then fills dsDesign.Tables[iDsCnt] with distinct unit types
            // that have at least one BAS_ITEM row matching the filters. It returns the same
            // DataSet it was given. A Fill failure closes the connection and rethrows.
            dsDesign.Tables[iDsCnt].Clear();
            oleCon.Open();

            OleDbTransaction oleTran = oleCon.BeginTransaction();

            StringBuilder sbQuery;
            List<object> lstParam = new List<object>();


            int iRet = 0;

            sbQuery = new StringBuilder();

            sbQuery.AppendLine("SELECT ");
            sbQuery.AppendLine("    A.UNIT_TYPE_NAME\t\t ");
            sbQuery.AppendLine("    ,A.UNIT_PRICE\t\t ");
            sbQuery.AppendLine("    ,A.SYSTEM_USE_YN\t ");
            sbQuery.AppendLine("FROM BAS_UNIT_TYPE A\t\t ");
            // The join condition ties each unit type to the BAS_ITEM rows whose REPRE_ITEM_NAME
            // equals its UNIT_TYPE_NAME. The item filters below therefore decide which unit types
            // appear.
            sbQuery.AppendLine("     INNER JOIN BAS_ITEM B     ");
            sbQuery.AppendLine("     ON A.UNIT_TYPE_NAME = B.REPRE_ITEM_NAME");
            sbQuery.AppendLine("WHERE 1 = 1 ");

            // Text filters wrap the value in % for a substring LIKE match; for example, PE becomes
            // %PE%. The kind filter tests A.UNIT_TYPE_NAME, and the rest test columns of the
            // joined BAS_ITEM row.
            if (hashtable.ContainsKey("자재종류"))
            {
                if (!string.IsNullOrEmpty(hashtable["자재종류"].ToString()))
                {
                    sbQuery.AppendLine("     AND A.UNIT_TYPE_NAME LIKE ?");
                    lstParam.Add("%" + hashtable["자재종류"].ToString() + "%");
                }
            }

            if (hashtable.ContainsKey("품목명"))
            {
                if (!string.IsNullOrEmpty(hashtable["품목명"].ToString()))
                {
                    sbQuery.AppendLine("     AND B.ITEM_NAME LIKE ?");
                    lstParam.Add("%" + hashtable["품목명"].ToString() + "%");
                }
            }

            if (hashtable.ContainsKey("규격"))
            {
                if (!string.IsNullOrEmpty(hashtable["규격"].ToString()))
                {
                    sbQuery.AppendLine("     AND B.SPEC LIKE ?");
                    lstParam.Add("%" + hashtable["규격"].ToString() + "%");
                }
            }

            if (hashtable.ContainsKey("비중"))
            {
                if (!string.IsNullOrEmpty(hashtable["비중"].ToString()))
                {
                    sbQuery.AppendLine("     AND B.ITEM_WEIGHT LIKE ?");
                    lstParam.Add("%" + hashtable["비중"].ToString() + "%");
                }
            }

            if (hashtable.ContainsKey("두께"))
            {
                if (!string.IsNullOrEmpty(hashtable["두께"].ToString()))
                {
                    sbQuery.AppendLine("     AND B.ITEM_THICK LIKE ?");
                    lstParam.Add("%" + hashtable["두께"].ToString() + "%");
                }
            }

            if (hashtable.ContainsKey("폭"))
            {
                if (!string.IsNullOrEmpty(hashtable["폭"].ToString()))
                {
                    sbQuery.AppendLine("     AND B.ITEM_WIDTH LIKE ?");
                    lstParam.Add("%" + hashtable["폭"].ToString() + "%");
                }
            }

            // The sequence and system-use filters are exact matches, not LIKE matches.
            if (hashtable.ContainsKey("순번"))
            {
                if (!string.IsNullOrEmpty(hashtable["순번"].ToString()))
                {
                    sbQuery.AppendLine("     AND B.SEQ = ?");
                    lstParam.Add(hashtable["순번"].ToString());
                }
            }


            if (hashtable.ContainsKey("시스템유무"))
            {
                if (!string.IsNullOrEmpty(hashtable["시스템유무"].ToString()))
                {
                    sbQuery.AppendLine("     AND A.SYSTEM_USE_YN = ?");
                    lstParam.Add(hashtable["시스템유무"].ToString());
                }
            }


            // Only A columns are selected, so GROUP BY collapses the one-row-per-matching-item
            // join into one row per unit type. Rows sort by system flag, then by name.
            sbQuery.AppendLine("GROUP BY A.UNIT_TYPE_NAME, A.UNIT_PRICE, A.SYSTEM_USE_YN");
            sbQuery.AppendLine("ORDER BY A.SYSTEM_USE_YN ASC, A.UNIT_TYPE_NAME ASC");

            MoMain.SqlQryWrite.Qry = sbQuery.ToString();
            oleAdap = new OleDbDataAdapter(sbQuery.ToString(), oleCon);
            oleAdap.SelectCommand.Transaction = oleTran;
            foreach (object oParam in lstParam)
            {
                oleAdap.SelectCommand.Parameters.AddWithValue("?", oParam);
            }
            try
            {
                iRet = iRet + oleAdap.Fill(dsDesign.Tables[iDsCnt]);
            }
            catch
            {
                oleCon.Close();
                throw;
            }

            if (iRet > 0)
            {
                oleTran.Commit();

            }
            oleCon.Close();

            return dsDesign;
        }


        ////////////////////////////////////////////
        //자재명 기초자료 조회
        ////////////////////////////////////////////
        public virtual Hashtable getSearch_BAS_ITEM(Hashtable hashtable, System.Data.DataSet dsTmp, int iDsCnt)
        {
            // Fills dsTmp.Tables[iDsCnt] with BAS_ITEM rows and returns a new Hashtable. RET holds
            // the row count as an int, not as a string as in the material lookups. It is added
            // only when rows were found, so an empty result returns an empty table with neither
            // RET nor ERROR.
            Hashtable ht = new Hashtable();

            dsTmp.Tables[iDsCnt].Clear();


            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();
            StringBuilder sbQuery = new StringBuilder();
            List<object> lstParam = new List<object>();
            System.Data.DataTable dt = new System.Data.DataTable();

            int iRet = 0;

            try
            {


                // Selects the full BAS_ITEM row, including the weight, thickness and width columns
                // that the LIKE filters below search.
                sbQuery.AppendLine("SELECT");
                sbQuery.AppendLine("     REPRE_ITEM_NAME ");
                sbQuery.AppendLine("     ,SEQ ");
                sbQuery.AppendLine("     ,ITEM_NAME ");
                sbQuery.AppendLine("     ,ITEM_CODE ");
                sbQuery.AppendLine("     ,SPEC ");
                sbQuery.AppendLine("     ,ITEM_WEIGHT ");
                sbQuery.AppendLine("     ,ITEM_THICK ");
                sbQuery.AppendLine("     ,ITEM_WIDTH ");
                sbQuery.AppendLine("     ,UNIT_PRICE ");
                sbQuery.AppendLine("     ,SYSTEM_USE_YN ");
                sbQuery.AppendLine("FROM BAS_ITEM ");
                sbQuery.AppendLine("WHERE 1=1");


                if (hashtable.ContainsKey("자재종류"))
                {
                    if (!string.IsNullOrEmpty(hashtable["자재종류"].ToString()))
                    {
                        // The value ALL turns off the representative-name filter. Any other
                        // non-empty value must match exactly.
                        if (hashtable["자재종류"].ToString() != "ALL")
                        {
                            sbQuery.AppendLine("     AND REPRE_ITEM_NAME = ?");
                            lstParam.Add(hashtable["자재종류"].ToString());
                        }

                    }
                }

                if (hashtable.ContainsKey("품목명"))
                {
                    if (!string.IsNullOrEmpty(hashtable["품목명"].ToString()))
                    {
                        // The item name must match exactly here, while getSearch_BAS_ITEM_MASTER
                        // uses LIKE for the same key.
                        sbQuery.AppendLine("     AND ITEM_NAME = ?");
                        lstParam.Add(hashtable["품목명"].ToString());
                    }
                }

                if (hashtable.ContainsKey("규격"))
                {
                    if (!string.IsNullOrEmpty(hashtable["규격"].ToString()))
                    {
                        // Spec, weight, thickness and width are substring matches; for example, a
                        // value of 20 becomes %20%.
                        sbQuery.AppendLine("     AND SPEC LIKE ?");
                        lstParam.Add("%" + hashtable["규격"].ToString() + "%");
                    }
                }

                if (hashtable.ContainsKey("비중"))
                {
                    if (!string.IsNullOrEmpty(hashtable["비중"].ToString()))
                    {
                        sbQuery.AppendLine("     AND ITEM_WEIGHT LIKE ?");
                        lstParam.Add("%" + hashtable["비중"].ToString() + "%");
                    }
                }

                if (hashtable.ContainsKey("두께"))
                {
                    if (!string.IsNullOrEmpty(hashtable["두께"].ToString()))
                    {
                        sbQuery.AppendLine("     AND ITEM_THICK LIKE ?");
                        lstParam.Add("%" + hashtable["두께"].ToString() + "%");
                    }
                }

                if (hashtable.ContainsKey("폭"))
                {
                    if (!string.IsNullOrEmpty(hashtable["폭"].ToString()))
                    {
                        sbQuery.AppendLine("     AND ITEM_WIDTH LIKE ?");
                        lstParam.Add("%" + hashtable["폭"].ToString() + "%");
                    }
                }

                if (hashtable.ContainsKey("순번"))
                {
                    if (!string.IsNullOrEmpty(hashtable["순번"].ToString()))
                    {
                        sbQuery.AppendLine("     AND SEQ = ?");
                        lstParam.Add(hashtable["순번"].ToString());
                    }
                }

                if (hashtable.ContainsKey("시스템유무"))
                {
                    if (!string.IsNullOrEmpty(hashtable["시스템유무"].ToString()))
                    {
                        sbQuery.AppendLine("     AND SYSTEM_USE_YN = ?");
                        lstParam.Add(hashtable["시스템유무"].ToString());
                    }
                }



                // Rows sort by system flag, then representative name, then SEQ.
                sbQuery.AppendLine("ORDER BY SYSTEM_USE_YN ASC, REPRE_ITEM_NAME ASC, SEQ ASC");

                MoMain.SqlQryWrite.Qry = sbQuery.ToString();
                oleAdap = new OleDbDataAdapter(sbQuery.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = oleTran;
                foreach (object oParam in lstParam)
                {
                    oleAdap.SelectCommand.Parameters.AddWithValue("?", oParam);
                }
                iRet = iRet + oleAdap.Fill(dsTmp.Tables[iDsCnt]);

                if (iRet > 0)
                {
                    // RET is added before the commit. If Commit throws, the catch then adds ERROR,
                    // and the returned table holds both keys.
                    ht.Add("RET", iRet);
                    oleTran.Commit();
                }

                return ht;
            }
            catch (Exception ex)
            {
                // On error the transaction is rolled back and the message is shown in a modal
                // MessageBox, which blocks until the user closes it. The message is then returned
                // under ERROR.
                oleTran.Rollback();
                MessageBox.Show(ex.Message);
                ht.Add("ERROR", ex.Message);
                return ht;
            }
            finally
            {
                oleCon.Close();
            }
        }


        public virtual Hashtable getSearch_PRD_DESIGN_DETAIL_MEMO(Hashtable hashtable, ref DataSet dsTmp, int dsCnt)
        {
            // Reads memo rows for a cable number and revision from PRD_DESIGN_DETAIL_MEMO into
            // dsTmp.Tables[dsCnt]. The result Hashtable follows getSearch_BAS_ITEM: RET is an int
            // present only when rows came back, and ERROR comes after a rollback and a message
            // box.
            Hashtable ht = new Hashtable();

            dsTmp.Tables[dsCnt].Clear();


            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();
            StringBuilder sbQuery = new StringBuilder();
            List<object> lstParam = new List<object>();
            System.Data.DataTable dt = new System.Data.DataTable();

            int iRet = 0;

            try
            {


                sbQuery.AppendLine("SELECT");
                sbQuery.AppendLine("     CABLE_NUM\t");
                sbQuery.AppendLine("     ,REV\t    ");
                sbQuery.AppendLine("     ,SEQ\t    ");
                sbQuery.AppendLine("     ,TITLE\t\t");
                sbQuery.AppendLine("     ,MEMOS\t\t");

                sbQuery.AppendLine("FROM PRD_DESIGN_DETAIL_MEMO ");
                sbQuery.AppendLine("WHERE 1=1");


                // A missing key adds no filter. A present but empty value still adds a condition:
                // CABLE_NUM is compared with a fixed literal written into the SQL and adds no
                // entry to lstParam, so the ? order stays aligned with the values that are bound.
                if (hashtable.ContainsKey("CABLE_NUM"))
                {
                    if (!string.IsNullOrEmpty(hashtable["CABLE_NUM"].ToString()))
                    {
                        sbQuery.AppendLine("     AND CABLE_NUM = ?");
                        lstParam.Add(hashtable["CABLE_NUM"].ToString());
                    }
                    else
                    {
                        sbQuery.AppendLine(string.Format("     AND CABLE_NUM = '{0}'", "-999"));
                    }
                }

                // REV follows the same rule as CABLE_NUM. Example: CABLE_NUM set and REV empty
                // gives one ? bound to the cable number and a literal REV condition.
                if (hashtable.ContainsKey("REV"))
                {
                    if (!string.IsNullOrEmpty(hashtable["REV"].ToString()))
                    {
                        sbQuery.AppendLine("     AND REV = ?");
                        lstParam.Add(hashtable["REV"].ToString());
                    }
                    else
                    {
                        sbQuery.AppendLine(string.Format("     AND REV = '{0}'", "-999"));
                    }
                }

                MoMain.SqlQryWrite.Qry = sbQuery.ToString();
                oleAdap = new OleDbDataAdapter(sbQuery.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = oleTran;
                foreach (object oParam in lstParam)
                {
                    oleAdap.SelectCommand.Parameters.AddWithValue("?", oParam);
                }
                // The row count decides both RET and the commit below.
                iRet = iRet + oleAdap.Fill(dsTmp.Tables[dsCnt]);

                if (iRet > 0)
                {
                    ht.Add("RET", iRet);
                    oleTran.Commit();
                }

                return ht;
            }
            catch (Exception ex)
            {
                oleTran.Rollback();
                MessageBox.Show(ex.Message);
                ht.Add("ERROR", ex.Message);
                return ht;
            }
            finally
            {
                oleCon.Close();
            }
        }


        public virtual Hashtable getSearch_PRD_DESIGN_DETAIL_CONT(Hashtable hashtable, ref DataSet dsTmp, int dsCnt)
        {
            // Reads the listed columns of PRD_DESIGN_DETAIL_CONT for a cable number and revision
            // into dsTmp.Tables[dsCnt]. Filtering, error handling and the RET rule match
            // getSearch_PRD_DESIGN_DETAIL_MEMO.
            Hashtable ht = new Hashtable();

            dsTmp.Tables[dsCnt].Clear();


            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();
            StringBuilder sbQuery = new StringBuilder();
            List<object> lstParam = new List<object>();
            System.Data.DataTable dt = new System.Data.DataTable();

            int iRet = 0;

            try
            {


                sbQuery.AppendLine("SELECT");
                sbQuery.AppendLine("     CABLE_NUM\t");
                sbQuery.AppendLine("     ,REV\t\t\t");
                sbQuery.AppendLine("     ,COND_RES\t");
                sbQuery.AppendLine("     ,AC_KV\t\t");
                sbQuery.AppendLine("     ,STRAND_PITCH");
                sbQuery.AppendLine("     ,UNIT_PITCH\t");
                sbQuery.AppendLine("     ,WRAP_PITCH\t");
                sbQuery.AppendLine("     ,TOTAL_DIA\t");
                sbQuery.AppendLine("     ,PRINT_LIST\t");
                sbQuery.AppendLine("     ,START_TYPE\t");
                sbQuery.AppendLine("     ,MIDWAY_TYPE");
                sbQuery.AppendLine("     ,PRINT_TYPE\t");
                sbQuery.AppendLine("     ,LEN_DISP\t");
                sbQuery.AppendLine("     ,AVER_JOJANG");
                sbQuery.AppendLine("     ,SECTION_IMG");

                sbQuery.AppendLine("FROM PRD_DESIGN_DETAIL_CONT ");
                sbQuery.AppendLine("WHERE 1=1");


                // Empty CABLE_NUM or REV values become literal comparisons, not skipped filters.
                // Only non-empty values are sent as parameters.
                if (hashtable.ContainsKey("CABLE_NUM"))
                {
                    if (!string.IsNullOrEmpty(hashtable["CABLE_NUM"].ToString()))
                    {
                        sbQuery.AppendLine("     AND CABLE_NUM = ?");
                        lstParam.Add(hashtable["CABLE_NUM"].ToString());
                    }
                    else
                    {
                        sbQuery.AppendLine(string.Format("     AND CABLE_NUM = '{0}'", "-999"));
                    }
                }

                if (hashtable.ContainsKey("REV"))
                {
                    if (!string.IsNullOrEmpty(hashtable["REV"].ToString()))
                    {
                        sbQuery.AppendLine("     AND REV = ?");
                        lstParam.Add(hashtable["REV"].ToString());
                    }
                    else
                    {
                        sbQuery.AppendLine(string.Format("     AND REV = '{0}'", "-999"));
                    }
                }


                MoMain.SqlQryWrite.Qry = sbQuery.ToString();
                oleAdap = new OleDbDataAdapter(sbQuery.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = oleTran;
                foreach (object oParam in lstParam)
                {
                    oleAdap.SelectCommand.Parameters.AddWithValue("?", oParam);
                }
                // Fill adds the matching rows to the cleared table and returns their count.
                iRet = iRet + oleAdap.Fill(dsTmp.Tables[dsCnt]);


                if (iRet > 0)
                {
                    ht.Add("RET", iRet);
                    oleTran.Commit();
                }

                return ht;
            }
            catch (Exception ex)
            {
                oleTran.Rollback();
                MessageBox.Show(ex.Message);
                ht.Add("ERROR", ex.Message);
                return ht;
            }
            finally
            {
                oleCon.Close();
            }
        }


        public virtual Hashtable getSearch_PRD_DESIGN_DETAIL_THK(Hashtable hashtable, ref DataSet dsTmp, int dsCnt)
        {
            // Reads the FORMULA_CODE and the MAX, MIN and average length columns of
            // PRD_DESIGN_DETAIL_THK. Rows are narrowed by cable number, revision and formula code,
            // and the result Hashtable matches the memo lookup.
            Hashtable ht = new Hashtable();

            dsTmp.Tables[dsCnt].Clear();


            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();
            StringBuilder sbQuery = new StringBuilder();
            List<object> lstParam = new List<object>();
            System.Data.DataTable dt = new System.Data.DataTable();

            int iRet = 0;

            try
            {


                sbQuery.AppendLine("SELECT");
                sbQuery.AppendLine("     CABLE_NUM\t");
                sbQuery.AppendLine("     ,REV\t\t\t");
                sbQuery.AppendLine("     ,FORMULA_CODE\t");
                sbQuery.AppendLine("     ,MAX_LEN\t\t");
                sbQuery.AppendLine("     ,MAX_AVER\t");
                sbQuery.AppendLine("     ,AVER_LEN\t");
                sbQuery.AppendLine("     ,MIN_AVER\t");
                sbQuery.AppendLine("     ,MIN_LEN\t\t");

                sbQuery.AppendLine("FROM PRD_DESIGN_DETAIL_THK ");
                sbQuery.AppendLine("WHERE 1=1");


                if (hashtable.ContainsKey("CABLE_NUM"))
                {
                    if (!string.IsNullOrEmpty(hashtable["CABLE_NUM"].ToString()))
                    {
                        sbQuery.AppendLine("     AND CABLE_NUM = ?");
                        lstParam.Add(hashtable["CABLE_NUM"].ToString());
                    }
                    else
                    {
                        sbQuery.AppendLine(string.Format("     AND CABLE_NUM = '{0}'", "-999"));
                    }
                }

                if (hashtable.ContainsKey("REV"))
                {
                    if (!string.IsNullOrEmpty(hashtable["REV"].ToString()))
                    {
                        sbQuery.AppendLine("     AND REV = ?");
                        lstParam.Add(hashtable["REV"].ToString());
                    }
                    else
                    {
                        sbQuery.AppendLine(string.Format("     AND REV = '{0}'", "-999"));
                    }
                }

                // An empty FORMULA_CODE is written as a literal comparison inside the SQL text, as
                // the CABLE_NUM and REV cases above are, so it adds no parameter.
                if (hashtable.ContainsKey("FORMULA_CODE"))
                {
                    if (!string.IsNullOrEmpty(hashtable["FORMULA_CODE"].ToString()))
                    {
                        sbQuery.AppendLine("     AND FORMULA_CODE = ?");
                        lstParam.Add(hashtable["FORMULA_CODE"].ToString());
                    }
                    else
                    {
                        sbQuery.AppendLine(string.Format("     AND FORMULA_CODE = '{0}'", ""));
                    }
                }


                MoMain.SqlQryWrite.Qry = sbQuery.ToString();
                oleAdap = new OleDbDataAdapter(sbQuery.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = oleTran;
                foreach (object oParam in lstParam)
                {
                    oleAdap.SelectCommand.Parameters.AddWithValue("?", oParam);
                }
                // Example: with CABLE_NUM, REV and FORMULA_CODE all non-empty, lstParam holds
                // three values, bound in that order to the three ? markers. With REV empty it
                // holds two, and the REV condition is written as a literal.
                iRet = iRet + oleAdap.Fill(dsTmp.Tables[dsCnt]);

                // Commit and RET both depend on at least one row having been read. An empty result
                // returns an empty Hashtable.
                if (iRet > 0)
                {
                    ht.Add("RET", iRet);
                    oleTran.Commit();
                }

                return ht;
            }
            catch (Exception ex)
            {
                oleTran.Rollback();
                MessageBox.Show(ex.Message);
                ht.Add("ERROR", ex.Message);
                return ht;
            }
            finally
            {
                oleCon.Close();
            }
        }
    }

}
