namespace CableBuilder
{
    partial class FmInsulation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmInsulation));
            this.panel2 = new System.Windows.Forms.Panel();
            this.nmMainWeight = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.cmbTolOS = new System.Windows.Forms.ComboBox();
            this.TbThkOS = new System.Windows.Forms.TextBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.cmbTolIS = new System.Windows.Forms.ComboBox();
            this.TbThkIS = new System.Windows.Forms.TextBox();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.cmbTolMain = new System.Windows.Forms.ComboBox();
            this.cmbInsSubGroup = new System.Windows.Forms.ComboBox();
            this.BtnInsOK = new System.Windows.Forms.Button();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.tbThkMain = new System.Windows.Forms.TextBox();
            this.cmbInsMainGroup = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nmIsWeight = new System.Windows.Forms.NumericUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.nmOsWeight = new System.Windows.Forms.NumericUpDown();
            this.cbChoiceMatIs = new System.Windows.Forms.ComboBox();
            this.cbChoiceMatOs = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.ccAddButton2 = new ccAddButton();
            this.ccAddButton1 = new ccAddButton();
            this.btnAddMat = new ccAddButton();
            this.clGroupBox_ccw2 = new clGroupBox_ccw();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.clGroupBox_ccw1 = new clGroupBox_ccw();
            this.tbFormulaOs = new System.Windows.Forms.TextBox();
            this.btnFormulaOs = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbFormulaMain = new System.Windows.Forms.TextBox();
            this.btnFormulaIs = new System.Windows.Forms.Button();
            this.tbFormulaIs = new System.Windows.Forms.TextBox();
            this.btnFormulaMain = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.SubGroup = new System.Windows.Forms.Label();
            this.cbChoiceMat = new System.Windows.Forms.ComboBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmMainWeight)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmIsWeight)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmOsWeight)).BeginInit();
            this.clGroupBox_ccw2.SuspendLayout();
            this.clGroupBox_ccw1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.nmMainWeight);
            this.panel2.Location = new System.Drawing.Point(577, 72);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(60, 20);
            this.panel2.TabIndex = 64;
            // 
            // nmMainWeight
            // 
            this.nmMainWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nmMainWeight.DecimalPlaces = 6;
            this.nmMainWeight.InterceptArrowKeys = false;
            this.nmMainWeight.Location = new System.Drawing.Point(3, 3);
            this.nmMainWeight.Name = "nmMainWeight";
            this.nmMainWeight.Size = new System.Drawing.Size(72, 17);
            this.nmMainWeight.TabIndex = 0;
            this.nmMainWeight.ThousandsSeparator = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.ForeColor = System.Drawing.Color.DimGray;
            this.label48.Location = new System.Drawing.Point(575, 26);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(42, 12);
            this.label48.TabIndex = 63;
            this.label48.Tag = "비중";
            this.label48.Text = "Weight";
            // 
            // cmbTolOS
            // 
            this.cmbTolOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTolOS.FormattingEnabled = true;
            this.cmbTolOS.Location = new System.Drawing.Point(447, 101);
            this.cmbTolOS.Name = "cmbTolOS";
            this.cmbTolOS.Size = new System.Drawing.Size(125, 20);
            this.cmbTolOS.TabIndex = 10;
            // 
            // TbThkOS
            // 
            this.TbThkOS.Location = new System.Drawing.Point(389, 101);
            this.TbThkOS.Name = "TbThkOS";
            this.TbThkOS.Size = new System.Drawing.Size(52, 21);
            this.TbThkOS.TabIndex = 9;
            // 
            // Label25
            // 
            this.Label25.BackColor = System.Drawing.Color.Transparent;
            this.Label25.ForeColor = System.Drawing.Color.DimGray;
            this.Label25.Location = new System.Drawing.Point(45, 101);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(48, 20);
            this.Label25.TabIndex = 58;
            this.Label25.Tag = "외도";
            this.Label25.Text = "O/Semicon";
            this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTolIS
            // 
            this.cmbTolIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTolIS.FormattingEnabled = true;
            this.cmbTolIS.Location = new System.Drawing.Point(447, 43);
            this.cmbTolIS.Name = "cmbTolIS";
            this.cmbTolIS.Size = new System.Drawing.Size(125, 20);
            this.cmbTolIS.TabIndex = 4;
            // 
            // TbThkIS
            // 
            this.TbThkIS.Location = new System.Drawing.Point(389, 43);
            this.TbThkIS.Name = "TbThkIS";
            this.TbThkIS.Size = new System.Drawing.Size(52, 21);
            this.TbThkIS.TabIndex = 3;
            this.TbThkIS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbThkIS_KeyPress);
            // 
            // Label23
            // 
            this.Label23.BackColor = System.Drawing.Color.Transparent;
            this.Label23.ForeColor = System.Drawing.Color.DimGray;
            this.Label23.Location = new System.Drawing.Point(45, 72);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(48, 20);
            this.Label23.TabIndex = 55;
            this.Label23.Tag = "절연";
            this.Label23.Text = "Main";
            this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label22
            // 
            this.Label22.BackColor = System.Drawing.Color.Transparent;
            this.Label22.ForeColor = System.Drawing.Color.DimGray;
            this.Label22.Location = new System.Drawing.Point(45, 43);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(48, 20);
            this.Label22.TabIndex = 54;
            this.Label22.Tag = "내도";
            this.Label22.Text = "I/Semicon";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTolMain
            // 
            this.cmbTolMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTolMain.FormattingEnabled = true;
            this.cmbTolMain.Location = new System.Drawing.Point(447, 72);
            this.cmbTolMain.Name = "cmbTolMain";
            this.cmbTolMain.Size = new System.Drawing.Size(125, 20);
            this.cmbTolMain.TabIndex = 7;
            // 
            // cmbInsSubGroup
            // 
            this.cmbInsSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsSubGroup.FormattingEnabled = true;
            this.cmbInsSubGroup.Location = new System.Drawing.Point(450, 133);
            this.cmbInsSubGroup.Name = "cmbInsSubGroup";
            this.cmbInsSubGroup.Size = new System.Drawing.Size(246, 20);
            this.cmbInsSubGroup.TabIndex = 1;
            this.cmbInsSubGroup.Visible = false;
            this.cmbInsSubGroup.SelectedIndexChanged += new System.EventHandler(this.cmbInsSubGroup_SelectedIndexChanged);
            // 
            // BtnInsOK
            // 
            this.BtnInsOK.BackgroundImage = global::CableBuilder.Properties.Resources.button_down_4;
            this.BtnInsOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnInsOK.FlatAppearance.BorderSize = 0;
            this.BtnInsOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.BtnInsOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.BtnInsOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnInsOK.Location = new System.Drawing.Point(578, 462);
            this.BtnInsOK.Name = "BtnInsOK";
            this.BtnInsOK.Size = new System.Drawing.Size(99, 23);
            this.BtnInsOK.TabIndex = 12;
            this.BtnInsOK.Tag = "확인";
            this.BtnInsOK.Text = "OK";
            this.BtnInsOK.UseVisualStyleBackColor = true;
            this.BtnInsOK.EnabledChanged += new System.EventHandler(this.BtnInsOK_EnabledChanged);
            this.BtnInsOK.Click += new System.EventHandler(this.BtnInsOK_Click);
            this.BtnInsOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnInsOK_MouseDown);
            this.BtnInsOK.MouseEnter += new System.EventHandler(this.BtnInsOK_MouseEnter);
            this.BtnInsOK.MouseLeave += new System.EventHandler(this.BtnInsOK_MouseLeave);
            this.BtnInsOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnInsOK_MouseUp);
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.BackColor = System.Drawing.Color.Transparent;
            this.Label10.ForeColor = System.Drawing.Color.DimGray;
            this.Label10.Location = new System.Drawing.Point(445, 27);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(62, 12);
            this.Label10.TabIndex = 49;
            this.Label10.Tag = "허용범위";
            this.Label10.Text = "Tolerance";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.BackColor = System.Drawing.Color.Transparent;
            this.Label9.ForeColor = System.Drawing.Color.DimGray;
            this.Label9.Location = new System.Drawing.Point(389, 27);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(40, 12);
            this.Label9.TabIndex = 48;
            this.Label9.Tag = "두께";
            this.Label9.Text = "Thick.";
            // 
            // tbThkMain
            // 
            this.tbThkMain.Location = new System.Drawing.Point(389, 72);
            this.tbThkMain.Name = "tbThkMain";
            this.tbThkMain.Size = new System.Drawing.Size(52, 21);
            this.tbThkMain.TabIndex = 6;
            this.tbThkMain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbThkIS_KeyPress);
            // 
            // cmbInsMainGroup
            // 
            this.cmbInsMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsMainGroup.FormattingEnabled = true;
            this.cmbInsMainGroup.Location = new System.Drawing.Point(101, 132);
            this.cmbInsMainGroup.Name = "cmbInsMainGroup";
            this.cmbInsMainGroup.Size = new System.Drawing.Size(246, 20);
            this.cmbInsMainGroup.TabIndex = 0;
            this.cmbInsMainGroup.Visible = false;
            this.cmbInsMainGroup.SelectedIndexChanged += new System.EventHandler(this.cmbInsMainGroup_SelectedIndexChanged);
            // 
            // Label7
            // 
            this.Label7.BackColor = System.Drawing.Color.Transparent;
            this.Label7.ForeColor = System.Drawing.Color.DimGray;
            this.Label7.Location = new System.Drawing.Point(21, 132);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(72, 20);
            this.Label7.TabIndex = 45;
            this.Label7.Tag = "자재 종류";
            this.Label7.Text = "Material";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label7.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.nmIsWeight);
            this.panel1.Location = new System.Drawing.Point(577, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(60, 20);
            this.panel1.TabIndex = 64;
            // 
            // nmIsWeight
            // 
            this.nmIsWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nmIsWeight.DecimalPlaces = 6;
            this.nmIsWeight.InterceptArrowKeys = false;
            this.nmIsWeight.Location = new System.Drawing.Point(3, 3);
            this.nmIsWeight.Name = "nmIsWeight";
            this.nmIsWeight.Size = new System.Drawing.Size(72, 17);
            this.nmIsWeight.TabIndex = 0;
            this.nmIsWeight.ThousandsSeparator = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.nmOsWeight);
            this.panel3.Location = new System.Drawing.Point(577, 101);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(60, 20);
            this.panel3.TabIndex = 64;
            // 
            // nmOsWeight
            // 
            this.nmOsWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nmOsWeight.DecimalPlaces = 6;
            this.nmOsWeight.InterceptArrowKeys = false;
            this.nmOsWeight.Location = new System.Drawing.Point(3, 3);
            this.nmOsWeight.Name = "nmOsWeight";
            this.nmOsWeight.Size = new System.Drawing.Size(72, 17);
            this.nmOsWeight.TabIndex = 0;
            this.nmOsWeight.ThousandsSeparator = true;
            // 
            // cbChoiceMatIs
            // 
            this.cbChoiceMatIs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChoiceMatIs.FormattingEnabled = true;
            this.cbChoiceMatIs.Location = new System.Drawing.Point(101, 43);
            this.cbChoiceMatIs.Name = "cbChoiceMatIs";
            this.cbChoiceMatIs.Size = new System.Drawing.Size(246, 20);
            this.cbChoiceMatIs.TabIndex = 2;
            this.cbChoiceMatIs.SelectionChangeCommitted += new System.EventHandler(this.cbChoiceMatIs_SelectedValueChanged);
            // 
            // cbChoiceMatOs
            // 
            this.cbChoiceMatOs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChoiceMatOs.FormattingEnabled = true;
            this.cbChoiceMatOs.Location = new System.Drawing.Point(101, 101);
            this.cbChoiceMatOs.Name = "cbChoiceMatOs";
            this.cbChoiceMatOs.Size = new System.Drawing.Size(246, 20);
            this.cbChoiceMatOs.TabIndex = 8;
            this.cbChoiceMatOs.SelectionChangeCommitted += new System.EventHandler(this.cbChoiceMatOs_SelectedValueChanged);
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::CableBuilder.Properties.Resources.button_down_4;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(49, 462);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(99, 23);
            this.button1.TabIndex = 11;
            this.button1.Tag = "취소";
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.EnabledChanged += new System.EventHandler(this.BtnInsOK_EnabledChanged);
            this.button1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnInsOK_MouseDown);
            this.button1.MouseEnter += new System.EventHandler(this.BtnInsOK_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.BtnInsOK_MouseLeave);
            this.button1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnInsOK_MouseUp);
            // 
            // ccAddButton2
            // 
            this.ccAddButton2.BackColor = System.Drawing.Color.Transparent;
            this.ccAddButton2.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.ccAddButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ccAddButton2.FlatAppearance.BorderSize = 0;
            this.ccAddButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ccAddButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ccAddButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ccAddButton2.Location = new System.Drawing.Point(351, 104);
            this.ccAddButton2.Name = "ccAddButton2";
            this.ccAddButton2.Size = new System.Drawing.Size(15, 15);
            this.ccAddButton2.TabIndex = 155;
            this.ccAddButton2.UseVisualStyleBackColor = false;
            this.ccAddButton2.Click += new System.EventHandler(this.btnAddMat_Click);
            // 
            // ccAddButton1
            // 
            this.ccAddButton1.BackColor = System.Drawing.Color.Transparent;
            this.ccAddButton1.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.ccAddButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ccAddButton1.FlatAppearance.BorderSize = 0;
            this.ccAddButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.ccAddButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.ccAddButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ccAddButton1.Location = new System.Drawing.Point(351, 46);
            this.ccAddButton1.Name = "ccAddButton1";
            this.ccAddButton1.Size = new System.Drawing.Size(15, 15);
            this.ccAddButton1.TabIndex = 155;
            this.ccAddButton1.UseVisualStyleBackColor = false;
            this.ccAddButton1.Click += new System.EventHandler(this.btnAddMat_Click);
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
            this.btnAddMat.Location = new System.Drawing.Point(351, 75);
            this.btnAddMat.Name = "btnAddMat";
            this.btnAddMat.Size = new System.Drawing.Size(15, 15);
            this.btnAddMat.TabIndex = 155;
            this.btnAddMat.UseVisualStyleBackColor = false;
            this.btnAddMat.Click += new System.EventHandler(this.btnAddMat_Click);
            // 
            // clGroupBox_ccw2
            // 
            this.clGroupBox_ccw2.BackColor = System.Drawing.Color.White;
            this.clGroupBox_ccw2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.clGroupBox_ccw2.Controls.Add(this.label15);
            this.clGroupBox_ccw2.Controls.Add(this.label5);
            this.clGroupBox_ccw2.Controls.Add(this.label6);
            this.clGroupBox_ccw2.Controls.Add(this.label11);
            this.clGroupBox_ccw2.Location = new System.Drawing.Point(131, 159);
            this.clGroupBox_ccw2.Name = "clGroupBox_ccw2";
            this.clGroupBox_ccw2.Size = new System.Drawing.Size(455, 106);
            this.clGroupBox_ccw2.TabIndex = 154;
            this.clGroupBox_ccw2.TabStop = false;
            this.clGroupBox_ccw2.Text = "수식 키워드";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(47, 72);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(351, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "예) (PI / 4 * (소선경^2) * 비중) * 소선수 * 선심수 * 연합연입률";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.label5.Location = new System.Drawing.Point(25, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(273, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "도체중량계수, 소선경, 외경, 연입률, 선심수, 비중";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.label6.Location = new System.Drawing.Point(267, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(149, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "계산식 : +, -, /, *, ^(제곱)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.label11.Location = new System.Drawing.Point(25, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "PI : 파이(π)";
            // 
            // clGroupBox_ccw1
            // 
            this.clGroupBox_ccw1.BackColor = System.Drawing.Color.White;
            this.clGroupBox_ccw1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.clGroupBox_ccw1.Controls.Add(this.tbFormulaOs);
            this.clGroupBox_ccw1.Controls.Add(this.btnFormulaOs);
            this.clGroupBox_ccw1.Controls.Add(this.label4);
            this.clGroupBox_ccw1.Controls.Add(this.label14);
            this.clGroupBox_ccw1.Controls.Add(this.tbFormulaMain);
            this.clGroupBox_ccw1.Controls.Add(this.btnFormulaIs);
            this.clGroupBox_ccw1.Controls.Add(this.tbFormulaIs);
            this.clGroupBox_ccw1.Controls.Add(this.btnFormulaMain);
            this.clGroupBox_ccw1.Controls.Add(this.label3);
            this.clGroupBox_ccw1.Location = new System.Drawing.Point(49, 279);
            this.clGroupBox_ccw1.Name = "clGroupBox_ccw1";
            this.clGroupBox_ccw1.Size = new System.Drawing.Size(632, 167);
            this.clGroupBox_ccw1.TabIndex = 152;
            this.clGroupBox_ccw1.TabStop = false;
            this.clGroupBox_ccw1.Text = "절연체 (내도, 절연, 외도) 계산식 설정 ";
            // 
            // tbFormulaOs
            // 
            this.tbFormulaOs.Location = new System.Drawing.Point(8, 124);
            this.tbFormulaOs.Name = "tbFormulaOs";
            this.tbFormulaOs.Size = new System.Drawing.Size(502, 21);
            this.tbFormulaOs.TabIndex = 4;
            // 
            // btnFormulaOs
            // 
            this.btnFormulaOs.Location = new System.Drawing.Point(529, 124);
            this.btnFormulaOs.Name = "btnFormulaOs";
            this.btnFormulaOs.Size = new System.Drawing.Size(82, 21);
            this.btnFormulaOs.TabIndex = 5;
            this.btnFormulaOs.Text = "계산식설정";
            this.btnFormulaOs.UseVisualStyleBackColor = true;
            this.btnFormulaOs.Click += new System.EventHandler(this.btnFormulaOs_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(6, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 151;
            this.label4.Tag = "외도";
            this.label4.Text = "외도";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(6, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 147;
            this.label14.Tag = "내도";
            this.label14.Text = "내도";
            // 
            // tbFormulaMain
            // 
            this.tbFormulaMain.Location = new System.Drawing.Point(8, 79);
            this.tbFormulaMain.Name = "tbFormulaMain";
            this.tbFormulaMain.Size = new System.Drawing.Size(502, 21);
            this.tbFormulaMain.TabIndex = 2;
            // 
            // btnFormulaIs
            // 
            this.btnFormulaIs.Location = new System.Drawing.Point(529, 35);
            this.btnFormulaIs.Name = "btnFormulaIs";
            this.btnFormulaIs.Size = new System.Drawing.Size(82, 21);
            this.btnFormulaIs.TabIndex = 1;
            this.btnFormulaIs.Text = "계산식설정";
            this.btnFormulaIs.UseVisualStyleBackColor = true;
            this.btnFormulaIs.Click += new System.EventHandler(this.btnFormulaIs_Click);
            // 
            // tbFormulaIs
            // 
            this.tbFormulaIs.Location = new System.Drawing.Point(8, 36);
            this.tbFormulaIs.Name = "tbFormulaIs";
            this.tbFormulaIs.Size = new System.Drawing.Size(502, 21);
            this.tbFormulaIs.TabIndex = 0;
            // 
            // btnFormulaMain
            // 
            this.btnFormulaMain.Location = new System.Drawing.Point(529, 79);
            this.btnFormulaMain.Name = "btnFormulaMain";
            this.btnFormulaMain.Size = new System.Drawing.Size(82, 21);
            this.btnFormulaMain.TabIndex = 3;
            this.btnFormulaMain.Text = "계산식설정";
            this.btnFormulaMain.UseVisualStyleBackColor = true;
            this.btnFormulaMain.Click += new System.EventHandler(this.btnFormulaMain_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(6, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 147;
            this.label3.Tag = "절연";
            this.label3.Text = "절연";
            // 
            // SubGroup
            // 
            this.SubGroup.BackColor = System.Drawing.Color.Transparent;
            this.SubGroup.ForeColor = System.Drawing.Color.DimGray;
            this.SubGroup.Location = new System.Drawing.Point(340, 134);
            this.SubGroup.Name = "SubGroup";
            this.SubGroup.Size = new System.Drawing.Size(72, 20);
            this.SubGroup.TabIndex = 51;
            this.SubGroup.Tag = "기본 자재";
            this.SubGroup.Text = "SubGroup";
            this.SubGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SubGroup.Visible = false;
            // 
            // cbChoiceMat
            // 
            this.cbChoiceMat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChoiceMat.FormattingEnabled = true;
            this.cbChoiceMat.Location = new System.Drawing.Point(101, 72);
            this.cbChoiceMat.Name = "cbChoiceMat";
            this.cbChoiceMat.Size = new System.Drawing.Size(246, 20);
            this.cbChoiceMat.TabIndex = 5;
            this.cbChoiceMat.SelectionChangeCommitted += new System.EventHandler(this.cbChoiceMat_SelectedValueChanged);
            // 
            // FmInsulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = global::CableBuilder.Properties.Resources.메뉴배경;
            this.ClientSize = new System.Drawing.Size(712, 497);
            this.Controls.Add(this.ccAddButton2);
            this.Controls.Add(this.ccAddButton1);
            this.Controls.Add(this.btnAddMat);
            this.Controls.Add(this.clGroupBox_ccw2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.clGroupBox_ccw1);
            this.Controls.Add(this.cbChoiceMatOs);
            this.Controls.Add(this.cbChoiceMatIs);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.cbChoiceMat);
            this.Controls.Add(this.cmbTolOS);
            this.Controls.Add(this.TbThkOS);
            this.Controls.Add(this.Label25);
            this.Controls.Add(this.cmbTolIS);
            this.Controls.Add(this.TbThkIS);
            this.Controls.Add(this.Label23);
            this.Controls.Add(this.Label22);
            this.Controls.Add(this.cmbTolMain);
            this.Controls.Add(this.cmbInsSubGroup);
            this.Controls.Add(this.SubGroup);
            this.Controls.Add(this.BtnInsOK);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.tbThkMain);
            this.Controls.Add(this.cmbInsMainGroup);
            this.Controls.Add(this.Label7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmInsulation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "절연체";
            this.Load += new System.EventHandler(this.FmInsulation_Load);
            this.Shown += new System.EventHandler(this.FmInsulation_Shown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmMainWeight)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmIsWeight)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmOsWeight)).EndInit();
            this.clGroupBox_ccw2.ResumeLayout(false);
            this.clGroupBox_ccw2.PerformLayout();
            this.clGroupBox_ccw1.ResumeLayout(false);
            this.clGroupBox_ccw1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown nmMainWeight;
        internal System.Windows.Forms.Label label48;
        internal System.Windows.Forms.ComboBox cmbTolOS;
        internal System.Windows.Forms.TextBox TbThkOS;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.ComboBox cmbTolIS;
        internal System.Windows.Forms.TextBox TbThkIS;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.ComboBox cmbTolMain;
        internal System.Windows.Forms.ComboBox cmbInsSubGroup;
        internal System.Windows.Forms.Button BtnInsOK;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox tbThkMain;
        internal System.Windows.Forms.ComboBox cmbInsMainGroup;
        internal System.Windows.Forms.Label Label7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown nmIsWeight;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.NumericUpDown nmOsWeight;
        internal System.Windows.Forms.ComboBox cbChoiceMatIs;
        internal System.Windows.Forms.ComboBox cbChoiceMatOs;
        private clGroupBox_ccw clGroupBox_ccw1;
        private System.Windows.Forms.TextBox tbFormulaOs;
        private System.Windows.Forms.Button btnFormulaOs;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbFormulaMain;
        private System.Windows.Forms.Button btnFormulaIs;
        private System.Windows.Forms.TextBox tbFormulaIs;
        private System.Windows.Forms.Button btnFormulaMain;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Button button1;
        private clGroupBox_ccw clGroupBox_ccw2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private ccAddButton btnAddMat;
        private ccAddButton ccAddButton1;
        private ccAddButton ccAddButton2;
        internal System.Windows.Forms.Label SubGroup;
        internal System.Windows.Forms.ComboBox cbChoiceMat;
    }
}
