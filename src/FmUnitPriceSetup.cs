/*
 * Edits two tables held in one DataSet: material types with a per-kg price (table 0) and user
 * items (table 1). Items belong to a type when their REPRE_ITEM_NAME equals the type's
 * UNIT_TYPE_NAME. Each table feeds its grid through its own BindingSource, and every change of the
 * current type re-runs ItemFilter to narrow the item grid. getSearch fills both tables through
 * clDBConnect. SetSave validates, hands the whole DataSet to one save call, then reloads and
 * reselects the type. DataSet.GetChanges guards unsaved edits before a search and on close.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 자재등록 (설계설정) : 자재종류별 단가(BAS_UNIT_TYPE)와 그 종류의 사용자 품목(BAS_ITEM)
    /// </summary>
    public partial class FmUnitPriceSetup : Form
    {
        private clDBConnect ifdbCon = new clDBConnect();
        /// <summary>
        /// Every method reaches the tables by index 0 and 1, and the search calls are given the
        /// same indexes, so the two must stay in step.
        /// </summary>
        private DataSet dsMain = new DataSet();     // 0 : 자재종류, 1 : 품목

        public FmUnitPriceSetup()
        {
            InitializeComponent();

            // Both tables must exist before the binding sources point at them. Their columns only
            // arrive with the search calls.
            dsMain.Tables.Add();
            dsMain.Tables.Add();
            // Called before getSearch, which queries through the same ifdbCon.
            ifdbCon.OLEdbCon();

            // Columns are defined with AutoGenerateColumns off, so only the listed fields show
            // once the data source is attached.
            InitGrid();
            bsType.DataSource = dsMain.Tables[0];
            bsItem.DataSource = dsMain.Tables[1];
            dgvType.DataSource = bsType;
            dgvItem.DataSource = bsItem;

            getSearch();
        }

        private void InitGrid()
        {
            int iColCnt = 0;
            dgvType.AutoGenerateColumns = dgvItem.AutoGenerateColumns = false;
            MoMain.DataGridView.SetTextBox(dgvType, iColCnt++, "UNIT_TYPE_NAME", "자재종류", 140, true, false, true);
            MoMain.DataGridView.SetTextBox(dgvType, iColCnt++, "UNIT_PRICE", "단가(원/kg)", 90, true, false, true, "#,##0.##", DataGridViewContentAlignment.MiddleRight);
            MoMain.DataGridView.SetTextBox(dgvType, iColCnt++, "SYSTEM_USE_YN", "시스템", 60, false, true, true);

            iColCnt = 0;
            MoMain.DataGridView.SetTextBox(dgvItem, iColCnt++, "SEQ", "순번", 50, false, true, true, "", DataGridViewContentAlignment.MiddleRight);
            MoMain.DataGridView.SetTextBox(dgvItem, iColCnt++, "ITEM_NAME", "품목명", 150, true, false, true);
            MoMain.DataGridView.SetTextBox(dgvItem, iColCnt++, "ITEM_CODE", "품목코드", 90, false, false, true);
            MoMain.DataGridView.SetTextBox(dgvItem, iColCnt++, "SPEC", "규격", 110, false, false, true);
            MoMain.DataGridView.SetTextBox(dgvItem, iColCnt++, "ITEM_WEIGHT", "비중", 60, false, false, true, "", DataGridViewContentAlignment.MiddleRight);
            MoMain.DataGridView.SetTextBox(dgvItem, iColCnt++, "ITEM_THICK", "테이프두께", 75, false, false, true, "", DataGridViewContentAlignment.MiddleRight);
            MoMain.DataGridView.SetTextBox(dgvItem, iColCnt++, "ITEM_WIDTH", "테이프폭", 70, false, false, true, "", DataGridViewContentAlignment.MiddleRight);
            MoMain.DataGridView.SetTextBox(dgvItem, iColCnt++, "UNIT_PRICE", "단가(원/kg)", 90, false, false, true, "#,##0.##", DataGridViewContentAlignment.MiddleRight);
            MoMain.DataGridView.SetTextBox(dgvItem, iColCnt++, "SYSTEM_USE_YN", "시스템", 60, false, true, true);
        }

        #region 조회 / 저장

        private void getSearch()
        {
            Hashtable ht = new Hashtable();
            ht.Add("자재종류", "ALL");
            // Items are always loaded with "ALL", so table 1 holds every item and filtering by
            // type happens on the client. Only the type list follows the trimmed search text.
            ifdbCon.getSearch_BAS_ITEM(ht, dsMain, 1);

            ht["자재종류"] = tbUnitTypeName.Text.Trim();
            ifdbCon.getSearch_BAS_UNIT_TYPE(ht, dsMain, 0);

            ItemFilter();
        }

        /// <summary>
        /// 선택한 자재종류의 품목만 보여준다
        /// </summary>
        private void ItemFilter()
        {
            // Before items are loaded, table 1 has no REPRE_ITEM_NAME column, and a filter naming
            // it would fail. This matters when CurrentChanged fires during setup.
            if (!dsMain.Tables[1].Columns.Contains("REPRE_ITEM_NAME")) return;

            DataRowView drv = bsType.Current as DataRowView;
            // With no current type, sName is "" and only items with an empty REPRE_ITEM_NAME show.
            string sName = drv == null ? "" : drv["UNIT_TYPE_NAME"].ToString();
            // Single quotes are doubled so a name such as O'Ring becomes 'O''Ring' inside the
            // filter expression.
            bsItem.Filter = string.Format("REPRE_ITEM_NAME = '{0}'", sName.Replace("'", "''"));
        }

        private bool SetSave()
        {
            // Closing open edits pushes typed cell values into the DataRows before validation and
            // the save read them.
            dgvType.EndEdit();
            dgvItem.EndEdit();
            bsType.EndEdit();
            bsItem.EndEdit();

            if (!UserMethod.GridCulumEmptyCheck(dgvType, new string[] { "UNIT_TYPE_NAME", "UNIT_PRICE" })) return false;
            if (!UserMethod.GridCulumEmptyCheck(dgvItem, new string[] { "ITEM_NAME" })) return false;

            // Both tables are saved by one call. Failure comes back under the key "ERROR" rather
            // than as an exception.
            Hashtable ht_rs = ifdbCon.setSave_BAS_UNIT_TYPE(dsMain);
            if (ht_rs.ContainsKey("ERROR"))
            {
                MessageBox.Show(ht_rs["ERROR"].ToString(), "저장오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            MessageBox.Show("저장되었습니다.");

            // 다시 조회하고 보던 행으로
            DataRowView drv = bsType.Current as DataRowView;
            // The key is taken before the reload replaces the rows. Find gives -1 when the type no
            // longer matches the search text, and the position then stays where the reload left
            // it.
            object oKey = drv == null ? null : drv["UNIT_TYPE_NAME"];
            getSearch();
            int iPos = oKey == null ? -1 : bsType.Find("UNIT_TYPE_NAME", oKey);
            if (iPos >= 0) bsType.Position = iPos;
            return true;
        }

        #endregion

        #region Control Event

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // GetChanges is null only when no row was added, changed or deleted.
            if (dsMain.GetChanges() != null &&
                MessageBox.Show("저장되지 않은 데이터가 있습니다. \r\n저장하지 않고 조회할까요?", "조회확인", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            getSearch();
        }

        private void btnTypeAdd_Click(object sender, EventArgs e)
        {
            DataRow dr = dsMain.Tables[0].NewRow();
            dr["UNIT_TYPE"] = "";
            dr["SYSTEM_USE_YN"] = "N";
            dsMain.Tables[0].Rows.Add(dr);
            // Moving to the new row raises CurrentChanged. Its empty name filters the item grid
            // down to items with an empty REPRE_ITEM_NAME.
            bsType.Position = bsType.Count - 1;
        }

        private void btnTypeDel_Click(object sender, EventArgs e)
        {
            DataRowView drv = bsType.Current as DataRowView;
            if (drv == null) return;

            if (MessageBox.Show("자재종류 [" + drv["UNIT_TYPE_NAME"] + "] 와 그 품목을 모두 삭제합니다.", "삭제", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // bsItem.Filter already selects the current type's items, so they are marked deleted
            // along with the type and the save call sees both.
            foreach (DataRow dr in dsMain.Tables[1].Select(bsItem.Filter))
                dr.Delete();
            bsType.RemoveCurrent();
        }

        private void btnItemAdd_Click(object sender, EventArgs e)
        {
            DataRowView drv = bsType.Current as DataRowView;
            // A new item is tied to its type by name, so a freshly added type needs its name typed
            // first.
            if (drv == null || string.IsNullOrEmpty(drv["UNIT_TYPE_NAME"].ToString()))
            {
                MessageBox.Show("자재종류를 선택후 추가하세요");
                return;
            }

            DataRow dr = dsMain.Tables[1].NewRow();
            // This is the field ItemFilter matches, so the new row stays visible when Position
            // moves to it.
            dr["REPRE_ITEM_NAME"] = drv["UNIT_TYPE_NAME"];
            dr["SYSTEM_USE_YN"] = "N";
            dsMain.Tables[1].Rows.Add(dr);
            bsItem.Position = bsItem.Count - 1;
        }

        private void btnItemDel_Click(object sender, EventArgs e)
        {
            if (bsItem.Current != null) bsItem.RemoveCurrent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SetSave();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bsType_CurrentChanged(object sender, EventArgs e)
        {
            ItemFilter();
        }

        // 저장된 자재종류는 이름을 바꾸지 않는다 (품목이 따라가지 않는다)
        private void dgvType_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataRowView drv = dgvType.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // The name cell stays editable only while the row is unsaved (Added).
            if (dgvType.Columns[e.ColumnIndex].Name == "UNIT_TYPE_NAME" && drv != null && drv.Row.RowState != DataRowState.Added)
                e.Cancel = true;
        }

        private void dgvType_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Re-filters after a new type's name is typed, so items added next show under it.
            ItemFilter();
        }

        private void FmUnitPriceSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            dgvType.EndEdit();
            dgvItem.EndEdit();
            // Ending edits first makes a still-open cell count as a change.
            if (dsMain.GetChanges() == null) return;

            DialogResult rsl = MessageBox.Show("저장되지 않은 데이터가 있습니다. \r\n저장후 종료할까요?", "종료", MessageBoxButtons.YesNoCancel);
            // Cancel, or Yes followed by a failed save, keeps the form open. No closes it and
            // drops the changes.
            if (rsl == DialogResult.Cancel || (rsl == DialogResult.Yes && !SetSave()))
                e.Cancel = true;
        }

        #endregion
    }
}
