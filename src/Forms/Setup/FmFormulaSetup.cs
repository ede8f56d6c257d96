/*
 * Provides a borderless dialog that loads one of several setup tables into a grid and lets the
 * user filter, add, edit, delete, paste and save its rows. Setting the table name picks the table
 * mode, opens the database through ifdbcon and fills dsMain. The grid then shows dsMain.Tables[0]
 * through bsMain. The emedit flag records unsaved changes, and every refresh, save and close path
 * checks it first. ButtenEnableSet turns that flag into which buttons are enabled. Searches and
 * saves go through per-table methods on ifdbcon, which return a Hashtable carrying a "RET" count
 * or an "ERROR" message.
 */
namespace CableBuilder.Forms.Setup
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class FmFormulaSetup : Form
    {
        #region MouseMove

        /// <summary>
        /// Copies Cursor.Position into the sequential POINT struct so the drag handlers can store
        /// screen coordinates in LastLocation and CurrentLocation.
        /// </summary>
        public static void GetCursorPos(out POINT point) { point = new POINT { X = Cursor.Position.X, Y = Cursor.Position.Y }; }

        [StructLayout(LayoutKind.Sequential)] public struct POINT { public int X; public int Y; }

        #endregion MouseMove

        /// <summary>
        /// Working copy of the form's screen position during a drag; it is shifted by each cursor
        /// delta and then assigned back to Location.
        /// </summary>
        private System.Drawing.Point FormLocation;

        #region Dim & E.Num

        /// <summary>
        /// Filled by OpenFmForulaAdd from the entry dialog; btnAdd_Click and btnEdit_Click read
        /// these two fields only after that call returns true.
        /// </summary>
        private string sForula = string.Empty;
        private string sYN = string.Empty;
        /// <summary>
        /// Starts as "BAS" and becomes "EXC" only for BAS_EXC_FORMULA; it is sent as the 계산식타입
        /// search filter, written to F_TYPE of new rows and chooses the process list in cbItemAdd.
        /// </summary>
        private string sFType = "BAS";
        /// <summary>
        /// Selects which branch every switch in the form takes; it stays NoTable when the table
        /// name matches no case, and then btnAdd_Click does nothing.
        /// </summary>
        private EmTable emtable = EmTable.NoTable;
        private enum EmTable
        {
            BAS_FORMULA,
            BAS_FORMULA_PARAM,
            BAS_DESIGN_COEFF,
            NoTable
        }
        private DataSet dsMain = new DataSet();
        /// <summary>
        /// True while grid changes are unsaved; getSearch and SetSave reset it to False, and
        /// ButtenEnableSet's switch has no case for Null, so that value leaves the buttons as they
        /// are.
        /// </summary>
        private EmEdit emedit = EmEdit.False;
        private enum EmEdit
        {
            True,
            False,
            Null
        }

        private InterfaceDBConnect ifdbcon = new clDBConnect();
        /// <summary>
        /// Search filter shared by OledbConntct and getSearch; getSearch rebuilds it for
        /// BAS_FORMULA but passes it through unchanged for the other tables.
        /// </summary>
        private Hashtable htParam = new Hashtable();
        private int iConCnt = 0;

        #region Properties

        /// <summary>
        /// Exposes the dataset that DsAllTable fills and whose first table the grid is bound to.
        /// </summary>
        public DataSet _dsMain { get { return dsMain; } set { dsMain = value; } }

        public string _sTableName
        {
            get { return sTableName; }
            // Setting this maps the name to a table mode and then opens the connection and loads
            // data, so assigning it again reloads everything. For example, "BAS_EXC_FORMULA" gives
            // the BAS_FORMULA grid layout with sFType "EXC".
            set
            {
                sTableName = value;
                switch (sTableName)
                {
                    case "BAS_FORMULA":
                        emtable = EmTable.BAS_FORMULA;
                        break;
                    case "BAS_EXC_FORMULA":
                        emtable = EmTable.BAS_FORMULA;
                        sFType = "EXC";
                        break;
                    case "BAS_DESIGN_COEFF":
                        emtable = EmTable.BAS_DESIGN_COEFF;
                        break;
                    case "BAS_FORMULA_PARAM":
                        emtable = EmTable.BAS_FORMULA_PARAM;
                        break;
                }
                OledbConntct();
            }
        }

        private string sTableName = "";

        #endregion Properties

        #endregion Dim & E.Num

        #region Initialize

        /// <summary>
        /// Opens the connection and fills dsMain before any mode-specific setup runs. For the two
        /// tables that are not formula tables it runs an initial search and hides the process-name
        /// filter, because only BAS_FORMULA uses that combo.
        /// </summary>
        private void OledbConntct()
        {
            ifdbcon.OLEdbCon();
            ifdbcon.DsAllTable(dsMain);

            switch (emtable)
            {
                case EmTable.BAS_FORMULA:
                    cbItemAdd();
                    break;
                case EmTable.BAS_DESIGN_COEFF:
                    ifdbcon.getSearch_BAS_DESIGN_COEFF(htParam);
                    lbProcName.Visible = cbProcName.Visible = false;
                    break;
                case EmTable.BAS_FORMULA_PARAM:
                    ifdbcon.getSearch_BAS_FORMULA_PARAM(htParam, iConCnt);
                    lbProcName.Visible = cbProcName.Visible = false;
                    break;
            }
        }

        private FmFormulaSetup.POINT LastLocation = new POINT();
        private FmFormulaSetup.POINT CurrentLocation = new POINT();

        /// <summary>
        /// This overload only initialises the controls: without a table name, emtable stays NoTable
        /// and no data or grid columns are set up.
        /// </summary>
        public FmFormulaSetup(int iConCnts)
        {
            InitializeComponent();
            iConCnt = iConCnts;
        }

        /// <param name="sTableName">테이블명</param>
        public FmFormulaSetup(int iConCnts, string sTableName, string sProcCode = "")
        {
            // The order matters here. Tables[0] must exist before the table name loads data into
            // it, the columns must be defined before binding, and setting SelectedValue may raise
            // SelectedValueChanged and with it a search before the explicit getSearch call.
            InitializeComponent();

            // 사용자 정의 초기화 기능은 여기에 입력합니다.
            iConCnt = iConCnts;

            dsMain.Tables.Add();
            _sTableName = sTableName;
            InitGridMain();
            bsMain.DataSource = dsMain.Tables[0];
            dgvMain.DataSource = bsMain;
            if (!string.IsNullOrEmpty(sProcCode)) cbProcName.SelectedValue = sProcCode;
            getSearch();
        }

        /// <summary>
        /// Builds the grid columns for the current mode, with iColCnt giving each column's position
        /// in declaration order; the width change applies only to the formula layout.
        /// </summary>
        private void InitGridMain()
        {
            int iColCnt = 0;
            switch (emtable)
            {
                case EmTable.BAS_FORMULA:
                    MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "CODE", "공정코드", 90, true, false, true, "", DataGridViewContentAlignment.MiddleLeft, "String");
                    MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "CODE_SEQ", "순번", 70, true, true, true, "", DataGridViewContentAlignment.MiddleLeft, "String");
                    MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "F_NAME", "계산식", 600, true, false, true, "", DataGridViewContentAlignment.MiddleLeft, "String");
                    MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "F_USE", "사용여부", 90, false, false, true, "", DataGridViewContentAlignment.MiddleLeft, "String");
                    MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "F_TYPE", "계산식타입", 100, false, false, false, "", DataGridViewContentAlignment.MiddleLeft, "String");
                    this.Width = 1032;
                    break;
                case EmTable.BAS_DESIGN_COEFF:
                    // Binds early so the grid creates columns from the loaded table, which the
                    // lines below then look up by name; the table must already contain SPEC, DWGT
                    // and HS_WIDTH.
                    bsMain.DataSource = dsMain.Tables[0];
                    dgvMain.DataSource = bsMain;
                    #region
                    dgvMain.Columns["SPEC"].HeaderText = "규격";
                    dgvMain.Columns["DWGT"].HeaderText = "도체중량계수";
                    dgvMain.Columns["HS_WIDTH"].HeaderText = "고압차폐테이프폭";
                    dgvMain.Columns["SPEC"].Width = 70;
                    dgvMain.Columns["DWGT"].Width = 100;
                    dgvMain.Columns["HS_WIDTH"].Width = 140;
                    dgvMain.Columns["SPEC"].DefaultCellStyle.BackColor = Color.PowderBlue;
                    #endregion

                    break;

                case EmTable.BAS_FORMULA_PARAM:
                    /* 계산식 SET */
                    MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "UNIT_NAME", "기준명", 120, true, false, true, "", DataGridViewContentAlignment.MiddleLeft, "String");
                    MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "UNIT_VALUE", "기준값", 90, true, false, true, "", DataGridViewContentAlignment.MiddleLeft, "String");
                    MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "ITEM_SPEC", "자재규격", 120, true, false, true, "", DataGridViewContentAlignment.MiddleLeft, "String");
                    MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "PARAM_NAME", "계산식이름", 120, true, false, true, "", DataGridViewContentAlignment.MiddleLeft, "String");
                    MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "PARAM_VALUE", "계산식값", 90, true, false, true, "", DataGridViewContentAlignment.MiddleLeft, "String");
                    MoMain.DataGridView.SetTextBox(dgvMain, iColCnt++, "PARAM_USE", "사용여부", 80, true, false, true, "", DataGridViewContentAlignment.MiddleLeft, "String");
                    break;
            }
        }

        #endregion Initialize

        #region Form Moving

        /// <summary>
        /// 툴바 이동
        /// </summary>
        private bool IsMouseMoveStart = false;

        /// <summary>
        /// The three handlers are wired to tableLayoutPanel1 and together move the borderless form:
        /// press records the cursor and form position, move applies deltas, release stops.
        /// </summary>
        private void form1_MouseDown(object sender, MouseEventArgs e)
        {
            GetCursorPos(out CurrentLocation);
            FormLocation = Location;    // 이동전 폼의 위치
            IsMouseMoveStart = true;    // 폼 이동 시작
        }

        private void form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!IsMouseMoveStart)
                return;

            // Each move adds the cursor delta since the last event to the form position and then
            // makes the latest point the new reference. For example, a cursor going from X=100 to
            // X=130 moves the form 30 pixels right.
            GetCursorPos(out LastLocation);

            FormLocation.X -= CurrentLocation.X - LastLocation.X;
            FormLocation.Y -= CurrentLocation.Y - LastLocation.Y;

            Location = FormLocation;
            CurrentLocation = LastLocation;
        }

        private void form1_MousUp(object sender, MouseEventArgs e)
        {
            IsMouseMoveStart = false;   // 폼 이동 종료
        }

        #endregion Form Moving

        #region
        /// <summary>
        /// 쿼리문 테스트를 위한 HotKey
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes Ctrl+F12 before any control handles it; the shared
            // SqlQryWrite window is shown and brought to the front.
            if (keyData == (Keys.F12 | Keys.Control))
            {
                MoMain.SqlQryWrite.Show();
                MoMain.SqlQryWrite.Activate();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FmFormulaSetup_KeyDown(object sender, KeyEventArgs e)
        {
            // Suppresses the character step for Ctrl+F12 so focused controls do not also react to
            // the key.
            if (e.Modifiers == Keys.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.F12:
                        e.SuppressKeyPress = true;
                        break;
                }
            }
        }
        #endregion

        #region Control Event

        private void btnAdd_MouseDown(object sender, MouseEventArgs e)
        {
            // These mouse and enabled handlers are shared by all six toolbar buttons; they swap
            // background images to show pressed, normal or disabled looks and switch to a hand
            // cursor on hover.
            Button temp = sender as Button;
            temp.BackgroundImage = CableBuilder.Properties.Resources.button_down_4_2;
        }

        private void btnAdd_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void btnAdd_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void btnAdd_MouseUp(object sender, MouseEventArgs e)
        {
            Button temp = sender as Button;

            if (temp.Enabled)
            {
                temp.BackgroundImage = CableBuilder.Properties.Resources.button_down_4;
            }
            else
            {
                temp.BackgroundImage = CableBuilder.Properties.Resources.button_down_4_3;
            }
        }

        private void btnAdd_EnabledChanged(object sender, EventArgs e)
        {
            Button temp = sender as Button;

            if (temp.Enabled)
            {
                temp.BackgroundImage = CableBuilder.Properties.Resources.button_down_4;
            }
            else
            {
                temp.BackgroundImage = CableBuilder.Properties.Resources.button_down_4_3;
            }
        }

        /// <summary>
        /// Routes to a per-table check that decides, on each cell entry, whether the key column may
        /// be typed into; BAS_FORMULA_PARAM has no such rule.
        /// </summary>
        private void dgvMain_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int iRowIdx = e.RowIndex, iColIdx = e.ColumnIndex;
            switch (emtable)
            {
                case EmTable.BAS_FORMULA:
                    BAS_FORMULA_CellEnter(iRowIdx, iColIdx);
                    break;

                case EmTable.BAS_DESIGN_COEFF:
                    BAS_DESIGN_COEFF_CellEnter(iRowIdx, iColIdx);
                    break;
            }
        }

        #endregion Control Event

        #region Main Event(New, Find, Save, Delete, Close.)
        private void btnDefParamSet_Click(object sender, EventArgs e)
        {
            getSearch();
        }

        private void btnParamSet_Click(object sender, EventArgs e)
        {
            getSearch();
        }

        /// <summary>
        /// Shows the entry dialog prefilled with the given formula and use flag. On OK it copies
        /// the results into sForula and sYN and returns true; on any other result it clears both
        /// fields and returns false.
        /// </summary>
        private bool OpenFmForulaAdd(string sFormula = "", string sUse = "Y")
        {
            FmFormulaAdd frm = new FmFormulaAdd(sFormula, sUse);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                sForula = frm.txtFormula.Text;
                sYN = frm.cboUse.SelectedItem.ToString();
                return true;
            }
            else
            {
                sForula = string.Empty;
                sYN = string.Empty;
                return false;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (emtable == EmTable.NoTable) return;

            // Adding is blocked while the filter shows "ALL", because a new formula row takes its
            // CODE from the selected process value.
            if (cbProcName.SelectedValue != null && cbProcName.SelectedValue.ToString() == "ALL")
            {
                MessageBox.Show("공정명을 선택후 추가하세요");
                return;
            }

            switch (emtable)
            {
                case EmTable.BAS_FORMULA:
                    if (!OpenFmForulaAdd("", "Y")) return;

                    int idex = 0;
                    // With no selected cell the new row is appended; otherwise it goes just below
                    // the first selected cell's row, for example after row index 3 it is inserted
                    // at 4.
                    int iSelCell = dgvMain.SelectedCells.Count;
                    DataRow dr = dsMain.Tables[0].NewRow();
                    dr["CODE"] = cbProcName.SelectedValue.ToString();
                    dr["F_NAME"] = sForula;
                    dr["F_USE"] = sYN;
                    dr["F_TYPE"] = sFType;

                    if (iSelCell == 0)
                    {
                        dsMain.Tables[0].Rows.Add(dr);
                    }
                    else
                    {
                        idex = dgvMain.SelectedCells[0].RowIndex;
                        dsMain.Tables[0].Rows.InsertAt(dr, idex + 1);
                    }

                    emedit = EmEdit.True;
                    ButtenEnableSet();
                    break;
                case EmTable.BAS_FORMULA_PARAM:
                    // New parameter rows start as in use; other columns stay empty for the user to
                    // fill in the grid.
                    DataRow _dr = dsMain.Tables[0].NewRow();
                    _dr["PARAM_USE"] = "Y";
                    dsMain.Tables[0].Rows.Add(_dr);
                    emedit = EmEdit.True;
                    ButtenEnableSet();
                    break;

                default:
                    // Any other mode, in practice BAS_DESIGN_COEFF, gets a blank row; SPEC is
                    // editable on it because the row is in Added state.
                    dsMain.Tables[0].Rows.Add();
                    emedit = EmEdit.True;
                    ButtenEnableSet();
                    break;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            getSearch();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SetSave();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Several selected cells can share a row, so their row indices are collected, made
            // distinct with ToTable(true) and removed from the highest down, so earlier removals
            // do not shift later indices. For example, cells in rows 2, 2 and 5 remove row 5 and
            // then row 2.
            if (dgvMain.SelectedCells.Count == 0) return;

            int iRowIdx = dgvMain.SelectedCells.Count;
            DataTable dt = new DataTable();

            dt.Columns.Add("ROWIDX", typeof(Decimal));

            for (int i = 0; i < iRowIdx; i++)
            {
                dt.Rows.Add(dgvMain.SelectedCells[i].RowIndex);
            }

            dt = dt.DefaultView.ToTable(true);

            DataRow[] drArray = dt.Select("", "ROWIDX DESC");

            for (int i = 0; i < drArray.Length; i++)
            {
                int iDRChr = 0;
                int.TryParse(drArray[i]["ROWIDX"].ToString(), out iDRChr);
                bsMain.RemoveAt(iDRChr);
            }
            emedit = EmEdit.True;
            ButtenEnableSet();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form, which raises FmFormulaSetup_FormClosing
            // and its unsaved-data prompt.
            DialogResult = DialogResult.OK;
        }

        #endregion Main Event(New, Find, Save, Delete, Close.)

        #region Grid Event

        private void FmFormulaSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes saves and keeps the form open if the save reported ERROR; No closes and
            // discards; Cancel keeps the form open.
            if (emedit == EmEdit.True)
            {
                DialogResult rsl = MessageBox.Show("저장되지 않은 데이터가 있습니다. \r\n저장후 종료할까요?", "종료", MessageBoxButtons.YesNoCancel);
                if (rsl == DialogResult.Yes)
                {
                    if (SetSave().ContainsKey("ERROR")) e.Cancel = true;
                    else Dispose(true);
                }
                else if (rsl == DialogResult.No)
                    return;
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void dgvMain_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+C and Ctrl+V use the grid's own copy and the tab-separated paste below; any
                // exception from either is shown as a warning instead of propagating.
                if (e.Modifiers == Keys.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.C:
                            CopyToClipboard();
                            break;

                        case Keys.V:
                            PasteClipboardValue();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Copy/paste operation failed. " + ex.Message, "Copy/Paste", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Changing the process filter starts a new search, which first asks about unsaved edits.
        /// </summary>
        private void cbProcName_SelectedValueChanged(object sender, EventArgs e)
        {
            getSearch();
        }

        private void dgvMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Rows loaded from the database are flagged only when the value differs from their
            // Original version. For example, retyping "Y" over "Y" flags nothing. Added rows have
            // no Original version, so any non-empty value flags them.
            string sCol = dgvMain.Columns[e.ColumnIndex].DataPropertyName;
            DataRow drRow = ((DataRowView)dgvMain.Rows[e.RowIndex].DataBoundItem).Row;
            if (drRow.RowState != DataRowState.Added)
            {
                if (drRow[sCol, DataRowVersion.Original].ToString() != drRow[sCol].ToString())
                {
                    emedit = EmEdit.True;
                    ButtenEnableSet();
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(drRow[sCol].ToString()))
                {
                    emedit = EmEdit.True;
                    ButtenEnableSet();
                }
            }
        }

        #endregion Grid Event

        #region Method

        // 규격조회
        private void BAS_DESIGN_COEFF_CellEnter(int rowidx, int colidx)
        {
            // SPEC is writable only on rows the user has added and is locked again for loaded
            // rows; ReadOnly is set on the whole column, so it is re-evaluated at each cell entry.
            DataRowView drv = dgvMain.Rows[rowidx].DataBoundItem as DataRowView;
            if (drv != null && drv.Row.RowState == DataRowState.Added)
            {
                switch (dgvMain.Columns[colidx].Name)
                {
                    case "SPEC":
                        dgvMain.Columns[colidx].ReadOnly = false;
                        break;
                }
            }
            else
            {
                switch (dgvMain.Columns[colidx].Name)
                {
                    case "SPEC":
                        dgvMain.Columns[colidx].ReadOnly = true;
                        break;
                }
            }
        }

        // 계산식 조회
        private void BAS_FORMULA_CellEnter(int rowidx, int colidx)
        {
            // The same rule as the SPEC check, applied to the CODE column of formula rows.
            DataRowView drv = dgvMain.Rows[rowidx].DataBoundItem as DataRowView;
            if (drv != null && drv.Row.RowState == DataRowState.Added)
            {
                switch (dgvMain.Columns[colidx].Name)
                {
                    case "CODE":
                        dgvMain.Columns[colidx].ReadOnly = false;
                        break;
                }
            }
            else
            {
                switch (dgvMain.Columns[colidx].Name)
                {
                    case "CODE":
                        dgvMain.Columns[colidx].ReadOnly = true;
                        break;
                }
            }
        }

        private void cbItemAdd()
        {
            lbProcName.Text = "공정명";
            // The handler is detached while the DataSource and members are replaced so that
            // rebinding does not start a search, and it is reattached afterwards.
            cbProcName.SelectedValueChanged -= cbProcName_SelectedValueChanged;
            cbProcName.DataSource = HardCoding.ProcNameList(sFType == "EXC" ? "T" : "ALL");
            cbProcName.DisplayMember = "Value";
            cbProcName.ValueMember = "Key";
            cbProcName.SelectedValueChanged += cbProcName_SelectedValueChanged;
            // 키보드로 고른 공정명은 보이는 이름으로 다시 고른다, 없는 이름이면 첫 항목(모두) (Mono 의 ComboBox 는 글자를 치면 선택을 비운다)
            cbProcName.Leave += (s, e) => cbProcName.SelectedIndex = Math.Max(0, cbProcName.FindStringExact(cbProcName.Text));
        }

        private void CopyToClipboard()
        {
            // GetClipboardContent returns null when there is nothing to copy, and in that case the
            // clipboard is left untouched.
            DataObject dataObj = dgvMain.GetClipboardContent();
            if (dataObj != null)
                Clipboard.SetDataObject(dataObj);
        }

        /// <summary>
        /// Paste Operation
        /// </summary>
        private void PasteClipboardValue()
        {
            if (dgvMain.SelectedCells.Count == 0)
            {
                MessageBox.Show("Please select a cell", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Values are written row by row and column by column from the top-left selected cell.
            // Cells past the grid's last row or column are skipped, and empty or whitespace-only
            // values leave the target cell unchanged.
            DataGridViewCell startCell = GetStartCell(dgvMain);
            // Trimming the whole text drops a trailing newline so no extra empty row is produced;
            // the per-value Trim below also strips the '\r' left at line ends when the text used
            // CRLF breaks.
            Dictionary<int, Dictionary<int, string>> dicClipBoardValue = ClipBoardValues(Clipboard.GetText().Trim());
            int iRowStart = startCell.RowIndex;

            foreach (int iDicClipBoardValueKey in dicClipBoardValue.Keys)
            {
                int iColStart = startCell.ColumnIndex;

                foreach (int iDicClipBoardValue in dicClipBoardValue[iDicClipBoardValueKey].Keys)
                {
                    if (iColStart <= dgvMain.Columns.Count - 1 && iRowStart <= dgvMain.Rows.Count - 1)
                    {
                        DataGridViewCell targetCell = dgvMain[iColStart, iRowStart]; // 붙여 넣을 셀

                        string sTargetValueNull = dicClipBoardValue[iDicClipBoardValueKey][iDicClipBoardValue];

                        if (!string.IsNullOrEmpty(sTargetValueNull))
                        {
                            if (!string.IsNullOrEmpty(sTargetValueNull.Trim()))
                            {
                                targetCell.Value = sTargetValueNull.Trim();
                            }
                        }
                    }

                    iColStart++;
                }

                iRowStart++;
            }
        }

        // 받아온 Clipboard값을 Row와 Column을 나눠 Dictonary로 처리
        private Dictionary<int, Dictionary<int, string>> ClipBoardValues(string clipboardValue)
        {
            // Splits on '\n' into rows and '\t' into columns, keyed by zero-based index. For
            // example, "a\tb\nc" gives {0:{0:"a",1:"b"},1:{0:"c"}}.
            Dictionary<int, Dictionary<int, string>> dicCopiedValue = new Dictionary<int, Dictionary<int, string>>();

            string[] arRowSplit = clipboardValue.Split('\n');

            for (int row = 0; row <= arRowSplit.Length - 1; row++)
            {
                dicCopiedValue[row] = new Dictionary<int, string>();
                string[] arColSplit = arRowSplit[row].Split('\t');

                if (arColSplit.Length == 0) dicCopiedValue[row][0] = string.Empty;
                else
                {
                    for (int col = 0; col <= arColSplit.Length - 1; col++) dicCopiedValue[row][col] = arColSplit[col];
                }
            }

            return dicCopiedValue;
        }

        // Grid에서 선택한 셀의 Row, Column index값을 통해 Start Cell을 파악한다.
        private DataGridViewCell GetStartCell(DataGridView dgView)
        {
            if (dgView.SelectedCells.Count == 0) return null;
            else
            {
                // Starts at the largest indices and keeps the minimum row and minimum column
                // across all selected cells, which may come from different cells. For example,
                // cells (row 3, col 1) and (row 1, col 4) give (row 1, col 1).
                int iRowIndex = dgView.Rows.Count - 1; //Assgin Max value
                int iColumnIndex = dgView.Columns.Count - 1; // Assign Max value

                foreach (DataGridViewCell dgvCell in dgView.SelectedCells)
                {
                    if (dgvCell.RowIndex < iRowIndex) iRowIndex = dgvCell.RowIndex;
                    if (dgvCell.ColumnIndex < iColumnIndex) iColumnIndex = dgvCell.ColumnIndex;
                }

                return dgView[iColumnIndex, iRowIndex];
            }
        }

        private void getSearch()
        {
            // Yes saves first and aborts the search on ERROR; Cancel aborts; No discards the
            // pending edits and searches anyway.
            if (emedit == EmEdit.True)
            {
                DialogResult rst = MessageBox.Show("저장되지 않은 데이터가 있습니다. \r\n저장후 조회할까요?", "조회확인", MessageBoxButtons.YesNoCancel);
                if (rst == DialogResult.Yes)
                {
                    if (SetSave().ContainsKey("ERROR")) return;
                }
                else if (rst != DialogResult.No)
                    return;
            }

            int iCnt = 0;
            Hashtable ht = new Hashtable();

            switch (emtable)
            {
                case EmTable.BAS_FORMULA:
                    // The formula filter is rebuilt on each search from the combo, the formula
                    // text and the Y/N box, and the formula type is always included so BAS and EXC
                    // rows stay separate.
                    htParam = new Hashtable();

                    if (!string.IsNullOrEmpty(cbProcName.SelectedValue.ToString()))
                        htParam.Add("계산식코드", cbProcName.SelectedValue);

                    if (!string.IsNullOrEmpty(tbFormula.Text))
                        htParam.Add("계산식", tbFormula.Text);

                    if (!string.IsNullOrEmpty(cbYn.Text))
                        htParam.Add("사용유무", cbYn.Text);

                    htParam.Add("계산식타입", sFType);

                    iCnt += ifdbcon.getSearch_BAS_FORMULA(htParam);
                    break;
                case EmTable.BAS_DESIGN_COEFF:
                    ht = ifdbcon.getSearch_BAS_DESIGN_COEFF(htParam);
                    // For these tables the row count arrives as the "RET" entry; a missing, empty
                    // or non-numeric value adds nothing to iCnt.
                    if (ht.Contains("RET"))
                    {
                        if (!string.IsNullOrEmpty(ht["RET"].ToString()))
                        {
                            int itmp = 0;
                            int.TryParse(ht["RET"].ToString(), out itmp);
                            iCnt += itmp;
                        }
                    }
                    break;
                case EmTable.BAS_FORMULA_PARAM:
                    ht = ifdbcon.getSearch_BAS_FORMULA_PARAM(htParam, iConCnt);
                    if (ht.Contains("RET"))
                    {
                        if (!string.IsNullOrEmpty(ht["RET"].ToString()))
                        {
                            int itmp = 0;
                            int.TryParse(ht["RET"].ToString(), out itmp);
                            iCnt += itmp;
                        }
                    }
                    break;
            }

            // Only a positive count clears the edit flag, so a search that finds nothing leaves
            // emedit and the buttons as they were.
            if (iCnt > 0)
            {
                emedit = EmEdit.False;
                ButtenEnableSet();
            }
        }

        private Hashtable SetSave()
        {
            Hashtable ht_rs = new Hashtable();
            // Ending the edit on the grid and on the binding source pushes a value still being
            // typed into its DataRow before the save reads the table.
            dgvMain.EndEdit();
            bsMain.EndEdit();

            switch (emtable)
            {
                case EmTable.BAS_FORMULA:
                    ht_rs = ifdbcon.setSave_BAS_FORMULA();
                    break;
                case EmTable.BAS_DESIGN_COEFF:
                    ht_rs = ifdbcon.setSave_BAS_DESIGN_COEFF();
                    break;
                case EmTable.BAS_FORMULA_PARAM:
                    ht_rs = ifdbcon.setSave_BAS_FORMULA_PARAM();
                    break;
            }
            // ERROR is shown and the edit state kept; a positive RET confirms and resets it. The
            // whole Hashtable is returned so getSearch and FormClosing can check ERROR themselves.
            if (ht_rs.ContainsKey("ERROR"))
                MessageBox.Show(ht_rs["ERROR"].ToString());
            else if (ht_rs.ContainsKey("RET"))
            {
                int ir = 0;
                int.TryParse(ht_rs["RET"].ToString(), out ir);
                if (ir > 0)
                {
                    MessageBox.Show("저장되었습니다.");
                    emedit = EmEdit.False;
                    ButtenEnableSet();
                }
            }
            return ht_rs;
        }

        /// <summary>
        /// 입력/수정/삭제 이벤트에따른 버튼 활성화설정
        /// </summary>
        private void ButtenEnableSet()
        {
            switch (emedit)
            {
                case EmEdit.True:
                    ControlSet_Edit();
                    break;

                case EmEdit.False:
                    // With no unsaved edits, an empty grid gets the load-time layout with only
                    // refresh and add enabled, and a filled grid also enables edit and delete.
                    if (dgvMain.Rows.Count == 0)
                    {
                        ControlSet_Default();
                    }
                    else
                    {
                        ControlSet_SearchSave();
                    }
                    break;
            }
        }

        /// <summary>
        /// 로딩및 닫기 후 초기설정
        /// </summary>
        private void ControlSet_Default()
        {
            btnRefresh.Enabled = btnAdd.Enabled = true;
            btnSave.Enabled = btnEdit.Enabled = false;
            btnDel.Enabled = false;
        }

        /// <summary>
        /// 조회/저장 후 설정
        /// </summary>
        private void ControlSet_SearchSave()
        {
            btnEdit.Enabled = btnRefresh.Enabled = btnAdd.Enabled = true;
            btnDel.Enabled = true;
            btnSave.Enabled = false;
        }

        /// <summary>
        /// 데이터 수정시
        /// </summary>
        private void ControlSet_Edit()
        {
            btnSave.Enabled = btnRefresh.Enabled = btnAdd.Enabled = btnEdit.Enabled = btnDel.Enabled = true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Only formula rows are edited through the dialog, and only the first selected cell's
            // row is affected.
            if (dgvMain.SelectedCells.Count == 0 || emtable != EmTable.BAS_FORMULA) return;    // 기준정보는 표에서 바로 고친다

            int iChr = dgvMain.SelectedCells[0].RowIndex;
            DataRow drSel = ((DataRowView)dgvMain.Rows[iChr].DataBoundItem).Row;
            string sFormulaName = drSel["F_NAME"].ToString();
            string iUsing = drSel["F_USE"].ToString();
            if (!OpenFmForulaAdd(sFormulaName, iUsing)) return;

            drSel["F_NAME"] = sForula;
            drSel["F_USE"] = sYN;

            // Forces the row's RowState to Modified after the dialog values are written back, so
            // the row is treated as changed even if it had been Unchanged.
            if (drSel.RowState == DataRowState.Unchanged)
            {
                drSel.SetModified();
            }

            emedit = EmEdit.True;
            ButtenEnableSet();
        }

        #endregion Method

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        internal Button btnAdd;
        internal Button btnDel;
        internal Button btnSave;
        internal Button btnClose;
        internal Button btnRefresh;
        /// <summary>
        /// Sits between dsMain.Tables[0] and the grid; deletions go through it by grid row index.
        /// </summary>
        private BindingSource bsMain;
        internal Button btnEdit;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label4;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lbProcName;
        private Label label3;
        private Label label2;
        private ComboBox cbProcName;
        private TextBox tbFormula;
        private ComboBox cbYn;
        private DataGridView dgvMain;
        private PictureBox pictureBox1;
        private Label label5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the toolbar row, the filter strip and the grid in nested table panels on a
        /// borderless form and wires the events, including the panel mouse handlers used for
        /// dragging.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmFormulaSetup));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label4 = new Label();
            this.panel3 = new Panel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.lbProcName = new Label();
            this.cbProcName = new ComboBox();
            this.label3 = new Label();
            this.tbFormula = new TextBox();
            this.cbYn = new ComboBox();
            this.label2 = new Label();
            this.dgvMain = new DataGridView();
            this.btnClose = new Button();
            this.btnDel = new Button();
            this.btnAdd = new Button();
            this.btnSave = new Button();
            this.btnEdit = new Button();
            this.btnRefresh = new Button();
            this.pictureBox1 = new PictureBox();
            this.label5 = new Label();
            this.bsMain = new BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.BackColor = Color.FromArgb(139, 185, 216);
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 62F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 118F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgvMain, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDel, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnEdit, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRefresh, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 53F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 317F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 111F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(1149, 497);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.MouseDown += new MouseEventHandler(this.form1_MouseDown);
            this.tableLayoutPanel1.MouseMove += new MouseEventHandler(this.form1_MouseMove);
            this.tableLayoutPanel1.MouseUp += new MouseEventHandler(this.form1_MousUp);
            //
            // panel2
            //
            this.panel2.BackColor = Color.FromArgb(115, 167, 189);
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 11);
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 36);
            this.panel2.Margin = new Padding(1, 3, 1, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1147, 47);
            this.panel2.TabIndex = 45;
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.BackColor = Color.FromArgb(72, 143, 153);
            this.tableLayoutPanel2.ColumnCount = 9;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new Padding(1, 0, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(1147, 47);
            this.tableLayoutPanel2.TabIndex = 0;
            //
            // label4
            //
            this.label4.Dock = DockStyle.Fill;
            this.label4.ForeColor = Color.White;
            this.label4.Location = new System.Drawing.Point(2, 2);
            this.label4.Margin = new Padding(2);
            this.label4.Name = "label4";
            this.label4.Padding = new Padding(1);
            this.label4.Size = new Size(86, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "조회조건";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            //
            // panel3
            //
            this.panel3.BackColor = Color.FromArgb(236, 255, 255);
            this.tableLayoutPanel2.SetColumnSpan(this.panel3, 11);
            this.panel3.Controls.Add(this.tableLayoutPanel3);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 20);
            this.panel3.Margin = new Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1147, 27);
            this.panel3.TabIndex = 1;
            //
            // tableLayoutPanel3
            //
            this.tableLayoutPanel3.BackColor = Color.FromArgb(239, 247, 250);
            this.tableLayoutPanel3.ColumnCount = 13;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 129F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 71F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 84F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 89F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.lbProcName, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.cbProcName, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbFormula, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.cbYn, 11, 0);
            this.tableLayoutPanel3.Controls.Add(this.label2, 10, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(1147, 27);
            this.tableLayoutPanel3.TabIndex = 0;
            //
            // lbProcName
            //
            this.lbProcName.Location = new System.Drawing.Point(183, 0);
            this.lbProcName.Name = "lbProcName";
            this.lbProcName.Size = new Size(83, 24);
            this.lbProcName.TabIndex = 47;
            this.lbProcName.Text = "공정명";
            this.lbProcName.TextAlign = ContentAlignment.MiddleRight;
            //
            // cbProcName
            //
            this.cbProcName.FormattingEnabled = true;
            this.cbProcName.Location = new System.Drawing.Point(273, 3);
            this.cbProcName.Name = "cbProcName";
            this.cbProcName.Size = new Size(123, 20);
            this.cbProcName.TabIndex = 46;
            this.cbProcName.SelectedValueChanged += new EventHandler(this.cbProcName_SelectedValueChanged);
            //
            // label3
            //
            this.label3.Location = new System.Drawing.Point(400, 1);
            this.label3.Margin = new Padding(1);
            this.label3.Name = "label3";
            this.label3.Size = new Size(69, 22);
            this.label3.TabIndex = 48;
            this.label3.Text = "계산식";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            //
            // tbFormula
            //
            this.tableLayoutPanel3.SetColumnSpan(this.tbFormula, 5);
            this.tbFormula.Location = new System.Drawing.Point(473, 3);
            this.tbFormula.Name = "tbFormula";
            this.tbFormula.Size = new Size(402, 21);
            this.tbFormula.TabIndex = 49;
            //
            // cbYn
            //
            this.cbYn.FormattingEnabled = true;
            this.cbYn.Items.AddRange(new object[] { "Y", "N" });
            this.cbYn.Location = new System.Drawing.Point(971, 3);
            this.cbYn.Name = "cbYn";
            this.cbYn.Size = new Size(84, 20);
            this.cbYn.TabIndex = 53;
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(879, 1);
            this.label2.Margin = new Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new Size(84, 22);
            this.label2.TabIndex = 51;
            this.label2.Text = "사용여부";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            //
            // dgvMain
            //
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.BackgroundColor = Color.AliceBlue;
            this.dgvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tableLayoutPanel1.SetColumnSpan(this.dgvMain, 11);
            this.dgvMain.Dock = DockStyle.Fill;
            this.dgvMain.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.dgvMain.GridColor = Color.Gray;
            this.dgvMain.Location = new System.Drawing.Point(3, 89);
            this.dgvMain.Name = "dgvMain";
            this.tableLayoutPanel1.SetRowSpan(this.dgvMain, 3);
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.Size = new Size(1143, 405);
            this.dgvMain.TabIndex = 0;
            this.dgvMain.CellEndEdit += new DataGridViewCellEventHandler(this.dgvMain_CellEndEdit);
            this.dgvMain.CellEnter += new DataGridViewCellEventHandler(this.dgvMain_CellEnter);
            this.dgvMain.KeyDown += new KeyEventHandler(this.dgvMain_KeyDown);
            //
            // btnClose
            //
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackgroundImage = ((Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("맑은 고딕", 9F);
            this.btnClose.Location = new System.Drawing.Point(1062, 5);
            this.btnClose.Margin = new Padding(3, 5, 3, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(84, 27);
            this.btnClose.TabIndex = 44;
            this.btnClose.Tag = "";
            this.btnClose.Text = "닫 기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.EnabledChanged += new EventHandler(this.btnAdd_EnabledChanged);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.MouseDown += new MouseEventHandler(this.btnAdd_MouseDown);
            this.btnClose.MouseEnter += new EventHandler(this.btnAdd_MouseEnter);
            this.btnClose.MouseLeave += new EventHandler(this.btnAdd_MouseLeave);
            this.btnClose.MouseUp += new MouseEventHandler(this.btnAdd_MouseUp);
            //
            // btnDel
            //
            this.btnDel.BackColor = Color.Transparent;
            this.btnDel.BackgroundImage = ((Image)(resources.GetObject("btnDel.BackgroundImage")));
            this.btnDel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnDel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnDel.FlatStyle = FlatStyle.Flat;
            this.btnDel.Font = new Font("맑은 고딕", 9F);
            this.btnDel.Location = new System.Drawing.Point(972, 5);
            this.btnDel.Margin = new Padding(3, 5, 3, 1);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(84, 27);
            this.btnDel.TabIndex = 44;
            this.btnDel.Tag = "";
            this.btnDel.Text = "삭  제";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.EnabledChanged += new EventHandler(this.btnAdd_EnabledChanged);
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnDel.MouseDown += new MouseEventHandler(this.btnAdd_MouseDown);
            this.btnDel.MouseEnter += new EventHandler(this.btnAdd_MouseEnter);
            this.btnDel.MouseLeave += new EventHandler(this.btnAdd_MouseLeave);
            this.btnDel.MouseUp += new MouseEventHandler(this.btnAdd_MouseUp);
            //
            // btnAdd
            //
            this.btnAdd.BackColor = Color.Transparent;
            this.btnAdd.BackgroundImage = ((Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnAdd.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnAdd.FlatStyle = FlatStyle.Flat;
            this.btnAdd.Font = new Font("맑은 고딕", 9F);
            this.btnAdd.Location = new System.Drawing.Point(702, 5);
            this.btnAdd.Margin = new Padding(3, 5, 3, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(84, 27);
            this.btnAdd.TabIndex = 44;
            this.btnAdd.Tag = "";
            this.btnAdd.Text = "추  가";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.EnabledChanged += new EventHandler(this.btnAdd_EnabledChanged);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnAdd.MouseDown += new MouseEventHandler(this.btnAdd_MouseDown);
            this.btnAdd.MouseEnter += new EventHandler(this.btnAdd_MouseEnter);
            this.btnAdd.MouseLeave += new EventHandler(this.btnAdd_MouseLeave);
            this.btnAdd.MouseUp += new MouseEventHandler(this.btnAdd_MouseUp);
            //
            // btnSave
            //
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = ((Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("맑은 고딕", 9F);
            this.btnSave.Location = new System.Drawing.Point(792, 5);
            this.btnSave.Margin = new Padding(3, 5, 3, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(84, 27);
            this.btnSave.TabIndex = 44;
            this.btnSave.Tag = "";
            this.btnSave.Text = "저  장";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.EnabledChanged += new EventHandler(this.btnAdd_EnabledChanged);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnSave.MouseDown += new MouseEventHandler(this.btnAdd_MouseDown);
            this.btnSave.MouseEnter += new EventHandler(this.btnAdd_MouseEnter);
            this.btnSave.MouseLeave += new EventHandler(this.btnAdd_MouseLeave);
            this.btnSave.MouseUp += new MouseEventHandler(this.btnAdd_MouseUp);
            //
            // btnEdit
            //
            this.btnEdit.BackColor = Color.Transparent;
            this.btnEdit.BackgroundImage = ((Image)(resources.GetObject("btnEdit.BackgroundImage")));
            this.btnEdit.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnEdit.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnEdit.FlatStyle = FlatStyle.Flat;
            this.btnEdit.Font = new Font("맑은 고딕", 9F);
            this.btnEdit.Location = new System.Drawing.Point(882, 5);
            this.btnEdit.Margin = new Padding(3, 5, 3, 1);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(84, 27);
            this.btnEdit.TabIndex = 44;
            this.btnEdit.Tag = "";
            this.btnEdit.Text = "수  정";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.EnabledChanged += new EventHandler(this.btnAdd_EnabledChanged);
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnEdit.MouseDown += new MouseEventHandler(this.btnAdd_MouseDown);
            this.btnEdit.MouseEnter += new EventHandler(this.btnAdd_MouseEnter);
            this.btnEdit.MouseLeave += new EventHandler(this.btnAdd_MouseLeave);
            this.btnEdit.MouseUp += new MouseEventHandler(this.btnAdd_MouseUp);
            //
            // btnRefresh
            //
            this.btnRefresh.BackColor = Color.Transparent;
            this.btnRefresh.BackgroundImage = ((Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnRefresh.FlatStyle = FlatStyle.Flat;
            this.btnRefresh.Font = new Font("맑은 고딕", 9F);
            this.btnRefresh.Location = new System.Drawing.Point(612, 5);
            this.btnRefresh.Margin = new Padding(3, 5, 3, 1);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(84, 27);
            this.btnRefresh.TabIndex = 44;
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "조  회";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.EnabledChanged += new EventHandler(this.btnAdd_EnabledChanged);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnRefresh.MouseDown += new MouseEventHandler(this.btnAdd_MouseDown);
            this.btnRefresh.MouseEnter += new EventHandler(this.btnAdd_MouseEnter);
            this.btnRefresh.MouseLeave += new EventHandler(this.btnAdd_MouseLeave);
            this.btnRefresh.MouseUp += new MouseEventHandler(this.btnAdd_MouseUp);
            //
            // pictureBox1
            //
            this.pictureBox1.Image = CableBuilder.Properties.Resources.NewCablebuilder;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Margin = new Padding(3, 3, 1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(58, 29);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 46;
            this.pictureBox1.TabStop = false;
            //
            // label5
            //
            this.tableLayoutPanel1.SetColumnSpan(this.label5, 2);
            this.label5.Dock = DockStyle.Fill;
            this.label5.Font = new Font("맑은 고딕", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new System.Drawing.Point(65, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(202, 33);
            this.label5.TabIndex = 47;
            this.label5.Text = "계산식 설정";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            //
            // FmFormulaSetup
            //
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DimGray;
            this.ClientSize = new Size(1159, 507);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmFormulaSetup";
            this.Padding = new Padding(5);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "계산식 설정";
            this.FormClosing += new FormClosingEventHandler(this.FmFormulaSetup_FormClosing);
            this.KeyDown += new KeyEventHandler(this.FmFormulaSetup_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
