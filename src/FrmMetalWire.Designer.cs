namespace CableBuilder
{
    partial class FmMetalWire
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmMetalWire));
            this.cmbInsSubGroup = new System.Windows.Forms.ComboBox();
            this.RTB = new System.Windows.Forms.RichTextBox();
            this.SubGroup = new System.Windows.Forms.Label();
            this.BtnInsOK = new System.Windows.Forms.Button();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.tbInsThk = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.cmbInsMainGroup = new System.Windows.Forms.ComboBox();
            this.GpSheath = new System.Windows.Forms.GroupBox();
            this.cmbSthTol = new System.Windows.Forms.ComboBox();
            this.cmbSthSubGroup = new System.Windows.Forms.ComboBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.btnSthOK = new System.Windows.Forms.Button();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.tbSthThk = new System.Windows.Forms.TextBox();
            this.cmbSthMainGroup = new System.Windows.Forms.ComboBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.cmbInsTol = new System.Windows.Forms.ComboBox();
            this.GpInsulation = new System.Windows.Forms.GroupBox();
            this.btnCondOK = new System.Windows.Forms.Button();
            this.GpConductor = new System.Windows.Forms.GroupBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.cmbSize = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmbCondSubGroups = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmbCondMaterial = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.GridReport = new System.Windows.Forms.DataGridView();
            this.Label6 = new System.Windows.Forms.Label();
            this.btnTestReport = new System.Windows.Forms.Button();
            this.btnDesignSheet = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.cmbSpec = new System.Windows.Forms.ComboBox();
            this.cmbKV = new System.Windows.Forms.ComboBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.GpSheath.SuspendLayout();
            this.GpInsulation.SuspendLayout();
            this.GpConductor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridReport)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbInsSubGroup
            // 
            this.cmbInsSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsSubGroup.FormattingEnabled = true;
            this.cmbInsSubGroup.Location = new System.Drawing.Point(10, 74);
            this.cmbInsSubGroup.Name = "cmbInsSubGroup";
            this.cmbInsSubGroup.Size = new System.Drawing.Size(231, 20);
            this.cmbInsSubGroup.TabIndex = 29;
            this.cmbInsSubGroup.SelectedIndexChanged += new System.EventHandler(this.cmbInsSubGroup_SelectedIndexChanged);
            // 
            // RTB
            // 
            this.RTB.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RTB.ForeColor = System.Drawing.Color.DarkRed;
            this.RTB.Location = new System.Drawing.Point(11, 458);
            this.RTB.Name = "RTB";
            this.RTB.Size = new System.Drawing.Size(902, 26);
            this.RTB.TabIndex = 39;
            this.RTB.Text = "";
            // 
            // SubGroup
            // 
            this.SubGroup.AutoSize = true;
            this.SubGroup.ForeColor = System.Drawing.Color.DimGray;
            this.SubGroup.Location = new System.Drawing.Point(8, 59);
            this.SubGroup.Name = "SubGroup";
            this.SubGroup.Size = new System.Drawing.Size(61, 12);
            this.SubGroup.TabIndex = 28;
            this.SubGroup.Tag = "상세 구분";
            this.SubGroup.Text = "SubGroup";
            // 
            // BtnInsOK
            // 
            this.BtnInsOK.Location = new System.Drawing.Point(159, 144);
            this.BtnInsOK.Name = "BtnInsOK";
            this.BtnInsOK.Size = new System.Drawing.Size(83, 23);
            this.BtnInsOK.TabIndex = 27;
            this.BtnInsOK.Tag = "확인";
            this.BtnInsOK.Text = "OK";
            this.BtnInsOK.UseVisualStyleBackColor = true;
            this.BtnInsOK.Click += new System.EventHandler(this.BtnInsOK_Click);
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.ForeColor = System.Drawing.Color.DimGray;
            this.Label10.Location = new System.Drawing.Point(78, 100);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(62, 12);
            this.Label10.TabIndex = 26;
            this.Label10.Tag = "허용범위";
            this.Label10.Text = "Tolerance";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.ForeColor = System.Drawing.Color.DimGray;
            this.Label9.Location = new System.Drawing.Point(8, 100);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(40, 12);
            this.Label9.TabIndex = 24;
            this.Label9.Tag = "절연두께";
            this.Label9.Text = "Thick.";
            // 
            // tbInsThk
            // 
            this.tbInsThk.Location = new System.Drawing.Point(10, 115);
            this.tbInsThk.Name = "tbInsThk";
            this.tbInsThk.Size = new System.Drawing.Size(64, 21);
            this.tbInsThk.TabIndex = 23;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.ForeColor = System.Drawing.Color.DimGray;
            this.Label7.Location = new System.Drawing.Point(8, 19);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(50, 12);
            this.Label7.TabIndex = 21;
            this.Label7.Tag = "재료 구분";
            this.Label7.Text = "Material";
            // 
            // cmbInsMainGroup
            // 
            this.cmbInsMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsMainGroup.FormattingEnabled = true;
            this.cmbInsMainGroup.Location = new System.Drawing.Point(10, 34);
            this.cmbInsMainGroup.Name = "cmbInsMainGroup";
            this.cmbInsMainGroup.Size = new System.Drawing.Size(231, 20);
            this.cmbInsMainGroup.TabIndex = 22;
            this.cmbInsMainGroup.SelectedIndexChanged += new System.EventHandler(this.cmbInsMainGroup_SelectedIndexChanged);
            // 
            // GpSheath
            // 
            this.GpSheath.Controls.Add(this.cmbSthTol);
            this.GpSheath.Controls.Add(this.cmbSthSubGroup);
            this.GpSheath.Controls.Add(this.Label11);
            this.GpSheath.Controls.Add(this.btnSthOK);
            this.GpSheath.Controls.Add(this.Label12);
            this.GpSheath.Controls.Add(this.Label13);
            this.GpSheath.Controls.Add(this.tbSthThk);
            this.GpSheath.Controls.Add(this.cmbSthMainGroup);
            this.GpSheath.Controls.Add(this.Label14);
            this.GpSheath.Enabled = false;
            this.GpSheath.Location = new System.Drawing.Point(274, 234);
            this.GpSheath.Name = "GpSheath";
            this.GpSheath.Size = new System.Drawing.Size(253, 177);
            this.GpSheath.TabIndex = 38;
            this.GpSheath.TabStop = false;
            this.GpSheath.Tag = "피복";
            this.GpSheath.Text = "Sheath";
            // 
            // cmbSthTol
            // 
            this.cmbSthTol.FormattingEnabled = true;
            this.cmbSthTol.Location = new System.Drawing.Point(80, 115);
            this.cmbSthTol.Name = "cmbSthTol";
            this.cmbSthTol.Size = new System.Drawing.Size(161, 20);
            this.cmbSthTol.TabIndex = 31;
            // 
            // cmbSthSubGroup
            // 
            this.cmbSthSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSthSubGroup.FormattingEnabled = true;
            this.cmbSthSubGroup.Location = new System.Drawing.Point(10, 74);
            this.cmbSthSubGroup.Name = "cmbSthSubGroup";
            this.cmbSthSubGroup.Size = new System.Drawing.Size(231, 20);
            this.cmbSthSubGroup.TabIndex = 29;
            this.cmbSthSubGroup.SelectedIndexChanged += new System.EventHandler(this.cmbSheathSub_SelectedIndexChanged);
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.ForeColor = System.Drawing.Color.DimGray;
            this.Label11.Location = new System.Drawing.Point(8, 59);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(61, 12);
            this.Label11.TabIndex = 28;
            this.Label11.Tag = "상세 구분";
            this.Label11.Text = "SubGroup";
            // 
            // btnSthOK
            // 
            this.btnSthOK.Location = new System.Drawing.Point(159, 144);
            this.btnSthOK.Name = "btnSthOK";
            this.btnSthOK.Size = new System.Drawing.Size(83, 23);
            this.btnSthOK.TabIndex = 27;
            this.btnSthOK.Tag = "확인";
            this.btnSthOK.Text = "OK";
            this.btnSthOK.UseVisualStyleBackColor = true;
            this.btnSthOK.Click += new System.EventHandler(this.btnSthOK_Click);
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.ForeColor = System.Drawing.Color.DimGray;
            this.Label12.Location = new System.Drawing.Point(78, 100);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(62, 12);
            this.Label12.TabIndex = 26;
            this.Label12.Tag = "허용범위";
            this.Label12.Text = "Tolerance";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.ForeColor = System.Drawing.Color.DimGray;
            this.Label13.Location = new System.Drawing.Point(8, 100);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(40, 12);
            this.Label13.TabIndex = 24;
            this.Label13.Tag = "절연두께";
            this.Label13.Text = "Thick.";
            // 
            // tbSthThk
            // 
            this.tbSthThk.Location = new System.Drawing.Point(10, 115);
            this.tbSthThk.Name = "tbSthThk";
            this.tbSthThk.Size = new System.Drawing.Size(64, 21);
            this.tbSthThk.TabIndex = 23;
            // 
            // cmbSthMainGroup
            // 
            this.cmbSthMainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSthMainGroup.FormattingEnabled = true;
            this.cmbSthMainGroup.Location = new System.Drawing.Point(10, 34);
            this.cmbSthMainGroup.Name = "cmbSthMainGroup";
            this.cmbSthMainGroup.Size = new System.Drawing.Size(231, 20);
            this.cmbSthMainGroup.TabIndex = 22;
            this.cmbSthMainGroup.SelectedIndexChanged += new System.EventHandler(this.cmbSthMain_SelectedIndexChanged);
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.ForeColor = System.Drawing.Color.DimGray;
            this.Label14.Location = new System.Drawing.Point(8, 19);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(50, 12);
            this.Label14.TabIndex = 21;
            this.Label14.Tag = "재료 구분";
            this.Label14.Text = "Material";
            // 
            // cmbInsTol
            // 
            this.cmbInsTol.FormattingEnabled = true;
            this.cmbInsTol.Location = new System.Drawing.Point(80, 115);
            this.cmbInsTol.Name = "cmbInsTol";
            this.cmbInsTol.Size = new System.Drawing.Size(161, 20);
            this.cmbInsTol.TabIndex = 30;
            // 
            // GpInsulation
            // 
            this.GpInsulation.Controls.Add(this.cmbInsTol);
            this.GpInsulation.Controls.Add(this.cmbInsSubGroup);
            this.GpInsulation.Controls.Add(this.SubGroup);
            this.GpInsulation.Controls.Add(this.BtnInsOK);
            this.GpInsulation.Controls.Add(this.Label10);
            this.GpInsulation.Controls.Add(this.Label9);
            this.GpInsulation.Controls.Add(this.tbInsThk);
            this.GpInsulation.Controls.Add(this.cmbInsMainGroup);
            this.GpInsulation.Controls.Add(this.Label7);
            this.GpInsulation.Enabled = false;
            this.GpInsulation.Location = new System.Drawing.Point(274, 51);
            this.GpInsulation.Name = "GpInsulation";
            this.GpInsulation.Size = new System.Drawing.Size(253, 177);
            this.GpInsulation.TabIndex = 37;
            this.GpInsulation.TabStop = false;
            this.GpInsulation.Tag = "절연체";
            this.GpInsulation.Text = "Insulation";
            // 
            // btnCondOK
            // 
            this.btnCondOK.Enabled = false;
            this.btnCondOK.Location = new System.Drawing.Point(160, 144);
            this.btnCondOK.Name = "btnCondOK";
            this.btnCondOK.Size = new System.Drawing.Size(83, 23);
            this.btnCondOK.TabIndex = 20;
            this.btnCondOK.Tag = "확인";
            this.btnCondOK.Text = "OK";
            this.btnCondOK.UseVisualStyleBackColor = true;
            this.btnCondOK.Click += new System.EventHandler(this.btnCondOK_Click);
            // 
            // GpConductor
            // 
            this.GpConductor.Controls.Add(this.btnCondOK);
            this.GpConductor.Controls.Add(this.Label5);
            this.GpConductor.Controls.Add(this.cmbUnit);
            this.GpConductor.Controls.Add(this.cmbSize);
            this.GpConductor.Controls.Add(this.Label4);
            this.GpConductor.Controls.Add(this.cmbCondSubGroups);
            this.GpConductor.Controls.Add(this.Label3);
            this.GpConductor.Controls.Add(this.cmbCondMaterial);
            this.GpConductor.Controls.Add(this.Label2);
            this.GpConductor.Enabled = false;
            this.GpConductor.Location = new System.Drawing.Point(15, 51);
            this.GpConductor.Name = "GpConductor";
            this.GpConductor.Size = new System.Drawing.Size(253, 177);
            this.GpConductor.TabIndex = 34;
            this.GpConductor.TabStop = false;
            this.GpConductor.Tag = "도체";
            this.GpConductor.Text = "Conductor";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.ForeColor = System.Drawing.Color.DimGray;
            this.Label5.Location = new System.Drawing.Point(157, 98);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(26, 12);
            this.Label5.TabIndex = 19;
            this.Label5.Tag = "단위";
            this.Label5.Text = "Unit";
            // 
            // cmbUnit
            // 
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(160, 113);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(82, 20);
            this.cmbUnit.TabIndex = 18;
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            // 
            // cmbSize
            // 
            this.cmbSize.FormattingEnabled = true;
            this.cmbSize.Location = new System.Drawing.Point(10, 113);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Size = new System.Drawing.Size(142, 20);
            this.cmbSize.TabIndex = 17;
            this.cmbSize.SelectedIndexChanged += new System.EventHandler(this.cmbSize_SelectedIndexChanged);
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = System.Drawing.Color.DimGray;
            this.Label4.Location = new System.Drawing.Point(8, 98);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(30, 12);
            this.Label4.TabIndex = 16;
            this.Label4.Tag = "규격";
            this.Label4.Text = "Size";
            // 
            // cmbCondSubGroups
            // 
            this.cmbCondSubGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondSubGroups.FormattingEnabled = true;
            this.cmbCondSubGroups.Location = new System.Drawing.Point(10, 73);
            this.cmbCondSubGroups.Name = "cmbCondSubGroups";
            this.cmbCondSubGroups.Size = new System.Drawing.Size(231, 20);
            this.cmbCondSubGroups.TabIndex = 15;
            this.cmbCondSubGroups.SelectedIndexChanged += new System.EventHandler(this.cmbCondSubGroups_SelectedIndexChanged);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = System.Drawing.Color.DimGray;
            this.Label3.Location = new System.Drawing.Point(8, 58);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(61, 12);
            this.Label3.TabIndex = 14;
            this.Label3.Tag = "상세 구분";
            this.Label3.Text = "SubGroup";
            // 
            // cmbCondMaterial
            // 
            this.cmbCondMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondMaterial.FormattingEnabled = true;
            this.cmbCondMaterial.Location = new System.Drawing.Point(10, 33);
            this.cmbCondMaterial.Name = "cmbCondMaterial";
            this.cmbCondMaterial.Size = new System.Drawing.Size(231, 20);
            this.cmbCondMaterial.TabIndex = 13;
            this.cmbCondMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbCondMaterial_SelectedIndexChanged);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = System.Drawing.Color.DimGray;
            this.Label2.Location = new System.Drawing.Point(8, 18);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(50, 12);
            this.Label2.TabIndex = 12;
            this.Label2.Tag = "재료 구분";
            this.Label2.Text = "Material";
            // 
            // GridReport
            // 
            this.GridReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridReport.Location = new System.Drawing.Point(543, 25);
            this.GridReport.Name = "GridReport";
            this.GridReport.RowTemplate.Height = 23;
            this.GridReport.Size = new System.Drawing.Size(369, 422);
            this.GridReport.TabIndex = 32;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.ForeColor = System.Drawing.Color.DimGray;
            this.Label6.Location = new System.Drawing.Point(541, 10);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(94, 12);
            this.Label6.TabIndex = 33;
            this.Label6.Tag = "주요 특성표";
            this.Label6.Text = "Selected Memo";
            // 
            // btnTestReport
            // 
            this.btnTestReport.Enabled = false;
            this.btnTestReport.Location = new System.Drawing.Point(11, 388);
            this.btnTestReport.Name = "btnTestReport";
            this.btnTestReport.Size = new System.Drawing.Size(257, 23);
            this.btnTestReport.TabIndex = 31;
            this.btnTestReport.Tag = "시험 성적서";
            this.btnTestReport.Text = "Test Report";
            this.btnTestReport.UseVisualStyleBackColor = true;
            this.btnTestReport.Click += new System.EventHandler(this.btnTestReport_Click);
            // 
            // btnDesignSheet
            // 
            this.btnDesignSheet.Enabled = false;
            this.btnDesignSheet.Location = new System.Drawing.Point(11, 359);
            this.btnDesignSheet.Name = "btnDesignSheet";
            this.btnDesignSheet.Size = new System.Drawing.Size(257, 23);
            this.btnDesignSheet.TabIndex = 30;
            this.btnDesignSheet.Tag = "설계표";
            this.btnDesignSheet.Text = "Design Sheet";
            this.btnDesignSheet.UseVisualStyleBackColor = true;
            this.btnDesignSheet.Click += new System.EventHandler(this.btnDesignSheet_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(11, 320);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(257, 31);
            this.btnOK.TabIndex = 29;
            this.btnOK.Tag = "확 인";
            this.btnOK.Text = "O K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cmbSpec
            // 
            this.cmbSpec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpec.FormattingEnabled = true;
            this.cmbSpec.Location = new System.Drawing.Point(15, 25);
            this.cmbSpec.Name = "cmbSpec";
            this.cmbSpec.Size = new System.Drawing.Size(93, 20);
            this.cmbSpec.TabIndex = 28;
            this.cmbSpec.SelectedIndexChanged += new System.EventHandler(this.cmbSpec_SelectedIndexChanged);
            // 
            // cmbKV
            // 
            this.cmbKV.FormattingEnabled = true;
            this.cmbKV.Location = new System.Drawing.Point(114, 25);
            this.cmbKV.Name = "cmbKV";
            this.cmbKV.Size = new System.Drawing.Size(154, 20);
            this.cmbKV.TabIndex = 36;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.ForeColor = System.Drawing.Color.DimGray;
            this.Label8.Location = new System.Drawing.Point(112, 10);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(122, 12);
            this.Label8.TabIndex = 35;
            this.Label8.Tag = "계통전압 (kV)";
            this.Label8.Text = "System Voltage (kV)";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = System.Drawing.Color.DimGray;
            this.Label1.Location = new System.Drawing.Point(13, 10);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(67, 12);
            this.Label1.TabIndex = 27;
            this.Label1.Tag = "기본 사양";
            this.Label1.Text = "Base Spec";
            // 
            // FmMetalWire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 495);
            this.Controls.Add(this.RTB);
            this.Controls.Add(this.GpSheath);
            this.Controls.Add(this.GpInsulation);
            this.Controls.Add(this.GpConductor);
            this.Controls.Add(this.GridReport);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.btnTestReport);
            this.Controls.Add(this.btnDesignSheet);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbSpec);
            this.Controls.Add(this.cmbKV);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmMetalWire";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Metal Wire";
            this.Load += new System.EventHandler(this.FmMetalWire_Load);
            this.GpSheath.ResumeLayout(false);
            this.GpSheath.PerformLayout();
            this.GpInsulation.ResumeLayout(false);
            this.GpInsulation.PerformLayout();
            this.GpConductor.ResumeLayout(false);
            this.GpConductor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.ComboBox cmbInsSubGroup;
        internal System.Windows.Forms.RichTextBox RTB;
        internal System.Windows.Forms.Label SubGroup;
        internal System.Windows.Forms.Button BtnInsOK;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox tbInsThk;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ComboBox cmbInsMainGroup;
        internal System.Windows.Forms.GroupBox GpSheath;
        internal System.Windows.Forms.ComboBox cmbSthTol;
        internal System.Windows.Forms.ComboBox cmbSthSubGroup;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Button btnSthOK;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.TextBox tbSthThk;
        internal System.Windows.Forms.ComboBox cmbSthMainGroup;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.ComboBox cmbInsTol;
        internal System.Windows.Forms.GroupBox GpInsulation;
        internal System.Windows.Forms.Button btnCondOK;
        internal System.Windows.Forms.GroupBox GpConductor;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.ComboBox cmbUnit;
        internal System.Windows.Forms.ComboBox cmbSize;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox cmbCondSubGroups;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ComboBox cmbCondMaterial;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.DataGridView GridReport;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Button btnTestReport;
        internal System.Windows.Forms.Button btnDesignSheet;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.ComboBox cmbSpec;
        internal System.Windows.Forms.ComboBox cmbKV;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label1;
    }
}
