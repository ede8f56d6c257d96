/*
 * Runs a modal dialog that collects armour tape settings for one cable entry,
 * `MoMain.ZCable[iConCnt]`, and builds a `csTaping` result from them. The constructor turns a
 * process code into formula codes. Load fills the combos with defaults picked from the cable's
 * cores and FID, binds the user-tape list and reads three stored formulas. Picking a user tape
 * copies its thickness, density and width from the item table, and the formula buttons evaluate
 * Excel-style text into those fields. OK validates the inputs, rebuilds `STape` and writes colour,
 * material and unit-price data back onto the cable entry.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CableBuilder.Forms.Setup;
using CableBuilder.Properties;

namespace CableBuilder
{
    /// <summary>
    /// Armour tape dialog; `STape` is the object the form produces, rebuilt each time OK succeeds.
    /// </summary>
    public class FmTapeArmour : Form
    {
        /// <summary>
        /// Copied from the cable's `OuterDia` in Load and passed on as `STape.InnerDia` in OK.
        /// </summary>
        public float InnerDia;
        public float Sqmm;
        /// <summary>
        /// Default set in Load (2.7 for "1C", 7.8 otherwise) and shown in `tbDensity`; OK reads the
        /// text box, not this field.
        /// </summary>
        public float Density;
        /// <summary>
        /// Created in each constructor so it is never null, then replaced with a fresh instance in
        /// `btnOK_Click`.
        /// </summary>
        public csTaping STape;
        private string BaseSpec;
        internal Button BtnCancel;
        internal CheckBox chkSpec;
        internal Label Label3;
        internal ComboBox cmbDirection;
        internal Label Label9;
        internal ComboBox cmbTapingDetail;
        internal Label Label7;
        internal ComboBox cmbLayers;
        internal Label Label5;
        internal TextBox tbDensity;
        internal Label Label2;
        internal ComboBox cmbTapeThick;
        internal Button btnOK;
        internal ComboBox cmbMaterial;
        internal Label Label14;
        private TextBox tbFormula;
        private Label label11;
        private Button btnFormulaChange;
        /// <summary>
        /// String form of the cable's `FictiDia`, used as the key when Load picks a default
        /// thickness.
        /// </summary>
        private string FID;
        private string[] Materials;
        private string[] WireDias;
        /// <summary>
        /// Reused holder; Load and the add buttons create `FmFormulaProcSetup` only to read
        /// `cbFormula.Text` without showing it, while `btnFormulaChange` shows it as a dialog.
        /// </summary>
        private CableBuilder.Forms.Setup.FmFormulaProcSetup fps;
        private clGroupBox_ccw clGroupBox_ccw1;
        internal Label label1;
        private TextBox tbExcFormulaWidth;
        private Button btnThicknessFormula;
        private TextBox tbExcFormulaThickness;
        private Button btnWidthFormula;
        internal Label label10;
        internal Label label13;
        private ComboBox cbUserTape;
        internal Label Label4;
        internal TextBox tbWidth;
        private ccAddButton btnAddMat;
        private ccAddButton btnAddTapeF;
        private ccAddButton btnAddTapeT;
        /// <summary>
        /// Index into `MoMain.ZCable`, passed to every helper and child form so they all work on
        /// the same cable entry.
        /// </summary>
        private int iConCnt = 0;
        /// <summary>
        /// Item name used for every material search and later stored as the cable's `MaterialName`.
        /// </summary>
        private string sMatMainName = "금속 테이프";
        private InterfaceDBConnect ifdbCon = new clDBConnect();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A value of "-1" means the built-in material list is used; any other value is a SEQ row
        /// from the item table bound in Load.
        /// </summary>
        private void cbUserTape_SelectedValueChanged(object sender, EventArgs e)
        {
            var lineChk = sender as ComboBox;
            if (lineChk.SelectedValue.ToString() == "-1")
            {
                cmbMaterial.Enabled = true;

                // Re-running Load resets every field to its defaults, including the formula boxes,
                // and rebinds this combo with the handler detached so it does not recurse.
                FmTapeArmour_Load(cmbMaterial, new EventArgs());
            }
            else
            {
                cmbMaterial.Enabled = false;
                // Search keys are the fixed item name plus the selected SEQ.
                var htText = new Hashtable();
                htText.Add("품명", sMatMainName);
                htText.Add("순번", lineChk.SelectedValue.ToString());

                var ds = new DataSet();
                ds.Tables.Add();
                ifdbCon.DsAllTable(ds);

                ifdbCon.getSearch_BAS_ITEM(htText, ds, 0);

                float fThick = 0f;
                float fWeight = 0f;
                float fWidth = 0f;

                // Fields change only when exactly one row matches; no match or several matches
                // leave the current values.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    float.TryParse(ds.Tables[0].Rows[0]["ITEM_THICK"].ToString(), out fThick);
                    float.TryParse(ds.Tables[0].Rows[0]["ITEM_WEIGHT"].ToString(), out fWeight);
                    float.TryParse(ds.Tables[0].Rows[0]["ITEM_WIDTH"].ToString(), out fWidth);

                    // TryParse leaves 0 on empty or non-numeric cells, so a missing value blanks
                    // the field instead of showing 0.
                    if (fThick == 0)
                    {
                        cmbTapeThick.Text = string.Empty;
                    }
                    else
                    {
                        cmbTapeThick.Text = MoMain.ew.Round(fThick, 3).ToString();
                    }

                    if (fWeight == 0)
                    {
                        tbDensity.Text = string.Empty;
                    }
                    else
                    {
                        tbDensity.Text = MoMain.ew.Round(fWeight, 3).ToString();
                    }

                    if (fWidth == 0)
                    {
                        tbWidth.Text = string.Empty;
                    }
                    else
                    {
                        tbWidth.Text = MoMain.ew.Round(fWidth, 3).ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Evaluates the thickness formula for this cable and puts the result in the thickness box;
        /// the confirmation appears only for a non-empty result.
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
        /// Shows the taping formula setup for `sPcd`; on OK the chosen formula goes into
        /// `tbFormula`, which OK later stores as `STape.Formula`.
        /// </summary>
        private void btnFormulaChange_Click(object sender, EventArgs e)
        {
            fps = new FmFormulaProcSetup(sPcd, iConCnt, "");
            if (fps.ShowDialog(this) == DialogResult.OK)
            {
                tbFormula.Text = fps.cbFormula.Text;
            }
        }
        /// <summary>
        /// Width (Type1) and thickness (Type2) formula codes; they stay "000" unless the process
        /// constructor finds them.
        /// </summary>
        private string sFormula_Type1 = "000"; // 수식
        private string sFormula_Type2 = "000"; // 수식
        /// <summary>
        /// After a new item is saved, the list is reloaded with the handler detached so binding
        /// does not fire it; it is then called once so the fields match the newly selected row.
        /// </summary>
        private void btnAddMat_Click(object sender, EventArgs e)
        {
            string sName = sMatMainName;
            var dlg = new FmItemSetup(iConCnt, "BAS_ITEM", sName);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                var dt = ifdbCon.getSearch_Material(sName, "N");
                // Combo
                cbUserTape.SelectedValueChanged -= cbUserTape_SelectedValueChanged;
                cbUserTape.DataSource = dt.Tables[0];
                cbUserTape.DisplayMember = "ITEM_NAME";
                cbUserTape.ValueMember = "SEQ";
                cbUserTape.SelectedValueChanged += cbUserTape_SelectedValueChanged;

                cbUserTape_SelectedValueChanged(cbUserTape, e);
            }
        }

        /// <summary>
        /// After the thickness formula row is edited, a fresh `FmFormulaProcSetup` is built without
        /// showing it, only to read the formula text now stored for `sFormula_Type2`.
        /// </summary>
        private void btnAddTapeT_Click(object sender, EventArgs e)
        {
            var dlg = new FmExcFormulaSetup(iConCnt, "BAS_EXC_FORMULA", sFormula_Type2);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                fps = new FmFormulaProcSetup(sFormula_Type2, iConCnt, "");
                tbExcFormulaThickness.Text = fps.cbFormula.Text;
            }
        }

        /// <summary>
        /// Same as the thickness button, but for the width formula code `sFormula_Type1`.
        /// </summary>
        private void btnAddTapeF_Click(object sender, EventArgs e)
        {
            var dlg = new FmExcFormulaSetup(iConCnt, "BAS_EXC_FORMULA", sFormula_Type1);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                fps = new FmFormulaProcSetup(sFormula_Type1, iConCnt, "");
                tbExcFormulaWidth.Text = fps.cbFormula.Text;
            }
        }

        HardCoding.emProc_Code emPCode = HardCoding.emProc_Code.ALL;
        /// <summary>
        /// Detailed process code; it selects the taping formula and is copied to `STape.sProcCode`.
        /// </summary>
        string sPcd = "000";

        /// <summary>
        /// Constructor without a process code: formula codes stay "000" and `OLEdbCon` is not
        /// called.
        /// </summary>
        public FmTapeArmour(int iConCnts)
        {
            InitializeComponent();
            this.iConCnt = iConCnts;
            STape = new csTaping(this.iConCnt);
        }

        /// <summary>
        /// Opens the database connection, then reads each optional entry from
        /// `Check_Proc_FormulaCode`; any key that is absent keeps its "000" or ALL default.
        /// </summary>
        public FmTapeArmour(string sProc, int iConCnts)
        {
            InitializeComponent();
            ifdbCon.OLEdbCon();
            this.iConCnt = iConCnts;
            STape = new csTaping(this.iConCnt);

            Hashtable htRes = MoMain.Formula.Check_Proc_FormulaCode(sProc);
            if (htRes.ContainsKey("공정"))
            {
                emPCode = (HardCoding.emProc_Code)htRes["공정"];
            }

            if (htRes.ContainsKey("상세공정"))
            {
                sPcd = htRes["상세공정"].ToString();
            }

            if (htRes.ContainsKey("테이프폭"))
            {
                sFormula_Type1 = htRes["테이프폭"].ToString();
            }

            if (htRes.ContainsKey("테이프두께"))
            {
                sFormula_Type2 = htRes["테이프두께"].ToString();
            }
        }

        /// <summary>
        /// Shared key filter for the thickness, density and width inputs.
        /// </summary>
        private void tbWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            UserMethod.KeyCheck(e);
        }

        /// <summary>
        /// Runs on first show and again when the user tape is reset to "-1"; it loads cable values
        /// first because the material and thickness defaults depend on Cores and FID.
        /// </summary>
        private void FmTapeArmour_Load(object sender, EventArgs e)
        {
            MoMain.CheckLanguageMode(this);                 // 언어 구분 하기
            
            // Default 값 설정
            BaseSpec = MoMain.ZCable[iConCnt].BaseSpec;
            Sqmm = MoMain.ZCable[iConCnt].Sqmm;
            InnerDia = MoMain.ZCable[iConCnt].OuterDia;
            FID = MoMain.ZCable[iConCnt].FictiDia.ToString();

            // Style Setting
            STape.Style = csTaping.enStyle.Armour;
            string[] tapeThicks;
            string defaultThick;
            // "1C" cables get aluminium (density 2.7) with thicknesses 0.5/0.8; every other core
            // value gets galvanized steel (7.8) with 0.2/0.5/0.8, and Sel maps FID to a default
            // through the rule string.
            switch (MoMain.ZCable[iConCnt].Cores)
            {
                case "1C":
                    Materials = new[] { MoMain.CS("Aluminum Tape//알루미늄테이프") };
                    Density = 2.7f;
                    tapeThicks = new[] { "0.5", "0.8" };
                    defaultThick = MoMain.ew.Sel(FID, "70=0.5 else=0.8");
                    break;
                default:
                    Materials = new[] { MoMain.CS("Galvanized Steel Tape//아연도강테이프") };
                    Density = 7.8f;
                    tapeThicks = new[] { "0.2", "0.5", "0.8" };
                    defaultThick = MoMain.ew.Sel(FID, "30=0.2 70=0.5 else=0.8");
                    break;
            }
            // COmbobox values
            MoMain.ew.Load(cmbMaterial, Materials, 0);
            // IndexOf gives -1 when the Sel result is not in the list, and that -1 is passed on as
            // the selected index.
            int iIndex = Array.IndexOf(tapeThicks, defaultThick);
            MoMain.ew.Load(cmbTapeThick, tapeThicks, iIndex);

            tbDensity.Text = Density.ToString();

            var TapeDetail = new[] { "1/3 Open", "1/4 Open", "1/5 Open", "10% Open" };
            MoMain.ew.Load(cmbTapingDetail, TapeDetail, 0);
            var TapeLayer = new[] { "2" };
            MoMain.ew.Load(cmbLayers, TapeLayer, 0);
            // Options are S and Z; index 1 preselects Z.
            var TapeDriection = "S Z".Split(' ');
            MoMain.ew.Load(cmbDirection, TapeDriection, 1);
            // Clears the "Auto" text that the designer puts in the width box.
            tbWidth.Text = string.Empty;

            var dts = ifdbCon.getSearch_Material(sMatMainName, "N");
            // Combo
            cbUserTape.SelectedValueChanged -= cbUserTape_SelectedValueChanged;
            cbUserTape.DataSource = dts.Tables[0];
            cbUserTape.DisplayMember = "ITEM_NAME";
            cbUserTape.ValueMember = "SEQ";
            cbUserTape.SelectedValueChanged += cbUserTape_SelectedValueChanged;

            // 테이프 두께
            fps = new FmFormulaProcSetup(sFormula_Type2, iConCnt, "");
            tbExcFormulaThickness.Text = fps.cbFormula.Text;

            // 테이프 폭
            fps = new FmFormulaProcSetup(sFormula_Type1, iConCnt, "");
            tbExcFormulaWidth.Text = fps.cbFormula.Text;

            // 테이핑 
            fps = new FmFormulaProcSetup(sPcd, iConCnt, "");
            tbFormula.Text = fps.cbFormula.Text;
        }

        /// <summary>
        /// `btnOK` has `DialogResult` OK, so each failed check sets None to keep the form open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbTapeThick.Text == "")
            {
                MessageBox.Show("두께을 입력하세요");
                cmbTapeThick.Focus();
                DialogResult = DialogResult.None;
                return;
            }
            else
            {
                // Width is required only for a user tape; the built-in material may leave it
                // empty.
                if (cbUserTape.SelectedValue.ToString() != "-1")
                {
                    if (tbWidth.Text == "")
                    {
                        MessageBox.Show("폭을 입력하세요");
                        tbWidth.Focus();
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
            }

            if (tbDensity.Text == "")
            {
                MessageBox.Show("비중을 입력하세요");
                tbDensity.Focus();
                DialogResult = DialogResult.None;
                return;
            }

            // A new instance is built so that nothing from an earlier OK carries over.
            STape = new csTaping(iConCnt);
            STape.Style = csTaping.enStyle.Armour;
            if (cbUserTape.SelectedValue.ToString() == "-1")
            {
                STape.Name = cmbMaterial.SelectedItem.ToString();
            }
            else
            {
                STape.Name = cbUserTape.Text;
            }

            // 색상데이터 chklist box
            ListBox lst = new ListBox();
            lst.Items.Add("회");
            var ColorItems = UserMethod.ColorListCheck(lst);
            STape.ColorItems = ColorItems;
            object[] Colors = UserMethod.ColorList(ColorItems, MoMain.ZCable[iConCnt].CoreNbrs);
            MoMain.ZCable[iConCnt].ProcColorList = ColorItems;
            MoMain.ZCable[iConCnt].ProcColor = Colors;

            // Thickness and density text must be numeric here, or `Convert.ToSingle` throws a
            // FormatException.
            STape.Thickness = Convert.ToSingle(cmbTapeThick.Text);
            STape.InnerDia = InnerDia;
            STape.Layers = MoMain.IntVal(cmbLayers.SelectedItem.ToString());
            STape.Density = Convert.ToSingle(tbDensity.Text);
            STape.Overlap = cmbTapingDetail.SelectedItem.ToString();
            STape.Direction = cmbDirection.Text;
            STape.Formula = tbFormula.Text;
            STape.sProcCode = sPcd;

            MoMain.ZCable[iConCnt].MaterialName = sMatMainName;
            Hashtable htRes = new Hashtable();

            // Built-in material: prices are looked up by its text in rows fetched with flag "Y".
            // User tape: they are looked up by its SEQ in the table already bound to the combo.
            if (cbUserTape.SelectedValue.ToString() == "-1")
            {
                var dsItem = ifdbCon.getSearch_Material(MoMain.ZCable[iConCnt].MaterialName, "Y");

                htRes = new Hashtable();
                htRes = UserMethod.UnitPrice("", cmbMaterial.Text, dsItem.Tables[0]);
            }
            else
            {
                htRes = new Hashtable();
                htRes = UserMethod.UnitPrice(cbUserTape.SelectedValue.ToString(), cbUserTape.Text, (DataTable)cbUserTape.DataSource);
            }
            

            // Each key that is missing becomes "" or 0, and an empty result clears all five
            // user-item fields on the cable.
            if (htRes.Count > 0)
            {
                if (htRes.ContainsKey("ITEM_NAME"))
                { MoMain.ZCable[iConCnt].sUserItemName = htRes["ITEM_NAME"].ToString(); }
                else
                { MoMain.ZCable[iConCnt].sUserItemName = ""; }
                if (htRes.ContainsKey("ITEM_CODE"))
                { MoMain.ZCable[iConCnt].sUserItemCode = htRes["ITEM_CODE"].ToString(); }
                else
                { MoMain.ZCable[iConCnt].sUserItemCode = ""; }
                if (htRes.ContainsKey("SPEC"))
                { MoMain.ZCable[iConCnt].sUserSpec = htRes["SPEC"].ToString(); }
                else
                { MoMain.ZCable[iConCnt].sUserSpec = ""; }
                if (htRes.ContainsKey("SEQ"))
                { MoMain.ZCable[iConCnt].sUserSeq = htRes["SEQ"].ToString(); }
                else
                { MoMain.ZCable[iConCnt].sUserSeq = ""; }
                if (htRes.ContainsKey("UNIT_PRICE"))
                { double.TryParse(htRes["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice); }
                else
                { MoMain.ZCable[iConCnt].dUserUnitPrice = 0; }
            }
            else
            {
                MoMain.ZCable[iConCnt].sUserItemName = "";
                MoMain.ZCable[iConCnt].sUserItemCode = "";
                MoMain.ZCable[iConCnt].sUserSpec = "";
                MoMain.ZCable[iConCnt].sUserSeq = "";
                MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
            }

            // Reached only after every check has passed, so the dialog closes with OK.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it wires the Click, KeyPress, SelectedValueChanged and Load handlers,
        /// and puts the two formula rows and their buttons in `clGroupBox_ccw1`.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FmTapeArmour));
            BtnCancel = new Button();
            chkSpec = new CheckBox();
            Label3 = new Label();
            cmbDirection = new ComboBox();
            Label9 = new Label();
            cmbTapingDetail = new ComboBox();
            Label7 = new Label();
            cmbLayers = new ComboBox();
            Label5 = new Label();
            tbDensity = new TextBox();
            Label2 = new Label();
            cmbTapeThick = new ComboBox();
            btnOK = new Button();
            cmbMaterial = new ComboBox();
            Label14 = new Label();
            tbFormula = new TextBox();
            label11 = new Label();
            btnFormulaChange = new Button();
            clGroupBox_ccw1 = new clGroupBox_ccw();
            btnAddTapeF = new ccAddButton();
            btnAddTapeT = new ccAddButton();
            label1 = new Label();
            tbExcFormulaWidth = new TextBox();
            btnThicknessFormula = new Button();
            tbExcFormulaThickness = new TextBox();
            btnWidthFormula = new Button();
            label10 = new Label();
            label13 = new Label();
            cbUserTape = new ComboBox();
            Label4 = new Label();
            tbWidth = new TextBox();
            btnAddMat = new ccAddButton();
            clGroupBox_ccw1.SuspendLayout();
            SuspendLayout();
            // BtnCancel
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Location = new Point(16, 362);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new Size(100, 23);
            BtnCancel.TabIndex = 9;
            BtnCancel.Tag = "취 소";
            BtnCancel.Text = "Cancel";
            BtnCancel.UseVisualStyleBackColor = true;
            // chkSpec
            chkSpec.AutoSize = true;
            chkSpec.BackColor = Color.Transparent;
            chkSpec.Location = new Point(281, 286);
            chkSpec.Name = "chkSpec";
            chkSpec.Size = new Size(57, 16);
            chkSpec.TabIndex = 109;
            chkSpec.Tag = "규제";
            chkSpec.Text = "Spec.";
            chkSpec.UseVisualStyleBackColor = false;
            // Label3
            Label3.AutoSize = true;
            Label3.BackColor = Color.Transparent;
            Label3.ForeColor = Color.DimGray;
            Label3.Location = new Point(457, 267);
            Label3.Name = "Label3";
            Label3.Size = new Size(54, 12);
            Label3.TabIndex = 108;
            Label3.Tag = "방향";
            Label3.Text = "Direction";
            // cmbDirection
            cmbDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDirection.FormattingEnabled = true;
            cmbDirection.Location = new Point(459, 282);
            cmbDirection.Name = "cmbDirection";
            cmbDirection.Size = new Size(61, 20);
            cmbDirection.TabIndex = 7;
            // Label9
            Label9.AutoSize = true;
            Label9.BackColor = Color.Transparent;
            Label9.ForeColor = Color.DimGray;
            Label9.Location = new Point(30, 267);
            Label9.Name = "Label9";
            Label9.Size = new Size(86, 12);
            Label9.TabIndex = 106;
            Label9.Tag = "테이핑 중첩도";
            Label9.Text = "Taping Details";
            // cmbTapingDetail
            cmbTapingDetail.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTapingDetail.FormattingEnabled = true;
            cmbTapingDetail.Location = new Point(32, 282);
            cmbTapingDetail.Name = "cmbTapingDetail";
            cmbTapingDetail.Size = new Size(243, 20);
            cmbTapingDetail.TabIndex = 5;
            // Label7
            Label7.AutoSize = true;
            Label7.BackColor = Color.Transparent;
            Label7.ForeColor = Color.DimGray;
            Label7.Location = new Point(371, 267);
            Label7.Name = "Label7";
            Label7.Size = new Size(44, 12);
            Label7.TabIndex = 104;
            Label7.Tag = "매수";
            Label7.Text = "Layers";
            // cmbLayers
            cmbLayers.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLayers.FormattingEnabled = true;
            cmbLayers.Location = new Point(373, 282);
            cmbLayers.Name = "cmbLayers";
            cmbLayers.Size = new Size(61, 20);
            cmbLayers.TabIndex = 6;
            // Label5
            Label5.AutoSize = true;
            Label5.BackColor = Color.Transparent;
            Label5.ForeColor = Color.DimGray;
            Label5.Location = new Point(388, 57);
            Label5.Name = "Label5";
            Label5.Size = new Size(47, 12);
            Label5.TabIndex = 102;
            Label5.Tag = "비중";
            Label5.Text = "Density";
            // tbDensity
            tbDensity.Location = new Point(388, 73);
            tbDensity.Name = "tbDensity";
            tbDensity.Size = new Size(54, 21);
            tbDensity.TabIndex = 3;
            tbDensity.KeyPress += tbWidth_KeyPress;
            // Label2
            Label2.AutoSize = true;
            Label2.BackColor = Color.Transparent;
            Label2.ForeColor = Color.DimGray;
            Label2.Location = new Point(303, 59);
            Label2.Name = "Label2";
            Label2.Size = new Size(64, 12);
            Label2.TabIndex = 100;
            Label2.Tag = "테이프 두께";
            Label2.Text = "Thickness";
            // cmbTapeThick
            cmbTapeThick.FormattingEnabled = true;
            cmbTapeThick.Location = new Point(305, 74);
            cmbTapeThick.Name = "cmbTapeThick";
            cmbTapeThick.Size = new Size(77, 20);
            cmbTapeThick.TabIndex = 2;
            cmbTapeThick.KeyPress += tbWidth_KeyPress;
            // btnOK
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(422, 362);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(100, 23);
            btnOK.TabIndex = 11;
            btnOK.Tag = "확인";
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // cmbMaterial
            cmbMaterial.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMaterial.FormattingEnabled = true;
            cmbMaterial.Location = new Point(14, 26);
            cmbMaterial.Name = "cmbMaterial";
            cmbMaterial.Size = new Size(252, 20);
            cmbMaterial.TabIndex = 0;
            // Label14
            Label14.AutoSize = true;
            Label14.BackColor = Color.Transparent;
            Label14.ForeColor = Color.DimGray;
            Label14.Location = new Point(12, 11);
            Label14.Name = "Label14";
            Label14.Size = new Size(50, 12);
            Label14.TabIndex = 96;
            Label14.Tag = "재료 구분";
            Label14.Text = "Material";
            // tbFormula
            tbFormula.Location = new Point(61, 321);
            tbFormula.Name = "tbFormula";
            tbFormula.Size = new Size(461, 21);
            tbFormula.TabIndex = 8;
            // label11
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Location = new Point(14, 324);
            label11.Name = "label11";
            label11.Size = new Size(41, 12);
            label11.TabIndex = 159;
            label11.Text = "계산식";
            // btnFormulaChange
            btnFormulaChange.Location = new Point(216, 363);
            btnFormulaChange.Name = "btnFormulaChange";
            btnFormulaChange.Size = new Size(112, 23);
            btnFormulaChange.TabIndex = 10;
            btnFormulaChange.Text = "계산식 변경";
            btnFormulaChange.UseVisualStyleBackColor = true;
            btnFormulaChange.Click += btnFormulaChange_Click;
            // clGroupBox_ccw1
            clGroupBox_ccw1.BackColor = Color.White;
            clGroupBox_ccw1.BorderColor = Color.FromArgb(236, 255, 255);
            clGroupBox_ccw1.Controls.Add(btnAddTapeF);
            clGroupBox_ccw1.Controls.Add(btnAddTapeT);
            clGroupBox_ccw1.Controls.Add(label1);
            clGroupBox_ccw1.Controls.Add(tbExcFormulaWidth);
            clGroupBox_ccw1.Controls.Add(btnThicknessFormula);
            clGroupBox_ccw1.Controls.Add(tbExcFormulaThickness);
            clGroupBox_ccw1.Controls.Add(btnWidthFormula);
            clGroupBox_ccw1.Controls.Add(label10);
            clGroupBox_ccw1.Location = new Point(14, 112);
            clGroupBox_ccw1.Name = "clGroupBox_ccw1";
            clGroupBox_ccw1.Size = new Size(507, 123);
            clGroupBox_ccw1.TabIndex = 161;
            clGroupBox_ccw1.TabStop = false;
            clGroupBox_ccw1.Text = "테이프 폭, 두꼐 자동계산 (엑셀 함수 사용) ";
            // btnAddTapeF
            btnAddTapeF.BackColor = Color.FromArgb(236, 255, 255);
            btnAddTapeF.BackgroundImage = Resources.Create;
            btnAddTapeF.BackgroundImageLayout = ImageLayout.Stretch;
            btnAddTapeF.FlatAppearance.BorderSize = 0;
            btnAddTapeF.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 255, 255);
            btnAddTapeF.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 255, 255);
            btnAddTapeF.FlatStyle = FlatStyle.Flat;
            btnAddTapeF.Location = new Point(381, 82);
            btnAddTapeF.Name = "btnAddTapeF";
            btnAddTapeF.Size = new Size(15, 15);
            btnAddTapeF.TabIndex = 157;
            btnAddTapeF.UseVisualStyleBackColor = false;
            btnAddTapeF.Click += btnAddTapeF_Click;
            // btnAddTapeT
            btnAddTapeT.BackColor = Color.FromArgb(236, 255, 255);
            btnAddTapeT.BackgroundImage = Resources.Create;
            btnAddTapeT.BackgroundImageLayout = ImageLayout.Stretch;
            btnAddTapeT.FlatAppearance.BorderSize = 0;
            btnAddTapeT.FlatAppearance.MouseDownBackColor = Color.FromArgb(236, 255, 255);
            btnAddTapeT.FlatAppearance.MouseOverBackColor = Color.FromArgb(236, 255, 255);
            btnAddTapeT.FlatStyle = FlatStyle.Flat;
            btnAddTapeT.Location = new Point(381, 39);
            btnAddTapeT.Name = "btnAddTapeT";
            btnAddTapeT.Size = new Size(15, 15);
            btnAddTapeT.TabIndex = 156;
            btnAddTapeT.UseVisualStyleBackColor = false;
            btnAddTapeT.Click += btnAddTapeT_Click;
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.FromArgb(236, 255, 255);
            label1.ForeColor = Color.DimGray;
            label1.Location = new Point(6, 21);
            label1.Name = "label1";
            label1.Size = new Size(157, 12);
            label1.TabIndex = 147;
            label1.Tag = "두께";
            label1.Text = "Taping Thickness Formula";
            // tbExcFormulaWidth
            tbExcFormulaWidth.Location = new Point(8, 79);
            tbExcFormulaWidth.Name = "tbExcFormulaWidth";
            tbExcFormulaWidth.Size = new Size(368, 21);
            tbExcFormulaWidth.TabIndex = 2;
            // btnThicknessFormula
            btnThicknessFormula.Location = new Point(416, 35);
            btnThicknessFormula.Name = "btnThicknessFormula";
            btnThicknessFormula.Size = new Size(82, 21);
            btnThicknessFormula.TabIndex = 1;
            btnThicknessFormula.Text = "계산 적용";
            btnThicknessFormula.UseVisualStyleBackColor = true;
            btnThicknessFormula.Click += btnThicknessFormula_Click;
            // tbExcFormulaThickness
            tbExcFormulaThickness.Location = new Point(8, 36);
            tbExcFormulaThickness.Name = "tbExcFormulaThickness";
            tbExcFormulaThickness.Size = new Size(368, 21);
            tbExcFormulaThickness.TabIndex = 0;
            // btnWidthFormula
            btnWidthFormula.Location = new Point(416, 79);
            btnWidthFormula.Name = "btnWidthFormula";
            btnWidthFormula.Size = new Size(82, 21);
            btnWidthFormula.TabIndex = 3;
            btnWidthFormula.Text = "계산 적용";
            btnWidthFormula.UseVisualStyleBackColor = true;
            btnWidthFormula.Click += btnWidthFormula_Click;
            // label10
            label10.AutoSize = true;
            label10.BackColor = Color.FromArgb(236, 255, 255);
            label10.ForeColor = Color.DimGray;
            label10.Location = new Point(6, 64);
            label10.Name = "label10";
            label10.Size = new Size(128, 12);
            label10.TabIndex = 147;
            label10.Tag = "폭";
            label10.Text = "Taping Width Formula";
            // label13
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.ForeColor = Color.DimGray;
            label13.Location = new Point(12, 58);
            label13.Name = "label13";
            label13.Size = new Size(67, 12);
            label13.TabIndex = 165;
            label13.Tag = "사용자 테이프";
            label13.Text = "UserTapes";
            // cbUserTape
            cbUserTape.DropDownStyle = ComboBoxStyle.DropDownList;
            cbUserTape.FormattingEnabled = true;
            cbUserTape.Location = new Point(14, 73);
            cbUserTape.Name = "cbUserTape";
            cbUserTape.Size = new Size(252, 20);
            cbUserTape.TabIndex = 1;
            cbUserTape.SelectedValueChanged += cbUserTape_SelectedValueChanged;
            // Label4
            Label4.AutoSize = true;
            Label4.BackColor = Color.Transparent;
            Label4.ForeColor = Color.DimGray;
            Label4.Location = new Point(449, 58);
            Label4.Name = "Label4";
            Label4.Size = new Size(68, 12);
            Label4.TabIndex = 163;
            Label4.Tag = "폭";
            Label4.Text = "Tape Width";
            // tbWidth
            tbWidth.Location = new Point(449, 73);
            tbWidth.Name = "tbWidth";
            tbWidth.Size = new Size(75, 21);
            tbWidth.TabIndex = 4;
            tbWidth.Text = "Auto";
            tbWidth.KeyPress += tbWidth_KeyPress;
            // btnAddMat
            btnAddMat.BackColor = Color.Transparent;
            btnAddMat.BackgroundImage = Resources.Create;
            btnAddMat.BackgroundImageLayout = ImageLayout.Stretch;
            btnAddMat.FlatAppearance.BorderSize = 0;
            btnAddMat.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnAddMat.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnAddMat.FlatStyle = FlatStyle.Flat;
            btnAddMat.Location = new Point(270, 75);
            btnAddMat.Name = "btnAddMat";
            btnAddMat.Size = new Size(15, 15);
            btnAddMat.TabIndex = 166;
            btnAddMat.UseVisualStyleBackColor = false;
            btnAddMat.Click += btnAddMat_Click;
            // FmTapeArmour
            AutoScaleDimensions = new SizeF(7f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackgroundImage = Resources.메뉴배경;
            ClientSize = new Size(546, 404);
            Controls.Add(btnAddMat);
            Controls.Add(label13);
            Controls.Add(cbUserTape);
            Controls.Add(Label4);
            Controls.Add(tbWidth);
            Controls.Add(clGroupBox_ccw1);
            Controls.Add(tbFormula);
            Controls.Add(label11);
            Controls.Add(btnFormulaChange);
            Controls.Add(BtnCancel);
            Controls.Add(chkSpec);
            Controls.Add(Label3);
            Controls.Add(cmbDirection);
            Controls.Add(Label9);
            Controls.Add(cmbTapingDetail);
            Controls.Add(Label7);
            Controls.Add(cmbLayers);
            Controls.Add(Label5);
            Controls.Add(tbDensity);
            Controls.Add(Label2);
            Controls.Add(cmbTapeThick);
            Controls.Add(btnOK);
            Controls.Add(cmbMaterial);
            Controls.Add(Label14);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FmTapeArmour";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "FmTapeArmour";
            Load += FmTapeArmour_Load;
            clGroupBox_ccw1.ResumeLayout(false);
            clGroupBox_ccw1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
