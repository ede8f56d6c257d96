/*
 * Collects the extrusion (sheath) settings for one cable entry, MoMain.ZCable[iConCnt]: the main
 * material group, a sub-material, thickness, tolerance, density, colors and formula text. When the
 * process code is UFS it also shows a center interstice panel with its own material, density and
 * rate. The full constructor looks up formula codes for the process code, fills the formula boxes
 * from FmFormulaProcSetup instances, and prepares two tables in dsCombo that bsCbInterstice and
 * bsCbExtruding expose to the combos. Load fills the main group combo, and its selection handler
 * loads the sub-group and the recommended thickness. The OK handler validates, saves material
 * rows, copies material and price data into the cable entry, then runs the csUnit and csSheath
 * design steps.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;



namespace CableBuilder
{
    public partial class FmExtruding : Form
    {
        #region decl
        /// <summary>
        /// Reassigned several times in the full constructor; the instance left at the end is the
        /// one that both btnFormulaChange and btnFormulaCenter show.
        /// </summary>
        CableBuilder.Forms.Setup.FmFormulaProcSetup fps;
        InterfaceDBConnect ifdbCon = new clDBConnect();

        csUnit csunit;
        /// <summary>
        /// Built from iConCnt in both constructors; it holds the main and sub group state that
        /// RecommandThickness, Design and Unit_BeFore_Design work from.
        /// </summary>
        csSheath Sheath;

        /// <summary>
        /// Starts as ALL and is replaced only when the formula lookup returns a "공정" entry.
        /// </summary>
        HardCoding.emProc_Code emPCode = HardCoding.emProc_Code.ALL;

        /// <summary>
        /// Table 0 feeds the interstice combo and table 1 the sub-group combo. OK reads the SEQ and
        /// ITEM_NAME of a row through the binding position, so row order must match the combo
        /// order.
        /// </summary>
        System.Data.DataSet dsCombo = new DataSet();
        BindingSource bsCbInterstice = new BindingSource();
        BindingSource bsCbExtruding = new BindingSource();

        /// <summary>
        /// Compared against HardCoding.emProc_Code.UFS.ToString() and "SS2" to choose the center
        /// panel, the color count and the design routine.
        /// </summary>
        private string sProc_Code = "000";
        /// <summary>
        /// These "000" defaults stay in place whenever the lookup table lacks the matching key.
        /// </summary>
        private string sPcd = "000";
        private string sPcd2 = "000";
        private string sFormula_Type1 = "000";
        private string sFormula_Type2 = "000";

        /// <summary>
        /// Index into MoMain.ZCable. Every read and write of cable data in this form goes through
        /// this slot.
        /// </summary>
        private int iConCnt = 0;
        /// <summary>
        /// Passed to ew.Load as the starting entry of the main group combo.
        /// </summary>
        private int iMatCnt = 0;

        /// <summary>
        /// Set only by FormulaCheck1: it is true whenever the interstice combo is on any entry
        /// other than the first one.
        /// </summary>
        private bool blCenter = false;

        /// <summary>
        /// Nothing in this form reassigns it, so at OK any center rate whose text differs from "0"
        /// is written back as the UNIT_RATE option.
        /// </summary>
        private string sOldRate = "0";

        /// <summary>
        /// Filled at OK with Sheath.MainCode, and only when that code is not "Z".
        /// </summary>
        public string MainCode = string.Empty;
        /// <summary>
        /// Filled at OK from the color list. For UFS it is cut down to one element.
        /// </summary>
        public object[] SystemColors;
        #endregion

        #region FmExtruding
        /// <summary>
        /// A lighter constructor: no DB connection call, no formula lookup and no combo tables.
        /// Only the sheath object, a formula dialog and the ShWidth reset are prepared.
        /// </summary>
        public FmExtruding(int iConCnts)
        {
            InitializeComponent();
            iConCnt = iConCnts;
            Sheath = new csSheath(iConCnt);
            fps = new CableBuilder.Forms.Setup.FmFormulaProcSetup(iConCnt);

            // Clears the stored sheath thickness. It is written again only in the OK handler, so a
            // cancelled dialog leaves it at 0.
            MoMain.ZCable[iConCnt].ShWidth = 0;
        }

        /// <summary>
        /// Full constructor. sProCode selects the formula codes and decides whether the center
        /// interstice panel is shown; iMatIdx becomes the starting main group entry.
        /// </summary>
        public FmExtruding(string sProCode, int iConCnts, int iMatIdx = 0)
        {
            InitializeComponent();
            // Opens the connection before any lookup in this constructor uses ifdbCon.
            ifdbCon.OLEdbCon();

            iConCnt = iConCnts;
            iMatCnt = iMatIdx;
            sProc_Code = sProCode;
            Sheath = new csSheath(iConCnt);
            MoMain.CheckLanguageMode(this);
            fps = new CableBuilder.Forms.Setup.FmFormulaProcSetup(iConCnt);

            MoMain.ZCable[iConCnt].ShWidth = 0;

            // Returns the formula codes for this process, keyed by Korean names. Any missing key
            // leaves the matching "000" default.
            Hashtable htRow = MoMain.Formula.Check_Proc_FormulaCode(sProCode);

            if (htRow.ContainsKey("공정"))
            {
                emPCode = (HardCoding.emProc_Code)htRow["공정"];
            }

            // sPcd drives the main formula box; sPcd2 drives the center formula box in the UFS
            // branch.
            if (htRow.ContainsKey("상세공정"))
            {
                sPcd = htRow["상세공정"].ToString();
            }
            if (htRow.ContainsKey("상세공정"))
            {
                sPcd2 = htRow["상세공정"].ToString();
            }
            if (htRow.ContainsKey("테이프폭"))
            {
                sFormula_Type1 = htRow["테이프폭"].ToString();
            }
            if (htRow.ContainsKey("테이프두께"))
            {
                sFormula_Type2 = htRow["테이프두께"].ToString();
            }

            // Each dialog is built for one formula code and its cbFormula text is copied into a
            // box. The order of these three calls decides which dialog fps keeps: here it is the
            // one built for sPcd.
            fps = new CableBuilder.Forms.Setup.FmFormulaProcSetup(sFormula_Type2, iConCnt, "");
            tbExcFormulaThickness.Text = fps.cbFormula.Text;

            fps = new CableBuilder.Forms.Setup.FmFormulaProcSetup(sFormula_Type1, iConCnt, "");
            tbExcFormulaWidth.Text = fps.cbFormula.Text;

            fps = new CableBuilder.Forms.Setup.FmFormulaProcSetup(sPcd, iConCnt, "");
            tbFormula.Text = fps.cbFormula.Text;

            // Both tables must exist before the binding sources point at them. The material search
            // calls fill them later, by index 0 and 1.
            dsCombo.Tables.Add();
            dsCombo.Tables.Add();

            bsCbInterstice.DataSource = dsCombo.Tables[0];
            bsCbExtruding.DataSource = dsCombo.Tables[1];

            // Both sources share one handler that commits edits pushed from bound controls.
            bsCbInterstice.BindingComplete += new BindingCompleteEventHandler(BsCombo0_BindingComplete);
            bsCbExtruding.BindingComplete += new BindingCompleteEventHandler(BsCombo0_BindingComplete);
            UserMethod.ComboBoxKeepPosition(cmbInterString, bsCbInterstice);
            UserMethod.ComboBoxKeepPosition(cmbSthSubGroup, bsCbExtruding);

            // UFS is the only process code that keeps the center interstice panel.
            if (sProCode == HardCoding.emProc_Code.UFS.ToString())
            {
                // Loads the interstice materials and sets blCenter through FormulaCheck1 before
                // the form is shown.
                MatDefaultSetting();
                if (htRow.ContainsKey("상세공정"))
                {
                    sPcd2 = htRow["상세공정"].ToString();
                }
            
                // Replaces fps again, so for UFS both formula buttons show the dialog built for
                // sPcd2.
                fps = new CableBuilder.Forms.Setup.FmFormulaProcSetup(sPcd2, iConCnt, "");
                tbFormula2.Text = fps.cbFormula.Text;
            }
            else
            {
                // Closes the gap left by the hidden panel. With gbCenter height 114, gbExtuding
                // moves from Y 132 to 18, both bottom buttons move from 606 to 492, and the form
                // becomes 114 pixels shorter.
                gbCenter.Visible = false;

                int mvHeight = gbCenter.Height;

                int posY = gbExtuding.Location.Y;
                int yDiff = posY - mvHeight;

                System.Drawing.Point p1 = new System.Drawing.Point();

                p1 = new System.Drawing.Point(gbExtuding.Location.X, yDiff);
                gbExtuding.Location = p1;


                posY = BtnCancel.Location.Y;
                yDiff = posY - mvHeight;
                p1 = new System.Drawing.Point(BtnCancel.Location.X, yDiff);
                BtnCancel.Location = p1;

                posY = btnOK.Location.Y;
                yDiff = posY - mvHeight;
                p1 = new System.Drawing.Point(btnOK.Location.X, yDiff);
                btnOK.Location = p1;

                this.Height -= mvHeight;
            }


        }
        /// <summary>
        /// When a bound control has pushed its value into the data source without error,
        /// EndCurrentEdit commits the pending row edit. A typed density then reaches the DataTable
        /// that the OK handler saves.
        /// </summary>
        private void BsCombo0_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate && e.Exception == null)
                e.Binding.BindingManagerBase.EndCurrentEdit();
        }
        #endregion

        #region Form Event
        /// <summary>
        /// Prepares the center interstice combo for UFS by merging the two built-in entries with
        /// the user materials of the interstice type into table 0.
        /// </summary>
        private void MatDefaultSetting()
        {
            // Each item holds two language texts separated by "//". ArrayLangMode turns the array
            // into the texts for the current language mode.
            string[] ms1 = new string[] { "None//없음", "PVC String//PVC 선재" };
            ms1 = MoMain.ew.ArrayLangMode(ms1);
            cmbInterString.Enabled = true;

            Hashtable whereHash = new Hashtable();
            whereHash.Add("자재종류", "연합(중심개재물)");

            //BAS_MATERIAL에서 품목명 가져오기
            ifdbCon.getSearch_Material_Ins_Spec(dsCombo, 0, whereHash);

            UserMethod.SystemComboMixUserCombo("연합(중심개재물)", ms1, dsCombo, 0);

            cmbInterString.DataSource = bsCbInterstice;
            cmbInterString.DisplayMember = "SPEC";
            cmbInterString.ValueMember = "ID";

            // Binds the DENSITY column of the current interstice row to the numeric box.
            UserMethod.NumericDataBidings(nmUnitIntersWeight, bsCbInterstice, "DENSITY");

            BindingContext[bsCbInterstice].Position = 0;

            // The combo raises its handler only on SelectionChangeCommitted, which a position set
            // from code does not trigger, so the handler is called directly to load the density.
            cmbInterString_SelectedIndexChanged(cmbInterString, new EventArgs());

            // Marks the freshly loaded rows as unchanged in the DataSet row state before the user
            // edits anything.
            dsCombo.AcceptChanges();

            nmUnitIntersWeight.Validating += NmUnitIntersWeight_Validating;
            tbDensity.Validating += NmUnitIntersWeight_Validating;

            // Sets blCenter and the enabled state of the center controls for the first entry.
            FormulaCheck1();
        }

        private void NmUnitIntersWeight_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Applies the language texts, fills the main group combo starting at iMatCnt, and loads
        /// the stored center rate.
        /// </summary>
        private void FmExtruding_Load(object sender, EventArgs e)
        {
            MoMain.CheckLanguageMode(this);
            string[] s1 = Sheath.MainGroups;
            MoMain.ew.Load(cmbSthMainGroup, s1, iMatCnt);

            CenterRateCheck();
        }

        /// <summary>
        /// Items have the form "code : name". The part before the first ':' chooses the branch, and
        /// the part after the last ':' is the material type for the database search; for example "A
        /// : B" gives code "A" and name "B".
        /// </summary>
        private void cmbSthMainGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            string s1 = cmbSthMainGroup.SelectedItem.ToString();
            string s1_Code = s1.Split(':').First().Trim();
            string s1_Name = s1.Split(':').Last().Trim();

            switch (s1_Code)
            {
                // Code "Z" loads no sub-group and disables the sub-group, thickness and tolerance
                // controls. The OK handler then skips the sheath design for "Z".
                case "Z":
                    Sheath.SetMainGroup(s1, true);
                    MoMain.ew.Disable(cmbSthSubGroup, tbSthThk, cmbSthTol, cmbSthTol);
                    break;
                default:
                    MoMain.ew.Enable(cmbSthSubGroup, tbSthThk);
                    Sheath.SetMainGroup(s1, true);
                    string[] s2 = Sheath.SubGroups;
                    // Preselects the sheath's automatic compound among the sub codes. If it is not
                    // found, IndexOf returns -1 and the first entry is used instead.
                    string s21 = Sheath.AutoCompound;
                    int iS21 = Array.IndexOf(Sheath.SubCodes, s21);
                    if (iS21 < 0)
                        iS21 = 0;

                    Hashtable whereHash = new Hashtable();
                    whereHash.Add("자재종류", s1_Name);

                    //BAS_MATERIAL에서 품목명 가져오기
                    ifdbCon.getSearch_Material_Ins_Spec(dsCombo, 1, whereHash);

                    // Merges the system sub-groups in s2 with the user rows of this material type
                    // into table 1.
                    UserMethod.SystemComboMixUserCombo(s1_Name, s2, dsCombo, 1);

                    cmbSthSubGroup.DataSource = bsCbExtruding;
                    cmbSthSubGroup.DisplayMember = "SPEC";
                    cmbSthSubGroup.ValueMember = "ID";

                    // Binds DENSITY of the current sub-group row to the text box, displayed with
                    // three decimals.
                    UserMethod.TextBoxDataBidings_DesignDetail(tbDensity, bsCbExtruding, "DENSITY", "0.000");

                    // Setting SelectedIndex does not raise SelectionChangeCommitted, so the
                    // handler is called explicitly to move the binding position and load the
                    // thickness.
                    cmbSthSubGroup.SelectedIndex = iS21;
                    cmbSthSubGroup_SelectedIndexChanged(cmbSthSubGroup, e);
                    break;
            }
        }

        /// <summary>
        /// Runs on user selection or when called from code. It keeps the binding position equal to
        /// the combo index so that the bound density and the row read at OK match the visible
        /// entry.
        /// </summary>
        private void cmbSthSubGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindingContext[bsCbExtruding].Position = cmbSthSubGroup.SelectedIndex;

            // Takes the nominal thickness and tolerance recommended by the sheath for its current
            // groups.
            coCableData ocd = Sheath.RecommandThickness();
            MoMain.ew.Write(tbSthThk, ocd.Nom.ToString(), true);

            // Reloads the tolerance list, then selects the recommended tolerance in it.
            MoMain.ew.Load_MinSkim(cmbSthTol, -1);
            MoMain.ew.SelectList(cmbSthTol, ocd.Tolerance);

            // A default density is used only when the bound row gives no value. Any name not
            // listed, EPR included, falls back to 1.575.
            if (tbDensity.Text == "")
            {
                string s1 = cmbSthMainGroup.SelectedItem.ToString();
                string s1_Name = s1.Split(':').Last().Trim();

                switch (s1_Name)
                {
                    case "PVC":
                        tbDensity.Text = "1.4";
                        break;
                    case "PE":
                        tbDensity.Text = "0.93";
                        break;
                    case "PO":
                        tbDensity.Text = "0.9";
                        break;
                    case "EPR":
                        tbDensity.Text = "1.575";
                        break;
                    default:
                        tbDensity.Text = "1.575";
                        break;
                }

                // Pushes the default density through the binding into the current row.
                ValidateChildren();
            }
        }

        /// <summary>
        /// Validation checks come first. Each failure shows a message and sets DialogResult to None
        /// so the dialog stays open; only the final line closes it with OK.
        /// </summary>
        private void btnSthOK_Click(object sender, EventArgs e)
        {
            // Index 0 is the "None" entry. Any real interstice material needs a non-zero density.
            if (blCenter == true && cmbInterString.SelectedIndex != 0 && nmUnitIntersWeight.Value == 0.0M)
            {
                MessageBox.Show("중심 개재물의 비중을 입력하세요");
                nmUnitIntersWeight.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }

            if (blCenter == true && nmCenterRate.Value == 0.0M)
            {
                MessageBox.Show("중심 개재물 비율을 입력하세요");
                nmCenterRate.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }

            // The value is stored in ShWidth before the zero check, so an empty or zero thickness
            // leaves ShWidth at 0.
            float fThk = MoMain.Val(tbSthThk.Text);
            MoMain.ZCable[iConCnt].ShWidth = fThk;
            if (fThk == 0)
            {
                MessageBox.Show(MoMain.CS("Fill-up Thickness//두께를 기입하세요."));
                tbSthThk.Select();
                this.DialogResult = DialogResult.None;
                return;
            }

            Hashtable wHash = new Hashtable();

            // Center interstice path: saves the rate and table 0, then copies material and price
            // data into the cable entry before designing the interstice.
            if (sProc_Code == HardCoding.emProc_Code.UFS.ToString() && blCenter)
            {
                if (sOldRate != nmCenterRate.Value.ToString())
                {
                    // Persists the rate as the UNIT_RATE option; CenterRateCheck reads it the next
                    // time the form loads.
                    ifdbCon.setSaveOption("UNIT_RATE", nmCenterRate.Value.ToString());
                }

                wHash = new Hashtable();
                // A returned "ERROR" key aborts the OK and keeps the dialog open.
                wHash = ifdbCon.setSave_BAS_MAT_Ins(dsCombo, 0, true);

                if (wHash.ContainsKey("ERROR"))
                {
                    MessageBox.Show(wHash["ERROR"].ToString());
                    this.DialogResult = DialogResult.None;
                    return;
                }

                csunit = new csUnit(iConCnt);

                csunit.Matname = "연합(중심개재물)";
                csunit.blCenter = blCenter;

                MoMain.ZCable[iConCnt].UnitCenterMat = blCenter;

                csunit.fCenRate = Convert.ToSingle(nmCenterRate.Value);
                csunit.IntersticeDensity = (float)nmUnitIntersWeight.Value;

                string cSelVal = cmbInterString.SelectedValue.ToString();

                // Reads the row at the binding position, which the selection handler keeps equal
                // to the combo index. Only the text after the last ':' is kept as the item name.
                string MatSeq = dsCombo.Tables[0].Rows[this.BindingContext[bsCbInterstice].Position]["SEQ"].ToString();
                string MatItemName = dsCombo.Tables[0].Rows[this.BindingContext[bsCbInterstice].Position]["ITEM_NAME"].ToString().Split(':').Last().Trim();

                wHash = new Hashtable();
                wHash.Add("ID", cSelVal);
                wHash.Add("SEQ", MatSeq);

                DataSet ds1 = new DataSet();
                ds1.Tables.Add();
                ifdbCon.getSearch_Material(ds1, 0, wHash);

                // An empty result means no price data was found, and the else branch falls back to
                // the row's item name and a zero price.
                wHash = UserMethod.UnitPrice(cSelVal, MatSeq, ds1.Tables[0]);

                if (wHash.Count > 0)
                {
                    MoMain.ZCable[iConCnt].sMatSeq = cSelVal;

                    if (wHash.ContainsKey("ITEM_NAME"))
                    {
                        MoMain.ZCable[iConCnt].sUserItemName = wHash["ITEM_NAME"].ToString();
                    }
                    else
                    {
                        MoMain.ZCable[iConCnt].sUserItemName = "";
                    }
                    if (wHash.ContainsKey("ITEM_CODE"))
                    {
                        MoMain.ZCable[iConCnt].sUserItemCode = wHash["ITEM_CODE"].ToString();
                    }
                    else
                    {
                        MoMain.ZCable[iConCnt].sUserItemCode = "";
                    }
                    if (wHash.ContainsKey("SPEC"))
                    {
                        MoMain.ZCable[iConCnt].sUserSpec = wHash["SPEC"].ToString();
                    }
                    else
                    {
                        MoMain.ZCable[iConCnt].sUserSpec = "";
                    }
                    MoMain.ZCable[iConCnt].sUserSeq = MatSeq;
                    if (wHash.ContainsKey("UNIT_PRICE"))
                    {
                        // TryParse writes straight into the field and leaves 0 there when the text
                        // is not a number.
                        double.TryParse(wHash["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice);
                    }
                    else
                    {
                        MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
                    }
                }
                else
                {
                    MoMain.ZCable[iConCnt].sUserItemName = MatItemName;
                    MoMain.ZCable[iConCnt].sUserItemCode = "";
                    MoMain.ZCable[iConCnt].sUserSpec = "";
                    MoMain.ZCable[iConCnt].sMatSeq = cSelVal;
                    MoMain.ZCable[iConCnt].sUserSeq = MatSeq;
                    MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
                }

                csunit.DesignInterStice(sProc_Code);
            }
            else if (sProc_Code == HardCoding.emProc_Code.UFS.ToString() && blCenter == false)
            {
                csunit = new csUnit(iConCnt);
                csunit.DesignInterStice(sProc_Code);
            }

            // Table 1 is saved for every process code, including main code "Z".
            wHash = new Hashtable();
            wHash = ifdbCon.setSave_BAS_MAT_Ins(dsCombo, 1, true);

            if (wHash.ContainsKey("ERROR"))
            {
                MessageBox.Show(wHash["ERROR"].ToString());
                this.DialogResult = DialogResult.None;
                return;
            }

            switch (Sheath.MainCode)
            {
                case "Z":
                    break;
                default:
                    // Copies the current diameters and empty area of the cable entry into the
                    // sheath before any design call uses them.
                    Sheath.InnerDia = MoMain.ZCable[iConCnt].OuterDia;
                    Sheath.FictiInnerDia = MoMain.ZCable[iConCnt].FictiDia;
                    Sheath.EmptyArea = MoMain.ZCable[iConCnt].EmptyArea;

                    MainCode = Sheath.MainCode;
                    Sheath.Formula = tbFormula.Text;

                    if (string.IsNullOrEmpty(tbDensity.Text))
                    {
                        Sheath.Density = 0;
                    }
                    else
                    {
                        Sheath.Density = Convert.ToSingle(tbDensity.Text);
                    }
                    break;
            }

            if (Sheath.MainCode != "Z")
            {
                // Builds the color text from the list box and expands it into one entry per core.
                String strCol = UserMethod.ColorListCheck(ltColor);

                SystemColors = UserMethod.ColorList(strCol, MoMain.ZCable[iConCnt].CoreNbrs);

                Sheath.ColorItems = strCol;

                if (sProc_Code == HardCoding.emProc_Code.UFS.ToString())
                {
                    // UFS keeps only the first color, matching the count of 1 used by the color
                    // handlers.
                    Array.Resize(ref SystemColors, 1);
                }

                MoMain.ZCable[iConCnt].ProcColorList = strCol;
                MoMain.ZCable[iConCnt].ProcColor = SystemColors;

                // Repeats the interstice lookup for the sheath material. Because it runs
                // afterwards, the shared sMatSeq and user item fields end up holding the sheath
                // values.
                string cSelVal2 = cmbSthSubGroup.SelectedValue.ToString();

                string MatSeq2 = dsCombo.Tables[1].Rows[this.BindingContext[bsCbExtruding].Position]["SEQ"].ToString();
                string MatItemName2 = dsCombo.Tables[1].Rows[this.BindingContext[bsCbExtruding].Position]["ITEM_NAME"].ToString().Split(':').Last().Trim();

                wHash = new Hashtable();
                wHash.Add("ID", cSelVal2);
                wHash.Add("SEQ", MatSeq2);

                DataSet ds2 = new DataSet();
                ds2.Tables.Add();
                ifdbCon.getSearch_Material(ds2, 0, wHash);

                wHash = UserMethod.UnitPrice(cSelVal2, MatSeq2, ds2.Tables[0]);

                if (wHash.Count > 0)
                {
                    MoMain.ZCable[iConCnt].sMatSeq = cSelVal2;
                    if (wHash.ContainsKey("ITEM_NAME"))
                    {
                        MoMain.ZCable[iConCnt].sUserItemName = wHash["ITEM_NAME"].ToString().Split(':').Last().Trim();
                    }
                    else
                    {
                        MoMain.ZCable[iConCnt].sUserItemName = "";
                    }
                    if (wHash.ContainsKey("ITEM_CODE"))
                    {
                        MoMain.ZCable[iConCnt].sUserItemCode = wHash["ITEM_CODE"].ToString();
                    }
                    else
                    {
                        MoMain.ZCable[iConCnt].sUserItemCode = "";
                    }
                    if (wHash.ContainsKey("SPEC"))
                    {
                        MoMain.ZCable[iConCnt].sUserSpec = wHash["SPEC"].ToString().Split(':').Last().Trim();
                    }
                    else
                    {
                        MoMain.ZCable[iConCnt].sUserSpec = wHash["ITEM_NAME"].ToString().Split(':').Last().Trim();
                    }
                    MoMain.ZCable[iConCnt].sUserSeq = MatSeq2;
                    if (wHash.ContainsKey("UNIT_PRICE"))
                    {
                        double.TryParse(wHash["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice);
                    }
                    else
                    {
                        MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
                    }
                }
                else
                {
                    MoMain.ZCable[iConCnt].sUserItemName = MatItemName2;
                    MoMain.ZCable[iConCnt].sUserItemCode = "";
                    MoMain.ZCable[iConCnt].sUserSpec = MatItemName2.Split(':').Last().Trim();
                    MoMain.ZCable[iConCnt].sMatSeq = cSelVal2;
                    MoMain.ZCable[iConCnt].sUserSeq = MatSeq2;
                    MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
                }

                string s1 = cmbSthSubGroup.Text.ToString();
                Sheath.SetSubGroup(s1);
                // "SS2" always uses the before-unit design. Otherwise cables with more than one
                // core use Design, and single-core cables use the before-unit design.
                switch (sProc_Code)
                {
                    case "SS2":
                        Sheath.Unit_BeFore_Design(fThk, sPcd, cmbSthTol.Text);
                        break;
                    default:
                        if (MoMain.ZCable[iConCnt].CoreNbrs > 1)
                        {
                            Sheath.Design(fThk, sPcd, sProc_Code, cmbSthTol.Text); ;
                        }
                        else
                        {
                            // Records the unit diameters only the first time, while BeforeUnitDia
                            // is still 0 or less, so repeated OKs keep the first values.
                            if (MoMain.ZCable[iConCnt].BeforeUnitDia <= 0)
                            {
                                MoMain.ZCable[iConCnt].BeforeUnitDia = MoMain.ZCable[iConCnt].UnitDia;
                                MoMain.ZCable[iConCnt].BeforeUnitFictiDia = MoMain.ZCable[iConCnt].FictiDia;
                            }

                            Sheath.Unit_BeFore_Design(fThk, sPcd, cmbSthTol.Text);
                        }
                        break;
                }
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// A value of "-1" means no user tape. The sub-group combo is re-enabled and the density
        /// cleared, so the sub-group handler refills it with a default.
        /// </summary>
        private void cbUserTape_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;

            if (cb.SelectedValue.ToString() == "-1")
            {
                cmbSthSubGroup.Enabled = true;
                tbDensity.Text = string.Empty;
                cmbSthSubGroup_SelectedIndexChanged(cmbSthSubGroup, new EventArgs());
            }
            else
            {
                cmbSthSubGroup.Enabled = false;
                Sheath.MatName = cb.Text;
                string s1 = cmbSthMainGroup.Text.Split(':').Last().Trim();

                Hashtable wHash = new Hashtable();
                wHash.Add("품명", s1);
                wHash.Add("순번", cb.SelectedValue.ToString());

                DataSet dsH = new DataSet();
                dsH.Tables.Add();

                // Searches items by material name and sequence. Thickness and density are copied
                // only when exactly one row matches.
                ifdbCon.getSearch_BAS_ITEM(wHash, dsH, 0);

                if (dsH.Tables[0].Rows.Count == 1)
                {
                    tbSthThk.Text = dsH.Tables[0].Rows[0]["ITEM_THICK"].ToString();
                    tbDensity.Text = dsH.Tables[0].Rows[0]["ITEM_WEIGHT"].ToString();
                }

                string s = cb.SelectedValue.ToString();

            }
        }

        /// <summary>
        /// Shows the formula dialog kept in fps and copies its formula only when the dialog returns
        /// OK.
        /// </summary>
        private void btnFormulaChange_Click(object sender, EventArgs e)
        {
            if (fps == null) return;

            if (fps.ShowDialog(this) == DialogResult.OK)
            {
                tbFormula.Text = fps.cbFormula.Text;
            }
        }

        private void FmExtruding_Move(object sender, EventArgs e)
        {
            this.Refresh();
        }
        #endregion

        #region UD
        /// <summary>
        /// Evaluates the thickness formula for this cable entry and puts the result in the
        /// thickness box. The message appears only for a non-empty result.
        /// </summary>
        private void btnThicknessFormula_Click(object sender, EventArgs e)
        {
            tbSthThk.Text= MoMain.Formula.ExcelFormula(tbExcFormulaThickness.Text, iConCnt);
            if(tbSthThk.Text != "")
            {
                MessageBox.Show("적용되었습니다.");
            }
        }

        private void btnWidthFormula_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// All four color checkboxes share this handler. UFS passes a count of 1, other processes
        /// pass the core count of the cable entry.
        /// </summary>
        private void ckbBlack_CheckedChanged(object sender, EventArgs e)
        {
            if (sProc_Code == HardCoding.emProc_Code.UFS.ToString())
            {
                UserMethod.ColorCheckBox_CheckedChange(1, sender, ref ltColor);
            }
            else
            {
                UserMethod.ColorCheckBox_CheckedChange(MoMain.ZCable[iConCnt].CoreNbrs, sender, ref ltColor);
            }
        }

        /// <summary>
        /// Uses the same count rule as the checkbox handler: 1 for UFS, the core count otherwise.
        /// </summary>
        private void btnColorAdd_Click(object sender, EventArgs e)
        {
            if (sProc_Code == HardCoding.emProc_Code.UFS.ToString())
            {
                UserMethod.ColorListAdd(1, ref ltColor, ref tbColor, ref ckbBlack, ref ckbWhite, ref ckbRed, ref ckbGreen);
            }
            else
            {
                UserMethod.ColorListAdd(MoMain.ZCable[iConCnt].CoreNbrs, ref ltColor, ref tbColor, ref ckbBlack, ref ckbWhite, ref ckbRed, ref ckbGreen);
            }
        }

        private void btnColorDel_Click(object sender, EventArgs e)
        {
            UserMethod.ColorListDel(ref ltColor, ref ckbBlack, ref ckbWhite, ref ckbRed, ref ckbGreen);
        }

        /// <summary>
        /// After a new item is saved, re-running the main group handler reloads table 1 so the new
        /// material appears.
        /// </summary>
        private void btnAddMat_Click(object sender, EventArgs e)
        {
            string s1 = cmbSthMainGroup.Text.Split(':').Last().Trim();
            CableBuilder.Forms.Setup.FmItemSetup fm = new CableBuilder.Forms.Setup.FmItemSetup(iConCnt, "BAS_ITEM", s1);

            if (fm.ShowDialog(this) == DialogResult.OK)
            {
                cmbSthMainGroup_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// After the formula setup closes with OK, a separate dialog object reads the thickness
        /// formula again, which leaves fps unchanged.
        /// </summary>
        private void btnAddTapeT_Click(object sender, EventArgs e)
        {
            CableBuilder.Forms.Setup.FmExcFormulaSetup fes = new CableBuilder.Forms.Setup.FmExcFormulaSetup(iConCnt, "BAS_EXC_FORMULA", sFormula_Type2);

            if (fes.ShowDialog(this) == DialogResult.OK)
            {
                CableBuilder.Forms.Setup.FmFormulaProcSetup fpsThk = new CableBuilder.Forms.Setup.FmFormulaProcSetup(sFormula_Type2, iConCnt, "");
                tbExcFormulaThickness.Text = fpsThk.cbFormula.Text;
            }
        }

        /// <summary>
        /// Syncs the binding position with the combo index and loads the row's DENSITY into the
        /// numeric box. A missing or zero density on entry 1 gets 1.4, and any other entry keeps 0.
        /// </summary>
        private void cmbInterString_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindingContext[bsCbInterstice].Position = cmbInterString.SelectedIndex;
            string s1 = dsCombo.Tables[0].Rows[this.BindingContext[bsCbInterstice].Position]["DENSITY"].ToString();

            decimal d1 = 0.0M;

            decimal.TryParse(s1, out d1);

            if (d1 == 0.0M && cmbInterString.SelectedIndex == 1)
                d1 = 1.4M;

            nmUnitIntersWeight.Value = d1;

            // Pushes the value into the bound row, then FormulaCheck1 updates blCenter for the new
            // selection.
            ValidateChildren();
            FormulaCheck1();
        }

        /// <summary>
        /// "-1" clears the interstice density. Any other value resets the combo to its first entry
        /// and loads ITEM_WEIGHT from the matching item when exactly one row is found.
        /// </summary>
        private void cbUserUnitInterstice_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;

            if (cb.SelectedValue.ToString() == "-1")
            {
                nmUnitIntersWeight.Value = 0.0M;
                FormulaCheck1();
            }
            else
            {
                cmbInterString.SelectedIndex = 0;


                Hashtable wHash = new Hashtable();
                wHash.Add("품명", "연합(중심개재물)");
                wHash.Add("순번", cb.SelectedValue.ToString());

                DataSet dsH = new DataSet();
                dsH.Tables.Add();
                ifdbCon.DsAllTable(dsH);

                ifdbCon.getSearch_BAS_ITEM(wHash, dsH, 0);

                float fW = 0.0f;

                if (dsH.Tables[0].Rows.Count == 1)
                {
                    float.TryParse(dsH.Tables[0].Rows[0]["ITEM_WEIGHT"].ToString(), out fW);

                    fW = MoMain.ew.Round(fW, 2);

                    if (fW != 0.0f)
                    {
                        nmUnitIntersWeight.Value = (decimal)fW;
                    }
                    else
                    {
                        nmUnitIntersWeight.Value = 0.0M;
                    }

                }

                FormulaCheck1();
            }
        }

        /// <summary>
        /// After a new interstice item is saved, table 0 is reloaded with the same steps as
        /// MatDefaultSetting and the position goes back to the first row.
        /// </summary>
        private void btnAddMatInterString_Click(object sender, EventArgs e)
        {
            CableBuilder.Forms.Setup.FmItemSetup fm = new CableBuilder.Forms.Setup.FmItemSetup(iConCnt, "BAS_ITEM", "연합(중심개재물)");

            if (fm.ShowDialog(this) == DialogResult.OK)
            {
                string[] ms1 = new string[] { "None//없음", "PVC String//PVC 선재" };
                ms1 = MoMain.ew.ArrayLangMode(ms1);

                Hashtable whereHash = new Hashtable();
                whereHash.Add("자재종류", "연합(중심개재물)");

                //BAS_MATERIAL에서 품목명 가져오기
                ifdbCon.getSearch_Material_Ins_Spec(dsCombo, 0, whereHash);

                UserMethod.SystemComboMixUserCombo("연합(중심개재물)", ms1, dsCombo, 0);

                cmbInterString.DataSource = bsCbInterstice;
                cmbInterString.DisplayMember = "SPEC";
                cmbInterString.ValueMember = "ID";

                BindingContext[bsCbInterstice].Position = 0;
            }
        }

        /// <summary>
        /// Entry 0 ("None") disables the center formula, its button and the density box and clears
        /// blCenter; any other entry enables them. The OK validation depends on blCenter.
        /// </summary>
        private void FormulaCheck1()
        {
            if (cmbInterString.SelectedIndex == 0)
            {
                tbFormula2.Enabled = btnFormulaCenter.Enabled = false;
                blCenter = false;
                nmUnitIntersWeight.Enabled = false;
            }
            else
            {
                tbFormula2.Enabled = btnFormulaCenter.Enabled = true;
                blCenter = true;
                nmUnitIntersWeight.Enabled = true;
            }
        }
        /// <summary>
        /// Uses the same fps instance as btnFormulaChange.
        /// </summary>
        private void btnFormulaCenter_Click(object sender, EventArgs e)
        {
            if (fps == null) return;

            if (fps.ShowDialog(this) == DialogResult.OK)
            {
                tbFormula2.Text = fps.cbFormula.Text;
            }
        }
        /// <summary>
        /// Shared by the thickness and density boxes, so both filter keys through
        /// UserMethod.KeyCheck.
        /// </summary>
        private void tbDensity_KeyPress(object sender, KeyPressEventArgs e)
        {
            UserMethod.KeyCheck(e);
        }

        /// <summary>
        /// Reads the stored UNIT_RATE option into the rate box. Text that does not parse as a
        /// decimal gives 0.
        /// </summary>
        private void CenterRateCheck()
        {
            StringBuilder strSQL = new StringBuilder();

            strSQL.AppendLine("SELECT OP_VALUE FROM CABLEFIX_OPTION ");
            strSQL.AppendLine("WHERE OP_NAME = 'UNIT_RATE' ");

            string sCenter = ifdbCon.ExecuteScalar(strSQL.ToString()).ToString();

            decimal cRate = 0.0M;

            decimal.TryParse(sCenter, out cRate);

            nmCenterRate.Value = cRate;
        }
        #endregion
    }
}
