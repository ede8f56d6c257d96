/*
 * Writes the changes held in one table of a DataSet to the BAS_MAT_THICK table through the class's
 * OLE DB connection and adapter, and in one mode also creates or looks up the matching row in
 * BAS_MAT_MT. setSave_BAS_MAT_Ins opens oleCon and starts a single transaction. It then handles
 * deleted rows, modified rows and added rows in that order, each through its own freshly built
 * parameterized command placed in the matching command slot of oleAdap. New ID and SEQ values it
 * derives are written back into the DataSet rows, and these are accepted and committed together
 * only when at least one database row was affected. bas_mat_thick_check uses the same connection
 * and transaction to count rows sharing a THICK value, rewrites that THICK text and calls itself
 * until the count is zero.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace CableBuilder
{
    /// <summary>
    /// 작성된 데이터 클래스
    /// </summary>
    partial class clDBConnect : InterfaceDBConnect
    {

        /// <summary>
        /// Bas Mat Thick 저장
        /// </summary>
        /// <param name="dsSave"></param>
        /// <param name="iDsCnt"></param>
        /// <returns></returns>
        public virtual Hashtable setSave_BAS_MAT_Ins(DataSet dsSave, int iDsCnt, bool blUpdateInsert = false)
        {
            // The result carries "RET" with the affected-row total on success, "ERROR" with the
            // exception message on failure, and no key at all when the run finished without
            // affecting any row.
            Hashtable htRes = new Hashtable();
            // Running total of the counts returned by every ExecuteNonQuery below, including the
            // inserts into BAS_MAT_MT; it alone decides at the end whether the work is committed.
            int iRet = 0;

            //Connection Open
            oleCon.Open();

            //Transaction Start
            OleDbTransaction transaction = oleCon.BeginTransaction();

            // The connection is opened and the transaction begun before this try, so a failure in
            // either reaches the caller as an exception instead of becoming an "ERROR" entry.
            try
            {
                // Every query below gets a new builder, and the same text is both recorded and
                // used as the command text.
                StringBuilder sbQry;


                #region Delete Part
                //Delete Part
                if (dsSave.GetChanges(DataRowState.Deleted) != null)
                {
                    // GetChanges is asked of the whole DataSet, so it can be non-null because of
                    // another table; the row-state test inside the loop is what limits the work to
                    // table iDsCnt.
                    if (dsSave.Tables[iDsCnt].Rows.Count > 0)
                    {
                        // Rows are walked by index, and nothing leaves the table until
                        // AcceptChanges at the end, so indices stay stable across all three
                        // passes.
                        for (int i = 0; i < dsSave.Tables[iDsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[iDsCnt].Rows[i].RowState == DataRowState.Deleted)
                            {
                                sbQry = new StringBuilder();
                                sbQry.AppendLine("DELETE FROM BAS_MAT_THICK ");
                                sbQry.AppendLine("WHERE ID = @ID ");
                                sbQry.AppendLine("  AND SEQ = @SEQ ");

                                // The query text is stored in MoMain.SqlQryWrite.Qry just before
                                // each command is built; the same assignment comes before every
                                // query in this file.
                                MoMain.SqlQryWrite.Qry = sbQry.ToString();
                                                                
                                // OLE DB commands bind parameters by position, not by name, so the
                                // AddWithValue calls must follow the order of the placeholders in
                                // the text.
                                oleAdap.DeleteCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                // A deleted row's current values cannot be read, so ID and SEQ
                                // come from the Original version; together they pick out one
                                // BAS_MAT_THICK row.
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[iDsCnt].Rows[i]["SEQ", DataRowVersion.Original]);
                                // Each command is given the open transaction explicitly, because
                                // OleDb rejects a command on a connection with a pending
                                // transaction when the command lacks it.
                                oleAdap.DeleteCommand.Transaction = transaction;

                                // A key that no longer exists returns zero here and adds nothing
                                // to iRet.
                                iRet += oleAdap.DeleteCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                #endregion


                #region Update Part

                // Modified rows take one of two routes chosen by blUpdateInsert: a direct UPDATE
                // keyed on the original ID and SEQ, or a lookup-and-insert route that can create
                // new rows.
                if (dsSave.GetChanges(DataRowState.Modified) != null)
                {
                    if (dsSave.Tables[iDsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[iDsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[iDsCnt].Rows[i].RowState == DataRowState.Modified)
                            {
                                #region One by One
                                // Default route: overwrite the row's columns in place.
                                if (!blUpdateInsert)
                                {
                                    sbQry = new StringBuilder();
                                    sbQry.AppendLine("UPDATE BAS_MAT_THICK ");
                                    // @ID2 is filled with the original ID, so the ID column is set
                                    // to the value it already had and only the other columns
                                    // change.
                                    sbQry.AppendLine("  SET ID = @ID2");
                                    sbQry.AppendLine("     ,CABLE_KIND = @CABLE_KIND ");
                                    sbQry.AppendLine("      ,_SYSTEM = @_SYSTEM ");
                                    sbQry.AppendLine("      ,THICK = @THICK ");
                                    sbQry.AppendLine("      ,DENSITY = @DENSITY ");
                                    sbQry.AppendLine("      ,WIDTH = @WIDTH ");
                                    sbQry.AppendLine("      ,UNIT_PRICE = @UNIT_PRICE ");
                                    // The date comes from the database's DATE() function rather
                                    // than from a parameter, so it takes no place in the
                                    // positional parameter list.
                                    sbQry.AppendLine("      ,UPDATE_DATE             = DATE() ");
                                    sbQry.AppendLine("WHERE ID = @ID ");
                                    sbQry.AppendLine("      AND SEQ = @SEQ ");

                                    MoMain.SqlQryWrite.Qry = sbQry.ToString();
                                    
                                    oleAdap.UpdateCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                    // First positional parameter, matching SET ID = @ID2; the ones
                                    // below follow the placeholder order exactly, with @ID and
                                    // @SEQ last for the WHERE clause.
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@ID2", dsSave.Tables[iDsCnt].Rows[i]["ID", DataRowVersion.Original]);

                                    // When the table has no CABLE_KIND column, the Cable_Code of
                                    // the first entry in MoMain.ZCable is written instead; both
                                    // insert routes below use the same fallback.
                                    if (dsSave.Tables[iDsCnt].Columns.Contains("CABLE_KIND"))
                                    {
                                        oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_KIND", dsSave.Tables[iDsCnt].Rows[i]["CABLE_KIND"]);
                                    }
                                    else
                                    {
                                        oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_KIND", MoMain.ZCable[0].Cable_Code);
                                    }

                                    // The DataTable column is named SYSTEM while the database
                                    // column is _SYSTEM; without that column the BaseSpec of
                                    // MoMain.ZCable[0] fills the value.
                                    if (dsSave.Tables[iDsCnt].Columns.Contains("SYSTEM"))
                                    {
                                        oleAdap.UpdateCommand.Parameters.AddWithValue("@_SYSTEM", dsSave.Tables[iDsCnt].Rows[i]["SYSTEM"]);
                                    }
                                    else
                                    {
                                        oleAdap.UpdateCommand.Parameters.AddWithValue("@_SYSTEM", MoMain.ZCable[0].BaseSpec);
                                    }                                    

                                    // Unlike the key, these four take the row's current values,
                                    // which are the edited ones.
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@THICK", dsSave.Tables[iDsCnt].Rows[i]["THICK"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@DENSITY", dsSave.Tables[iDsCnt].Rows[i]["DENSITY"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@WIDTH", dsSave.Tables[iDsCnt].Rows[i]["WIDTH"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@UNIT_PRICE", dsSave.Tables[iDsCnt].Rows[i]["UNIT_PRICE"]);
                                    
                                    // The key uses Original values, so the update still finds the
                                    // stored row when ID or SEQ were changed in the DataSet.
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID", DataRowVersion.Original]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[iDsCnt].Rows[i]["SEQ", DataRowVersion.Original]);
                                    oleAdap.UpdateCommand.Transaction = transaction;

                                    // If the key matches nothing this adds zero, and the row is
                                    // not inserted instead.
                                    iRet += oleAdap.UpdateCommand.ExecuteNonQuery();
                                }

                                #endregion

                                #region Update, Insert
                                else
                                {
                                    // Holds each scalar result in turn on this route: counts,
                                    // maximums and looked-up IDs.
                                    object objData = new object();

                                    //ID가 0보다 작은 경우 mat table head에서 해당 데이터에 대한 값이 입력되었는지 확인 필요
                                    if (int.Parse(dsSave.Tables[iDsCnt].Rows[i]["ID"].ToString()) < 0)
                                    {
                                        //Get MAT_CODE
                                        string mat_code = UserMethod.Mat_code_Load(dsSave.Tables[iDsCnt].Rows[i]["MAT_KIND"].ToString());
                                        // A negative ID marks a row whose material has no
                                        // BAS_MAT_MT id yet; the code returned by
                                        // UserMethod.Mat_code_Load for the row's MAT_KIND is
                                        // stored so the lookups and the insert below can match on
                                        // it.
                                        dsSave.Tables[iDsCnt].Rows[i]["MAT_KIND_CODE"] = mat_code;

                                        //중복검사
                                        sbQry = new StringBuilder();
                                        // Counts BAS_MAT_MT rows with the same code, kind and item
                                        // name, so a material already present is reused rather
                                        // than inserted twice.
                                        sbQry.AppendLine("SELECT COUNT(ID) FROM BAS_MAT_MT ");
                                        sbQry.AppendLine("  WHERE MAT_KIND_CODE = @MAT_KIND_CODE ");
                                        sbQry.AppendLine("      AND MAT_KIND = @MAT_KIND ");
                                        sbQry.AppendLine("      AND ITEM_NAME = @ITEM_NAME ");

                                        MoMain.SqlQryWrite.Qry = sbQry.ToString();
                                        
                                        oleAdap.SelectCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                        oleAdap.SelectCommand.Parameters.AddWithValue("@MAT_KIND_CODE", dsSave.Tables[iDsCnt].Rows[i]["MAT_KIND_CODE"]);
                                        oleAdap.SelectCommand.Parameters.AddWithValue("@MAT_KIND", dsSave.Tables[iDsCnt].Rows[i]["MAT_KIND"]);
                                        oleAdap.SelectCommand.Parameters.AddWithValue("@ITEM_NAME", dsSave.Tables[iDsCnt].Rows[i]["ITEM_NAME"]);
                                        oleAdap.SelectCommand.Transaction = transaction;
                                        objData = oleAdap.SelectCommand.ExecuteScalar();

                                        int iData = 0;
                                        // TryParse leaves iData at 0 when the text does not parse,
                                        // so an unreadable count is treated as no match.
                                        int.TryParse(objData.ToString(), out iData);

                                        // No match: allocate the next ID and insert a new
                                        // BAS_MAT_MT row.
                                        if (iData == 0)
                                        {
                                            //Max No Select
                                            sbQry = new StringBuilder();
                                            // The new ID is the current maximum plus one, read
                                            // inside the same transaction as the insert.
                                            sbQry.AppendLine("SELECT MAX(ID) FROM BAS_MAT_MT ");

                                            MoMain.SqlQryWrite.Qry = sbQry.ToString();
                                            
                                            oleAdap.SelectCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                            oleAdap.SelectCommand.Transaction = transaction;
                                            objData = oleAdap.SelectCommand.ExecuteScalar();

                                            int iMaxID = 0;
                                            // On an empty table MAX returns DBNull, whose text
                                            // does not parse, so iMaxID stays 0 and the first ID
                                            // becomes 1; with a maximum of 41 the new ID is 42.
                                            int.TryParse(objData.ToString(), out iMaxID);
                                            iMaxID++;

                                            // Written back into the row so the BAS_MAT_THICK
                                            // lookup and insert further down use the new ID, and
                                            // so it stays in the DataSet after AcceptChanges.
                                            dsSave.Tables[iDsCnt].Rows[i]["ID"] = iMaxID;

                                            //Insert Data
                                            sbQry = new StringBuilder();
                                            sbQry.AppendLine("INSERT INTO BAS_MAT_MT ");
                                            sbQry.AppendLine("(");
                                            sbQry.AppendLine("  ID, MAT_KIND_CODE, MAT_KIND, ITEM_NAME, ITEM_NAME_EN, INSERT_DATE ");
                                            sbQry.AppendLine(") ");
                                            sbQry.AppendLine("VALUES");
                                            sbQry.AppendLine("(");
                                            // INSERT_DATE comes from DATE(), so five parameters
                                            // bind in the order ID, MAT_KIND_CODE, MAT_KIND,
                                            // ITEM_NAME, ITEM_NAME_EN.
                                            sbQry.AppendLine("  @ID, @MAT_KIND_CODE, @MAT_KIND, @ITEM_NAME, @ITEM_NAME_EN, DATE() ");
                                            sbQry.AppendLine(") ");

                                            MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                            oleAdap.InsertCommand = new OleDbCommand(sbQry.ToString(), oleCon);

                                            oleAdap.InsertCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID"]);
                                            oleAdap.InsertCommand.Parameters.AddWithValue("@MAT_KIND_CODE", dsSave.Tables[iDsCnt].Rows[i]["MAT_KIND_CODE"]);
                                            oleAdap.InsertCommand.Parameters.AddWithValue("@MAT_KIND", dsSave.Tables[iDsCnt].Rows[i]["MAT_KIND"]);
                                            oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_NAME", dsSave.Tables[iDsCnt].Rows[i]["ITEM_NAME"]);
                                            // ITEM_NAME_EN receives the same ITEM_NAME value as
                                            // the ITEM_NAME column.
                                            oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_NAME_EN", dsSave.Tables[iDsCnt].Rows[i]["ITEM_NAME"]);
                                            oleAdap.InsertCommand.Transaction = transaction;
                                            // This insert also counts toward iRet, so on its own
                                            // it is enough to lead to the commit.
                                            iRet += oleAdap.InsertCommand.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            //ID SELECT
                                            sbQry = new StringBuilder();
                                            // A match exists: fetch its ID with the same three
                                            // filters so the row links to the existing material.
                                            sbQry.AppendLine("SELECT ID FROM BAS_MAT_MT ");
                                            sbQry.AppendLine("  WHERE MAT_KIND_CODE = @MAT_KIND_CODE ");
                                            sbQry.AppendLine("      AND MAT_KIND = @MAT_KIND ");
                                            sbQry.AppendLine("      AND ITEM_NAME = @ITEM_NAME ");

                                            MoMain.SqlQryWrite.Qry = sbQry.ToString();
                                            
                                            oleAdap.SelectCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                            oleAdap.SelectCommand.Parameters.AddWithValue("@MAT_KIND_CODE", dsSave.Tables[iDsCnt].Rows[i]["MAT_KIND_CODE"]);
                                            oleAdap.SelectCommand.Parameters.AddWithValue("@MAT_KIND", dsSave.Tables[iDsCnt].Rows[i]["MAT_KIND"]);
                                            oleAdap.SelectCommand.Parameters.AddWithValue("@ITEM_NAME", dsSave.Tables[iDsCnt].Rows[i]["ITEM_NAME"]);
                                            oleAdap.SelectCommand.Transaction = transaction;
                                            objData = oleAdap.SelectCommand.ExecuteScalar();
                                            // With several matches ExecuteScalar gives the first
                                            // row's ID; int.Parse throws if the result is not an
                                            // integer, and the catch then rolls everything back.
                                            dsSave.Tables[iDsCnt].Rows[i]["ID"] = int.Parse(objData.ToString());
                                        }
                                    }

                                    //현재 THICK값 검사
                                    sbQry = new StringBuilder();
                                    // With the ID settled, counts BAS_MAT_THICK rows for that ID
                                    // that already carry the same thickness, density and width.
                                    sbQry.AppendLine("SELECT COUNT(ID) FROM BAS_MAT_THICK ");
                                    sbQry.AppendLine("WHERE ID = @ID ");

                                    // DBNull turns into an empty string, so a null or empty THICK,
                                    // DENSITY or WIDTH is left out of the filter instead of being
                                    // compared.
                                    if (!string.IsNullOrEmpty(dsSave.Tables[iDsCnt].Rows[i]["THICK"].ToString()))
                                    {
                                        sbQry.AppendLine("      AND THICK = @THICK ");
                                    }

                                    if (!string.IsNullOrEmpty(dsSave.Tables[iDsCnt].Rows[i]["DENSITY"].ToString()))
                                    {
                                        sbQry.AppendLine("      AND DENSITY = @DENSITY ");
                                    }

                                    if (!string.IsNullOrEmpty(dsSave.Tables[iDsCnt].Rows[i]["WIDTH"].ToString()))
                                    {
                                        sbQry.AppendLine("      AND WIDTH = @WIDTH ");
                                    }

                                    MoMain.SqlQryWrite.Qry = sbQry.ToString();
                                    
                                    oleAdap.SelectCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                    // Parameters are added under the same three tests and in the
                                    // same order as the conditions above, which keeps positional
                                    // binding aligned; THICK set, DENSITY null and WIDTH set gives
                                    // ID, THICK, WIDTH.
                                    oleAdap.SelectCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID"]);
                                    if (!string.IsNullOrEmpty(dsSave.Tables[iDsCnt].Rows[i]["THICK"].ToString()))
                                    {
                                        oleAdap.SelectCommand.Parameters.AddWithValue("@THICK", dsSave.Tables[iDsCnt].Rows[i]["THICK"]);
                                    }

                                    if (!string.IsNullOrEmpty(dsSave.Tables[iDsCnt].Rows[i]["DENSITY"].ToString()))
                                    {
                                        oleAdap.SelectCommand.Parameters.AddWithValue("@DENSITY", dsSave.Tables[iDsCnt].Rows[i]["DENSITY"]);
                                    }

                                    if (!string.IsNullOrEmpty(dsSave.Tables[iDsCnt].Rows[i]["WIDTH"].ToString()))
                                    {
                                        oleAdap.SelectCommand.Parameters.AddWithValue("@WIDTH", dsSave.Tables[iDsCnt].Rows[i]["WIDTH"]);
                                    }

                                    oleAdap.SelectCommand.Transaction = transaction;
                                    objData = oleAdap.SelectCommand.ExecuteScalar();

                                    // A new row is inserted only when no match exists; if one
                                    // already exists, this modified row causes no database change
                                    // and adds nothing to iRet.
                                    if (objData.ToString() == "0")
                                    {
                                        sbQry = new StringBuilder();
                                        // The next SEQ is the highest SEQ for this ID plus one.
                                        sbQry.AppendLine("SELECT MAX(SEQ) FROM BAS_MAT_THICK ");
                                        sbQry.AppendLine("WHERE ID = @ID ");

                                        MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                        oleAdap.SelectCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                        oleAdap.SelectCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID"]);
                                        oleAdap.SelectCommand.Transaction = transaction;
                                        objData = new object();
                                        objData = oleAdap.SelectCommand.ExecuteScalar();

                                        int iSeq = 0;
                                        // An ID with no rows yields DBNull, so iSeq becomes 1; if
                                        // the highest SEQ is 3 the new row gets 4.
                                        int.TryParse(objData.ToString(), out iSeq);
                                        iSeq++;

                                        // Written back so the SEQ of the inserted row is also kept
                                        // in the DataSet.
                                        dsSave.Tables[iDsCnt].Rows[i]["SEQ"] = iSeq;

                                        sbQry = new StringBuilder();
                                        sbQry.AppendLine("INSERT INTO BAS_MAT_THICK ");
                                        sbQry.AppendLine("(");
                                        sbQry.AppendLine("  ID");
                                        sbQry.AppendLine("  ,SEQ");
                                        sbQry.AppendLine("  ,CABLE_KIND ");
                                        sbQry.AppendLine("  ,_SYSTEM ");
                                        sbQry.AppendLine("  ,THICK ");
                                        sbQry.AppendLine("  ,DENSITY ");
                                        sbQry.AppendLine("  ,WIDTH ");
                                        sbQry.AppendLine("  ,UNIT_PRICE ");
                                        sbQry.AppendLine(") ");
                                        sbQry.AppendLine("VALUES");
                                        sbQry.AppendLine("(");
                                        sbQry.AppendLine("  @ID");
                                        sbQry.AppendLine("  ,@SEQ");
                                        sbQry.AppendLine("  ,@CABLE_KIND ");
                                        sbQry.AppendLine("  ,@_SYSTEM ");
                                        sbQry.AppendLine("  ,@THICK ");
                                        sbQry.AppendLine("  ,@DENSITY ");
                                        sbQry.AppendLine("  ,@WIDTH ");
                                        sbQry.AppendLine("  ,@UNIT_PRICE ");
                                        sbQry.AppendLine(") ");

                                        MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                        oleAdap.InsertCommand = new OleDbCommand(sbQry.ToString(), oleCon);

                                        // Eight parameters bound in column order: ID, SEQ,
                                        // CABLE_KIND, _SYSTEM, THICK, DENSITY, WIDTH, UNIT_PRICE.
                                        oleAdap.InsertCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID"]);
                                        oleAdap.InsertCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[iDsCnt].Rows[i]["SEQ"]);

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
                                        oleAdap.InsertCommand.Transaction = transaction;

                                        // On this route only this insert and the BAS_MAT_MT insert
                                        // above add to iRet.
                                        iRet += oleAdap.InsertCommand.ExecuteNonQuery();
                                    }
                                }

                                #endregion
                            }
                        }
                    }
                }

                #endregion


                #region Insert Part

                // Added rows are inserted into BAS_MAT_THICK under the ID they carry; unlike the
                // update-insert route, no BAS_MAT_MT lookup or duplicate check happens here.
                if (dsSave.GetChanges(DataRowState.Added) != null)
                {
                    if (dsSave.Tables[iDsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsSave.Tables[iDsCnt].Rows.Count; i++)
                        {
                            if (dsSave.Tables[iDsCnt].Rows[i].RowState == DataRowState.Added)
                            {
                                object objData = new object();

                                sbQry = new StringBuilder();
                                // Same SEQ allocation as above: highest SEQ for the row's ID plus
                                // one, or 1 when the ID has no rows yet.
                                sbQry.AppendLine("SELECT MAX(SEQ) FROM BAS_MAT_THICK ");
                                sbQry.AppendLine("WHERE ID = @ID ");

                                MoMain.SqlQryWrite.Qry = sbQry.ToString();

                                oleAdap.SelectCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                // The row's current ID is used as given, so it must already name
                                // the intended material before saving.
                                oleAdap.SelectCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID"]);
                                oleAdap.SelectCommand.Transaction = transaction;
                                objData = oleAdap.SelectCommand.ExecuteScalar();

                                int iSeq = 0;
                                int.TryParse(objData.ToString(), out iSeq);
                                iSeq++;

                                // Both queries run in the same transaction, so two added rows with
                                // the same ID see each other's insert and get consecutive SEQ
                                // values such as 1 and 2.
                                dsSave.Tables[iDsCnt].Rows[i]["SEQ"] = iSeq;

                                sbQry = new StringBuilder();
                                sbQry.AppendLine("INSERT INTO BAS_MAT_THICK ");
                                sbQry.AppendLine("(");
                                sbQry.AppendLine("  ID");
                                sbQry.AppendLine("  ,SEQ");
                                sbQry.AppendLine("  ,CABLE_KIND ");
                                sbQry.AppendLine("  ,_SYSTEM ");
                                sbQry.AppendLine("  ,THICK ");
                                sbQry.AppendLine("  ,DENSITY ");
                                sbQry.AppendLine("  ,WIDTH ");
                                sbQry.AppendLine("  ,UNIT_PRICE ");
                                sbQry.AppendLine(") ");
                                sbQry.AppendLine("VALUES");
                                sbQry.AppendLine("(");
                                sbQry.AppendLine("  @ID");
                                sbQry.AppendLine("  ,@SEQ");
                                sbQry.AppendLine("  ,@CABLE_KIND ");
                                sbQry.AppendLine("  ,@_SYSTEM ");
                                sbQry.AppendLine("  ,@THICK ");
                                sbQry.AppendLine("  ,@DENSITY ");
                                sbQry.AppendLine("  ,@WIDTH ");
                                sbQry.AppendLine("  ,@UNIT_PRICE ");
                                sbQry.AppendLine(") ");

                                MoMain.SqlQryWrite.Qry = sbQry.ToString();
                                
                                oleAdap.InsertCommand = new OleDbCommand(sbQry.ToString(), oleCon);
                                
                                oleAdap.InsertCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID"]);
                                oleAdap.InsertCommand.Parameters.AddWithValue("@SEQ", dsSave.Tables[iDsCnt].Rows[i]["SEQ"]);

                                // Same CABLE_KIND and SYSTEM fallbacks as the other two routes,
                                // kept in the same positional order.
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
                                oleAdap.InsertCommand.Transaction = transaction;

                                // Each successful insert adds one to iRet.
                                iRet += oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                #endregion

                // When no row was affected, the DataSet keeps its pending changes and the result
                // carries no key.
                if (iRet > 0)
                {
                    // AcceptChanges runs before Commit: deleted rows leave the table and added or
                    // modified rows become Unchanged, keeping the ID and SEQ values written back
                    // above.
                    dsSave.Tables[iDsCnt].AcceptChanges();
                    transaction.Commit();
                    htRes.Add("RET", iRet);
                }

                return htRes;
            }
            catch (Exception ex)
            {
                // Any failure in the three passes undoes every statement in the transaction,
                // including BAS_MAT_MT inserts, while values already written into rows (ID, SEQ,
                // MAT_KIND_CODE) stay in the DataSet.
                transaction.Rollback();
                htRes.Add("ERROR", ex.Message);
                return htRes;
            }
            finally
            {
                // Runs on every way out of the try, including both returns.
                oleCon.Close();
            }
        }

        /// <summary>
        /// Counts BAS_MAT_THICK rows for the row's original ID whose THICK equals the row's current
        /// THICK, and while any exist rewrites THICK as two parts joined by '+' and repeats; sbQry
        /// and objData are out parameters, so the caller receives the last query text and count.
        /// </summary>
        private void bas_mat_thick_check(DataSet dsSave, int iDsCnt, OleDbTransaction transaction, out StringBuilder sbQry, int i, out object objData)
        {
            sbQry = new StringBuilder();
            sbQry.AppendLine("SELECT COUNT(THICK) FROM BAS_MAT_THICK ");
            sbQry.AppendLine("WHERE THICK = @THICK ");
            sbQry.AppendLine("      AND ID = @ID ");

            MoMain.SqlQryWrite.Qry = sbQry.ToString();

            oleAdap.SelectCommand = new OleDbCommand(sbQry.ToString(), oleCon);
            oleAdap.SelectCommand.Parameters.AddWithValue("@THICK", dsSave.Tables[iDsCnt].Rows[i]["THICK"]);
            // The ID comes from the Original version, so the row must have original values, which
            // an added row does not.
            oleAdap.SelectCommand.Parameters.AddWithValue("@ID", dsSave.Tables[iDsCnt].Rows[i]["ID", DataRowVersion.Original]);
            oleAdap.SelectCommand.Transaction = transaction;
            objData = oleAdap.SelectCommand.ExecuteScalar();
                                    
            double dblData = 0;
            double dblThick = 0;
            double dblHWidth = 0;

            // The count arrives as an object; text that fails to parse leaves 0, which ends the
            // recursion.
            double.TryParse(objData.ToString(), out dblData);

            if (dblData != 0)
            {
                // THICK text of the form "a+b" puts its first part in dblHWidth and its second in
                // dblThick; a single part is all thickness, and any other count of parts leaves
                // both at 0.
                string[] arrTemp = dsSave.Tables[iDsCnt].Rows[i]["THICK"].ToString().Split('+');

                if (arrTemp.Length == 1)
                {
                    double.TryParse(arrTemp[0], out dblThick);
                }
                else if (arrTemp.Length == 2)
                {
                    double.TryParse(arrTemp[0], out dblHWidth);
                    double.TryParse(arrTemp[1], out dblThick);
                }

                // The count is divided by 100, so a count of 2 becomes 0.02.
                dblData /= 100;
                // dblHWidth cancels, so this is dblThick minus dblData; with THICK "5" and a count
                // of 2 the two parts become 0.02 and 4.98.
                double dblRemain = dblThick + dblHWidth - (dblData + dblHWidth);
                // Both numbers are turned into text with ToString before formatting, and THICK
                // becomes that text joined by " + ".
                dsSave.Tables[iDsCnt].Rows[i]["THICK"] = string.Format("{0:0.00} + {1:0.00}", (dblData + dblHWidth).ToString(), dblRemain.ToString());
                // Calls itself with the rewritten THICK; double.TryParse accepts the spaces around
                // '+', so the next pass reads the first part as dblHWidth and the second as
                // dblThick, and it stops once no row for this ID has the new THICK text.
                bas_mat_thick_check(dsSave, iDsCnt, transaction, out sbQry, i, out objData);
            }
        }
    }
}
