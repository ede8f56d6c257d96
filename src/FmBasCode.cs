/*
 * Edits master codes and their detail codes, held as two tables of one DataSet and shown in two
 * grids. The master grid is bound to table 0 and the detail grid to table 1. Whenever the current
 * master row changes, the detail view is filtered down to that row's MAIN_CODE. Saving writes
 * master changes and then detail changes, and stops at the first result holding an "ERROR" key. It
 * then queries again and returns to the row the user was on. Searching and closing both ask first
 * when there are unsaved changes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 공통코드 등록 (설계설정) : BAS_CODE 의 공통코드(SUB_CODE = '$')와 그 상세코드
    /// </summary>
    public partial class FmBasCode : Form
    {
        private clDBConnect ifdbCon = new clDBConnect();
        /// <summary>
        /// Both tables start with no columns; the search calls give them their columns and rows.
        /// </summary>
        private DataSet dsMain = new DataSet();     // 0 : 공통코드, 1 : 상세코드
        private int iConCnt = 0;

        public FmBasCode(int iConCnts)
        {
            InitializeComponent();

            iConCnt = iConCnts;

            dsMain.Tables.Add();
            dsMain.Tables.Add();
            ifdbCon.OLEdbCon();

            // Columns are defined while auto-generation is off, so only the listed columns appear
            // once the grids are bound.
            InitGrid();
            bsMain.DataSource = dsMain.Tables[0];
            bsSub.DataSource = dsMain.Tables[1];
            dgvMain.DataSource = bsMain;
            dgvSub.DataSource = bsSub;

            getSearch();
        }

        private void InitGrid()
        {
            int iColCnt = 0;
            dgvMain.AutoGenerateColumns = dgvSub.AutoGenerateColumns = false;
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "MAIN_CODE", "공통코드", 80, true, false, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "CODE_NAME", "공통코드명", 150, true, false, true);
            MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "SYSTEM_CODE_YN", "시스템", 60, false, true, true);

            iColCnt = 0;
            MoMain.DataGridView.SetTextBox(dgvSub, iColCnt++, "SUB_CODE", "코드", 80, true, false, true);
            MoMain.DataGridView.SetTextBox(dgvSub, iColCnt++, "CODE_NAME", "코드명", 160, true, false, true);
            for (int i = 1; i <= 4; i++)
                MoMain.DataGridView.SetTextBox(dgvSub, iColCnt++, "REF_CODE" + i, "참조" + i, 70, false, false, true);
            MoMain.DataGridView.SetTextBox(dgvSub, iColCnt++, "SORT", "정렬", 50, false, false, true, "", DataGridViewContentAlignment.MiddleRight);
            MoMain.DataGridView.SetTextBox(dgvSub, iColCnt++, "USER_YN", "사용여부", 60, false, false, true);
            MoMain.DataGridView.SetTextBox(dgvSub, iColCnt++, "ERP_CODE", "ERP코드", 70, false, false, true);
            MoMain.DataGridView.SetTextBox(dgvSub, iColCnt++, "REMARK", "비고", 150, false, false, true);
            MoMain.DataGridView.SetTextBox(dgvSub, iColCnt++, "SYSTEM_CODE_YN", "시스템", 60, false, true, true);
        }

        #region 조회 / 저장

        private void getSearch()
        {
            Hashtable ht = new Hashtable();
            ht.Add("공통코드", tbMainCode.Text.Trim());
            // The detail query gets only the code key. The name key is added afterwards, so the
            // name filter applies to the master query alone.
            ifdbCon.getSearch_BAS_CODE_SUB(ht, dsMain, 1);

            ht.Add("공통코드명", tbCodeName.Text.Trim());
            ifdbCon.getSearch_BAS_CODE_MAIN(ht, dsMain, 0);

            SubFilter();
        }

        /// <summary>
        /// 선택한 공통코드의 상세코드만 보여준다
        /// </summary>
        private void SubFilter()
        {
            // Filtering is skipped until a query has given the detail table a MAIN_CODE column,
            // because a filter on a missing column cannot be evaluated.
            if (!dsMain.Tables[1].Columns.Contains("MAIN_CODE")) return;

            DataRowView drv = bsMain.Current as DataRowView;
            string sCode = drv == null ? "" : drv["MAIN_CODE"].ToString();
            // With no current master row the code is "", so only details with an empty MAIN_CODE
            // show. Quotes are doubled, so a code like O'K becomes 'O''K'.
            bsSub.Filter = string.Format("MAIN_CODE = '{0}'", sCode.Replace("'", "''"));
        }

        private bool SetSave()
        {
            // Pending cell edits are pushed into the rows first, so the empty checks and
            // GetChanges can see them.
            dgvMain.EndEdit();
            dgvSub.EndEdit();
            bsMain.EndEdit();
            bsSub.EndEdit();

            if (!UserMethod.GridCulumEmptyCheck(dgvMain, new string[] { "MAIN_CODE", "CODE_NAME" })) return false;
            if (!UserMethod.GridCulumEmptyCheck(dgvSub, new string[] { "SUB_CODE", "CODE_NAME" })) return false;

            Hashtable ht_rs = new Hashtable();
            if (dsMain.Tables[0].GetChanges() != null)
                ht_rs = ifdbCon.setSave_BAS_MAINCODE(iConCnt, dsMain, 0);

            // ht_rs starts empty, so detail changes are still saved when the master table has no
            // changes. They are skipped only when the master save returned an error.
            if (!ht_rs.ContainsKey("ERROR") && dsMain.Tables[1].GetChanges() != null)
                ht_rs = ifdbCon.setSave_BAS_SUBCODE(iConCnt, dsMain, 1);

            if (ht_rs.ContainsKey("ERROR"))
            {
                MessageBox.Show(ht_rs["ERROR"].ToString(), "저장오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            MessageBox.Show("저장되었습니다.");

            // 다시 조회하고 보던 행으로
            DataRowView drv = bsMain.Current as DataRowView;
            object oKey = drv == null ? null : drv["MAIN_CODE"];
            getSearch();
            // The key is read before the query runs again. If it is no longer found, the position
            // stays wherever the new data put it.
            int iPos = oKey == null ? -1 : bsMain.Find("MAIN_CODE", oKey);
            if (iPos >= 0) bsMain.Position = iPos;
            return true;
        }

        #endregion

        #region Control Event

        private void btnSearch_Click(object sender, EventArgs e)
        {
            bsMain.EndEdit();
            bsSub.EndEdit();
            if (dsMain.GetChanges() != null &&
                MessageBox.Show("저장되지 않은 데이터가 있습니다. \r\n저장하지 않고 조회할까요?", "조회확인", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            getSearch();
        }

        private void btnMainAdd_Click(object sender, EventArgs e)
        {
            DataRow dr = dsMain.Tables[0].NewRow();
            // A SUB_CODE of "$" marks a row as a master code and not a detail.
            dr["SUB_CODE"] = "$";
            dr["SYSTEM_CODE_YN"] = "N";
            dsMain.Tables[0].Rows.Add(dr);
            // Moving to the new row fires CurrentChanged. Its MAIN_CODE is still empty, so the
            // detail grid filters down to empty-code rows.
            bsMain.Position = bsMain.Count - 1;
        }

        private void btnMainDel_Click(object sender, EventArgs e)
        {
            DataRowView drv = bsMain.Current as DataRowView;
            if (drv == null) return;

            if (MessageBox.Show("공통코드 [" + drv["CODE_NAME"] + "] 와 상세코드를 모두 삭제합니다.", "삭제", MessageBoxButtons.OKCancel) != DialogResult.OK) return;

            // The details are deleted through the current filter before the master row is removed.
            // Removing it moves Current, which would change the filter.
            foreach (DataRow dr in dsMain.Tables[1].Select(bsSub.Filter))
                dr.Delete();
            bsMain.RemoveCurrent();
        }

        private void btnSubAdd_Click(object sender, EventArgs e)
        {
            DataRowView drv = bsMain.Current as DataRowView;
            // A master row without a code is refused, because a new detail could not be tied to it
            // through the filter.
            if (drv == null || string.IsNullOrEmpty(drv["MAIN_CODE"].ToString()))
            {
                MessageBox.Show("공통코드를 선택후 추가하세요");
                return;
            }

            DataRow dr = dsMain.Tables[1].NewRow();
            // The detail takes the master's code, so it matches the active filter and stays
            // visible.
            dr["MAIN_CODE"] = drv["MAIN_CODE"];
            dr["SYSTEM_CODE_YN"] = "N";
            dr["USER_YN"] = "Y";
            dsMain.Tables[1].Rows.Add(dr);
            bsSub.Position = bsSub.Count - 1;
        }

        private void btnSubDel_Click(object sender, EventArgs e)
        {
            if (bsSub.Current != null) bsSub.RemoveCurrent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SetSave();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bsMain_CurrentChanged(object sender, EventArgs e)
        {
            SubFilter();
        }

        // 저장된 공통코드는 코드를 바꾸지 않는다 (상세코드가 따라가지 않는다)
        private void dgvMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataRowView drv = dgvMain.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // Only masters added in this session can change their code; saved rows cancel the
            // edit.
            if (dgvMain.Columns[e.ColumnIndex].Name == "MAIN_CODE" && drv != null && drv.Row.RowState != DataRowState.Added)
                e.Cancel = true;
        }

        private void dgvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView drv = dgvMain.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // The filter still holds the old code at this point. For example, after renaming a new
            // master from A to B, 'MAIN_CODE = 'A'' finds its details and moves them to B.
            // SubFilter then switches the view to B.
            if (dgvMain.Columns[e.ColumnIndex].Name == "MAIN_CODE" && drv != null && !string.IsNullOrEmpty(bsSub.Filter))
            {
                foreach (DataRow dr in dsMain.Tables[1].Select(bsSub.Filter))
                    dr["MAIN_CODE"] = drv["MAIN_CODE"];
            }
            SubFilter();
        }

        private void FmBasCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            dgvMain.EndEdit();
            dgvSub.EndEdit();
            bsMain.EndEdit();
            bsSub.EndEdit();
            // With no changes the form closes without asking.
            if (dsMain.GetChanges() == null) return;

            DialogResult rsl = MessageBox.Show("저장되지 않은 데이터가 있습니다. \r\n저장후 종료할까요?", "종료", MessageBoxButtons.YesNoCancel);
            // Cancel, or Yes followed by a failed save, keeps the form open. No closes it and
            // discards the changes.
            if (rsl == DialogResult.Cancel || (rsl == DialogResult.Yes && !SetSave()))
                e.Cancel = true;
        }

        #endregion
    }
}
