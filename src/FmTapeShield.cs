/*
 * Collects the settings for a metal tape shield on the cable at index iConCnt and, when OK passes
 * its checks, builds a csTaping in STape and writes the chosen user material into
 * MoMain.ZCable[iConCnt]. The constructor that takes a process string resolves which formula codes
 * the dialog reads. Load fills the material and user-tape lists and the three formula boxes. The
 * material handler sets default thickness, overlap, layers and direction, while picking a user
 * tape overwrites thickness, density and width from that item's row. The formula buttons evaluate
 * spreadsheet-style formula text straight into the thickness or width field.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using CableBuilder.Forms.Setup;

namespace CableBuilder
{
    public partial class FmTapeShield : Form
    {

        /// <summary>
        /// Filled on Load from the cable's OuterDia, so the tape is wound over the current outer
        /// diameter; copied to STape.InnerDia on OK.
        /// </summary>
        public float InnerDia = 0;
        public float Sqmm = 0;
        public float Density = 0;
        /// <summary>
        /// Rebuilt on every successful OK. The process-string constructor never creates it, so it
        /// stays null there until OK succeeds.
        /// </summary>
        public csTaping STape;
        string BaseSpec;
        /// <summary>
        /// Index into MoMain.ZCable, also passed to every formula evaluation and setup dialog.
        /// </summary>
        Int32 iConCnt = 0;
        string[] Materials;
        string[] WireDias;
        /// <summary>
        /// Item category used both to list user tapes and to look up a single BAS_ITEM row.
        /// </summary>
        string sMatMainName = "금속 테이프";
        InterfaceDBConnect ifdbCon = new clDBConnect();
        FmFormulaProcSetup fps;
        HardCoding.emProc_Code emPCode = HardCoding.emProc_Code.ALL;
        /// <summary>
        /// These "000" codes stay in place when the first constructor is used or when the process
        /// lookup lacks the matching key.
        /// </summary>
        string sPcd = "000";
        string sFormula_Type1 = "000";
        string sFormula_Type2 = "000";

        #region 생성자
        /// <summary>
        /// Leaves every formula code at "000", so Load reads the formula texts stored under that
        /// code.
        /// </summary>
        public FmTapeShield(int iConCnts)
        {
            InitializeComponent();
            ifdbCon.OLEdbCon();
            iConCnt = iConCnts;
            STape = new csTaping(iConCnt);
        }

        public FmTapeShield(int iConCnts, string sProc)
        {
            InitializeComponent();
            iConCnt = iConCnts;
            ifdbCon.OLEdbCon();
            // Each key is copied only if present: the detail process code feeds tbFormula, the
            // width code is sFormula_Type1 and the thickness code is sFormula_Type2.
            Hashtable ht = MoMain.Formula.Check_Proc_FormulaCode(sProc);
            if (ht.ContainsKey("공정")) { emPCode = (HardCoding.emProc_Code)ht["공정"]; }
            if (ht.ContainsKey("상세공정")) { sPcd = ht["상세공정"].ToString(); }
            if (ht.ContainsKey("테이프폭")) { sFormula_Type1 = ht["테이프폭"].ToString(); }
            if (ht.ContainsKey("테이프두께")) { sFormula_Type2 = ht["테이프두께"].ToString(); }
        }
        #endregion 생성자

        /// <summary>
        /// A SelectedValue of "-1" means no user tape, so the material list is re-enabled and its
        /// defaults reapplied. Any other value is a SEQ looked up with the category name.
        /// </summary>
        private void cbUserTape_SelectedValueChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox cb = sender as ComboBox;
            if (cb.SelectedValue.ToString() == "-1")
            {
                cmbMaterial.Enabled = true;
                cmbMaterial_SelectedIndexChanged(cmbMaterial, new EventArgs());
            }
            else
            {
                cmbMaterial.Enabled = false;
                Hashtable ht = new Hashtable();
                ht.Add("품명", sMatMainName);
                ht.Add("순번", cb.SelectedValue.ToString());

                DataSet ds = new DataSet();
                ds.Tables.Add();
                ifdbCon.DsAllTable(ds);
                ifdbCon.getSearch_BAS_ITEM(ht, ds, 0);
                float fThick = 0;
                float fWeight = 0;
                float fWidth = 0;
                // Fields change only when exactly one row matches; zero or several rows leave them
                // as they were. A stored 0 clears a field instead of showing "0", and any other
                // value is rounded to 3 decimals, so 0.1 shows as "0.1".
                if (ds.Tables[0].Rows.Count == 1)
                {
                    float.TryParse(ds.Tables[0].Rows[0]["ITEM_THICK"].ToString(), out fThick);
                    float.TryParse(ds.Tables[0].Rows[0]["ITEM_WEIGHT"].ToString(), out fWeight);
                    float.TryParse(ds.Tables[0].Rows[0]["ITEM_WIDTH"].ToString(), out fWidth);

                    if (fThick == 0) { cmbTapeThick.Text = string.Empty; }
                    else { cmbTapeThick.Text = MoMain.ew.Round(fThick, 3).ToString(); }

                    if (fWeight == 0) { tbDensity.Text = string.Empty; }
                    else { tbDensity.Text = MoMain.ew.Round(fWeight, 3).ToString(); }

                    if (fWidth == 0) { tbWidth.Text = string.Empty; }
                    else { tbWidth.Text = MoMain.ew.Round(fWidth, 3).ToString(); }
                }

            }
        }

        /// <summary>
        /// The result replaces the thickness even when empty; the confirmation appears only for a
        /// non-empty result.
        /// </summary>
        private void btnThicknessFormula_Click(object sender, EventArgs e)
        {
            cmbTapeThick.Text = MoMain.Formula.ExcelFormula(tbExcFormulaThickness.Text, iConCnt);
            if (cmbTapeThick.Text != "")
            {
                MessageBox.Show("적용되었습니다.");
            }
        }

        private void btnWidthFormula_Click(object sender, EventArgs e)
        {
            tbWidth.Text = MoMain.Formula.ExcelFormula(tbExcFormulaWidth.Text, iConCnt);
            if (tbWidth.Text != "")
            {
                MessageBox.Show("적용되었습니다.");
            }
        }

        /// <summary>
        /// The dialog text is copied back only on OK, so Cancel keeps the current formula.
        /// </summary>
        private void btnFormulaChange_Click(object sender, EventArgs e)
        {
            fps = new FmFormulaProcSetup(sPcd, iConCnt, "");
            if (fps.ShowDialog(this) == DialogResult.OK)
            {
                tbFormula.Text = fps.cbFormula.Text;
            }
        }

        private void FmTapeShield_Move(object sender, EventArgs e)
        {
            // Redraws the form, including its background image, after a move.
            this.Refresh();
        }

        private void btnAddMat_Click(object sender, EventArgs e)
        {
            FmItemSetup fi = new FmItemSetup(iConCnt, "BAS_ITEM", sMatMainName);
            if (fi.ShowDialog(this) == DialogResult.OK)
            {
                System.Data.DataSet ds = ifdbCon.getSearch_Material(sMatMainName, "N");
                // The handler is detached while rebinding so that setting the DataSource does not
                // run the BAS_ITEM lookup and overwrite the fields.
                cbUserTape.SelectedValueChanged -= new System.EventHandler(cbUserTape_SelectedValueChanged);
                cbUserTape.DataSource = ds.Tables[0];
                cbUserTape.DisplayMember = "ITEM_NAME";
                cbUserTape.ValueMember = "SEQ";
                cbUserTape.SelectedValueChanged += new System.EventHandler(cbUserTape_SelectedValueChanged);
            }
        }

        private void btnAddTapeT_Click(object sender, EventArgs e)
        {
            //엑셀계산식 진입할 수 있도록
            FmExcFormulaSetup ff = new FmExcFormulaSetup(iConCnt, "BAS_EXC_FORMULA",sFormula_Type2);
            if (ff.ShowDialog(this) == DialogResult.OK)
            {
                // The setup form is constructed but not shown; it is used only to read the formula
                // text now stored under the thickness code.
                fps = new FmFormulaProcSetup(sFormula_Type2, iConCnt, "");
                tbExcFormulaThickness.Text = fps.cbFormula.Text;
            }
        }

        private void btnAddTapeF_Click(object sender, EventArgs e)
        {
            FmExcFormulaSetup ff = new FmExcFormulaSetup(iConCnt, "BAS_EXC_FORMULA",sFormula_Type1);
            if (ff.ShowDialog(this) == DialogResult.OK)
            {
                fps = new FmFormulaProcSetup(sFormula_Type1, iConCnt, "");
                tbExcFormulaWidth.Text = fps.cbFormula.Text;
            }
        }

        /// <summary>
        /// Always reads the copper tape entry, whatever item is selected. The entry is split on '='
        /// with density at index 1 and space-separated thicknesses at index 2, so "a=8.9=0.08 0.10"
        /// gives density 8.9 and items {"0.08","0.10"}. An empty entry falls back to 0.08/0.10 and
        /// 8.89.
        /// </summary>
        private void cmbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            string cnt = MoMain.DB.GetData("Tapes", "Metal", "Copper Tape");
            string[] items = null;
            string[] splt;
            int iThick;
            if (cnt == "")
            {
                items = new[] { "0.08", "0.10" };
                Density = 8.89f;
            }
            else
            {
                splt = cnt.Split('=');
                Density = Convert.ToSingle(splt[1]);
                items = splt[2].Split(' ');
            }
            tbDensity.Text = Density.ToString();
            // Above 4.0 kV, or at 4.0 kV or below with Sqmm over 400, "0.10" is preferred;
            // otherwise "0.08". A missing value gives -1, which is reset to the first item.
            if (MoMain.ZCable[iConCnt].SystemKV > 4.0f)
            {
                iThick = Array.IndexOf<string>(items, "0.10");
            }
            else
            {
                if (Sqmm > 400)
                    iThick = Array.IndexOf<string>(items, "0.10");
                else
                    iThick = Array.IndexOf<string>(items, "0.08");
            }
            if (iThick < 0) iThick = 0;
            MoMain.ew.Load(cmbTapeThick, items, iThick);
            string[] overLap = new[] { "1/2 Overlap", "1/3 Overlap", "1/4 Overlap", "1/5 Overlap", "10% Overlap", "약1/6 Overlap", "약1/5 Overlap", "약1/4 Overlap", "약1/3 Overlap", "약1/2 Overlap", "1/6이상 Overlap", "1/5이상 Overlap", "1/4이상 Overlap", "1/3이상  Overlap", "1/2이상 Overlap", "종권 Overlap" };
            // Defaults are "1/4 Overlap" (index 2), one layer and direction "Z" (index 1). Width
            // is cleared so an earlier user tape's width does not remain.
            MoMain.ew.Load(cmbTapingDetail, overLap, 2);
            string[] layers = "1 2 3 4".Split();
            MoMain.ew.Load(cmbLayers, layers, 0);
            string[] direction = "S Z".Split();
            MoMain.ew.Load(cmbDirection, direction, 1);
            tbWidth.Text = ""; 
        }

        private void FmTapeShield_Load(object sender, EventArgs e)
        {
            MoMain.CheckLanguageMode(this);

            // Sqmm and InnerDia are read before cmbMaterial is filled, so the thickness default
            // sees this cable's values if filling the list raises the material handler.
            BaseSpec = MoMain.ZCable[iConCnt].BaseSpec;
            Sqmm = MoMain.ZCable[iConCnt].Sqmm;
            InnerDia = MoMain.ZCable[iConCnt].OuterDia;

            Materials = new[] { MoMain.CS("Copper Tape//동테이프") };
            MoMain.ew.Load(cmbMaterial, Materials, 0);

            DataSet ds = ifdbCon.getSearch_Material(sMatMainName, "N");
            // Detached for the same reason as in btnAddMat_Click: binding the list must not
            // trigger a lookup during Load.
            cbUserTape.SelectedValueChanged -= new System.EventHandler(cbUserTape_SelectedValueChanged);
            cbUserTape.DataSource = ds.Tables[0];
            cbUserTape.DisplayMember = "ITEM_NAME";
            cbUserTape.ValueMember = "SEQ";
            cbUserTape.SelectedValueChanged += new System.EventHandler(cbUserTape_SelectedValueChanged);
            // Each formula box shows the text stored under its own code: thickness under Type2,
            // width under Type1, the overall formula under sPcd.
            fps = new FmFormulaProcSetup(sFormula_Type2, iConCnt, "");
            tbExcFormulaThickness.Text = fps.cbFormula.Text;
            fps = new FmFormulaProcSetup(sFormula_Type1, iConCnt, "");
            tbExcFormulaWidth.Text = fps.cbFormula.Text;
            fps = new FmFormulaProcSetup(sPcd, iConCnt, "");
            tbFormula.Text = fps.cbFormula.Text;
        }

        /// <summary>
        /// btnOK returns DialogResult.OK by default, so each failed check sets None to keep the
        /// dialog open. The checks run in order: thickness, then width (only for a user tape), then
        /// density.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbTapeThick.Text == "")
            {
                MessageBox.Show("두께을 입력하세요");
                cmbTapeThick.Focus();
                DialogResult = DialogResult.None;
            }
            else
            {
                if (cbUserTape.SelectedValue.ToString() != "-1")
                {
                    if (tbWidth.Text == "")
                    {
                        MessageBox.Show("폭을 입력하세요");
                        tbWidth.Focus();
                        DialogResult = System.Windows.Forms.DialogResult.None;
                        return;
                    }
                }

                if (tbDensity.Text == "")
                {
                    MessageBox.Show("밀도를 입력하세요");
                    tbDensity.Focus();
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }

                // Thickness and density text must parse as numbers here; layers, overlap and
                // direction rely on their lists having a selection.
                STape = new csTaping(iConCnt);
                STape.Name = cmbMaterial.Text;
                STape.IsMetalTape = true;
                STape.Thickness = Convert.ToSingle(cmbTapeThick.Text);
                STape.InnerDia = InnerDia;
                STape.Layers = MoMain.IntVal(cmbLayers.SelectedItem.ToString());
                STape.Density = Convert.ToSingle(tbDensity.Text);
                STape.Overlap = cmbTapingDetail.SelectedItem.ToString();
                STape.Direction = cmbDirection.SelectedItem.ToString();
                STape.Formula = tbFormula.Text;
                STape.Style = csTaping.enStyle.HericalOverlap;
                STape.sProcCode = sPcd;

                MoMain.ZCable[iConCnt].MaterialName = cmbMaterial.Text;
                //유저 재료 추가
                Hashtable htUser = new Hashtable();
                // With no user tape the price is looked up by material name alone; otherwise by
                // SEQ, display name and the bound table.
                if (cbUserTape.SelectedValue.ToString() == "-1")
                {
                    htUser = new Hashtable();
                    htUser = UserMethod.UnitPrice("", cmbMaterial.Text);
                }
                else
                {
                    htUser = new Hashtable();
                    htUser = UserMethod.UnitPrice(cbUserTape.SelectedValue.ToString(), cbUserTape.Text, (DataTable)cbUserTape.DataSource);
                }

                // An empty result clears every user field. Missing keys clear only their own
                // field, and an unparsable UNIT_PRICE leaves 0 through TryParse.
                if (htUser.Count > 0)
                {
                    if (htUser.ContainsKey("ITEM_NAME")) { MoMain.ZCable[iConCnt].sUserItemName = htUser["ITEM_NAME"].ToString(); }
                    else { MoMain.ZCable[iConCnt].sUserItemName = ""; }
                    if (htUser.ContainsKey("ITEM_CODE")) { MoMain.ZCable[iConCnt].sUserItemCode = htUser["ITEM_CODE"].ToString(); }
                    else { MoMain.ZCable[iConCnt].sUserItemCode = ""; }
                    if (htUser.ContainsKey("SPEC")) { MoMain.ZCable[iConCnt].sUserSpec = htUser["SPEC"].ToString(); }
                    else { MoMain.ZCable[iConCnt].sUserSpec = ""; }
                    if (htUser.ContainsKey("SEQ")) { MoMain.ZCable[iConCnt].sUserSeq = htUser["SEQ"].ToString(); }
                    else { MoMain.ZCable[iConCnt].sUserSeq = ""; }
                    if (htUser.ContainsKey("UNIT_PRICE"))
                    {
                        double.TryParse(htUser["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice);
                    }
                    else { MoMain.ZCable[iConCnt].dUserUnitPrice = 0; }
                }
                else
                {
                    MoMain.ZCable[iConCnt].sUserItemName = "";
                    MoMain.ZCable[iConCnt].sUserItemCode = "";
                    MoMain.ZCable[iConCnt].sUserSpec = "";
                    MoMain.ZCable[iConCnt].sUserSeq = "";
                    MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
                }
                // Set last so the dialog closes as OK only after STape and the cable fields have
                // been written.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
