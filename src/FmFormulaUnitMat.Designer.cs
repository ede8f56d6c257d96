namespace CableBuilder
{
    partial class FmFormulaUnitMat
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmFormulaUnitMat));
            this.cbFormula1 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbFormula2 = new System.Windows.Forms.ComboBox();
            this.btnFormulaChange = new System.Windows.Forms.Button();
            this.btnFormulaChange2 = new System.Windows.Forms.Button();
            this.clGroupBox_ccw2 = new clGroupBox_ccw();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.nmCenterRate = new System.Windows.Forms.NumericUpDown();
            this.cmbInterString = new System.Windows.Forms.ComboBox();
            this.cbUserUnitInterstice = new System.Windows.Forms.ComboBox();
            this.btnAddMatInterString = new ccAddButton();
            this.lbUnitIntersWeight = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.nmUnitIntersWeight = new System.Windows.Forms.NumericUpDown();
            this.Label32 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAddMat = new ccAddButton();
            this.clGroupBox_ccw4 = new clGroupBox_ccw();
            this.ckbDiaChange = new System.Windows.Forms.CheckBox();
            this.ltColor = new System.Windows.Forms.ListBox();
            this.btnColorAdd = new System.Windows.Forms.Button();
            this.btnColorDel = new System.Windows.Forms.Button();
            this.gbColor = new System.Windows.Forms.GroupBox();
            this.ckbGreen = new System.Windows.Forms.CheckBox();
            this.ckbWhite = new System.Windows.Forms.CheckBox();
            this.ckbBlack = new System.Windows.Forms.CheckBox();
            this.ckbRed = new System.Windows.Forms.CheckBox();
            this.tbColor = new System.Windows.Forms.TextBox();
            this.clGroupBox_ccw5 = new clGroupBox_ccw();
            this.btnAddTapeT = new ccAddButton();
            this.label13 = new System.Windows.Forms.Label();
            this.btnThicknessFormula = new System.Windows.Forms.Button();
            this.tbExcFormulaWidth = new System.Windows.Forms.TextBox();
            this.btnWidthFormula = new System.Windows.Forms.Button();
            this.tbExcFormulaThickness = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cbUserTape = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbWidth = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbDensity = new System.Windows.Forms.TextBox();
            this.cmbSthTol = new System.Windows.Forms.ComboBox();
            this.cmbSthSubGroup = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tbSthThk = new System.Windows.Forms.TextBox();
            this.cmbSthMainGroup = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.gbSheath = new clGroupBox_ccw();
            this.clGroupBox_ccw2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmCenterRate)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmUnitIntersWeight)).BeginInit();
            this.clGroupBox_ccw4.SuspendLayout();
            this.gbColor.SuspendLayout();
            this.clGroupBox_ccw5.SuspendLayout();
            this.gbSheath.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbFormula1
            // 
            this.cbFormula1.FormattingEnabled = true;
            this.cbFormula1.Location = new System.Drawing.Point(24, 591);
            this.cbFormula1.Name = "cbFormula1";
            this.cbFormula1.Size = new System.Drawing.Size(489, 20);
            this.cbFormula1.TabIndex = 142;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(23, 576);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(109, 12);
            this.label12.TabIndex = 140;
            this.label12.Text = "중심 개재물 계산식";
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(65, 670);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(95, 23);
            this.BtnCancel.TabIndex = 144;
            this.BtnCancel.Tag = "취 소";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // BtnOK
            // 
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(534, 674);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(95, 23);
            this.BtnOK.TabIndex = 143;
            this.BtnOK.Tag = "확 인";
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(22, 621);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 12);
            this.label1.TabIndex = 140;
            this.label1.Text = "충실압출 계산식";
            // 
            // cbFormula2
            // 
            this.cbFormula2.FormattingEnabled = true;
            this.cbFormula2.Location = new System.Drawing.Point(24, 636);
            this.cbFormula2.Name = "cbFormula2";
            this.cbFormula2.Size = new System.Drawing.Size(489, 20);
            this.cbFormula2.TabIndex = 147;
            // 
            // btnFormulaChange
            // 
            this.btnFormulaChange.Location = new System.Drawing.Point(534, 589);
            this.btnFormulaChange.Name = "btnFormulaChange";
            this.btnFormulaChange.Size = new System.Drawing.Size(112, 23);
            this.btnFormulaChange.TabIndex = 176;
            this.btnFormulaChange.Text = "계산식 변경";
            this.btnFormulaChange.UseVisualStyleBackColor = true;
            // 
            // btnFormulaChange2
            // 
            this.btnFormulaChange2.Location = new System.Drawing.Point(534, 634);
            this.btnFormulaChange2.Name = "btnFormulaChange2";
            this.btnFormulaChange2.Size = new System.Drawing.Size(112, 23);
            this.btnFormulaChange2.TabIndex = 177;
            this.btnFormulaChange2.Text = "계산식 변경";
            this.btnFormulaChange2.UseVisualStyleBackColor = true;
            // 
            // clGroupBox_ccw2
            // 
            this.clGroupBox_ccw2.BackColor = System.Drawing.Color.White;
            this.clGroupBox_ccw2.BorderColor = System.Drawing.Color.FromArgb(249, 254, 201);
            this.clGroupBox_ccw2.Controls.Add(this.label9);
            this.clGroupBox_ccw2.Controls.Add(this.label6);
            this.clGroupBox_ccw2.Controls.Add(this.panel2);
            this.clGroupBox_ccw2.Controls.Add(this.cmbInterString);
            this.clGroupBox_ccw2.Controls.Add(this.cbUserUnitInterstice);
            this.clGroupBox_ccw2.Controls.Add(this.btnAddMatInterString);
            this.clGroupBox_ccw2.Controls.Add(this.lbUnitIntersWeight);
            this.clGroupBox_ccw2.Controls.Add(this.panel4);
            this.clGroupBox_ccw2.Controls.Add(this.Label32);
            this.clGroupBox_ccw2.Controls.Add(this.label2);
            this.clGroupBox_ccw2.Location = new System.Drawing.Point(99, 25);
            this.clGroupBox_ccw2.Name = "clGroupBox_ccw2";
            this.clGroupBox_ccw2.Size = new System.Drawing.Size(493, 114);
            this.clGroupBox_ccw2.TabIndex = 185;
            this.clGroupBox_ccw2.TabStop = false;
            this.clGroupBox_ccw2.Text = "중심 개재물 재료 설정 ";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(249, 254, 201);
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(431, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 21);
            this.label9.TabIndex = 189;
            this.label9.Tag = "%";
            this.label9.Text = "%";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(249, 254, 201);
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(321, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 21);
            this.label6.TabIndex = 177;
            this.label6.Tag = "점적률";
            this.label6.Text = "Rate";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.nmCenterRate);
            this.panel2.Location = new System.Drawing.Point(369, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(60, 20);
            this.panel2.TabIndex = 178;
            // 
            // nmCenterRate
            // 
            this.nmCenterRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nmCenterRate.DecimalPlaces = 6;
            this.nmCenterRate.InterceptArrowKeys = false;
            this.nmCenterRate.Location = new System.Drawing.Point(3, 3);
            this.nmCenterRate.Name = "nmCenterRate";
            this.nmCenterRate.Size = new System.Drawing.Size(72, 17);
            this.nmCenterRate.TabIndex = 42;
            this.nmCenterRate.ThousandsSeparator = true;
            // 
            // cmbInterString
            // 
            this.cmbInterString.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterString.Enabled = false;
            this.cmbInterString.FormattingEnabled = true;
            this.cmbInterString.Location = new System.Drawing.Point(122, 37);
            this.cmbInterString.Name = "cmbInterString";
            this.cmbInterString.Size = new System.Drawing.Size(166, 20);
            this.cmbInterString.TabIndex = 170;
            this.cmbInterString.SelectedIndexChanged += new System.EventHandler(this.cmbInterString_SelectedIndexChanged);
            // 
            // cbUserUnitInterstice
            // 
            this.cbUserUnitInterstice.FormattingEnabled = true;
            this.cbUserUnitInterstice.Location = new System.Drawing.Point(122, 73);
            this.cbUserUnitInterstice.Name = "cbUserUnitInterstice";
            this.cbUserUnitInterstice.Size = new System.Drawing.Size(145, 20);
            this.cbUserUnitInterstice.TabIndex = 172;
            this.cbUserUnitInterstice.SelectedValueChanged += new System.EventHandler(this.cbUserUnitInterstice_SelectedValueChanged);
            // 
            // btnAddMatInterString
            // 
            this.btnAddMatInterString.BackColor = System.Drawing.Color.FromArgb(249, 254, 201);
            this.btnAddMatInterString.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddMatInterString.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddMatInterString.FlatAppearance.BorderSize = 0;
            this.btnAddMatInterString.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(249, 254, 201);
            this.btnAddMatInterString.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(249, 254, 201);
            this.btnAddMatInterString.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMatInterString.Location = new System.Drawing.Point(273, 73);
            this.btnAddMatInterString.Name = "btnAddMatInterString";
            this.btnAddMatInterString.Size = new System.Drawing.Size(15, 15);
            this.btnAddMatInterString.TabIndex = 175;
            this.btnAddMatInterString.UseVisualStyleBackColor = false;
            this.btnAddMatInterString.Click += new System.EventHandler(this.btnAddMatInterString_Click);
            // 
            // lbUnitIntersWeight
            // 
            this.lbUnitIntersWeight.BackColor = System.Drawing.Color.FromArgb(249, 254, 201);
            this.lbUnitIntersWeight.ForeColor = System.Drawing.Color.DimGray;
            this.lbUnitIntersWeight.Location = new System.Drawing.Point(321, 67);
            this.lbUnitIntersWeight.Name = "lbUnitIntersWeight";
            this.lbUnitIntersWeight.Size = new System.Drawing.Size(42, 21);
            this.lbUnitIntersWeight.TabIndex = 173;
            this.lbUnitIntersWeight.Tag = "비중";
            this.lbUnitIntersWeight.Text = "Weight";
            this.lbUnitIntersWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.nmUnitIntersWeight);
            this.panel4.Location = new System.Drawing.Point(369, 67);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(60, 20);
            this.panel4.TabIndex = 174;
            // 
            // nmUnitIntersWeight
            // 
            this.nmUnitIntersWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nmUnitIntersWeight.DecimalPlaces = 6;
            this.nmUnitIntersWeight.InterceptArrowKeys = false;
            this.nmUnitIntersWeight.Location = new System.Drawing.Point(3, 3);
            this.nmUnitIntersWeight.Name = "nmUnitIntersWeight";
            this.nmUnitIntersWeight.Size = new System.Drawing.Size(72, 17);
            this.nmUnitIntersWeight.TabIndex = 42;
            this.nmUnitIntersWeight.ThousandsSeparator = true;
            // 
            // Label32
            // 
            this.Label32.BackColor = System.Drawing.Color.FromArgb(249, 254, 201);
            this.Label32.ForeColor = System.Drawing.Color.DimGray;
            this.Label32.Location = new System.Drawing.Point(36, 38);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(72, 20);
            this.Label32.TabIndex = 169;
            this.Label32.Tag = "재료";
            this.Label32.Text = "Interstice String";
            this.Label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(249, 254, 201);
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(36, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 20);
            this.label2.TabIndex = 171;
            this.label2.Tag = "사용자재료";
            this.label2.Text = "User Interstice";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnAddMat.Location = new System.Drawing.Point(277, 128);
            this.btnAddMat.Name = "btnAddMat";
            this.btnAddMat.Size = new System.Drawing.Size(15, 15);
            this.btnAddMat.TabIndex = 203;
            this.btnAddMat.UseVisualStyleBackColor = false;
            this.btnAddMat.Click += new System.EventHandler(this.btnAddMat_Click);
            // 
            // clGroupBox_ccw4
            // 
            this.clGroupBox_ccw4.BackColor = System.Drawing.Color.FromArgb(231, 237, 241);
            this.clGroupBox_ccw4.BorderColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.clGroupBox_ccw4.Controls.Add(this.ckbDiaChange);
            this.clGroupBox_ccw4.Controls.Add(this.ltColor);
            this.clGroupBox_ccw4.Controls.Add(this.btnColorAdd);
            this.clGroupBox_ccw4.Controls.Add(this.btnColorDel);
            this.clGroupBox_ccw4.Controls.Add(this.gbColor);
            this.clGroupBox_ccw4.Controls.Add(this.tbColor);
            this.clGroupBox_ccw4.Location = new System.Drawing.Point(24, 269);
            this.clGroupBox_ccw4.Name = "clGroupBox_ccw4";
            this.clGroupBox_ccw4.Size = new System.Drawing.Size(522, 134);
            this.clGroupBox_ccw4.TabIndex = 202;
            this.clGroupBox_ccw4.TabStop = false;
            this.clGroupBox_ccw4.Text = "색상";
            // 
            // ckbDiaChange
            // 
            this.ckbDiaChange.AutoSize = true;
            this.ckbDiaChange.BackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.ckbDiaChange.Checked = true;
            this.ckbDiaChange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbDiaChange.Location = new System.Drawing.Point(204, 28);
            this.ckbDiaChange.Name = "ckbDiaChange";
            this.ckbDiaChange.Size = new System.Drawing.Size(104, 16);
            this.ckbDiaChange.TabIndex = 143;
            this.ckbDiaChange.Tag = "외경 변동 여부";
            this.ckbDiaChange.Text = "외경 변동 여부";
            this.ckbDiaChange.UseVisualStyleBackColor = false;
            this.ckbDiaChange.Visible = false;
            // 
            // ltColor
            // 
            this.ltColor.FormattingEnabled = true;
            this.ltColor.ItemHeight = 12;
            this.ltColor.Location = new System.Drawing.Point(24, 21);
            this.ltColor.Name = "ltColor";
            this.ltColor.Size = new System.Drawing.Size(152, 100);
            this.ltColor.TabIndex = 141;
            // 
            // btnColorAdd
            // 
            this.btnColorAdd.Location = new System.Drawing.Point(268, 99);
            this.btnColorAdd.Name = "btnColorAdd";
            this.btnColorAdd.Size = new System.Drawing.Size(95, 23);
            this.btnColorAdd.TabIndex = 61;
            this.btnColorAdd.Tag = "색상 추가";
            this.btnColorAdd.Text = "ColorAdd";
            this.btnColorAdd.UseVisualStyleBackColor = true;
            // 
            // btnColorDel
            // 
            this.btnColorDel.Location = new System.Drawing.Point(369, 99);
            this.btnColorDel.Name = "btnColorDel";
            this.btnColorDel.Size = new System.Drawing.Size(95, 23);
            this.btnColorDel.TabIndex = 61;
            this.btnColorDel.Tag = "선택색상 삭제";
            this.btnColorDel.Text = "ColorDel";
            this.btnColorDel.UseVisualStyleBackColor = true;
            // 
            // gbColor
            // 
            this.gbColor.BackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.gbColor.Controls.Add(this.ckbGreen);
            this.gbColor.Controls.Add(this.ckbWhite);
            this.gbColor.Controls.Add(this.ckbBlack);
            this.gbColor.Controls.Add(this.ckbRed);
            this.gbColor.Location = new System.Drawing.Point(197, 50);
            this.gbColor.Name = "gbColor";
            this.gbColor.Size = new System.Drawing.Size(267, 43);
            this.gbColor.TabIndex = 140;
            this.gbColor.TabStop = false;
            this.gbColor.Text = "색상";
            // 
            // ckbGreen
            // 
            this.ckbGreen.AutoSize = true;
            this.ckbGreen.Location = new System.Drawing.Point(192, 18);
            this.ckbGreen.Name = "ckbGreen";
            this.ckbGreen.Size = new System.Drawing.Size(58, 16);
            this.ckbGreen.TabIndex = 0;
            this.ckbGreen.Tag = "녹";
            this.ckbGreen.Text = "Green";
            this.ckbGreen.UseVisualStyleBackColor = true;
            // 
            // ckbWhite
            // 
            this.ckbWhite.AutoSize = true;
            this.ckbWhite.Location = new System.Drawing.Point(71, 18);
            this.ckbWhite.Name = "ckbWhite";
            this.ckbWhite.Size = new System.Drawing.Size(54, 16);
            this.ckbWhite.TabIndex = 0;
            this.ckbWhite.Tag = "백";
            this.ckbWhite.Text = "White";
            this.ckbWhite.UseVisualStyleBackColor = true;
            // 
            // ckbBlack
            // 
            this.ckbBlack.AutoSize = true;
            this.ckbBlack.Location = new System.Drawing.Point(6, 18);
            this.ckbBlack.Name = "ckbBlack";
            this.ckbBlack.Size = new System.Drawing.Size(55, 16);
            this.ckbBlack.TabIndex = 0;
            this.ckbBlack.Tag = "흑";
            this.ckbBlack.Text = "Black";
            this.ckbBlack.UseVisualStyleBackColor = true;
            // 
            // ckbRed
            // 
            this.ckbRed.AutoSize = true;
            this.ckbRed.Location = new System.Drawing.Point(140, 18);
            this.ckbRed.Name = "ckbRed";
            this.ckbRed.Size = new System.Drawing.Size(46, 16);
            this.ckbRed.TabIndex = 0;
            this.ckbRed.Tag = "적";
            this.ckbRed.Text = "Red";
            this.ckbRed.UseVisualStyleBackColor = true;
            // 
            // tbColor
            // 
            this.tbColor.Location = new System.Drawing.Point(197, 101);
            this.tbColor.Name = "tbColor";
            this.tbColor.Size = new System.Drawing.Size(57, 21);
            this.tbColor.TabIndex = 142;
            // 
            // clGroupBox_ccw5
            // 
            this.clGroupBox_ccw5.BackColor = System.Drawing.Color.FromArgb(231, 237, 241);
            this.clGroupBox_ccw5.BorderColor = System.Drawing.Color.FromArgb(244, 255, 242);
            this.clGroupBox_ccw5.Controls.Add(this.btnAddTapeT);
            this.clGroupBox_ccw5.Controls.Add(this.label13);
            this.clGroupBox_ccw5.Controls.Add(this.btnThicknessFormula);
            this.clGroupBox_ccw5.Controls.Add(this.tbExcFormulaWidth);
            this.clGroupBox_ccw5.Controls.Add(this.btnWidthFormula);
            this.clGroupBox_ccw5.Controls.Add(this.tbExcFormulaThickness);
            this.clGroupBox_ccw5.Controls.Add(this.label16);
            this.clGroupBox_ccw5.Location = new System.Drawing.Point(24, 165);
            this.clGroupBox_ccw5.Name = "clGroupBox_ccw5";
            this.clGroupBox_ccw5.Size = new System.Drawing.Size(522, 86);
            this.clGroupBox_ccw5.TabIndex = 201;
            this.clGroupBox_ccw5.TabStop = false;
            this.clGroupBox_ccw5.Text = "두꼐 자동계산 (엑셀 함수 사용) ";
            // 
            // btnAddTapeT
            // 
            this.btnAddTapeT.BackColor = System.Drawing.Color.FromArgb(244, 255, 242);
            this.btnAddTapeT.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddTapeT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddTapeT.FlatAppearance.BorderSize = 0;
            this.btnAddTapeT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(244, 255, 242);
            this.btnAddTapeT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(244, 255, 242);
            this.btnAddTapeT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTapeT.Location = new System.Drawing.Point(389, 46);
            this.btnAddTapeT.Name = "btnAddTapeT";
            this.btnAddTapeT.Size = new System.Drawing.Size(15, 15);
            this.btnAddTapeT.TabIndex = 155;
            this.btnAddTapeT.UseVisualStyleBackColor = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.FromArgb(244, 255, 242);
            this.label13.ForeColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(15, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(114, 12);
            this.label13.TabIndex = 147;
            this.label13.Tag = "두께";
            this.label13.Text = "Thickness Formula";
            // 
            // btnThicknessFormula
            // 
            this.btnThicknessFormula.Location = new System.Drawing.Point(425, 43);
            this.btnThicknessFormula.Name = "btnThicknessFormula";
            this.btnThicknessFormula.Size = new System.Drawing.Size(82, 21);
            this.btnThicknessFormula.TabIndex = 150;
            this.btnThicknessFormula.Text = "계산 적용";
            this.btnThicknessFormula.UseVisualStyleBackColor = true;
            // 
            // tbExcFormulaWidth
            // 
            this.tbExcFormulaWidth.Location = new System.Drawing.Point(17, 87);
            this.tbExcFormulaWidth.Name = "tbExcFormulaWidth";
            this.tbExcFormulaWidth.Size = new System.Drawing.Size(394, 21);
            this.tbExcFormulaWidth.TabIndex = 148;
            this.tbExcFormulaWidth.Visible = false;
            // 
            // btnWidthFormula
            // 
            this.btnWidthFormula.Location = new System.Drawing.Point(425, 87);
            this.btnWidthFormula.Name = "btnWidthFormula";
            this.btnWidthFormula.Size = new System.Drawing.Size(82, 21);
            this.btnWidthFormula.TabIndex = 150;
            this.btnWidthFormula.Text = "계산 적용";
            this.btnWidthFormula.UseVisualStyleBackColor = true;
            this.btnWidthFormula.Visible = false;
            // 
            // tbExcFormulaThickness
            // 
            this.tbExcFormulaThickness.Location = new System.Drawing.Point(17, 44);
            this.tbExcFormulaThickness.Name = "tbExcFormulaThickness";
            this.tbExcFormulaThickness.Size = new System.Drawing.Size(366, 21);
            this.tbExcFormulaThickness.TabIndex = 148;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.FromArgb(244, 255, 242);
            this.label16.ForeColor = System.Drawing.Color.DimGray;
            this.label16.Location = new System.Drawing.Point(15, 72);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 12);
            this.label16.TabIndex = 147;
            this.label16.Tag = "폭";
            this.label16.Text = "Width Formula";
            this.label16.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.FromArgb(231, 237, 241);
            this.label17.ForeColor = System.Drawing.Color.DimGray;
            this.label17.Location = new System.Drawing.Point(22, 111);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 12);
            this.label17.TabIndex = 200;
            this.label17.Tag = "업체 재료";
            this.label17.Text = "UserTapes";
            // 
            // cbUserTape
            // 
            this.cbUserTape.FormattingEnabled = true;
            this.cbUserTape.Location = new System.Drawing.Point(24, 126);
            this.cbUserTape.Name = "cbUserTape";
            this.cbUserTape.Size = new System.Drawing.Size(248, 20);
            this.cbUserTape.TabIndex = 199;
            this.cbUserTape.SelectedValueChanged += new System.EventHandler(this.cbUserTape_SelectedValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.FromArgb(231, 237, 241);
            this.label18.ForeColor = System.Drawing.Color.DimGray;
            this.label18.Location = new System.Drawing.Point(464, 111);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 12);
            this.label18.TabIndex = 198;
            this.label18.Tag = "폭";
            this.label18.Text = "Tape Width";
            this.label18.Visible = false;
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(466, 125);
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(80, 21);
            this.tbWidth.TabIndex = 197;
            this.tbWidth.Text = "Auto";
            this.tbWidth.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.FromArgb(231, 237, 241);
            this.label19.ForeColor = System.Drawing.Color.DimGray;
            this.label19.Location = new System.Drawing.Point(404, 110);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 12);
            this.label19.TabIndex = 196;
            this.label19.Tag = "비중";
            this.label19.Text = "Density";
            // 
            // tbDensity
            // 
            this.tbDensity.Location = new System.Drawing.Point(404, 125);
            this.tbDensity.Name = "tbDensity";
            this.tbDensity.Size = new System.Drawing.Size(54, 21);
            this.tbDensity.TabIndex = 195;
            // 
            // cmbSthTol
            // 
            this.cmbSthTol.FormattingEnabled = true;
            this.cmbSthTol.Location = new System.Drawing.Point(330, 85);
            this.cmbSthTol.Name = "cmbSthTol";
            this.cmbSthTol.Size = new System.Drawing.Size(170, 20);
            this.cmbSthTol.TabIndex = 194;
            // 
            // cmbSthSubGroup
            // 
            this.cmbSthSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSthSubGroup.FormattingEnabled = true;
            this.cmbSthSubGroup.Location = new System.Drawing.Point(23, 85);
            this.cmbSthSubGroup.Name = "cmbSthSubGroup";
            this.cmbSthSubGroup.Size = new System.Drawing.Size(249, 20);
            this.cmbSthSubGroup.TabIndex = 193;
            this.cmbSthSubGroup.SelectedIndexChanged += new System.EventHandler(this.cmbSthSubGroup_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.FromArgb(231, 237, 241);
            this.label20.ForeColor = System.Drawing.Color.DimGray;
            this.label20.Location = new System.Drawing.Point(20, 70);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(61, 12);
            this.label20.TabIndex = 192;
            this.label20.Tag = "시스템 기본재료";
            this.label20.Text = "SubGroup";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.FromArgb(231, 237, 241);
            this.label21.ForeColor = System.Drawing.Color.DimGray;
            this.label21.Location = new System.Drawing.Point(328, 70);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 12);
            this.label21.TabIndex = 191;
            this.label21.Tag = "허용범위";
            this.label21.Text = "Tolerance";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.FromArgb(231, 237, 241);
            this.label22.ForeColor = System.Drawing.Color.DimGray;
            this.label22.Location = new System.Drawing.Point(328, 111);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 12);
            this.label22.TabIndex = 190;
            this.label22.Tag = "두께";
            this.label22.Text = "Thick.";
            // 
            // tbSthThk
            // 
            this.tbSthThk.Location = new System.Drawing.Point(330, 125);
            this.tbSthThk.Name = "tbSthThk";
            this.tbSthThk.Size = new System.Drawing.Size(66, 21);
            this.tbSthThk.TabIndex = 189;
            // 
            // cmbSthMainGroup
            // 
            this.cmbSthMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSthMainGroup.FormattingEnabled = true;
            this.cmbSthMainGroup.Location = new System.Drawing.Point(23, 45);
            this.cmbSthMainGroup.Name = "cmbSthMainGroup";
            this.cmbSthMainGroup.Size = new System.Drawing.Size(249, 20);
            this.cmbSthMainGroup.TabIndex = 188;
            this.cmbSthMainGroup.SelectedIndexChanged += new System.EventHandler(this.cmbSthMainGroup_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.FromArgb(231, 237, 241);
            this.label23.ForeColor = System.Drawing.Color.DimGray;
            this.label23.Location = new System.Drawing.Point(20, 30);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 12);
            this.label23.TabIndex = 187;
            this.label23.Tag = "재료 구분";
            this.label23.Text = "Material";
            // 
            // gbSheath
            // 
            this.gbSheath.BackColor = System.Drawing.Color.White;
            this.gbSheath.BorderColor = System.Drawing.Color.FromArgb(231, 237, 241);
            this.gbSheath.Controls.Add(this.label23);
            this.gbSheath.Controls.Add(this.btnAddMat);
            this.gbSheath.Controls.Add(this.cmbSthMainGroup);
            this.gbSheath.Controls.Add(this.clGroupBox_ccw4);
            this.gbSheath.Controls.Add(this.tbSthThk);
            this.gbSheath.Controls.Add(this.clGroupBox_ccw5);
            this.gbSheath.Controls.Add(this.label22);
            this.gbSheath.Controls.Add(this.label17);
            this.gbSheath.Controls.Add(this.label21);
            this.gbSheath.Controls.Add(this.cbUserTape);
            this.gbSheath.Controls.Add(this.label20);
            this.gbSheath.Controls.Add(this.label18);
            this.gbSheath.Controls.Add(this.cmbSthSubGroup);
            this.gbSheath.Controls.Add(this.tbWidth);
            this.gbSheath.Controls.Add(this.cmbSthTol);
            this.gbSheath.Controls.Add(this.label19);
            this.gbSheath.Controls.Add(this.tbDensity);
            this.gbSheath.Location = new System.Drawing.Point(57, 145);
            this.gbSheath.Name = "gbSheath";
            this.gbSheath.Size = new System.Drawing.Size(563, 426);
            this.gbSheath.TabIndex = 204;
            this.gbSheath.TabStop = false;
            this.gbSheath.Text = "충실 압출 설정 ";
            // 
            // FmFormulaUnitMat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = global::CableBuilder.Properties.Resources.메뉴배경;
            this.ClientSize = new System.Drawing.Size(677, 706);
            this.Controls.Add(this.gbSheath);
            this.Controls.Add(this.clGroupBox_ccw2);
            this.Controls.Add(this.btnFormulaChange2);
            this.Controls.Add(this.btnFormulaChange);
            this.Controls.Add(this.cbFormula2);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.cbFormula1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.BtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmFormulaUnitMat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "연합 - 개재물 삽입";
            this.clGroupBox_ccw2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmCenterRate)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmUnitIntersWeight)).EndInit();
            this.clGroupBox_ccw4.ResumeLayout(false);
            this.clGroupBox_ccw4.PerformLayout();
            this.gbColor.ResumeLayout(false);
            this.gbColor.PerformLayout();
            this.clGroupBox_ccw5.ResumeLayout(false);
            this.clGroupBox_ccw5.PerformLayout();
            this.gbSheath.ResumeLayout(false);
            this.gbSheath.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Button BtnCancel;
        internal System.Windows.Forms.Button BtnOK;
        internal System.Windows.Forms.ComboBox cbFormula1;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox cbFormula2;
        private ccAddButton btnAddMatInterString;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.NumericUpDown nmUnitIntersWeight;
        internal System.Windows.Forms.Label lbUnitIntersWeight;
        private System.Windows.Forms.ComboBox cbUserUnitInterstice;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.ComboBox cmbInterString;
        internal System.Windows.Forms.Label Label32;
        private System.Windows.Forms.Button btnFormulaChange;
        private System.Windows.Forms.Button btnFormulaChange2;
        private clGroupBox_ccw clGroupBox_ccw2;
        internal System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown nmCenterRate;
        internal System.Windows.Forms.Label label9;
        private ccAddButton btnAddMat;
        private clGroupBox_ccw clGroupBox_ccw4;
        private System.Windows.Forms.CheckBox ckbDiaChange;
        internal System.Windows.Forms.ListBox ltColor;
        internal System.Windows.Forms.Button btnColorAdd;
        internal System.Windows.Forms.Button btnColorDel;
        private System.Windows.Forms.GroupBox gbColor;
        private System.Windows.Forms.CheckBox ckbGreen;
        private System.Windows.Forms.CheckBox ckbWhite;
        private System.Windows.Forms.CheckBox ckbBlack;
        private System.Windows.Forms.CheckBox ckbRed;
        private System.Windows.Forms.TextBox tbColor;
        private clGroupBox_ccw clGroupBox_ccw5;
        private ccAddButton btnAddTapeT;
        internal System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnThicknessFormula;
        private System.Windows.Forms.TextBox tbExcFormulaWidth;
        private System.Windows.Forms.Button btnWidthFormula;
        private System.Windows.Forms.TextBox tbExcFormulaThickness;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbUserTape;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.TextBox tbWidth;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.TextBox tbDensity;
        internal System.Windows.Forms.ComboBox cmbSthTol;
        internal System.Windows.Forms.ComboBox cmbSthSubGroup;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.TextBox tbSthThk;
        internal System.Windows.Forms.ComboBox cmbSthMainGroup;
        internal System.Windows.Forms.Label label23;
        private clGroupBox_ccw gbSheath;
    }
}
