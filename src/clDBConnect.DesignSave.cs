/*
 * Saves cable design data through the shared OLE DB fields oleCon, oleCmd and oleAdap. Each public
 * method opens the connection, does its work inside one transaction, and closes the connection in
 * a finally block. Save reads header values from a Hashtable and detail rows from the dsDesign and
 * dsProcInfo datasets. It then either clears the stored rows for a cable number and revision or
 * creates a new number, builds INSERT statements from each target table's schema, and writes the
 * header and detail rows. setSaveOption inserts or updates one name/value row in CABLEFIX_OPTION,
 * and AllTableInsertQryMake turns every added row of one DataTable into an INSERT against the
 * table of the same name. Two private helpers count schema columns that match a name and,
 * optionally, a size or precision.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace CableBuilder
{
    internal partial class clDBConnect : InterfaceDBConnect
    {
        /// <summary>
        /// Writes one design (a header row, process rows and input-info rows) in a single
        /// transaction and returns a Hashtable whose CABLENUM and REVER entries hold the number and
        /// revision used. A missing or empty CABLENUM is treated as a new design, which gets a
        /// generated number and revision A. A non-empty one replaces what is stored for that number
        /// and REV. After an OleDbException it returns null once the transaction has been rolled
        /// back.
        /// </summary>
        public virtual Hashtable Save(Hashtable hashtable)
        {
            StringBuilder sbQry = new StringBuilder();

            // Open is called unconditionally, so the connection must be closed on entry; the
            // finally block closes it again so that the next call can reopen it.
            oleCon.Open();
            OleDbTransaction trans = oleCon.BeginTransaction();
            // Running total of rows deleted, fetched and inserted by every step. The transaction
            // is committed only if this ends above zero.
            int iNQRy = 0;
            try
            {

                // Each table gets its column structure from a schema-driven SELECT and then
                // collects the new rows that Update will insert.
                DataTable dtDes = new DataTable();
                DataTable dtDestProc = new DataTable();
                DataTable dtDestProcInfo = new DataTable();

                string sCableNum = string.Empty;
                string sRev = string.Empty;
                string sItemName = string.Empty;
                string sSpce = string.Empty;
                string sItemCode = string.Empty;
                string sBaseSpec = string.Empty;
                string sCustom = string.Empty;
                string sApplySpce = string.Empty;
                string sDueDate = string.Empty;
                string sDesign = string.Empty;
                string sDesigner = string.Empty;
                string sDesignDate = string.Empty;
                string sErpIFYN = string.Empty;
                // Sequence used for a generated cable number when no revision-A number exists yet
                // for today's prefix.
                string sRivCnt = "1";

                // A field is read only when its key is present, and a missing key leaves the value
                // empty. Keys are matched exactly, so callers must spell the keys below, including
                // the Korean ones, the same way.
                if (hashtable.ContainsKey("CABLENUM"))
                {
                    sCableNum = hashtable["CABLENUM"].ToString();
                }

                if (hashtable.ContainsKey("REV"))
                {
                    sRev = hashtable["REV"].ToString();
                }

                if (hashtable.ContainsKey("케이블명칭"))
                {
                    sItemName = hashtable["케이블명칭"].ToString();
                }

                if (hashtable.ContainsKey("케이블규격"))
                {
                    sSpce = hashtable["케이블규격"].ToString();
                }

                if (hashtable.ContainsKey("케이블코드"))
                {
                    sItemCode = hashtable["케이블코드"].ToString();
                }

                if (hashtable.ContainsKey("기준사양"))
                {
                    sBaseSpec = hashtable["기준사양"].ToString();
                }

                if (hashtable.ContainsKey("발주처"))
                {
                    sCustom = hashtable["발주처"].ToString();
                }

                if (hashtable.ContainsKey("발주사양"))
                {
                    sApplySpce = hashtable["발주사양"].ToString();
                }

                if (hashtable.ContainsKey("납기일자"))
                {
                    // Removes every hyphen, so a value of the form yyyy-MM-dd is stored as
                    // yyyyMMdd.
                    sDueDate = hashtable["납기일자"].ToString().Replace("-", "");
                }

                if (hashtable.ContainsKey("설계번호"))
                {
                    sDesign = hashtable["설계번호"].ToString();
                }

                if (hashtable.ContainsKey("설계자"))
                {
                    sDesigner = hashtable["설계자"].ToString();
                }

                if (hashtable.ContainsKey("설계일자"))
                {
                    sDesignDate = hashtable["설계일자"].ToString().Replace("-", "");
                }

                if (hashtable.ContainsKey("연동성공"))
                {
                    sErpIFYN = hashtable["연동성공"].ToString();
                }

                #region 넘버 타입 가져오기
                // A known cable number means an edit. The rows for this number and revision are
                // deleted from all three tables first, so the inserts below replace the stored
                // design instead of adding to it. Deleting zero rows is not an error.
                if (sCableNum != "")
                {
                    sbQry = new StringBuilder();
                    sbQry.AppendLine("DELETE FROM PRD_DESIGN WHERE CABLE_NUM = ? AND REV = ?");
                    MoMain.SqlQryWrite.Qry = sbQry.ToString();

                    // The ? placeholders bind by position, so CABLE_NUM has to be added before
                    // REV.
                    oleCmd = new OleDbCommand(sbQry.ToString(), oleCon);
                    oleCmd.Parameters.AddWithValue("@CABLE_NUM", sCableNum);
                    oleCmd.Parameters.AddWithValue("@REV", sRev);
                    // OLE DB rejects a command on a connection with a pending local transaction
                    // unless the command is enlisted in it, which is why every command and adapter
                    // here gets trans.
                    oleCmd.Transaction = trans;
                    iNQRy = iNQRy + oleCmd.ExecuteNonQuery();

                    sbQry = new StringBuilder();
                    sbQry.AppendLine("DELETE FROM PRD_DESIGN_PROC WHERE CABLE_NUM = ? AND REV = ?");
                    MoMain.SqlQryWrite.Qry = sbQry.ToString();

                    oleCmd = new OleDbCommand(sbQry.ToString(), oleCon);
                    oleCmd.Parameters.AddWithValue("@CABLE_NUM", sCableNum);
                    oleCmd.Parameters.AddWithValue("@REV", sRev);
                    oleCmd.Transaction = trans;
                    iNQRy = iNQRy + oleCmd.ExecuteNonQuery();

                    sbQry = new StringBuilder();
                    sbQry.AppendLine("DELETE FROM PRD_DESIGN_PROCINFO WHERE CABLE_NUM = ? AND REV = ?");
                    MoMain.SqlQryWrite.Qry = sbQry.ToString();

                    oleCmd = new OleDbCommand(sbQry.ToString(), oleCon);
                    oleCmd.Parameters.AddWithValue("@CABLE_NUM", sCableNum);
                    oleCmd.Parameters.AddWithValue("@REV", sRev);
                    oleCmd.Transaction = trans;
                    iNQRy = iNQRy + oleCmd.ExecuteNonQuery();
                }
                else
                {
                    // New design: the revision starts at A and the number is built from today's
                    // date in yyyyMMdd, the letter P and a three-digit sequence.
                    sRev = "A";
                    sbQry = new StringBuilder();
                    // Takes the highest trailing three digits among revision-A numbers starting
                    // with today's prefix and adds one. For example, if the highest ends in 041
                    // the query returns 42.
                    sbQry.AppendLine("SELECT MAX(RIGHT(CABLE_NUM, 3)) + 1 AS NUM FROM PRD_DESIGN");
                    sbQry.AppendLine(string.Format("     WHERE CABLE_NUM LIKE '{0}%' AND REV = '{1}'", DateTime.Now.ToString("yyyyMMdd") + "P", sRev));

                    DataTable dtNewCnt = new DataTable();

                    MoMain.SqlQryWrite.Qry = sbQry.ToString();

                    oleAdap = new OleDbDataAdapter(sbQry.ToString(), oleCon);
                    oleAdap.SelectCommand.Transaction = trans;
                    iNQRy = iNQRy + oleAdap.Fill(dtNewCnt);

                    // With no match, MAX gives NULL, the cell reads as an empty string, and
                    // sRivCnt keeps 1, which becomes 001 below.
                    if (dtNewCnt.Rows.Count > 0)
                    {
                        if (dtNewCnt.Rows[0][0].ToString() != "")
                        {
                            sRivCnt = dtNewCnt.Rows[0][0].ToString();
                        }
                    }

                    // PadLeft only widens shorter values, so 42 becomes 042 while a sequence of
                    // 1000 or more is kept in full.
                    sCableNum = DateTime.Now.ToString("yyyyMMdd") + "P" + sRivCnt.PadLeft(3, '0');
                }
                #endregion

                #region 설계내역
                // Reads the PRD_DESIGN columns from the provider schema. The restriction array is
                // catalog, schema, table, column, and in the returned rowset index 3 is
                // COLUMN_NAME.
                DataTable dtSchemaDesign = oleCon.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, "PRD_DESIGN", null });
                DataView dvDesignScheme = new DataView(dtSchemaDesign);
                // Sorting by ORDINAL_POSITION keeps the column list, the placeholder list and the
                // parameter collection built later in the same order.
                dvDesignScheme.Sort = "ORDINAL_POSITION";

                string sDesignCol = string.Empty;
                string sDesignParam = string.Empty;

                // Builds two parallel comma lists covering every table column, for example
                // CABLE_NUM, REV, ... and @CABLE_NUM, @REV, ....
                for (int i = 0; i < dvDesignScheme.Count; i++)
                {
                    DataRowView row = dvDesignScheme[i];

                    if (string.IsNullOrEmpty(sDesignCol))
                    {
                        sDesignCol = row.Row.ItemArray[3].ToString();
                        sDesignParam = "@" + row.Row.ItemArray[3].ToString();
                    }
                    else
                    {
                        sDesignCol = sDesignCol + ", " + row.Row.ItemArray[3].ToString();
                        sDesignParam = sDesignParam + ", @" + row.Row.ItemArray[3].ToString();
                    }
                }

                sbQry = new StringBuilder();
                // The filter is meant to match nothing, so dtDes gets the table's columns and
                // types. Any rows it did match would arrive as Unchanged, and Update would not
                // insert them.
                sbQry.AppendLine("SELECT " + sDesignCol + " FROM PRD_DESIGN WHERE CABLE_NUM = '9999'");

                MoMain.SqlQryWrite.Qry = sbQry.ToString();
                oleAdap = new OleDbDataAdapter(sbQry.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = trans;
                iNQRy = iNQRy + oleAdap.Fill(dtDes);

                // Only the columns assigned below receive values; every other PRD_DESIGN column is
                // inserted as DBNull.
                DataRow rowDesign = dtDes.NewRow();

                rowDesign["CABLE_NUM"] = sCableNum;
                rowDesign["REV"] = sRev;

                // ERP_UPLOAD_YN defaults to N when the key is missing or empty.
                if (string.IsNullOrEmpty(sErpIFYN))
                {
                    sErpIFYN = "N";
                }

                rowDesign["ERP_UPLOAD_YN"] = sErpIFYN;
                rowDesign["ITEM_NAME"] = sItemName;
                rowDesign["SPEC"] = sSpce;
                rowDesign["ITEM_CODE"] = sItemCode;
                rowDesign["BASE_SPEC"] = sBaseSpec;
                rowDesign["CUSTOM_NAME"] = sCustom;
                rowDesign["APPLY_SPEC"] = sApplySpce;
                rowDesign["DUE_DATE"] = sDueDate;
                rowDesign["DESIGN_NUM"] = sDesign;
                rowDesign["DESIGNER"] = sDesigner;
                rowDesign["DESIGN_DATE"] = sDesignDate;
                // Current local time as a string; the DBTimeStamp parameter carries it into the
                // column.
                rowDesign["INSERT_DATE"] = DateTime.Now.ToString();
                dtDes.Rows.Add(rowDesign);

                sbQry = new StringBuilder();
                sbQry.AppendLine("INSERT INTO PRD_DESIGN");
                sbQry.AppendLine("(");
                sbQry.AppendLine("     " + sDesignCol);
                sbQry.AppendLine(")");
                sbQry.AppendLine("VALUES");
                sbQry.AppendLine("(");
                sbQry.AppendLine("     " + sDesignParam);
                sbQry.AppendLine(")");

                // Update needs only an InsertCommand here, because dtDes holds just the one Added
                // row.
                oleAdap.InsertCommand = new OleDbCommand(sbQry.ToString(), oleCon);

                // OLE DB binds parameters by position, so this loop walks the same sorted view
                // that produced the placeholder list. Each parameter's source column is the
                // same-named DataTable column, and Update reads each row's value from it.
                for (int i = 0; i < dvDesignScheme.Count; i++)
                {
                    DataRowView row = dvDesignScheme[i];

                    switch (row.Row.ItemArray[3].ToString())
                    {
                        // Varchar인 항목
                        case "CABLE_NUM":
                        case "ERP_UPLOAD_YN":
                        case "ITEM_CODE":
                        case "REV":
                        case "ITEM_NAME":
                        case "DESIGN_NUM":
                        case "SPEC":
                        case "BASE_SPEC":
                        case "DUE_DATE":
                        case "DESIGNER":
                        case "DESIGN_DATE":
                        case "APPLY_SPEC":
                        case "CUSTOM_CODE":
                        case "CUSTOM_NAME":
                        case "CHG_CONTENT":
                        case "COND_RESIST":
                        case "AC_STANDING_VOLT":
                        case "PITCH_STRANDED":
                        case "PITCH_COMBINE":
                        case "PITCH_ARMOR":
                        case "FIN_EXT_DIAM":
                        case "PRINT_DETAILS":
                        case "TERM_START":
                        case "TERM_END":
                        case "PRINT_METHOD":
                        case "LENGTH_MARK":
                        case "DR01":
                        case "DR02":
                        case "DR03":
                        case "DR04":
                        case "DR05":
                        case "DR06":
                        case "DR07":
                        case "DR08":
                        case "DR09":
                        case "DR10":
                        case "DR11":
                        case "DR12":
                        case "FILE_NM":
                        case "FILE_PATH":
                        case "FILE_SIZE":
                        case "UPLOAD_IP":
                        case "UPLOAD_PC":
                        case "INSERT_ID":
                        case "UPDATE_ID":
                            oleAdap.InsertCommand.Parameters.Add(row.Row.ItemArray[3].ToString(), OleDbType.VarChar, 200, row.Row.ItemArray[3].ToString());
                            break;

                        case "UPLOAD_DATE":
                        case "UPDATE_DATE":
                        case "INSERT_DATE":
                            oleAdap.InsertCommand.Parameters.Add(row.Row.ItemArray[3].ToString(), OleDbType.DBTimeStamp, 10, row.Row.ItemArray[3].ToString());
                            break;

                        // Any column not named above becomes a Numeric parameter, so a new text or
                        // date column in the table must be added to one of the lists, or its value
                        // is sent as a number.
                        default:
                            oleAdap.InsertCommand.Parameters.Add(row.Row.ItemArray[3].ToString(), OleDbType.Numeric, 10, row.Row.ItemArray[3].ToString());
                            break;
                    }
                }

                oleAdap.InsertCommand.Transaction = trans;
                // Update sends one INSERT per Added row and returns the number of rows written.
                iNQRy = iNQRy + oleAdap.Update(dtDes);
                #endregion

                #region 설계내역 공정
                // Repeats the schema-driven build for PRD_DESIGN_PROC, reusing the same variables
                // after clearing the column and placeholder lists.
                dtSchemaDesign = oleCon.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, "PRD_DESIGN_PROC", null });
                dvDesignScheme = new DataView(dtSchemaDesign);
                dvDesignScheme.Sort = "ORDINAL_POSITION";

                sDesignCol = string.Empty;
                sDesignParam = string.Empty;

                for (int i = 0; i < dvDesignScheme.Count; i++)
                {
                    DataRowView row = dvDesignScheme[i];

                    if (string.IsNullOrEmpty(sDesignCol))
                    {
                        sDesignCol = row.Row.ItemArray[3].ToString();
                        sDesignParam = "@" + row.Row.ItemArray[3].ToString();
                    }
                    else
                    {
                        sDesignCol = sDesignCol + ", " + row.Row.ItemArray[3].ToString();
                        sDesignParam = sDesignParam + ", @" + row.Row.ItemArray[3].ToString();
                    }
                }

                sbQry = new StringBuilder();
                sbQry.AppendLine("SELECT " + sDesignCol + " FROM PRD_DESIGN_PROC WHERE CABLE_NUM = '9999'");

                oleAdap = new OleDbDataAdapter(sbQry.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = trans;
                iNQRy = iNQRy + oleAdap.Fill(dtDestProc);

                // Writes one process row for each row of the first table of the shared dsDesign
                // dataset, in that order. That table must have every column read below, or
                // indexing throws. Cable number, revision, item code and item name come from the
                // header, not from the source row.
                foreach (DataRow row in dsDesign.Tables[0].Rows)
                {
                    DataRow rowDestDesignProc = dtDestProc.NewRow();

                    rowDestDesignProc["CABLE_NUM"] = sCableNum;
                    rowDestDesignProc["REV"] = sRev;
                    rowDestDesignProc["PROC_SEQ"] = row["일련번호"];
                    rowDestDesignProc["PROC_LOC"] = row["공정위치"];
                    rowDestDesignProc["PROC_CODE"] = row["공정코드"];
                    rowDestDesignProc["PROC_NAME"] = row["공정"];
                    rowDestDesignProc["PROC_SPEC"] = row["규격"];
                    rowDestDesignProc["ITEM_CODE"] = sItemCode;
                    rowDestDesignProc["ITEM_NAME"] = sItemName;
                    rowDestDesignProc["M_ITEM_CODE"] = row["품목코드"];
                    rowDestDesignProc["M_ITEM_NAME"] = row["품목명"];
                    rowDestDesignProc["M_MAT_SEQ"] = row["자재순번"];
                    rowDestDesignProc["M_ITEM_SEQ"] = row["품목순번"];
                    rowDestDesignProc["MAT_CODE"] = "";
                    rowDestDesignProc["MAT_NAME"] = row["자재종류"];
                    rowDestDesignProc["THICKNESS"] = row["층두께"];
                    rowDestDesignProc["EXT_DIAM"] = row["외경"];
                    rowDestDesignProc["DIRECTION"] = row["방향"];
                    rowDestDesignProc["COLOR"] = row["색상"];
                    rowDestDesignProc["GAP"] = row["중첩"];
                    rowDestDesignProc["UNIT_Q"] = row["단위수"];
                    rowDestDesignProc["DEMAND_QTY"] = row["소요량"];
                    rowDestDesignProc["COND_ADD_IDX"] = row["도체인덱스"];
                    rowDestDesignProc["COND_IDX_SEQ"] = row["도체인덱스순번"];
                    rowDestDesignProc["UNIT_PRICE"] = row["단가"];
                    rowDestDesignProc["COST"] = row["자재비용"];
                    rowDestDesignProc["UNIT_TYPE"] = row["단가구분"];
                    rowDestDesignProc["INSERT_DATE"] = DateTime.Now.ToString();

                    dtDestProc.Rows.Add(rowDestDesignProc);
                }

                sbQry = new StringBuilder();
                sbQry.AppendLine("INSERT INTO PRD_DESIGN_PROC");
                sbQry.AppendLine("(");
                sbQry.AppendLine("     " + sDesignCol);
                sbQry.AppendLine(")");
                sbQry.AppendLine("VALUES");
                sbQry.AppendLine("(");
                sbQry.AppendLine("     " + sDesignParam);
                sbQry.AppendLine(")");

                MoMain.SqlQryWrite.Qry = sbQry.ToString();

                oleAdap.InsertCommand = new OleDbCommand(sbQry.ToString(), oleCon);

                // Binds by position, as for PRD_DESIGN. Here only UPDATE_DATE and INSERT_DATE are
                // timestamps, and columns such as PROC_SEQ, THICKNESS or COST fall to Numeric.
                for (int i = 0; i < dvDesignScheme.Count; i++)
                {
                    DataRowView row = dvDesignScheme[i];

                    switch (row.Row.ItemArray[3].ToString())
                    {
                        // Varchar인 항목
                        case "CABLE_NUM":
                        case "REV":
                        case "PROC_CODE":
                        case "PROC_NAME":
                        case "PROC_SPEC":
                        case "ITEM_CODE":
                        case "ITEM_NAME":
                        case "M_ITEM_CODE":
                        case "M_ITEM_NAME":
                        case "MAT_CODE":
                        case "MAT_NAME":
                        case "DIRECTION":
                        case "COLOR":
                        case "GAP":
                        case "UNIT_TYPE":
                        case "INSERT_ID":
                        case "UPDATE_ID":
                            oleAdap.InsertCommand.Parameters.Add(row.Row.ItemArray[3].ToString(), OleDbType.VarChar, 200, row.Row.ItemArray[3].ToString());
                            break;

                        case "UPDATE_DATE":
                        case "INSERT_DATE":
                            oleAdap.InsertCommand.Parameters.Add(row.Row.ItemArray[3].ToString(), OleDbType.DBTimeStamp, 10, row.Row.ItemArray[3].ToString());
                            break;

                        default:
                            oleAdap.InsertCommand.Parameters.Add(row.Row.ItemArray[3].ToString(), OleDbType.Numeric, 10, row.Row.ItemArray[3].ToString());
                            break;
                    }
                }

                oleAdap.InsertCommand.Transaction = trans;
                iNQRy = iNQRy + oleAdap.Update(dtDestProc);
                #endregion

                #region 설계내역 입력정보
                // Same build for PRD_DESIGN_PROCINFO, the third table cleared at the start of an
                // edit.
                dtSchemaDesign = oleCon.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, "PRD_DESIGN_PROCINFO", null });
                dvDesignScheme = new DataView(dtSchemaDesign);
                dvDesignScheme.Sort = "ORDINAL_POSITION";

                sDesignCol = string.Empty;
                sDesignParam = string.Empty;

                for (int i = 0; i < dvDesignScheme.Count; i++)
                {
                    DataRowView row = dvDesignScheme[i];

                    if (string.IsNullOrEmpty(sDesignCol))
                    {
                        sDesignCol = row.Row.ItemArray[3].ToString();
                        sDesignParam = "@" + row.Row.ItemArray[3].ToString();
                    }
                    else
                    {
                        sDesignCol = sDesignCol + ", " + row.Row.ItemArray[3].ToString();
                        sDesignParam = sDesignParam + ", @" + row.Row.ItemArray[3].ToString();
                    }
                }

                sbQry = new StringBuilder();
                sbQry.AppendLine("SELECT " + sDesignCol + " FROM PRD_DESIGN_PROCINFO WHERE CABLE_NUM = '9999'");

                MoMain.SqlQryWrite.Qry = sbQry.ToString();
                oleAdap = new OleDbDataAdapter(sbQry.ToString(), oleCon);
                oleAdap.SelectCommand.Transaction = trans;
                iNQRy = iNQRy + oleAdap.Fill(dtDestProcInfo);

                // Writes one input-info row for each row of the first table of the shared
                // dsProcInfo dataset. A source column that is missing throws when indexed.
                foreach (DataRow row in dsProcInfo.Tables[0].Rows)
                {
                    DataRow rowDestDesignProcInfo = dtDestProcInfo.NewRow();

                    rowDestDesignProcInfo["CABLE_NUM"] = sCableNum;
                    rowDestDesignProcInfo["REV"] = sRev;
                    rowDestDesignProcInfo["INFO_SEQ"] = row["일련번호"];
                    rowDestDesignProcInfo["INFO_NAME"] = row["입력정보"];
                    rowDestDesignProcInfo["INFO_VALUE"] = row["입력값"];
                    rowDestDesignProcInfo["PROC_NUM"] = row["공정순서"];
                    rowDestDesignProcInfo["PROC_LOC"] = row["공정위치"];
                    rowDestDesignProcInfo["INFO_TYPE"] = row["구분"];
                    rowDestDesignProcInfo["INSERT_DATE"] = DateTime.Now.ToString();

                    dtDestProcInfo.Rows.Add(rowDestDesignProcInfo);
                }

                sbQry = new StringBuilder();
                sbQry.AppendLine("INSERT INTO PRD_DESIGN_PROCINFO");
                sbQry.AppendLine("(");
                sbQry.AppendLine("     " + sDesignCol);
                sbQry.AppendLine(")");
                sbQry.AppendLine("VALUES");
                sbQry.AppendLine("(");
                sbQry.AppendLine("     " + sDesignParam);
                sbQry.AppendLine(")");

                MoMain.SqlQryWrite.Qry = sbQry.ToString();

                oleAdap.InsertCommand = new OleDbCommand(sbQry.ToString(), oleCon);

                // Only six names are text here, so INFO_SEQ, PROC_NUM, PROC_LOC, INFO_TYPE and any
                // other unlisted column are sent as Numeric.
                for (int i = 0; i < dvDesignScheme.Count; i++)
                {
                    DataRowView row = dvDesignScheme[i];

                    switch (row.Row.ItemArray[3].ToString())
                    {
                        // Varchar인 항목
                        case "CABLE_NUM":
                        case "REV":
                        case "INFO_NAME":
                        case "INFO_VALUE":
                        case "INSERT_ID":
                        case "UPDATE_ID":
                            oleAdap.InsertCommand.Parameters.Add(row.Row.ItemArray[3].ToString(), OleDbType.VarChar, 200, row.Row.ItemArray[3].ToString());
                            break;

                        case "UPLOAD_DATE":
                        case "UPDATE_DATE":
                        case "INSERT_DATE":
                            oleAdap.InsertCommand.Parameters.Add(row.Row.ItemArray[3].ToString(), OleDbType.DBTimeStamp, 10, row.Row.ItemArray[3].ToString());
                            break;

                        default:
                            oleAdap.InsertCommand.Parameters.Add(row.Row.ItemArray[3].ToString(), OleDbType.Numeric, 10, row.Row.ItemArray[3].ToString());
                            break;
                    }
                }

                oleAdap.InsertCommand.Transaction = trans;
                iNQRy = iNQRy + oleAdap.Update(dtDestProcInfo);
                #endregion

                // The count includes fetched rows as well as deletes and inserts, so the commit
                // happens once any step touched a row. AcceptChanges then marks the local rows as
                // stored.
                if (iNQRy > 0 )
                {
                    dtDes.AcceptChanges();
                    dtDestProc.AcceptChanges();
                    dtDestProcInfo.AcceptChanges();

                    trans.Commit();
                }

                // For a new design the caller learns the generated number and revision A only from
                // these two entries.
                Hashtable htResult = new Hashtable();
                htResult.Add("CABLENUM", sCableNum);
                htResult.Add("REVER", sRev);
                return htResult;        
            }
            catch (OleDbException e)
            {
                MessageBox.Show(e.Message);

                trans.Rollback();
                return null;
            }
            finally
            {
                // Runs on every exit path, so the connection is closed and the next Open succeeds.
                oleCon.Close();
            }
        }

        /// <summary>
        /// Stores sValue under sKey in CABLEFIX_OPTION, updating the row if a lookup finds one and
        /// inserting one otherwise. A null key or value is stored as an empty string. It returns
        /// the affected-row count from the write. On any exception it rolls back and returns what
        /// obj held: the lookup result, or the initial empty object.
        /// </summary>
        public object setSaveOption(string sKey, string sValue)
        {
            oleCon.Open();
            OleDbTransaction trans = oleCon.BeginTransaction();
            DataSet ds = new DataSet();

            object obj = new object();

            try
            {
                StringBuilder sbQry = new StringBuilder();

                sbQry.AppendLine("SELECT OP_VALUE FROM CABLEFIX_OPTION ");
                sbQry.AppendLine("      WHERE OP_NAME = ? ");

                if (MoMain.SqlQryWrite != null)
                {
                    MoMain.SqlQryWrite.Qry = sbQry.ToString();
                }

                oleAdap = new OleDbDataAdapter(sbQry.ToString(), oleCon);
                oleAdap.SelectCommand.Parameters.AddWithValue("@OP_NAME", sKey ?? string.Empty);
                oleAdap.SelectCommand.Transaction = trans;
                // ExecuteScalar returns null when no row matches. A row whose OP_VALUE is database
                // NULL gives DBNull.Value instead, which takes the update path.
                obj = oleAdap.SelectCommand.ExecuteScalar();

                sbQry = new StringBuilder();

                if (obj == null)
                {
                    //Insert

                    sbQry.AppendLine("INSERT INTO CABLEFIX_OPTION (OP_NAME, OP_VALUE) ");
                    sbQry.AppendLine("      VALUES(?, ?) ");
                }
                else
                {
                    //Update

                    sbQry.AppendLine("UPDATE CABLEFIX_OPTION SET ");
                    sbQry.AppendLine("      OP_VALUE = ? ");
                    sbQry.AppendLine("WHERE OP_NAME = ? ");
                }

                if (MoMain.SqlQryWrite != null)
                {
                    MoMain.SqlQryWrite.Qry = sbQry.ToString();
                }

                // The INSERT or UPDATE is placed in a fresh adapter's SelectCommand and run
                // directly with ExecuteNonQuery, not through Fill.
                oleAdap = new OleDbDataAdapter(sbQry.ToString(), oleCon);

                // Parameters bind by position, so their order follows the ? marks: name then value
                // for the insert, value then name for the update.
                if (obj == null)
                {
                    oleAdap.SelectCommand.Parameters.AddWithValue("@OP_NAME", sKey ?? string.Empty);
                    oleAdap.SelectCommand.Parameters.AddWithValue("@OP_VALUE", sValue ?? string.Empty);
                }
                else
                {
                    oleAdap.SelectCommand.Parameters.AddWithValue("@OP_VALUE", sValue ?? string.Empty);
                    oleAdap.SelectCommand.Parameters.AddWithValue("@OP_NAME", sKey ?? string.Empty);
                }

                oleAdap.SelectCommand.Transaction = trans;
                obj = oleAdap.SelectCommand.ExecuteNonQuery();

                // Commits whatever the affected count is, so an update that matches no row still
                // commits and returns 0.
                trans.Commit();

                return obj;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);

                trans.Rollback();

                return obj;
            }
            finally
            {
                oleCon.Close();
            }
        }

     
        /// <summary>
        /// Counts the schema rows of sTableName whose COLUMN_NAME equals sColumnName, so 0 means
        /// the column is absent. After an exception, which is also shown in a message box, it
        /// returns -1. No transaction is used.
        /// </summary>
        private int ColumnsNameSearch(string sTableName, string sColumnName)
        {
            oleCon.Open();
            try
            {
                DataTable dtSchemaColums = oleCon.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, sTableName, null });
                // The name is placed in single quotes inside a DataTable filter expression, so a
                // name containing a quote makes the expression invalid and ends in the -1 path.
                DataRow[] drSchemaColumn = dtSchemaColums.Select("COLUMN_NAME = '" + sColumnName + "'");

                return drSchemaColumn.Length;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message); return -1;
            }
            finally
            {
                oleCon.Close();
            }
        }

        /// <summary>
        /// Same count as ColumnsNameSearch, narrowed by a character length or numeric precision
        /// when sType is one of the two recognised values. Any other sType checks the name alone.
        /// </summary>
        private int ColumnsTypeSearch(string sTableName, string sColumnName, string sType, string sType_salue)
        {
            oleCon.Open();
            try
            {
                string sSqlQry = string.Empty;

                // Example: sType 크기 with sType_salue 200 on column SPEC gives the filter
                // COLUMN_NAME = 'SPEC' AND CHARACTER_MAXIMUM_LENGTH = 200, which returns 1 only if
                // SPEC exists with that length. sType_salue is inserted as written, so it must be
                // a number for the expression to parse.
                switch (sType)
                {
                    case "크기":
                        sSqlQry = " AND CHARACTER_MAXIMUM_LENGTH = " + sType_salue;
                        break;
                    case "숫자":
                        sSqlQry = " AND NUMERIC_PRECISION = " + sType_salue;
                        break;
                }

                DataTable dtSchemaColums = oleCon.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, sTableName, null });
                DataRow[] drSchemaColumn = dtSchemaColums.Select("COLUMN_NAME = '" + sColumnName + "'" + sSqlQry);

                return drSchemaColumn.Length;
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message); return -1;
            }
            finally
            {
                oleCon.Close();
            }
        }

        /// <summary>
        /// Inserts every Added row of dsTable.Tables[iDscnt] into the database table named by that
        /// DataTable's TableName, using all of its columns and one INSERT per row inside one
        /// transaction. It returns a Hashtable with RET holding the inserted count after a commit,
        /// an empty Hashtable when nothing was inserted, or ERROR with the message after a
        /// rollback.
        /// </summary>
        public virtual Hashtable AllTableInsertQryMake(DataSet dsTable, int iDscnt)
        {
            Hashtable htRet = new Hashtable();

            oleCon.Open();
            OleDbTransaction trans = oleCon.BeginTransaction();

            int iNQRy = 0;

            try
            {
                // GetChanges looks at every table in the DataSet and returns null when none has
                // Added rows. Only rows of the table at iDscnt are inserted.
                if (dsTable.GetChanges(DataRowState.Added) != null)
                {
                    if (dsTable.Tables[iDscnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsTable.Tables[iDscnt].Rows.Count; i++)
                        {
                            // Unchanged, Modified and Deleted rows are skipped.
                            if (dsTable.Tables[iDscnt].Rows[i].RowState == DataRowState.Added)
                            {
                                string sTable = string.Empty;
                                string sIns = string.Empty;
                                string sKey = string.Empty;
                                string sValues = string.Empty;

                                // The column and placeholder lists are rebuilt for each row from
                                // the DataTable's own columns, so every DataTable column must
                                // exist in the target table under the same name.
                                for (int j = 0; j < dsTable.Tables[iDscnt].Columns.Count; j++)
                                {
                                    if (j == 0)
                                    {
                                        sKey = dsTable.Tables[iDscnt].Columns[j].ColumnName;
                                        sValues = "@" + dsTable.Tables[iDscnt].Columns[j].ColumnName;
                                    }
                                    else
                                    {
                                        sKey = sKey + ", " + dsTable.Tables[iDscnt].Columns[j].ColumnName;
                                        sValues = sValues + ", @" + dsTable.Tables[iDscnt].Columns[j].ColumnName;
                                    }
                                }

                                sTable = dsTable.Tables[iDscnt].TableName;

                                if (string.IsNullOrEmpty(sTable) == false)
                                {
                                    sIns = string.Format("iNSERT INTO {0} \r\n", sTable);
                                    sIns = sIns + string.Format("    ({0}) \r\n", sKey);
                                    sIns = sIns + string.Format("    VALUES \r\n");
                                    sIns = sIns + string.Format("    ({0}) \r\n", sValues);
                                }

                                MoMain.SqlQryWrite.Qry = sIns;

                                // The shared oleAdap field serves only to hold the command, so it
                                // must already refer to an adapter when this method runs.
                                oleAdap.InsertCommand = new OleDbCommand(sIns, oleCon);
                                oleAdap.InsertCommand.Transaction = trans;

                                for (int j = 0; j < dsTable.Tables[iDscnt].Columns.Count; j ++)
                                {
                                    // Values are added in column order to match the placeholders,
                                    // because OLE DB binds by position. Each value is the row's
                                    // current value for that column.
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@" + dsTable.Tables[iDscnt].Columns[j].ColumnName, dsTable.Tables[iDscnt].Rows[i][dsTable.Tables[iDscnt].Columns[j].ColumnName]);
                                }

                                // Row states stay Added, because nothing here calls AcceptChanges
                                // on dsTable.
                                iNQRy = iNQRy + oleAdap.InsertCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // RET appears only after a commit in which at least one row was inserted.
                if (iNQRy > 0)
                {
                    trans.Commit();

                    htRet.Add("RET", iNQRy.ToString());
                }

                return htRet;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);

                htRet.Add("ERROR", e.Message);

                trans.Rollback();

                return htRet;
            }
            finally
            {
                oleCon.Close();
            }
        }
    }
}
