/*
 * A dialog for editing one conductor's insulation: a main layer plus inner and outer semicon
 * layers, each with a material, a thickness, a tolerance, a density and a formula. The constructor
 * resolves the process codes and points three BindingSources at one shared DataTable, so all three
 * material combos list the same rows but keep separate current positions. Choosing a main group
 * reloads that table, rebinds the combos, picks a default row from the SystemKV band, and runs
 * each material handler to fill in thickness, density and tolerance. OK checks the thicknesses,
 * saves the table, copies every value into Insulation and MoMain.ZCable[iConCnt], and calls Design
 * last. The main-group handler must have bound the combos before OK runs, because OK reads
 * SelectedValue and table rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CableBuilder.Forms.Setup;
using CableBuilder.Properties;

namespace CableBuilder
{
    public partial class FmInsulation : Form
    {
        /// <summary>
        /// Holds a single table at index 0, added in the constructor and refilled on each
        /// main-group change; every handler reads it by BindingSource position.
        /// </summary>
        private readonly DataSet dsCb = new DataSet();
        /// <summary>
        /// Current row for cbChoiceMat and nmMainWeight; bsCombo1 serves the inner semicon and
        /// bsCombo2 the outer, all over the same table.
        /// </summary>
        private readonly BindingSource bsCombo0 = new BindingSource();
        private readonly BindingSource bsCombo1 = new BindingSource();
        private readonly BindingSource bsCombo2 = new BindingSource();
        /// <summary>
        /// Stays ALL unless the formula lookup returns a "공정" entry.
        /// </summary>
        private HardCoding.emProc_Code emPCode = HardCoding.emProc_Code.ALL;
        /// <summary>
        /// Both diameters are copied from MoMain.ZCable[iConCnt] in Load.
        /// </summary>
        private float FictiDia = 0f;
        private float OuterDia = 0f;
        /// <summary>
        /// Per-conductor model that receives the group, subgroup, thicknesses, densities, names and
        /// formulas, and produces the result through Design.
        /// </summary>
        private csInsulation Insulation;

        /// <summary>
        /// The connection is opened in the constructor and then serves both the material search and
        /// the save on OK.
        /// </summary>
        private InterfaceDBConnect ifdbCon = new clDBConnect();
        /// <summary>
        /// Passed to the main-group list load in Load as its starting index.
        /// </summary>
        private int DIndex = 0;
        /// <summary>
        /// Index into MoMain.ZCable and the formula lookups; every read and write of cable data
        /// goes through it.
        /// </summary>
        private int iConCnt = 0;
        /// <summary>
        /// Reassigned for each formula dialog; Load creates instances without showing them, only to
        /// read their current cbFormula text.
        /// </summary>
        private FmFormulaProcSetup fps;
        /// <summary>
        /// sPcd1 serves the main layer and Design, sPcd2 the inner semicon formula, and sPcd3 the
        /// outer semicon formula, as the three formula buttons show.
        /// </summary>
        private string sPcd1 = string.Empty;
        private string sPcd2 = string.Empty;
        private string sPcd3 = string.Empty;
        private string sFormula_Type1 = string.Empty;
        private string sFormula_Type2 = string.Empty;

        public FmInsulation(string sProcCode, int iConCnts, int iMatIdx)
        {
            InitializeComponent();
            // The connection must be open before the main-group handler searches materials.
            ifdbCon.OLEdbCon();
            // Each key is optional; a missing key leaves the matching field at its default.
            Hashtable rtn = MoMain.Formula.Check_Proc_FormulaCode(sProcCode);
            iConCnt = iConCnts;
            DIndex = iMatIdx;
            // Built only after iConCnt is assigned, because the model is created for that
            // conductor.
            Insulation = new csInsulation(iConCnt);
            if (rtn.ContainsKey("공정"))
                emPCode = (HardCoding.emProc_Code)rtn["공정"];
            if (rtn.ContainsKey("상세공정"))
                sPcd1 = rtn["상세공정"].ToString();
            if (rtn.ContainsKey("상세공정2"))
                sPcd2 = rtn["상세공정2"].ToString();
            if (rtn.ContainsKey("상세공정3"))
                sPcd3 = rtn["상세공정3"].ToString();
            // Adding the empty table first lets the three BindingSources bind to Tables[0] now,
            // before any rows exist.
            dsCb.Tables.Add();
            bsCombo0.DataSource = dsCb.Tables[0];
            bsCombo1.DataSource = dsCb.Tables[0];
            bsCombo2.DataSource = dsCb.Tables[0];
            // Each material combo is paired with its own BindingSource, so selecting a row in one
            // does not move the others.
            UserMethod.ComboBoxKeepPosition(cbChoiceMat, bsCombo0);
            UserMethod.ComboBoxKeepPosition(cbChoiceMatIs, bsCombo1);
            UserMethod.ComboBoxKeepPosition(cbChoiceMatOs, bsCombo2);
            // All three density controls share one Validating handler.
            nmIsWeight.Validating += NmIsWeight_Validating;
            nmMainWeight.Validating += NmIsWeight_Validating;
            nmOsWeight.Validating += NmIsWeight_Validating;
        }

        /// <summary>
        /// Moves each BindingSource's current row to the index selected in its combo, so the row
        /// that the position points at matches what each combo shows. ValidateChildren in the
        /// selection handlers raises this event.
        /// </summary>
        private void NmIsWeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BindingContext[bsCombo1].Position = cbChoiceMatIs.SelectedIndex;
            BindingContext[bsCombo0].Position = cbChoiceMat.SelectedIndex;
            BindingContext[bsCombo2].Position = cbChoiceMatOs.SelectedIndex;
        }

        private void FmInsulation_Load(object sender, EventArgs e)
        {
            MoMain.CheckLanguageMode(this);

            // Diameters are copied from the cable record for this conductor index.
            FictiDia = MoMain.ZCable[iConCnt].FictiDia;
            OuterDia = MoMain.ZCable[iConCnt].OuterDia;

            string[] MainGroup = Insulation.MainGroups;
            MoMain.ew.Load(cmbInsMainGroup, MainGroup, DIndex);
            // The dialog is built but not shown; only its default formula text is taken.
            fps = new FmFormulaProcSetup(sPcd1, iConCnt, "");
            tbFormulaMain.Text = fps.cbFormula.Text;
            // Inner and outer formulas are loaded only when SystemKV is above 1; at 0.6, for
            // example, both boxes stay empty and OK stores empty strings.
            if (MoMain.ZCable[iConCnt].SystemKV > 1)
            {
                fps = new FmFormulaProcSetup(sPcd2, iConCnt, "");
                tbFormulaIs.Text = fps.cbFormula.Text;
                fps = new FmFormulaProcSetup(sPcd3, iConCnt, "");
                tbFormulaOs.Text = fps.cbFormula.Text;
            }

            // Focus goes to OK so no editable field starts with focus.
            BtnInsOK.Focus();
        }

        private void BtnInsOK_Click(object sender, EventArgs e)
        {
            // When Insulation is not applied, the dialog closes with OK and skips every check, the
            // save and Design.
            var instrue = Insulation.Applied;
            if (instrue == false)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // A non-positive main thickness keeps the dialog open and returns focus to the box.
            var thickness = MoMain.Val(tbThkMain.Text);
            if (thickness <= 0)
            {
                MessageBox.Show(MoMain.CS("Fill-up Insulation Thickness. // 절연두께를 기입하세요."));
                tbThkMain.Select();
                DialogResult = DialogResult.None;
                return;
            }

            var 자재QC항목반영 = new Hashtable();
            // The material table is saved before the semicon checks; an "ERROR" key in the result
            // aborts with the dialog still open.
            자재QC항목반영 = ifdbCon.setSave_BAS_MAT_Ins(dsCb, 0, true);
            if (자재QC항목반영.ContainsKey("ERROR"))
            {
                MessageBox.Show(자재QC항목반영["ERROR"].ToString());
                DialogResult = DialogResult.None;
                return;

            }

            // TbThkIS.Enabled acts as the switch for the semicon layers; the main-group handler
            // disables it for group "V", for group "Z", and for other groups when SystemKV is
            // below 2.
            if (TbThkIS.Enabled)
            {
                float intk = MoMain.Val(TbThkIS.Text);
                float outtk = MoMain.Val(TbThkOS.Text);
                // Inner thickness is required only when iCondType is 1.
                if (intk <= 0 && MoMain.ZCable[iConCnt].iCondType == 1)
                {
                    MessageBox.Show(MoMain.CS("Fill-up Inner-Semicon Thickness. // 내도두께를 기입하세요."));
                    TbThkIS.Select();
                    DialogResult = DialogResult.None;
                    return;
                }

                // Outer thickness is required only when iCondType is 1 and SystemKV is above 3; at
                // SystemKV 3 an outer thickness of 0 passes and is stored as 0.
                if (outtk <= 0 && MoMain.ZCable[iConCnt].iCondType == 1)
                {
                    if (MoMain.ZCable[iConCnt].SystemKV > 3)
                    {
                        MessageBox.Show(MoMain.CS("Fill-up Outer-Semicon Thickness. // 외도두께를 기입하세요."));
                        TbThkOS.Select();
                        DialogResult = DialogResult.None;
                        return;
                    }
                }

                Insulation.ThickIS = intk;
                Insulation.ThickOS = outtk;
                Insulation.ThickOS = outtk;
                Insulation.DensityOs = (float)nmOsWeight.Value;
                Insulation.DensityIs = (float)nmIsWeight.Value;
                MoMain.ZCable[iConCnt].InsIS = intk;
                MoMain.ZCable[iConCnt].InsOS = outtk;
            }
            else
            {
                // With the semicon layers disabled, the thicknesses and densities are zeroed so
                // earlier values are not carried into Design.
                Insulation.ThickIS = 0;
                Insulation.ThickOS = 0;
                Insulation.DensityOs = 0;
                Insulation.DensityIs = 0;
                MoMain.ZCable[iConCnt].InsIS = 0;
                MoMain.ZCable[iConCnt].InsOS = 0;
            }

            // The text after the last colon is kept and trimmed, so "X : ABC" gives "ABC"; text
            // without a colon is kept whole.
            Insulation.MatName = cmbInsMainGroup.Text.Split(':').Last().Trim();
            Insulation.MatMainName = cbChoiceMat.Text.Split(':').Last().Trim();
            // Requires a selected row in each combo; SelectedValue comes from the "ID" column
            // bound in the main-group handler.
            Insulation.MatMainID = cbChoiceMat.SelectedValue.ToString();
            // SEQ is read at the BindingSource position rather than the combo index; the
            // Validating handler and the selection handlers keep the two equal.
            Insulation.MatMainSeq = dsCb.Tables[0].Rows[BindingContext[bsCombo0].Position]["SEQ"].ToString();
            Insulation.MatIsName = cbChoiceMatIs.Text.Split(':').Last().Trim();
            Insulation.MatIsID = cbChoiceMatIs.SelectedValue.ToString();
            Insulation.MatIsSeq = dsCb.Tables[0].Rows[BindingContext[bsCombo1].Position]["SEQ"].ToString();
            Insulation.MatOsName = cbChoiceMatOs.Text.Split(':').Last().Trim();
            Insulation.MatOsID = cbChoiceMatOs.SelectedValue.ToString();
            Insulation.MatOsSeq = dsCb.Tables[0].Rows[BindingContext[bsCombo2].Position]["SEQ"].ToString();

            // The main density comes from the control, replacing whatever value the selection
            // handlers last left in Insulation.Weight.
            Insulation.Weight = (float)nmMainWeight.Value;
            Insulation.FormulaIs = tbFormulaIs.Text;
            Insulation.FormulaMain = tbFormulaMain.Text;
            Insulation.FormulaOs = tbFormulaOs.Text;
            MoMain.ZCable[iConCnt].InsThickness = thickness;
            MoMain.ZCable[iConCnt].InsChecked = true;

            // Design runs last, after every field above has been set.
            Insulation.Design(sPcd1, thickness, cmbTolMain.Text);
            DialogResult = DialogResult.OK;
        }

        #region 사용자 이벤트

        private void cmbInsMainGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything is enabled first, so controls disabled by an earlier group choice come
            // back before the new group's rules apply.
            MoMain.ew.Enable(cmbInsSubGroup, tbThkMain, cmbTolMain, TbThkIS, cmbTolIS, TbThkOS, cmbTolOS);

            // The prefix before the first colon picks the case; the text after the last colon
            // names the material kind.
            string aConText = cmbInsMainGroup.SelectedItem.ToString();
            string aGroup1Txt = aConText.Split(':').First().Trim();
            string aGroup2Txt = aConText.Split(':').Last().Trim();
            switch (aGroup1Txt)
            {
                // Group "Z" disables all thickness, tolerance and semicon controls and returns
                // before any materials load, so the combos keep their earlier rows.
                case "Z":
                    Insulation.SetMainGroup(aConText);
                    MoMain.ew.Disable(cmbInsSubGroup, tbThkMain, cmbTolMain, TbThkIS, cmbTolIS, TbThkOS, cmbTolOS, nmOsWeight, nmOsWeight.Parent, nmIsWeight, nmIsWeight.Parent, cbChoiceMatIs, cbChoiceMatOs, tbFormulaIs, tbFormulaOs, btnFormulaIs, btnFormulaOs, ccAddButton1, ccAddButton2);
                    return;
                // Group "V" keeps only the main layer editable.
                case "V":
                    MoMain.ew.Disable(TbThkIS, cmbTolIS, TbThkOS, cmbTolOS, nmOsWeight, nmOsWeight.Parent, nmIsWeight, nmIsWeight.Parent, cbChoiceMatIs, cbChoiceMatOs, tbFormulaIs, tbFormulaOs, btnFormulaIs, btnFormulaOs, ccAddButton1, ccAddButton2);
                    break;
                default:
                    // Other groups disable the semicon controls below SystemKV 2; at 1.5 only the
                    // main layer stays editable.
                    if (MoMain.ZCable[iConCnt].SystemKV < 2)
                        MoMain.ew.Disable(TbThkIS, cmbTolIS, TbThkOS, cmbTolOS, nmOsWeight, nmOsWeight.Parent, nmIsWeight, nmIsWeight.Parent, cbChoiceMatIs, cbChoiceMatOs, tbFormulaIs, tbFormulaOs, btnFormulaIs, btnFormulaOs, ccAddButton1, ccAddButton2);
                    break;
            }

            MoMain.ew.Enable(cmbInsSubGroup, tbThkMain);
            Insulation.SetMainGroup(aConText);

            string[] SubGroup = Insulation.SubGroups;
            int Selindex = 0;
            int Subindex = 0;

            // The subgroup prefix searched depends on the SystemKV band: below 1 "L", below 40
            // "H", otherwise "U"; at 22, for example, "H" is searched. The result is taken only
            // when above 0, otherwise the index stays 0.
            if (MoMain.ZCable[iConCnt].SystemKV < 1.0)
            {
                Subindex = MoMain.ew.IndexOfStartWith("L", SubGroup);
                if (Subindex > 0)
                    Selindex = Subindex;
            }
            else if (MoMain.ZCable[iConCnt].SystemKV < 40.0)
            {
                Subindex = MoMain.ew.IndexOfStartWith("H", SubGroup);
                if (Subindex > 0)
                    Selindex = Subindex;
            }
            else
            {
                Subindex = MoMain.ew.IndexOfStartWith("U", SubGroup);
                if (Subindex > 0)
                    Selindex = Subindex;
            }

            // The search is filtered by material kind and fills table 0 of dsCb.
            var Cable자재DBtoTable = new Hashtable();
            Cable자재DBtoTable.Add("자재종류", cmbInsMainGroup.Text.Split(':').Last().Trim());
            ifdbCon.getSearch_Material_Ins_Spec(dsCb, 0, Cable자재DBtoTable);
            UserMethod.SystemComboMixUserCombo(aGroup2Txt, SubGroup, dsCb, 0);

            // DataSource is assigned after the table is refilled, so each combo binds to the new
            // rows.
            cbChoiceMat.DataSource = bsCombo0;
            cbChoiceMat.DisplayMember = "SPEC";
            cbChoiceMat.ValueMember = "ID";
            cbChoiceMatIs.DataSource = bsCombo1;
            cbChoiceMatIs.DisplayMember = "SPEC";
            cbChoiceMatIs.ValueMember = "ID";
            cbChoiceMatOs.DataSource = bsCombo2;
            cbChoiceMatOs.DisplayMember = "SPEC";
            cbChoiceMatOs.ValueMember = "ID";
            // All three combos start on the same index because they list the same rows.
            cbChoiceMat.SelectedIndex = Selindex;
            cbChoiceMatIs.SelectedIndex = Selindex;
            cbChoiceMatOs.SelectedIndex = Selindex;
            // SelectionChangeCommitted fires only on user selection, so setting SelectedIndex in
            // code does not run these handlers; they are called directly to fill thickness,
            // density and tolerance.
            cbChoiceMat_SelectedValueChanged(cbChoiceMat, e);
            cbChoiceMatIs_SelectedValueChanged(cbChoiceMatIs, e);
            cbChoiceMatOs_SelectedValueChanged(cbChoiceMatOs, e);
            UserMethod.NumericDataBidings(nmMainWeight, bsCombo0, "DENSITY");
            UserMethod.NumericDataBidings(nmIsWeight, bsCombo1, "DENSITY");
            UserMethod.NumericDataBidings(nmOsWeight, bsCombo2, "DENSITY");


            // Zeroing and then restoring each value makes the control register a change even when
            // the bound value equals the current one; a value of 0 still registers nothing.
            var dbMainW = nmMainWeight.Value;
            var dbIsW = nmIsWeight.Value;
            var dbOsW = nmOsWeight.Value;
            nmMainWeight.Value = 0;
            nmIsWeight.Value = 0;
            nmOsWeight.Value = 0;
            nmMainWeight.Value = dbMainW;
            nmIsWeight.Value = dbIsW;
            nmOsWeight.Value = dbOsW;

            // This raises Validating on the density controls, which realigns all three
            // BindingSource positions.
            ValidateChildren();
        }

        private void cmbInsSubGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            string aConText = cmbInsSubGroup.Text;
            Insulation.SetSubGroup(aConText);

            // AutoThickMain supplies both the nominal thickness written here and the tolerance
            // selected at the end.
            coCableData varth = Insulation.AutoThickMain();
            MoMain.ew.Write(tbThkMain, varth.Nom.ToString(), true);

            // Semicon thicknesses are filled only while the semicon controls are enabled.
            if (TbThkIS.Enabled)
            {
                string inthk = string.Empty;
                // When a formula exists its text is used; an empty result falls back to
                // AutoThickIS, and a result equal to the key name itself leaves the box empty.
                inthk = MoMain.Formula.FormulaString("내도두께", iConCnt);
                if (string.IsNullOrEmpty(inthk))
                    TbThkIS.Text = Insulation.AutoThickIS().ToString();
                else
                {
                    if (inthk == "내도두께")
                        inthk = string.Empty;
                    TbThkIS.Text = inthk;
                }

                inthk = string.Empty;
                inthk = MoMain.Formula.FormulaString("외도두께", iConCnt);
                if (string.IsNullOrEmpty(inthk))
                    TbThkOS.Text = Insulation.AutoThickOS().ToString();
                else
                {
                    if (inthk == "외도두께")
                        inthk = string.Empty;
                    TbThkOS.Text = inthk;
                }
            }

            // The density is computed for the new subgroup and also stored on the cable record.
            Insulation.Weight = Insulation.GetDensity();

            nmMainWeight.Value = (decimal)Insulation.Weight;
            MoMain.ZCable[iConCnt].Density = Insulation.Weight;
            // The tolerance list is reloaded before the nominal tolerance is selected in it.
            MoMain.ew.Load_MinSkim(cmbTolMain, -1);
            MoMain.ew.SelectList(cmbTolMain, varth.Tolerance);
        }

        private void cbChoiceMat_SelectedValueChanged(object sender, EventArgs e)
        {
            // The position is aligned first, because the SEQ lookup below reads the row at that
            // position.
            BindingContext[bsCombo0].Position = cbChoiceMat.SelectedIndex;
            string seltxt = cbChoiceMat.SelectedValue.ToString();
            string seltxtSeq = "";
            seltxtSeq = dsCb.Tables[0].Rows[BindingContext[bsCombo0].Position]["SEQ"].ToString();
            DataRow[] foundRows = new DataRow[0];
            // With a SEQ the match is made on material kind, ID and SEQ; without one, on kind and
            // ID only.
            if (!string.IsNullOrEmpty(seltxtSeq))
            {
                foundRows = dsCb.Tables[0].Select("MAT_KIND = '" + cmbInsMainGroup.Text.Split(':').Last().Trim() + "' AND ID = '" + seltxt + "' AND SEQ = '" + seltxtSeq + "'");
            }
            else if (string.IsNullOrEmpty(seltxtSeq))
            {
                foundRows = dsCb.Tables[0].Select("MAT_KIND = '" + cmbInsMainGroup.Text.Split(':').Last().Trim() + "' AND ID = '" + seltxt + "'");
            }
            // One match with a nonzero DENSITY leaves the fields untouched, keeping that row's
            // stored density. A DENSITY that is 0, empty or not a number (TryParse leaves 0)
            // recomputes the defaults, and so does a search that finds zero or several rows.
            if (foundRows.Length == 1)
            {
                Double data = 0.0d;
                Double.TryParse(foundRows[0]["DENSITY"].ToString(), out data);

                if (data == 0.0d)
                {
                    string aConText = cbChoiceMat.Text;
                    Insulation.SetSubGroup(aConText);

                    coCableData varth = Insulation.AutoThickMain();
                    string inthk = MoMain.Formula.FormulaString("내도두께", iConCnt);
                    if (string.IsNullOrEmpty(inthk) || inthk == "내도두께" || inthk == "0")
                        MoMain.ew.Write(tbThkMain, varth.Nom.ToString(), true);
                    else
                    {
                        if (inthk == "내도두께")
                            inthk = string.Empty;
                        MoMain.ew.Write(tbThkMain, varth.Nom.ToString(), true);
                    }

                    Insulation.Weight = Insulation.GetDensity();
                    nmMainWeight.Value = (decimal)Insulation.Weight;

                    MoMain.ew.Load_MinSkim(cmbTolMain, -1);
                    MoMain.ew.SelectList(cmbTolMain, varth.Tolerance);
                }
            }
            else
            {
                string aConText = cbChoiceMat.Text;
                Insulation.SetSubGroup(aConText);

                coCableData varth = Insulation.AutoThickMain();
                MoMain.ew.Write(tbThkMain, varth.Nom.ToString(), true);

                Insulation.Weight = Insulation.GetDensity();
                nmMainWeight.Value = (decimal)Insulation.Weight;
                // Only this no-single-match branch also writes the density to the cable record.
                MoMain.ZCable[iConCnt].Density = Insulation.Weight;
                MoMain.ew.Load_MinSkim(cmbTolMain, -1);
                MoMain.ew.SelectList(cmbTolMain, varth.Tolerance);
            }
            // Validation realigns the BindingSource positions after the recompute.
            ValidateChildren();
        }

        /// <summary>
        /// Mirrors the main handler for the inner semicon, writing TbThkIS, cmbTolIS and
        /// nmIsWeight.
        /// </summary>
        private void cbChoiceMatIs_SelectedValueChanged(object sender, EventArgs e)
        {
            BindingContext[bsCombo1].Position = cbChoiceMatIs.SelectedIndex;
            string seltxt = cbChoiceMatIs.SelectedValue.ToString();
            string seltxtSeq = "";
            seltxtSeq = dsCb.Tables[0].Rows[BindingContext[bsCombo1].Position]["SEQ"].ToString();
            DataRow[] foundRows = new DataRow[0];
            if (!string.IsNullOrEmpty(seltxtSeq))
            {
                foundRows = dsCb.Tables[0].Select("MAT_KIND = '" + cmbInsMainGroup.Text.Split(':').Last().Trim() + "' AND ID = '" + seltxt + "' AND SEQ = '" + seltxtSeq + "'");
            }
            else if (string.IsNullOrEmpty(seltxtSeq))
            {
                foundRows = dsCb.Tables[0].Select("MAT_KIND = '" + cmbInsMainGroup.Text.Split(':').Last().Trim() + "' AND ID = '" + seltxt + "'");
            }
            if (foundRows.Length == 1)
            {
                Double data = 0.0d;
                Double.TryParse(foundRows[0]["DENSITY"].ToString(), out data);

                if (data == 0.0d)
                {
                    string aConText = cbChoiceMatIs.Text;
                    Insulation.SetSubGroup(aConText);

                    coCableData varth = Insulation.AutoThickMain();
                    string inthk = string.Empty;
                    inthk = MoMain.Formula.FormulaString("내도두께", iConCnt);
                    // An empty formula, the bare key name or "0" falls back to AutoThickIS;
                    // otherwise the formula text is shown.
                    if (string.IsNullOrEmpty(inthk) || inthk == "내도두께" || inthk == "0")
                        TbThkIS.Text = Insulation.AutoThickIS().ToString();
                    else
                    {
                        if (inthk == "내도두께")
                            inthk = string.Empty;
                        TbThkIS.Text = inthk;
                    }
                    // Insulation.Weight is overwritten here with the inner density; OK later
                    // replaces it with the main density control's value.
                    Insulation.Weight = Insulation.GetDensity();
                    // Zeroing first makes the control register the new value even when it equals
                    // the old one.
                    nmIsWeight.Value = 0;
                    nmIsWeight.Value = (decimal)Insulation.Weight;

                    MoMain.ew.Load_MinSkim(cmbTolIS, -1);
                    MoMain.ew.SelectList(cmbTolIS, varth.Tolerance);
                }
            }
            else
            {
                string aConText = cbChoiceMatIs.Text;
                Insulation.SetSubGroup(aConText);

                coCableData varth = Insulation.AutoThickMain();
                string inthk = string.Empty;
                inthk = MoMain.Formula.FormulaString("내도두께", iConCnt);
                if (string.IsNullOrEmpty(inthk) || inthk == "내도두께" || inthk == "0")
                    TbThkIS.Text = Insulation.AutoThickIS().ToString();
                else
                {
                    if (inthk == "내도두께")
                        inthk = string.Empty;
                    TbThkIS.Text = inthk;
                }
                Insulation.Weight = Insulation.GetDensity();
                nmIsWeight.Value = 0;
                nmIsWeight.Value = (decimal)Insulation.Weight;

                MoMain.ew.Load_MinSkim(cmbTolIS, -1);
                MoMain.ew.SelectList(cmbTolIS, varth.Tolerance);
            }
            ValidateChildren();
        }

        /// <summary>
        /// Mirrors the inner handler for the outer semicon, with the "외도두께" formula key and
        /// AutoThickOS.
        /// </summary>
        private void cbChoiceMatOs_SelectedValueChanged(object sender, EventArgs e)
        {
            BindingContext[bsCombo2].Position = cbChoiceMatOs.SelectedIndex;
            string seltxt = cbChoiceMatOs.SelectedValue.ToString();
            string seltxtSeq = "";
            seltxtSeq = dsCb.Tables[0].Rows[BindingContext[bsCombo2].Position]["SEQ"].ToString();
            DataRow[] foundRows = new DataRow[0];
            if (!string.IsNullOrEmpty(seltxtSeq))
            {
                foundRows = dsCb.Tables[0].Select("MAT_KIND = '" + cmbInsMainGroup.Text.Split(':').Last().Trim() + "' AND ID = '" + seltxt + "' AND SEQ = '" + seltxtSeq + "'");
            }
            else if (string.IsNullOrEmpty(seltxtSeq))
            {
                foundRows = dsCb.Tables[0].Select("MAT_KIND = '" + cmbInsMainGroup.Text.Split(':').Last().Trim() + "' AND ID = '" + seltxt + "'");
            }
            if (foundRows.Length == 1)
            {
                Double data = 0.0d;
                Double.TryParse(foundRows[0]["DENSITY"].ToString(), out data);

                if (data == 0.0d)
                {
                    string aConText = cbChoiceMatOs.Text;
                    Insulation.SetSubGroup(aConText);

                    coCableData varth = Insulation.AutoThickMain();
                    string inthk = string.Empty;
                    inthk = MoMain.Formula.FormulaString("외도두께", iConCnt);
                    // An empty formula, the bare key name or "0" falls back to AutoThickOS.
                    if (string.IsNullOrEmpty(inthk) || inthk == "외도두께" || inthk == "0")
                        TbThkOS.Text = Insulation.AutoThickOS().ToString();
                    else
                    {
                        if (inthk == "외도두께")
                            inthk = string.Empty;
                        TbThkOS.Text = inthk;
                    }
                    Insulation.Weight = Insulation.GetDensity();
                    nmOsWeight.Value = 0;
                    nmOsWeight.Value = (decimal)Insulation.Weight;

                    MoMain.ew.Load_MinSkim(cmbTolOS, -1);
                    MoMain.ew.SelectList(cmbTolOS, varth.Tolerance);
                }
            }
            else
            {
                string aConText = cbChoiceMatOs.Text;
                Insulation.SetSubGroup(aConText);

                coCableData varth = Insulation.AutoThickMain();
                string inthk = string.Empty;
                inthk = MoMain.Formula.FormulaString("외도두께", iConCnt);
                if (string.IsNullOrEmpty(inthk) || inthk == "외도두께" || inthk == "0")
                    TbThkOS.Text = Insulation.AutoThickOS().ToString();
                else
                {
                    if (inthk == "외도두께")
                        inthk = string.Empty;
                    TbThkOS.Text = inthk;
                }
                Insulation.Weight = Insulation.GetDensity();
                nmOsWeight.Value = 0;
                nmOsWeight.Value = (decimal)Insulation.Weight;

                MoMain.ew.Load_MinSkim(cmbTolOS, -1);
                MoMain.ew.SelectList(cmbTolOS, varth.Tolerance);
            }
            ValidateChildren();
        }

        /// <summary>
        /// Each formula button opens the setup dialog with its own process code; the text box
        /// changes only when the dialog returns OK.
        /// </summary>
        private void btnFormulaIs_Click(object sender, EventArgs e)
        {
            fps = new FmFormulaProcSetup(sPcd2, iConCnt, "");
            if (fps.ShowDialog(this) == DialogResult.OK)
            {
                tbFormulaIs.Text = fps.cbFormula.Text;
            }
        }

        private void btnFormulaMain_Click(object sender, EventArgs e)
        {
            fps = new FmFormulaProcSetup(sPcd1, iConCnt, "");
            if (fps.ShowDialog(this) == DialogResult.OK)
            {
                tbFormulaMain.Text = fps.cbFormula.Text;
            }
        }

        private void btnFormulaOs_Click(object sender, EventArgs e)
        {
            fps = new FmFormulaProcSetup(sPcd3, iConCnt, "");
            if (fps.ShowDialog(this) == DialogResult.OK)
            {
                tbFormulaOs.Text = fps.cbFormula.Text;
            }
        }

        /// <summary>
        /// Shared by all three add buttons; the new item is created under the current material
        /// kind.
        /// </summary>
        private void btnAddMat_Click(object sender, EventArgs e)
        {
            string 상세자재 = cmbInsMainGroup.Text.Split(':').Last().Trim();
            FmItemSetup fps = new FmItemSetup(iConCnt, "BAS_ITEM", 상세자재);
            if(fps.ShowDialog(this) == DialogResult.OK)
            {
                // On OK the main-group handler reruns to reload the table and rebind all three
                // combos, which also resets their selections.
                cmbInsMainGroup_SelectedIndexChanged(sender, e);
            }
        }
        #endregion

        #region 마우스 이벤트

        /// <summary>
        /// Shared by the OK and Cancel buttons; shows the pressed image.
        /// </summary>
        private void BtnInsOK_MouseDown(object sender, MouseEventArgs e)
        {
            Button Btn = sender as Button;
            Btn.BackgroundImage = Resources.button_down_4_2;
        }

        private void BtnInsOK_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void BtnInsOK_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the normal image, or a different image when the button is disabled.
        /// </summary>
        private void BtnInsOK_MouseUp(object sender, MouseEventArgs e)
        {
            Button Btn = sender as Button;
            if (Btn.Enabled == true)
                Btn.BackgroundImage = Resources.button_down_4;
            else
                Btn.BackgroundImage = Resources.button_down_4_3;
        }

        private void BtnInsOK_EnabledChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region 키이벤트

        /// <summary>
        /// Wired to TbThkIS and tbThkMain; UserMethod.KeyCheck receives the key event.
        /// </summary>
        private void TbThkIS_KeyPress(object sender, KeyPressEventArgs e)
        {
            UserMethod.KeyCheck(e);
        }

        #endregion

        /// <summary>
        /// Runs after Load, so it sees the enable state set by the main-group handler and hides the
        /// thickness, tolerance and density controls of each row whose material combo is disabled;
        /// for group "V" that hides the inner and outer rows.
        /// </summary>
        private void FmInsulation_Shown(object sender, EventArgs e)
        {
            if (cbChoiceMatIs.Enabled == false)
            {
                panel1.Visible = TbThkIS.Visible = cmbTolIS.Visible = false;
            }
            if (cbChoiceMat.Enabled == false)
            {
                panel2.Visible = tbThkMain.Visible = cmbTolMain.Visible = false;
            }
            if (cbChoiceMatOs.Enabled == false)
            {
                panel3.Visible = TbThkOS.Visible = cmbTolOS.Visible = false;
            }
        }
    }
}
