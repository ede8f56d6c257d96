namespace CableBuilder
{
    partial class FmTaping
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmTaping));
            this.Label4 = new System.Windows.Forms.Label();
            this.tbWidth = new System.Windows.Forms.TextBox();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.chkSpec = new System.Windows.Forms.CheckBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.tbDensity = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmbDirection = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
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
            this.label12 = new System.Windows.Forms.Label();
            this.cbUserTape = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbFormula = new System.Windows.Forms.TextBox();
            this.btnFormulaChange = new System.Windows.Forms.Button();
            this.btnAddMat = new CableBuilder.ccAddButton();
            this.clGroupBox_ccw2 = new CableBuilder.clGroupBox_ccw();
            this.ckbDiaChange = new System.Windows.Forms.CheckBox();
            this.btnColorAdd = new System.Windows.Forms.Button();
            this.btnColorDel = new System.Windows.Forms.Button();
            this.gbColor = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbOriginalColor = new System.Windows.Forms.CheckBox();
            this.ckbBlack = new System.Windows.Forms.CheckBox();
            this.ckbWhite = new System.Windows.Forms.CheckBox();
            this.ckbRed = new System.Windows.Forms.CheckBox();
            this.ckbGreen = new System.Windows.Forms.CheckBox();
            this.ckbBlue = new System.Windows.Forms.CheckBox();
            this.ckbPurple = new System.Windows.Forms.CheckBox();
            this.ckbOrange = new System.Windows.Forms.CheckBox();
            this.ckbGray = new System.Windows.Forms.CheckBox();
            this.ckbBrown = new System.Windows.Forms.CheckBox();
            this.ckbYellow = new System.Windows.Forms.CheckBox();
            this.ckbIndigo = new System.Windows.Forms.CheckBox();
            this.tbColor = new System.Windows.Forms.TextBox();
            this.ltColor = new System.Windows.Forms.ListBox();
            this.clGroupBox_ccw1 = new CableBuilder.clGroupBox_ccw();
            this.btnAddTapeF = new CableBuilder.ccAddButton();
            this.btnAddTapeT = new CableBuilder.ccAddButton();
            this.label14 = new System.Windows.Forms.Label();
            this.tbExcFormulaWidth = new System.Windows.Forms.TextBox();
            this.btnThicknessFormula = new System.Windows.Forms.Button();
            this.tbExcFormulaThickness = new System.Windows.Forms.TextBox();
            this.btnWidthFormula = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbSpecList = new System.Windows.Forms.ComboBox();
            this.tbThick = new System.Windows.Forms.TextBox();
            this.clGroupBox_ccw2.SuspendLayout();
            this.gbColor.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.clGroupBox_ccw1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.ForeColor = System.Drawing.Color.DimGray;
            this.Label4.Location = new System.Drawing.Point(103, 140);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(68, 12);
            this.Label4.TabIndex = 71;
            this.Label4.Tag = "폭";
            this.Label4.Text = "Tape Width";
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(103, 156);
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(68, 21);
            this.tbWidth.TabIndex = 7;
            this.tbWidth.Text = "Auto";
            this.tbWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTapeThick_KeyPress);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(15, 617);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(95, 23);
            this.BtnCancel.TabIndex = 11;
            this.BtnCancel.Tag = "취 소";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // chkSpec
            // 
            this.chkSpec.AutoSize = true;
            this.chkSpec.BackColor = System.Drawing.Color.White;
            this.chkSpec.Location = new System.Drawing.Point(466, 111);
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
            this.Label5.Location = new System.Drawing.Point(181, 140);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(47, 12);
            this.Label5.TabIndex = 67;
            this.Label5.Tag = "비중";
            this.Label5.Text = "Density";
            // 
            // tbDensity
            // 
            this.tbDensity.Location = new System.Drawing.Point(181, 155);
            this.tbDensity.Name = "tbDensity";
            this.tbDensity.Size = new System.Drawing.Size(54, 21);
            this.tbDensity.TabIndex = 6;
            this.tbDensity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTapeThick_KeyPress);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.ForeColor = System.Drawing.Color.DimGray;
            this.Label3.Location = new System.Drawing.Point(399, 140);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(54, 12);
            this.Label3.TabIndex = 65;
            this.Label3.Tag = "방향";
            this.Label3.Text = "Direction";
            // 
            // cmbDirection
            // 
            this.cmbDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDirection.FormattingEnabled = true;
            this.cmbDirection.Location = new System.Drawing.Point(401, 155);
            this.cmbDirection.Name = "cmbDirection";
            this.cmbDirection.Size = new System.Drawing.Size(61, 20);
            this.cmbDirection.TabIndex = 9;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.ForeColor = System.Drawing.Color.DimGray;
            this.Label2.Location = new System.Drawing.Point(25, 140);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(64, 12);
            this.Label2.TabIndex = 63;
            this.Label2.Tag = "테이프두께";
            this.Label2.Text = "Thickness";
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(423, 617);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(95, 23);
            this.BtnOK.TabIndex = 13;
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
            this.Label9.Location = new System.Drawing.Point(298, 92);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(86, 12);
            this.Label9.TabIndex = 60;
            this.Label9.Tag = "중첩도";
            this.Label9.Text = "Taping Details";
            // 
            // cmbTapingDetail
            // 
            this.cmbTapingDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTapingDetail.FormattingEnabled = true;
            this.cmbTapingDetail.Location = new System.Drawing.Point(300, 107);
            this.cmbTapingDetail.Name = "cmbTapingDetail";
            this.cmbTapingDetail.Size = new System.Drawing.Size(162, 20);
            this.cmbTapingDetail.TabIndex = 4;
            this.cmbTapingDetail.SelectedIndexChanged += new System.EventHandler(this.cmbTapingDetail_SelectedIndexChanged);
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.BackColor = System.Drawing.Color.Transparent;
            this.Label8.ForeColor = System.Drawing.Color.DimGray;
            this.Label8.Location = new System.Drawing.Point(298, 54);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(33, 12);
            this.Label8.TabIndex = 58;
            this.Label8.Tag = "방법";
            this.Label8.Text = "Style";
            // 
            // cmbStyle
            // 
            this.cmbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStyle.FormattingEnabled = true;
            this.cmbStyle.Location = new System.Drawing.Point(301, 69);
            this.cmbStyle.Name = "cmbStyle";
            this.cmbStyle.Size = new System.Drawing.Size(224, 20);
            this.cmbStyle.TabIndex = 2;
            this.cmbStyle.SelectedIndexChanged += new System.EventHandler(this.cmbStyle_SelectedIndexChanged);
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.BackColor = System.Drawing.Color.Transparent;
            this.Label7.ForeColor = System.Drawing.Color.DimGray;
            this.Label7.Location = new System.Drawing.Point(332, 140);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(44, 12);
            this.Label7.TabIndex = 56;
            this.Label7.Tag = "매수";
            this.Label7.Text = "Layers";
            // 
            // cmbLayers
            // 
            this.cmbLayers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLayers.FormattingEnabled = true;
            this.cmbLayers.Location = new System.Drawing.Point(334, 155);
            this.cmbLayers.Name = "cmbLayers";
            this.cmbLayers.Size = new System.Drawing.Size(61, 20);
            this.cmbLayers.TabIndex = 8;
            // 
            // cmbSubGroup
            // 
            this.cmbSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubGroup.FormattingEnabled = true;
            this.cmbSubGroup.Location = new System.Drawing.Point(248, 24);
            this.cmbSubGroup.Name = "cmbSubGroup";
            this.cmbSubGroup.Size = new System.Drawing.Size(227, 20);
            this.cmbSubGroup.TabIndex = 1;
            this.cmbSubGroup.Visible = false;
            this.cmbSubGroup.SelectedIndexChanged += new System.EventHandler(this.cmbSubGroup_SelectedIndexChanged);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.BackColor = System.Drawing.Color.Transparent;
            this.Label6.ForeColor = System.Drawing.Color.DimGray;
            this.Label6.Location = new System.Drawing.Point(248, 9);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(41, 12);
            this.Label6.TabIndex = 53;
            this.Label6.Tag = "기본 테이프";
            this.Label6.Text = "Tapes";
            this.Label6.Visible = false;
            // 
            // cmbMainGroup
            // 
            this.cmbMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMainGroup.FormattingEnabled = true;
            this.cmbMainGroup.Location = new System.Drawing.Point(15, 24);
            this.cmbMainGroup.Name = "cmbMainGroup";
            this.cmbMainGroup.Size = new System.Drawing.Size(227, 20);
            this.cmbMainGroup.TabIndex = 0;
            this.cmbMainGroup.SelectedIndexChanged += new System.EventHandler(this.cmbMainGroup_SelectedIndexChanged);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.ForeColor = System.Drawing.Color.DimGray;
            this.Label1.Location = new System.Drawing.Point(15, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(66, 12);
            this.Label1.TabIndex = 51;
            this.Label1.Tag = "테이프 종류";
            this.Label1.Text = "Tape Style";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(12, 572);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 12);
            this.label12.TabIndex = 137;
            this.label12.Tag = "소요량 계산식";
            this.label12.Text = "Weight Formula";
            // 
            // cbUserTape
            // 
            this.cbUserTape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUserTape.FormattingEnabled = true;
            this.cbUserTape.Location = new System.Drawing.Point(15, 69);
            this.cbUserTape.Name = "cbUserTape";
            this.cbUserTape.Size = new System.Drawing.Size(227, 20);
            this.cbUserTape.TabIndex = 3;
            this.cbUserTape.SelectedValueChanged += new System.EventHandler(this.cbUserTape_SelectedValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(13, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 12);
            this.label13.TabIndex = 144;
            this.label13.Tag = "테이프 선택";
            this.label13.Text = "Tape Select";
            // 
            // tbFormula
            // 
            this.tbFormula.Location = new System.Drawing.Point(15, 590);
            this.tbFormula.Name = "tbFormula";
            this.tbFormula.Size = new System.Drawing.Size(503, 21);
            this.tbFormula.TabIndex = 10;
            // 
            // btnFormulaChange
            // 
            this.btnFormulaChange.Location = new System.Drawing.Point(211, 617);
            this.btnFormulaChange.Name = "btnFormulaChange";
            this.btnFormulaChange.Size = new System.Drawing.Size(112, 23);
            this.btnFormulaChange.TabIndex = 12;
            this.btnFormulaChange.Tag = "계산식 변경";
            this.btnFormulaChange.Text = "Formula Change";
            this.btnFormulaChange.UseVisualStyleBackColor = true;
            this.btnFormulaChange.Click += new System.EventHandler(this.btnFormulaChange_Click);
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
            this.btnAddMat.Location = new System.Drawing.Point(247, 71);
            this.btnAddMat.Name = "btnAddMat";
            this.btnAddMat.Size = new System.Drawing.Size(15, 15);
            this.btnAddMat.TabIndex = 153;
            this.btnAddMat.UseVisualStyleBackColor = false;
            this.btnAddMat.Click += new System.EventHandler(this.btnAddMat_Click);
            // 
            // clGroupBox_ccw2
            // 
            this.clGroupBox_ccw2.BackColor = System.Drawing.Color.White;
            this.clGroupBox_ccw2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.clGroupBox_ccw2.Controls.Add(this.ckbDiaChange);
            this.clGroupBox_ccw2.Controls.Add(this.btnColorAdd);
            this.clGroupBox_ccw2.Controls.Add(this.btnColorDel);
            this.clGroupBox_ccw2.Controls.Add(this.gbColor);
            this.clGroupBox_ccw2.Controls.Add(this.tbColor);
            this.clGroupBox_ccw2.Controls.Add(this.ltColor);
            this.clGroupBox_ccw2.Location = new System.Drawing.Point(17, 322);
            this.clGroupBox_ccw2.Name = "clGroupBox_ccw2";
            this.clGroupBox_ccw2.Size = new System.Drawing.Size(504, 237);
            this.clGroupBox_ccw2.TabIndex = 152;
            this.clGroupBox_ccw2.TabStop = false;
            this.clGroupBox_ccw2.Tag = "색별";
            this.clGroupBox_ccw2.Text = "Color Type";
            // 
            // ckbDiaChange
            // 
            this.ckbDiaChange.AutoSize = true;
            this.ckbDiaChange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.ckbDiaChange.Checked = true;
            this.ckbDiaChange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbDiaChange.Location = new System.Drawing.Point(145, 174);
            this.ckbDiaChange.Name = "ckbDiaChange";
            this.ckbDiaChange.Size = new System.Drawing.Size(126, 16);
            this.ckbDiaChange.TabIndex = 2;
            this.ckbDiaChange.Tag = "외경 변동 여부";
            this.ckbDiaChange.Text = "Dia Change or not";
            this.ckbDiaChange.UseVisualStyleBackColor = false;
            this.ckbDiaChange.CheckedChanged += new System.EventHandler(this.ckbDiaChange_CheckedChanged);
            // 
            // btnColorAdd
            // 
            this.btnColorAdd.Location = new System.Drawing.Point(116, 196);
            this.btnColorAdd.Name = "btnColorAdd";
            this.btnColorAdd.Size = new System.Drawing.Size(95, 23);
            this.btnColorAdd.TabIndex = 4;
            this.btnColorAdd.Tag = "색상 추가";
            this.btnColorAdd.Text = "ColorAdd";
            this.btnColorAdd.UseVisualStyleBackColor = true;
            this.btnColorAdd.Click += new System.EventHandler(this.btnColorAdd_Click);
            // 
            // btnColorDel
            // 
            this.btnColorDel.Location = new System.Drawing.Point(222, 196);
            this.btnColorDel.Name = "btnColorDel";
            this.btnColorDel.Size = new System.Drawing.Size(95, 23);
            this.btnColorDel.TabIndex = 5;
            this.btnColorDel.Tag = "선택색상 삭제";
            this.btnColorDel.Text = "ColorDel";
            this.btnColorDel.UseVisualStyleBackColor = true;
            this.btnColorDel.Click += new System.EventHandler(this.btnColorDel_Click);
            // 
            // gbColor
            // 
            this.gbColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.gbColor.Controls.Add(this.tableLayoutPanel1);
            this.gbColor.Location = new System.Drawing.Point(80, 21);
            this.gbColor.Name = "gbColor";
            this.gbColor.Size = new System.Drawing.Size(417, 136);
            this.gbColor.TabIndex = 140;
            this.gbColor.TabStop = false;
            this.gbColor.Tag = "색상";
            this.gbColor.Text = "Color";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.cbOriginalColor, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ckbBlack, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ckbWhite, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ckbRed, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ckbGreen, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ckbBlue, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.ckbPurple, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ckbOrange, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ckbGray, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ckbBrown, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ckbYellow, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ckbIndigo, 4, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(411, 116);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cbOriginalColor
            // 
            this.cbOriginalColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.cbOriginalColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbOriginalColor.Location = new System.Drawing.Point(3, 61);
            this.cbOriginalColor.Name = "cbOriginalColor";
            this.cbOriginalColor.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.cbOriginalColor.Size = new System.Drawing.Size(76, 23);
            this.cbOriginalColor.TabIndex = 1;
            this.cbOriginalColor.Tag = "무";
            this.cbOriginalColor.Text = "Transparent";
            this.cbOriginalColor.UseVisualStyleBackColor = false;
            this.cbOriginalColor.CheckedChanged += new System.EventHandler(this.cbColor3_CheckedChanged);
            // 
            // ckbBlack
            // 
            this.ckbBlack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbBlack.Location = new System.Drawing.Point(3, 3);
            this.ckbBlack.Name = "ckbBlack";
            this.ckbBlack.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ckbBlack.Size = new System.Drawing.Size(76, 23);
            this.ckbBlack.TabIndex = 0;
            this.ckbBlack.Tag = "흑";
            this.ckbBlack.Text = "Black";
            this.ckbBlack.UseVisualStyleBackColor = true;
            this.ckbBlack.CheckedChanged += new System.EventHandler(this.cbColor3_CheckedChanged);
            // 
            // ckbWhite
            // 
            this.ckbWhite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbWhite.Location = new System.Drawing.Point(85, 3);
            this.ckbWhite.Name = "ckbWhite";
            this.ckbWhite.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ckbWhite.Size = new System.Drawing.Size(76, 23);
            this.ckbWhite.TabIndex = 1;
            this.ckbWhite.Tag = "백";
            this.ckbWhite.Text = "White";
            this.ckbWhite.UseVisualStyleBackColor = true;
            this.ckbWhite.CheckedChanged += new System.EventHandler(this.cbColor3_CheckedChanged);
            // 
            // ckbRed
            // 
            this.ckbRed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbRed.Location = new System.Drawing.Point(167, 3);
            this.ckbRed.Name = "ckbRed";
            this.ckbRed.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ckbRed.Size = new System.Drawing.Size(76, 23);
            this.ckbRed.TabIndex = 2;
            this.ckbRed.Tag = "적";
            this.ckbRed.Text = "Red";
            this.ckbRed.UseVisualStyleBackColor = true;
            this.ckbRed.CheckedChanged += new System.EventHandler(this.cbColor3_CheckedChanged);
            // 
            // ckbGreen
            // 
            this.ckbGreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbGreen.Location = new System.Drawing.Point(249, 3);
            this.ckbGreen.Name = "ckbGreen";
            this.ckbGreen.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ckbGreen.Size = new System.Drawing.Size(76, 23);
            this.ckbGreen.TabIndex = 3;
            this.ckbGreen.Tag = "녹";
            this.ckbGreen.Text = "Green";
            this.ckbGreen.UseVisualStyleBackColor = true;
            this.ckbGreen.CheckedChanged += new System.EventHandler(this.cbColor3_CheckedChanged);
            // 
            // ckbBlue
            // 
            this.ckbBlue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbBlue.Location = new System.Drawing.Point(331, 3);
            this.ckbBlue.Name = "ckbBlue";
            this.ckbBlue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ckbBlue.Size = new System.Drawing.Size(77, 23);
            this.ckbBlue.TabIndex = 3;
            this.ckbBlue.Tag = "청";
            this.ckbBlue.Text = "Blue";
            this.ckbBlue.UseVisualStyleBackColor = true;
            this.ckbBlue.CheckedChanged += new System.EventHandler(this.cbColor3_CheckedChanged);
            // 
            // ckbPurple
            // 
            this.ckbPurple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbPurple.Location = new System.Drawing.Point(3, 32);
            this.ckbPurple.Name = "ckbPurple";
            this.ckbPurple.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ckbPurple.Size = new System.Drawing.Size(76, 23);
            this.ckbPurple.TabIndex = 3;
            this.ckbPurple.Tag = "보";
            this.ckbPurple.Text = "Purple";
            this.ckbPurple.UseVisualStyleBackColor = true;
            this.ckbPurple.CheckedChanged += new System.EventHandler(this.cbColor3_CheckedChanged);
            // 
            // ckbOrange
            // 
            this.ckbOrange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbOrange.Location = new System.Drawing.Point(85, 61);
            this.ckbOrange.Name = "ckbOrange";
            this.ckbOrange.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ckbOrange.Size = new System.Drawing.Size(76, 23);
            this.ckbOrange.TabIndex = 2;
            this.ckbOrange.Tag = "주";
            this.ckbOrange.Text = "Orange";
            this.ckbOrange.UseVisualStyleBackColor = true;
            this.ckbOrange.CheckedChanged += new System.EventHandler(this.cbColor3_CheckedChanged);
            // 
            // ckbGray
            // 
            this.ckbGray.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbGray.Location = new System.Drawing.Point(85, 32);
            this.ckbGray.Name = "ckbGray";
            this.ckbGray.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ckbGray.Size = new System.Drawing.Size(76, 23);
            this.ckbGray.TabIndex = 1;
            this.ckbGray.Tag = "회";
            this.ckbGray.Text = "Gray";
            this.ckbGray.UseVisualStyleBackColor = true;
            this.ckbGray.CheckedChanged += new System.EventHandler(this.cbColor3_CheckedChanged);
            // 
            // ckbBrown
            // 
            this.ckbBrown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbBrown.Location = new System.Drawing.Point(167, 32);
            this.ckbBrown.Name = "ckbBrown";
            this.ckbBrown.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ckbBrown.Size = new System.Drawing.Size(76, 23);
            this.ckbBrown.TabIndex = 3;
            this.ckbBrown.Tag = "갈";
            this.ckbBrown.Text = "Brown";
            this.ckbBrown.UseVisualStyleBackColor = true;
            this.ckbBrown.CheckedChanged += new System.EventHandler(this.cbColor3_CheckedChanged);
            // 
            // ckbYellow
            // 
            this.ckbYellow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbYellow.Location = new System.Drawing.Point(249, 32);
            this.ckbYellow.Name = "ckbYellow";
            this.ckbYellow.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ckbYellow.Size = new System.Drawing.Size(76, 23);
            this.ckbYellow.TabIndex = 2;
            this.ckbYellow.Tag = "황";
            this.ckbYellow.Text = "Yellow";
            this.ckbYellow.UseVisualStyleBackColor = true;
            this.ckbYellow.CheckedChanged += new System.EventHandler(this.cbColor3_CheckedChanged);
            // 
            // ckbIndigo
            // 
            this.ckbIndigo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbIndigo.Location = new System.Drawing.Point(331, 32);
            this.ckbIndigo.Name = "ckbIndigo";
            this.ckbIndigo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ckbIndigo.Size = new System.Drawing.Size(77, 23);
            this.ckbIndigo.TabIndex = 3;
            this.ckbIndigo.Tag = "남";
            this.ckbIndigo.Text = "Indigo";
            this.ckbIndigo.UseVisualStyleBackColor = true;
            this.ckbIndigo.CheckedChanged += new System.EventHandler(this.cbColor3_CheckedChanged);
            // 
            // tbColor
            // 
            this.tbColor.Location = new System.Drawing.Point(30, 198);
            this.tbColor.Name = "tbColor";
            this.tbColor.Size = new System.Drawing.Size(57, 21);
            this.tbColor.TabIndex = 3;
            this.tbColor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbColor_KeyPress);
            // 
            // ltColor
            // 
            this.ltColor.FormattingEnabled = true;
            this.ltColor.ItemHeight = 12;
            this.ltColor.Location = new System.Drawing.Point(12, 21);
            this.ltColor.Name = "ltColor";
            this.ltColor.Size = new System.Drawing.Size(62, 136);
            this.ltColor.TabIndex = 0;
            // 
            // clGroupBox_ccw1
            // 
            this.clGroupBox_ccw1.BackColor = System.Drawing.Color.White;
            this.clGroupBox_ccw1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.clGroupBox_ccw1.Controls.Add(this.btnAddTapeF);
            this.clGroupBox_ccw1.Controls.Add(this.btnAddTapeT);
            this.clGroupBox_ccw1.Controls.Add(this.label14);
            this.clGroupBox_ccw1.Controls.Add(this.tbExcFormulaWidth);
            this.clGroupBox_ccw1.Controls.Add(this.btnThicknessFormula);
            this.clGroupBox_ccw1.Controls.Add(this.tbExcFormulaThickness);
            this.clGroupBox_ccw1.Controls.Add(this.btnWidthFormula);
            this.clGroupBox_ccw1.Controls.Add(this.label10);
            this.clGroupBox_ccw1.Location = new System.Drawing.Point(16, 188);
            this.clGroupBox_ccw1.Name = "clGroupBox_ccw1";
            this.clGroupBox_ccw1.Size = new System.Drawing.Size(507, 123);
            this.clGroupBox_ccw1.TabIndex = 151;
            this.clGroupBox_ccw1.TabStop = false;
            this.clGroupBox_ccw1.Tag = "테이프 폭, 두꼐 자동계산 (엑셀 함수 사용) ";
            this.clGroupBox_ccw1.Text = "Thickness, Width Auto Calculation";
            // 
            // btnAddTapeF
            // 
            this.btnAddTapeF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddTapeF.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddTapeF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddTapeF.FlatAppearance.BorderSize = 0;
            this.btnAddTapeF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddTapeF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddTapeF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTapeF.Location = new System.Drawing.Point(378, 81);
            this.btnAddTapeF.Name = "btnAddTapeF";
            this.btnAddTapeF.Size = new System.Drawing.Size(15, 15);
            this.btnAddTapeF.TabIndex = 155;
            this.btnAddTapeF.UseVisualStyleBackColor = false;
            this.btnAddTapeF.Click += new System.EventHandler(this.btnAddTapeF_Click);
            // 
            // btnAddTapeT
            // 
            this.btnAddTapeT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddTapeT.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddTapeT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddTapeT.FlatAppearance.BorderSize = 0;
            this.btnAddTapeT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddTapeT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddTapeT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTapeT.Location = new System.Drawing.Point(378, 38);
            this.btnAddTapeT.Name = "btnAddTapeT";
            this.btnAddTapeT.Size = new System.Drawing.Size(15, 15);
            this.btnAddTapeT.TabIndex = 154;
            this.btnAddTapeT.UseVisualStyleBackColor = false;
            this.btnAddTapeT.Click += new System.EventHandler(this.btnAddTapeT_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.tbExcFormulaWidth.Size = new System.Drawing.Size(365, 21);
            this.tbExcFormulaWidth.TabIndex = 2;
            // 
            // btnThicknessFormula
            // 
            this.btnThicknessFormula.Location = new System.Drawing.Point(416, 35);
            this.btnThicknessFormula.Name = "btnThicknessFormula";
            this.btnThicknessFormula.Size = new System.Drawing.Size(82, 21);
            this.btnThicknessFormula.TabIndex = 1;
            this.btnThicknessFormula.Tag = "계산 적용";
            this.btnThicknessFormula.Text = "Apply";
            this.btnThicknessFormula.UseVisualStyleBackColor = true;
            this.btnThicknessFormula.Click += new System.EventHandler(this.btnThicknessFormula_Click);
            // 
            // tbExcFormulaThickness
            // 
            this.tbExcFormulaThickness.Location = new System.Drawing.Point(8, 36);
            this.tbExcFormulaThickness.Name = "tbExcFormulaThickness";
            this.tbExcFormulaThickness.Size = new System.Drawing.Size(365, 21);
            this.tbExcFormulaThickness.TabIndex = 0;
            // 
            // btnWidthFormula
            // 
            this.btnWidthFormula.Location = new System.Drawing.Point(416, 79);
            this.btnWidthFormula.Name = "btnWidthFormula";
            this.btnWidthFormula.Size = new System.Drawing.Size(82, 21);
            this.btnWidthFormula.TabIndex = 3;
            this.btnWidthFormula.Tag = "계산 적용";
            this.btnWidthFormula.Text = "Apply";
            this.btnWidthFormula.UseVisualStyleBackColor = true;
            this.btnWidthFormula.Click += new System.EventHandler(this.btnWidthFormula_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(6, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(128, 12);
            this.label10.TabIndex = 147;
            this.label10.Tag = "폭";
            this.label10.Text = "Taping Width Formula";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(16, 94);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 12);
            this.label11.TabIndex = 154;
            this.label11.Tag = "규격";
            this.label11.Text = "Spec";
            // 
            // cbSpecList
            // 
            this.cbSpecList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpecList.FormattingEnabled = true;
            this.cbSpecList.Location = new System.Drawing.Point(15, 110);
            this.cbSpecList.Name = "cbSpecList";
            this.cbSpecList.Size = new System.Drawing.Size(227, 20);
            this.cbSpecList.TabIndex = 155;
            this.cbSpecList.SelectedIndexChanged += new System.EventHandler(this.cbSpecList_SelectedIndexChanged);
            // 
            // tbThick
            // 
            this.tbThick.Location = new System.Drawing.Point(27, 156);
            this.tbThick.Name = "tbThick";
            this.tbThick.Size = new System.Drawing.Size(68, 21);
            this.tbThick.TabIndex = 7;
            this.tbThick.Text = "Auto";
            this.tbThick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTapeThick_KeyPress);
            // 
            // FmTaping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = global::CableBuilder.Properties.Resources.메뉴배경;
            this.ClientSize = new System.Drawing.Size(538, 655);
            this.Controls.Add(this.cbSpecList);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btnAddMat);
            this.Controls.Add(this.clGroupBox_ccw2);
            this.Controls.Add(this.clGroupBox_ccw1);
            this.Controls.Add(this.btnFormulaChange);
            this.Controls.Add(this.tbFormula);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbUserTape);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.tbThick);
            this.Controls.Add(this.tbWidth);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.chkSpec);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.tbDensity);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmbDirection);
            this.Controls.Add(this.Label2);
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
            this.Name = "FmTaping";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "테이핑";
            this.Text = "FmTaping";
            this.Load += new System.EventHandler(this.FmTaping_Load);
            this.Shown += new System.EventHandler(this.FmTaping_Shown);
            this.Move += new System.EventHandler(this.FmTaping_Move);
            this.clGroupBox_ccw2.ResumeLayout(false);
            this.clGroupBox_ccw2.PerformLayout();
            this.gbColor.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.clGroupBox_ccw1.ResumeLayout(false);
            this.clGroupBox_ccw1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox tbWidth;
        internal System.Windows.Forms.Button BtnCancel;
        internal System.Windows.Forms.CheckBox chkSpec;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox tbDensity;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cmbDirection;
        internal System.Windows.Forms.Label Label2;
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
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox gbColor;
        private System.Windows.Forms.CheckBox ckbGreen;
        private System.Windows.Forms.CheckBox ckbWhite;
        private System.Windows.Forms.CheckBox ckbBlack;
        private System.Windows.Forms.CheckBox ckbRed;
        private System.Windows.Forms.TextBox tbColor;
        internal System.Windows.Forms.Button btnColorAdd;
        internal System.Windows.Forms.Button btnColorDel;
        internal System.Windows.Forms.ListBox ltColor;
        internal System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnFormulaChange;
        internal System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbExcFormulaWidth;
        private System.Windows.Forms.Button btnWidthFormula;
        internal System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnThicknessFormula;
        private System.Windows.Forms.TextBox tbExcFormulaThickness;
        private clGroupBox_ccw clGroupBox_ccw1;
        private clGroupBox_ccw clGroupBox_ccw2;
        private System.Windows.Forms.CheckBox ckbDiaChange;
        private ccAddButton btnAddMat;
        private ccAddButton btnAddTapeF;
        private ccAddButton btnAddTapeT;
        private System.Windows.Forms.CheckBox cbOriginalColor;
        internal System.Windows.Forms.TextBox tbFormula;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox ckbGray;
        private System.Windows.Forms.CheckBox ckbOrange;
        private System.Windows.Forms.CheckBox ckbPurple;
        private System.Windows.Forms.CheckBox ckbIndigo;
        private System.Windows.Forms.CheckBox ckbBlue;
        private System.Windows.Forms.CheckBox ckbYellow;
        private System.Windows.Forms.CheckBox ckbBrown;
        internal System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbSpecList;
        internal System.Windows.Forms.TextBox tbThick;
        internal System.Windows.Forms.ComboBox cbUserTape;
    }
}
