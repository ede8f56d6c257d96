/*
 * Dialog that collects one tape layer for a cable (material, spec, style, overlap, layers,
 * direction, thickness, width, density, optional colours and a weight formula) and writes the
 * result into SelectedTape and MoMain.ZCable[iConCnt]. The process-code constructor resolves
 * formula codes, loads the three formula texts and binds cbUserTape and cbSpecList to tables of
 * dsComBo. Load then fills the group and style lists, and each selection feeds the next: the main
 * group reloads tape items, a tape item reloads specs and rebinds thickness and density, the style
 * reloads the overlap, layer and direction lists, and the overlap recomputes the width. BtnOK
 * validates the numbers, fills SelectedTape, saves the spec table and copies item and price data
 * onto the cable, keeping the dialog open on any failure. Shown runs last and locks controls for
 * the ACT1 and SI1 process codes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CableBuilder.Forms.Setup;
using static CableBuilder.HardCoding;
using CableBuilder.Properties;

namespace CableBuilder
{
    public partial class FmTaping : Form
    {
        /// <summary>
        /// Process kind taken from the "공정" key of the formula-code lookup; stays ALL when that key
        /// is absent or the short constructor is used.
        /// </summary>
        emProc_Code emPCode = emProc_Code.ALL;
        string UserGroup = "";
        /// <summary>
        /// English group names. cmbMainGroup_SelectedIndexChanged reads this array by the combo
        /// index even in Korean mode, so the Tapes column is looked up by the English name.
        /// </summary>
        private string[] MainGroups;
        private string[] TapeNames;
        /// <summary>
        /// Raw Tapes rows in the form name=density=thickness list; cmbSubGroup_SelectedIndexChanged
        /// indexes this array with the combo's SelectedIndex.
        /// </summary>
        private string[] TapeDatas;
        /// <summary>
        /// Per-thickness densities parsed from the third field of the selected Tapes row, parallel
        /// to the thickness list.
        /// </summary>
        private string[] Dens;
        /// <summary>
        /// Holds three tables in fixed order (0 BAS_MAT_MT, 1 BAS_MAT_THICK, 2 BAS_MAT_SPEC); the
        /// data-access calls address them by these indices.
        /// </summary>
        private DataSet dsComBo = new DataSet();
        /// <summary>
        /// One BindingSource per dsComBo table, matched by index; bsCombo0 feeds cbUserTape and
        /// bsCombo2 feeds cbSpecList and the thickness and density boxes.
        /// </summary>
        private BindingSource bsCombo0 = new BindingSource();
        private BindingSource bsCombo1 = new BindingSource();
        private BindingSource bsCombo2 = new BindingSource();

        /// <summary>
        /// The twelve colour check boxes, handed to UserMethod.ColorCheckTF by the colour add and
        /// delete buttons; null until Load runs.
        /// </summary>
        private CheckBox[] ckbs = null;
        /// <summary>
        /// True shows the colour panel and hides the style, overlap, spec, layer and direction
        /// inputs; false hides the colour panel and shrinks the form.
        /// </summary>
        private bool blColorAndTape = false;
        /// <summary>
        /// Colour list built from ltColor on OK; the same text is stored in
        /// SelectedTape.ColorItems.
        /// </summary>
        public string sColor = string.Empty;
        public string sFormula = string.Empty;
        /// <summary>
        /// Colour objects built on OK from sColor and the cable's core count.
        /// </summary>
        public object[] SystemColors;
        /// <summary>
        /// Initial index passed with the main group list to MoMain.ew.Load.
        /// </summary>
        public int DefaultIndex = 0;
        private DataSet dsAllTable = new DataSet();
        /// <summary>
        /// Result object the caller reads after OK; both constructors create it with the connection
        /// index.
        /// </summary>
        public csTaping SelectedTape;
        /// <summary>
        /// Formula setup dialog. After the process-code constructor it holds the instance built for
        /// sPcd, which btnFormulaChange shows.
        /// </summary>
        Forms.Setup.FmFormulaProcSetup fps;

        /// <summary>
        /// Detailed process code from the "상세공정" key. UC1, ACT1 and SI1 change the group lists,
        /// defaults, colours and locks.
        /// </summary>
        private string sPcd = "000";
        private string sFormula_Type1 = "000";  //폭
        private string sFormula_Type2 = "000";  //두께                                
        private InterfaceDBConnect ifdbCon = new clDBConnect();
        /// <summary>
        /// Index of the cable in MoMain.ZCable that this dialog reads sizes from and writes results
        /// to.
        /// </summary>
        private int iConCnt = 0;


        /// <summary>
        /// Light constructor: sets the cable index, SelectedTape and a formula dialog, but loads no
        /// data, adds no dsComBo tables and binds nothing.
        /// </summary>
        public FmTaping(int iConCnts)
        {
            InitializeComponent();
            iConCnt = iConCnts;
            SelectedTape = new csTaping(iConCnt);
            fps = new FmFormulaProcSetup(iConCnt);
        }
        /// <summary>
        /// Main constructor: resolves the process code into formula codes, loads the thickness,
        /// width and weight formula texts, and prepares the combo tables and bindings that Load and
        /// the selection handlers use.
        /// </summary>
        public FmTaping(string sProcCode, int iConCnts, bool blColor = false)
        {
            InitializeComponent();

            iConCnt = iConCnts;
            SelectedTape = new csTaping(iConCnt);
            fps = new FmFormulaProcSetup(iConCnt);

            // Each key is optional; a missing one leaves its field at the "000" or ALL default.
            Hashtable htResult = MoMain.Formula.Check_Proc_FormulaCode(sProcCode);

            if (htResult.ContainsKey("공정"))
            {
                emPCode = (emProc_Code)htResult["공정"];
            }
            if (htResult.ContainsKey("상세공정"))
            {
                sPcd = htResult["상세공정"].ToString();
            }
            if (htResult.ContainsKey("테이프폭"))
            {
                sFormula_Type1 = htResult["테이프폭"].ToString();
            }
            if (htResult.ContainsKey("테이프두께"))
            {
                sFormula_Type2 = htResult["테이프두께"].ToString();
            }

            // Adds an unnamed table before DsAllTable is asked to fill the set.
            dsAllTable.Tables.Add();

            ifdbCon.OLEdbCon();
            ifdbCon.DsAllTable(dsAllTable);
            //두께
            fps = new FmFormulaProcSetup(sFormula_Type2, iConCnt, "");
            // fps is rebuilt for each code and only each formula's text is kept; the last
            // instance, for sPcd, stays in the field.
            tbExcFormulaThickness.Text = fps.cbFormula.Text;

            //폭
            fps = new FmFormulaProcSetup(sFormula_Type1, iConCnt, "");
            tbExcFormulaWidth.Text = fps.cbFormula.Text;

            //공정

            fps = new FmFormulaProcSetup(sPcd, iConCnt, "");
            tbFormula.Text = fps.cbFormula.Text ;

            blColorAndTape = blColor;

            // The order here defines indices 0, 1 and 2 as used by getSearch_BAS_MAT_MT,
            // getSearch_Material_Spec and setSave_BAS_MAT_THICK.
            dsComBo.Tables.Add("BAS_MAT_MT");
            dsComBo.Tables.Add("BAS_MAT_THICK");
            dsComBo.Tables.Add("BAS_MAT_SPEC");

            bsCombo0.DataSource = dsComBo.Tables[0];
            bsCombo1.DataSource = dsComBo.Tables[1];
            bsCombo2.DataSource = dsComBo.Tables[2];
            UserMethod.ComboBoxKeepPosition(cbUserTape, bsCombo0);
            UserMethod.ComboBoxKeepPosition(cbSpecList, bsCombo2);

            // All three sources share one handler that ends the current edit after a successful
            // write from a bound control, so values typed into bound boxes reach the table row
            // before BtnOK saves table 2.
            bsCombo0.BindingComplete += BsCombo0_BindingComplete;
            bsCombo1.BindingComplete += BsCombo0_BindingComplete;
            bsCombo2.BindingComplete += BsCombo0_BindingComplete;
            // The three numeric boxes share one Validating handler.
            tbThick.Validating += TbThick_Validating;
            tbWidth.Validating += TbThick_Validating;
            tbDensity.Validating += TbThick_Validating;
        }

        private void TbThick_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Runs after each binding transfer; only a DataSourceUpdate without an exception ends the
        /// edit, and other contexts and failed updates are ignored.
        /// </summary>
        private void BsCombo0_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate && e.Exception == null)
                e.Binding.BindingManagerBase.EndCurrentEdit();
        }

        /// <summary>
        /// Fills the main group and style lists for the process code, lays the form out for colour
        /// or non-colour mode and restores the stored diameter-change option.
        /// </summary>
        private void FmTaping_Load(object sender, EventArgs e)
        {
            // Set before the lists are filled because cmbTapingDetail_SelectedIndexChanged and
            // Shown branch on SelectedTape.sProcCode.
            SelectedTape.sProcCode = sPcd;
            MoMain.CheckLanguageMode(this);

            string[] strKorGroup;
            // UC1 offers two groups, ACT1 only Metal Tape and every other code all five; the
            // Korean array stays parallel so an index means the same group in both languages.
            if (sPcd == "UC1")
            {
                MainGroups = new string[2] { "Metal Tape", "Laminate Tape" };
                strKorGroup = new string[2] { "금속 테이프", "라미네이트 테이프" };
            }
            else if (sPcd == "ACT1")
            {
                MainGroups = new string[1] { "Metal Tape" };
                strKorGroup = new string[1] { "금속 테이프" };
            }
            else
            {
                MainGroups = new string[5] { "Metal Tape", "Laminate Tape", "Semicon Tape", "Polymeric Tape", "Others" };
                strKorGroup = new string[5] { "금속 테이프", "라미네이트 테이프", "반도전성 테이프", "고분자 테이프", "기타" };
            }
            string[] tgRoup;
            // tgRoup is only the displayed list; code that needs a group name for the Tapes column
            // reads MainGroups by index.
            tgRoup = MoMain
                        .UseKorean?strKorGroup:(tgRoup = MainGroups);

            if (blColorAndTape)
            {
                // Colour mode hides the style, overlap detail, spec, layer and direction inputs;
                // the colour panel stays visible.
                cmbStyle.Visible = Label8.Visible = Label9.Visible = cmbTapingDetail.Visible = chkSpec.Visible = Label7.Visible = cmbLayers.Visible = false;
                cmbDirection.Visible = Label3.Visible = false;

            }
            else
            {
                // Non-colour mode hides the colour panel and closes the gap it leaves.
                this.clGroupBox_ccw2.Visible = false;

                this.Height -= this.clGroupBox_ccw2.Height;

                // Every control below the panel moves up by the panel's height. With the
                // designer's 237 px panel, label12 goes from Y 572 to 335, tbFormula from 590 to
                // 353 and the three buttons from 617 to 380.
                int iMinus = this.clGroupBox_ccw2.Height;


                int iY = this.label12.Location.Y;
                int iEy = iY - iMinus;
                Point pt = new Point(this.label12.Location.X, iEy);
                this.label12.Location = pt;

                iY = this.tbFormula.Location.Y;
                iEy = iY - iMinus;
                pt = new Point(this.tbFormula.Location.X, iEy);
                this.tbFormula.Location = pt;

                iY = this.BtnCancel.Location.Y;
                iEy = iY - iMinus;
                pt = new Point(this.BtnCancel.Location.X, iEy);
                this.BtnCancel.Location = pt;

                iY = this.btnFormulaChange.Location.Y;
                iEy = iY - iMinus;
                pt = new Point(this.btnFormulaChange.Location.X, iEy);
                this.btnFormulaChange.Location = pt;

                iY = this.BtnOK.Location.Y;
                iEy = iY - iMinus;
                pt = new Point(this.BtnOK.Location.X, iEy);
                this.BtnOK.Location = pt;


                // Moves the window down by half the removed height (237 / 2 = 118 with integer
                // division) so the shortened form keeps roughly the same vertical centre.
                iEy = this.Location.Y + iMinus / 2;
                pt = new Point(this.Location.X, iEy);
                this.Location = pt;

            }

            // cmbMainGroup receives the displayed names, starting at DefaultIndex.
            MoMain.ew.Load(cmbMainGroup, tgRoup, DefaultIndex);

         

            // The eleven named colours plus the Transparent box, built here before the colour
            // buttons can be used.
            ckbs = new CheckBox[] { ckbBlack, ckbBlue, ckbBrown, ckbGray, ckbGreen,
                    ckbIndigo, ckbOrange, ckbPurple, ckbRed, ckbWhite, ckbYellow,cbOriginalColor };

            // Restores the diameter-change box from the stored option.
            IdCheck();

            //테이프 규격
            string[] strLanguage;
            string[] strTemp2;
            // Five styles, in the order that cmbStyle_SelectedIndexChanged casts to
            // csTaping.enStyle; this is the only style list with the AM entry at index 4.
            strTemp2 = strLanguage = new string[] { "HL=Herical Overlap//횡권 중첩", "HG=Herical OpenWrap//횡권 오픈랩", "LL=Longitudinal Overlap//종권 중첩", "LG=Longitudinal Open//종권 오픈", "AM=Herical AMOUR//횡권 외장" };
            strTemp2 = MoMain.ew.ArrayCodeGroup(strLanguage);

            int iDef = 0;
            // ACT1 starts on the armour style at index 4.
            if (sPcd == "ACT1")
            {
                iDef = 4;
            }
            MoMain.ew.Load(cmbStyle, strTemp2, iDef);
        }

        /// <summary>
        /// Reloads the tape items for the chosen group and rebuilds the arrays taken from the Tapes
        /// table.
        /// </summary>
        private void cmbMainGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            Hashtable hsItem = new Hashtable();
            hsItem.Add("자재종류", cmbMainGroup.Text);

            // The handler is detached while the data source is replaced, so binding does not run
            // it mid-setup. It is then reattached and called once by hand, so the spec list
            // matches the first item.
            this.cbUserTape.SelectedValueChanged -= new System.EventHandler(this.cbUserTape_SelectedValueChanged);

            ifdbCon.getSearch_BAS_MAT_MT(dsComBo, 0, hsItem);

            cbUserTape.DataSource = bsCombo0;
            cbUserTape.DisplayMember = "ITEM_NAME";
            cbUserTape.ValueMember = "ID";

            this.cbUserTape.SelectedValueChanged += new System.EventHandler(this.cbUserTape_SelectedValueChanged);

            cbUserTape_SelectedValueChanged(this.cbUserTape, new EventArgs());

            string strMainGroup = cmbMainGroup.SelectedItem.ToString();
            int iMainGroup = cmbMainGroup.SelectedIndex;

            string tableName = "Tapes";

            // The Tapes column is the first word of the English group name: "Metal Tape" gives
            // "Metal" and "Laminate Tape" gives "Laminate".
            string colName = MainGroups[cmbMainGroup.SelectedIndex].Split(' ').First();
            TapeDatas = MoMain.DB.GetDataArray(tableName, colName);

            // TapeNames keeps the text before the first '=' of each row, so a row "A=8.9=0.1 0.2"
            // gives "A".
            int j = TapeDatas.Length - 1;
            var arrayOfTapeName = new string[j + 1];
            for (int i = 0; i <= j; i++)
                arrayOfTapeName[i] = TapeDatas[i].Split('=').First();
            TapeNames = arrayOfTapeName;
            TapeNames = MoMain.ew.ArrayLangMode(TapeNames);   //Kor Mode
            
        }
        /// <summary>
        /// Takes the row at the combo's index in TapeDatas and splits it on '=' into name, density
        /// and a space-separated thickness list; the designer hides this combo.
        /// </summary>
        private void cmbSubGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iSubGroup = cmbSubGroup.SelectedIndex;
            string strTapeData = TapeDatas[iSubGroup];
            string[] tgsTape = strTapeData.Split('=');
            tbDensity.Text = tgsTape[1];
            // A density of X, in any case, is shown in tbDensity but not copied to
            // SelectedTape.Density.
            if (tgsTape[1].ToUpper() != "X")
            {
                SelectedTape.Density = MoMain.Val(tgsTape[1]);
            }

            string tempStr = tgsTape[2].Trim();

            string[] thick = tempStr.Split(' ');
            int j = thick.Length - 1;
            Dens = new string[j + 1];
            string[] thicks = new string[j + 1];
            // A thickness token may carry its own density in brackets. For "0.05 0.1(8.9)", thicks
            // becomes 0.05 and 0.1, and Dens becomes the row density and 8.9.
            for (int i = 0; i <= j; i++)
            {
                if (thick[i].Contains("("))
                {
                    thicks[i] = thick[i].Split('(').First();
                    Dens[i] = thick[i].Split('(').Last().TrimEnd(')');
                }
                else
                {
                    thicks[i] = thick[i];
                    Dens[i] = SelectedTape.Density.ToString();
                }
            }
            string[] strTemp;
            // Resets the style list to the four non-armour styles, with the first one selected.
            strTemp = new string[] { "HL=Herical Overlap//횡권 중첩", "HG=Herical OpenWrap//횡권 오픈랩", "LL=Longitudinal Overlap//종권 중첩", "LG=Longitudinal Open//종권 오픈" };
            strTemp = MoMain.ew.ArrayCodeGroup(strTemp);  //Kor Mode
            MoMain.ew.Load(cmbStyle, strTemp, 0);
        }


        private void cmbTapeThick_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Shared by all twelve colour check boxes: ticking appends the box's text to ltColor and
        /// unticking removes it.
        /// </summary>
        private void cbColor3_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb == null) return;

            if (cb.Checked)
            {
                // The list holds at most as many colours as the cable has cores. When it is full,
                // the box is unticked again; this re-enters the handler with Checked false, and
                // that pass finds the text absent and changes nothing.
                if (ltColor.Items.Count >= MoMain.ZCable[iConCnt].CoreNbrs)
                {
                    MessageBox.Show("더이상 추가할수없습니다.");
                    cb.Checked = false;
                    return;
                }
                ltColor.Items.Add(cb.Text);
            }
            else
            {
                if (ltColor.Items.Contains(cb.Text))
                {
                    ltColor.Items.Remove(cb.Text);
                }
            }
        }

        /// <summary>
        /// With no list selection, deletes the colour typed in tbColor. With a selection, hands the
        /// selected name to ColorCheckTF with false, where btnColorAdd passes true.
        /// </summary>
        private void btnColorDel_Click(object sender, EventArgs e)
        {
            if (ltColor.SelectedIndex < 0)
            {
                int iSleIndex = ltColor.SelectedIndex;
                if (ltColor.Items.Contains(tbColor.Text))
                {
                    UserMethod.ColorCheckTF(tbColor.Text, ckbs, false, ref ltColor);

                    for (int i = 0; i < ltColor.Items.Count; i++)
                    {
                        if (ltColor.Items[i].ToString() == tbColor.Text)
                        {
                            ltColor.Items.RemoveAt(i);
                        }
                    }
                }
                // The typed text is cleared whether or not it was found.
                tbColor.Text = string.Empty;
                return;
            }
            UserMethod.ColorCheckTF(ltColor.SelectedItem.ToString(), ckbs, false, ref ltColor);
        }

        /// <summary>
        /// Adds the typed colour through ColorCheckTF after the same core-count cap and a duplicate
        /// check; pressing Enter in tbColor also reaches this method.
        /// </summary>
        private void btnColorAdd_Click(object sender, EventArgs e)
        {
            if (ltColor.Items.Count >= MoMain.ZCable[iConCnt].CoreNbrs)
            {
                MessageBox.Show("더이상 추가할수없습니다.");
                return;
            }
            if (ltColor.Items.Contains(tbColor.Text))
            {
                MessageBox.Show("같은색상이 추가되어있습니다.");
                return;
            }

            UserMethod.ColorCheckTF(tbColor.Text, ckbs, true, ref ltColor);

            tbColor.Text = string.Empty;
            return;
        }
        /// <summary>
        /// Loads the specs for the selected tape item into table 2 and rebinds the spec combo and
        /// the thickness and density boxes to them.
        /// </summary>
        private void cbUserTape_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;

            Hashtable hsItem = new Hashtable();
            // SelectedValue is the ID column, set as ValueMember in
            // cmbMainGroup_SelectedIndexChanged.
            hsItem.Add("ID", cmb.SelectedValue.ToString());
            // Detach, rebind, reattach and one manual call move the bsCombo2 position to the spec
            // combo's current index.
            this.cbSpecList.SelectedIndexChanged -= new System.EventHandler(this.cbSpecList_SelectedIndexChanged);
         
            ifdbCon.getSearch_Material_Spec(dsComBo, 2, hsItem);

            cbSpecList.DataSource = bsCombo2;
            cbSpecList.DisplayMember = "SPEC";
            cbSpecList.ValueMember = "SEQ";

            this.cbSpecList.SelectedIndexChanged += new System.EventHandler(this.cbSpecList_SelectedIndexChanged);
            cbSpecList_SelectedIndexChanged(this.cbSpecList, e);

            // Thickness and density come from the THICK and DENSITY columns of bsCombo2 with the
            // "0.##" format; binding after the position move ties them to the current spec row.
            UserMethod.TextBoxDataBidings_DesignDetail(tbThick, bsCombo2, "THICK", "0.##");
            UserMethod.TextBoxDataBidings_DesignDetail(tbDensity, bsCombo2, "DENSITY", "0.##");
        }

        /// <summary>
        /// The style index is cast straight to csTaping.enStyle, so the style list order HL, HG,
        /// LL, LG, AM must match that enum.
        /// </summary>
        private void cmbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iSt = cmbStyle.SelectedIndex;
            SelectedTape.Style = (csTaping.enStyle)iSt;
            string thisString = cmbStyle.SelectedItem.ToString();

            thisString = thisString.Split(':').First().Trim();

            string[] List;
            int tSel;
            string[] strListTemp;
            // Overlap details per style, with their defaults: Herical Overlap starts on "1/4
            // Overlap" (index 2), Open Wrap on "300% Open" (index 2), and the other styles on
            // their first entry.
            switch (iSt)
            {
                case 0:
                    strListTemp = new string[]{ "1/2 Overlap", "1/3 Overlap", "1/4 Overlap", "1/5 Overlap", "10% Overlap", "약1/6 Overlap",
                                    "약1/5 Overlap", "약1/4 Overlap", "약1/3 Overlap", "약1/2 Overlap", "1/6이상 Overlap", "1/5이상 Overlap",
                                    "1/4이상 Overlap", "1/3이상  Overlap", "1/2이상 Overlap","종권 Overlap"};
                    List = strListTemp;
                    tSel = 2;
                    break;
                case 1:
                    strListTemp = new string[] { "100% Open", "200% Open", "300% Open", "500% Open" };
                    List = strListTemp;
                    tSel = 2;
                    break;
                case 2:
                    strListTemp = new string[] { "7% Overlap", "10% Overlap", "3mm Overlap", "5mm Overlap" };
                    List = strListTemp;
                    tSel = 0;
                    break;
                case 3:
                    strListTemp = new string[] { "7% Gap", "10% Gap", "3mm Gap", "5mm Gap" };
                    List = strListTemp;
                    tSel = 0;
                    break;
                case 4:
                default:
                    strListTemp = new string[] { "1/3 Open", "1/4 Open", "1/5 Open", "10% Open" };
                    List = strListTemp;
                    tSel = 0;
                    break;
            }

            // Layer choices are 1 to 4 for helical overlap, only 2 for armour and only 1
            // otherwise; direction is S or Z in every case, with Z (index 1) preselected.
            switch (iSt)
            {
                case 0:
                    MoMain.ew.Load(cmbLayers, new string[] { "1", "2", "3", "4" }, 0);
                    MoMain.ew.Load(cmbDirection, new string[] { "S", "Z" }, 1);
                    break;
                case 4:
                    MoMain.ew.Load(cmbLayers, new string[] { "2" }, 0);
                    MoMain.ew.Load(cmbDirection, new string[] { "S", "Z" }, 1);
                    break;
                default:
                    MoMain.ew.Load(cmbLayers, new string[] { "1" }, 0);
                    MoMain.ew.Load(cmbDirection, new string[] { "S", "Z" }, 1);
                    break;
            }
            MoMain.ew.Load(cmbTapingDetail, List, tSel);

        }

        /// <summary>
        /// Shows the weight-formula dialog built for sPcd in the constructor and copies its formula
        /// back only on OK.
        /// </summary>
        private void btnFormulaChange_Click(object sender, EventArgs e)
        {
            if (fps == null) return;

            DialogResult dresult = fps.ShowDialog(this);

            if (dresult == DialogResult.OK)
            {
                tbFormula.Text = fps.cbFormula.Text;
            }
        }

        /// <summary>
        /// Suggests a tape width from the overlap detail, the style and the cable's outer diameter;
        /// for SI1 it first picks the spec and resets layers and direction.
        /// </summary>
        private void cmbTapingDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            float tempFloat = 0;
            float cabSqmm = MoMain.ZCable[iConCnt].Sqmm;
            if (SelectedTape.sProcCode == "SI1")
            {
                string temp = MoMain.DB.GetData("Tapes", "Metal", "Copper Tape");
                string[] specs;
                // Without a Copper Tape row, falls back to density 8.89 and the specs 0.08 and
                // 0.10.
                if (temp == "")
                {
                    tempFloat = 8.89f;
                    specs = new string[] { "0.08", "0.10" };
                }
                else
                {
                    string[] tempS = temp.Split('=');
                    tempFloat = Convert.ToSingle(tempS[1]);
                    specs = tempS[2].Split(' '); //Central Tape Specifiction
                }
                int index;
                // Picks 0.10 for SystemKV above 4 or more than 400 sqmm. Example: SystemKV 1 and
                // 240 sqmm pick "0.08", index 0 in the fallback list; a spec not found falls back
                // to index 0.
                if (MoMain.ZCable[iConCnt].SystemKV > 4)
                {
                    index = Array.IndexOf(specs, "0.10");
                }
                else
                {
                    if (cabSqmm > 400)
                    {
                        index = Array.IndexOf(specs, "0.10");
                    }
                    else
                    {
                        index = Array.IndexOf(specs, "0.08");
                    }
                }
                if (index < 0) index = 0;
                // The position found in specs is used directly as cbSpecList's index.
                cbSpecList.SelectedIndex = index;

                string[] tLayer = "1 2 3 4".Split(' ');
                MoMain.ew.Load(cmbLayers, tLayer, 0);
                string[] tDir = "S Z".Split(' ');
                MoMain.ew.Load(cmbDirection, tDir, 1);
            }

            if (cmbTapingDetail.SelectedItem == null) return;

            string sSel = cmbTapingDetail.SelectedItem.ToString();
            float coreD = MoMain.ZCable[iConCnt].OuterDia;
            string tOut = "Auto";
            // Only the first word of the detail counts, and a trailing % turns it into a fraction.
            // If MoMain.Val reads "10%" as 10, val becomes 0.1; if it reads "3mm" as 3, that stays
            // an absolute amount.
            string thisString = sSel.Split(' ').First().Trim();
            float val = MoMain.Val(thisString);
            if (thisString.EndsWith("%")) val = val / 100;


            // Each style writes its own width text; a style index outside 0 to 4 leaves "Auto".
            switch (cmbStyle.SelectedIndex)
            {
                case 0:  //Half Overlap
                    // Helical overlap and armour use the user's stored TapeWidth text or the
                    // built-in space-separated pairs ending in else=80, passed with the outer
                    // diameter to MoMain.ew.Sel.
                    string widthExc = MoMain.DB.GetData("User", "TapeWidth", "");
                    if (widthExc == "")
                        widthExc = "5=12 10=24 15=30 20=36 25=40 30=45 35=52 40=50 45=54 50=62 60=66 70=72 else=80";

                    tOut = MoMain.ew.Sel(coreD, widthExc);
                    break;
                case 1:  //Open Wrap
                    tOut = MoMain.ew.Sel(coreD, "10=3 15=5 20=7 30=10 45=15 else=20");
                    break;
                case 2:  //Longitudinal Overlap
                    // Values below 1 scale the circumference and larger values add millimetres.
                    // With an outer diameter of 10, 10% gives 10 × 3.14 × 1.1 = 34.54 and 3mm
                    // gives 31.4 + 3 = 34.4, then MoMain.ew.RoundX is applied with 2.
                    if (val < 1)
                    {
                        tOut = (coreD * 3.14f * (1 + val)).ToString();
                    }
                    else
                    {
                        tOut = (coreD * 3.14f + val).ToString();
                    }
                    tOut = MoMain.ew.RoundX(Convert.ToSingle(tOut), 2).ToString();
                    break;
                case 3:  //Longitudinal Open
                    // Mirror of the overlap case: 10% on a diameter of 10 gives 31.4 × 0.9 =
                    // 28.26, and a 3mm gap gives 28.4.
                    if (val < 1)
                    {
                        tOut = (coreD * 3.14f * (1 - val)).ToString();
                    }
                    else
                    {
                        tOut = (coreD * 3.14f - val).ToString();
                    }
                    tOut = MoMain.ew.RoundX(Convert.ToSingle(tOut), 2).ToString();
                    break;

                case 4:  //Armour
                    string widthExc1 = MoMain.DB.GetData("User", "TapeWidth", "");
                    if (widthExc1 == "")
                        widthExc1 = "5=12 10=24 15=30 20=36 25=40 30=45 35=52 40=50 45=54 50=62 60=66 70=72 else=80";

                    tOut = MoMain.ew.Sel(coreD, widthExc1);
                    break;
            }
            tbWidth.Text = tOut;
        }
        /// <summary>
        /// Evaluates the thickness formula text for this cable and writes the result into tbThick
        /// even when it is empty; the notice appears only for a non-empty result.
        /// </summary>
        private void btnThicknessFormula_Click(object sender, EventArgs e)
        {
            string sVal = MoMain.Formula.ExcelFormula(tbExcFormulaThickness.Text, iConCnt);
            tbThick.Text = sVal;

            if (sVal != "")
            {
                MessageBox.Show("적용되었습니다.");
            }

            return;
        }

        /// <summary>
        /// Repaints the whole form after every move.
        /// </summary>
        private void FmTaping_Move(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Stores the box state as the CON_DIACHANGE option text "True" or "False".
        /// </summary>
        private void ckbDiaChange_CheckedChanged(object sender, EventArgs e)
        {
            ifdbCon.setSaveOption("CON_DIACHANGE", ckbDiaChange.Checked.ToString());
        }

        /// <summary>
        /// Reads CON_DIACHANGE from CABLEFIX_OPTION into the check box.
        /// </summary>
        private void IdCheck()
        {
            System.Text.StringBuilder st = new System.Text.StringBuilder();
            st.AppendLine("SELECT OP_VALUE FROM CABLEFIX_OPTION ");
            st.AppendLine("WHERE OP_NAME = 'CON_DIACHANGE' ");

            string sOP_VALUE = ifdbCon.ExecuteScalar(st.ToString()).ToString();

            bool blDice = true;
            // TryParse overwrites blDice, so any text that is not a boolean leaves the box
            // unticked.
            bool.TryParse(sOP_VALUE, out blDice);

            // Detached while setting, so the stored value is not written straight back.
            ckbDiaChange.CheckedChanged -= ckbDiaChange_CheckedChanged;
            ckbDiaChange.Checked = blDice;
            ckbDiaChange.CheckedChanged += ckbDiaChange_CheckedChanged;
        }

        /// <summary>
        /// Opens the item setup for the current group and, on OK, reruns the group handler to
        /// reload the tape items.
        /// </summary>
        private void btnAddMat_Click(object sender, EventArgs e)
        {
            FmItemSetup fms = new FmItemSetup(iConCnt, "BAS_ITEM" ,cmbMainGroup.Text);

            DialogResult dresult = fms.ShowDialog(this);

            if (dresult == DialogResult.OK)
            {
                cmbMainGroup_SelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Opens the thickness formula code in EXC mode and copies the chosen formula text on OK.
        /// </summary>
        private void btnAddTapeT_Click(object sender, EventArgs e)
        {
            FmFormulaProcSetup fpsThick = new FmFormulaProcSetup(sFormula_Type2, iConCnt, "EXC");

            DialogResult dresult = fpsThick.ShowDialog(this);

            if (dresult == DialogResult.OK)
            {
                tbExcFormulaThickness.Text = fpsThick.cbFormula.Text;
            }           
        }

        /// <summary>
        /// Opens the width formula editor; on OK, a fresh FmFormulaProcSetup for the same code
        /// supplies the updated text.
        /// </summary>
        private void btnAddTapeF_Click(object sender, EventArgs e)
        {
            FmExcFormulaSetup fms = new FmExcFormulaSetup(iConCnt, "BAS_EXC_FORMULA",sFormula_Type1);

            DialogResult dresult = fms.ShowDialog(this);

            if (dresult == DialogResult.OK)
            {
                FmFormulaProcSetup fpsWidth = new FmFormulaProcSetup(sFormula_Type1, iConCnt, "");
                tbExcFormulaWidth.Text = fpsWidth.cbFormula.Text;
            }
        }

        /// <summary>
        /// Shared key filter for tbThick, tbWidth and tbDensity.
        /// </summary>
        private void cmbTapeThick_KeyPress(object sender, KeyPressEventArgs e)
        {
            UserMethod.KeyCheck(e);
        }

        private void tbColor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter adds the typed colour and is marked handled, so the key goes no further.
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                btnColorAdd_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Moves this form's bsCombo2 position to the chosen spec row; the bound thickness and
        /// density boxes and the SEQ lookup in BtnOK read that row.
        /// </summary>
        private void cbSpecList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindingContext[bsCombo2].Position = cbSpecList.SelectedIndex;
        }

        /// <summary>
        /// Runs after Load, so these locks override what Load set. ACT1 preselects the second tape
        /// item and fixes group and style; SI1 fixes group, sub group, tape item and style and
        /// hides the add button.
        /// </summary>
        private void FmTaping_Shown(object sender, EventArgs e)
        {
            switch (SelectedTape.sProcCode)
            {
                case "ACT1":
                    cbUserTape.SelectedIndex = 1;
                    cmbMainGroup.Enabled = cmbStyle.Enabled = false;
                    break;
                case "SI1":
                    cmbMainGroup.Enabled = cmbSubGroup.Enabled = cbUserTape.Enabled = btnAddMat.Visible = cmbStyle.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same as the thickness button, but evaluates tbExcFormulaWidth into tbWidth.
        /// </summary>
        private void btnWidthFormula_Click(object sender, EventArgs e)
        {
            string sVal = MoMain.Formula.ExcelFormula(tbExcFormulaWidth.Text, iConCnt);
            tbWidth.Text = sVal;

            if (sVal != "")
            {
                MessageBox.Show("적용되었습니다.");
            }

            return;
        }

        /// <summary>
        /// Validates the inputs, fills SelectedTape and the cable, saves the spec table and looks
        /// up item and price data. Each failure sets DialogResult to None, so the modal form stays
        /// open.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (blColorAndTape == true)
            {
                // Colour mode requires at least one colour.
                if (ltColor.Items.Count == 0)
                {
                    MessageBox.Show("색상을 선택하세요.", "안내", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }

            float fVal = 0;
            string[] cableDot;

            // Thickness may be a sum such as "0.1+0.1"; the total must be above 0 and at most
            // 1000.
            cableDot = tbThick.Text.Split('+');

            for (int i = 0; i < cableDot.Length; i++)
            {
                fVal = fVal + MoMain.Val(cableDot[i]);
            }

            if (fVal <= 0)
            {

                MessageBox.Show("테이프두께값이 잘못되었습니다." + "\n");
                tbThick.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            else if (fVal > 1000)
            {
                MessageBox.Show("테이프두께값이 너무 큽니다." + "\n");
                tbThick.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }

            fVal = 0;
            // Density must parse and lie in (0, 20]; text that does not parse leaves 0 and is
            // rejected.
            float.TryParse(tbDensity.Text, out fVal);
            if (fVal <= 0)
            {

                MessageBox.Show("비중값이 잘못되었습니다." + "\n");
                tbDensity.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            else if (fVal > 20)
            {
                MessageBox.Show("비중값이 너무 큽니다." + "\n");
                tbDensity.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }


            fVal = 0;
            // Width must parse and lie in (0, 1000], so a width that still reads "Auto" blocks OK.
            float.TryParse(tbWidth.Text, out fVal);
            if (fVal <= 0)
            {

                MessageBox.Show("테이프폭값이 잘못되었습니다." + "\n");
                tbWidth.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            else if (fVal > 1000)
            {
                MessageBox.Show("테이프폭이 너무 큽니다." + "\n");
                tbWidth.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }


            int iMainGrp = cmbMainGroup.SelectedIndex;
            // Indices 0 and 1 of the main group are both treated as metal tape.
            switch (iMainGrp)
            {
                //Metal
                case 0:
                case 1:
                    SelectedTape.IsMetalTape = true;
                    break;
                default:
                    SelectedTape.IsMetalTape = false;
                    break;
            }

            SelectedTape.Name = cmbMainGroup.Text;
            SelectedTape.OriginalColor = cbOriginalColor.Checked;

            SelectedTape.Overlap = cmbTapingDetail.Text;
            SelectedTape.Specified = chkSpec.Checked;
            SelectedTape.Density = MoMain.Val(tbDensity.Text);
            // The layer text comes from cmbLayers as filled by the style handler.
            SelectedTape.Layers = Convert.ToInt32(cmbLayers.Text);
            SelectedTape.Direction = cmbDirection.Text;
            string sVal = tbThick.Text;

            #region Thick Auto
            // With each part read as 0.1, "0.1+0.1" gives Thickness 0.2 and Spec "0.2t (0.1+0.1)";
            // a plain "0.08" gives "0.08t". The layer count is appended below, for example
            // "0.08t×1".
            if (sVal.Contains("+"))
            {
                string[] strArr = sVal.Split('+');
                SelectedTape.Thickness = 0;
                for (int i = 0; i <= strArr.Length - 1; i++)
                    SelectedTape.Thickness += MoMain.Val(strArr[i]);
                SelectedTape.Spec = SelectedTape.Thickness.ToString() + "t" + " (" + sVal + ")";
            }
            else
            {
                SelectedTape.Thickness = MoMain.Val(sVal);
                SelectedTape.Spec = sVal + "t";
            }
            #endregion

            #region Width Auto
            // Text that does not parse becomes 0, but the checks above already reject that case.
            float fWidth = 0;
            float.TryParse(tbWidth.Text, out fWidth);
            SelectedTape.Width = fWidth;
            #endregion

           

            SelectedTape.Spec += "×" + SelectedTape.Layers.ToString();
            SelectedTape.Formula = tbFormula.Text;

            // The colour text goes onto the tape and, in colour style, onto the cable as well.
            sColor = UserMethod.ColorListCheck(ltColor);
            SystemColors = UserMethod.ColorList(sColor, MoMain.ZCable[iConCnt].CoreNbrs);
            
            SelectedTape.ColorItems = sColor;

            //외경변동여부
            SelectedTape.BlDiaChange = ckbDiaChange.Checked;

            // With no colours, ACT1 always gets armour and other codes take the style index; any
            // colour forces the Color style and sets the cable's process colour list.
            if (string.IsNullOrEmpty(sColor))
            {
                if(sPcd == "ACT1")
                {
                    int idex = cmbStyle.SelectedIndex;
                    SelectedTape.Style = csTaping.enStyle.Armour;
                }
                else
                {
                    int idex = cmbStyle.SelectedIndex;
                    SelectedTape.Style = (csTaping.enStyle)idex;
                }
            }
            else
            {
                SelectedTape.Style = csTaping.enStyle.Color;
                MoMain.ZCable[iConCnt].ProcColorList = sColor;
                MoMain.ZCable[iConCnt].ProcColor = SystemColors;
            }

            //공정코드값 넣어줌
            SelectedTape.sProcCode = sPcd;

            //선택 자재이름 넣어줌
            MoMain.ZCable[iConCnt].MaterialName = cmbMainGroup.Text;


            // UC1 and ACT1 overwrite the cable's process colour with a fixed Gold or Gray entry,
            // replacing any colour set above.
            if (sPcd == "UC1")
            {
                object[] Gold = new object[] { new Color[] { Color.Gold } };
                MoMain.ZCable[iConCnt].ProcColorList = "금";
                MoMain.ZCable[iConCnt].ProcColor = Gold;
            }
            else if (sPcd == "ACT1")
            {
                object[] Gray = new object[] { new Color[] { Color.Gray } };
                MoMain.ZCable[iConCnt].ProcColorList = "회";
                MoMain.ZCable[iConCnt].ProcColor = Gray;
            }

            //소요량계산 Table Check
            Hashtable hstbl = new Hashtable();
            hstbl = new Hashtable();

            // Saves table 2 of dsComBo; an ERROR key in the result shows its message and keeps the
            // dialog open.
            hstbl = ifdbCon.setSave_BAS_MAT_THICK(dsComBo, 2, true);
            if (hstbl.ContainsKey("ERROR"))
            {
                MessageBox.Show(hstbl["ERROR"].ToString());
                this.DialogResult = DialogResult.None;
                return;
            }

            //자재품목 체크
            hstbl = new Hashtable();

            // An item ID of -1 looks the material up by group name and sub group text; any other
            // ID uses the item ID and the selected spec's SEQ in table 2.
            if (cbUserTape.SelectedValue.ToString() == "-1")
            {
                DataSet dsMat = ifdbCon.getSearch_Material(cmbMainGroup.Text, "Y");
                hstbl = new Hashtable();
                hstbl = UserMethod.UnitPrice("", cmbSubGroup.Text, dsMat.Tables[0]);
            }
            else
            {
                hstbl = new Hashtable();
                hstbl = UserMethod.UnitPrice(cbUserTape.SelectedValue.ToString(), cbSpecList.SelectedValue.ToString(), dsComBo.Tables[2]);
            }

            // A non-empty result copies the item name, code, spec, SEQ and unit price to the
            // cable, each blank or 0 when its key is missing; an empty result clears them all,
            // including sMatSeq.
            if (hstbl.Count > 0)
            {
                MoMain.ZCable[iConCnt].sMatSeq = cbUserTape.SelectedValue.ToString();

                if (hstbl.ContainsKey("ITEM_NAME"))
                { MoMain.ZCable[iConCnt].sUserItemName = hstbl["ITEM_NAME"].ToString(); }
                else
                { MoMain.ZCable[iConCnt].sUserItemName = ""; }
                if (hstbl.ContainsKey("ITEM_CODE"))
                { MoMain.ZCable[iConCnt].sUserItemCode = hstbl["ITEM_CODE"].ToString(); }
                else
                { MoMain.ZCable[iConCnt].sUserItemCode = ""; }
                if (hstbl.ContainsKey("SPEC"))
                { MoMain.ZCable[iConCnt].sUserSpec = hstbl["SPEC"].ToString(); }
                else
                { MoMain.ZCable[iConCnt].sUserSpec = ""; }
                if (hstbl.ContainsKey("SEQ"))
                { MoMain.ZCable[iConCnt].sUserSeq = hstbl["SEQ"].ToString(); }
                else
                { MoMain.ZCable[iConCnt].sUserSeq = ""; }
                if (hstbl.ContainsKey("UNIT_PRICE"))
                { double.TryParse(hstbl["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice); }
                else
                { MoMain.ZCable[iConCnt].dUserUnitPrice = 0; }
             }
            else
            {
                MoMain.ZCable[iConCnt].sUserItemName = "";
                MoMain.ZCable[iConCnt].sUserItemCode = "";
                MoMain.ZCable[iConCnt].sUserSpec = "";
                MoMain.ZCable[iConCnt].sMatSeq = "";
                MoMain.ZCable[iConCnt].sUserSeq = "";
                MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
            }

            // Reached only when every check and the save have passed.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Ctrl+F12 shows and activates MoMain.SqlQryWrite and consumes the key; all other keys go
        /// to the base form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.F12))
            {
                MoMain.SqlQryWrite.Show();
                MoMain.SqlQryWrite.Activate();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
