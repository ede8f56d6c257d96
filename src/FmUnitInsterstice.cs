/*
 * Lets the user pick an interstice filler material for one cable unit, along with its density and
 * weight formula, and writes the choice into MoMain.ZCable[iConCnt] and a new csUnit. The full
 * constructor loads formula rows into table 0 and material rows into table 1 of dsAllTable. It
 * binds the material combo and the density field through one BindingSource, so the selected combo
 * index and the binding position must stay equal. The OK handler checks the material and fill
 * rate, saves table 1, looks up the unit price and fills the user material fields. The two add
 * buttons open setup dialogs and, on OK, reload the table they affect.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CableBuilder
{
    public partial class FmUnitInsterstice : Form
    {
        private InterfaceDBConnect ifdbCon = new clDBConnect();
        /// <summary>
        /// Table 0 holds formula rows and table 1 holds material rows; only the second constructor
        /// creates it.
        /// </summary>
        private DataSet dsAllTable;
        /// <summary>
        /// Its position is used as the row index into table 1 by the selection handler and by
        /// BtnOK_Click.
        /// </summary>
        private BindingSource bsCombo = new BindingSource();
        private string sPcd = "BAS";
        /// <summary>
        /// Index into MoMain.ZCable, also passed to csUnit and to each setup dialog.
        /// </summary>
        private int iConCnt = 0;
        /// <summary>
        /// Empty means the formula button opens FmFormulaSetup; any other value opens
        /// FmExcFormulaSetup.
        /// </summary>
        private string sFType = string.Empty;

        /// <summary>
        /// Set only when BtnOK_Click passes every check; it stays null if the dialog is cancelled.
        /// </summary>
        public csUnit csunit;

        /// <summary>
        /// Loads no data and leaves dsAllTable unset; only the designer controls and the unit index
        /// are set up.
        /// </summary>
        public FmUnitInsterstice(int iConCnts)
        {
            InitializeComponent();

            iConCnt = iConCnts;

        }

        public FmUnitInsterstice(string sProcCode, int iConCnts, string sFormulaType = "")
        {
            InitializeComponent();

            MoMain.CheckLanguageMode(this);

            iConCnt = iConCnts;

            sPcd = sProcCode;

            if (sFormulaType != string.Empty)
            {
                sFType = sFormulaType;
            }

            // Two empty tables are added so that indexes 0 and 1 exist before the queries and
            // bindings below use them.
            dsAllTable = new DataSet();
            dsAllTable.Tables.Add();
            dsAllTable.Tables.Add();

            bsCombo.DataSource = dsAllTable.Tables[1];
            // Hooked before any control is bound, so every later binding on bsCombo commits its
            // edits as soon as they are pushed.
            bsCombo.BindingComplete += bsCombo0_BindingComplete;
            UserMethod.ComboBoxKeepPosition(cmbInterstice, bsCombo);
            ifdbCon.OLEdbCon();
            ifdbCon.DsAllTable(dsAllTable);

            //계산식
            Hashtable hashC = new Hashtable();
            hashC.Add("계산식코드", sProcCode);
            hashC.Add("계산식타입", sFType);
            // The formula results are read from table 0 below.
            ifdbCon.getSearch_BAS_FORMULA(hashC);
            cbFormula.DataSource = dsAllTable.Tables[0];
            cbFormula.DisplayMember = "F_NAME";
            cbFormula.ValueMember = "CODE_SEQ";

            // The default formula is the first row whose CODE matches the process code and whose
            // F_USE is 'Y'.
            DataRow[] drBasFor = dsAllTable.Tables[0].Select("CODE = '" + sProcCode + "' AND F_USE = 'Y'");
            if (drBasFor.Length > 0)
            {
                // Setting SelectedValue to the value it already holds does nothing, so going
                // through "-1" first makes the combo apply the selection again.
                if (cbFormula.SelectedValue.ToString() == drBasFor[0]["CODE_SEQ"].ToString())
                {
                    cbFormula.SelectedValue = "-1";
                    cbFormula.SelectedValue = drBasFor[0]["CODE_SEQ"];
                }
                else
                {
                    cbFormula.SelectedValue = drBasFor[0]["CODE_SEQ"];
                }
            }

            // English//Korean pairs of built-in fillers. OK rejects row 0, and the selection
            // handler gives rows 0 to 4 a 0.9 density, which matches these five entries if they
            // come first.
            string[] sCode = { "None//선택", "PP Yarn//PP 사", "FR-PP Yarn//난연 PP사", "Paper String//지사", "FR-Paper String//난연 지사" };
            sCode = MoMain.ew.ArrayLangMode(sCode);

            //연합개재물
            Hashtable hashInter = new Hashtable();
            hashInter.Add("자재종류", "연합(개재물)");
            ifdbCon.getSearch_Material_Ins_Spec(dsAllTable, 1, hashInter);

            UserMethod.SystemComboMixUserCombo("연합(개재물)", sCode, dsAllTable, 1);
            // Bound to bsCombo rather than to the table, so the combo and the density field share
            // one current row.
            cmbInterstice.DataSource = bsCombo;
            cmbInterstice.DisplayMember = "SPEC";
            cmbInterstice.ValueMember = "ID";

            //비중
            UserMethod.NumericDataBidings(nmUnitFillerWeight, bsCombo, "DENSITY");

            // SelectionChangeCommitted fires only on user action, so the handler is called by hand
            // to set the first row's density.
            this.BindingContext[bsCombo].Position = 0;
            // 연합충진재 선택
            cmbInterstice_SelectedIndexChanged(cmbInterstice, new System.EventArgs());

            // Marks every row of table 1 as unchanged, so only edits made after loading appear as
            // modified row states.
            dsAllTable.Tables[1].AcceptChanges();

            nmUnitFillerWeight.Validating += NmUnitIntersWeight_Validating;

        }

        #region Data Bidings Control

        /// <summary>
        /// 데이터 바인딩 오류 방지
        /// </summary>
        private void bsCombo0_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // After a control's value reaches the row without error, the edit is ended at once
            // instead of waiting for the row to change.
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate && e.Exception == null)
                e.Binding.BindingManagerBase.EndCurrentEdit();
        }

        private void NmUnitIntersWeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        #endregion

        private void btnFormulaAdd_Click(object sender, EventArgs e)
        {
            // The formula type picks which setup dialog opens; both branches then reload and
            // reselect formulas exactly as the constructor does.
            if (string.IsNullOrEmpty(sFType))
            {
                Forms.Setup.FmFormulaSetup fr = new Forms.Setup.FmFormulaSetup(iConCnt, "BAS_FORMULA", sPcd);

                if (fr.ShowDialog(this) == DialogResult.OK)
                {
                    Hashtable hashC = new Hashtable();
                    hashC.Add("계산식코드", sPcd);
                    hashC.Add("계산식타입", sFType);
                    ifdbCon.getSearch_BAS_FORMULA(hashC);
                    cbFormula.DataSource = dsAllTable.Tables[0];
                    cbFormula.DisplayMember = "F_NAME";
                    cbFormula.ValueMember = "CODE_SEQ";
                    DataRow[] drBasFor = dsAllTable.Tables[0].Select("CODE = '" + sPcd + "' AND F_USE = 'Y'");
                    if (drBasFor.Length > 0)
                    {
                        if (cbFormula.SelectedValue.ToString() == drBasFor[0]["CODE_SEQ"].ToString())
                        {
                            cbFormula.SelectedValue = "-1";
                            cbFormula.SelectedValue = drBasFor[0]["CODE_SEQ"];
                        }
                        else
                        {
                            cbFormula.SelectedValue = drBasFor[0]["CODE_SEQ"];
                        }
                    }
                }
            }
            else
            {
                Forms.Setup.FmExcFormulaSetup fr = new Forms.Setup.FmExcFormulaSetup(iConCnt, "BAS_EXC_FORMULA", sPcd);

                if (fr.ShowDialog(this) == DialogResult.OK)
                {
                    Hashtable hashC = new Hashtable();
                    hashC.Add("계산식코드", sPcd);
                    hashC.Add("계산식타입", sFType);
                    ifdbCon.getSearch_BAS_FORMULA(hashC);
                    cbFormula.DataSource = dsAllTable.Tables[0];
                    cbFormula.DisplayMember = "F_NAME";
                    cbFormula.ValueMember = "CODE_SEQ";
                    DataRow[] drBasFor = dsAllTable.Tables[0].Select("CODE = '" + sPcd + "' AND F_USE = 'Y'");
                    if (drBasFor.Length > 0)
                    {
                        if (cbFormula.SelectedValue.ToString() == drBasFor[0]["CODE_SEQ"].ToString())
                        {
                            cbFormula.SelectedValue = "-1";
                            cbFormula.SelectedValue = drBasFor[0]["CODE_SEQ"];
                        }
                        else
                        {
                            cbFormula.SelectedValue = drBasFor[0]["CODE_SEQ"];
                        }
                    }
                }
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Index 0 is the first entry and counts as no material chosen.
            if (cmbInterstice.SelectedIndex == 0)
            {
                MessageBox.Show("충진재료를 선택해주세요");
                // Setting None keeps the dialog open so the user can correct the input.
                DialogResult = DialogResult.None;

                return;
            }

            float fFillRate = 0;
            // TryParse leaves 0 on failure, so "abc", empty text and "0" are all rejected, while
            // "70" (the designer default) or a negative number passes.
            float.TryParse(tbFillRate.Text, out fFillRate);

            if (fFillRate == 0f) {
                MessageBox.Show("점적률이 잘못되었습니다.. \r\n점적률을 확인하세요");
                tbFillRate.Focus();

                DialogResult = DialogResult.None;

                return;
            }

            Hashtable hash = new Hashtable();
            // Table 1, including density edits pushed through the binding, is saved before
            // anything else; an "ERROR" key stops here, before csunit is created.
            hash = ifdbCon.setSave_BAS_MAT_Ins(dsAllTable, 1, true);
            if (hash.ContainsKey("ERROR"))
            {
                MessageBox.Show(hash["ERROR"].ToString());
                DialogResult = DialogResult.None;

                return;
            }

            csunit = new csUnit(iConCnt);

            string sID = cmbInterstice.SelectedValue.ToString();
            // The row is taken at the binding position, which the selection handler keeps equal to
            // the combo index.
            string sSeq = dsAllTable.Tables[1].Rows[this.BindingContext[bsCombo].Position]["SEQ"].ToString();
            // Keeps the text after the last colon, trimmed; for "A : PP Yarn" this gives "PP
            // Yarn".
            string sItemName = dsAllTable.Tables[1].Rows[this.BindingContext[bsCombo].Position]["ITEM_NAME"].ToString().Split(':').Last().Trim();

            hash = new Hashtable();
            hash.Add("ID", sID);
            hash.Add("SEQ", sSeq);
            DataSet ds = new DataSet();
            ds.Tables.Add();
            // Material rows matching ID and SEQ are loaded into a separate DataSet, and UnitPrice
            // builds the price fields from them.
            ifdbCon.getSearch_Material(ds, 0, hash);

            hash = UserMethod.UnitPrice(sID, sSeq, ds.Tables[0]);

            csunit.Filler = "연합(개재물)";
            csunit.IntersticeDensity = (float)nmUnitFillerWeight.Value;
            csunit.sFormula = cbFormula.Text;

            // Each field missing from the price result is set to "" or 0. If TryParse fails on
            // UNIT_PRICE, it also writes 0.
            if (hash.Count > 0)
            {
                MoMain.ZCable[iConCnt].sMatSeq = sID;
                if (hash.ContainsKey("ITEM_NAME"))
                {
                    MoMain.ZCable[iConCnt].sUserItemName = hash["ITEM_NAME"].ToString();
                }
                else
                {
                    MoMain.ZCable[iConCnt].sUserItemName = "";
                }
                if (hash.ContainsKey("ITEM_CODE"))
                {
                    MoMain.ZCable[iConCnt].sUserItemCode = hash["ITEM_CODE"].ToString();
                }
                else
                {
                    MoMain.ZCable[iConCnt].sUserItemCode = "";
                }
                if (hash.ContainsKey("SPEC"))
                {
                    MoMain.ZCable[iConCnt].sUserSpec = hash["SPEC"].ToString();
                }
                else
                {
                    MoMain.ZCable[iConCnt].sUserSpec = "";
                }
                MoMain.ZCable[iConCnt].sUserSeq = sSeq;
                if (hash.ContainsKey("UNIT_PRICE"))
                {
                    double.TryParse(hash["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice);
                }
                else
                {
                    MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
                }
            }
            else
            {
                // With no price data, the combo's display text serves as the item name and the
                // price is 0.
                MoMain.ZCable[iConCnt].sUserItemName = cmbInterstice.Text;
                MoMain.ZCable[iConCnt].sUserItemCode = "";
                MoMain.ZCable[iConCnt].sUserSpec = "";
                MoMain.ZCable[iConCnt].sMatSeq = sID;
                MoMain.ZCable[iConCnt].sUserSeq = sSeq;
                MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
            }
            // OK is set only after every ZCable field has been written.
            DialogResult = DialogResult.OK;
        }

        private void btnAddMatFiller_Click(object sender, EventArgs e)
        {
            Forms.Setup.FmItemSetup fr = new Forms.Setup.FmItemSetup(iConCnt, "BAS_ITEM", "연합(개재물)");

            if (fr.ShowDialog(this) == DialogResult.OK)
            {
                string[] sCode = { "None//선택", "PP Yarn//PP 사", "FR-PP Yarn//난연 PP사", "Paper String//지사", "FR-Paper String//난연 지사" };
                sCode = MoMain.ew.ArrayLangMode(sCode);

                //연합개재물
                Hashtable hashInter = new Hashtable();
                hashInter.Add("자재종류", "연합(개재물)");
                // Reloads table 1 in the same way as the constructor, so a newly added material
                // shows in the combo.
                ifdbCon.getSearch_Material_Ins_Spec(dsAllTable, 1, hashInter);

                UserMethod.SystemComboMixUserCombo("연합(개재물)", sCode, dsAllTable, 1);
                cmbInterstice.DataSource = bsCombo;
                cmbInterstice.DisplayMember = "SPEC";
                cmbInterstice.ValueMember = "ID";

                // Returns to the first row; the selection handler is not called here, so density
                // comes only through the binding.
                this.BindingContext[bsCombo].Position = 0;
            }
        }

        private void cmbInterstice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the binding position in step with the combo, since the OK handler and the next
            // line read rows by this position.
            this.BindingContext[bsCombo].Position = cmbInterstice.SelectedIndex;

            string sDen = dsAllTable.Tables[1].Rows[this.BindingContext[bsCombo].Position]["DENSITY"].ToString();
            decimal dDen = 0;
            decimal.TryParse(sDen, out dDen);

            // A missing or unparsable density reads as 0. For rows 0 to 4 it becomes 0.9; any
            // later row keeps 0.
            if (dDen == 0)
            {
                if (cmbInterstice.SelectedIndex >= 0 && cmbInterstice.SelectedIndex <= 4)
                {
                    dDen = 0.9M;
                }
            }

            // Setting 0 first makes the next assignment a real change whenever dDen is not 0.
            // ValidateChildren then runs validation, which is when bindings that update on
            // validation write the value to DENSITY.
            nmUnitFillerWeight.Value = 0;
            nmUnitFillerWeight.Value = dDen;
            ValidateChildren();
        }
    }
}
