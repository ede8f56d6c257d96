/*
 * Shows the design's materials that still lack an ERP item mapping, lets the user search ERP
 * items, and attaches one to the selected material on double-click. The caller must set dsDesign
 * before the form loads, because Load reads its first table to build the material list. Mappings
 * live only in dsMat until Save. Save copies the rows that have an ERP code into a new DataSet,
 * passes it to setSave_ItemMapping and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// ERP 자재 매핑 : 설계에 쓴 자재 중 ERP 품목코드가 없는 것에 ERP 품목을 골라 붙인다 (BAS_ITEM_MAPPING)
    /// </summary>
    public partial class FmPopupErpMapping : Form
    {
        /// <summary>
        /// Must be assigned before the form is shown. Its first table needs 자재순번 and 품목순번 columns.
        /// </summary>
        public DataSet dsDesign;

        private clDBConnect dbCon = new clDBConnect();
        private DataSet dsMat = new DataSet();
        private DataSet dsErp = new DataSet();
        private int iConCnt = 0;

        public FmPopupErpMapping(int iConCnt)
        {
            InitializeComponent();

            this.iConCnt = iConCnt;
            dbCon.OLEdbCon();
            // Each DataSet gets one empty table so that Load and the ERP search can address
            // Tables[0].
            dsMat.Tables.Add();
            dsErp.Tables.Add();
        }

        /// <summary>
        /// 설계의 자재(자재순번, 품목순번) 중 매핑이 없는 것
        /// </summary>
        private void FmPopupErpMapping_Load(object sender, EventArgs e)
        {
            List<object> lstID = new List<object>();
            List<object> lstSeq = new List<object>();

            foreach (DataRow dr in dsDesign.Tables[0].Rows)
            {
                // A value that fails to parse stays 0, so a row with 자재순번 "12" and an empty 품목순번
                // is left out. Only rows with both numbers non-zero are sent.
                int iID = 0, iSeq = 0;
                int.TryParse(dr["자재순번"].ToString(), out iID);
                int.TryParse(dr["품목순번"].ToString(), out iSeq);
                if (iID != 0 && iSeq != 0)
                {
                    // The two lists are filled together, so index i of each belongs to the same
                    // design row.
                    lstID.Add(iID);
                    lstSeq.Add(iSeq);
                }
            }

            dbCon.getSearch_Mappitem_List(dsMat, 0, lstID.ToArray(), lstSeq.ToArray());

            // These display columns are added when the query lacks them, so the double-click
            // handler can write them and Save can read them.
            foreach (string sCol in new string[] { "ITEM_NAME_ERP", "SPEC_ERP" })
            {
                if (!dsMat.Tables[0].Columns.Contains(sCol))
                {
                    dsMat.Tables[0].Columns.Add(sCol);
                }
            }
            dgvMat.DataSource = dsMat.Tables[0];
        }

        private void btnErpSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The ERP search needs its own connection. When MssqlCon returns false, the search
                // is abandoned with a message.
                if (!dbCon.MssqlCon())
                {
                    MessageBox.Show("ERP 서버에 접속할 수 없습니다.", "안내", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                dbCon.getSearch_Erpitem_List(dsErp, 0, new object[] { "*", tbErpItemName.Text, "", "" });
                dgvErp.DataSource = dsErp.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "안내", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 고른 ERP 품목을 고른 자재에 붙인다
        /// </summary>
        private void dgvErp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks (RowIndex -1) do nothing, and so does a double-click when no
            // material row is selected.
            if (e.RowIndex < 0 || dgvMat.CurrentRow == null)
            {
                return;
            }

            DataRow drErp = ((DataRowView)dgvErp.Rows[e.RowIndex].DataBoundItem).Row;
            DataRow drMat = ((DataRowView)dgvMat.CurrentRow.DataBoundItem).Row;

            // Overwrites any earlier choice for this material. Nothing reaches the database until
            // Save.
            drMat["ITEM_CODE_ERP"] = drErp["ITEM_CODE"];
            drMat["ITEM_NAME_ERP"] = drErp["ITEM_NAME"];
            drMat["SPEC_ERP"] = drErp["SPEC"];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataSet dsSave = new DataSet();
            DataTable dt = dsSave.Tables.Add();
            foreach (string sCol in new string[] { "ID", "SEQ", "ITEM_NAME", "ITEM_NAME_ERP", "ITEM_CODE_ERP", "SPEC_ERP" })
            {
                dt.Columns.Add(sCol);
            }

            foreach (DataRow dr in dsMat.Tables[0].Rows)
            {
                // Unmapped rows hold DBNull or an empty string, and ToString turns both into
                // empty. So only rows that got an ERP code are saved.
                if (!string.IsNullOrEmpty(dr["ITEM_CODE_ERP"].ToString()))
                {
                    dt.Rows.Add(dr["ID"], dr["SEQ"], dr["ITEM_NAME"], dr["ITEM_NAME_ERP"], dr["ITEM_CODE_ERP"], dr["SPEC_ERP"]);
                }
            }

            // With no mapped row, the dialog stays open and nothing is saved.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("매핑할 ERP 품목을 고르세요.");
                return;
            }

            dbCon.setSave_ItemMapping(dsSave, 0);
            // If setSave_ItemMapping throws, this line is not reached and the dialog stays open.
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
