/*
 * Runs a modal WinForms dialog that configures one tape layer for the cable entry
 * MoMain.ZCable[iConCnt] and, on OK, writes the choice into SelectedTape and that cable entry. The
 * two-argument constructor opens the database connection and resolves process and formula codes;
 * Load then fills the main-group combo and binds the user-tape combo. Selection handlers pass data
 * down a chain: main group, then tape list, then thickness and style, then taping detail, then
 * width, each refilled through MoMain.ew.Load. TapeDatas, Dens and SelectedTape are shared between
 * these handlers, so a tape list must be loaded before its thickness or style handlers can run.
 * Choosing a user tape instead locks the main group and fills thickness, density and width from a
 * single BAS_ITEM row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CableBuilder.Forms.Setup;

namespace CableBuilder
{
    public class FmTapeCommon : Form
    {
        /// <summary>
        /// English group names in the same order as the combo items; the handler takes the database
        /// key from these even when Korean names are shown.
        /// </summary>
        private string[] MainGroups;
        private string[] TapeNames;
        /// <summary>
        /// One record per tape, split on '=' into name, density (or "X") and a space-separated
        /// thickness list; cmbSubGroup indexes into this array.
        /// </summary>
        private string[] TapeDatas;
        /// <summary>
        /// Density per entry of the current thickness list, kept parallel to cmbTapeThick items and
        /// rebuilt for each tape.
        /// </summary>
        private string[] Dens;

        private string UserGroup = string.Empty;
        /// <summary>
        /// Result the caller reads after OK; it stays null with the parameterless constructor, and
        /// then every handler that writes to it fails.
        /// </summary>
        public csTaping SelectedTape;
        /// <summary>
        /// Main-group index preselected on Load; set it before the dialog is shown.
        /// </summary>
        public int DefaultIndex = 0;

        private InterfaceDBConnect ifdbCon = new clDBConnect();
        /// <summary>
        /// These defaults, "000" for the codes, remain when the lookup in the constructor lacks the
        /// matching key.
        /// </summary>
        private HardCoding.emProc_Code emPCode = HardCoding.emProc_Code.ALL;
        private string sPcd = "000";
        private string sFormula_Type1 = "000";
        private string sFormula_Type2 = "000";

        /// <summary>
        /// Category name passed to the material searches; Load and each main-group change overwrite
        /// it with cmbMainGroup.Text.
        /// </summary>
        private string sMatMainName = "금속 테이프";

        /// <summary>
        /// Rebuilt each time a formula text is needed; mostly only its cbFormula text is read and
        /// the dialog is never shown.
        /// </summary>
        private FmFormulaProcSetup fps;
        /// <summary>
        /// Index of the cable entry in MoMain.ZCable that this dialog edits.
        /// </summary>
        private int iConCnt = 0;

        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox tbWidth;
        internal System.Windows.Forms.Button BtnCancel;
        internal System.Windows.Forms.CheckBox chkSpec;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox tbDensity;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cmbDirection;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cmbTapeThick;
        internal System.Windows.Forms.Button BtnOK;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.ComboBox cmbTapingDetail;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.ComboBox cmbStyle;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ComboBox cmbLayers;
        internal System.Windows.Forms.ComboBox cmbSubGroup;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.ComboBox cmbMainGroup;
        internal System.Windows.Forms.Label Label1;
        private clGroupBox_ccw clGroupBox_ccw1;
        internal System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbExcFormulaWidth;
        private System.Windows.Forms.Button btnThicknessFormula;
        private System.Windows.Forms.TextBox tbExcFormulaThickness;
        private System.Windows.Forms.Button btnWidthFormula;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbUserTape;
        private System.Windows.Forms.Button btnFormulaChange;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbFormula;
        private ccAddButton btnAddMat;
        private ccAddButton btnAddTapeF;
        private ccAddButton btnAddTapeT;

        /// <summary>
        /// Builds the controls only, with no connection, codes or SelectedTape.
        /// </summary>
        public FmTapeCommon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the connection and copies only the keys the formula lookup returns, so missing
        /// keys keep the field defaults.
        /// </summary>
        public FmTapeCommon(string sProcCode, int iConCnts)
        {
            InitializeComponent();

            ifdbCon.OLEdbCon();
            Hashtable h = MoMain.Formula.Check_Proc_FormulaCode(sProcCode);
            if (h.ContainsKey("공정"))
            {
                emPCode = (HardCoding.emProc_Code)h["공정"];
            }
            if (h.ContainsKey("상세공정"))
            {
                sPcd = h["상세공정"].ToString();
            }
            if (h.ContainsKey("테이프폭"))
            {
                sFormula_Type1 = h["테이프폭"].ToString();
            }
            if (h.ContainsKey("테이프두께"))
            {
                sFormula_Type2 = h["테이프두께"].ToString();
            }

            iConCnt = iConCnts;
            // SelectedTape is bound to the same cable index the OK handler later writes.
            SelectedTape = new csTaping(iConCnt);
        }

        private void FmTaping_Load(object sender, EventArgs e)
        {
            //loading language Mode
            MoMain.CheckLanguageMode(this);

            //Select box
            MainGroups = new string[] { "Metal Tape", "Laminate Tape" };
            // Must stay in the same order as MainGroups, because the selected index is used to
            // read MainGroups.
            string[] kMainGroups = {"금속 테이프", "라미네이트 테이프" };

            string[] use_MainGroups;
            if (MoMain.UseKorean)
            {
                use_MainGroups = kMainGroups;
            }
            else
            {
                //English
                use_MainGroups = MainGroups;
            }

            MoMain.ew.Load(cmbMainGroup, use_MainGroups, DefaultIndex);

            // Read after the combo is loaded, so the category matches the shown language.
            sMatMainName = cmbMainGroup.Text;

            //사용자 테이프 
            DataSet dsUser = this.ifdbCon.getSearch_Material(sMatMainName, "N");
            // Detached while rebinding because changing DataSource can raise SelectedValueChanged
            // before ValueMember is set; reattached once binding is complete.
            this.cbUserTape.SelectedValueChanged -= new EventHandler(this.cbUserTape_SelectedValueChanged);

            this.cbUserTape.DataSource = dsUser.Tables[0];
            this.cbUserTape.DisplayMember = "ITEM_NAME";
            this.cbUserTape.ValueMember = "SEQ";
            this.cbUserTape.SelectedValueChanged += new EventHandler(this.cbUserTape_SelectedValueChanged);

            //두께
            fps = new FmFormulaProcSetup(sFormula_Type2, iConCnt, "");
            // Shows the default thickness formula text, then the width and base formulas follow
            // the same pattern with their own codes.
            tbExcFormulaThickness.Text = fps.cbFormula.Text;

            //폭
            fps = new FmFormulaProcSetup(sFormula_Type1, iConCnt, "");
            tbExcFormulaWidth.Text = fps.cbFormula.Text;

            //기본계산식 셋팅
            fps = new FmFormulaProcSetup(sPcd, iConCnt, "");

            this.tbFormula.Text = fps.cbFormula.Text;
        }

        /// <summary>
        /// Rebuilds the tape list and the user-tape list for the chosen group, then loads
        /// cmbSubGroup at index 0.
        /// </summary>
        private void cmbMainGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sMainGroup = cmbMainGroup.SelectedItem.ToString();            
            int n = cmbMainGroup.SelectedIndex;

            string table = "Tapes";
            // Index 1 gives "Laminate Tape" and the key "Laminate"; with the Korean list shown,
            // the key still comes from the English array.
            string key = MainGroups[cmbMainGroup.SelectedIndex].Split(' ').First();

            // Indexes 0 and 1 set IsMetalTape to true; any other index sets it to false.
            switch (n)
            {
                case 0:
                case 1:
                    SelectedTape.IsMetalTape = true;
                    break;
                default:
                    SelectedTape.IsMetalTape = false;
                    break;
            }

            TapeDatas = MoMain.DB.GetDataArray(table, key);

            // Keeps the text before the first '=' as the display name, so "A=8.9=0.1" lists as
            // "A".
            int m = TapeDatas.Length - 1;
            string[] arTapeNames = new string[m + 1];
            for (int i = 0; i <= m; i++)
                arTapeNames[i] = TapeDatas[i].Split('=').First();
            TapeNames = arTapeNames;

            TapeNames = MoMain.ew.ArrayLangMode(TapeNames);

            sMatMainName = cmbMainGroup.Text;

            // The user-tape list is rebound for the new category with the same detach-and-reattach
            // order used in Load.
            DataSet dsUser = this.ifdbCon.getSearch_Material(sMatMainName, "N");
            this.cbUserTape.SelectedValueChanged -= new EventHandler(this.cbUserTape_SelectedValueChanged);
            this.cbUserTape.DataSource = dsUser.Tables[0];
            this.cbUserTape.DisplayMember = "ITEM_NAME";
            this.cbUserTape.ValueMember = "SEQ";
            this.cbUserTape.SelectedValueChanged += new EventHandler(this.cbUserTape_SelectedValueChanged);

            MoMain.ew.Load(cmbSubGroup, TapeNames, 0);
        }

        /// <summary>
        /// Parses the selected record, for example "A=8.9=0.05 0.1(8.5)": Name "A", density 8.9,
        /// thicknesses "0.05" and "0.1", Dens "8.9" and "8.5". Records with fewer than three
        /// '='-separated fields throw when index 2 is read.
        /// </summary>
        private void cmbSubGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = cmbSubGroup.SelectedIndex;
            string sTapeData = TapeDatas[n];

            string[] arTapeData = sTapeData.Split('=');

            SelectedTape.Name = MoMain.CS(arTapeData[0]).Trim();
            tbDensity.Text = arTapeData[1];
            // With "X", the box shows "X" and SelectedTape.Density keeps its previous value, which
            // unbracketed thicknesses then take as their density.
            if (arTapeData[1].ToUpper() != "X") SelectedTape.Density = (float)MoMain.Val(arTapeData[1]);
            string[] ss = arTapeData[2].Trim().Split(' ');
            int m = ss.Length - 1;
            Dens = new string[m + 1];
            string[] sthick = new string[m + 1];
            for (int i = 0; i <= m; i++)
            {
                if (ss[i].Contains("("))
                {
                    // "0.1(8.5)" splits into thickness "0.1" and density "8.5".
                    sthick[i] = ss[i].Split('(').First();
                    Dens[i] = ss[i].Split('(').Last().TrimEnd(')');
                }
                else
                {
                    sthick[i] = ss[i];
                    Dens[i] = SelectedTape.Density.ToString();
                }
            }
            MoMain.ew.Load(cmbTapeThick, sthick, 0);

            //테이핑 방식
            
            string[] sStyles = {
                                "HL=Herical Overlap//횡권 중첩", 
                                "HG=Herical OpenWrap//횡권 오픈랩", 
                                "LL=Longitudinal Overlap//종권 중첩", 
                                "LG=Longitudinal Open//종권 오픈" };
            // The order of these entries must match csTaping.enStyle, because
            // cmbStyle_SelectedIndexChanged casts the index straight to that enum.
            sStyles = MoMain.ew.ArrayCodeGroup(sStyles);
            MoMain.ew.Load(cmbStyle, sStyles, 0);
        }

        private void cmbTapeThick_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = cmbTapeThick.SelectedIndex;
            // Exits when the text is typed (index -1) or the list is not loaded, because Dens is
            // only valid for the items loaded with it.
            if (n < 0 || Dens == null || n >= Dens.Length) return;
            string sThick = cmbTapeThick.SelectedItem.ToString();

            SelectedTape.Density = Convert.ToSingle(Dens[n]);
            tbDensity.Text = SelectedTape.Density.ToString();
        }

        /// <summary>
        /// A SEQ of "-1" returns to the built-in tape lists; any other value loads that stored
        /// material into the fields.
        /// </summary>
        private void cbUserTape_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cbBox = sender as ComboBox;

            if (cbBox.SelectedValue.ToString() == "-1")
            {
                cmbMainGroup.Enabled = true;
                // Re-running the main-group handler reloads the tape list and restores the values
                // the user tape had replaced.
                this.cmbMainGroup_SelectedIndexChanged(cmbMainGroup, new EventArgs());
            }
            else
            {
                cmbMainGroup.Enabled = false;

                //2014-10-2 Hashtable로 계산하기!!
                Hashtable hSearch = new Hashtable();
                hSearch.Add("품명", sMatMainName);
                hSearch.Add("순번", cbBox.SelectedValue.ToString());
                DataSet ds_itaxc = new DataSet();
                ds_itaxc.Tables.Add();
                ifdbCon.DsAllTable(ds_itaxc);
                ifdbCon.getSearch_BAS_ITEM(hSearch, ds_itaxc, 0);

                float fthick = 0;
                float fdensity = 0;
                float fwidth = 0;
                // Fields change only when exactly one row matches; zero or several rows leave the
                // controls as they are.
                if (ds_itaxc.Tables[0].Rows.Count == 1)
                {
                    // A field that fails to parse stays 0, and a zero clears its control instead
                    // of showing 0.
                    float.TryParse(ds_itaxc.Tables[0].Rows[0]["ITEM_THICK"].ToString(), out fthick);
                    float.TryParse(ds_itaxc.Tables[0].Rows[0]["ITEM_WEIGHT"].ToString(), out fdensity);
                    float.TryParse(ds_itaxc.Tables[0].Rows[0]["ITEM_WIDTH"].ToString(), out fwidth);

                    //두께
                    if (fthick == 0)
                    {
                        // Setting Text here leaves Dens and SelectedIndex unchanged, so the
                        // thickness handler does not run its density update.
                        cmbTapeThick.Text = string.Empty;
                    }
                    else
                    {
                        cmbTapeThick.Text = MoMain.ew.Round(fthick, 3).ToString();
                    }
                    //비중
                    if (fdensity == 0)
                    {
                        tbDensity.Text = string.Empty;
                    }
                    else
                    {
                        tbDensity.Text = MoMain.ew.Round(fdensity, 3).ToString();
                    }
                    //폭
                    if (fwidth == 0)
                    {
                        tbWidth.Text = string.Empty;
                    }
                    else
                    {
                        tbWidth.Text = MoMain.ew.Round(fwidth, 3).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// The formula text changes only if the setup dialog closes with OK.
        /// </summary>
        private void btnFormulaChange_Click(object sender, EventArgs e)
        {
            fps = new FmFormulaProcSetup(sPcd, iConCnt, "");
            if (fps.ShowDialog(this) == DialogResult.OK)
            {
                this.tbFormula.Text = fps.cbFormula.Text;
            }
        }

        /// <summary>
        /// Text after the last ':' becomes the category; a name with no ':' is passed whole. After
        /// OK, the main-group handler reloads the lists so a new material appears.
        /// </summary>
        private void btnAddMat_Click(object sender, EventArgs e)
        {
            string MainCategory = cmbMainGroup.Text.Split(':').Last().Trim();   //대그룹
            FmItemSetup fis = new FmItemSetup(iConCnt, "BAS_ITEM", MainCategory);
            if (fis.ShowDialog(this) == DialogResult.OK)
            {
                this.cmbMainGroup_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// After a thickness formula is added, a fresh setup reads the current formula text for
        /// that code.
        /// </summary>
        private void btnAddTapeT_Click(object sender, EventArgs e)
        {
            //테이프 두께 계산식 추가
            FmExcFormulaSetup fes = new FmExcFormulaSetup(iConCnt, "BAS_EXC_FORMULA", sFormula_Type2);
            if (fes.ShowDialog(this) == DialogResult.OK)
            {
                //기본계산식 셋팅
                fps = new FmFormulaProcSetup(sFormula_Type2, iConCnt, "");
                tbExcFormulaThickness.Text = fps.cbFormula.Text;
            }
        }

        /// <summary>
        /// Same as the thickness case, but for the width formula code.
        /// </summary>
        private void btnAddTapeF_Click(object sender, EventArgs e)
        {
            //테이프 폭 계산식 추가
            FmExcFormulaSetup fes = new FmExcFormulaSetup(iConCnt, "BAS_EXC_FORMULA", sFormula_Type1);
            if (fes.ShowDialog(this) == DialogResult.OK)
            {
                //기본계산식 셋팅
                fps = new FmFormulaProcSetup(sFormula_Type1, iConCnt, "");
                tbExcFormulaWidth.Text = fps.cbFormula.Text;
            }
        }

        /// <summary>
        /// The index doubles as the enStyle value; j is the detail preselected per style, for
        /// example "1/4 Overlap" (index 2) for helical overlap.
        /// </summary>
        private void cmbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = cmbStyle.SelectedIndex;
            SelectedTape.Style = (csTaping.enStyle)n;

            string s = cmbStyle.SelectedItem.ToString();
            s = s.Split(':').First().Trim();

            string[] ss;
            int j;
            switch (n)
            {
                case 0:
                    ss = new string[] { "1/2 Overlap", "1/3 Overlap", "1/4 Overlap", "1/5 Overlap", "10% Overlap" };
                    j = 2;
                    break;
                case 1:
                    ss = new string[] { "100% Open", "200% Open", "300% Open", "500% Open" };
                    j = 2;
                    break;
                case 2:
                    ss = new string[] { "7% Overlap", "10% Overlap", "3mm Overlap", "5mm Overlap" };
                    j = 0;
                    break;
                default:
                    ss = new string[] { "7% Gap", "10% Gap", "3mm Gap", "5mm Gap" };
                    j = 0;
                    break;
            }


            // Only helical overlap offers one to four layers and resets direction to "Z"; other
            // styles allow one layer and leave direction as it was.
            switch (n)
            {
                case 0:
                    MoMain.ew.Load(cmbLayers, new string[] { "1", "2", "3", "4" }, 0);
                    MoMain.ew.Load(cmbDirection, new string[] { "S", "Z" }, 1);
                    break;
                default:
                    MoMain.ew.Load(cmbLayers, new string[] { "1" }, 0);
                    break;
            }

            MoMain.ew.Load(cmbTapingDetail, ss, j);
        }

        /// <summary>
        /// Computes a suggested width from the cable's outer diameter od and the first word of the
        /// detail, such as "10%" or "3mm".
        /// </summary>
        private void cmbTapingDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            string t = cmbTapingDetail.SelectedItem.ToString();
            float od = MoMain.ZCable[iConCnt].OuterDia;

            string width = "Auto";

            string olap = t.Split(' ').First().Trim();
            float ol = (float)MoMain.Val(olap);

            // A percentage becomes a fraction: if MoMain.Val reads "10%" as 10, ol becomes 0.1.
            if (olap.EndsWith("%")) ol /= 100;

            switch (cmbStyle.SelectedIndex)
            {
                case 0:
                    // A user-stored step table overrides the default; it is a space-separated list
                    // of od=width pairs ending in an else entry, and MoMain.ew.Sel chooses the
                    // width for od.
                    string stepW = MoMain.DB.GetData("User", "TapeWidth", "");
                    if (stepW == "") stepW = "5=12 10=24 15=30 20=36 25=40 30=45 35=52 40=50 45=54 50=62 60=66 70=72 else=80";
                    width = MoMain.ew.Sel(od, stepW);
                    break;
                case 1:
                    width = MoMain.ew.Sel(od, "10=3 15=5 20=7 30=10 45=15 else=20");
                    break;
                case 2:
                    // Below 1, ol is a fraction of the circumference: od 10 at 10% gives 31.4 ×
                    // 1.1 = 34.54. Otherwise it is millimetres added: 3mm gives 31.4 + 3 = 34.4.
                    if (ol < 1)
                    {
                        width = (od * 3.14f * (1 + ol)).ToString();
                    }
                    else
                    {
                        width = (od * 3.14f + ol).ToString();
                    }
                    width = MoMain.ew.RoundX(Convert.ToSingle(width), 2).ToString();
                    break;
                case 3:
                    // Gap styles subtract instead: od 10 at 7% gives 31.4 × 0.93 = 29.202 before
                    // rounding to two places.
                    if (ol < 1)
                    {
                        width = (od * 3.14f * (1 - ol)).ToString();
                    }
                    else
                    {
                        width = (od * 3.14f - ol).ToString();
                    }
                    width = MoMain.ew.RoundX(Convert.ToSingle(width), 2).ToString();
                    break;
            }

            // With no style selected, no case matches and the width stays "Auto".
            tbWidth.Text = width;
        }

        /// <summary>
        /// Runs before the dialog closes with DialogResult.OK set on BtnOK. cmbLayers must hold an
        /// integer, or Convert.ToInt32 throws.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            SelectedTape.Overlap = cmbTapingDetail.Text;
            SelectedTape.Specified = chkSpec.Checked;
            SelectedTape.Density = MoMain.Val(tbDensity.Text);
            SelectedTape.Layers = Convert.ToInt32(cmbLayers.Text);
            SelectedTape.Direction = cmbDirection.Text;

            string sThick = cmbTapeThick.Text;
            // A sum thickness such as "0.05+0.1" is stored as about 0.15, and Spec becomes that
            // total plus "t (0.05+0.1)".
            if (sThick.Contains("+"))
            {
                string[] s = sThick.Split('+');
                SelectedTape.Thickness = 0;
                for (int i = 0; i <= s.Length - 1; i++) SelectedTape.Thickness += (float)MoMain.Val(s[i]);
                SelectedTape.Spec = SelectedTape.Thickness.ToString() + "t (" + sThick + ")";
            }
            else
            {
                SelectedTape.Thickness = (float)MoMain.Val(sThick);
                SelectedTape.Spec = sThick + "t";
            }

            float width = (float)MoMain.Val(tbWidth.Text);

            SelectedTape.Width = width;

            // The layer count is appended last, for example "0.1t×2".
            SelectedTape.Spec = SelectedTape.Spec + "×" + SelectedTape.Layers.ToString();

            // The process colour is fixed to a one-element gold array wrapped as one object entry.
            Color[] c = { Color.Gold };
            object[] proc_color = { c };

            MoMain.ZCable[iConCnt].ProcColorList = "금";
            MoMain.ZCable[iConCnt].ProcColor = proc_color;

            SelectedTape.sProcCode = sPcd;

            MoMain.ZCable[iConCnt].MaterialName = cmbMainGroup.Text;

            Hashtable ht = new Hashtable();
            // Without a user tape, the price comes from the "Y" material list matched by tape
            // name; otherwise from the bound user row.
            if (cbUserTape.SelectedValue.ToString() == "-1")
            {
                DataSet dsC = this.ifdbCon.getSearch_Material(MoMain.ZCable[iConCnt].MaterialName, "Y");
                ht = new Hashtable();
                ht = UserMethod.UnitPrice("", cmbSubGroup.Text, dsC.Tables[0]);
            }
            else
            {
                ht = new Hashtable();
                ht = UserMethod.UnitPrice(cbUserTape.SelectedValue.ToString(), cbUserTape.Text, (DataTable)cbUserTape.DataSource);
            }

            // Each field is copied when present or blanked when absent, and an empty result clears
            // them all, so no earlier item data stays on the cable.
            if (ht.Count > 0)
            {
                if (ht.ContainsKey("ITEM_NAME"))
                {
                    MoMain.ZCable[iConCnt].sUserItemName = ht["ITEM_NAME"].ToString();
                }
                else
                {
                    MoMain.ZCable[iConCnt].sUserItemName = "";
                }
                if (ht.ContainsKey("ITEM_CODE"))
                {
                    MoMain.ZCable[iConCnt].sUserItemCode = ht["ITEM_CODE"].ToString();
                }
                else
                {
                    MoMain.ZCable[iConCnt].sUserItemCode = "";
                }
                if (ht.ContainsKey("SPEC"))
                {
                    MoMain.ZCable[iConCnt].sUserSpec = ht["SPEC"].ToString();
                }
                else
                {
                    MoMain.ZCable[iConCnt].sUserSpec = "";
                }
                if (ht.ContainsKey("SEQ"))
                {
                    MoMain.ZCable[iConCnt].sUserSeq = ht["SEQ"].ToString();
                }
                else
                {
                    MoMain.ZCable[iConCnt].sUserSeq = "";
                }
                if (ht.ContainsKey("UNIT_PRICE"))
                {
                    // If parsing fails, Double.TryParse writes 0 into the price.
                    Double.TryParse(ht["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice);
                }
                else
                {
                    MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
                }
            }
            else
            {
                MoMain.ZCable[iConCnt].sUserItemName = "";
                MoMain.ZCable[iConCnt].sUserItemCode = "";
                MoMain.ZCable[iConCnt].sUserSpec = "";
                MoMain.ZCable[iConCnt].sUserSeq = "";
                MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
            }
        }

        /// <summary>
        /// Disposes the designer component container, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the handlers that drive the selection chain; BtnOK and
        /// BtnCancel carry DialogResult values, so clicking them closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmTapeCommon));
            this.Label4 = new System.Windows.Forms.Label();
            this.tbWidth = new System.Windows.Forms.TextBox();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.chkSpec = new System.Windows.Forms.CheckBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.tbDensity = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmbDirection = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmbTapeThick = new System.Windows.Forms.ComboBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.Label9 = new System.Windows.Forms.Label();
            this.cmbTapingDetail = new System.Windows.Forms.ComboBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.cmbStyle = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.cmbLayers = new System.Windows.Forms.ComboBox();
            this.cmbSubGroup = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.cmbMainGroup = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.clGroupBox_ccw1 = new clGroupBox_ccw();
            this.btnAddTapeF = new ccAddButton();
            this.btnAddTapeT = new ccAddButton();
            this.label14 = new System.Windows.Forms.Label();
            this.tbExcFormulaWidth = new System.Windows.Forms.TextBox();
            this.btnThicknessFormula = new System.Windows.Forms.Button();
            this.tbExcFormulaThickness = new System.Windows.Forms.TextBox();
            this.btnWidthFormula = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cbUserTape = new System.Windows.Forms.ComboBox();
            this.btnFormulaChange = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.tbFormula = new System.Windows.Forms.TextBox();
            this.btnAddMat = new ccAddButton();
            this.clGroupBox_ccw1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.ForeColor = System.Drawing.Color.DimGray;
            this.Label4.Location = new System.Drawing.Point(450, 89);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(68, 12);
            this.Label4.TabIndex = 71;
            this.Label4.Tag = "폭";
            this.Label4.Text = "Tape Width";
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(450, 104);
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(75, 21);
            this.tbWidth.TabIndex = 70;
            this.tbWidth.Text = "Auto";
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(18, 372);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(95, 23);
            this.BtnCancel.TabIndex = 69;
            this.BtnCancel.Tag = "취 소";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // chkSpec
            // 
            this.chkSpec.AutoSize = true;
            this.chkSpec.BackColor = System.Drawing.Color.Transparent;
            this.chkSpec.Location = new System.Drawing.Point(273, 301);
            this.chkSpec.Name = "chkSpec";
            this.chkSpec.Size = new System.Drawing.Size(57, 16);
            this.chkSpec.TabIndex = 68;
            this.chkSpec.Tag = "규제";
            this.chkSpec.Text = "Spec.";
            this.chkSpec.UseVisualStyleBackColor = false;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.BackColor = System.Drawing.Color.Transparent;
            this.Label5.ForeColor = System.Drawing.Color.DimGray;
            this.Label5.Location = new System.Drawing.Point(387, 89);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(47, 12);
            this.Label5.TabIndex = 67;
            this.Label5.Tag = "비중";
            this.Label5.Text = "Density";
            // 
            // tbDensity
            // 
            this.tbDensity.Location = new System.Drawing.Point(387, 104);
            this.tbDensity.Name = "tbDensity";
            this.tbDensity.Size = new System.Drawing.Size(54, 21);
            this.tbDensity.TabIndex = 66;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.ForeColor = System.Drawing.Color.DimGray;
            this.Label3.Location = new System.Drawing.Point(461, 282);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(54, 12);
            this.Label3.TabIndex = 65;
            this.Label3.Tag = "방향";
            this.Label3.Text = "Direction";
            // 
            // cmbDirection
            // 
            this.cmbDirection.FormattingEnabled = true;
            this.cmbDirection.Location = new System.Drawing.Point(463, 297);
            this.cmbDirection.Name = "cmbDirection";
            this.cmbDirection.Size = new System.Drawing.Size(61, 20);
            this.cmbDirection.TabIndex = 64;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.ForeColor = System.Drawing.Color.DimGray;
            this.Label2.Location = new System.Drawing.Point(302, 90);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(64, 12);
            this.Label2.TabIndex = 63;
            this.Label2.Tag = "테이프 두께";
            this.Label2.Text = "Thickness";
            // 
            // cmbTapeThick
            // 
            this.cmbTapeThick.FormattingEnabled = true;
            this.cmbTapeThick.Location = new System.Drawing.Point(304, 105);
            this.cmbTapeThick.Name = "cmbTapeThick";
            this.cmbTapeThick.Size = new System.Drawing.Size(72, 20);
            this.cmbTapeThick.TabIndex = 62;
            this.cmbTapeThick.SelectedIndexChanged += new System.EventHandler(this.cmbTapeThick_SelectedIndexChanged);
            // 
            // BtnOK
            // 
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(429, 372);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(95, 23);
            this.BtnOK.TabIndex = 61;
            this.BtnOK.Tag = "확 인";
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.BackColor = System.Drawing.Color.Transparent;
            this.Label9.ForeColor = System.Drawing.Color.DimGray;
            this.Label9.Location = new System.Drawing.Point(16, 282);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(86, 12);
            this.Label9.TabIndex = 60;
            this.Label9.Tag = "중첩도";
            this.Label9.Text = "Taping Details";
            // 
            // cmbTapingDetail
            // 
            this.cmbTapingDetail.FormattingEnabled = true;
            this.cmbTapingDetail.Location = new System.Drawing.Point(18, 297);
            this.cmbTapingDetail.Name = "cmbTapingDetail";
            this.cmbTapingDetail.Size = new System.Drawing.Size(249, 20);
            this.cmbTapingDetail.TabIndex = 59;
            this.cmbTapingDetail.SelectedIndexChanged += new System.EventHandler(this.cmbTapingDetail_SelectedIndexChanged);
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.BackColor = System.Drawing.Color.Transparent;
            this.Label8.ForeColor = System.Drawing.Color.DimGray;
            this.Label8.Location = new System.Drawing.Point(302, 49);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(33, 12);
            this.Label8.TabIndex = 58;
            this.Label8.Tag = "테이핑 방법";
            this.Label8.Text = "Style";
            // 
            // cmbStyle
            // 
            this.cmbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStyle.FormattingEnabled = true;
            this.cmbStyle.Location = new System.Drawing.Point(304, 64);
            this.cmbStyle.Name = "cmbStyle";
            this.cmbStyle.Size = new System.Drawing.Size(220, 20);
            this.cmbStyle.TabIndex = 57;
            this.cmbStyle.SelectedIndexChanged += new System.EventHandler(this.cmbStyle_SelectedIndexChanged);
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.BackColor = System.Drawing.Color.Transparent;
            this.Label7.ForeColor = System.Drawing.Color.DimGray;
            this.Label7.Location = new System.Drawing.Point(394, 282);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(44, 12);
            this.Label7.TabIndex = 56;
            this.Label7.Tag = "매수";
            this.Label7.Text = "Layers";
            // 
            // cmbLayers
            // 
            this.cmbLayers.FormattingEnabled = true;
            this.cmbLayers.Location = new System.Drawing.Point(396, 297);
            this.cmbLayers.Name = "cmbLayers";
            this.cmbLayers.Size = new System.Drawing.Size(61, 20);
            this.cmbLayers.TabIndex = 55;
            // 
            // cmbSubGroup
            // 
            this.cmbSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubGroup.FormattingEnabled = true;
            this.cmbSubGroup.Location = new System.Drawing.Point(15, 64);
            this.cmbSubGroup.Name = "cmbSubGroup";
            this.cmbSubGroup.Size = new System.Drawing.Size(252, 20);
            this.cmbSubGroup.TabIndex = 54;
            this.cmbSubGroup.SelectedIndexChanged += new System.EventHandler(this.cmbSubGroup_SelectedIndexChanged);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.BackColor = System.Drawing.Color.Transparent;
            this.Label6.ForeColor = System.Drawing.Color.DimGray;
            this.Label6.Location = new System.Drawing.Point(12, 49);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(41, 12);
            this.Label6.TabIndex = 53;
            this.Label6.Tag = "테이프";
            this.Label6.Text = "Tapes";
            // 
            // cmbMainGroup
            // 
            this.cmbMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMainGroup.FormattingEnabled = true;
            this.cmbMainGroup.Location = new System.Drawing.Point(15, 24);
            this.cmbMainGroup.Name = "cmbMainGroup";
            this.cmbMainGroup.Size = new System.Drawing.Size(252, 20);
            this.cmbMainGroup.TabIndex = 52;
            this.cmbMainGroup.SelectedIndexChanged += new System.EventHandler(this.cmbMainGroup_SelectedIndexChanged);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.ForeColor = System.Drawing.Color.DimGray;
            this.Label1.Location = new System.Drawing.Point(12, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(66, 12);
            this.Label1.TabIndex = 51;
            this.Label1.Tag = "테이프 종류";
            this.Label1.Text = "Tape Style";
            // 
            // clGroupBox_ccw1
            // 
            this.clGroupBox_ccw1.BackColor = System.Drawing.Color.White;
            this.clGroupBox_ccw1.BorderColor = System.Drawing.Color.FromArgb(236, 255, 255);
            this.clGroupBox_ccw1.Controls.Add(this.btnAddTapeF);
            this.clGroupBox_ccw1.Controls.Add(this.btnAddTapeT);
            this.clGroupBox_ccw1.Controls.Add(this.label14);
            this.clGroupBox_ccw1.Controls.Add(this.tbExcFormulaWidth);
            this.clGroupBox_ccw1.Controls.Add(this.btnThicknessFormula);
            this.clGroupBox_ccw1.Controls.Add(this.tbExcFormulaThickness);
            this.clGroupBox_ccw1.Controls.Add(this.btnWidthFormula);
            this.clGroupBox_ccw1.Controls.Add(this.label10);
            this.clGroupBox_ccw1.Location = new System.Drawing.Point(18, 140);
            this.clGroupBox_ccw1.Name = "clGroupBox_ccw1";
            this.clGroupBox_ccw1.Size = new System.Drawing.Size(507, 123);
            this.clGroupBox_ccw1.TabIndex = 152;
            this.clGroupBox_ccw1.TabStop = false;
            this.clGroupBox_ccw1.Text = "테이프 폭, 두꼐 자동계산 (엑셀 함수 사용) ";
            // 
            // btnAddTapeF
            // 
            this.btnAddTapeF.BackColor = System.Drawing.Color.FromArgb(236, 255, 255);
            this.btnAddTapeF.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddTapeF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddTapeF.FlatAppearance.BorderSize = 0;
            this.btnAddTapeF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 255, 255);
            this.btnAddTapeF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 255, 255);
            this.btnAddTapeF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTapeF.Location = new System.Drawing.Point(385, 81);
            this.btnAddTapeF.Name = "btnAddTapeF";
            this.btnAddTapeF.Size = new System.Drawing.Size(15, 15);
            this.btnAddTapeF.TabIndex = 157;
            this.btnAddTapeF.UseVisualStyleBackColor = false;
            this.btnAddTapeF.Click += new System.EventHandler(this.btnAddTapeF_Click);
            // 
            // btnAddTapeT
            // 
            this.btnAddTapeT.BackColor = System.Drawing.Color.FromArgb(236, 255, 255);
            this.btnAddTapeT.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddTapeT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddTapeT.FlatAppearance.BorderSize = 0;
            this.btnAddTapeT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 255, 255);
            this.btnAddTapeT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 255, 255);
            this.btnAddTapeT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTapeT.Location = new System.Drawing.Point(385, 38);
            this.btnAddTapeT.Name = "btnAddTapeT";
            this.btnAddTapeT.Size = new System.Drawing.Size(15, 15);
            this.btnAddTapeT.TabIndex = 156;
            this.btnAddTapeT.UseVisualStyleBackColor = false;
            this.btnAddTapeT.Click += new System.EventHandler(this.btnAddTapeT_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.FromArgb(236, 255, 255);
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(6, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(157, 12);
            this.label14.TabIndex = 147;
            this.label14.Tag = "두께";
            this.label14.Text = "Taping Thickness Formula";
            // 
            // tbExcFormulaWidth
            // 
            this.tbExcFormulaWidth.Location = new System.Drawing.Point(8, 79);
            this.tbExcFormulaWidth.Name = "tbExcFormulaWidth";
            this.tbExcFormulaWidth.Size = new System.Drawing.Size(371, 21);
            this.tbExcFormulaWidth.TabIndex = 148;
            // 
            // btnThicknessFormula
            // 
            this.btnThicknessFormula.Location = new System.Drawing.Point(416, 35);
            this.btnThicknessFormula.Name = "btnThicknessFormula";
            this.btnThicknessFormula.Size = new System.Drawing.Size(82, 21);
            this.btnThicknessFormula.TabIndex = 150;
            this.btnThicknessFormula.Text = "계산 적용";
            this.btnThicknessFormula.UseVisualStyleBackColor = true;
            // 
            // tbExcFormulaThickness
            // 
            this.tbExcFormulaThickness.Location = new System.Drawing.Point(8, 36);
            this.tbExcFormulaThickness.Name = "tbExcFormulaThickness";
            this.tbExcFormulaThickness.Size = new System.Drawing.Size(371, 21);
            this.tbExcFormulaThickness.TabIndex = 148;
            // 
            // btnWidthFormula
            // 
            this.btnWidthFormula.Location = new System.Drawing.Point(416, 79);
            this.btnWidthFormula.Name = "btnWidthFormula";
            this.btnWidthFormula.Size = new System.Drawing.Size(82, 21);
            this.btnWidthFormula.TabIndex = 150;
            this.btnWidthFormula.Text = "계산 적용";
            this.btnWidthFormula.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(236, 255, 255);
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(6, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(128, 12);
            this.label10.TabIndex = 147;
            this.label10.Tag = "폭";
            this.label10.Text = "Taping Width Formula";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(13, 90);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 12);
            this.label13.TabIndex = 155;
            this.label13.Tag = "사용자 테이프";
            this.label13.Text = "UserTapes";
            // 
            // cbUserTape
            // 
            this.cbUserTape.FormattingEnabled = true;
            this.cbUserTape.Location = new System.Drawing.Point(15, 105);
            this.cbUserTape.Name = "cbUserTape";
            this.cbUserTape.Size = new System.Drawing.Size(252, 20);
            this.cbUserTape.TabIndex = 154;
            this.cbUserTape.SelectedValueChanged += new System.EventHandler(this.cbUserTape_SelectedValueChanged);
            // 
            // btnFormulaChange
            // 
            this.btnFormulaChange.Location = new System.Drawing.Point(218, 372);
            this.btnFormulaChange.Name = "btnFormulaChange";
            this.btnFormulaChange.Size = new System.Drawing.Size(112, 23);
            this.btnFormulaChange.TabIndex = 153;
            this.btnFormulaChange.Text = "계산식 변경";
            this.btnFormulaChange.UseVisualStyleBackColor = true;
            this.btnFormulaChange.Click += new System.EventHandler(this.btnFormulaChange_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(16, 333);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 156;
            this.label11.Text = "계산식";
            // 
            // tbFormula
            // 
            this.tbFormula.Location = new System.Drawing.Point(63, 330);
            this.tbFormula.Name = "tbFormula";
            this.tbFormula.Size = new System.Drawing.Size(461, 21);
            this.tbFormula.TabIndex = 157;
            // 
            // btnAddMat
            // 
            this.btnAddMat.BackColor = System.Drawing.Color.Transparent;
            this.btnAddMat.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddMat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddMat.FlatAppearance.BorderSize = 0;
            this.btnAddMat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddMat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddMat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMat.Location = new System.Drawing.Point(271, 107);
            this.btnAddMat.Name = "btnAddMat";
            this.btnAddMat.Size = new System.Drawing.Size(15, 15);
            this.btnAddMat.TabIndex = 164;
            this.btnAddMat.UseVisualStyleBackColor = false;
            this.btnAddMat.Click += new System.EventHandler(this.btnAddMat_Click);
            // 
            // FmTapeCommon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = global::CableBuilder.Properties.Resources.메뉴배경;
            this.ClientSize = new System.Drawing.Size(546, 406);
            this.Controls.Add(this.btnAddMat);
            this.Controls.Add(this.tbFormula);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbUserTape);
            this.Controls.Add(this.btnFormulaChange);
            this.Controls.Add(this.clGroupBox_ccw1);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.tbWidth);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.chkSpec);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.tbDensity);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmbDirection);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmbTapeThick);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.cmbTapingDetail);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.cmbStyle);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.cmbLayers);
            this.Controls.Add(this.cmbSubGroup);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.cmbMainGroup);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmTapeCommon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "테이핑";
            this.Text = "FmTaping";
            this.Load += new System.EventHandler(this.FmTaping_Load);
            this.clGroupBox_ccw1.ResumeLayout(false);
            this.clGroupBox_ccw1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
