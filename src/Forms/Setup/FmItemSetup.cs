using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace CableBuilder.Forms.Setup
{
    /// <summary>
    /// 사용자 자재 등록 : 자재종류(REPRE_ITEM_NAME)별 품목을 BAS_ITEM에 추가/수정/삭제한다. 부른 창은 OK이면 목록을 다시 읽는다
    /// </summary>
    public partial class FmItemSetup : Form
    {
        private clDBConnect ifdbcon = new clDBConnect();
        private DataSet dsMain = new DataSet();
        private BindingSource bsMain = new BindingSource();
        private string sTableName = "BAS_ITEM";
        private string sMainGroup = string.Empty;
        private int iConCnt = 0;

        /// <param name="sTableName">테이블명 (BAS_ITEM)</param>
        /// <param name="sMainGroup">자재종류, ""이면 전체</param>
        public FmItemSetup(int iConCnts, string sTableName, string sMainGroup)
        {
            InitializeComponent();

            iConCnt = iConCnts;
            this.sTableName = sTableName;
            this.sMainGroup = sMainGroup;
            tbMainGroup.Text = sMainGroup;

            dsMain.Tables.Add(sTableName);
            bsMain.DataSource = dsMain.Tables[0];
            dgvMain.AutoGenerateColumns = false;
            dgvMain.DataSource = bsMain;
            InitGridMain();

            ifdbcon.OLEdbCon();
            ifdbcon.DsAllTable(dsMain);
            getSearch();
        }

        private void InitGridMain()
        {
            int iColCnt = 0;
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "REPRE_ITEM_NAME", "자재종류", 120, true, sMainGroup != "", true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "SEQ", "순번", 50, false, true, true, "", DataGridViewContentAlignment.MiddleRight, "Decimal");
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "ITEM_NAME", "품목명", 150, true, false, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "ITEM_CODE", "품목코드", 90, false, false, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "SPEC", "규격", 120, false, false, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "ITEM_WEIGHT", "비중", 60, false, false, true, "", DataGridViewContentAlignment.MiddleRight, "Decimal");
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "ITEM_THICK", "두께", 60, false, false, true, "", DataGridViewContentAlignment.MiddleRight, "Decimal");
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "ITEM_WIDTH", "폭", 60, false, false, true, "", DataGridViewContentAlignment.MiddleRight, "Decimal");
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "UNIT_PRICE", "단가", 80, false, false, true, "#,##0.##", DataGridViewContentAlignment.MiddleRight, "Decimal");
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "SYSTEM_USE_YN", "시스템", 50, false, true, false);
        }

        private void getSearch()
        {
            Hashtable htParam = new Hashtable();
            htParam.Add("자재종류", sMainGroup);
            ifdbcon.getSearch_BAS_ITEM(htParam, dsMain, 0);
            // Loaded rows are marked unchanged, so only later edits count as changes or as added
            // rows.
            dsMain.Tables[0].AcceptChanges();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DataRow dr = dsMain.Tables[0].NewRow();
            dr["REPRE_ITEM_NAME"] = sMainGroup;
            dr["SYSTEM_USE_YN"] = "N";
            dsMain.Tables[0].Rows.Add(dr);
            // User-added rows are off, so the last grid row is the one just added.
            dgvMain.CurrentCell = dgvMain.Rows[dgvMain.Rows.Count - 1].Cells["ITEM_NAME"];
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (bsMain.Current == null) return;
            bsMain.RemoveCurrent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Pending cell edits are committed first so the check and GetChanges see them.
            dgvMain.EndEdit();
            bsMain.EndEdit();

            foreach (DataRow dr in dsMain.Tables[0].Rows)
            {
                // Fields of a deleted row cannot be read, so deleted rows are skipped before the
                // check.
                if (dr.RowState == DataRowState.Deleted) continue;
                if (string.IsNullOrEmpty(dr["ITEM_NAME"].ToString().Trim()) || string.IsNullOrEmpty(dr["REPRE_ITEM_NAME"].ToString().Trim()))
                {
                    MessageBox.Show("자재종류와 품목명을 입력하세요.");
                    return;
                }
            }

            // With nothing changed, nothing is saved and no message is shown.
            if (dsMain.GetChanges() == null) return;

            // 새 품목은 층 설계 창이 다시 읽는 자재 목록(BAS_MAT_MT)과 그 규격(BAS_MAT_THICK)에도 넣는다
            DataSet dsMat = new DataSet();
            // Table 0 stays empty so that the material rows sit at indices 2 and 1, the indices
            // passed to the save calls below.
            dsMat.Tables.Add();
            dsMat.Tables.Add().Columns.AddRange(Array.ConvertAll(new[] { "ID", "SEQ", "THICK", "DENSITY", "WIDTH", "UNIT_PRICE" }, s => new DataColumn(s)));
            dsMat.Tables.Add().Columns.AddRange(Array.ConvertAll(new[] { "ID", "MAT_KIND_CODE", "MAT_KIND", "ITEM_NAME", "ITEM_NAME_EN" }, s => new DataColumn(s)));
            // Only rows added since the last load are collected, and this happens before BAS_ITEM
            // is saved and reloaded.
            foreach (DataRow dr in dsMain.Tables[0].Select("", "", DataViewRowState.Added))
            {
                // Each new row gets its own negative ID (-1, -2, ...), which links its BAS_MAT_MT
                // row to its BAS_MAT_THICK row.
                string sID = (-1 - dsMat.Tables[2].Rows.Count).ToString();
                dsMat.Tables[2].Rows.Add(sID, UserMethod.Mat_code_Load(dr["REPRE_ITEM_NAME"].ToString()), dr["REPRE_ITEM_NAME"], dr["ITEM_NAME"], dr["ITEM_NAME"]);
                dsMat.Tables[1].Rows.Add(sID, 0, dr["ITEM_THICK"], dr["ITEM_WEIGHT"], dr["ITEM_WIDTH"], dr["UNIT_PRICE"]);
            }

            Hashtable ht = ifdbcon.setSave_BAS_ITEM(dsMain, 0);
            // On error the material tables are not saved and the grid is not reloaded, so unsaved
            // edits stay in the grid.
            if (ht.ContainsKey("ERROR"))
            {
                MessageBox.Show(ht["ERROR"].ToString());
                return;
            }
            ifdbcon.setSave_BAS_MAT_MT(dsMat, 2);
            ifdbcon.setSave_BAS_MAT_THICK(dsMat, 1);
            MessageBox.Show("저장되었습니다.");
            getSearch();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form, and OK tells the caller to re-read its list.
            DialogResult = DialogResult.OK;
        }

        private void FmItemSetup_Load(object sender, EventArgs e)
        {
            MoMain.CheckLanguageMode(this);
        }
    }
}
