/*
 * Edits the conductor formation of one cable core, the entry at index iConCnt in MoMain.ZCable.
 * The caller builds the form with that index and a "code : name" conductor string, then sets
 * Conductor (and optionally PitchSpecified, PitchBase and Direction) before showing it, because
 * Load reads Conductor.ItemDB straight away. Load fills the fields from formula entries first,
 * then ItemDB, then derived values, and binds tbWireDia to the THICK column of a material row
 * chosen by the conductor code. OK checks ranges, saves that material row, copies the material's
 * user fields into the core and writes Formation, DNom, DesignPitch, unit pitch and iCondType
 * back. Any rejection sets DialogResult to None, which keeps the modal form open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CableBuilder {
    public partial class FmConductor : Form {
        /// <summary>
        /// Table 0 holds the material row looked up in Load by conductor code; bsOutDia binds its
        /// THICK column to tbWireDia, and btnOK_Click saves it through setSave_BAS_MAT_THICK.
        /// </summary>
        private DataSet dsMaterial = new DataSet();
        private BindingSource bsOutDia = new BindingSource();
        //ReSharper disable once InconsistentNaming
        private int iConCnt = 0;
        //ReSharper disable once InconsistentNaming
        private string strMainConductorNm = string.Empty;
        //ReSharper disable once InconsistentNaming
        private string strMainConductorCd = string.Empty;

        /// <summary>
        /// Preselected in cmbPitchbase on Load; "OD" is the only item the combo offers.
        /// </summary>
        public string PitchBase = "OD";
        public string Direction = "S";
        /// <summary>
        /// Written on OK from the conductor type combo's selected value; it stays 0 if that value
        /// does not parse.
        /// </summary>
        public int iCondType = 0;

        /// <summary>
        /// Shared connection: Load uses it for the table load, both material searches and the save
        /// on OK.
        /// </summary>
        InterfaceDBConnect ifdbCon = new clDBConnect();
        DataSet dsAllTable = new DataSet();

        /// <summary>
        /// Splits the conductor string at ':' and trims each side, so "CU : Copper" gives code "CU"
        /// and name "Copper". Without a ':' both take the whole trimmed string.
        /// </summary>
        public FmConductor(int iConCnts, string strConductor) {
            InitializeComponent();
            iConCnt = iConCnts;
            strMainConductorNm = strConductor.Split(':').Last().Trim();
            strMainConductorCd = strConductor.Split(':').First().Trim();
        }

        /// <summary>
        /// Must be set before the form loads; Load dereferences it for ItemDB, Sqmm, StyleCode and
        /// Style.
        /// </summary>
        public csConductor Conductor;
        /// <summary>
        /// "count/diameter" text such as "7/0.8"; read from ItemDB "Form" in Load and rebuilt from
        /// the text boxes on OK.
        /// </summary>
        public string Formation;
        public string Formula;
        public float DNom;
        public float Wgt;
        csDataBase.cxItemDB ItemDB;
        int WireNumbers;
        float WireDiameter;

        private DataSet dsCb;

        public string PitchSpecified;
        /// <summary>
        /// Load resets this to 14 whatever the caller set; OK reads it back from tbDesignPitch.
        /// </summary>
        public float DesignPitch;

        //ReSharper disable once InconsistentNaming
        private CableBuilder.Forms.Setup.FmFormulaProcSetup fps;

        private void FmConductor_Load(object sender, EventArgs e) {
            cbCondType.DataSource = new BindingSource(HardCoding.GetCondType(), null);
            cbCondType.DisplayMember = "Value";
            cbCondType.ValueMember = "Key";

            // The first core (index 0) gets conductor type "1". Later cores get "2" and cannot
            // edit unit pitch or unit rate.
            if(iConCnt == 0) {
                cbCondType.SelectedValue = "1";
            }
            else
            {
                cbCondType.SelectedValue = "2";

                tbUnitPitch.ReadOnly = tbUnitrate.ReadOnly = true;
            }

            MoMain.CheckLanguageMode(this);

            ItemDB = Conductor.ItemDB;
            var strResistance = ItemDB.ItemData("Resistance");
            Formation = ItemDB.ItemData("Form");

            // A formula entry overrides the nominal diameter; an empty or unparsable entry leaves
            // DNom at 0, which selects the fallbacks below.
            float.TryParse(MoMain.Formula.FormulaString("도체다이스", iConCnt), out DNom);
            if (DNom == 0) {
                // For the USA base spec, a spec starting with "#" takes ItemDB's DNom. One ending
                // with "#" takes the diameter of a circle of area Sqmm, d = sqrt(4A/π); Sqmm 50
                // gives sqrt(63.66) = 7.98. The suffix check runs second, so it wins when both
                // apply. With neither, DNom stays 0.
                if (MoMain.ZCable[iConCnt].BaseSpec == "USA") {
                    if (MoMain.ZCable[iConCnt].sRealSpec.StartsWith("#"))
                    {
                        DNom = ItemDB.ItemValue("DNom");
                    }

                    if (MoMain.ZCable[iConCnt].sRealSpec.EndsWith("#"))
                    {
                        float V_1 = Conductor.Sqmm;
                        DNom = (float)Math.Round(Math.Sqrt((4 * V_1) / Math.PI), 2);
                    }
                    
                }
                else
                {
                    DNom = ItemDB.ItemValue("DNom");
                }
            }

            var DMin = ItemDB.ItemValue("DMin");
            var DMax = ItemDB.ItemValue("DMax");
            Wgt = ItemDB.ItemValue("Wgt");

            // If DNom is still not positive, only the text box gets the circle diameter from Sqmm
            // (2.5 gives 1.78); the DNom field stays 0 until OK re-reads the box.
            if (DNom > 0)
            {
                tbDNom.Text = DNom.ToString();                
            }
            else
            {
                float V_1 = Conductor.Sqmm;
                tbDNom.Text = Math.Round(Math.Sqrt((4 * V_1) / Math.PI), 2).ToString();
            }

            // Zero or negative limits leave the disabled min/max boxes empty.
            if(DMin > 0) TbDMin.Text = DMin.ToString();
            if(DMax > 0) TbDMax.Text = DMax.ToString();

            DesignPitch = 14;

            {
                // With no stored formation, a single wire is assumed. Its diameter comes from the
                // area matched to the resistance value divided by 1.015, rounded to 2 decimals.
                if(Formation == "") {
                    var dArea = MoMain.ew.AreaFromResistance(MoMain.Val(strResistance) / 1.015F, 1);
                    WireNumbers = 1;
                    WireDiameter = (float)Math.Round(MoMain.ew.Diameter(dArea), 2);
                    Formation = WireNumbers + "/" + WireDiameter;
                }
                else {
                    // "7/0.8" gives 7 wires of 0.8; a count that is not an integer makes
                    // Convert.ToInt32 throw.
                    var strTmp2 = Formation.Split('/');
                    WireNumbers = Convert.ToInt32(strTmp2.First().Trim());
                    WireDiameter = MoMain.Val(strTmp2.Last().Trim());
                }
            }
            float dTmp = 0;
            MoMain.ZCable[iConCnt].WireNumbers = WireNumbers;
            MoMain.ZCable[iConCnt].WireDiameter = 0;
            
            // A positive formula entry replaces the derived wire diameter; the wire count is not
            // overridden.
            float.TryParse(MoMain.Formula.FormulaString("소선경",iConCnt), out dTmp);
            byte iCore = (byte)MoMain.IntVal(MoMain.ZCable[iConCnt].Cores);
            
            if(dTmp > 0) {
                WireDiameter = dTmp;
            }

            tbWireDia.Text = WireDiameter.ToString();
            tbWireNbrs.Text = WireNumbers.ToString();

            cmbPitchbase.Items.AddRange(new object[] { "OD"});

            tbPitchSpecified.Text = PitchSpecified;
            tbDesignPitch.Text = DesignPitch.ToString();
            // A value that is not in the combo's list leaves no item selected.
            cmbPitchbase.SelectedItem = PitchBase;
            cmbDir.SelectedItem = Direction;

            #region [ "계산식 "]

            btnOK.Select();

            // dsAllTable gets an empty table and the connection is opened before DsAllTable fills
            // it.
            dsAllTable.Tables.Add();
            ifdbCon.OLEdbCon();
            ifdbCon.DsAllTable(dsAllTable);

            // The formula setup form is built once here and reused by btnFormulaChange_Click;
            // tbFormula starts with its current formula text.
            fps = new Forms.Setup.FmFormulaProcSetup(Conductor.StyleCode, iConCnt,"");
            tbFormula.Text = fps.cbFormula.Text;
            #endregion

            // The unit-pitch handler is detached across this block and reattached afterwards, so
            // setting the rate here never triggers a recalculation from tbUnitPitch.
            tbUnitPitch.TextChanged -= tbUnitrate_TextChanged;
            
            float result1 = 0;
            // The rate comes from the first core's TwistFactor for every core, then from the
            // formula entry. If both are 0, ew.Sel picks a value from the listed pairs for this
            // core's CoreNbrs.
            result1 = MoMain.ZCable[0].TwistFactor;
            string strUnitRate = "";

            if(result1 == 0) {
                strUnitRate = MoMain.Formula.FormulaString("연합연입률", iConCnt);
                float.TryParse(strUnitRate, out result1);
            }

            if(result1 == 0) {
                tbUnitrate.Text = Convert.ToSingle(MoMain.ew.Sel(MoMain.ZCable[iConCnt].CoreNbrs, "1=1 2=1.0063 3=1.0084 4=1.0125 else=1.0183")).ToString();
            }

            else {
                tbUnitrate.Text = result1.ToString();
            }
            
            
            tbUnitPitch.TextChanged += tbUnitrate_TextChanged;
            tbConductivity.Text = MoMain.ZCable[iConCnt].Conductivity.ToString();



            #region [ "UserInterStice" ]

            // The user conductor list is loaded even though its combo and label start hidden.
            dsCb = ifdbCon.getSearch_Material("도체", "N");
            cbUserCond.DataSource = dsCb.Tables[0];
            cbUserCond.DisplayMember = "ITEM_NAME";
            cbUserCond.ValueMember = "SEQ";
            #endregion

            #region [ "TextBox Data Bind" ]

            // Maps the conductor code to the material ID used for the lookup: CU→1, CZ→2, AL→3,
            // anything else -1.
            int iMatID = -1;
            switch (strMainConductorCd) {
                case "CU":
                    iMatID = 1;
                    break;
                case "CZ":
                    iMatID = 2;
                    break;
                case "AL":
                    iMatID = 3;
                    break;
              default:
                    iMatID = -1;
                    break;
            }

            // The binding at the end of this region replaces tbWireDia's text with the row's THICK
            // value. The saved text is put back right after, so the value worked out above is what
            // ValidateChildren then checks.
            var strSaveWireDia = tbWireDia.Text;
            Hashtable htData = new Hashtable();
            htData.Add("ID", iMatID.ToString());
            dsMaterial.Tables.Add();
            bsOutDia.DataSource = dsMaterial.Tables[0];

            ifdbCon.getSearch_Material(dsMaterial, 0, htData);
            bsOutDia.BindingComplete += BsTmp_BindingComplete;
            tbWireDia.Validating += TbDNom_Validating;

            htData = new Hashtable();
            // Density, unit price and item name are copied only when present and non-empty. An
            // empty result clears every user-material field on the core, sMatSeq included.
            htData = UserMethod.UnitPrice(dsMaterial, 0);

            if (htData.Count > 0) {
                if (htData.ContainsKey("DENSITY")) {
                    if (!string.IsNullOrEmpty(htData["DENSITY"].ToString())) {
                        float.TryParse(htData["DENSITY"].ToString(), out MoMain.ZCable[iConCnt].Density);
                    }
                }

                if (htData.ContainsKey("UNIT_PRICE")) {
                    if (!string.IsNullOrEmpty(htData["UNIT_PRICE"].ToString())) {
                        double.TryParse(htData["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice);
                    }
                }
                if (htData.ContainsKey("ITEM_NAME")) {
                    if (!string.IsNullOrEmpty(htData["ITEM_NAME"].ToString()))
                    {
                        MoMain.ZCable[iConCnt].sUserItemName = htData["ITEM_NAME"].ToString();
                    }
                }

                MoMain.ZCable[iConCnt].sMatSeq = iMatID.ToString();
            }
            else {
                MoMain.ZCable[iConCnt].sUserItemName = "";
                MoMain.ZCable[iConCnt].sUserItemCode = "";
                MoMain.ZCable[iConCnt].sUserSpec = "";
                MoMain.ZCable[iConCnt].sMatSeq = "";
                MoMain.ZCable[iConCnt].sUserSeq = "";
                MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
            }

            UserMethod.TextBoxDataBidings_DesignDetail(tbWireDia, bsOutDia, "THICK", "0.##");
            tbWireDia.Text = strSaveWireDia;

            #endregion
            ValidateChildren();

            // A solid conductor has no lay, so direction and all pitch controls are hidden.
            if(Conductor.Style == csConductor.enStyle.Solid) {
                Label8.Visible = cmbDir.Visible = Label2.Visible = Label3.Visible = Label4.Visible = tbPitchSpecified.Visible
                    = tbDesignPitch.Visible = cmbPitchbase.Visible = false;
            }
        }

        /// <summary>
        /// Commits the pending edit on the material row after every data-source update that
        /// succeeded, so the typed THICK value ends up in the row that OK saves.
        /// </summary>
        private void BsTmp_BindingComplete(object sender, BindingCompleteEventArgs e) {
            if(e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate & e.Exception == null)
                e.Binding.BindingManagerBase.EndCurrentEdit();
        }

        void TbDNom_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message,
        /// focuses the box and keeps the form open. Accepted ranges: wires 0 &lt; n &lt; 200, wire
        /// and outer diameter 0 &lt; d ≤ 100, unit rate 0 &lt; r ≤ 2, conductivity and resistance
        /// goal 0 &lt; v ≤ 100. Text that does not parse reads as 0 and is rejected.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            // Type "0" is refused; the combo is disabled, so only the value chosen in Load can
            // reach this check.
            if(cbCondType.SelectedValue.ToString() == "0") {
                MessageBox.Show("도체 종류를 지정해야합니다.");
                cbCondType.Focus();
                DialogResult = DialogResult.None;
                return;
            }

            float dVal = 0;
            float.TryParse(tbWireNbrs.Text, out dVal);
            if(dVal <= 0) {
                MessageBox.Show("소선수가 적거나 잘못되었습니다.. \r\n소선수를 입력하세요");
                tbWireNbrs.Focus();
                DialogResult = DialogResult.None;
                return;
            }
            if(dVal >= 200) {
                MessageBox.Show("소선수가 너무 많습니다. \r\n소선수를 확인하세요");
                tbWireNbrs.Focus();
                DialogResult = DialogResult.None;
                return;
            }

            float.TryParse(tbWireDia.Text, out dVal);
            if(dVal <= 0) {
                MessageBox.Show("소선경이 적거나 잘못되었습니다.. \r\n소선경을 입력하세요");
                tbWireDia.Focus();
                DialogResult = DialogResult.None;

                return;
            }

            if(dVal > 100) {
                MessageBox.Show("소선경이 너무 큽니다. \r\n소선경을 확인하세요");
                tbWireDia.Focus();
                DialogResult = DialogResult.None;

                return;
            }

            float.TryParse(tbDNom.Text, out dVal);
            if(dVal <= 0) {
                MessageBox.Show("도체외경이 적거나 잘못되었습니다.. \r\n도체외경을 입력하세요");
                tbDNom.Focus();
                DialogResult = DialogResult.None;

                return;
            }

            if(dVal > 100) {
                MessageBox.Show("도체외경이 너무 큽니다. \r\n도체외경을 확인하세요");
                tbDNom.Focus();
                DialogResult = DialogResult.None;

                return;
            }

            float.TryParse(tbUnitrate.Text, out dVal);
            if(dVal <= 0) {
                MessageBox.Show("연합연입률이 적거나 잘못되었습니다.. \r\n연합연입률을 입력하세요");
                tbUnitrate.Focus();
                DialogResult = DialogResult.None;
                return;
            }
            if(dVal > 2) {
                MessageBox.Show("연합연입률이 너무 큽니다. \r\n연합연입률을 확인하세요");
                tbUnitrate.Focus();
                DialogResult = DialogResult.None;

                return;
            }

            float.TryParse(tbConductivity.Text, out dVal);
            if(dVal <= 0) {
                MessageBox.Show("도체도전율이 적거나 잘못되었습니다. \r\n도체도전율을 확인하세요");
                tbConductivity.Focus();
                DialogResult = DialogResult.None;

                return;
            }

            if(dVal > 100) {
                MessageBox.Show("도체도전율 너무 큽니다. \r\n도체도전율을 확인하세요");
                tbConductivity.Focus();
                DialogResult = DialogResult.None;

                return;
            }
            float.TryParse(tbSpaceRate.Text, out dVal);
            if (dVal <= 0 || dVal > 100) {
                MessageBox.Show("도체저항목표율이 잘못되었습니다.. \r\n도체저항목표율을 확인하세요");
                tbSpaceRate.Focus();
                DialogResult = DialogResult.None;

                return;
            }



            #region [ "UserInterStice" ]

            Hashtable htValue = new Hashtable();

            htValue = new Hashtable();
            // Saves the material row first; an "ERROR" key in the result aborts with its message
            // and leaves the core's fields untouched.
            htValue = ifdbCon.setSave_BAS_MAT_THICK(dsMaterial, 0, true);

            if (htValue.ContainsKey("ERROR")) {
                MessageBox.Show(htValue["ERROR"].ToString());
                DialogResult = DialogResult.None;
                return;
            }

            htValue = new Hashtable();
            // After the save, each user field is set from the material info or cleared if its key
            // is missing. In this branch sMatSeq keeps the value Load gave it.
            htValue = UserMethod.UnitPrice(dsMaterial, 0);

            if (htValue.Count > 0) {
                if (htValue.ContainsKey("ITEM_NAME")) {
                    MoMain.ZCable[iConCnt].sUserItemName = htValue["ITEM_NAME"].ToString();
                } else { MoMain.ZCable[iConCnt].sUserItemName = ""; }

                if (htValue.ContainsKey("ITEM_CODE")) {
                    MoMain.ZCable[iConCnt].sUserItemCode = htValue["ITEM_CODE"].ToString();
                } else { MoMain.ZCable[iConCnt].sUserItemCode = ""; }

                if (htValue.ContainsKey("SPEC")) {
                    MoMain.ZCable[iConCnt].sUserSpec = htValue["SPEC"].ToString();
                } else { MoMain.ZCable[iConCnt].sUserSpec = ""; }

                if (htValue.ContainsKey("SEQ")) {
                    MoMain.ZCable[iConCnt].sUserSeq = htValue["SEQ"].ToString();
                } else { MoMain.ZCable[iConCnt].sUserSeq = ""; }

                if (htValue.ContainsKey("UNIT_PRICE")) {
                    double.TryParse(htValue["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice);
                }
                else { MoMain.ZCable[iConCnt].dUserUnitPrice = 0; }
            }
            else {
                MoMain.ZCable[iConCnt].sUserItemName = "";
                MoMain.ZCable[iConCnt].sUserItemCode = "";
                MoMain.ZCable[iConCnt].sUserSpec = "";
                MoMain.ZCable[iConCnt].sMatSeq = "";
                MoMain.ZCable[iConCnt].sUserSeq = "";
                MoMain.ZCable[iConCnt].dUserUnitPrice = 0;
            }
            #endregion


            int iTmp = MoMain.IntVal(tbWireNbrs.Text);
            float fTmp = MoMain.Val(tbWireDia.Text);
            // Formation is rebuilt only when both parts are positive, for example "19/0.52";
            // otherwise the loaded formation is kept.
            if(iTmp > 0 & fTmp > 0) Formation = iTmp + "/" + fTmp;
            DNom = MoMain.Val(tbDNom.Text);
            DesignPitch = MoMain.Val(tbDesignPitch.Text);
            MoMain.ZCable[iConCnt].Unit_pitch = MoMain.Val(tbUnitPitch.Text);
            MoMain.ZCable[iConCnt].sUnit_pitch = tbUnitPitch.Text;
            int.TryParse(cbCondType.SelectedValue.ToString(), out iCondType);

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancelling the formula setup leaves tbFormula unchanged.
        /// </summary>
        private void btnFormulaChange_Click(object sender, EventArgs e) {
            if(fps == null)
                return;
            
            if(fps.ShowDialog(this) == DialogResult.OK) {
                tbFormula.Text = fps.cbFormula.Text;
            }
        }

        /// <summary>
        /// Attached to tbUnitPitch: an empty, zero or unparsable pitch sets the rate to 1;
        /// otherwise the rate becomes TwistingFactor of the pitch, rounded to 3 decimals.
        /// </summary>
        private void tbUnitrate_TextChanged(object sender, EventArgs e) {
            float iUnitPitch = 0;
            float.TryParse(tbUnitPitch.Text,out iUnitPitch);
            if(iUnitPitch == 0)
            {
                tbUnitrate.Text = "1";
            }
            else
            {
                float TF = MoMain.ew.TwistingFactor(iUnitPitch);
                tbUnitrate.Text = Math.Round(TF, 3).ToString();
            }
        }

        /// <summary>
        /// Shared key filter for every numeric text box on the form.
        /// </summary>
        private void tbWireDia_KeyPress(object sender, KeyPressEventArgs e) {
            UserMethod.KeyCheck(e);
        }

        /// <summary>
        /// Reloads the user conductor list only when the item setup dialog returns OK. The local
        /// dsCb hides the field, so the field keeps the data set loaded in Load.
        /// </summary>
        private void btnAddMatInterString_Click(object sender, EventArgs e) {
            var OpenUserMaterial = new CableBuilder.Forms.Setup.FmItemSetup(iConCnt, "BAS_ITEM", "도체");

            var result = OpenUserMaterial.ShowDialog(this);
            if(result == DialogResult.OK) {
                var dsCb = ifdbCon.getSearch_Material("도체", "N");
                cbUserCond.DataSource = dsCb.Tables[0];
                cbUserCond.DisplayMember = "ITEM_NAME";
                cbUserCond.ValueMember = "SEQ";
            }
        }
    }
}
