/*
 * Lets the user search saved cable designs, delete one, or pick one to load. The constructor gives
 * dsList a single table and links it to the database object. Load then runs the first search, and
 * each later search refills that table and rebinds the grid. Choosing a design, by button or by
 * double-click, closes the dialog with DialogResult.OK only when a row is current. The caller then
 * reads the chosen row through RunData.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 설계 불러오기 : 저장된 설계(PRD_DESIGN) 목록을 조회하고, 고른 설계의 기본 정보를 돌려준다 (RunData)
    /// </summary>
    public partial class FmOpenData : Form
    {
        private clDBConnect dbCon = new clDBConnect();
        /// <summary>
        /// Holds one table, added in the constructor. The grid binding, RunData and the delete all
        /// work on dsList.Tables[0].
        /// </summary>
        private DataSet dsList = new DataSet();

        public FmOpenData()
        {
            InitializeComponent();

            // The table must exist before DataSearch binds Tables[0], which throws on an empty
            // collection.
            dsList.Tables.Add();
            dbCon.OLEdbCon();
            dbCon.DataSetCon(dsList);

            // Setting the index here, before Load runs the first search, makes that search send
            // "0" (all designs) rather than "-1".
            cmbErp.SelectedIndex = 0;
        }

        private void FmOpenData_Load(object sender, EventArgs e)
        {
            DataSearch();
        }

        /// <summary>
        /// 조회 (ERP 전송 : 0 전체, 1 미전송, 2 전송)
        /// </summary>
        private void DataSearch()
        {
            // The position of each value matters. The ERP filter goes last as the combo index, so
            // picking 미전송 sends "1" and 전송 sends "2". The blank slots are passed as empty strings.
            object[] objParam = { tbCableName.Text, tbCableSpec.Text, tbCableCode.Text, "", "", "", "", tbDesignNo.Text, tbDesigner.Text, "", cmbErp.SelectedIndex.ToString() };

            dbCon.GetSearch(objParam);

            // Clearing the source first forces the grid to rebind and regenerate its columns, even
            // though the same table object is assigned again.
            dgvList.DataSource = null;
            dgvList.DataSource = dsList.Tables[0];

            string[,] sHeader = { { "CABLE_NUM", "케이블번호" }, { "REV", "리비젼" }, { "ITEM_NAME", "케이블명칭" }, { "SPEC", "케이블규격" },
                                  { "ITEM_CODE", "케이블코드" }, { "BASE_SPEC", "기준사양" }, { "CUSTOM_NAME", "발주처" }, { "APPLY_SPEC", "발주사양" },
                                  { "DUE_DATE", "납기일자" }, { "DESIGN_NUM", "설계번호" }, { "DESIGNER", "설계자" }, { "DESIGN_DATE", "설계일자" },
                                  { "ERP_UPLOAD_YN", "ERP 전송" } };

            for (int i = 0; i < sHeader.GetLength(0); i++)
            {
                // Columns the query did not return are skipped, so the column indexer is never
                // used on a missing name.
                if (dgvList.Columns.Contains(sHeader[i, 0]))
                {
                    dgvList.Columns[sHeader[i, 0]].HeaderText = sHeader[i, 1];
                }
            }
        }

        /// <summary>
        /// 고른 설계의 정보 : 고른 설계가 없으면 빈 Hashtable
        /// </summary>
        public Hashtable RunData()
        {
            Hashtable htData = new Hashtable();

            if (dgvList.CurrentRow == null)
            {
                return htData;
            }

            // The grid is bound to a DataTable, so each bound item is a DataRowView whose Row is
            // the underlying record.
            DataRow dr = ((DataRowView)dgvList.CurrentRow.DataBoundItem).Row;

            // Keys mix raw column names (CABLE_NUM, REV) with the Korean labels the caller looks
            // up. ERP_UPLOAD_YN is not passed on.
            htData.Add("CABLE_NUM", dr["CABLE_NUM"].ToString());
            htData.Add("REV", dr["REV"].ToString());
            htData.Add("케이블명칭", dr["ITEM_NAME"].ToString());
            htData.Add("케이블규격", dr["SPEC"].ToString());
            htData.Add("케이블코드", dr["ITEM_CODE"].ToString());
            htData.Add("기준사양", dr["BASE_SPEC"].ToString());
            htData.Add("발주처", dr["CUSTOM_NAME"].ToString());
            htData.Add("발주사양", dr["APPLY_SPEC"].ToString());
            htData.Add("납기일자", dr["DUE_DATE"].ToString());
            htData.Add("설계번호", dr["DESIGN_NUM"].ToString());
            htData.Add("설계자", dr["DESIGNER"].ToString());
            htData.Add("설계일자", dr["DESIGN_DATE"].ToString());

            return htData;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSearch();
        }

        /// <summary>
        /// 고른 설계 삭제 (상세내역, 원가, 공정, 입력정보 포함)
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null)
            {
                MessageBox.Show("삭제할 설계를 선택하세요");
                return;
            }

            if (MessageBox.Show("선택한 설계를 삭제하시겠습니까?", "확인", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            ((DataRowView)dgvList.CurrentRow.DataBoundItem).Row.Delete();

            // At this point the chosen row is only marked deleted inside dsList. DesignDel
            // receives the whole DataSet carrying that pending change, and any failure is shown as
            // its message.
            try
            {
                dbCon.DesignDel(dsList, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // The search runs whether or not the delete failed, so the grid is rebuilt from a
            // fresh query instead of showing the locally marked row.
            DataSearch();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null)
            {
                MessageBox.Show("불러올 설계를 선택하세요");
                return;
            }

            // Assigning DialogResult closes a modal dialog. The row stays current, so RunData can
            // still read it afterwards.
            DialogResult = DialogResult.OK;
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which must not count as a choice.
            if (e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
