namespace CableBuilder
{
    partial class FmOverheadConductor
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
            this.cmbTolIS = new System.Windows.Forms.ComboBox();
            this.TbThkIS = new System.Windows.Forms.TextBox();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.cmbTolMain = new System.Windows.Forms.ComboBox();
            this.SubGroup = new System.Windows.Forms.Label();
            this.cmbInsSubGroup = new System.Windows.Forms.ComboBox();
            this.cmbSthMainGroup = new System.Windows.Forms.ComboBox();
            this.BtnInsOK = new System.Windows.Forms.Button();
            this.Label2 = new System.Windows.Forms.Label();
            this.GpInsulation = new System.Windows.Forms.GroupBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.tbThkMain = new System.Windows.Forms.TextBox();
            this.cmbInsMainGroup = new System.Windows.Forms.ComboBox();
            this.Label19 = new System.Windows.Forms.Label();
            this.cmbSthTol = new System.Windows.Forms.ComboBox();
            this.cmbSthSubGroup = new System.Windows.Forms.ComboBox();
            this.GpSheath = new System.Windows.Forms.GroupBox();
            this.Label20 = new System.Windows.Forms.Label();
            this.btnSthOK = new System.Windows.Forms.Button();
            this.Label21 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.tbSthThk = new System.Windows.Forms.TextBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.btnTestReport = new System.Windows.Forms.Button();
            this.btnDesignSheet = new System.Windows.Forms.Button();
            this.BtnSizeOK = new System.Windows.Forms.Button();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmbCondItem = new System.Windows.Forms.ComboBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.cmbMatCond = new System.Windows.Forms.ComboBox();
            this.cmbSpec = new System.Windows.Forms.ComboBox();
            this.GpConductorStyle = new System.Windows.Forms.GroupBox();
            this.BtnCondOK = new System.Windows.Forms.Button();
            this.cmbCondStyle = new System.Windows.Forms.ComboBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.GpSystem = new System.Windows.Forms.GroupBox();
            this.cmbPitchBase = new System.Windows.Forms.ComboBox();
            this.Label27 = new System.Windows.Forms.Label();
            this.cmbDir = new System.Windows.Forms.ComboBox();
            this.GpSize = new System.Windows.Forms.GroupBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.cmbGrease = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.cmbSize = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.GpInsulation.SuspendLayout();
            this.GpSheath.SuspendLayout();
            this.GpConductorStyle.SuspendLayout();
            this.GpSystem.SuspendLayout();
            this.GpSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbTolIS
            // 
            this.cmbTolIS.FormattingEnabled = true;
            this.cmbTolIS.Location = new System.Drawing.Point(159, 115);
            this.cmbTolIS.Name = "cmbTolIS";
            this.cmbTolIS.Size = new System.Drawing.Size(116, 20);
            this.cmbTolIS.TabIndex = 34;
            // 
            // TbThkIS
            // 
            this.TbThkIS.Location = new System.Drawing.Point(95, 114);
            this.TbThkIS.Name = "TbThkIS";
            this.TbThkIS.Size = new System.Drawing.Size(58, 21);
            this.TbThkIS.TabIndex = 33;
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.ForeColor = System.Drawing.Color.DimGray;
            this.Label23.Location = new System.Drawing.Point(9, 142);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(33, 12);
            this.Label23.TabIndex = 32;
            this.Label23.Tag = "절연";
            this.Label23.Text = "Main";
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.ForeColor = System.Drawing.Color.DimGray;
            this.Label22.Location = new System.Drawing.Point(9, 117);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(64, 12);
            this.Label22.TabIndex = 31;
            this.Label22.Tag = "내도";
            this.Label22.Text = "I/Semicon";
            // 
            // cmbTolMain
            // 
            this.cmbTolMain.FormattingEnabled = true;
            this.cmbTolMain.Location = new System.Drawing.Point(159, 140);
            this.cmbTolMain.Name = "cmbTolMain";
            this.cmbTolMain.Size = new System.Drawing.Size(116, 20);
            this.cmbTolMain.TabIndex = 30;
            // 
            // SubGroup
            // 
            this.SubGroup.AutoSize = true;
            this.SubGroup.ForeColor = System.Drawing.Color.DimGray;
            this.SubGroup.Location = new System.Drawing.Point(9, 59);
            this.SubGroup.Name = "SubGroup";
            this.SubGroup.Size = new System.Drawing.Size(61, 12);
            this.SubGroup.TabIndex = 28;
            this.SubGroup.Tag = "상세 구분";
            this.SubGroup.Text = "SubGroup";
            // 
            // cmbInsSubGroup
            // 
            this.cmbInsSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsSubGroup.FormattingEnabled = true;
            this.cmbInsSubGroup.Location = new System.Drawing.Point(11, 74);
            this.cmbInsSubGroup.Name = "cmbInsSubGroup";
            this.cmbInsSubGroup.Size = new System.Drawing.Size(263, 20);
            this.cmbInsSubGroup.TabIndex = 29;
            // 
            // cmbSthMainGroup
            // 
            this.cmbSthMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSthMainGroup.FormattingEnabled = true;
            this.cmbSthMainGroup.Location = new System.Drawing.Point(11, 34);
            this.cmbSthMainGroup.Name = "cmbSthMainGroup";
            this.cmbSthMainGroup.Size = new System.Drawing.Size(263, 20);
            this.cmbSthMainGroup.TabIndex = 22;
            // 
            // BtnInsOK
            // 
            this.BtnInsOK.Location = new System.Drawing.Point(180, 177);
            this.BtnInsOK.Name = "BtnInsOK";
            this.BtnInsOK.Size = new System.Drawing.Size(95, 23);
            this.BtnInsOK.TabIndex = 27;
            this.BtnInsOK.Tag = "확인";
            this.BtnInsOK.Text = "OK";
            this.BtnInsOK.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = System.Drawing.Color.DimGray;
            this.Label2.Location = new System.Drawing.Point(157, 101);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(62, 12);
            this.Label2.TabIndex = 26;
            this.Label2.Tag = "허용범위";
            this.Label2.Text = "Tolerance";
            // 
            // GpInsulation
            // 
            this.GpInsulation.Controls.Add(this.cmbTolIS);
            this.GpInsulation.Controls.Add(this.TbThkIS);
            this.GpInsulation.Controls.Add(this.Label23);
            this.GpInsulation.Controls.Add(this.Label22);
            this.GpInsulation.Controls.Add(this.cmbTolMain);
            this.GpInsulation.Controls.Add(this.cmbInsSubGroup);
            this.GpInsulation.Controls.Add(this.SubGroup);
            this.GpInsulation.Controls.Add(this.BtnInsOK);
            this.GpInsulation.Controls.Add(this.Label2);
            this.GpInsulation.Controls.Add(this.Label3);
            this.GpInsulation.Controls.Add(this.tbThkMain);
            this.GpInsulation.Controls.Add(this.cmbInsMainGroup);
            this.GpInsulation.Controls.Add(this.Label19);
            this.GpInsulation.Enabled = false;
            this.GpInsulation.Location = new System.Drawing.Point(305, 13);
            this.GpInsulation.Name = "GpInsulation";
            this.GpInsulation.Size = new System.Drawing.Size(289, 212);
            this.GpInsulation.TabIndex = 148;
            this.GpInsulation.TabStop = false;
            this.GpInsulation.Tag = "절연체";
            this.GpInsulation.Text = "Insulation";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = System.Drawing.Color.DimGray;
            this.Label3.Location = new System.Drawing.Point(93, 100);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(40, 12);
            this.Label3.TabIndex = 24;
            this.Label3.Tag = "절연두께";
            this.Label3.Text = "Thick.";
            // 
            // tbThkMain
            // 
            this.tbThkMain.Location = new System.Drawing.Point(95, 139);
            this.tbThkMain.Name = "tbThkMain";
            this.tbThkMain.Size = new System.Drawing.Size(58, 21);
            this.tbThkMain.TabIndex = 23;
            // 
            // cmbInsMainGroup
            // 
            this.cmbInsMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsMainGroup.FormattingEnabled = true;
            this.cmbInsMainGroup.Location = new System.Drawing.Point(11, 34);
            this.cmbInsMainGroup.Name = "cmbInsMainGroup";
            this.cmbInsMainGroup.Size = new System.Drawing.Size(263, 20);
            this.cmbInsMainGroup.TabIndex = 22;
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.ForeColor = System.Drawing.Color.DimGray;
            this.Label19.Location = new System.Drawing.Point(9, 19);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(50, 12);
            this.Label19.TabIndex = 21;
            this.Label19.Tag = "재료 구분";
            this.Label19.Text = "Material";
            // 
            // cmbSthTol
            // 
            this.cmbSthTol.FormattingEnabled = true;
            this.cmbSthTol.Location = new System.Drawing.Point(91, 115);
            this.cmbSthTol.Name = "cmbSthTol";
            this.cmbSthTol.Size = new System.Drawing.Size(183, 20);
            this.cmbSthTol.TabIndex = 31;
            // 
            // cmbSthSubGroup
            // 
            this.cmbSthSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSthSubGroup.FormattingEnabled = true;
            this.cmbSthSubGroup.Location = new System.Drawing.Point(11, 74);
            this.cmbSthSubGroup.Name = "cmbSthSubGroup";
            this.cmbSthSubGroup.Size = new System.Drawing.Size(263, 20);
            this.cmbSthSubGroup.TabIndex = 29;
            // 
            // GpSheath
            // 
            this.GpSheath.Controls.Add(this.cmbSthTol);
            this.GpSheath.Controls.Add(this.cmbSthSubGroup);
            this.GpSheath.Controls.Add(this.Label20);
            this.GpSheath.Controls.Add(this.btnSthOK);
            this.GpSheath.Controls.Add(this.Label21);
            this.GpSheath.Controls.Add(this.Label24);
            this.GpSheath.Controls.Add(this.tbSthThk);
            this.GpSheath.Controls.Add(this.cmbSthMainGroup);
            this.GpSheath.Controls.Add(this.Label25);
            this.GpSheath.Enabled = false;
            this.GpSheath.Location = new System.Drawing.Point(305, 231);
            this.GpSheath.Name = "GpSheath";
            this.GpSheath.Size = new System.Drawing.Size(289, 177);
            this.GpSheath.TabIndex = 149;
            this.GpSheath.TabStop = false;
            this.GpSheath.Tag = "피복";
            this.GpSheath.Text = "Sheath";
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.ForeColor = System.Drawing.Color.DimGray;
            this.Label20.Location = new System.Drawing.Point(9, 59);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(61, 12);
            this.Label20.TabIndex = 28;
            this.Label20.Tag = "상세 구분";
            this.Label20.Text = "SubGroup";
            // 
            // btnSthOK
            // 
            this.btnSthOK.Location = new System.Drawing.Point(182, 144);
            this.btnSthOK.Name = "btnSthOK";
            this.btnSthOK.Size = new System.Drawing.Size(95, 23);
            this.btnSthOK.TabIndex = 27;
            this.btnSthOK.Tag = "확인";
            this.btnSthOK.Text = "OK";
            this.btnSthOK.UseVisualStyleBackColor = true;
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.ForeColor = System.Drawing.Color.DimGray;
            this.Label21.Location = new System.Drawing.Point(89, 100);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(62, 12);
            this.Label21.TabIndex = 26;
            this.Label21.Tag = "허용범위";
            this.Label21.Text = "Tolerance";
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.ForeColor = System.Drawing.Color.DimGray;
            this.Label24.Location = new System.Drawing.Point(9, 100);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(40, 12);
            this.Label24.TabIndex = 24;
            this.Label24.Tag = "절연두께";
            this.Label24.Text = "Thick.";
            // 
            // tbSthThk
            // 
            this.tbSthThk.Location = new System.Drawing.Point(11, 115);
            this.tbSthThk.Name = "tbSthThk";
            this.tbSthThk.Size = new System.Drawing.Size(74, 21);
            this.tbSthThk.TabIndex = 23;
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.ForeColor = System.Drawing.Color.DimGray;
            this.Label25.Location = new System.Drawing.Point(9, 19);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(50, 12);
            this.Label25.TabIndex = 21;
            this.Label25.Tag = "재료 구분";
            this.Label25.Text = "Material";
            // 
            // btnTestReport
            // 
            this.btnTestReport.Location = new System.Drawing.Point(458, 484);
            this.btnTestReport.Name = "btnTestReport";
            this.btnTestReport.Size = new System.Drawing.Size(136, 23);
            this.btnTestReport.TabIndex = 147;
            this.btnTestReport.Tag = "시험 성적서";
            this.btnTestReport.Text = "Test Report";
            this.btnTestReport.UseVisualStyleBackColor = true;
            this.btnTestReport.Click += new System.EventHandler(this.btnTestReport_Click);
            // 
            // btnDesignSheet
            // 
            this.btnDesignSheet.Location = new System.Drawing.Point(305, 484);
            this.btnDesignSheet.Name = "btnDesignSheet";
            this.btnDesignSheet.Size = new System.Drawing.Size(136, 23);
            this.btnDesignSheet.TabIndex = 146;
            this.btnDesignSheet.Tag = "설계표";
            this.btnDesignSheet.Text = "Design Sheet";
            this.btnDesignSheet.UseVisualStyleBackColor = true;
            this.btnDesignSheet.Click += new System.EventHandler(this.btnDesignSheet_Click);
            // 
            // BtnSizeOK
            // 
            this.BtnSizeOK.Enabled = false;
            this.BtnSizeOK.Location = new System.Drawing.Point(179, 147);
            this.BtnSizeOK.Name = "BtnSizeOK";
            this.BtnSizeOK.Size = new System.Drawing.Size(95, 23);
            this.BtnSizeOK.TabIndex = 42;
            this.BtnSizeOK.Tag = "확 인";
            this.BtnSizeOK.Text = "OK";
            this.BtnSizeOK.UseVisualStyleBackColor = true;
            this.BtnSizeOK.Click += new System.EventHandler(this.BtnSizeOK_Click);
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.ForeColor = System.Drawing.Color.DimGray;
            this.Label17.Location = new System.Drawing.Point(8, 99);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(112, 12);
            this.Label17.TabIndex = 45;
            this.Label17.Tag = "도체부 재료";
            this.Label17.Text = "Conductor Material";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(123, 34);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(42, 12);
            this.Label1.TabIndex = 40;
            this.Label1.Text = "Label1";
            // 
            // cmbCondItem
            // 
            this.cmbCondItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondItem.Enabled = false;
            this.cmbCondItem.FormattingEnabled = true;
            this.cmbCondItem.Location = new System.Drawing.Point(11, 74);
            this.cmbCondItem.Name = "cmbCondItem";
            this.cmbCondItem.Size = new System.Drawing.Size(262, 20);
            this.cmbCondItem.TabIndex = 44;
            this.cmbCondItem.SelectedIndexChanged += new System.EventHandler(this.cmbCondItem_SelectedIndexChanged);
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.ForeColor = System.Drawing.Color.DimGray;
            this.Label16.Location = new System.Drawing.Point(7, 59);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(63, 12);
            this.Label16.TabIndex = 43;
            this.Label16.Tag = "도체";
            this.Label16.Text = "Conductor";
            // 
            // cmbMatCond
            // 
            this.cmbMatCond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMatCond.Enabled = false;
            this.cmbMatCond.FormattingEnabled = true;
            this.cmbMatCond.Location = new System.Drawing.Point(12, 114);
            this.cmbMatCond.Name = "cmbMatCond";
            this.cmbMatCond.Size = new System.Drawing.Size(262, 20);
            this.cmbMatCond.TabIndex = 46;
            this.cmbMatCond.SelectedIndexChanged += new System.EventHandler(this.cmbMatCond_SelectedIndexChanged);
            // 
            // cmbSpec
            // 
            this.cmbSpec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpec.FormattingEnabled = true;
            this.cmbSpec.Location = new System.Drawing.Point(11, 34);
            this.cmbSpec.Name = "cmbSpec";
            this.cmbSpec.Size = new System.Drawing.Size(78, 20);
            this.cmbSpec.TabIndex = 39;
            this.cmbSpec.SelectedIndexChanged += new System.EventHandler(this.cmbSpec_SelectedIndexChanged);
            // 
            // GpConductorStyle
            // 
            this.GpConductorStyle.Controls.Add(this.cmbMatCond);
            this.GpConductorStyle.Controls.Add(this.Label17);
            this.GpConductorStyle.Controls.Add(this.cmbCondItem);
            this.GpConductorStyle.Controls.Add(this.Label16);
            this.GpConductorStyle.Controls.Add(this.BtnCondOK);
            this.GpConductorStyle.Controls.Add(this.cmbCondStyle);
            this.GpConductorStyle.Controls.Add(this.Label15);
            this.GpConductorStyle.Enabled = false;
            this.GpConductorStyle.Location = new System.Drawing.Point(10, 84);
            this.GpConductorStyle.Name = "GpConductorStyle";
            this.GpConductorStyle.Size = new System.Drawing.Size(289, 185);
            this.GpConductorStyle.TabIndex = 144;
            this.GpConductorStyle.TabStop = false;
            this.GpConductorStyle.Tag = "도체 구조";
            this.GpConductorStyle.Text = "Conductor";
            // 
            // BtnCondOK
            // 
            this.BtnCondOK.Enabled = false;
            this.BtnCondOK.Location = new System.Drawing.Point(178, 149);
            this.BtnCondOK.Name = "BtnCondOK";
            this.BtnCondOK.Size = new System.Drawing.Size(95, 23);
            this.BtnCondOK.TabIndex = 42;
            this.BtnCondOK.Tag = "확 인";
            this.BtnCondOK.Text = "OK";
            this.BtnCondOK.UseVisualStyleBackColor = true;
            this.BtnCondOK.Click += new System.EventHandler(this.BtnCondOK_Click);
            // 
            // cmbCondStyle
            // 
            this.cmbCondStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondStyle.FormattingEnabled = true;
            this.cmbCondStyle.Location = new System.Drawing.Point(11, 34);
            this.cmbCondStyle.Name = "cmbCondStyle";
            this.cmbCondStyle.Size = new System.Drawing.Size(262, 20);
            this.cmbCondStyle.TabIndex = 39;
            this.cmbCondStyle.SelectedIndexChanged += new System.EventHandler(this.cmbCondStyle_SelectedIndexChanged);
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.ForeColor = System.Drawing.Color.DimGray;
            this.Label15.Location = new System.Drawing.Point(8, 19);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(108, 12);
            this.Label15.TabIndex = 38;
            this.Label15.Tag = "도체의 종류";
            this.Label15.Text = "Conductor Groups";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.ForeColor = System.Drawing.Color.DimGray;
            this.Label11.Location = new System.Drawing.Point(8, 19);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(67, 12);
            this.Label11.TabIndex = 38;
            this.Label11.Tag = "기본 사양";
            this.Label11.Text = "Base Spec";
            // 
            // GpSystem
            // 
            this.GpSystem.Controls.Add(this.Label1);
            this.GpSystem.Controls.Add(this.cmbSpec);
            this.GpSystem.Controls.Add(this.Label11);
            this.GpSystem.Location = new System.Drawing.Point(10, 13);
            this.GpSystem.Name = "GpSystem";
            this.GpSystem.Size = new System.Drawing.Size(289, 65);
            this.GpSystem.TabIndex = 143;
            this.GpSystem.TabStop = false;
            this.GpSystem.Tag = "시스템";
            this.GpSystem.Text = "System";
            // 
            // cmbPitchBase
            // 
            this.cmbPitchBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPitchBase.FormattingEnabled = true;
            this.cmbPitchBase.Location = new System.Drawing.Point(14, 112);
            this.cmbPitchBase.Name = "cmbPitchBase";
            this.cmbPitchBase.Size = new System.Drawing.Size(77, 20);
            this.cmbPitchBase.TabIndex = 76;
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.ForeColor = System.Drawing.Color.DimGray;
            this.Label27.Location = new System.Drawing.Point(11, 97);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(67, 12);
            this.Label27.TabIndex = 75;
            this.Label27.Tag = "피치기준";
            this.Label27.Text = "Pitch-base";
            // 
            // cmbDir
            // 
            this.cmbDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDir.FormattingEnabled = true;
            this.cmbDir.Location = new System.Drawing.Point(97, 111);
            this.cmbDir.Name = "cmbDir";
            this.cmbDir.Size = new System.Drawing.Size(62, 20);
            this.cmbDir.TabIndex = 74;
            this.cmbDir.SelectedIndexChanged += new System.EventHandler(this.cmbDir_SelectedIndexChanged);
            // 
            // GpSize
            // 
            this.GpSize.Controls.Add(this.cmbPitchBase);
            this.GpSize.Controls.Add(this.Label27);
            this.GpSize.Controls.Add(this.cmbDir);
            this.GpSize.Controls.Add(this.Label28);
            this.GpSize.Controls.Add(this.cmbGrease);
            this.GpSize.Controls.Add(this.Label7);
            this.GpSize.Controls.Add(this.cmbSize);
            this.GpSize.Controls.Add(this.Label5);
            this.GpSize.Controls.Add(this.BtnSizeOK);
            this.GpSize.Enabled = false;
            this.GpSize.Location = new System.Drawing.Point(10, 275);
            this.GpSize.Name = "GpSize";
            this.GpSize.Size = new System.Drawing.Size(289, 184);
            this.GpSize.TabIndex = 145;
            this.GpSize.TabStop = false;
            this.GpSize.Tag = "규격 및 형태";
            this.GpSize.Text = "Size && Formation";
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.ForeColor = System.Drawing.Color.DimGray;
            this.Label28.Location = new System.Drawing.Point(94, 96);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(58, 12);
            this.Label28.TabIndex = 73;
            this.Label28.Tag = "최외층방향";
            this.Label28.Text = "Outer Dir.";
            // 
            // cmbGrease
            // 
            this.cmbGrease.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGrease.Enabled = false;
            this.cmbGrease.FormattingEnabled = true;
            this.cmbGrease.Location = new System.Drawing.Point(14, 150);
            this.cmbGrease.Name = "cmbGrease";
            this.cmbGrease.Size = new System.Drawing.Size(145, 20);
            this.cmbGrease.TabIndex = 53;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.ForeColor = System.Drawing.Color.DimGray;
            this.Label7.Location = new System.Drawing.Point(10, 135);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(101, 12);
            this.Label7.TabIndex = 52;
            this.Label7.Tag = "그리스 충진";
            this.Label7.Text = "Greese Charging";
            // 
            // cmbSize
            // 
            this.cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSize.Enabled = false;
            this.cmbSize.FormattingEnabled = true;
            this.cmbSize.Location = new System.Drawing.Point(13, 32);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Size = new System.Drawing.Size(260, 20);
            this.cmbSize.TabIndex = 48;
            this.cmbSize.SelectedIndexChanged += new System.EventHandler(this.cmbSize_SelectedIndexChanged);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.ForeColor = System.Drawing.Color.DimGray;
            this.Label5.Location = new System.Drawing.Point(9, 17);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(30, 12);
            this.Label5.TabIndex = 47;
            this.Label5.Tag = "규격";
            this.Label5.Text = "Size";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(305, 452);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(289, 23);
            this.btnOK.TabIndex = 142;
            this.btnOK.Tag = "확 인";
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FmOverheadConductor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 520);
            this.Controls.Add(this.GpInsulation);
            this.Controls.Add(this.GpSheath);
            this.Controls.Add(this.btnTestReport);
            this.Controls.Add(this.btnDesignSheet);
            this.Controls.Add(this.GpConductorStyle);
            this.Controls.Add(this.GpSystem);
            this.Controls.Add(this.GpSize);
            this.Controls.Add(this.btnOK);
            this.Name = "FmOverheadConductor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "가공선로용 전선";
            this.Text = "Overhead Conductors";
            this.Load += new System.EventHandler(this.FmOverheadConductor_Load);
            this.GpInsulation.ResumeLayout(false);
            this.GpInsulation.PerformLayout();
            this.GpSheath.ResumeLayout(false);
            this.GpSheath.PerformLayout();
            this.GpConductorStyle.ResumeLayout(false);
            this.GpConductorStyle.PerformLayout();
            this.GpSystem.ResumeLayout(false);
            this.GpSystem.PerformLayout();
            this.GpSize.ResumeLayout(false);
            this.GpSize.PerformLayout();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.ComboBox cmbTolIS;
        internal System.Windows.Forms.TextBox TbThkIS;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.ComboBox cmbTolMain;
        internal System.Windows.Forms.Label SubGroup;
        internal System.Windows.Forms.ComboBox cmbInsSubGroup;
        internal System.Windows.Forms.ComboBox cmbSthMainGroup;
        internal System.Windows.Forms.Button BtnInsOK;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.GroupBox GpInsulation;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox tbThkMain;
        internal System.Windows.Forms.ComboBox cmbInsMainGroup;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.ComboBox cmbSthTol;
        internal System.Windows.Forms.ComboBox cmbSthSubGroup;
        internal System.Windows.Forms.GroupBox GpSheath;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Button btnSthOK;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.TextBox tbSthThk;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.Button btnTestReport;
        internal System.Windows.Forms.Button btnDesignSheet;
        internal System.Windows.Forms.Button BtnSizeOK;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cmbCondItem;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.ComboBox cmbMatCond;
        internal System.Windows.Forms.ComboBox cmbSpec;
        internal System.Windows.Forms.GroupBox GpConductorStyle;
        internal System.Windows.Forms.Button BtnCondOK;
        internal System.Windows.Forms.ComboBox cmbCondStyle;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.GroupBox GpSystem;
        internal System.Windows.Forms.ComboBox cmbPitchBase;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.ComboBox cmbDir;
        internal System.Windows.Forms.GroupBox GpSize;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.ComboBox cmbGrease;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ComboBox cmbSize;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Button btnOK;
    }
}
