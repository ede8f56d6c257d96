namespace CableBuilder {
    partial class FmConductor {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmConductor));
            this.Label7 = new System.Windows.Forms.Label();
            this.TbDMax = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.TbDMin = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.cmbDir = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmbPitchbase = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.tbDesignPitch = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.tbPitchSpecified = new System.Windows.Forms.TextBox();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.cmbTol = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.Label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnFormulaChange = new System.Windows.Forms.Button();
            this.tbFormula = new System.Windows.Forms.TextBox();
            this.lbUnitPitch = new System.Windows.Forms.Label();
            this.tbUnitPitch = new System.Windows.Forms.TextBox();
            this.lbUnitrate = new System.Windows.Forms.Label();
            this.tbUnitrate = new System.Windows.Forms.TextBox();
            this.clGroupBox_ccw1 = new clGroupBox_ccw();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tbConductivity = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbSpaceRate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbCondType = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.tbWireDia = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.tbWireNbrs = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.tbDNom = new System.Windows.Forms.TextBox();
            this.cbUserCond = new System.Windows.Forms.ComboBox();
            this.btnAddMatInterString = new ccAddButton();
            this.label17 = new System.Windows.Forms.Label();
            this.clGroupBox_ccw1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.BackColor = System.Drawing.Color.Transparent;
            this.Label7.ForeColor = System.Drawing.Color.DimGray;
            this.Label7.Location = new System.Drawing.Point(113, 124);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(52, 12);
            this.Label7.TabIndex = 131;
            this.Label7.Tag = "최대치";
            this.Label7.Text = "Max Dia";
            // 
            // TbDMax
            // 
            this.TbDMax.Enabled = false;
            this.TbDMax.Location = new System.Drawing.Point(116, 139);
            this.TbDMax.Name = "TbDMax";
            this.TbDMax.Size = new System.Drawing.Size(62, 21);
            this.TbDMax.TabIndex = 1;
            this.TbDMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.BackColor = System.Drawing.Color.Transparent;
            this.Label6.ForeColor = System.Drawing.Color.DimGray;
            this.Label6.Location = new System.Drawing.Point(41, 124);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(48, 12);
            this.Label6.TabIndex = 129;
            this.Label6.Tag = "최소치";
            this.Label6.Text = "Min Dia";
            // 
            // TbDMin
            // 
            this.TbDMin.Enabled = false;
            this.TbDMin.Location = new System.Drawing.Point(44, 139);
            this.TbDMin.Name = "TbDMin";
            this.TbDMin.Size = new System.Drawing.Size(62, 21);
            this.TbDMin.TabIndex = 0;
            this.TbDMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.BackColor = System.Drawing.Color.Transparent;
            this.Label8.ForeColor = System.Drawing.Color.DimGray;
            this.Label8.Location = new System.Drawing.Point(280, 124);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(24, 12);
            this.Label8.TabIndex = 125;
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
            this.cmbDir.Location = new System.Drawing.Point(280, 139);
            this.cmbDir.Name = "cmbDir";
            this.cmbDir.Size = new System.Drawing.Size(48, 20);
            this.cmbDir.TabIndex = 3;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.ForeColor = System.Drawing.Color.DimGray;
            this.Label4.Location = new System.Drawing.Point(429, 124);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(48, 12);
            this.Label4.TabIndex = 123;
            this.Label4.Tag = "피치기준";
            this.Label4.Text = "P-Base";
            // 
            // cmbPitchbase
            // 
            this.cmbPitchbase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPitchbase.FormattingEnabled = true;
            this.cmbPitchbase.Location = new System.Drawing.Point(431, 139);
            this.cmbPitchbase.Name = "cmbPitchbase";
            this.cmbPitchbase.Size = new System.Drawing.Size(53, 20);
            this.cmbPitchbase.TabIndex = 5;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.ForeColor = System.Drawing.Color.DimGray;
            this.Label2.Location = new System.Drawing.Point(487, 124);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(44, 12);
            this.Label2.TabIndex = 121;
            this.Label2.Tag = "설계피치";
            this.Label2.Text = "Design";
            // 
            // tbDesignPitch
            // 
            this.tbDesignPitch.Location = new System.Drawing.Point(491, 139);
            this.tbDesignPitch.Name = "tbDesignPitch";
            this.tbDesignPitch.Size = new System.Drawing.Size(40, 21);
            this.tbDesignPitch.TabIndex = 6;
            this.tbDesignPitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDesignPitch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWireDia_KeyPress);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.ForeColor = System.Drawing.Color.DimGray;
            this.Label3.Location = new System.Drawing.Point(334, 124);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(89, 12);
            this.Label3.TabIndex = 119;
            this.Label3.Tag = "피치규제";
            this.Label3.Text = "Pitch Specified";
            // 
            // tbPitchSpecified
            // 
            this.tbPitchSpecified.Enabled = false;
            this.tbPitchSpecified.Location = new System.Drawing.Point(337, 139);
            this.tbPitchSpecified.Name = "tbPitchSpecified";
            this.tbPitchSpecified.Size = new System.Drawing.Size(86, 21);
            this.tbPitchSpecified.TabIndex = 4;
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(14, 264);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(100, 23);
            this.BtnCancel.TabIndex = 10;
            this.BtnCancel.Tag = "취 소";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // cmbTol
            // 
            this.cmbTol.Enabled = false;
            this.cmbTol.FormattingEnabled = true;
            this.cmbTol.Location = new System.Drawing.Point(188, 139);
            this.cmbTol.Name = "cmbTol";
            this.cmbTol.Size = new System.Drawing.Size(82, 20);
            this.cmbTol.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(447, 264);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Tag = "확 인";
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.BackColor = System.Drawing.Color.Transparent;
            this.Label12.ForeColor = System.Drawing.Color.DimGray;
            this.Label12.Location = new System.Drawing.Point(186, 124);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(62, 12);
            this.Label12.TabIndex = 112;
            this.Label12.Tag = "허용범위";
            this.Label12.Text = "Tolerance";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(12, 234);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 18);
            this.label9.TabIndex = 133;
            this.label9.Tag = "계산식";
            this.label9.Text = "Formula";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnFormulaChange
            // 
            this.btnFormulaChange.Location = new System.Drawing.Point(196, 264);
            this.btnFormulaChange.Name = "btnFormulaChange";
            this.btnFormulaChange.Size = new System.Drawing.Size(112, 23);
            this.btnFormulaChange.TabIndex = 11;
            this.btnFormulaChange.Text = "계산식 변경";
            this.btnFormulaChange.UseVisualStyleBackColor = true;
            this.btnFormulaChange.Click += new System.EventHandler(this.btnFormulaChange_Click);
            // 
            // tbFormula
            // 
            this.tbFormula.Location = new System.Drawing.Point(71, 231);
            this.tbFormula.Name = "tbFormula";
            this.tbFormula.Size = new System.Drawing.Size(476, 21);
            this.tbFormula.TabIndex = 9;
            // 
            // lbUnitPitch
            // 
            this.lbUnitPitch.AutoSize = true;
            this.lbUnitPitch.BackColor = System.Drawing.Color.Transparent;
            this.lbUnitPitch.ForeColor = System.Drawing.Color.DimGray;
            this.lbUnitPitch.Location = new System.Drawing.Point(368, 177);
            this.lbUnitPitch.Name = "lbUnitPitch";
            this.lbUnitPitch.Size = new System.Drawing.Size(69, 12);
            this.lbUnitPitch.TabIndex = 140;
            this.lbUnitPitch.Tag = "연합 설계피치";
            this.lbUnitPitch.Text = "Unit Design";
            // 
            // tbUnitPitch
            // 
            this.tbUnitPitch.Location = new System.Drawing.Point(368, 192);
            this.tbUnitPitch.Name = "tbUnitPitch";
            this.tbUnitPitch.Size = new System.Drawing.Size(73, 21);
            this.tbUnitPitch.TabIndex = 7;
            this.tbUnitPitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbUnitPitch.TextChanged += new System.EventHandler(this.tbUnitrate_TextChanged);
            this.tbUnitPitch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWireDia_KeyPress);
            // 
            // lbUnitrate
            // 
            this.lbUnitrate.AutoSize = true;
            this.lbUnitrate.BackColor = System.Drawing.Color.Transparent;
            this.lbUnitrate.ForeColor = System.Drawing.Color.DimGray;
            this.lbUnitrate.Location = new System.Drawing.Point(459, 177);
            this.lbUnitrate.Name = "lbUnitrate";
            this.lbUnitrate.Size = new System.Drawing.Size(55, 12);
            this.lbUnitrate.TabIndex = 141;
            this.lbUnitrate.Tag = "연합연입률";
            this.lbUnitrate.Text = "Unit Rate";
            // 
            // tbUnitrate
            // 
            this.tbUnitrate.Location = new System.Drawing.Point(459, 192);
            this.tbUnitrate.Name = "tbUnitrate";
            this.tbUnitrate.Size = new System.Drawing.Size(73, 21);
            this.tbUnitrate.TabIndex = 8;
            this.tbUnitrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbUnitrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWireDia_KeyPress);
            // 
            // clGroupBox_ccw1
            // 
            this.clGroupBox_ccw1.BackColor = System.Drawing.Color.LightCyan;
            this.clGroupBox_ccw1.BorderColor = System.Drawing.Color.Black;
            this.clGroupBox_ccw1.Controls.Add(this.label16);
            this.clGroupBox_ccw1.Controls.Add(this.label14);
            this.clGroupBox_ccw1.Controls.Add(this.label15);
            this.clGroupBox_ccw1.Controls.Add(this.tbConductivity);
            this.clGroupBox_ccw1.Controls.Add(this.label11);
            this.clGroupBox_ccw1.Controls.Add(this.tbSpaceRate);
            this.clGroupBox_ccw1.Controls.Add(this.label10);
            this.clGroupBox_ccw1.Controls.Add(this.cbCondType);
            this.clGroupBox_ccw1.Controls.Add(this.Label1);
            this.clGroupBox_ccw1.Controls.Add(this.tbWireDia);
            this.clGroupBox_ccw1.Controls.Add(this.Label13);
            this.clGroupBox_ccw1.Controls.Add(this.tbWireNbrs);
            this.clGroupBox_ccw1.Controls.Add(this.Label5);
            this.clGroupBox_ccw1.Controls.Add(this.tbDNom);
            this.clGroupBox_ccw1.Location = new System.Drawing.Point(14, 35);
            this.clGroupBox_ccw1.Name = "clGroupBox_ccw1";
            this.clGroupBox_ccw1.Size = new System.Drawing.Size(531, 70);
            this.clGroupBox_ccw1.TabIndex = 139;
            this.clGroupBox_ccw1.TabStop = false;
            this.clGroupBox_ccw1.Tag = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.LightCyan;
            this.label16.ForeColor = System.Drawing.Color.DimGray;
            this.label16.Location = new System.Drawing.Point(420, 36);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 12);
            this.label16.TabIndex = 144;
            this.label16.Tag = "%";
            this.label16.Text = "%";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.LightCyan;
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(503, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 12);
            this.label14.TabIndex = 144;
            this.label14.Tag = "%";
            this.label14.Text = "%";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.LightCyan;
            this.label15.ForeColor = System.Drawing.Color.DimGray;
            this.label15.Location = new System.Drawing.Point(363, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(74, 12);
            this.label15.TabIndex = 143;
            this.label15.Tag = "도체도전율";
            this.label15.Text = "Conductivity";
            // 
            // tbConductivity
            // 
            this.tbConductivity.Location = new System.Drawing.Point(363, 32);
            this.tbConductivity.Name = "tbConductivity";
            this.tbConductivity.Size = new System.Drawing.Size(54, 21);
            this.tbConductivity.TabIndex = 4;
            this.tbConductivity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbConductivity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWireDia_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.LightCyan;
            this.label11.ForeColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(445, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 143;
            this.label11.Tag = "도체저항목표";
            this.label11.Text = "ResGoal";
            // 
            // tbSpaceRate
            // 
            this.tbSpaceRate.Location = new System.Drawing.Point(445, 32);
            this.tbSpaceRate.Name = "tbSpaceRate";
            this.tbSpaceRate.Size = new System.Drawing.Size(54, 21);
            this.tbSpaceRate.TabIndex = 5;
            this.tbSpaceRate.Text = "98";
            this.tbSpaceRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSpaceRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWireDia_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.LightCyan;
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(20, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 12);
            this.label10.TabIndex = 137;
            this.label10.Tag = "도체 구분";
            this.label10.Text = "Conductor type";
            // 
            // cbCondType
            // 
            this.cbCondType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCondType.Enabled = false;
            this.cbCondType.FormattingEnabled = true;
            this.cbCondType.Location = new System.Drawing.Point(22, 32);
            this.cbCondType.Name = "cbCondType";
            this.cbCondType.Size = new System.Drawing.Size(89, 20);
            this.cbCondType.TabIndex = 0;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.Color.LightCyan;
            this.Label1.ForeColor = System.Drawing.Color.DimGray;
            this.Label1.Location = new System.Drawing.Point(128, 17);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(60, 12);
            this.Label1.TabIndex = 117;
            this.Label1.Tag = "소선수";
            this.Label1.Text = "Wire Nbrs";
            // 
            // tbWireDia
            // 
            this.tbWireDia.Location = new System.Drawing.Point(204, 32);
            this.tbWireDia.Name = "tbWireDia";
            this.tbWireDia.Size = new System.Drawing.Size(63, 21);
            this.tbWireDia.TabIndex = 2;
            this.tbWireDia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWireDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWireDia_KeyPress);
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.BackColor = System.Drawing.Color.LightCyan;
            this.Label13.ForeColor = System.Drawing.Color.DimGray;
            this.Label13.Location = new System.Drawing.Point(201, 17);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(51, 12);
            this.Label13.TabIndex = 111;
            this.Label13.Tag = "소선경";
            this.Label13.Text = "Wire Dia";
            // 
            // tbWireNbrs
            // 
            this.tbWireNbrs.Location = new System.Drawing.Point(131, 32);
            this.tbWireNbrs.Name = "tbWireNbrs";
            this.tbWireNbrs.Size = new System.Drawing.Size(63, 21);
            this.tbWireNbrs.TabIndex = 1;
            this.tbWireNbrs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWireNbrs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWireDia_KeyPress);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.BackColor = System.Drawing.Color.LightCyan;
            this.Label5.ForeColor = System.Drawing.Color.DimGray;
            this.Label5.Location = new System.Drawing.Point(275, 17);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(57, 12);
            this.Label5.TabIndex = 127;
            this.Label5.Tag = "도체외경";
            this.Label5.Text = "Outer Dia";
            // 
            // tbDNom
            // 
            this.tbDNom.Location = new System.Drawing.Point(278, 32);
            this.tbDNom.Name = "tbDNom";
            this.tbDNom.Size = new System.Drawing.Size(63, 21);
            this.tbDNom.TabIndex = 3;
            this.tbDNom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDNom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWireDia_KeyPress);
            // 
            // cbUserCond
            // 
            this.cbUserCond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUserCond.FormattingEnabled = true;
            this.cbUserCond.Location = new System.Drawing.Point(53, 353);
            this.cbUserCond.Name = "cbUserCond";
            this.cbUserCond.Size = new System.Drawing.Size(145, 20);
            this.cbUserCond.TabIndex = 176;
            this.cbUserCond.Visible = false;
            // 
            // btnAddMatInterString
            // 
            this.btnAddMatInterString.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(201)))));
            this.btnAddMatInterString.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddMatInterString.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddMatInterString.FlatAppearance.BorderSize = 0;
            this.btnAddMatInterString.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(201)))));
            this.btnAddMatInterString.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(201)))));
            this.btnAddMatInterString.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMatInterString.Location = new System.Drawing.Point(203, 355);
            this.btnAddMatInterString.Name = "btnAddMatInterString";
            this.btnAddMatInterString.Size = new System.Drawing.Size(15, 15);
            this.btnAddMatInterString.TabIndex = 178;
            this.btnAddMatInterString.UseVisualStyleBackColor = false;
            this.btnAddMatInterString.Visible = false;
            this.btnAddMatInterString.Click += new System.EventHandler(this.btnAddMatInterString_Click);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.DimGray;
            this.label17.Location = new System.Drawing.Point(53, 330);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 20);
            this.label17.TabIndex = 177;
            this.label17.Tag = "도체 선택";
            this.label17.Text = "User Interstice";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Visible = false;
            // 
            // FmConductor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = global::CableBuilder.Properties.Resources.메뉴배경;
            this.ClientSize = new System.Drawing.Size(557, 304);
            this.Controls.Add(this.cbUserCond);
            this.Controls.Add(this.lbUnitPitch);
            this.Controls.Add(this.tbUnitPitch);
            this.Controls.Add(this.btnAddMatInterString);
            this.Controls.Add(this.lbUnitrate);
            this.Controls.Add(this.tbUnitrate);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.clGroupBox_ccw1);
            this.Controls.Add(this.tbFormula);
            this.Controls.Add(this.btnFormulaChange);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.TbDMax);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.TbDMin);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.cmbDir);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.cmbPitchbase);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.tbDesignPitch);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.tbPitchSpecified);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.cmbTol);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.Label12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmConductor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "도체 설정";
            this.Text = "Conductor Formation";
            this.Load += new System.EventHandler(this.FmConductor_Load);
            this.clGroupBox_ccw1.ResumeLayout(false);
            this.clGroupBox_ccw1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.TextBox TbDMax;
        internal System.Windows.Forms.TextBox TbDMin;
        internal System.Windows.Forms.TextBox tbDNom;
        internal System.Windows.Forms.ComboBox cmbDir;
        internal System.Windows.Forms.ComboBox cmbPitchbase;
        internal System.Windows.Forms.TextBox tbDesignPitch;
        internal System.Windows.Forms.TextBox tbPitchSpecified;
        internal System.Windows.Forms.TextBox tbWireNbrs;
        internal System.Windows.Forms.Button BtnCancel;
        internal System.Windows.Forms.ComboBox cmbTol;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.TextBox tbWireDia;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnFormulaChange;
        private System.Windows.Forms.ComboBox cbCondType;
        private clGroupBox_ccw clGroupBox_ccw1;
        internal System.Windows.Forms.TextBox tbUnitPitch;
        internal System.Windows.Forms.TextBox tbUnitrate;
        internal System.Windows.Forms.TextBox tbFormula;
        internal System.Windows.Forms.TextBox tbSpaceRate;
        internal System.Windows.Forms.TextBox tbConductivity;
        private System.Windows.Forms.Label Label7;
        private System.Windows.Forms.Label Label6;
        private System.Windows.Forms.Label Label5;
        private System.Windows.Forms.Label Label8;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label12;
        private System.Windows.Forms.Label Label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbUnitPitch;
        private System.Windows.Forms.Label lbUnitrate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private ccAddButton btnAddMatInterString;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.ComboBox cbUserCond;
    }
}
