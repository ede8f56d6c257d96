/*
 * Edits the wire layer laid over one core of the shared cable array, MoMain.ZCable[iConCnt]. The
 * dialog works out the wire count, the circumferential coverage and the total wire area from that
 * core's outer diameter and the chosen wire diameter, and a twisting factor from the design pitch.
 * Load reads the core's sizes and picks one material and density. Selecting a material fills the
 * wire-diameter list, and selecting a diameter recomputes the counts. On OK, the input is checked,
 * CWire is rebuilt from the fields, and the user-item fields of that same ZCable entry are
 * written.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;


namespace CableBuilder
{

	public class FmWireArmour : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set in Load from the core's OuterDia. The wire layer is laid on this diameter.
		/// </summary>
		public float InnerDia;
		/// <summary>
		/// Set in Load from the core's FictiDia. It only chooses the default wire diameter in
		/// cmbMaterial_SelectedIndexChanged.
		/// </summary>
		public float FID;
		public float Sqmm;
		/// <summary>
		/// Until OK, this only carries the density chosen in Load. btnSthOK_Click replaces it with
		/// a new instance filled from the form.
		/// </summary>
		public csConcentricWire CWire;
		
		private string BaseSpec;
		private string[] Materials;
		/// <summary>
		/// Backs cmbWireDia index for index, so cmbWireDia_SelectedIndexChanged can turn
		/// SelectedIndex back into a diameter.
		/// </summary>
		private string[] WireDias;
		CableBuilder.Forms.Setup.FmFormulaProcSetup fps;

		internal System.Windows.Forms.Button BtnCancel;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.ComboBox cmbDir;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.TextBox tbCircCoverage;
		internal System.Windows.Forms.ComboBox cmbWireDia;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.TextBox tbWireNbrs;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.ComboBox cmbPitchbase;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.TextBox tbDimTol;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.TextBox tbDesignPitch;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.TextBox tbPitchSpecified;
		internal System.Windows.Forms.Button btnOK;
		internal System.Windows.Forms.Label Label13;
		internal System.Windows.Forms.ComboBox cmbMaterial;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox cbUserTape;
		internal System.Windows.Forms.Label label9;
		internal System.Windows.Forms.TextBox tbDensity;
		private System.Windows.Forms.Button btnFormulaChange;
		private System.Windows.Forms.TextBox tbFormula;
		private System.Windows.Forms.Label label10;
		private ccAddButton btnAddMat;
		private System.Windows.Forms.TextBox tbWireFactor;
		private System.Windows.Forms.Label label15;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.ComboBox cmbCoverage;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.TextBox tbTotalArea;

		InterfaceDBConnect ifdbCon = new clDBConnect();
		HardCoding.emProc_Code emPCode = HardCoding.emProc_Code.ALL;
		string sProc_Code = string.Empty;
		/// <summary>
		/// Stays "000" unless the process lookup supplies a detailed process code. The value "ST1"
		/// switches the material to annealed copper and selects the smaller diameter list.
		/// </summary>
		string sPcd = "000";
		string sFormula_Type1 = "000";
		string sFormula_Type2 = "000";
		/// <summary>
		/// Used both as the query key for the user material list and as the material name saved on
		/// OK.
		/// </summary>
		string sMatMainName = "선종류";

		int iConCnt = 0;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Without a process code, sPcd stays "000", so the ST1 branches never apply.
		/// </summary>
		public FmWireArmour(int iConCnts)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			ifdbCon.OLEdbCon();
			this.iConCnt = iConCnts;
			CWire = new csConcentricWire(sPcd, iConCnts);
		}

		public FmWireArmour(String sProcCode, int iConCnts)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			ifdbCon.OLEdbCon();
			this.iConCnt = iConCnts;

			//선택한 공정에 대한 계산식 코드를 가져온다.
			sProc_Code = sProcCode;
			// Each key that is missing from the result leaves the field's default in place.
			Hashtable ht_codes = MoMain.Formula.Check_Proc_FormulaCode(sProcCode);
			if (ht_codes.ContainsKey("공정"))
				emPCode = (HardCoding.emProc_Code)ht_codes["공정"];

			if (ht_codes.ContainsKey("상세공정"))
				sPcd = ht_codes["상세공정"].ToString();

			if (ht_codes.ContainsKey("테이프폭"))
				sFormula_Type1 = ht_codes["테이프폭"].ToString();

			if (ht_codes.ContainsKey("테이프두께"))
				sFormula_Type2 = ht_codes["테이프두께"].ToString();
			CWire = new csConcentricWire(sPcd, iConCnts);
		}

		private void FmWireShieldvb_Load(System.Object sender, System.EventArgs e)
		{
			MoMain.CheckLanguageMode(this);

			// The core must be read first, because the material choice below depends on its Cores
			// value.
			BaseSpec = MoMain.ZCable[iConCnt].BaseSpec;
			Sqmm = MoMain.ZCable[iConCnt].Sqmm;
			InnerDia = MoMain.ZCable[iConCnt].OuterDia;
			FID = MoMain.ZCable[iConCnt].FictiDia;

			// An ST1 process overrides the core count. "1C" selects aluminium, and anything else
			// selects galvanized steel. Each branch sets its own density on CWire, which
			// cmbMaterial_SelectedIndexChanged later copies into tbDensity.
			switch (sPcd == "ST1" ? "ST1" : MoMain.ZCable[iConCnt].Cores)
			{
				case "ST1":
					Materials = new string[] { MoMain.CS("Annealed Copper Wire//연동선") };
					CWire.Density = 8.89f;
					break;
				case "1C":
					Materials = new string[] { MoMain.CS("Aluminum Wire//알루미늄선") };
					CWire.Density = 2.7f;
					break;
				default:
					Materials = new string[] { MoMain.CS("Galvanized Steel Wire//아연도철선") };
					CWire.Density = 7.86f;
					break;
			}

			MoMain.ew.Load_ShieldCoverage(cmbCoverage, 0);
			MoMain.ew.Load(cmbMaterial, Materials, 0);

			tbPitchSpecified.Text = CWire.SpecifiedPitch().Specified();

			MoMain.ew.Load_PitchBase(cmbPitchbase, 0);

			MoMain.ew.Write(tbDimTol, "±5%", true);
			MoMain.ew.Write(tbDesignPitch, "9", true);

			//재료명이 품명인 데이터만 가져온다.
			DataSet dsItem = ifdbCon.getSearch_Material(sMatMainName, "N");
			// Setting DataSource raises SelectedValueChanged, so the handler is detached while
			// binding. This avoids a database lookup for an intermediate selection.
			cbUserTape.SelectedValueChanged -= new System.EventHandler(cbUserTape_SelectedValueChanged);
			cbUserTape.DataSource = dsItem.Tables[0];
			cbUserTape.DisplayMember = "ITEM_NAME";
			cbUserTape.ValueMember = "SEQ";
			cbUserTape.SelectedValueChanged += new System.EventHandler(cbUserTape_SelectedValueChanged);

			// The setup dialog is created but not shown, only to read its current formula text.
			fps = new CableBuilder.Forms.Setup.FmFormulaProcSetup(sPcd, iConCnt, "");
			tbFormula.Text = fps.cbFormula.Text;

			MoMain.ZCable[iConCnt].SWireFactor = 0;
		}

		private void btnFormulaChange_Click(object sender, System.EventArgs e)
		{
			fps = new CableBuilder.Forms.Setup.FmFormulaProcSetup(sPcd, iConCnt, "");
			if (fps.ShowDialog(this) == DialogResult.OK)
			{
				tbFormula.Text = fps.cbFormula.Text;
			}
		}

		private void cbUserTape_SelectedValueChanged(object sender, EventArgs e)
		{
			ComboBox cb = sender as ComboBox;
			
			// A value of "-1" is the standard-material entry. Choosing it re-enables cmbMaterial
			// and reruns that handler, which restores the default density and wire list.
			if (cb.SelectedValue.ToString() == "-1") //재료명 선택
			{
				cmbMaterial.Enabled = true;
				cmbMaterial_SelectedIndexChanged(cmbMaterial, new EventArgs());
			}
			else
			{
				cmbMaterial.Enabled = false;
				Hashtable hshValue = new Hashtable();
				hshValue.Add("품명", sMatMainName);
				hshValue.Add("순번", cb.SelectedValue.ToString());

				DataSet ds = new DataSet();
				ds.Tables.Add();

				//Connection
				ifdbCon.DsAllTable(ds);
				//기초정보의 품명에 대한 자료를 가져온다.
				ifdbCon.getSearch_BAS_ITEM(hshValue, ds, 0);

				float fWeight = 0f;

				// Density comes from ITEM_WEIGHT, rounded to four places. If that value is zero or
				// unparsable, the box is cleared. If the lookup does not return exactly one row,
				// tbDensity keeps its previous text.
				if (ds.Tables[0].Rows.Count == 1)
				{
					float.TryParse(ds.Tables[0].Rows[0]["ITEM_WEIGHT"].ToString(), out fWeight);
					fWeight = MoMain.ew.Round(fWeight, 4);

					if (fWeight != 0)
						tbDensity.Text = fWeight.ToString();
					else
						tbDensity.Text = "";

				}
			}
		}

		private void btnAddMat_Click(object sender, EventArgs e)
		{
			//사용자 테이프일 경우 추가할 수 있도록 한다.
			CableBuilder.Forms.Setup.FmItemSetup fItem = new CableBuilder.Forms.Setup.FmItemSetup(iConCnt, "BAS_ITEM", sMatMainName);
			if (fItem.ShowDialog(this) == DialogResult.OK)
			{
				//재료명이 품명인 데이터만 가져온다.
				DataSet dsItem = ifdbCon.getSearch_Material(sMatMainName, "N");
				cbUserTape.SelectedValueChanged -= new System.EventHandler(cbUserTape_SelectedValueChanged);
				cbUserTape.DataSource = dsItem.Tables[0];
				cbUserTape.DisplayMember = "ITEM_NAME";
				cbUserTape.ValueMember = "SEQ";
				cbUserTape.SelectedValueChanged += new System.EventHandler(cbUserTape_SelectedValueChanged);

				// The handler was detached during rebinding, so it is called once here to apply
				// the new selection.
				cbUserTape_SelectedValueChanged(cbUserTape, e);
			}
		}

		/// <summary>
		/// Also bound to cmbWireDia.TextChanged and cmbPitchbase.SelectedIndexChanged. A change to
		/// the pitch, the wire diameter or the pitch base therefore recomputes the factor.
		/// </summary>
		private void tbDesignPitch_TextChanged(System.Object sender, System.EventArgs e)
		{
			float Pd = 0;
			float Flen = 0;
			float WireDia = 0;
			
			string sPitchBase = cmbPitchbase.Text;
			float.TryParse(cmbWireDia.Text, out WireDia);
			float.TryParse(tbDesignPitch.Text, out Pd);
			// If either value is zero or does not parse, the method returns and leaves the
			// previous factor in place.
			if (Pd == 0 || WireDia == 0)
				return;

			float IDx = InnerDia + (2 * WireDia);
			float IDb = InnerDia + WireDia;
			// The lay length is the pitch multiple times either the diameter over the wires (OD)
			// or the diameter through the wire centres. For example, with InnerDia 20, wire 2 and
			// pitch 9: OD gives 9×24=216, so the ratio is 216/22=9.818182. Any other base gives
			// 9×22=198, so the ratio is 9.
			switch (sPitchBase)
			{
				case "OD":
					Flen = Pd * IDx;
					break;
				default:
					Flen = Pd * IDb;
					break;
			}

			float Twist_Sita = (float)Math.Round((Flen / IDb), 6);
			float Twist_Fth = MoMain.ew.TwistingFactor(Twist_Sita);

			tbWireFactor.Text = Twist_Fth.ToString();
		}

		private void tbDensity_KeyPress(object sender, KeyPressEventArgs e)
		{
			//텍스트박스 키다운 컨트롤
			UserMethod.KeyCheck(e);
		}

		private void cmbMaterial_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string sArmourDias = "0.8 1.25 1.6 2.0 2.5 3.15";

			string sTemp = BaseSpec;
			string strTemp = sTemp;

			WireDias = sArmourDias.Split(' ');

			// MoMain.ew.Sel picks the default diameter from this threshold string using FID. If
			// the result is not in WireDias, SelNo becomes -1.
			string WireSelDia = MoMain.ew.Sel(FID, "10=0.8 15=1.25 25=1.6 35=2.0 60=2.5 else=3.15");

			if (sPcd == "ST1")
			{
				WireDias = "0.5 0.6 0.8 1.0 1.2 1.6".Split(' ');
				WireSelDia = MoMain.ew.Sel(FID, "20=0.6 40=0.8 else=1.0");
			}

			int SelNo = Array.IndexOf(WireDias, WireSelDia);

			// The box is reset to the built-in density, which replaces any value taken from a user
			// material.
			tbDensity.Text = CWire.Density.ToString();

			MoMain.ew.Load(cmbWireDia, WireDias, SelNo);


		}

		private void cmbWireDia_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int _with = cmbWireDia.SelectedIndex;
			float WireDia = Convert.ToSingle(WireDias[_with]);
			float ucCd = InnerDia + WireDia;

			// The coverage rate comes from the combo box when its text ends in "%", and is 0.95
			// otherwise.
			float fRate = cmbCoverage.Text.EndsWith("%") ? MoMain.Val(cmbCoverage.Text) / 100f : 0.95f;
			// The wire count is the circumference at the wire centres divided by 1.06 wire
			// diameters per wire, scaled by the rate. For example, with InnerDia 20 and wire 2:
			// 3.14×22/2.12=32.58, times 0.95 gives 30.96, which rounds to 31. Coverage is then
			// 31×2.12/69.08, which is 95%, and the area is 31×π/4×4=97.39.
			int WireNo = Convert.ToInt32((3.14f * ucCd / (WireDia * 1.06f)) * fRate);
			float Coverage = (float)(Math.Round((double)(WireNo * WireDia * 1.06f / (3.14f * ucCd) * 100f)));

			MoMain.ew.Write(tbWireNbrs, WireNo.ToString(), true);
			MoMain.ew.Write(tbCircCoverage, Coverage.ToString() + "%", true);
			MoMain.ew.Write(tbTotalArea, Math.Round(WireNo * Math.PI / 4 * WireDia * WireDia, 2).ToString(), true);
		}

		private void cmbCoverage_SelectedIndexChanged(object sender, EventArgs e)
		{
			// This runs only when a diameter is selected, because the wire handler indexes
			// WireDias with SelectedIndex.
			if (cmbWireDia.SelectedIndex >= 0)
				cmbWireDia_SelectedIndexChanged(cmbWireDia, e);
		}

		private void btnSthOK_Click(object sender, System.EventArgs e)
		{
			float fWireDia, fPitch, fFactor;
			int iWireCnt;
			if (!float.TryParse(cmbWireDia.Text, out fWireDia) || !int.TryParse(tbWireNbrs.Text, out iWireCnt)
				|| !float.TryParse(tbDesignPitch.Text, out fPitch) || !float.TryParse(tbWireFactor.Text, out fFactor))
			{
				MessageBox.Show(MoMain.CS("Please check the input values.//입력값을 확인하세요."));
				// btnOK closes the dialog with OK by default. Setting None keeps the dialog open
				// so the input can be corrected.
				this.DialogResult = DialogResult.None;
				return;
			}

			MoMain.ZCable[iConCnt].MaterialName = sMatMainName;
			// A fresh instance is built so that no earlier state is carried into the result.
			CWire = new csConcentricWire(sPcd, iConCnt);
			CWire.Name = sMatMainName;
			CWire.WireDiameter = fWireDia;
			CWire.WireCount = iWireCnt;
			CWire.PitchTimes = fPitch;
			CWire.PitchBase = cmbPitchbase.SelectedItem.ToString();
			CWire.sWireFactor = fFactor;
			CWire.Direction = cmbDir.SelectedItem == null ? "" : cmbDir.SelectedItem.ToString();

			if (tbDensity.Text == "")
				CWire.Density = 0;
			else
				CWire.Density = Convert.ToSingle(tbDensity.Text);

			CWire.sFormula = tbFormula.Text;

			
			Hashtable htUserItemValue = new Hashtable();
			// For the standard entry, the price is looked up among the "Y" material rows by
			// cmbMaterial's text. Otherwise it is looked up by the selected SEQ in the bound
			// table.
			if (cbUserTape.SelectedValue.ToString() == "-1")
			{
				DataSet dsUserItem = ifdbCon.getSearch_Material(sMatMainName, "Y");
				htUserItemValue = new Hashtable();
				htUserItemValue = UserMethod.UnitPrice("", cmbMaterial.Text, dsUserItem.Tables[0]);
			}
			else
			{
				htUserItemValue = new Hashtable();
				htUserItemValue = UserMethod.UnitPrice(cbUserTape.SelectedValue.ToString(), cbUserTape.Text, (DataTable)cbUserTape.DataSource);
			}

			// Keys missing from the result are stored as blank or zero. An empty result clears all
			// five user-item fields on the core.
			if (htUserItemValue.Count > 0)
			{
				//사용자 자료에 대한 재질명을 설정한다.
				if (htUserItemValue.ContainsKey("ITEM_NAME"))
					MoMain.ZCable[iConCnt].sUserItemName = htUserItemValue["ITEM_NAME"].ToString();
				else
					MoMain.ZCable[iConCnt].sUserItemName = "";

				//사용자 자료에 대한 품목코드을 설정한다.
				if (htUserItemValue.ContainsKey("ITEM_CODE"))
					MoMain.ZCable[iConCnt].sUserItemCode = htUserItemValue["ITEM_CODE"].ToString();
				else
					MoMain.ZCable[iConCnt].sUserItemCode = "";

				//사용자 자료에 대한 규격을 설정한다.
				if (htUserItemValue.ContainsKey("SPEC"))
					MoMain.ZCable[iConCnt].sUserSpec = htUserItemValue["SPEC"].ToString();
				else
					MoMain.ZCable[iConCnt].sUserSpec = "";

				//사용자 자료에 대한 순번을 설정한다.
				if (htUserItemValue.ContainsKey("SEQ"))
					MoMain.ZCable[iConCnt].sUserSeq = htUserItemValue["SEQ"].ToString();
				else
					MoMain.ZCable[iConCnt].sUserSeq = "";

				//사용자 자료에 대한 단가를 설정한다.
				if (htUserItemValue.ContainsKey("UNIT_PRICE"))
					double.TryParse(htUserItemValue["UNIT_PRICE"].ToString(), out MoMain.ZCable[iConCnt].dUserUnitPrice);
				else
					MoMain.ZCable[iConCnt].dUserUnitPrice = 0;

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

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides layout, this wires the recalculation chain. Changes to the material, the
		/// coverage and the wire diameter cascade through each other's handlers. tbDensity_KeyPress
		/// filters keys for the density, pitch, factor, wire-count and wire-diameter fields.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmWireArmour));
			this.BtnCancel = new System.Windows.Forms.Button();
			this.Label8 = new System.Windows.Forms.Label();
			this.cmbDir = new System.Windows.Forms.ComboBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.tbCircCoverage = new System.Windows.Forms.TextBox();
			this.cmbWireDia = new System.Windows.Forms.ComboBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.tbWireNbrs = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.cmbPitchbase = new System.Windows.Forms.ComboBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.tbDimTol = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.tbDesignPitch = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.tbPitchSpecified = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.Label13 = new System.Windows.Forms.Label();
			this.cmbMaterial = new System.Windows.Forms.ComboBox();
			this.Label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.cbUserTape = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tbDensity = new System.Windows.Forms.TextBox();
			this.btnFormulaChange = new System.Windows.Forms.Button();
			this.tbFormula = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.tbWireFactor = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.btnAddMat = new ccAddButton();
			this.Label11 = new System.Windows.Forms.Label();
			this.cmbCoverage = new System.Windows.Forms.ComboBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.tbTotalArea = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// BtnCancel
			// 
			this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnCancel.Location = new System.Drawing.Point(34, 248);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(100, 23);
			this.BtnCancel.TabIndex = 13;
			this.BtnCancel.Tag = "취소";
			this.BtnCancel.Text = "Cancel";
			this.BtnCancel.UseVisualStyleBackColor = true;
			// 
			// Label8
			// 
			this.Label8.AutoSize = true;
			this.Label8.BackColor = System.Drawing.Color.Transparent;
			this.Label8.ForeColor = System.Drawing.Color.DimGray;
			this.Label8.Location = new System.Drawing.Point(443, 134);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(24, 12);
			this.Label8.TabIndex = 128;
			this.Label8.Tag = "방향";
			this.Label8.Text = "Dir.";
			// 
			// cmbDir
			// 
			this.cmbDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDir.FormattingEnabled = true;
			this.cmbDir.Items.AddRange(new object[] {
			"S",
			"Z"});
			this.cmbDir.Location = new System.Drawing.Point(445, 151);
			this.cmbDir.Name = "cmbDir";
			this.cmbDir.Size = new System.Drawing.Size(41, 20);
			this.cmbDir.TabIndex = 11;
			// 
			// Label7
			// 
			this.Label7.AutoSize = true;
			this.Label7.BackColor = System.Drawing.Color.Transparent;
			this.Label7.ForeColor = System.Drawing.Color.DimGray;
			this.Label7.Location = new System.Drawing.Point(218, 134);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(57, 12);
			this.Label7.TabIndex = 126;
			this.Label7.Tag = "공간점유";
			this.Label7.Text = "Circ Rate";
			// 
			// tbCircCoverage
			// 
			this.tbCircCoverage.Location = new System.Drawing.Point(223, 150);
			this.tbCircCoverage.Name = "tbCircCoverage";
			this.tbCircCoverage.ReadOnly = true;
			this.tbCircCoverage.Size = new System.Drawing.Size(52, 21);
			this.tbCircCoverage.TabIndex = 8;
			// 
			// cmbWireDia
			// 
			this.cmbWireDia.Enabled = false;
			this.cmbWireDia.FormattingEnabled = true;
			this.cmbWireDia.Location = new System.Drawing.Point(92, 151);
			this.cmbWireDia.Name = "cmbWireDia";
			this.cmbWireDia.Size = new System.Drawing.Size(62, 20);
			this.cmbWireDia.TabIndex = 6;
			this.cmbWireDia.SelectedIndexChanged += new System.EventHandler(this.cmbWireDia_SelectedIndexChanged);
			this.cmbWireDia.TextChanged += new System.EventHandler(this.tbDesignPitch_TextChanged);
			this.cmbWireDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDensity_KeyPress);
			// 
			// Label5
			// 
			this.Label5.AutoSize = true;
			this.Label5.BackColor = System.Drawing.Color.Transparent;
			this.Label5.ForeColor = System.Drawing.Color.DimGray;
			this.Label5.Location = new System.Drawing.Point(156, 134);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(60, 12);
			this.Label5.TabIndex = 123;
			this.Label5.Tag = "소선수";
			this.Label5.Text = "Wire Nbrs";
			// 
			// tbWireNbrs
			// 
			this.tbWireNbrs.Enabled = false;
			this.tbWireNbrs.Location = new System.Drawing.Point(161, 150);
			this.tbWireNbrs.Name = "tbWireNbrs";
			this.tbWireNbrs.Size = new System.Drawing.Size(55, 21);
			this.tbWireNbrs.TabIndex = 7;
			this.tbWireNbrs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDensity_KeyPress);
			// 
			// Label4
			// 
			this.Label4.AutoSize = true;
			this.Label4.BackColor = System.Drawing.Color.Transparent;
			this.Label4.ForeColor = System.Drawing.Color.DimGray;
			this.Label4.Location = new System.Drawing.Point(359, 61);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(48, 12);
			this.Label4.TabIndex = 121;
			this.Label4.Tag = "피치기준";
			this.Label4.Text = "P-Base";
			// 
			// cmbPitchbase
			// 
			this.cmbPitchbase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPitchbase.FormattingEnabled = true;
			this.cmbPitchbase.Location = new System.Drawing.Point(361, 78);
			this.cmbPitchbase.Name = "cmbPitchbase";
			this.cmbPitchbase.Size = new System.Drawing.Size(51, 20);
			this.cmbPitchbase.TabIndex = 3;
			this.cmbPitchbase.SelectedIndexChanged += new System.EventHandler(this.tbDesignPitch_TextChanged);
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.BackColor = System.Drawing.Color.Transparent;
			this.Label3.ForeColor = System.Drawing.Color.DimGray;
			this.Label3.Location = new System.Drawing.Point(280, 134);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(51, 12);
			this.Label3.TabIndex = 119;
			this.Label3.Tag = "외경공차";
			this.Label3.Text = "Dim/Tol";
			// 
			// tbDimTol
			// 
			this.tbDimTol.Enabled = false;
			this.tbDimTol.Location = new System.Drawing.Point(283, 150);
			this.tbDimTol.Name = "tbDimTol";
			this.tbDimTol.ReadOnly = true;
			this.tbDimTol.Size = new System.Drawing.Size(62, 21);
			this.tbDimTol.TabIndex = 9;
			this.tbDimTol.Text = "±5%";
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.BackColor = System.Drawing.Color.Transparent;
			this.Label2.ForeColor = System.Drawing.Color.DimGray;
			this.Label2.Location = new System.Drawing.Point(418, 61);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(44, 12);
			this.Label2.TabIndex = 117;
			this.Label2.Tag = "설계피치";
			this.Label2.Text = "Design";
			// 
			// tbDesignPitch
			// 
			this.tbDesignPitch.Location = new System.Drawing.Point(422, 77);
			this.tbDesignPitch.Name = "tbDesignPitch";
			this.tbDesignPitch.Size = new System.Drawing.Size(40, 21);
			this.tbDesignPitch.TabIndex = 4;
			this.tbDesignPitch.Text = "9";
			this.tbDesignPitch.TextChanged += new System.EventHandler(this.tbDesignPitch_TextChanged);
			this.tbDesignPitch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDensity_KeyPress);
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.ForeColor = System.Drawing.Color.DimGray;
			this.Label1.Location = new System.Drawing.Point(348, 134);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(89, 12);
			this.Label1.TabIndex = 115;
			this.Label1.Tag = "피치규제";
			this.Label1.Text = "Pitch Specified";
			// 
			// tbPitchSpecified
			// 
			this.tbPitchSpecified.Location = new System.Drawing.Point(353, 150);
			this.tbPitchSpecified.Name = "tbPitchSpecified";
			this.tbPitchSpecified.Size = new System.Drawing.Size(84, 21);
			this.tbPitchSpecified.TabIndex = 10;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(422, 248);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(100, 23);
			this.btnOK.TabIndex = 15;
			this.btnOK.Tag = "확인";
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnSthOK_Click);
			// 
			// Label13
			// 
			this.Label13.AutoSize = true;
			this.Label13.BackColor = System.Drawing.Color.Transparent;
			this.Label13.ForeColor = System.Drawing.Color.DimGray;
			this.Label13.Location = new System.Drawing.Point(87, 134);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(47, 12);
			this.Label13.TabIndex = 112;
			this.Label13.Tag = "와이어 외경";
			this.Label13.Text = "WireDia";
			// 
			// cmbMaterial
			// 
			this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMaterial.FormattingEnabled = true;
			this.cmbMaterial.Location = new System.Drawing.Point(31, 35);
			this.cmbMaterial.Name = "cmbMaterial";
			this.cmbMaterial.Size = new System.Drawing.Size(205, 20);
			this.cmbMaterial.TabIndex = 0;
			this.cmbMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbMaterial_SelectedIndexChanged);
			// 
			// Label14
			// 
			this.Label14.AutoSize = true;
			this.Label14.BackColor = System.Drawing.Color.Transparent;
			this.Label14.ForeColor = System.Drawing.Color.DimGray;
			this.Label14.Location = new System.Drawing.Point(29, 20);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(50, 12);
			this.Label14.TabIndex = 110;
			this.Label14.Tag = "재료 구분";
			this.Label14.Text = "Material";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.ForeColor = System.Drawing.Color.DimGray;
			this.label12.Location = new System.Drawing.Point(29, 63);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(67, 12);
			this.label12.TabIndex = 152;
			this.label12.Tag = "사용자 재료";
			this.label12.Text = "UserTapes";
			// 
			// cbUserTape
			// 
			this.cbUserTape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbUserTape.FormattingEnabled = true;
			this.cbUserTape.Location = new System.Drawing.Point(31, 78);
			this.cbUserTape.Name = "cbUserTape";
			this.cbUserTape.Size = new System.Drawing.Size(205, 20);
			this.cbUserTape.TabIndex = 1;
			this.cbUserTape.SelectedValueChanged += new System.EventHandler(this.cbUserTape_SelectedValueChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.ForeColor = System.Drawing.Color.DimGray;
			this.label9.Location = new System.Drawing.Point(274, 63);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(47, 12);
			this.label9.TabIndex = 154;
			this.label9.Tag = "비중";
			this.label9.Text = "Density";
			// 
			// tbDensity
			// 
			this.tbDensity.Location = new System.Drawing.Point(279, 78);
			this.tbDensity.Name = "tbDensity";
			this.tbDensity.Size = new System.Drawing.Size(74, 21);
			this.tbDensity.TabIndex = 2;
			this.tbDensity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDensity_KeyPress);
			// 
			// btnFormulaChange
			// 
			this.btnFormulaChange.Location = new System.Drawing.Point(225, 248);
			this.btnFormulaChange.Name = "btnFormulaChange";
			this.btnFormulaChange.Size = new System.Drawing.Size(112, 23);
			this.btnFormulaChange.TabIndex = 14;
			this.btnFormulaChange.Text = "계산식 변경";
			this.btnFormulaChange.UseVisualStyleBackColor = true;
			this.btnFormulaChange.Click += new System.EventHandler(this.btnFormulaChange_Click);
			// 
			// tbFormula
			// 
			this.tbFormula.Location = new System.Drawing.Point(62, 210);
			this.tbFormula.Name = "tbFormula";
			this.tbFormula.Size = new System.Drawing.Size(480, 21);
			this.tbFormula.TabIndex = 12;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(12, 213);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(41, 12);
			this.label10.TabIndex = 155;
			this.label10.Text = "계산식";
			// 
			// tbWireFactor
			// 
			this.tbWireFactor.Location = new System.Drawing.Point(473, 77);
			this.tbWireFactor.Name = "tbWireFactor";
			this.tbWireFactor.Size = new System.Drawing.Size(62, 21);
			this.tbWireFactor.TabIndex = 5;
			this.tbWireFactor.Text = "1.048";
			this.tbWireFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDensity_KeyPress);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Location = new System.Drawing.Point(468, 63);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(30, 12);
			this.label15.TabIndex = 165;
			this.label15.Tag = "연입률";
			this.label15.Text = "Rate";
			// 
			// btnAddMat
			// 
			this.btnAddMat.BackColor = System.Drawing.Color.Transparent;
			this.btnAddMat.BackgroundImage = CableBuilder.Properties.Resources.Create;
			this.btnAddMat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnAddMat.FlatAppearance.BorderSize = 0;
			this.btnAddMat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnAddMat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnAddMat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddMat.Location = new System.Drawing.Point(242, 80);
			this.btnAddMat.Name = "btnAddMat";
			this.btnAddMat.Size = new System.Drawing.Size(15, 15);
			this.btnAddMat.TabIndex = 164;
			this.btnAddMat.UseVisualStyleBackColor = false;
			this.btnAddMat.Click += new System.EventHandler(this.btnAddMat_Click);
			// 
			// Label11
			// 
			this.Label11.AutoSize = true;
			this.Label11.BackColor = System.Drawing.Color.Transparent;
			this.Label11.ForeColor = System.Drawing.Color.DimGray;
			this.Label11.Location = new System.Drawing.Point(29, 134);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(57, 12);
			this.Label11.TabIndex = 166;
			this.Label11.Tag = "점유율";
			this.Label11.Text = "Coverage";
			// 
			// cmbCoverage
			// 
			this.cmbCoverage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCoverage.FormattingEnabled = true;
			this.cmbCoverage.Location = new System.Drawing.Point(31, 151);
			this.cmbCoverage.Name = "cmbCoverage";
			this.cmbCoverage.Size = new System.Drawing.Size(55, 20);
			this.cmbCoverage.TabIndex = 167;
			this.cmbCoverage.SelectedIndexChanged += new System.EventHandler(this.cmbCoverage_SelectedIndexChanged);
			// 
			// Label6
			// 
			this.Label6.AutoSize = true;
			this.Label6.BackColor = System.Drawing.Color.Transparent;
			this.Label6.ForeColor = System.Drawing.Color.DimGray;
			this.Label6.Location = new System.Drawing.Point(29, 183);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(63, 12);
			this.Label6.TabIndex = 168;
			this.Label6.Tag = "단면적";
			this.Label6.Text = "Total Area";
			// 
			// tbTotalArea
			// 
			this.tbTotalArea.Location = new System.Drawing.Point(92, 179);
			this.tbTotalArea.Name = "tbTotalArea";
			this.tbTotalArea.ReadOnly = true;
			this.tbTotalArea.Size = new System.Drawing.Size(62, 21);
			this.tbTotalArea.TabIndex = 169;
			// 
			// FmWireArmour
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = CableBuilder.Properties.Resources.메뉴배경;
			this.ClientSize = new System.Drawing.Size(574, 295);
			this.Controls.Add(this.tbTotalArea);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.cmbCoverage);
			this.Controls.Add(this.Label11);
			this.Controls.Add(this.tbWireFactor);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.btnAddMat);
			this.Controls.Add(this.btnFormulaChange);
			this.Controls.Add(this.tbFormula);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.tbDensity);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.cbUserTape);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.cmbDir);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.tbCircCoverage);
			this.Controls.Add(this.cmbWireDia);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.tbWireNbrs);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.cmbPitchbase);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.tbDimTol);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.tbDesignPitch);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.tbPitchSpecified);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.Label13);
			this.Controls.Add(this.cmbMaterial);
			this.Controls.Add(this.Label14);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FmWireArmour";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FmWireArmour";
			this.Load += new System.EventHandler(this.FmWireShieldvb_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
