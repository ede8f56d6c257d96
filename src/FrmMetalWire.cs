/*
 * Walks the user through one single-wire cable in stages: base spec, conductor material, subgroup
 * and size, then insulation, then sheath, then design-sheet and test-report output. Each stage's
 * group box is enabled by the step before it, and the conductor, insulation and sheath OK handlers
 * lock their own group once confirmed. MetalWire holds the conductor choice, and
 * MoMain.ZCable[iConCnt] carries base spec, system kV and conductor geometry to csInsulation and
 * csSheath, which are built from the same index. MemoReport shows the current selection; it is
 * cleared, and the action buttons disabled, whenever a conductor choice changes.
 * MoMain.DesignSheet and MoMain.TestReport are created on conductor OK and filled by the two
 * report buttons.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace CableBuilder
{
    public partial class FmMetalWire : Form
    {
        #region Global & Module Variables
        /// <summary>
        /// Built from iConCnt at load and given the wire's material in btnCondOK_Click; its
        /// FictiDia and OuterDia are then copied into ZCable for the insulation stage.
        /// </summary>
        public csConductor Conductor;
        public csMetalWire MetalWire;
        public csInsulation Insulation;
        public csSheath Sheath;

        /// <summary>
        /// Index into MoMain.ZCable for this wire. Nothing shown here changes it from 0, so every
        /// per-cable object on this form refers to slot 0.
        /// </summary>
        private int iConCnt = 0;
        public string NomSize;
        public string CableCode;

        /// <summary>
        /// Two-column grid wrapper over GridReport that lists the current selection; ClearSelected
        /// empties it.
        /// </summary>
        csGridWork MemoReport;

        /// <summary>
        /// While true, the next cmbUnit SelectedIndexChanged only resets the flag and returns. This
        /// keeps the unit that cmbCondSubGroups_SelectedIndexChanged sets from also wiping the size
        /// list it loads right after.
        /// </summary>
        bool HoldUnit;
        /// <summary>
        /// Unit choices for the current base spec: five entries for "USA", two otherwise.
        /// </summary>
        string[] UnitItems;

        /// <summary>
        /// Overwritten in stages, first by the conductor's value on conductor OK, then by the
        /// insulation result.
        /// </summary>
        float FictiDia;
        float OuterDia;
        float SystemKV;

        #endregion

        public FmMetalWire()
        {
            InitializeComponent();
        }

        private void FmMetalWire_Load(object sender, EventArgs e)
        {
            MoMain.CheckLanguageMode(this);
            MoMain.DB = new csDataBase();

            // An array longer than one is shrunk to a single slot so index 0 is the only cable;
            // shorter arrays are not resized.
            if (MoMain.ZCable.Length > 1) { iConCnt = 0; Array.Resize(ref MoMain.ZCable, iConCnt + 1); }
            // Slot 0 gets a fresh csZCable, so base spec and geometry from an earlier wire are not
            // reused.
            MoMain.ZCable[iConCnt] = new csZCable();
            MoMain.ZCable[iConCnt] = new csZCable();

            Conductor = new csConductor(iConCnt);
            MetalWire = new csMetalWire();

            // Column specs are "header__width" strings; only the header language differs between
            // the two branches.
            if (MoMain.UseKorean) MemoReport = new csGridWork(GridReport, new string[] { "항목__14", "데이터__42" });
            else MemoReport = new csGridWork(GridReport, new string[] { "Description__14", "Contents__42" });

            string[] items = MoMain.DB.GetDataArray("BaseSpec", "");
            MoMain.ew.Load(cmbSpec, items, 0);
        }

        /// <summary>
        /// Rewrites the memo from scratch with the code/spec and name rows, so these two rows
        /// always come first. It also copies MetalWire.CableCode into the public CableCode.
        /// </summary>
        private void WriteSelectedWire()
        {
            ClearSelected();
            CableCode = MetalWire.CableCode;
            MemoReport.Write(MoMain.CS("Conductor Code & Spec//제품 코드 및 사양"), MetalWire.FullCode);
            MemoReport.Write(MoMain.CS("Conductor Name//제품명"), MetalWire.CableName);
        }

        private void ClearSelected()
        {
            MemoReport.Clear();
            btnOK.Enabled = false;
            btnDesignSheet.Enabled = false;
            btnTestReport.Enabled = false;
        }

        /// <summary>
        /// Korean falls back to the English text when empty. DataTips is a space-separated list of
        /// KEY=value tokens handed to ew.Replaced. For example, "THK=0.8" applied to "thickness of
        /// THK mm" is meant to show the typed thickness.
        /// </summary>
        void Guide(string English, string Korean = "", string DataTips = "")
        {
            if (Korean == "") Korean = English;
            string sGuide = MoMain.UseKorean ? Korean : English;
            if (DataTips != "") {
                string[] items = DataTips.Split(' ');
                sGuide = MoMain.ew.Replaced(sGuide, items);
            }
            RTB.Text = sGuide;
        }

        void GuideClear() { RTB.Text = ""; }

        #region Drop Down List

        /// <summary>
        /// All three design groups are disabled before the new base spec is stored in ZCable and
        /// MetalWire. Only the conductor group is re-enabled, so insulation and sheath must be
        /// redone after a base spec change.
        /// </summary>
        private void cmbSpec_SelectedIndexChanged(object sender, EventArgs e)
        {
            MoMain.ew.Disable(GpConductor, GpInsulation, GpSheath);

            string basespec = cmbSpec.SelectedItem.ToString();
            MoMain.ZCable[iConCnt].BaseSpec = basespec;
            MetalWire.SetBaseSpec(basespec);
            ClearSelected();
            
            string[] items = MoMain.DB.GetDataArray("SystemKV", basespec);
            MoMain.ew.Load(cmbKV, items, 0);

            items = MetalWire.MainGroups;
            MoMain.ew.Load(cmbCondMaterial, items, 0);

            GpConductor.Enabled = true;
        }

        private void cmbCondMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            string material = cmbCondMaterial.SelectedItem.ToString();
            MetalWire.SetMainGroup(material);

            ClearSelected();

            string[] items = MetalWire.SubGroups;
            MoMain.ew.Load(cmbCondSubGroups, items, 0);
        }

        /// <summary>
        /// A "NA" subgroup blocks size and unit input and returns before SetSubGroup, so MetalWire
        /// keeps its earlier subgroup.
        /// </summary>
        private void cmbCondSubGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            string subgroup = cmbCondSubGroups.SelectedItem.ToString();
            if (subgroup == "NA") {
                MoMain.ew.Disable(cmbSize, cmbUnit);
                string msg = MoMain.CS("Related information is not existed or prepared//관련자료가 없거나 준비되지 않았습니다.");
                MessageBox.Show(msg);
                return;
            }
            else MoMain.ew.Enable(cmbSize, cmbUnit);

            MetalWire.SetSubGroup(subgroup);

            WriteSelectedWire();

            coAtomData atomdata = MetalWire.NominalSizes;

            HoldUnit = true;

            // The unit list is chosen from the base spec stored in ZCable, not from cmbSpec
            // directly.
            switch (MoMain.ZCable[iConCnt].BaseSpec) {
                case "USA":
                    UnitItems = new string[]{"AWG", "mil", "kcmil", "mm", "mm2"};
                    break;

                default:
                    UnitItems = new string[]{"mm", "mm2"};
                    break;
            }

            // IndexOf yields -1 when the default unit from NominalSizes is not in UnitItems; that
            // value is passed to Load unchanged.
            int i = Array.IndexOf(UnitItems, atomdata.Unit);
            MoMain.ew.Load(cmbUnit, UnitItems, i);

            // DropDown style lets the user type a size that is not in the list.
            cmbSize.DropDownStyle = ComboBoxStyle.DropDown;
            string[] items = atomdata.Items;
            // Preselects the middle size; for example, 9 listed sizes give index 4 and 8 give
            // index 4.
            int ids = items.Count() / 2;
            MoMain.ew.Load(cmbSize, items, ids);
        }

        /// <summary>
        /// A manual unit change empties the size list and switches the box to Simple style. The
        /// size must then be typed by hand, and conductor OK becomes available.
        /// </summary>
        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (HoldUnit) { HoldUnit = false; return; }

            ClearSelected();
            WriteSelectedWire();

            cmbSize.Items.Clear();
            cmbSize.Text = "";
            cmbSize.DropDownStyle = ComboBoxStyle.Simple;
            
            btnCondOK.Enabled = true;
            cmbSize.Select();
        }

        private void cmbSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearSelected();
            WriteSelectedWire();
            
            btnCondOK.Enabled = true;
            btnCondOK.Select();
        }

        #endregion

        #region Button Clicks

        /// <summary>
        /// The typed or picked size text becomes NomSize and is passed to MetalWire.Design with the
        /// unit. New DesignSheet and TestReport forms are created here, so each conductor
        /// confirmation starts with fresh report forms.
        /// </summary>
        private void btnCondOK_Click(object sender, EventArgs e)
        {
            NomSize = cmbSize.Text;
            float size = MoMain.Val(NomSize);
            string unit = cmbUnit.SelectedItem.ToString();

            WriteSelectedWire();
            MoMain.DesignSheet = new FmDesignSheet();
            MoMain.TestReport = new FmTestReport();

            MetalWire.Design(NomSize, unit);
            Conductor.SetMaterial(MetalWire);

            string equivalent = "";
            // The memo shows the size in the other measure. "mm" gives the area, "mm2" gives the
            // diameter, and any other unit (AWG, mil, kcmil) shows both as "d mm / a mm2".
            switch (unit) {
                case "mm": equivalent = MetalWire.Sqmm.ToString() + "mm2"; break;
                case "mm2": equivalent = MetalWire.mmSize.ToString() + "mm"; break;
                default: equivalent = MetalWire.Diameter.Nom.ToString() + "mm / " + MetalWire.Sqmm.ToString() + "mm2"; break;
            }

            MemoReport.Write(MoMain.CS("Equivalent Size//등가 규격"), equivalent);
            MemoReport.Write(MetalWire.Diameter);
            MemoReport.Write(MetalWire.Conductivity);
            MemoReport.Write(MetalWire.TensileStrength);
            MemoReport.Write(MetalWire.CoatAmount);

            GpInsulation.Enabled = true;
            FictiDia = Conductor.FictiDia;
            OuterDia = Conductor.OuterDia;
            // 절연/피복은 ZCable의 도체 외경, 가상지름, 단면적, 연합계수(단선 1)로 설계한다
            MoMain.ZCable[iConCnt].OuterDia = OuterDia; MoMain.ZCable[iConCnt].FictiDia = FictiDia;
            MoMain.ZCable[iConCnt].Sqmm = MetalWire.Sqmm; MoMain.ZCable[iConCnt].TwistFactor = 1;

            // Built only after ZCable holds the conductor geometry above, since it is created from
            // the same index.
            Insulation = new csInsulation(iConCnt);
            string[] items = Insulation.MainGroups;
            MoMain.ew.Load(cmbInsMainGroup, items, 0);

            GpConductor.Enabled = false;
        }

        private void cmbInsMainGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // System kV is read from cmbKV's text on each insulation material change, so a kV
            // edited later is picked up only when the material is chosen again.
            MoMain.ZCable[iConCnt].SystemKV = MoMain.Val(cmbKV.Text);
            SystemKV = MoMain.Val(cmbKV.Text);
            string maindes = cmbInsMainGroup.SelectedItem.ToString();
            // Group descriptions have the form "code : text"; the code is the text before the
            // first colon, trimmed. Code "Z" disables the subgroup, thickness and tolerance
            // inputs.
            string maincode = maindes.Split(':').First().Trim();
            switch (maincode) {
                case "Z":
                    Insulation.SetMainGroup(maindes);
                    MoMain.ew.Disable(cmbInsSubGroup, tbInsThk, cmbInsTol);
                    break;
                
                default:
                    MoMain.ew.Enable(cmbInsSubGroup, tbInsThk);
                    Insulation.SetMainGroup(maindes);

                    string[] items = Insulation.SubGroups;
                    string autocomp = Insulation.AutoCompound;
                    // Preselects the subgroup whose code matches AutoCompound, falling back to the
                    // first entry when none matches.
                    int selected = Array.IndexOf(Insulation.SubCodes, autocomp);
                    if (selected < 0) selected = 0;
                    MoMain.ew.Load(cmbInsSubGroup, items, selected);
                    break;
            }
        }

        private void cmbInsSubGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            string subdes = cmbInsSubGroup.SelectedItem.ToString();
            Insulation.SetSubGroup(subdes);

            // The thickness box gets the recommended nominal value, and the tolerance list is
            // reloaded with the recommended tolerance selected.
            coCableData recommand = Insulation.AutoThickMain();
            MoMain.ew.Write(tbInsThk, recommand.Nom.ToString(), true);

            MoMain.ew.Load_MinSkim(cmbInsTol, -1);
            MoMain.ew.SelectList(cmbInsTol, recommand.Tolerance);
        }

        private void BtnInsOK_Click(object sender, EventArgs e)
        {
            // When Insulation.Applied is false, the thickness checks and Design are skipped and
            // the flow goes straight to the sheath stage.
            if (Insulation.Applied) {
                float thkmm = MoMain.Val(tbInsThk.Text);
                if (thkmm == 0) {
                    Guide("Fill-up Insulation Thickness.", "절연두께를 기입하세요.");
                    tbInsThk.Select();
                    return;
                }

                // A thickness below the recommendation only shows a warning; the design still
                // proceeds. For example, 0.8 typed against a recommended 1.0 shows "0.8" in the
                // message.
                if (thkmm < Insulation.AutoThickMain().Nom) Guide("Thinner than generally recommanded thickness of THK mm", "일반적으로 적용하는 두께 THK mm 보다 얇습니다.", "THK=" + thkmm.ToString("0.0"));

                Insulation.MatName = Insulation.MainGroup;
                Insulation.Design("I01", thkmm, cmbInsTol.Text);
                FictiDia = Insulation.FictiDia;
            }

            GpInsulation.Enabled = false;
            GpSheath.Enabled = true;

            Sheath = Insulation.Applied ? new csSheath(iConCnt) : new csSheath(iConCnt);
            string[] items = Sheath.MainGroups;
            MoMain.ew.Load(cmbSthMainGroup, items, 0);
        }

        private void cmbSthMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            string maindes = cmbSthMainGroup.SelectedItem.ToString();
            string maincode = maindes.Split(':').First().Trim();
            switch (maincode) {
                case "Z": Sheath.SetMainGroup(maindes, true);
                    MoMain.ew.Disable(cmbSthSubGroup, tbSthThk, cmbSthTol, cmbSthTol);
                    break;
                
                default: MoMain.ew.Enable(cmbSthSubGroup, tbSthThk); 
                    Sheath.SetMainGroup(maindes, true);

                    string[] items = Sheath.SubGroups;
                    string autocomp = Sheath.AutoCompound;
                    int selected = Array.IndexOf(Sheath.SubCodes, autocomp);
                    if (selected < 0) selected = 0;
                    MoMain.ew.Load(cmbSthSubGroup, items, selected);
                    break;
            }
        }
        
        private void cmbSheathSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            string subdes = cmbSthSubGroup.SelectedItem.ToString();
            Sheath.SetSubGroup(subdes);

            coCableData recommand = Sheath.RecommandThickness();
            
            MoMain.ew.Write(tbSthThk, recommand.Nom.ToString(), true);
            MoMain.ew.Load_MinSkim(cmbSthTol, -1);
            MoMain.ew.SelectList(cmbSthTol, recommand.Tolerance);
        }

        private void btnSthOK_Click(object sender, EventArgs e)
        {
            // Main code "Z" skips input checks and design. Other codes get the same zero and
            // too-thin checks as the insulation stage.
            switch (Sheath.MainCode) {
                case "Z":
                    break;

                default:
                    float thkmm = MoMain.Val(tbSthThk.Text);
                    if (thkmm == 0) {
                        Guide("Fill-up Sheath Thickness.", "피복두께를 기입하세요.");
                        tbSthThk.Select();
                        return;
                    }

                    if (thkmm < Sheath.RecommandThickness().Nom) Guide("Thinner than generally recommanded thickness of THK mm", "일반적으로 적용하는 두께 THK mm 보다 얇습니다.", "THK=" + thkmm.ToString("0.0"));

                    Sheath.Design(thkmm, "", "", cmbSthTol.Text);
                    FictiDia = Insulation.FictiDia;
                    MessageBox.Show(Sheath.ItemDB.DbText);
                    break;
            }

            GpSheath.Enabled = false;
            btnOK.Enabled = true;
        }

        /// <summary>
        /// Only unlocks and focuses the two report buttons.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            btnDesignSheet.Enabled = true;
            btnTestReport.Enabled = true;
            btnDesignSheet.Select();
        }

        private void btnDesignSheet_Click(object sender, EventArgs e)
        {
            // A non-empty SpecCode is appended in parentheses; for example, code "X" with spec "Y"
            // gives "X(Y)".
            string spec = MetalWire.SpecCode;
            MoMain.DesignSheet.CableName = MetalWire.CableName;
            MoMain.DesignSheet.CableSize = MetalWire.NominalSize;
            MoMain.DesignSheet.CableCode = MetalWire.CableCode + (spec == "" ? "" : "(" + spec + ")");
            MoMain.DesignSheet.BaseSpec = MetalWire.SpecNbr;
            // Disabled after showing; btnOK_Click re-enables it.
            btnDesignSheet.Enabled = false;
            MoMain.DesignSheet.Show();
        }

        /// <summary>
        /// Rows are written in three blocks (dimensional, mechanical, electrical). Each block has
        /// "#" section rows, "##" part rows for conductor, insulation and sheath, and "###" item
        /// rows from each object's test list. Every part must already exist, so this runs only
        /// after the sheath stage.
        /// </summary>
        private void btnTestReport_Click(object sender, EventArgs e)
        {
            string spec = MetalWire.SpecCode;
            MoMain.TestReport.CableName = MetalWire.CableName;
            MoMain.TestReport.CableSize = MetalWire.NominalSize;
            MoMain.TestReport.CableCode = MetalWire.CableCode + (spec == "" ? "" : "(" + spec + ")");
            MoMain.TestReport.BaseSpec = MetalWire.SpecNbr;

            MoMain.TestReport.WriteTest("#", "General//일반사항", "", "", "", "", "");
            MoMain.TestReport.WriteTest("##", MoMain.CS("Conductor//도체"), "", MetalWire.MainGroup, MetalWire.SubGroup, "", "");

            MoMain.TestReport.WriteTest("#", "Dimensional Test//구조시험", "", "", "", "", "");
            MoMain.TestReport.WriteTest("##", "Conductor//도체", "", "", "", "", "");
            MoMain.TestReport.WriteTest("###", MetalWire.DimTestItems);

            MoMain.TestReport.WriteTest("##", "Insulation//절연체", "", "", "", "", "");
            MoMain.TestReport.WriteTest("###", Insulation.DimTestItems);

            MoMain.TestReport.WriteTest("##", "Sheath//피복", "", "", "", "", "");
            MoMain.TestReport.WriteTest("###", Sheath.DimTestItems);

            MoMain.TestReport.WriteTest("#", "Mechanical Test//재료시험", "", "", "", "", "");
            MoMain.TestReport.WriteTest("##", "Conductor//도체", "", "", "", "", "");
            MoMain.TestReport.WriteTest("###", MetalWire.MechTestItems);

            MoMain.TestReport.WriteTest("##", "Insulation//절연체", "", "", "", "", "");
            MoMain.TestReport.WriteTest("###", Insulation.MechTestItems);

            MoMain.TestReport.WriteTest("##", "Sheath//피복", "", "", "", "", "");
            MoMain.TestReport.WriteTest("###", Sheath.MechTestItems);

            MoMain.TestReport.WriteTest("#", "Electrical Test//전기적 특성시험", "", "", "", "", "");
            MoMain.TestReport.WriteTest("##", "Conductor//도체", "", "", "", "", "");
            MoMain.TestReport.WriteTest("###", MetalWire.ElecTestItems);

            MoMain.TestReport.WriteTest("##", "Insulation//절연체", "", "", "", "", "");
            MoMain.TestReport.WriteTest("###", Insulation.ElecTestItems);

            MoMain.TestReport.WriteTest("##", "Sheath//피복", "", "", "", "", "");
            MoMain.TestReport.WriteTest("###", Sheath.ElecTestItems);

            btnTestReport.Enabled = false;
            MoMain.TestReport.Show();
            // After showing, MoMain.TestReport is replaced with a new form, so a later click
            // writes into a fresh report instead of appending to the one on screen.
            MoMain.TestReport = new FmTestReport();
        }

        #endregion
    }
}
