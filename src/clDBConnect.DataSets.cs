using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace CableBuilder
{
    partial class clDBConnect : InterfaceDBConnect
    {
        /// <summary>
        /// Must be assigned before ErpMasterItemcodeCheck runs, which opens and closes it on each
        /// call.
        /// </summary>
        SqlConnection sqlCon;
        SqlCommand sqlComm;

        #region 사용자 프로퍼티
        /// <summary>
        /// Backing field for _objMain, set together with _dsDesign in DataCon.
        /// </summary>
        object[] objMain;

        private object[] _objMain
        {
            get { return objMain; }
            set { objMain = value; }
        }

        private DataSet DS_CableFix
        {
            get { return dsCableFix; }
            set { dsCableFix = value; }
        }

        public DataSet _dsAllTable
        {
             get { return dsAllTable; }
            set { dsAllTable = value; }
        }
        #endregion

     

        private DataSet _dsDesign
        {
            get { return dsDesign; }
            set { dsDesign = value; }
        }

        public DataSet _dsProcInfo
        {
            get { return dsProcInfo; }
            set { dsProcInfo = value; }
        }

        public virtual void DsAllTable(DataSet dsTmpTable)
        {
            dsAllTable = dsTmpTable;
        }

        public virtual void ProcInfo(DataSet ProcInfoDataSet)
        {
            _dsProcInfo = ProcInfoDataSet;
        }

        /// <summary>
        /// Stores both references as passed; later changes to either object are seen through these
        /// fields.
        /// </summary>
        public virtual void DataCon(DataSet ds_Design, object[] obj_Main)
        {
            _dsDesign = ds_Design;
            _objMain = obj_Main;
        }

        public virtual void DataSetCon(DataSet ds)
        {
            DS_CableFix = ds;
        }


        /// <summary>
        /// Returns true when BAS_MASTER_ITEM_J00 holds at least one row whose ITEM_CODE equals the
        /// argument.
        /// </summary>
        public virtual bool ErpMasterItemcodeCheck(string sMasterItemCode)
        {
            StringBuilder strSql = new StringBuilder();

            int intCount = 0;
            

            // Open throws if the connection is already open.
            sqlCon.Open();

            SqlTransaction transaction = sqlCon.BeginTransaction();


            try
            {
                DataTable DT = new DataTable();

                strSql = new StringBuilder();
                strSql.AppendLine("SELECT ITEM_CODE FROM BAS_MASTER_ITEM_J00 ");
                strSql.AppendLine("WHERE ITEM_CODE = @ItemCode ");


                MoMain.SqlQryWrite.Qry = strSql.ToString();

                sqlAdp = new SqlDataAdapter(strSql.ToString(), sqlCon);
                // A null code is sent as DBNull, so under ANSI_NULLS the comparison matches no row
                // and the method returns false.
                sqlAdp.SelectCommand.Parameters.AddWithValue("@ItemCode", (object)sMasterItemCode ?? DBNull.Value);
                sqlAdp.SelectCommand.Transaction = transaction;

                // Fill returns the number of rows added to DT, e.g. 1 for a single match.
                intCount = sqlAdp.Fill(DT);
                if (intCount > 0)
                {
                    transaction.Commit();
                }


                if (DT.Rows.Count == 0)
                {
                    return false;
                }

                return true;

            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying only the original message, not its type.
                transaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on every return and on the throw, so the next call can Open again.
                sqlCon.Close();
            }
        }
    }
}
