/*
 * Writes the pending edits in the first table of the shared dataset dsAllTable back to the
 * database tables BAS_FORMULA_PARAM, BAS_DESIGN_COEFF and BAS_FORMULA, with one save method per
 * table. Each save opens oleCon and starts one transaction. It then walks the rows three times,
 * sending a DELETE for each deleted row, an UPDATE for each modified row and an INSERT for each
 * added row, each as its own command on oleAdap.SelectCommand. Text values travel as positional
 * "?" parameters, collected by addParam and bound by setParams. Numeric columns are checked by
 * toSqlNumber and written straight into the SQL text. A save commits and accepts the dataset
 * changes only when some row was affected, and it reports through a Hashtable that holds "RET",
 * "ERROR" or nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Text;

namespace CableBuilder
{
    partial class clDBConnect : InterfaceDBConnect
    {
        #region ■■■■■■■■■■ Set Save ■■■■■■■■■■
        //BAS_FORMULA_PARAM 저장
        public virtual Hashtable setSave_BAS_FORMULA_PARAM()
        {
            // The result has one of three shapes: empty when no statement affected a row, a "RET"
            // entry with the total affected count after a commit, or an "ERROR" entry with the
            // exception message after a rollback. Callers must check which key is present.
            Hashtable hash = new Hashtable();

            // Sum of the ExecuteNonQuery results from all three passes; below, it decides whether
            // anything is committed.
            int iCnt = 0;

            // Open and BeginTransaction sit before the try, so a failure in either one reaches the
            // caller as an exception rather than as an ERROR entry.
            oleCon.Open();
            // One transaction spans every statement of this call, so the deletes, updates and
            // inserts are committed or rolled back together.
            OleDbTransaction oleTran = oleCon.BeginTransaction();
            try
            {
                // The passes run delete, update, insert in that order. A record deleted and
                // re-added with the same key values is therefore removed before its new copy is
                // inserted.
                StringBuilder sb;
                List<object> prms;

                //--(1) 삭제
                if (dsAllTable.GetChanges(DataRowState.Deleted) != null)
                {
                    // GetChanges on the whole dataset returns null when no table holds rows of
                    // that state; the loop below then looks only at Tables[0].
                    if (dsAllTable.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsAllTable.Tables[0].Rows.Count; i++)
                        {
                            // Deleted rows stay in Rows until AcceptChanges runs, which is why an
                            // index loop over Rows still finds them.
                            if (dsAllTable.Tables[0].Rows[i].RowState == DataRowState.Deleted)
                            {
                                //--SQL
                                sb = new StringBuilder();
                                prms = new List<object>();
                                sb.AppendLine("DELETE FROM BAS_FORMULA_PARAM ");
                                // A Deleted row throws when its current values are read, so every
                                // column here comes from DataRowVersion.Original. Each addParam
                                // call appends one value in the same order that its "?" appears in
                                // the text.
                                sb.AppendLine(string.Format("WHERE CABLE_CODE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["CABLE_CODE", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND UNIT_NAME = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_NAME", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND UNIT_VALUE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_VALUE", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND PARAM_NAME = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["PARAM_NAME", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND PARAM_VALUE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["PARAM_VALUE", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND UNIT_CORES = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_CORES", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND UNIT_SQMM = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_SQMM", DataRowVersion.Original].ToString())));
                                // UNIT_WIRENUM is matched as a number written into the text. An
                                // empty original counts as 0, the same value the update and insert
                                // paths store for an empty UNIT_WIRENUM.
                                string iUNIT_WIRENUM = dsAllTable.Tables[0].Rows[i]["UNIT_WIRENUM", DataRowVersion.Original].ToString();
                                if (iUNIT_WIRENUM == "") { iUNIT_WIRENUM = "0"; }
                                sb.AppendLine(string.Format("  AND UNIT_WIRENUM = {0} ", toSqlNumber(iUNIT_WIRENUM)));
                                // PARAM_VALUE is added a second time here, so this DELETE carries
                                // nine bound values for nine placeholders, with UNIT_WIRENUM
                                // inline.
                                sb.AppendLine(string.Format("  AND PARAM_VALUE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["PARAM_VALUE", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND UNIT_VALUE2 = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_VALUE2", DataRowVersion.Original].ToString())));
                                // The stored text keeps the "?" placeholders, not the bound
                                // values. Each statement overwrites it, so after a save it holds
                                // the last statement that ran.
                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                //--DATABASE Connect & Transaction
                                oleAdap.SelectCommand = new OleDbCommand(sb.ToString(), oleCon);
                                // The command must be enlisted in oleTran, because OleDb refuses
                                // to run a command on a connection with a pending local
                                // transaction unless its Transaction is set.
                                oleAdap.SelectCommand.Transaction = oleTran;
                                setParams(oleAdap.SelectCommand, prms);

                                //--QUERY EXCUTE
                                iCnt += oleAdap.SelectCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                //--(2) 수정
                if (dsAllTable.GetChanges(DataRowState.Modified) != null)
                {
                    if (dsAllTable.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsAllTable.Tables[0].Rows.Count; i++)
                        {
                            // Only rows still marked Modified get an UPDATE; Added and Unchanged
                            // rows are skipped in this pass.
                            if (dsAllTable.Tables[0].Rows[i].RowState == DataRowState.Modified)
                            {
                                //--SQL
                                sb = new StringBuilder();
                                prms = new List<object>();
                                sb.AppendLine("UPDATE BAS_FORMULA_PARAM ");
                                // SET takes the current values while the WHERE below takes the
                                // Original ones. Key columns such as CABLE_CODE and UNIT_NAME can
                                // therefore change and the stored record is still found.
                                sb.AppendLine(string.Format("      SET UNIT_VALUE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_VALUE"].ToString())));
                                sb.AppendLine(string.Format("      ,PARAM_NAME = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["PARAM_NAME"].ToString())));
                                sb.AppendLine(string.Format("      ,UNIT_NAME = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_NAME"].ToString())));
                                sb.AppendLine(string.Format("      ,CABLE_CODE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["CABLE_CODE"].ToString())));
                                // An empty text column is written as the literal '' with no
                                // parameter, so nothing is added to prms in that branch and the
                                // later "?" positions still line up.
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["UNIT_SQMM"].ToString())) { sb.AppendLine(string.Format("      ,UNIT_SQMM = ''", dsAllTable.Tables[0].Rows[i]["UNIT_SQMM"].ToString())); }
                                else { sb.AppendLine(string.Format("      ,UNIT_SQMM = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_SQMM"].ToString()))); }
                                // An empty UNIT_WIRENUM is set to 0; any other value passes
                                // toSqlNumber and goes into the text unquoted. For example, "4"
                                // gives ",UNIT_WIRENUM = 4", while "4a" throws a FormatException
                                // that the catch turns into a rollback and an ERROR entry.
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["UNIT_WIRENUM"].ToString())) { sb.AppendLine(string.Format("      ,UNIT_WIRENUM = 0"
                                    , dsAllTable.Tables[0].Rows[i]["UNIT_WIRENUM"].ToString())); }
                                else { sb.AppendLine(string.Format("      ,UNIT_WIRENUM = {0} ", toSqlNumber(dsAllTable.Tables[0].Rows[i]["UNIT_WIRENUM"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["UNIT_VALUE2"].ToString())) { sb.AppendLine(string.Format("      ,UNIT_VALUE2 = ''", dsAllTable.Tables[0].Rows[i]["UNIT_VALUE2"].ToString())); }
                                else { sb.AppendLine(string.Format("      ,UNIT_VALUE2 = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_VALUE2"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["ITEM_SPEC"].ToString())) { sb.AppendLine(string.Format("      ,ITEM_SPEC = ''")); }
                                else { sb.AppendLine(string.Format("      ,ITEM_SPEC = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["ITEM_SPEC"].ToString()))); }
                                // ITEM_SEQ differs from the text columns: an empty value becomes
                                // NULL rather than ''.
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["ITEM_SEQ"].ToString())) { sb.AppendLine(string.Format("      ,ITEM_SEQ = NULL")); }
                                else { sb.AppendLine(string.Format("      ,ITEM_SEQ = {0} ", toSqlNumber(dsAllTable.Tables[0].Rows[i]["ITEM_SEQ"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["PARAM_VALUE"].ToString())) { sb.AppendLine(string.Format("      ,PARAM_VALUE = ''", dsAllTable.Tables[0].Rows[i]["PARAM_VALUE"].ToString())); }
                                else { sb.AppendLine(string.Format("      ,PARAM_VALUE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["PARAM_VALUE"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["PARAM_USE"].ToString())) { sb.AppendLine(string.Format("      ,PARAM_USE = ''", dsAllTable.Tables[0].Rows[i]["PARAM_USE"].ToString())); }
                                else { sb.AppendLine(string.Format("      ,PARAM_USE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["PARAM_USE"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["UNIT_CORES"].ToString())) { sb.AppendLine(string.Format("      ,UNIT_CORES = ''", dsAllTable.Tables[0].Rows[i]["UNIT_CORES"].ToString())); }
                                else { sb.AppendLine(string.Format("      ,UNIT_CORES = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_CORES"].ToString()))); }
                                // UPDATE_DATE is stamped with the database's own NOW() on every
                                // update, not with a value from the dataset.
                                sb.AppendLine("      ,UPDATE_DATE = NOW() ");
                                sb.AppendLine(string.Format("WHERE CABLE_CODE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["CABLE_CODE", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND UNIT_NAME = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_NAME", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND UNIT_VALUE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_VALUE", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND PARAM_NAME = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["PARAM_NAME", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND PARAM_VALUE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["PARAM_VALUE", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND UNIT_CORES = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_CORES", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND UNIT_SQMM = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_SQMM", DataRowVersion.Original].ToString())));
                                // Same empty-to-0 rule as in the delete pass, so a row saved with
                                // an empty UNIT_WIRENUM is found again by UNIT_WIRENUM = 0.
                                string iUNIT_WIRENUM = dsAllTable.Tables[0].Rows[i]["UNIT_WIRENUM", DataRowVersion.Original].ToString();
                                if (iUNIT_WIRENUM == "") { iUNIT_WIRENUM = "0"; }
                                sb.AppendLine(string.Format("  AND UNIT_WIRENUM = {0} ", toSqlNumber(iUNIT_WIRENUM)));
                                sb.AppendLine(string.Format("  AND PARAM_VALUE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["PARAM_VALUE", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("  AND UNIT_VALUE2 = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_VALUE2", DataRowVersion.Original].ToString())));
                                // ITEM_SEQ is matched only when the original row had one. An empty
                                // original adds no condition, so the record is found by the other
                                // columns whatever ITEM_SEQ it holds.
                                if (!string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["ITEM_SEQ", DataRowVersion.Original].ToString()))
                                {
                                    sb.AppendLine(string.Format("  AND ITEM_SEQ = {0} ", toSqlNumber(dsAllTable.Tables[0].Rows[i]["ITEM_SEQ", DataRowVersion.Original].ToString())));
                                }
                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                //--DATABASE Connect & Transaction
                                oleAdap.SelectCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.SelectCommand.Transaction = oleTran;
                                setParams(oleAdap.SelectCommand, prms);

                                //--QUERY EXCUTE
                                iCnt += oleAdap.SelectCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //--(3) INSERT
                if (dsAllTable.GetChanges(DataRowState.Added) != null)
                {
                    if (dsAllTable.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsAllTable.Tables[0].Rows.Count; i++)
                        {
                            // Added rows have no Original version, so the INSERT below reads only
                            // current values.
                            if (dsAllTable.Tables[0].Rows[i].RowState == DataRowState.Added)
                            {
                                //--SQL
                                sb = new StringBuilder();
                                prms = new List<object>();
                                sb.AppendLine("INSERT INTO BAS_FORMULA_PARAM ");
                                // The column list and the VALUES built below must stay in the same
                                // order: twelve columns and one value for each.
                                sb.AppendLine("\t\t\t\t(UNIT_NAME, UNIT_VALUE, PARAM_NAME, PARAM_VALUE, PARAM_USE, ITEM_SEQ, UNIT_VALUE2, ITEM_SPEC, UNIT_SQMM, UNIT_WIRENUM, UNIT_CORES, CABLE_CODE) ");
                                // UNIT_NAME is always bound as a parameter, even when empty. Every
                                // other column takes a fixed literal when its text is empty.
                                sb.Append(string.Format("\t\tVALUES\t({0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_NAME"].ToString())));
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["UNIT_VALUE"].ToString())) { sb.Append(string.Format(", ''")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_VALUE"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["PARAM_NAME"].ToString())) { sb.Append(string.Format(", ''")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["PARAM_NAME"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["PARAM_VALUE"].ToString())) { sb.Append(string.Format(", ''")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["PARAM_VALUE"].ToString()))); }
                                // An empty PARAM_USE becomes NULL here, while the update pass
                                // writes '' for the same case.
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["PARAM_USE"].ToString())) { sb.Append(string.Format(", NULL")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["PARAM_USE"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["ITEM_SEQ"].ToString())) { sb.Append(string.Format(", NULL")); }
                                else { sb.Append(string.Format(", {0}", toSqlNumber(dsAllTable.Tables[0].Rows[i]["ITEM_SEQ"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["UNIT_VALUE2"].ToString())) { sb.Append(string.Format(", ''")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_VALUE2"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["ITEM_SPEC"].ToString())) { sb.Append(string.Format(", ''")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["ITEM_SPEC"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["UNIT_SQMM"].ToString())) { sb.Append(string.Format(", ''")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_SQMM"].ToString()))); }
                                // UNIT_WIRENUM defaults to 0, as in the update and delete paths,
                                // so the stored record stays matchable by their WHERE UNIT_WIRENUM
                                // = 0.
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["UNIT_WIRENUM"].ToString())) { sb.Append(string.Format(", 0")); }
                                else { sb.Append(string.Format(", {0}", toSqlNumber(dsAllTable.Tables[0].Rows[i]["UNIT_WIRENUM"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["UNIT_CORES"].ToString())) { sb.Append(string.Format(", ''")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["UNIT_CORES"].ToString()))); }
                                // An empty CABLE_CODE is stored as the text '5'.
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["CABLE_CODE"].ToString())) { sb.Append(string.Format(", '5'")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["CABLE_CODE"].ToString()))); }
                                sb.AppendLine(") ");
                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                //--DATABASE Connect & Transaction
                                oleAdap.SelectCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.SelectCommand.Transaction = oleTran;
                                setParams(oleAdap.SelectCommand, prms);

                                //--QUERY EXCUTE
                                iCnt += oleAdap.SelectCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                
                // The commit happens only when at least one statement reported an affected row.
                // With iCnt at 0, neither commit nor rollback is issued here and the returned hash
                // is empty.
                if (iCnt > 0)
                {
                    // AcceptChanges turns Added and Modified rows into Unchanged and removes
                    // Deleted ones from Tables[0], so a second save call finds nothing to send.
                    dsAllTable.Tables[0].AcceptChanges();       //update dataset
                    oleTran.Commit();

                    // RET carries the summed affected counts. For example, 2 deletes, 1 update and
                    // 3 inserts that each hit one record give 6.
                    hash.Add("RET", iCnt);
                }

                return hash;
            }
            catch (Exception ex)
            {
                // Any exception from building or running a statement, including the
                // FormatException from toSqlNumber, undoes every statement of this call. When the
                // failure comes before AcceptChanges, the rows keep their states and the same
                // edits can be saved again.
                oleTran.Rollback();

                hash.Add("ERROR", ex.Message);
                return hash;
            }
            finally
            {
                // Runs on every exit from the try, including both return statements, so the
                // connection opened above is closed each time.
                oleCon.Close();
            }
        }

        //BAS_DESIGN_COEFF 저장
        public virtual Hashtable setSave_BAS_DESIGN_COEFF()
        {
            // Same three-pass, single-transaction save as setSave_BAS_FORMULA_PARAM, for a table
            // matched by SPEC alone, with the same three result shapes.
            Hashtable hash = new Hashtable();

            int iCnt = 0;

            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();
            try
            {
                StringBuilder sb;
                List<object> prms;

                //--(1) 삭제
                if (dsAllTable.GetChanges(DataRowState.Deleted) != null)
                {
                    if (dsAllTable.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsAllTable.Tables[0].Rows.Count; i++)
                        {
                            if (dsAllTable.Tables[0].Rows[i].RowState == DataRowState.Deleted)
                            {
                                //--SQL
                                sb = new StringBuilder();
                                prms = new List<object>();
                                sb.AppendLine("DELETE FROM BAS_DESIGN_COEFF ");
                                // Rows are matched by their original SPEC only, so the delete
                                // removes every stored record carrying that SPEC.
                                sb.AppendLine(string.Format("WHERE SPEC = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["SPEC", DataRowVersion.Original].ToString())));
                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                //--DATABASE Connect & Transaction
                                oleAdap.SelectCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.SelectCommand.Transaction = oleTran;
                                setParams(oleAdap.SelectCommand, prms);

                                //--QUERY EXCUTE
                                iCnt += oleAdap.SelectCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                //--(2) 수정
                if (dsAllTable.GetChanges(DataRowState.Modified) != null)
                {
                    if (dsAllTable.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsAllTable.Tables[0].Rows.Count; i++)
                        {
                            if (dsAllTable.Tables[0].Rows[i].RowState == DataRowState.Modified)
                            {
                                //--SQL
                                sb = new StringBuilder();
                                prms = new List<object>();
                                sb.AppendLine("UPDATE BAS_DESIGN_COEFF ");
                                // SPEC is set to its current value and the WHERE uses the
                                // original, so renaming a SPEC changes the stored record in place.
                                sb.AppendLine(string.Format("      SET SPEC = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["SPEC"].ToString())));
                                // DWGT and HS_WIDTH are written only when non-empty, so clearing
                                // one leaves the stored value as it was, whereas an insert writes
                                // NULL. For example, DWGT "" and HS_WIDTH "12" give SET SPEC = ?,
                                // HS_WIDTH = ?, UPDATE_DATE = NOW(), with two SET values before
                                // the WHERE one.
                                if (!string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["DWGT"].ToString())) { sb.AppendLine(string.Format("      ,DWGT = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["DWGT"].ToString()))); }
                                if (!string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["HS_WIDTH"].ToString())) { sb.AppendLine(string.Format("      ,HS_WIDTH = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["HS_WIDTH"].ToString()))); }
                                sb.AppendLine("      ,UPDATE_DATE = NOW() ");
                                // This value is added last, matching the last "?" in the text.
                                sb.AppendLine(string.Format("WHERE SPEC = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["SPEC", DataRowVersion.Original].ToString())));
                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                //--DATABASE Connect & Transaction
                                oleAdap.SelectCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.SelectCommand.Transaction = oleTran;
                                setParams(oleAdap.SelectCommand, prms);

                                //--QUERY EXCUTE
                                iCnt += oleAdap.SelectCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //--(3) INSERT
                if (dsAllTable.GetChanges(DataRowState.Added) != null)
                {
                    if (dsAllTable.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsAllTable.Tables[0].Rows.Count; i++)
                        {
                            if (dsAllTable.Tables[0].Rows[i].RowState == DataRowState.Added)
                            {
                                //--SQL
                                sb = new StringBuilder();
                                prms = new List<object>();
                                sb.AppendLine("INSERT INTO BAS_DESIGN_COEFF ");
                                sb.AppendLine("\t\t\t\t(SPEC, DWGT, HS_WIDTH) ");
                                sb.Append(string.Format("\t\tVALUES\t({0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["SPEC"].ToString())));
                                // An empty DWGT or HS_WIDTH becomes NULL. Non-empty ones are bound
                                // as text parameters, with no numeric check before they are sent.
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["DWGT"].ToString())) { sb.Append(string.Format(", NULL")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["DWGT"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["HS_WIDTH"].ToString())) { sb.Append(string.Format(", NULL")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["HS_WIDTH"].ToString()))); }
                                sb.AppendLine(") ");
                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                //--DATABASE Connect & Transaction
                                oleAdap.SelectCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.SelectCommand.Transaction = oleTran;
                                setParams(oleAdap.SelectCommand, prms);

                                //--QUERY EXCUTE
                                iCnt += oleAdap.SelectCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // Same rule as the other saves: accept and commit only when something was
                // affected, otherwise return an empty hash.
                if (iCnt > 0)
                {
                    dsAllTable.Tables[0].AcceptChanges();       //update dataset
                    oleTran.Commit();

                    hash.Add("RET", iCnt);
                }

                return hash;
            }
            catch (Exception ex)
            {
                // The rollback covers every delete, update and insert sent in this call.
                oleTran.Rollback();

                hash.Add("ERROR", ex.Message);
                return hash;
            }
            finally
            {
                oleCon.Close();
            }
        }

        //BAS_FORMULA 저장
        public virtual Hashtable setSave_BAS_FORMULA()
        {
            // Saves BAS_FORMULA rows matched by CODE plus CODE_SEQ, with the same pass order and
            // result shapes. Unlike the other two saves, each insert first asks the database for
            // the next CODE_SEQ under its CODE.
            Hashtable hash = new Hashtable();

            int iCnt = 0;

            oleCon.Open();
            OleDbTransaction oleTran = oleCon.BeginTransaction();
            try
            {
                StringBuilder sb;
                List<object> prms;

                //--(1) 삭제
                if (dsAllTable.GetChanges(DataRowState.Deleted) != null)
                {
                    if (dsAllTable.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsAllTable.Tables[0].Rows.Count; i++)
                        {
                            if (dsAllTable.Tables[0].Rows[i].RowState == DataRowState.Deleted)
                            {
                                //--SQL
                                sb = new StringBuilder();
                                prms = new List<object>();
                                sb.AppendLine("DELETE FROM BAS_FORMULA ");
                                // CODE is bound as a parameter while CODE_SEQ is inlined after
                                // toSqlNumber. An empty or non-numeric original CODE_SEQ throws
                                // and rolls back the whole save.
                                sb.AppendLine(string.Format("WHERE CODE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["CODE", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("      AND CODE_SEQ = {0} ", toSqlNumber(dsAllTable.Tables[0].Rows[i]["CODE_SEQ", DataRowVersion.Original].ToString())));
                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                //--DATABASE Connect & Transaction
                                oleAdap.SelectCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.SelectCommand.Transaction = oleTran;
                                setParams(oleAdap.SelectCommand, prms);

                                //--QUERY EXCUTE
                                iCnt += oleAdap.SelectCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                //--(2) 수정
                if (dsAllTable.GetChanges(DataRowState.Modified) != null)
                {
                    if (dsAllTable.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsAllTable.Tables[0].Rows.Count; i++)
                        {
                            if (dsAllTable.Tables[0].Rows[i].RowState == DataRowState.Modified)
                            {
                                //--SQL
                                sb = new StringBuilder();
                                prms = new List<object>();
                                sb.AppendLine("UPDATE BAS_FORMULA ");
                                // CODE and CODE_SEQ take their current values, so changing either
                                // one moves the record. An empty current CODE_SEQ throws a
                                // FormatException here rather than writing NULL.
                                sb.AppendLine(string.Format("      SET CODE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["CODE"].ToString())));
                                sb.AppendLine(string.Format("      ,CODE_SEQ = {0} ", toSqlNumber(dsAllTable.Tables[0].Rows[i]["CODE_SEQ"].ToString())));
                                // F_TYPE, F_NAME and F_USE are set only when non-empty, so
                                // clearing one leaves the stored value as it was.
                                if (!string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["F_TYPE"].ToString())) { sb.AppendLine(string.Format("      ,F_TYPE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["F_TYPE"].ToString()))); }
                                if (!string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["F_NAME"].ToString())) { sb.AppendLine(string.Format("      ,F_NAME = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["F_NAME"].ToString()))); }
                                if (!string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["F_USE"].ToString())) { sb.AppendLine(string.Format("      ,F_USE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["F_USE"].ToString()))); }
                                sb.AppendLine("      ,UPDATE_DATE = NOW() ");
                                // The original CODE and CODE_SEQ locate the record as stored,
                                // before any change made in the SET above.
                                sb.AppendLine(string.Format("WHERE CODE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["CODE", DataRowVersion.Original].ToString())));
                                sb.AppendLine(string.Format("      AND CODE_SEQ = {0} ", toSqlNumber(dsAllTable.Tables[0].Rows[i]["CODE_SEQ", DataRowVersion.Original].ToString())));
                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                //--DATABASE Connect & Transaction
                                oleAdap.SelectCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.SelectCommand.Transaction = oleTran;
                                setParams(oleAdap.SelectCommand, prms);

                                //--QUERY EXCUTE
                                iCnt += oleAdap.SelectCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                //--(3) INSERT
                if (dsAllTable.GetChanges(DataRowState.Added) != null)
                {
                    if (dsAllTable.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsAllTable.Tables[0].Rows.Count; i++)
                        {
                            if (dsAllTable.Tables[0].Rows[i].RowState == DataRowState.Added)
                            {
                                //--SQL
                                sb = new StringBuilder();
                                prms = new List<object>();
                                // In Jet/Access SQL, ISNULL returns -1 for true, so the test is
                                // below 0 only when no record has this CODE and MAX is NULL; the
                                // result is then 0 + 1. For example, stored CODE_SEQ values 1, 2
                                // and 5 give 6, and none give 1.
                                sb.AppendLine("SELECT IIF(ISNULL(MAX(CODE_SEQ))  < 0,   0, MAX(CODE_SEQ))  + 1  FROM BAS_FORMULA ");
                                sb.AppendLine(string.Format("WHERE CODE = {0} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["CODE"].ToString())));
                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                //--DATABASE Connect & Transaction
                                oleAdap.SelectCommand = new OleDbCommand(sb.ToString(), oleCon);
                                // The lookup runs inside the same transaction, so records inserted
                                // earlier in this loop are counted. Two added rows with a CODE
                                // whose maximum is 3 get 4 and 5.
                                oleAdap.SelectCommand.Transaction = oleTran;
                                setParams(oleAdap.SelectCommand, prms);

                                //--QUERY EXCUTE
                                var oResult = oleAdap.SelectCommand.ExecuteScalar();

                                // The new number is written into the added row before the INSERT
                                // reads it, so the dataset row carries the same CODE_SEQ as the
                                // stored record. After a rollback, the rows processed so far keep
                                // their assigned numbers in memory.
                                dsAllTable.Tables[0].Rows[i]["CODE_SEQ"] = oResult.ToString();

                                // The lookup is not added to iCnt; only the INSERT's affected
                                // count is.
                                sb = new StringBuilder();
                                prms = new List<object>();
                                sb.AppendLine("INSERT INTO BAS_FORMULA ");
                                sb.AppendLine("\t\t\t\t(CODE, CODE_SEQ, F_NAME, F_USE, F_TYPE) ");
                                // The CODE_SEQ just assigned is read back as text and inlined
                                // after toSqlNumber, while CODE is bound as the first parameter.
                                sb.Append(string.Format("\t\tVALUES\t({0}, {1} ", addParam(prms, dsAllTable.Tables[0].Rows[i]["CODE"].ToString()), toSqlNumber(dsAllTable.Tables[0].Rows[i]["CODE_SEQ"].ToString())));
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["F_NAME"].ToString())) { sb.Append(string.Format(", NULL")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["F_NAME"].ToString()))); }
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["F_USE"].ToString())) { sb.Append(string.Format(", NULL")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["F_USE"].ToString()))); }
                                // An empty F_TYPE is stored as 'BAS', while an empty F_NAME or
                                // F_USE becomes NULL.
                                if (string.IsNullOrEmpty(dsAllTable.Tables[0].Rows[i]["F_TYPE"].ToString())) { sb.Append(string.Format(", 'BAS'")); }
                                else { sb.Append(string.Format(", {0}", addParam(prms, dsAllTable.Tables[0].Rows[i]["F_TYPE"].ToString()))); }
                                sb.AppendLine(") ");
                                MoMain.SqlQryWrite.Qry = sb.ToString();

                                //--DATABASE Connect & Transaction
                                oleAdap.SelectCommand = new OleDbCommand(sb.ToString(), oleCon);
                                oleAdap.SelectCommand.Transaction = oleTran;
                                setParams(oleAdap.SelectCommand, prms);

                                //--QUERY EXCUTE
                                iCnt += oleAdap.SelectCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // Commit and accept only when an INSERT, UPDATE or DELETE affected a row; the
                // CODE_SEQ lookups alone never count.
                if (iCnt > 0)
                {
                    dsAllTable.Tables[0].AcceptChanges();       //update dataset
                    oleTran.Commit();

                    hash.Add("RET", iCnt);
                }

                return hash;
            }
            catch (Exception ex)
            {
                // The rollback also undoes the inserts whose CODE_SEQ values were already written
                // into the dataset rows.
                oleTran.Rollback();

                hash.Add("ERROR", ex.Message);
                return hash;
            }
            finally
            {
                oleCon.Close();
            }
        }

        //positional OleDb parameter placeholder
        private static string addParam(List<object> prms, string value)
        {
            // Returns a bare "?". The value's position in prms is its only link to that
            // placeholder, so calls must happen in the order the placeholders appear in the
            // finished SQL text.
            prms.Add(value);
            return "?";
        }

        /// <summary>
        /// Binds each collected value in list order under the name "?". OleDb matches parameters by
        /// position, not by name, so the repeated name does not matter. Every value is a string, so
        /// the database converts the text to each column's type.
        /// </summary>
        private static void setParams(OleDbCommand cmd, List<object> prms)
        {
            foreach (object oPrm in prms)
            {
                cmd.Parameters.AddWithValue("?", oPrm);
            }
        }

        //numeric literal check
        private static string toSqlNumber(string value)
        {
            // Only checks that the text parses as a number under the invariant culture with
            // NumberStyles.Float, then returns the text unchanged for direct placement in the SQL.
            // For example, "3" and "1.5e2" pass and come back as written, while "1,5", "" and
            // "abc" fail, since Float allows no group separators and no empty input.
            double dNum;
            if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out dNum))
            {
                // The exception ends the caller's try block, so the save rolls back and reports
                // this message under ERROR.
                throw new FormatException(string.Format("Invalid number: {0}", value));
            }
            return value;
        }
        #endregion ■■■■■■■■■■ Set Save ■■■■■■■■■■
    }
}
