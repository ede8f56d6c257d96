/*
 * Maintains PRD_DESIGN data through the class's shared OleDb connection oleCon and adapter
 * oleAdap. It creates the PRD_DESIGN table when DataTableCheck reports the table missing. It
 * deletes every design revision marked deleted in one DataSet table, together with its rows in six
 * related tables, inside one transaction. It writes added, changed and deleted cable-code rows
 * from two DataSet tables inside a transaction handed in by the caller. It also sends the e-mail
 * addresses of added and deleted rows to a remote certificate service and returns that service's
 * reply. Each SQL statement is stored in MoMain.SqlQryWrite.Qry before it runs, and affected-row
 * counts decide whether row states are accepted.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;
using System.Text;



using CableBuilder.CableFixCertService;

namespace CableBuilder
{
    internal partial class clDBConnect : InterfaceDBConnect
    {
        #region PRD_DESIGN DB Table 만들어주는 로직...
        /// <summary>
        /// PRD_DESIGN DB Table이 없으면 테이블을 만들어 준다.
        /// </summary>
        public void Prd_Design_TableMake(string strTableName)
        {

            // DataTableCheck returns true when the table is already there; then nothing happens
            // and the connection is not touched, so only the false branch creates anything.
            if (DataTableCheck(strTableName))
            {
                //참이면 기존 테이블 사용을 의미함.
            }
            else
            {
                // The connection is opened just for the CREATE statement and closed right after it
                // runs, so it must be closed when this branch is reached.
                oleCon.Open();

                StringBuilder oSb = new StringBuilder();

                // strTableName is used only for the existence check; the statement always creates
                // a table named PRD_DESIGN.
                oSb.AppendLine("CREATE TABLE PRD_DESIGN(");
                oSb.AppendLine("");
                // CABLE_NUM and REV are the only columns declared NOT NULL and together form the
                // primary key at the end; DesignDel removes rows by this same pair.
                oSb.AppendLine("	CABLE_NUM nvarchar(50) NOT NULL,");
                // A new row gets 'N' here when the insert leaves ERP_UPLOAD_YN out; the column
                // holds a single character.
                oSb.AppendLine("	ERP_UPLOAD_YN nvarchar(1) default 'N',");
                oSb.AppendLine("	ITEM_CODE nvarchar(50) NULL,    ");
                oSb.AppendLine("	ITEM_NAME nvarchar(100) NULL,   ");
                oSb.AppendLine("	DESIGN_NUM nvarchar(50) NULL,   ");
                oSb.AppendLine("	SPEC nvarchar(100) NULL,     ");
                oSb.AppendLine("	BASE_SPEC nvarchar(100) NULL,     ");
                // DUE_DATE and DESIGN_DATE are kept as 8-character text, not as date columns, so
                // any ordering or comparison on them is textual.
                oSb.AppendLine("	DUE_DATE  nvarchar(8) NULL,	      ");
                oSb.AppendLine("	DESIGNER nvarchar(30) NULL,      ");
                oSb.AppendLine("	REV nvarchar(3) NOT NULL,		");
                oSb.AppendLine("	DESIGN_DATE nvarchar(8) NULL,	");
                oSb.AppendLine("	APPLY_SPEC nvarchar(30) NULL,	");
                oSb.AppendLine("	CUSTOM_CODE nvarchar(40) NULL,	");
                oSb.AppendLine("	CUSTOM_NAME nvarchar(40) NULL,	");
                oSb.AppendLine("	CHG_CONTENT nvarchar(30) NULL,	");
                oSb.AppendLine("	 ");
                // numeric(6, 2) allows six digits with two after the point, so the largest value
                // is 9999.99; every column in the JUL, GND, OUT, BED and SH groups defaults to 0
                // when an insert omits it.
                oSb.AppendLine("	JUL_MAX numeric(6, 2) NULL DEFAULT 0,	      ");
                oSb.AppendLine("	JUL_MAX_AVG numeric(6, 2) NULL DEFAULT 0,		");
                oSb.AppendLine("	JUL_STD numeric(6, 2) NULL DEFAULT 0,			");
                oSb.AppendLine("	JUL_MIN_AVG numeric(6, 2) NULL DEFAULT 0,		");
                oSb.AppendLine("	JUL_MIN numeric(6, 2) NULL DEFAULT 0,			");
                oSb.AppendLine("");
                oSb.AppendLine("	GND_MAX numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	GND_MAX_AVG numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	GND_STD numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	GND_MIN_AVG numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	GND_MIN numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("");
                oSb.AppendLine("	OUT_MAX numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	OUT_MAX_AVG numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	OUT_STD numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	OUT_MIN_AVG numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	OUT_MIN numeric(6, 2) NULL DEFAULT 0,	");
                oSb.AppendLine("");
                oSb.AppendLine("	BED_MAX numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	BED_MAX_AVG numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	BED_STD numeric(6, 2) NULL DEFAULT 0,	");
                oSb.AppendLine("	BED_MIN_AVG numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	BED_MIN numeric(6, 2) NULL DEFAULT 0,	");
                oSb.AppendLine("");
                oSb.AppendLine("	SH_MAX numeric(6, 2) NULL DEFAULT 0,	");
                oSb.AppendLine("	SH_MAX_AVG numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	SH_STD numeric(6, 2) NULL DEFAULT 0,	");
                oSb.AppendLine("	SH_MIN_AVG numeric(6, 2) NULL DEFAULT 0,");
                oSb.AppendLine("	SH_MIN numeric(6, 2) NULL DEFAULT 0,	");
                oSb.AppendLine("");
                oSb.AppendLine("	COND_RESIST nvarchar(30) NULL,		");
                oSb.AppendLine("	AC_STANDING_VOLT nvarchar(15) NULL, ");
                oSb.AppendLine("	PITCH_STRANDED nvarchar(10) NULL,	");
                oSb.AppendLine("	PITCH_COMBINE nvarchar(10) NULL,	");
                oSb.AppendLine("	PITCH_ARMOR nvarchar(10) NULL,		");
                oSb.AppendLine("	FIN_EXT_DIAM nvarchar(10) NULL,		");
                oSb.AppendLine("	PRINT_DETAILS nvarchar(100) NULL,	");
                oSb.AppendLine("	TERM_START nvarchar(10) NULL,		");
                oSb.AppendLine("	TERM_END nvarchar(10) NULL,			");
                oSb.AppendLine("	PRINT_METHOD nvarchar(10) NULL,		");
                oSb.AppendLine("	LENGTH_MARK nvarchar(10) NULL,		");
                // STD_JOJANG is numeric(6, 2) but has no default, unlike the twelve JOJANG columns
                // below, so it stays NULL when an insert leaves it out.
                oSb.AppendLine("	STD_JOJANG numeric(6, 2) NULL,		");
                // JOJANG01 to JOJANG12 are whole numbers of at most four digits (up to 9999)
                // defaulting to 0; DR01 to DR12 that follow are 5-character text with no default.
                oSb.AppendLine("	JOJANG01 numeric(4, 0) NULL DEFAULT 0,	");
                oSb.AppendLine("	JOJANG02 numeric(4, 0) NULL DEFAULT 0,	");
                oSb.AppendLine("	JOJANG03 numeric(4, 0) NULL DEFAULT 0,	");
                oSb.AppendLine("	JOJANG04 numeric(4, 0) NULL DEFAULT 0,	");
                oSb.AppendLine("	JOJANG05 numeric(4, 0) NULL DEFAULT 0,	");
                oSb.AppendLine("	JOJANG06 numeric(4, 0) NULL DEFAULT 0,	");
                oSb.AppendLine("	JOJANG07 numeric(4, 0) NULL DEFAULT 0,	");
                oSb.AppendLine("	JOJANG08 numeric(4, 0) NULL DEFAULT 0,	");
                oSb.AppendLine("	JOJANG09 numeric(4, 0) NULL DEFAULT 0,	");
                oSb.AppendLine("	JOJANG10 numeric(4, 0) NULL DEFAULT 0,	");
                oSb.AppendLine("	JOJANG11 numeric(4, 0) NULL DEFAULT 0,	");
                oSb.AppendLine("	JOJANG12 numeric(4, 0) NULL DEFAULT 0,	");
                oSb.AppendLine("	DR01 nvarchar(5) NULL,		");
                oSb.AppendLine("	DR02 nvarchar(5) NULL,		");
                oSb.AppendLine("	DR03 nvarchar(5) NULL,		");
                oSb.AppendLine("	DR04 nvarchar(5) NULL,		");
                oSb.AppendLine("	DR05 nvarchar(5) NULL,		");
                oSb.AppendLine("	DR06 nvarchar(5) NULL,		");
                oSb.AppendLine("	DR07 nvarchar(5) NULL,				");
                oSb.AppendLine("	DR08 nvarchar(5) NULL,				");
                oSb.AppendLine("	DR09 nvarchar(5) NULL,				");
                oSb.AppendLine("	DR10 nvarchar(5) NULL,				");
                oSb.AppendLine("	DR11 nvarchar(5) NULL,				");
                oSb.AppendLine("	DR12 nvarchar(5) NULL,				");
                oSb.AppendLine("	");
                oSb.AppendLine("	");
                // FILE_NM, FILE_PATH and FILE_SIZE are text, with the size also stored as text;
                // UPLOAD_DATE is the only datetime column.
                oSb.AppendLine("	FILE_NM nvarchar(150) NULL,			");
                oSb.AppendLine("	FILE_PATH nvarchar(250) NULL,		");
                oSb.AppendLine("	FILE_SIZE nvarchar(50) NULL,		");
                oSb.AppendLine("	UPLOAD_DATE datetime NULL,			");
                oSb.AppendLine("	UPLOAD_IP nvarchar(20) NULL,		");
                oSb.AppendLine("	UPLOAD_PC nvarchar(20) NULL,		");
                oSb.AppendLine("");
                oSb.AppendLine("	");
                oSb.AppendLine("	INSERT_ID nvarchar(15) NULL,");
                // INSERT_DATE is filled by the database with now() when an insert omits it;
                // UPDATE_DATE has no default and must be set by the writing code.
                oSb.AppendLine("	INSERT_DATE date  NULL DEFAULT now(),");
                oSb.AppendLine("	UPDATE_ID nvarchar(15) NULL,");
                oSb.AppendLine("	UPDATE_DATE date NULL,");
                // The composite key allows many revisions per cable number but only one row per
                // CABLE_NUM and REV pair; a second insert of the same pair fails.
                oSb.AppendLine("	CONSTRAINT PK_PRD_DESIGN PRIMARY KEY CLUSTERED ");
                oSb.AppendLine("	(");
                oSb.AppendLine("		CABLE_NUM,");
                oSb.AppendLine("		REV");
                oSb.AppendLine("	)");
                oSb.AppendLine(")");
                
                // The CREATE runs outside any transaction through the class's oleCmd member, which
                // keeps this command afterward.
                oleCmd = new OleDbCommand(oSb.ToString(), oleCon);
                oleCmd.ExecuteNonQuery();

                oleCon.Close();
            }
        }
        #endregion

        /// <summary>
        /// Deletes each row of table idsCnt whose state is Deleted from the database, along with
        /// its rows in six other tables, all in one transaction, and returns the total number of
        /// database rows removed. The connection is opened here and closed in finally, and
        /// OleDbConnection.Open throws when the connection is already open, so oleCon must be
        /// closed on entry.
        /// </summary>
        public virtual int DesignDel(DataSet dsDel, int idsCnt)
        {
            // Sum of ExecuteNonQuery results over all seven DELETE statements for every deleted
            // row; this sum alone decides whether the work is committed.
            int iResult = 0;

            oleCon.Open();
            StringBuilder oSBuilder;
            // Every DELETE below joins this transaction, so the related tables and the PRD_DESIGN
            // row are removed together when it commits.
            OleDbTransaction myOleDbTransaction = oleCon.BeginTransaction();

            try
            {
                // GetChanges(Deleted) looks across the whole DataSet, so this passes when any
                // table has a deleted row; the RowState test inside then limits the work to table
                // idsCnt. With no deletions anywhere, iResult stays 0.
                if (dsDel.GetChanges(DataRowState.Deleted) != null)
                {
                    if (dsDel.Tables[idsCnt].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsDel.Tables[idsCnt].Rows.Count; i++)
                        {
                            // Only Deleted rows are handled; a deleted row's current values cannot
                            // be read, which is why every key below is read with
                            // DataRowVersion.Original.
                            if (dsDel.Tables[idsCnt].Rows[i].RowState == DataRowState.Deleted)
                            {
                                //print detail thk delete
                                oSBuilder = new StringBuilder();
                                oSBuilder.AppendLine("DELETE FROM PRD_DESIGN_DETAIL_THK ");
                                oSBuilder.AppendLine("WHERE CABLE_NUM = @CABLE_NUM AND REV = @REV");
                                // The SQL text is written to MoMain.SqlQryWrite.Qry before each
                                // statement, so it ends up holding the last statement built.
                                MoMain.SqlQryWrite.Qry = oSBuilder.ToString();
                                oleAdap.DeleteCommand = new OleDbCommand(oSBuilder.ToString(), oleCon);
                                // OleDb binds parameters by position, not by name, so these two
                                // values must be added in the same order as @CABLE_NUM and @REV
                                // appear in the WHERE clause.
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@CABLE_NUM", dsDel.Tables[idsCnt].Rows[i]["CABLE_NUM", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@REV", dsDel.Tables[idsCnt].Rows[i]["REV", DataRowVersion.Original]);

                                // OleDb refuses to run a command on a connection with a pending
                                // local transaction unless the command's Transaction is set to it,
                                // so each new command is given the transaction before
                                // ExecuteNonQuery.
                                oleAdap.DeleteCommand.Transaction = myOleDbTransaction;
                                // Adds the rows removed from PRD_DESIGN_DETAIL_THK; a revision
                                // with no rows there adds 0 and the sequence goes on.
                                iResult += oleAdap.DeleteCommand.ExecuteNonQuery();

                                //print detail cont delete
                                oSBuilder = new StringBuilder();
                                oSBuilder.AppendLine("DELETE FROM PRD_DESIGN_DETAIL_CONT ");
                                oSBuilder.AppendLine("WHERE CABLE_NUM = @CABLE_NUM AND REV = @REV");
                                MoMain.SqlQryWrite.Qry = oSBuilder.ToString();
                                oleAdap.DeleteCommand = new OleDbCommand(oSBuilder.ToString(), oleCon);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@CABLE_NUM", dsDel.Tables[idsCnt].Rows[i]["CABLE_NUM", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@REV", dsDel.Tables[idsCnt].Rows[i]["REV", DataRowVersion.Original]);

                                oleAdap.DeleteCommand.Transaction = myOleDbTransaction;
                                iResult += oleAdap.DeleteCommand.ExecuteNonQuery();

                                //print detail memo delete
                                oSBuilder = new StringBuilder();
                                oSBuilder.AppendLine("DELETE FROM PRD_DESIGN_DETAIL_MEMO ");
                                oSBuilder.AppendLine("WHERE CABLE_NUM = @CABLE_NUM AND REV = @REV");
                                MoMain.SqlQryWrite.Qry = oSBuilder.ToString();
                                oleAdap.DeleteCommand = new OleDbCommand(oSBuilder.ToString(), oleCon);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@CABLE_NUM", dsDel.Tables[idsCnt].Rows[i]["CABLE_NUM", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@REV", dsDel.Tables[idsCnt].Rows[i]["REV", DataRowVersion.Original]);

                                oleAdap.DeleteCommand.Transaction = myOleDbTransaction;
                                iResult += oleAdap.DeleteCommand.ExecuteNonQuery();

                                //print detail Standard Cost
                                oSBuilder = new StringBuilder();
                                // STANDARDCOST is filtered by the same CABLE_NUM and REV pair as
                                // every other table cleared here.
                                oSBuilder.AppendLine("DELETE FROM STANDARDCOST ");
                                oSBuilder.AppendLine("WHERE CABLE_NUM = @CABLE_NUM AND REV = @REV");
                                MoMain.SqlQryWrite.Qry = oSBuilder.ToString();
                                oleAdap.DeleteCommand = new OleDbCommand(oSBuilder.ToString(), oleCon);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@CABLE_NUM", dsDel.Tables[idsCnt].Rows[i]["CABLE_NUM", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@REV", dsDel.Tables[idsCnt].Rows[i]["REV", DataRowVersion.Original]);

                                oleAdap.DeleteCommand.Transaction = myOleDbTransaction;
                                iResult += oleAdap.DeleteCommand.ExecuteNonQuery();

                                //공정 Info
                                oSBuilder = new StringBuilder();
                                oSBuilder.AppendLine("DELETE FROM PRD_DESIGN_PROCINFO ");
                                oSBuilder.AppendLine("WHERE CABLE_NUM = @CABLE_NUM AND REV = @REV");
                                MoMain.SqlQryWrite.Qry = oSBuilder.ToString();
                                oleAdap.DeleteCommand = new OleDbCommand(oSBuilder.ToString(), oleCon);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@CABLE_NUM", dsDel.Tables[idsCnt].Rows[i]["CABLE_NUM", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@REV", dsDel.Tables[idsCnt].Rows[i]["REV", DataRowVersion.Original]);

                                oleAdap.DeleteCommand.Transaction = myOleDbTransaction;
                                iResult += oleAdap.DeleteCommand.ExecuteNonQuery();

                                //공정 DETAIL
                                oSBuilder = new StringBuilder();
                                // PRD_DESIGN_PROCINFO has just been cleared; PRD_DESIGN_PROC
                                // follows, and both go before the PRD_DESIGN row itself.
                                oSBuilder.AppendLine("DELETE FROM PRD_DESIGN_PROC ");
                                oSBuilder.AppendLine("WHERE CABLE_NUM = @CABLE_NUM AND REV = @REV");
                                MoMain.SqlQryWrite.Qry = oSBuilder.ToString();
                                oleAdap.DeleteCommand = new OleDbCommand(oSBuilder.ToString(), oleCon);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@CABLE_NUM", dsDel.Tables[idsCnt].Rows[i]["CABLE_NUM", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@REV", dsDel.Tables[idsCnt].Rows[i]["REV", DataRowVersion.Original]);

                                oleAdap.DeleteCommand.Transaction = myOleDbTransaction;
                                iResult += oleAdap.DeleteCommand.ExecuteNonQuery();

                                //PRD_DESIGN
                                oSBuilder = new StringBuilder();
                                // The PRD_DESIGN row is deleted last, after the six tables that
                                // carry the same CABLE_NUM and REV; all seven statements share the
                                // transaction, so a failure in any of them leaves nothing
                                // committed.
                                oSBuilder.AppendLine("DELETE FROM PRD_DESIGN ");
                                oSBuilder.AppendLine("WHERE CABLE_NUM = @CABLE_NUM AND REV = @REV");
                                MoMain.SqlQryWrite.Qry = oSBuilder.ToString();
                                oleAdap.DeleteCommand = new OleDbCommand(oSBuilder.ToString(), oleCon);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@CABLE_NUM", dsDel.Tables[idsCnt].Rows[i]["CABLE_NUM", DataRowVersion.Original]);
                                oleAdap.DeleteCommand.Parameters.AddWithValue("@REV", dsDel.Tables[idsCnt].Rows[i]["REV", DataRowVersion.Original]);

                                oleAdap.DeleteCommand.Transaction = myOleDbTransaction;
                                iResult += oleAdap.DeleteCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // Commits only when at least one database row was removed. Example: one deleted
                // design with 3 THK rows, 2 CONT rows, no memo rows, 1 cost row, 1 PROCINFO row, 4
                // PROC rows and its header gives 3+2+0+1+1+4+1 = 12, so the delete is committed
                // and 12 is returned.
                if (iResult > 0)
                {
                    myOleDbTransaction.Commit();
                    // AcceptChanges on the whole DataSet drops the deleted rows from every table
                    // and marks added or modified rows as unchanged, so a later GetChanges no
                    // longer reports them.
                    dsDel.AcceptChanges();
                }

                return iResult;
            }
            catch (Exception err)
            {
                // Only the message is kept in the new exception; no Commit has run, and closing
                // the connection in finally ends the open transaction without saving.
                throw new Exception(err.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection opened at the start of the
                // method is closed either way.
                oleCon.Close();
            }
        }
        
        /// <summary>
        /// setSave_UserID
        /// </summary>
        public virtual Hashtable setSave_UserID(DataSet dsMain, int dsCnt, string Email)
        {
            // Collects the E-MAIL values of deleted and added rows in table dsCnt into two
            // strings, sends them with Email to SaveSubCertInfo, and returns a Hashtable whose
            // only entry RET holds the service's reply.
            Hashtable arrParameter = new Hashtable();
            // GetChanges returns null when the DataSet has no rows in that state, which is why
            // each copy is checked for null before its rows are read; dsMain itself is not changed
            // here.
            DataSet dsDel = dsMain.GetChanges(DataRowState.Deleted);
            DataSet dsAdd = dsMain.GetChanges(DataRowState.Added);

            String deletedata = String.Empty;
            String adddata = String.Empty;

            // With no deleted rows, deletedata stays String.Empty and is sent as such.
            if (dsDel != null)
            {
                for (int i=0; i < dsDel.Tables[dsCnt].Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        // Deleted rows only expose their Original values, so E-MAIL is read from
                        // that version.
                        deletedata = dsDel.Tables[dsCnt].Rows[i]["E-MAIL", DataRowVersion.Original].ToString();
                    }
                    else
                    {
                        // Values are joined with the three-character separator |;| with nothing
                        // after the last one; for addresses a, b and c the result is a|;|b|;|c.
                        deletedata = deletedata + "|;|" + dsDel.Tables[dsCnt].Rows[i]["E-MAIL", DataRowVersion.Original].ToString();
                    }
                }
            }

            if (dsAdd != null)
            {
                for (int i = 0; i < dsAdd.Tables[dsCnt].Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        // Added rows have no Original version, so the current E-MAIL value is
                        // read.
                        adddata = dsAdd.Tables[dsCnt].Rows[i]["E-MAIL"].ToString();
                    }
                    else
                    {
                        adddata = adddata + "|;|" + dsAdd.Tables[dsCnt].Rows[i]["E-MAIL"].ToString();
                    }
                }
            }

            // A new BasicHttpBinding and a fixed endpoint address build a fresh CertInfoClient on
            // every call.
            BasicHttpBinding binding = new BasicHttpBinding();
            System.ServiceModel.EndpointAddress address = new System.ServiceModel.EndpointAddress("http://erp.example/CableBuilder/CableFixCert.svc");
            CableBuilder.CableFixCertService.CertInfoClient client = new CableFixCertService.CertInfoClient(binding, address);

            // The call is synchronous, and nothing in this method catches a failure, so a service
            // error propagates to the caller.
            String retResult = client.SaveSubCertInfo(Email, deletedata, adddata);

            arrParameter.Add("RET", retResult.ToString());

            return arrParameter;
        }

        /// <summary>
        /// setSave_PRD_DESIGN_CABLECODE
        /// </summary>
        private int setSave_PRD_DESIGN_CABLECODE(DataSet dsSave, OleDbTransaction transaction)
        {
            Hashtable arrParameter = new Hashtable();
            // Writes changes in tables 0 and 1 of dsSave to PRD_DESIGN_CABLECODE using the
            // caller's transaction and returns the total rows affected. It neither opens nor
            // closes oleCon and never commits, so the caller must have the connection open with
            // the transaction begun on it, and must commit or roll back afterward.
            int returnInt = 0;

            try
            {
                StringBuilder oSBuilder;

                // Exactly two tables, index 0 and 1, are processed, so dsSave must contain at
                // least two. For each table, deletes run first, then updates, then inserts, so a
                // row deleted and re-added with the same MASTER_CODE and CABLE_CODE is removed
                // before its replacement is inserted.
                for (int iDs = 0; iDs < 2; iDs++)
                {
                    // The GetChanges check covers the whole DataSet, so it can pass for a table
                    // with no deleted rows; the RowState test below then skips that table's rows.
                    if (dsSave.GetChanges(DataRowState.Deleted) != null)
                    {
                        if (dsSave.Tables[iDs].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsSave.Tables[iDs].Rows.Count; i++)
                            {
                                if (dsSave.Tables[iDs].Rows[i].RowState == DataRowState.Deleted)
                                {
                                    oSBuilder = new StringBuilder();

                                    oSBuilder.AppendLine("DELETE FROM PRD_DESIGN_CABLECODE ");
                                    oSBuilder.AppendLine("WHERE MASTER_CODE = @MASTER_CODE ");
                                    oSBuilder.AppendLine("      AND CABLE_CODE = @CABLE_CODE ");

                                    MoMain.SqlQryWrite.Qry = oSBuilder.ToString();

                                    oleAdap.DeleteCommand = new OleDbCommand(oSBuilder.ToString(), oleCon);
                                    // Deleted rows are matched by their original MASTER_CODE and
                                    // CABLE_CODE, the only version readable on a deleted row.
                                    oleAdap.DeleteCommand.Parameters.AddWithValue("@MASTER_CODE", dsSave.Tables[iDs].Rows[i]["MASTER_CODE", DataRowVersion.Original]);
                                    oleAdap.DeleteCommand.Parameters.AddWithValue("@CABLE_CODE", dsSave.Tables[iDs].Rows[i]["CABLE_CODE", DataRowVersion.Original]);

                                    oleAdap.DeleteCommand.Transaction = transaction;
                                    returnInt += oleAdap.DeleteCommand.ExecuteNonQuery();
                                }
                            }
                        }
                    }


                    if (dsSave.GetChanges(DataRowState.Modified) != null)
                    {
                        if (dsSave.Tables[iDs].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsSave.Tables[iDs].Rows.Count; i++)
                            {
                                if (dsSave.Tables[iDs].Rows[i].RowState == DataRowState.Modified)
                                {
                                    oSBuilder = new StringBuilder();
                                    oSBuilder.AppendLine("UPDATE PRD_DESIGN_CABLECODE ");
                                    oSBuilder.AppendLine("  SET ");
                                    // The key columns are themselves updated: new values come from
                                    // @MASTER_CODE2 and @CABLE_CODE2 while the WHERE clause uses
                                    // the original key, so a row whose code was edited is found by
                                    // its old key and given the new one.
                                    oSBuilder.AppendLine("      MASTER_CODE           = @MASTER_CODE2 ");
                                    oSBuilder.AppendLine("      ,CABLE_CODE                = @CABLE_CODE2 ");
                                    oSBuilder.AppendLine("      ,CABLE_NAME\t    \t\t = @CABLE_NAME ");
                                    oSBuilder.AppendLine("      ,SPEC\t    \t\t = @SPEC ");
                                    oSBuilder.AppendLine("      ,SQMM\t    \t\t = @SQMM ");
                                    oSBuilder.AppendLine("      ,ITEM_ACCOUNT\t    \t\t = @ITEM_ACCOUNT ");
                                    oSBuilder.AppendLine("      ,COLOR\t    \t\t = @COLOR ");
                                    oSBuilder.AppendLine("      ,COVER_TYPE\t    \t\t = @COVER_TYPE ");
                                    oSBuilder.AppendLine("      ,CORE\t\t\t = @CORE ");
                                    oSBuilder.AppendLine("      ,CHOICE\t\t\t = @CHOICE ");
                                    oSBuilder.AppendLine("      ,SAVED\t\t\t = @SAVED ");
                                    // UPDATE_DATE is set by the database's DATE() function rather
                                    // than by a parameter.
                                    oSBuilder.AppendLine("      ,UPDATE_DATE             = DATE() ");
                                    oSBuilder.AppendLine("WHERE MASTER_CODE = @MASTER_CODE ");
                                    oSBuilder.AppendLine("      AND CABLE_CODE = @CABLE_CODE ");

                                    MoMain.SqlQryWrite.Qry = oSBuilder.ToString();

                                    oleAdap.UpdateCommand = new OleDbCommand(oSBuilder.ToString(), oleCon);
                                    // Parameters are bound by position, so this list follows the
                                    // placeholders exactly: the eleven SET values from the current
                                    // row, then the two WHERE values from the original row.
                                    // Reordering either side would write values into the wrong
                                    // columns.
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@MASTER_CODE2",dsSave.Tables[iDs].Rows[i]["MASTER_CODE"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_CODE2",dsSave.Tables[iDs].Rows[i]["CABLE_CODE"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_NAME", dsSave.Tables[iDs].Rows[i]["CABLE_NAME"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@SPEC", dsSave.Tables[iDs].Rows[i]["SPEC"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@SQMM", dsSave.Tables[iDs].Rows[i]["SQMM"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@ITEM_ACCOUNT", dsSave.Tables[iDs].Rows[i]["ITEM_ACCOUNT"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@COLOR", dsSave.Tables[iDs].Rows[i]["COLOR"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@COVER_TYPE", dsSave.Tables[iDs].Rows[i]["COVER_TYPE"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@CORE", dsSave.Tables[iDs].Rows[i]["CORE"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@CHOICE", dsSave.Tables[iDs].Rows[i]["CHOICE"]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@SAVED", dsSave.Tables[iDs].Rows[i]["SAVED"]);
                                    // The Original version gives the key as it was loaded, so the
                                    // WHERE clause still matches when MASTER_CODE or CABLE_CODE
                                    // has been edited.
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@MASTER_CODE", dsSave.Tables[iDs].Rows[i]["MASTER_CODE", DataRowVersion.Original]);
                                    oleAdap.UpdateCommand.Parameters.AddWithValue("@CABLE_CODE", dsSave.Tables[iDs].Rows[i]["CABLE_CODE", DataRowVersion.Original]);

                                    // Each command joins the caller's transaction, so these writes
                                    // commit or roll back together with the rest of the caller's
                                    // work in it.
                                    oleAdap.UpdateCommand.Transaction = transaction;
                                    returnInt += oleAdap.UpdateCommand.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // Added rows are inserted with the same eleven columns the update sets;
                    // UPDATE_DATE is not part of the insert.
                    if (dsSave.GetChanges(DataRowState.Added) != null)
                    {
                        if (dsSave.Tables[iDs].Rows.Count > 0)
                        {
                            for (int i = 0; i < dsSave.Tables[iDs].Rows.Count; i++)
                            {
                                if (dsSave.Tables[iDs].Rows[i].RowState == DataRowState.Added)
                                {
                                    oSBuilder = new StringBuilder();

                                    oSBuilder.AppendLine("INSERT INTO PRD_DESIGN_CABLECODE ");
                                    oSBuilder.AppendLine("(");
                                    oSBuilder.AppendLine("      MASTER_CODE\t\t");
                                    oSBuilder.AppendLine("      ,CABLE_CODE\t\t");
                                    oSBuilder.AppendLine("      ,CABLE_NAME\t\t");
                                    oSBuilder.AppendLine("      ,SPEC\t\t\t");
                                    oSBuilder.AppendLine("      ,SQMM\t\t\t");
                                    oSBuilder.AppendLine("      ,ITEM_ACCOUNT\t");
                                    oSBuilder.AppendLine("      ,COLOR\t\t\t");
                                    oSBuilder.AppendLine("      ,COVER_TYPE\t\t");
                                    oSBuilder.AppendLine("      ,CORE\t\t\t");
                                    oSBuilder.AppendLine("      ,CHOICE\t\t\t");
                                    oSBuilder.AppendLine("      ,SAVED\t\t\t");
                                    oSBuilder.AppendLine(") ");
                                    oSBuilder.AppendLine("VALUES");
                                    oSBuilder.AppendLine("(");
                                    oSBuilder.AppendLine("      @MASTER_CODE\t\t");
                                    oSBuilder.AppendLine("      ,@CABLE_CODE\t\t");
                                    oSBuilder.AppendLine("      ,@CABLE_NAME\t\t");
                                    oSBuilder.AppendLine("      ,@SPEC\t\t\t");
                                    oSBuilder.AppendLine("      ,@SQMM\t\t\t");
                                    oSBuilder.AppendLine("      ,@ITEM_ACCOUNT\t");
                                    oSBuilder.AppendLine("      ,@COLOR\t\t\t");
                                    oSBuilder.AppendLine("      ,@COVER_TYPE\t\t");
                                    oSBuilder.AppendLine("      ,@CORE\t\t\t");
                                    oSBuilder.AppendLine("      ,@CHOICE\t\t\t");
                                    oSBuilder.AppendLine("      ,@SAVED\t\t\t");
                                    oSBuilder.AppendLine(") ");

                                    MoMain.SqlQryWrite.Qry = oSBuilder.ToString();

                                    oleAdap.InsertCommand = new OleDbCommand(oSBuilder.ToString(), oleCon);
                                    // The eleven values are added in the same order as the VALUES
                                    // list, because OleDb matches them by position.
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@MASTER_CODE", dsSave.Tables[iDs].Rows[i]["MASTER_CODE"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_CODE", dsSave.Tables[iDs].Rows[i]["CABLE_CODE"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@CABLE_NAME", dsSave.Tables[iDs].Rows[i]["CABLE_NAME"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@SPEC", dsSave.Tables[iDs].Rows[i]["SPEC"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@SQMM", dsSave.Tables[iDs].Rows[i]["SQMM"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@ITEM_ACCOUNT", dsSave.Tables[iDs].Rows[i]["ITEM_ACCOUNT"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@COLOR", dsSave.Tables[iDs].Rows[i]["COLOR"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@COVER_TYPE", dsSave.Tables[iDs].Rows[i]["COVER_TYPE"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@CORE", dsSave.Tables[iDs].Rows[i]["CORE"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@CHOICE", dsSave.Tables[iDs].Rows[i]["CHOICE"]);
                                    oleAdap.InsertCommand.Parameters.AddWithValue("@SAVED", dsSave.Tables[iDs].Rows[i]["SAVED"]);

                                    oleAdap.InsertCommand.Transaction = transaction;
                                    returnInt += oleAdap.InsertCommand.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }

                // Row states of tables 0 and 1 are accepted only when something was written; this
                // happens here, before the caller commits, and afterward GetChanges no longer
                // reports these rows.
                if (returnInt > 0)
                {
                    dsSave.Tables[0].AcceptChanges();
                    dsSave.Tables[1].AcceptChanges();
                }

                // Total of deleted, updated and inserted rows across both tables; for example, 1
                // deletion, 2 updates and 3 inserts that each hit one row return 6.
                return returnInt;
            }
            catch (Exception err)
            {
                // Only the message is passed on; no rollback happens here, which leaves that to
                // the holder of the transaction.
                throw new Exception(err.Message);
            }
        }
    }
}
