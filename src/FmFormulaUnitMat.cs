/*
 * Collects the settings for inserting a center interstice into a cable unit, plus the sheath
 * material for the filling extrusion, and on OK packs them into a csUnit. The constructor binds
 * two formula lists from the database, sets up the sheath through SheathSetup and loads the stored
 * center fill rate. The built-in string combo and the user-material combo are kept mutually
 * exclusive: choosing one resets the other, and FormulaCheck1 then derives blCenter and the
 * formula controls from both. Handlers are detached while combos are rebound, so binding does not
 * fire them, and are then called by hand where the form must resync.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Linq;
using System.Text;


namespace CableBuilder
{
    public partial class FmFormulaUnitMat : Form
    {
        /// <summary>
        /// Shared by every query in the form; OLEdbCon is called in the constructor before the
        /// first search.
        /// </summary>
        private InterfaceDBConnect ifdbCon = new clDBConnect();
        /// <summary>
        /// Each dataset is handed to DsAllTable just before a formula search, and the matching
        /// combo is then bound to its first table.
        /// </summary>
        private DataSet dsAllTable;
        private DataSet dsAllTable2;

        /// <summary>
        /// Rate text as first shown; OK writes the option back only when the current value's text
        /// differs from it.
        /// </summary>
        private string sOldRate = "0";

        private HardCoding.emProc_Code emPCode = HardCoding.emProc_Code.ALL;
        // 선심조립 계산식에 필요
        private string sPcd = "000";
        /// <summary>
        /// Tape width and thickness formula codes; they stay "000" when Check_Proc_FormulaCode
        /// returns no matching key.
        /// </summary>
        private string sFormula_Type1 = "000";
        private string sFormula_Type2 = "000";
        /// <summary>
        /// True only while a string or a user material is chosen; set by FormulaCheck1 and read by
        /// BtnOK_Click.
        /// </summary>
        private bool blCenter = false;
        private bool blOutside = false;

        /// <summary>
        /// Index passed to csUnit, csSheath and the setup forms, and used to index MoMain.ZCable.
        /// </summary>
        private int iConCnt = 0;
        /// <summary>
        /// Stays null until OK is accepted; the caller reads it after the dialog closes.
        /// </summary>
        public csUnit csunit;
        public csSheath Sheath;

        // Designer 용
        public FmFormulaUnitMat()
        {
            InitializeComponent();
        }
        /// <summary>
        /// sProcCode1 selects the center interstice formula list and sProcCode2 the filling
        /// extrusion list and sheath setup.
        /// </summary>
        public FmFormulaUnitMat(string sProcCode1, string sProcCode2, int iConCnts)
        {
            InitializeComponent();

            MoMain.CheckLanguageMode(this);

            iConCnt = iConCnts;

            dsAllTable = new DataSet();
            dsAllTable.Tables.Add();

            dsAllTable2 = new DataSet();
            dsAllTable2.Tables.Add();

            ifdbCon.OLEdbCon();
            ifdbCon.DsAllTable(dsAllTable);
            
            Hashtable htNameAndValu = new Hashtable();
            htNameAndValu.Add("계산식코드", sProcCode1);
            ifdbCon.getSearch_BAS_FORMULA(htNameAndValu);

            cbFormula1.DataSource = dsAllTable.Tables[0];
            cbFormula1.DisplayMember = "F_NAME";
            cbFormula1.ValueMember = "CODE_SEQ";

            // Only rows with F_USE = 'Y' for this code are taken, and the first match becomes the
            // selection.
            DataRow[] drs = dsAllTable.Tables[0].Select("CODE = '" + sProcCode1 + "' AND F_USE = 'Y'");
            if (drs.Length != 0)
            {
                // When the bound list already shows the wanted CODE_SEQ, the value is moved to -1
                // and back so it is assigned again rather than left as is.
                if (cbFormula1.SelectedValue.ToString() == drs[0]["CODE_SEQ"].ToString())
                {
                    cbFormula1.SelectedValue = "-1";
                    cbFormula1.SelectedValue = drs[0]["CODE_SEQ"];
                }
                else
                {
                    cbFormula1.SelectedValue = drs[0]["CODE_SEQ"];    
                }
                
            }

            ifdbCon.DsAllTable(dsAllTable2);

            htNameAndValu = new Hashtable();
            htNameAndValu.Add("계산식코드", sProcCode2);
            ifdbCon.getSearch_BAS_FORMULA(htNameAndValu);

            cbFormula2.DataSource = dsAllTable2.Tables[0];
            cbFormula2.DisplayMember = "F_NAME";
            cbFormula2.ValueMember = "CODE_SEQ";

            DataRow[] drs2 = dsAllTable.Tables[0].Select("CODE = '" + sProcCode2 + "' AND F_USE = 'Y'");
            if (drs2.Length != 0)
            {
                if (cbFormula2.SelectedValue.ToString() == drs2[0]["CODE_SEQ"].ToString())
                {
                    cbFormula2.SelectedValue = "-1";
                    cbFormula2.SelectedValue = drs2[0]["CODE_SEQ"];
                }
                else
                {
                    cbFormula2.SelectedValue = drs2[0]["CODE_SEQ"];
                }

            }

            // Must run before the user combo is rebound below, since it also binds the string
            // combo that FormulaCheck1 reads.
            MatDefaultSetting();
            SheathSetup(sProcCode2);

            string[] sMainGroups = Sheath.MainGroups;
            DataSet ds = ifdbCon.getSearch_Material("연합(중심개재물)", "N"); // 연합용에는 무조건 연합을 가져옴

            this.cbUserUnitInterstice.SelectedValueChanged -= new System.EventHandler(this.cbUserUnitInterstice_SelectedValueChanged);
            cbUserUnitInterstice.DataSource = ds.Tables[0];
            cbUserUnitInterstice.DisplayMember = "ITEM_NAME";
            cbUserUnitInterstice.ValueMember = "SEQ";
            this.cbUserUnitInterstice.SelectedValueChanged += new System.EventHandler(this.cbUserUnitInterstice_SelectedValueChanged);

            cbUserUnitInterstice.Enabled = true; // 사용자재료 & 기본재료 모두 가용
            // Called directly because the handler was detached while binding, so weight and
            // formula state match the first bound item.
            cbUserUnitInterstice_SelectedValueChanged(cbUserUnitInterstice, new EventArgs());// 대충맞추기

            MoMain.ew.Load(cmbSthMainGroup, sMainGroups);

            // RATE 불러오기
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT OP_VALUE FROM CABLEFIX_OPTION ");
            sb.AppendLine("WHERE OP_NAME = 'UNIT_RATE' ");
           
            // The rate is kept in CABLEFIX_OPTION under OP_NAME 'UNIT_RATE' and read back as text.
            sOldRate = this.ifdbCon.ExecuteScalar(sb.ToString()).ToString();

            decimal decRate;
            decRate = 0;

            decimal.TryParse(sOldRate, out decRate);

            // A stored value that is zero, empty or not a number falls back to 88.
            if(decRate == 0)
            decRate = 88;

            nmCenterRate.Value = decRate;
            // Refreshed from the control, so if the store held "0", OK compares against the 88
            // shown and saves nothing unless the user edits it.
            sOldRate = nmCenterRate.Value.ToString();
            
        }

        private void MatDefaultSetting()
        {
            // 재료 Default 설정
            string[] cmbMats = { "None//선택", "PVC String//PVC 선재" };
            // Each entry holds English and Korean text split by "//"; index 0 is the "None" choice
            // the handlers test for.
            cmbMats = MoMain.ew.ArrayLangMode(cmbMats);

            // Detached during Load so filling the list does not run the handler and reset the
            // weight.
            cmbInterString.SelectedIndexChanged -= new System.EventHandler(this.cmbInterString_SelectedIndexChanged);
            MoMain.ew.Load(cmbInterString, cmbMats);
            cmbInterString.SelectedIndexChanged += new System.EventHandler(this.cmbInterString_SelectedIndexChanged);
            cmbInterString.Enabled = true;

            DataSet ds = ifdbCon.getSearch_Material("연합(중심개재물)", "N");

            this.cbUserUnitInterstice.SelectedValueChanged -= new System.EventHandler(this.cbUserUnitInterstice_SelectedValueChanged);
            cbUserUnitInterstice.DataSource = ds.Tables[0];
            cbUserUnitInterstice.DisplayMember = "ITEM_NAME";
            cbUserUnitInterstice.ValueMember = "SEQ";
            this.cbUserUnitInterstice.SelectedValueChanged += new System.EventHandler(this.cbUserUnitInterstice_SelectedValueChanged);

            cbUserUnitInterstice.Enabled = true; // 사용자재료 & 기본재료 모두 가용
            FormulaCheck1();
        }
        
        private void cmbInterString_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            // Index 0 means no built-in string, so the density goes to zero.
            if (cmbInterString.SelectedIndex == 0)
            {
                nmUnitIntersWeight.Value = 0;
            }
            else
            {
                // Clearing the user combo runs its handler, which zeroes the weight; the 1.4
                // density is set afterwards so it is the value that stays.
                cbUserUnitInterstice.SelectedValue = "-1";
                nmUnitIntersWeight.Value = (decimal)1.4;
            }
            FormulaCheck1();
        }

        private void cbUserUnitInterstice_SelectedValueChanged(object sender, EventArgs e)
        {

            ComboBox cmb = sender as ComboBox;

            // A value of "-1" is treated as no user material chosen.
            if (cmb.SelectedValue.ToString() == "-1")
            {

                nmUnitIntersWeight.Value = 0;
            }
            else
            {
                // Runs the string handler when the index actually changes, which zeroes the weight
                // before the item's own weight is loaded below.
                cmbInterString.SelectedIndex = 0; // None

                Hashtable htNameAndValue = new Hashtable();
                htNameAndValue.Add("품명", "연합(중심개재물)");
                htNameAndValue.Add("순번", cmb.SelectedValue.ToString());

                DataSet ds = new DataSet();
                ds.Tables.Add();
                ifdbCon.DsAllTable(ds);
                // Looks up the one item row by material name and sequence; if the result is not
                // exactly one row the weight is left unchanged.
                ifdbCon.getSearch_BAS_ITEM(htNameAndValue, ds, 0);

                float fWeight = 0;

                if (ds.Tables[0].Rows.Count == 1)
                {
                    float.TryParse(ds.Tables[0].Rows[0]["ITEM_WEIGHT"].ToString(), out fWeight);
                    // Rounded to two places before display, so the box shows the same precision
                    // the lookup uses.
                    fWeight = MoMain.ew.Round(fWeight, 2);
                    if (fWeight != 0)
                    {
                        nmUnitIntersWeight.Value = (decimal)fWeight;
                    }
                    else
                    { nmUnitIntersWeight.Value = 0; }
                }
            }
            FormulaCheck1();
        }
        private void FormulaCheck1()
        {
            // Both sources empty disables the center formula combo and its button and clears
            // blCenter; any single choice enables them.
            if (cmbInterString.SelectedIndex == 0 && cbUserUnitInterstice.SelectedValue.ToString() == "-1")
            {
                btnFormulaChange.Enabled = cbFormula1.Enabled = blCenter = false;
            }
            else
            {
                btnFormulaChange.Enabled = cbFormula1.Enabled = blCenter = true;
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // With a center material, a zero fill rate is refused; DialogResult None keeps the
            // dialog open even though BtnOK carries DialogResult OK.
            if (blCenter)
            {
                if (nmCenterRate.Value == 0)
                {
                    MessageBox.Show("중심 개재물 비율을 입력하세요");
                    nmCenterRate.Focus();
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            // Only a changed rate is written, so the text of the value shown at load acts as the
            // baseline.
            if (sOldRate != nmCenterRate.Value.ToString())
            {
                ifdbCon.setSaveOption("UNIT_RATE", nmCenterRate.Value.ToString());
            }

            csunit = new csUnit(iConCnt);

            // 개재물 재료명
            if (cmbInterString.SelectedIndex != 0)
            {
                // The built-in string wins when chosen; otherwise a user material name is used,
                // and with neither Matname is not set.
                csunit.Matname = cmbInterString.Text;
            }
            else if (cbUserUnitInterstice.SelectedValue.ToString() != "-1")
            {
                csunit.Matname = cbUserUnitInterstice.Text;
            }
            csunit.blCenter = blCenter;
            csunit.blOutside = blOutside;
            // The rate goes across as float; the density below is the value shown, whichever combo
            // filled it.
            csunit.fCenRate = Convert.ToSingle(nmCenterRate.Value);
            // 개재물 line 비중
            csunit.IntersticeDensity = (float)nmUnitIntersWeight.Value;
            this.DialogResult = DialogResult.OK;
        }

        private void SheathSetup(string sProCode)
        {
            // Created before any main-group handler runs, since cmbSthMainGroup and its children
            // call into Sheath.
            Sheath = new csSheath(iConCnt); // 복합체

            CableBuilder.Forms.Setup.FmFormulaProcSetup  frm = new CableBuilder.Forms.Setup.FmFormulaProcSetup(iConCnt);

            MoMain.ZCable[iConCnt].ShWidth = 0; // 함수 실행시 필요
            // The returned table maps keys to process and formula codes; missing keys keep the
            // field defaults.
            Hashtable ht = MoMain.Formula.Check_Proc_FormulaCode(sProCode);
            // 충실, 선심, 다선, 외장, 피복, 미캠, 반미캠
            if (ht.ContainsKey("공정")) { emPCode = (HardCoding.emProc_Code)ht["공정"]; }
            if (ht.ContainsKey("상세공정")) { sPcd = ht["상세공정"].ToString(); }
            // 선심조립 공식에 필요한 테이프계산식
            if (ht.ContainsKey("테이프폭")) { sFormula_Type1 = ht["테이프폭"].ToString(); }
            if (ht.ContainsKey("테이프두께")) { sFormula_Type2 = ht["테이프두께"].ToString(); }

            // 실제 두께
            frm = new CableBuilder.Forms.Setup.FmFormulaProcSetup(sFormula_Type2, iConCnt, "");
            // Each FmFormulaProcSetup is built for one formula code only to read the text its
            // cbFormula resolves to.
            tbExcFormulaThickness.Text = frm.cbFormula.Text;
            // 테이프
            frm = new CableBuilder.Forms.Setup.FmFormulaProcSetup(sFormula_Type1, iConCnt, "");
            tbExcFormulaWidth.Text = frm.cbFormula.Text;

            // 실제 외경
            frm = new CableBuilder.Forms.Setup.FmFormulaProcSetup(sPcd, iConCnt, "");
            // The filling extrusion formula shown in cbFormula2 comes from the detailed process
            // code, not from the row chosen in the constructor.
            cbFormula2.Text = frm.cbFormula.Text;
        }

        private void btnAddMatInterString_Click(object sender, EventArgs e)
        {
            CableBuilder.Forms.Setup.FmItemSetup frm = new CableBuilder.Forms.Setup.FmItemSetup(iConCnt, "BAS_ITEM", "연합(중심개재물)");
            // The list is rebound only if the item dialog returns OK, then the handler is run by
            // hand to resync weight and formula state.
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                DataSet dsCus = ifdbCon.getSearch_Material("연합(중심개재물)", "N");

                this.cbUserUnitInterstice.SelectedValueChanged -= new System.EventHandler(this.cbUserUnitInterstice_SelectedValueChanged);
                cbUserUnitInterstice.DataSource = dsCus.Tables[0];
                cbUserUnitInterstice.DisplayMember = "ITEM_NAME";
                cbUserUnitInterstice.ValueMember = "SEQ";
                this.cbUserUnitInterstice.SelectedValueChanged += new System.EventHandler(this.cbUserUnitInterstice_SelectedValueChanged);

                cbUserUnitInterstice.Enabled = true; // 사용자재료 & 기본재료 모두 가용
                cbUserUnitInterstice_SelectedValueChanged(cbUserUnitInterstice, e);
            }
        }

        private void cmbSthMainGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items read "code : name"; e.g. "A : PVC" gives code "A" for the switch and "PVC" for
            // the material query; without ':' both parts are the whole text.
            string sMainGroup = cmbSthMainGroup.SelectedItem.ToString();
            string sVal = sMainGroup.Split(':').First().Trim();
            string sCodenm = sMainGroup.Split(':').Last().Trim();
            DataSet ds = ifdbCon.getSearch_Material(sCodenm, "N");
            // Detached while rebinding so the new data source does not fire the tape handler.
            this.cbUserTape.SelectedValueChanged -= new System.EventHandler(this.cbUserTape_SelectedValueChanged);
            cbUserTape.DataSource = ds.Tables[0];
            cbUserTape.DisplayMember = "ITEM_NAME";
            cbUserTape.ValueMember = "SEQ";
            this.cbUserTape.SelectedValueChanged += new System.EventHandler(this.cbUserTape_SelectedValueChanged);

            switch (sVal)
            {
                // Code "Z" means no material, so the sub group, thickness and tolerance inputs are
                // disabled.
                case "Z": // 재료 없음
                    Sheath.SetMainGroup(sMainGroup, true);
                    MoMain.ew.Disable(new Control[] { cmbSthSubGroup, tbSthThk, cmbSthTol, cmbSthTol });
                    break;
                default:
                    MoMain.ew.Enable(new Control[] { cmbSthSubGroup, tbSthThk});
                    Sheath.SetMainGroup(sMainGroup, true);

                    string[] saItem = Sheath.SubGroups;
                    string sWork = Sheath.AutoCompound;
                    // Preselects the sub group whose code equals Sheath.AutoCompound, falling back
                    // to the first entry when it is absent.
                    int iPos = System.Array.IndexOf(Sheath.SubCodes, sWork);
                    if (iPos < 0) iPos = 0;

                    MoMain.ew.Load(cmbSthSubGroup, saItem, iPos);
                    break;
            }
        }
        /// <summary>
        /// Pushes the sub group into Sheath and shows its recommended nominal thickness and
        /// tolerance.
        /// </summary>
        private void cmbSthSubGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sSubGroup = cmbSthSubGroup.SelectedItem.ToString();
            Sheath.SetSubGroup(sSubGroup);
            coCableData coR = Sheath.RecommandThickness();
            MoMain.ew.Write(tbSthThk, coR.Nom.ToString(), true);

            MoMain.ew.Load_MinSkim(cmbSthTol, -1);
            MoMain.ew.SelectList(cmbSthTol, coR.Tolerance);
        }

        //  업체사용유무
        private void cbUserTape_SelectedValueChanged(object sender, EventArgs e)
        {

            ComboBox cmb = sender as ComboBox;

            // Back to "-1" re-enables the sub group and reruns its handler so thickness and
            // tolerance return to the recommendation.
            if (cmb.SelectedValue.ToString() == "-1")
            {
                cmbSthSubGroup.Enabled = true;

                tbDensity.Text = string.Empty;
                cmbSthSubGroup_SelectedIndexChanged(cmbSthSubGroup, new EventArgs());
            }
            else
            {
                cmbSthSubGroup.Enabled = false;

                Sheath.MatName = cmb.Text;
                string sSeq = cmb.SelectedValue.ToString();
                // The material name after ':' in the main group is the item name used for the
                // lookup.
                string sSubGroup = cmbSthMainGroup.Text.Split(':').Last().Trim();

                Hashtable htNameAndValue = new Hashtable();
                htNameAndValue.Add("품명", sSubGroup);
                htNameAndValue.Add("순번", cmb.SelectedValue.ToString());

                DataSet ds = new DataSet();
                ds.Tables.Add();
                ifdbCon.DsAllTable(ds);
                ifdbCon.getSearch_BAS_ITEM(htNameAndValue, ds, 0);

                // The item's own thickness, density and width replace the recommended values only
                // when exactly one row is found.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    tbSthThk.Text = ds.Tables[0].Rows[0]["ITEM_THICK"].ToString();
                    tbDensity.Text = ds.Tables[0].Rows[0]["ITEM_WEIGHT"].ToString();
                    tbWidth.Text = ds.Tables[0].Rows[0]["ITEM_WIDTH"].ToString();
                }
            }
        }

        private void btnAddMat_Click(object sender, EventArgs e)
        {
            string sSubGroup = cmbSthMainGroup.Text.Split(':').Last().Trim();

            CableBuilder.Forms.Setup.FmItemSetup frm = new CableBuilder.Forms.Setup.FmItemSetup(iConCnt, "BAS_ITEM", sSubGroup);
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // Rerunning the main-group handler reloads the tape list, so a newly added item
                // appears, and resets the sub group selection.
                this.cmbSthMainGroup_SelectedIndexChanged(sender, e);
            }
        }
    }
}
