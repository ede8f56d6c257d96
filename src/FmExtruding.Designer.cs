

namespace CableBuilder
{
    partial class FmExtruding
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmExtruding));
            this.gbCenter = new clGroupBox_ccw();
            this.label15 = new System.Windows.Forms.Label();
            this.tbFormula2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.nmCenterRate = new System.Windows.Forms.NumericUpDown();
            this.cmbInterString = new System.Windows.Forms.ComboBox();
            this.btnAddMatInterString = new ccAddButton();
            this.lbUnitIntersWeight = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.nmUnitIntersWeight = new System.Windows.Forms.NumericUpDown();
            this.Label32 = new System.Windows.Forms.Label();
            this.gbExtuding = new clGroupBox_ccw();
            this.Label14 = new System.Windows.Forms.Label();
            this.btnAddMat = new ccAddButton();
            this.tbFormula = new System.Windows.Forms.TextBox();
            this.cmbSthMainGroup = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.clGroupBox_ccw2 = new clGroupBox_ccw();
            this.ckbDiaChange = new System.Windows.Forms.CheckBox();
            this.ltColor = new System.Windows.Forms.ListBox();
            this.gbColor = new System.Windows.Forms.GroupBox();
            this.ckbGreen = new System.Windows.Forms.CheckBox();
            this.ckbWhite = new System.Windows.Forms.CheckBox();
            this.ckbBlack = new System.Windows.Forms.CheckBox();
            this.ckbRed = new System.Windows.Forms.CheckBox();
            this.tbColor = new System.Windows.Forms.TextBox();
            this.tbSthThk = new System.Windows.Forms.TextBox();
            this.clGroupBox_ccw1 = new clGroupBox_ccw();
            this.btnAddTapeT = new ccAddButton();
            this.label6 = new System.Windows.Forms.Label();
            this.tbExcFormulaWidth = new System.Windows.Forms.TextBox();
            this.btnWidthFormula = new System.Windows.Forms.Button();
            this.tbExcFormulaThickness = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.cmbSthSubGroup = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSthTol = new System.Windows.Forms.ComboBox();
            this.cbUserTape = new System.Windows.Forms.ComboBox();
            this.tbDensity = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.btnFormulaCenter = new ccButton();
            this.ccButton1 = new ccButton();
            this.btnColorAdd = new ccButton();
            this.btnColorDel = new ccButton();
            this.btnFormulaChange = new ccButton();
            this.BtnCancel = new ccButton();
            this.btnOK = new ccButton();
            this.gbCenter.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmCenterRate)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmUnitIntersWeight)).BeginInit();
            this.gbExtuding.SuspendLayout();
            this.clGroupBox_ccw2.SuspendLayout();
            this.gbColor.SuspendLayout();
            this.clGroupBox_ccw1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCenter
            // 
            this.gbCenter.BackColor = System.Drawing.Color.White;
            this.gbCenter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(201)))));
            this.gbCenter.Controls.Add(this.btnFormulaCenter);
            this.gbCenter.Controls.Add(this.label15);
            this.gbCenter.Controls.Add(this.tbFormula2);
            this.gbCenter.Controls.Add(this.label8);
            this.gbCenter.Controls.Add(this.label9);
            this.gbCenter.Controls.Add(this.label3);
            this.gbCenter.Controls.Add(this.panel2);
            this.gbCenter.Controls.Add(this.cmbInterString);
            this.gbCenter.Controls.Add(this.btnAddMatInterString);
            this.gbCenter.Controls.Add(this.lbUnitIntersWeight);
            this.gbCenter.Controls.Add(this.panel4);
            this.gbCenter.Controls.Add(this.Label32);
            this.gbCenter.Location = new System.Drawing.Point(9, 12);
            this.gbCenter.Name = "gbCenter";
            this.gbCenter.Size = new System.Drawing.Size(559, 114);
            this.gbCenter.TabIndex = 186;
            this.gbCenter.TabStop = false;
            this.gbCenter.Tag = "중심 개재물 재료 설정";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(201)))));
            this.label15.ForeColor = System.Drawing.Color.DimGray;
            this.label15.Location = new System.Drawing.Point(541, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(14, 21);
            this.label15.TabIndex = 194;
            this.label15.Tag = "%";
            this.label15.Text = "%";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFormula2
            // 
            this.tbFormula2.Location = new System.Drawing.Point(73, 48);
            this.tbFormula2.Name = "tbFormula2";
            this.tbFormula2.Size = new System.Drawing.Size(466, 21);
            this.tbFormula2.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(201)))));
            this.label8.Location = new System.Drawing.Point(8, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 21);
            this.label8.TabIndex = 190;
            this.label8.Tag = "계산식";
            this.label8.Text = "Formula";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(201)))));
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(410, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 21);
            this.label9.TabIndex = 189;
            this.label9.Tag = "%";
            this.label9.Text = "%";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(201)))));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(431, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 21);
            this.label3.TabIndex = 177;
            this.label3.Tag = "점적률";
            this.label3.Text = "Rate";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.nmCenterRate);
            this.panel2.Location = new System.Drawing.Point(479, 14);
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
            this.nmCenterRate.TabIndex = 0;
            this.nmCenterRate.ThousandsSeparator = true;
            // 
            // cmbInterString
            // 
            this.cmbInterString.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterString.Enabled = false;
            this.cmbInterString.FormattingEnabled = true;
            this.cmbInterString.Location = new System.Drawing.Point(73, 15);
            this.cmbInterString.Name = "cmbInterString";
            this.cmbInterString.Size = new System.Drawing.Size(182, 20);
            this.cmbInterString.TabIndex = 0;
            this.cmbInterString.SelectionChangeCommitted += new System.EventHandler(this.cmbInterString_SelectedIndexChanged);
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
            this.btnAddMatInterString.Location = new System.Drawing.Point(258, 17);
            this.btnAddMatInterString.Name = "btnAddMatInterString";
            this.btnAddMatInterString.Size = new System.Drawing.Size(15, 15);
            this.btnAddMatInterString.TabIndex = 175;
            this.btnAddMatInterString.UseVisualStyleBackColor = false;
            this.btnAddMatInterString.Click += new System.EventHandler(this.btnAddMatInterString_Click);
            // 
            // lbUnitIntersWeight
            // 
            this.lbUnitIntersWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(201)))));
            this.lbUnitIntersWeight.ForeColor = System.Drawing.Color.DimGray;
            this.lbUnitIntersWeight.Location = new System.Drawing.Point(300, 15);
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
            this.panel4.Location = new System.Drawing.Point(348, 15);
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
            this.nmUnitIntersWeight.TabIndex = 0;
            this.nmUnitIntersWeight.ThousandsSeparator = true;
            // 
            // Label32
            // 
            this.Label32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(201)))));
            this.Label32.ForeColor = System.Drawing.Color.DimGray;
            this.Label32.Location = new System.Drawing.Point(3, 16);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(63, 20);
            this.Label32.TabIndex = 169;
            this.Label32.Tag = "재료";
            this.Label32.Text = "Interstice String";
            this.Label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbExtuding
            // 
            this.gbExtuding.BackColor = System.Drawing.Color.White;
            this.gbExtuding.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.gbExtuding.Controls.Add(this.btnFormulaChange);
            this.gbExtuding.Controls.Add(this.Label14);
            this.gbExtuding.Controls.Add(this.btnAddMat);
            this.gbExtuding.Controls.Add(this.tbFormula);
            this.gbExtuding.Controls.Add(this.cmbSthMainGroup);
            this.gbExtuding.Controls.Add(this.label2);
            this.gbExtuding.Controls.Add(this.clGroupBox_ccw2);
            this.gbExtuding.Controls.Add(this.tbSthThk);
            this.gbExtuding.Controls.Add(this.clGroupBox_ccw1);
            this.gbExtuding.Controls.Add(this.Label13);
            this.gbExtuding.Controls.Add(this.Label12);
            this.gbExtuding.Controls.Add(this.Label11);
            this.gbExtuding.Controls.Add(this.cmbSthSubGroup);
            this.gbExtuding.Controls.Add(this.label1);
            this.gbExtuding.Controls.Add(this.cmbSthTol);
            this.gbExtuding.Controls.Add(this.cbUserTape);
            this.gbExtuding.Controls.Add(this.tbDensity);
            this.gbExtuding.Controls.Add(this.Label5);
            this.gbExtuding.Location = new System.Drawing.Point(9, 132);
            this.gbExtuding.Name = "gbExtuding";
            this.gbExtuding.Size = new System.Drawing.Size(559, 468);
            this.gbExtuding.TabIndex = 164;
            this.gbExtuding.TabStop = false;
            this.gbExtuding.Tag = "압출 설정";
            this.gbExtuding.Text = "Extruding Setup";
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.Label14.ForeColor = System.Drawing.Color.DimGray;
            this.Label14.Location = new System.Drawing.Point(16, 23);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(50, 12);
            this.Label14.TabIndex = 42;
            this.Label14.Tag = "자재 종류";
            this.Label14.Text = "Material";
            // 
            // btnAddMat
            // 
            this.btnAddMat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.btnAddMat.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddMat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddMat.FlatAppearance.BorderSize = 0;
            this.btnAddMat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddMat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddMat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMat.Location = new System.Drawing.Point(238, 87);
            this.btnAddMat.Name = "btnAddMat";
            this.btnAddMat.Size = new System.Drawing.Size(15, 15);
            this.btnAddMat.TabIndex = 163;
            this.btnAddMat.UseVisualStyleBackColor = false;
            this.btnAddMat.Click += new System.EventHandler(this.btnAddMat_Click);
            // 
            // tbFormula
            // 
            this.tbFormula.Location = new System.Drawing.Point(73, 403);
            this.tbFormula.Name = "tbFormula";
            this.tbFormula.Size = new System.Drawing.Size(469, 21);
            this.tbFormula.TabIndex = 6;
            // 
            // cmbSthMainGroup
            // 
            this.cmbSthMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSthMainGroup.FormattingEnabled = true;
            this.cmbSthMainGroup.Location = new System.Drawing.Point(19, 38);
            this.cmbSthMainGroup.Name = "cmbSthMainGroup";
            this.cmbSthMainGroup.Size = new System.Drawing.Size(249, 20);
            this.cmbSthMainGroup.TabIndex = 0;
            this.cmbSthMainGroup.SelectedIndexChanged += new System.EventHandler(this.cmbSthMainGroup_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.label2.Location = new System.Drawing.Point(6, 403);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 21);
            this.label2.TabIndex = 156;
            this.label2.Tag = "계산식";
            this.label2.Text = "Formula";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clGroupBox_ccw2
            // 
            this.clGroupBox_ccw2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.clGroupBox_ccw2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.clGroupBox_ccw2.Controls.Add(this.btnColorDel);
            this.clGroupBox_ccw2.Controls.Add(this.btnColorAdd);
            this.clGroupBox_ccw2.Controls.Add(this.ckbDiaChange);
            this.clGroupBox_ccw2.Controls.Add(this.ltColor);
            this.clGroupBox_ccw2.Controls.Add(this.gbColor);
            this.clGroupBox_ccw2.Controls.Add(this.tbColor);
            this.clGroupBox_ccw2.Location = new System.Drawing.Point(20, 252);
            this.clGroupBox_ccw2.Name = "clGroupBox_ccw2";
            this.clGroupBox_ccw2.Size = new System.Drawing.Size(522, 134);
            this.clGroupBox_ccw2.TabIndex = 160;
            this.clGroupBox_ccw2.TabStop = false;
            this.clGroupBox_ccw2.Tag = "색상 ";
            this.clGroupBox_ccw2.Text = "Color ";
            // 
            // ckbDiaChange
            // 
            this.ckbDiaChange.AutoSize = true;
            this.ckbDiaChange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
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
            this.ltColor.TabIndex = 0;
            // 
            // gbColor
            // 
            this.gbColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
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
            this.ckbGreen.TabIndex = 3;
            this.ckbGreen.Tag = "녹";
            this.ckbGreen.Text = "Green";
            this.ckbGreen.UseVisualStyleBackColor = true;
            this.ckbGreen.CheckedChanged += new System.EventHandler(this.ckbBlack_CheckedChanged);
            // 
            // ckbWhite
            // 
            this.ckbWhite.AutoSize = true;
            this.ckbWhite.Location = new System.Drawing.Point(71, 18);
            this.ckbWhite.Name = "ckbWhite";
            this.ckbWhite.Size = new System.Drawing.Size(54, 16);
            this.ckbWhite.TabIndex = 1;
            this.ckbWhite.Tag = "백";
            this.ckbWhite.Text = "White";
            this.ckbWhite.UseVisualStyleBackColor = true;
            this.ckbWhite.CheckedChanged += new System.EventHandler(this.ckbBlack_CheckedChanged);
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
            this.ckbBlack.CheckedChanged += new System.EventHandler(this.ckbBlack_CheckedChanged);
            // 
            // ckbRed
            // 
            this.ckbRed.AutoSize = true;
            this.ckbRed.Location = new System.Drawing.Point(140, 18);
            this.ckbRed.Name = "ckbRed";
            this.ckbRed.Size = new System.Drawing.Size(46, 16);
            this.ckbRed.TabIndex = 2;
            this.ckbRed.Tag = "적";
            this.ckbRed.Text = "Red";
            this.ckbRed.UseVisualStyleBackColor = true;
            this.ckbRed.CheckedChanged += new System.EventHandler(this.ckbBlack_CheckedChanged);
            // 
            // tbColor
            // 
            this.tbColor.Location = new System.Drawing.Point(197, 101);
            this.tbColor.Name = "tbColor";
            this.tbColor.Size = new System.Drawing.Size(57, 21);
            this.tbColor.TabIndex = 1;
            // 
            // tbSthThk
            // 
            this.tbSthThk.Location = new System.Drawing.Point(268, 84);
            this.tbSthThk.Name = "tbSthThk";
            this.tbSthThk.Size = new System.Drawing.Size(66, 21);
            this.tbSthThk.TabIndex = 4;
            this.tbSthThk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDensity_KeyPress);
            // 
            // clGroupBox_ccw1
            // 
            this.clGroupBox_ccw1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.clGroupBox_ccw1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            this.clGroupBox_ccw1.Controls.Add(this.ccButton1);
            this.clGroupBox_ccw1.Controls.Add(this.btnAddTapeT);
            this.clGroupBox_ccw1.Controls.Add(this.label6);
            this.clGroupBox_ccw1.Controls.Add(this.tbExcFormulaWidth);
            this.clGroupBox_ccw1.Controls.Add(this.btnWidthFormula);
            this.clGroupBox_ccw1.Controls.Add(this.tbExcFormulaThickness);
            this.clGroupBox_ccw1.Controls.Add(this.label10);
            this.clGroupBox_ccw1.Location = new System.Drawing.Point(20, 130);
            this.clGroupBox_ccw1.Name = "clGroupBox_ccw1";
            this.clGroupBox_ccw1.Size = new System.Drawing.Size(522, 86);
            this.clGroupBox_ccw1.TabIndex = 159;
            this.clGroupBox_ccw1.TabStop = false;
            this.clGroupBox_ccw1.Tag = "두꼐 자동계산 (엑셀 함수 사용) ";
            this.clGroupBox_ccw1.Text = "Auto Thickness";
            // 
            // btnAddTapeT
            // 
            this.btnAddTapeT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            this.btnAddTapeT.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddTapeT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddTapeT.FlatAppearance.BorderSize = 0;
            this.btnAddTapeT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            this.btnAddTapeT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            this.btnAddTapeT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTapeT.Location = new System.Drawing.Point(389, 46);
            this.btnAddTapeT.Name = "btnAddTapeT";
            this.btnAddTapeT.Size = new System.Drawing.Size(15, 15);
            this.btnAddTapeT.TabIndex = 155;
            this.btnAddTapeT.UseVisualStyleBackColor = false;
            this.btnAddTapeT.Click += new System.EventHandler(this.btnAddTapeT_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(15, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 12);
            this.label6.TabIndex = 147;
            this.label6.Tag = "두께";
            this.label6.Text = "Thickness Formula";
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
            this.btnWidthFormula.Click += new System.EventHandler(this.btnWidthFormula_Click);
            // 
            // tbExcFormulaThickness
            // 
            this.tbExcFormulaThickness.Location = new System.Drawing.Point(17, 44);
            this.tbExcFormulaThickness.Name = "tbExcFormulaThickness";
            this.tbExcFormulaThickness.Size = new System.Drawing.Size(366, 21);
            this.tbExcFormulaThickness.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(15, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 12);
            this.label10.TabIndex = 147;
            this.label10.Tag = "폭";
            this.label10.Text = "Width Formula";
            this.label10.Visible = false;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.Label13.ForeColor = System.Drawing.Color.DimGray;
            this.Label13.Location = new System.Drawing.Point(266, 70);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(40, 12);
            this.Label13.TabIndex = 45;
            this.Label13.Tag = "두께";
            this.Label13.Text = "Thick.";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.Label12.ForeColor = System.Drawing.Color.DimGray;
            this.Label12.Location = new System.Drawing.Point(407, 69);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(62, 12);
            this.Label12.TabIndex = 46;
            this.Label12.Tag = "허용범위";
            this.Label12.Text = "Tolerance";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.Label11.ForeColor = System.Drawing.Color.DimGray;
            this.Label11.Location = new System.Drawing.Point(16, 70);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(61, 12);
            this.Label11.TabIndex = 48;
            this.Label11.Tag = "기본 자재";
            this.Label11.Text = "SubGroup";
            // 
            // cmbSthSubGroup
            // 
            this.cmbSthSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSthSubGroup.FormattingEnabled = true;
            this.cmbSthSubGroup.Location = new System.Drawing.Point(19, 85);
            this.cmbSthSubGroup.Name = "cmbSthSubGroup";
            this.cmbSthSubGroup.Size = new System.Drawing.Size(215, 20);
            this.cmbSthSubGroup.TabIndex = 1;
            this.cmbSthSubGroup.SelectionChangeCommitted += new System.EventHandler(this.cmbSthSubGroup_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(82, 435);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 12);
            this.label1.TabIndex = 154;
            this.label1.Tag = "사용자 품목";
            this.label1.Text = "UserTapes";
            this.label1.Visible = false;
            // 
            // cmbSthTol
            // 
            this.cmbSthTol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSthTol.FormattingEnabled = true;
            this.cmbSthTol.Location = new System.Drawing.Point(409, 85);
            this.cmbSthTol.Name = "cmbSthTol";
            this.cmbSthTol.Size = new System.Drawing.Size(133, 20);
            this.cmbSthTol.TabIndex = 3;
            // 
            // cbUserTape
            // 
            this.cbUserTape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUserTape.FormattingEnabled = true;
            this.cbUserTape.Location = new System.Drawing.Point(84, 450);
            this.cbUserTape.Name = "cbUserTape";
            this.cbUserTape.Size = new System.Drawing.Size(248, 20);
            this.cbUserTape.TabIndex = 2;
            this.cbUserTape.Visible = false;
            this.cbUserTape.SelectedValueChanged += new System.EventHandler(this.cbUserTape_SelectedValueChanged);
            // 
            // tbDensity
            // 
            this.tbDensity.Location = new System.Drawing.Point(342, 84);
            this.tbDensity.Name = "tbDensity";
            this.tbDensity.Size = new System.Drawing.Size(54, 21);
            this.tbDensity.TabIndex = 141;
            this.tbDensity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDensity_KeyPress);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.Label5.ForeColor = System.Drawing.Color.DimGray;
            this.Label5.Location = new System.Drawing.Point(342, 69);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(47, 12);
            this.Label5.TabIndex = 142;
            this.Label5.Tag = "비중";
            this.Label5.Text = "Density";
            // 
            // btnFormulaCenter
            // 
            this.btnFormulaCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(254)))), ((int)(((byte)(201)))));
            this.btnFormulaCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFormulaCenter.BackgroundImage")));
            this.btnFormulaCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFormulaCenter.FlatAppearance.BorderSize = 0;
            this.btnFormulaCenter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnFormulaCenter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnFormulaCenter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormulaCenter.Location = new System.Drawing.Point(430, 75);
            this.btnFormulaCenter.Name = "btnFormulaCenter";
            this.btnFormulaCenter.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnFormulaCenter.Size = new System.Drawing.Size(109, 33);
            this.btnFormulaCenter.TabIndex = 195;
            this.btnFormulaCenter.Tag = "계산식 변경";
            this.btnFormulaCenter.Text = "Formula change";
            this.btnFormulaCenter.UseVisualStyleBackColor = false;
            this.btnFormulaCenter.Click += new System.EventHandler(this.btnFormulaCenter_Click);
            // 
            // ccButton1
            // 
            this.ccButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(255)))), ((int)(((byte)(242)))));
            this.ccButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ccButton1.BackgroundImage")));
            this.ccButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ccButton1.FlatAppearance.BorderSize = 0;
            this.ccButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ccButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ccButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ccButton1.Location = new System.Drawing.Point(413, 38);
            this.ccButton1.Name = "ccButton1";
            this.ccButton1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ccButton1.Size = new System.Drawing.Size(94, 27);
            this.ccButton1.TabIndex = 156;
            this.ccButton1.Tag = "계산 적용";
            this.ccButton1.Text = "Apply";
            this.ccButton1.UseVisualStyleBackColor = false;
            this.ccButton1.Click += new System.EventHandler(this.btnThicknessFormula_Click);
            // 
            // btnColorAdd
            // 
            this.btnColorAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.btnColorAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColorAdd.BackgroundImage")));
            this.btnColorAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnColorAdd.FlatAppearance.BorderSize = 0;
            this.btnColorAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnColorAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnColorAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColorAdd.Location = new System.Drawing.Point(270, 99);
            this.btnColorAdd.Name = "btnColorAdd";
            this.btnColorAdd.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnColorAdd.Size = new System.Drawing.Size(89, 25);
            this.btnColorAdd.TabIndex = 144;
            this.btnColorAdd.Tag = "색상 추가";
            this.btnColorAdd.Text = "ColorAdd";
            this.btnColorAdd.UseVisualStyleBackColor = false;
            this.btnColorAdd.Click += new System.EventHandler(this.btnColorAdd_Click);
            // 
            // btnColorDel
            // 
            this.btnColorDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.btnColorDel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColorDel.BackgroundImage")));
            this.btnColorDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnColorDel.FlatAppearance.BorderSize = 0;
            this.btnColorDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnColorDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnColorDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColorDel.Location = new System.Drawing.Point(375, 99);
            this.btnColorDel.Name = "btnColorDel";
            this.btnColorDel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnColorDel.Size = new System.Drawing.Size(89, 25);
            this.btnColorDel.TabIndex = 144;
            this.btnColorDel.Tag = "선택색상 삭제";
            this.btnColorDel.Text = "ColorDel";
            this.btnColorDel.UseVisualStyleBackColor = false;
            this.btnColorDel.Click += new System.EventHandler(this.btnColorDel_Click);
            // 
            // btnFormulaChange
            // 
            this.btnFormulaChange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            this.btnFormulaChange.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFormulaChange.BackgroundImage")));
            this.btnFormulaChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFormulaChange.FlatAppearance.BorderSize = 0;
            this.btnFormulaChange.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnFormulaChange.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnFormulaChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFormulaChange.Location = new System.Drawing.Point(430, 435);
            this.btnFormulaChange.Name = "btnFormulaChange";
            this.btnFormulaChange.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnFormulaChange.Size = new System.Drawing.Size(109, 27);
            this.btnFormulaChange.TabIndex = 164;
            this.btnFormulaChange.Tag = "계산식 변경";
            this.btnFormulaChange.Text = "Formula change";
            this.btnFormulaChange.UseVisualStyleBackColor = false;
            this.btnFormulaChange.Click += new System.EventHandler(this.btnFormulaChange_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.BtnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnCancel.BackgroundImage")));
            this.BtnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.FlatAppearance.BorderSize = 0;
            this.BtnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BtnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BtnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCancel.Location = new System.Drawing.Point(331, 606);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.BtnCancel.Size = new System.Drawing.Size(109, 26);
            this.BtnCancel.TabIndex = 187;
            this.BtnCancel.Tag = "취 소";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(459, 606);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnOK.Size = new System.Drawing.Size(109, 26);
            this.btnOK.TabIndex = 187;
            this.btnOK.Tag = "확 인";
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnSthOK_Click);
            // 
            // FmExtruding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = global::CableBuilder.Properties.Resources.메뉴배경;
            this.ClientSize = new System.Drawing.Size(577, 645);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.gbCenter);
            this.Controls.Add(this.gbExtuding);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmExtruding";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FmExtruding";
            this.Load += new System.EventHandler(this.FmExtruding_Load);
            this.Move += new System.EventHandler(this.FmExtruding_Move);
            this.gbCenter.ResumeLayout(false);
            this.gbCenter.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmCenterRate)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmUnitIntersWeight)).EndInit();
            this.gbExtuding.ResumeLayout(false);
            this.gbExtuding.PerformLayout();
            this.clGroupBox_ccw2.ResumeLayout(false);
            this.clGroupBox_ccw2.PerformLayout();
            this.gbColor.ResumeLayout(false);
            this.gbColor.PerformLayout();
            this.clGroupBox_ccw1.ResumeLayout(false);
            this.clGroupBox_ccw1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        internal System.Windows.Forms.ComboBox cmbSthTol;
        internal System.Windows.Forms.ComboBox cmbSthSubGroup;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.TextBox tbSthThk;
        internal System.Windows.Forms.ComboBox cmbSthMainGroup;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox tbDensity;
        internal System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnWidthFormula;
        internal System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbExcFormulaThickness;
        private System.Windows.Forms.TextBox tbExcFormulaWidth;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbUserTape;
        private System.Windows.Forms.TextBox tbFormula;
        private System.Windows.Forms.Label label2;
        private clGroupBox_ccw clGroupBox_ccw1;
        private clGroupBox_ccw clGroupBox_ccw2;
        private System.Windows.Forms.CheckBox ckbDiaChange;
        internal System.Windows.Forms.ListBox ltColor;
        private System.Windows.Forms.GroupBox gbColor;
        private System.Windows.Forms.CheckBox ckbGreen;
        private System.Windows.Forms.CheckBox ckbWhite;
        private System.Windows.Forms.CheckBox ckbBlack;
        private System.Windows.Forms.CheckBox ckbRed;
        private System.Windows.Forms.TextBox tbColor;
        private ccAddButton btnAddMat;
        private ccAddButton btnAddTapeT;
        private clGroupBox_ccw gbExtuding;
        private clGroupBox_ccw gbCenter;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown nmCenterRate;
        internal System.Windows.Forms.ComboBox cmbInterString;
        private ccAddButton btnAddMatInterString;
        internal System.Windows.Forms.Label lbUnitIntersWeight;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.NumericUpDown nmUnitIntersWeight;
        internal System.Windows.Forms.Label Label32;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbFormula2;
        internal System.Windows.Forms.Label label15;
        private ccButton btnFormulaCenter;
        private ccButton btnColorAdd;
        private ccButton ccButton1;
        private ccButton btnFormulaChange;
        private ccButton btnColorDel;
        internal ccButton BtnCancel;
        internal ccButton btnOK;
    }
}
