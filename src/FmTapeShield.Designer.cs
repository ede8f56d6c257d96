namespace CableBuilder
{
    partial class FmTapeShield
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmTapeShield));
            this.BtnCancel = new System.Windows.Forms.Button();
            this.chkSpec = new System.Windows.Forms.CheckBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmbDirection = new System.Windows.Forms.ComboBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.cmbTapingDetail = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.cmbLayers = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.tbDensity = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmbTapeThick = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.cmbMaterial = new System.Windows.Forms.ComboBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.tbFormula = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.tbWidth = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbUserTape = new System.Windows.Forms.ComboBox();
            this.btnFormulaChange = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnThicknessFormula = new System.Windows.Forms.Button();
            this.btnWidthFormula = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.tbExcFormulaThickness = new System.Windows.Forms.TextBox();
            this.tbExcFormulaWidth = new System.Windows.Forms.TextBox();
            this.clGroupBox_ccw1 = new CableBuilder.clGroupBox_ccw();
            this.btnAddTapeF = new CableBuilder.ccAddButton();
            this.btnAddTapeT = new CableBuilder.ccAddButton();
            this.btnAddMat = new CableBuilder.ccAddButton();
            this.clGroupBox_ccw1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(14, 344);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(100, 23);
            this.BtnCancel.TabIndex = 95;
            this.BtnCancel.Tag = "취 소";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // chkSpec
            // 
            this.chkSpec.AutoSize = true;
            this.chkSpec.BackColor = System.Drawing.Color.Transparent;
            this.chkSpec.Location = new System.Drawing.Point(277, 255);
            this.chkSpec.Name = "chkSpec";
            this.chkSpec.Size = new System.Drawing.Size(57, 16);
            this.chkSpec.TabIndex = 94;
            this.chkSpec.Tag = "규제";
            this.chkSpec.Text = "Spec.";
            this.chkSpec.UseVisualStyleBackColor = false;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.ForeColor = System.Drawing.Color.DimGray;
            this.Label3.Location = new System.Drawing.Point(467, 238);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(54, 12);
            this.Label3.TabIndex = 93;
            this.Label3.Tag = "방향";
            this.Label3.Text = "Direction";
            // 
            // cmbDirection
            // 
            this.cmbDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDirection.FormattingEnabled = true;
            this.cmbDirection.Location = new System.Drawing.Point(469, 253);
            this.cmbDirection.Name = "cmbDirection";
            this.cmbDirection.Size = new System.Drawing.Size(61, 20);
            this.cmbDirection.TabIndex = 92;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.BackColor = System.Drawing.Color.Transparent;
            this.Label9.ForeColor = System.Drawing.Color.DimGray;
            this.Label9.Location = new System.Drawing.Point(12, 238);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(86, 12);
            this.Label9.TabIndex = 91;
            this.Label9.Tag = "중첩도";
            this.Label9.Text = "Taping Details";
            // 
            // cmbTapingDetail
            // 
            this.cmbTapingDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTapingDetail.FormattingEnabled = true;
            this.cmbTapingDetail.Location = new System.Drawing.Point(14, 253);
            this.cmbTapingDetail.Name = "cmbTapingDetail";
            this.cmbTapingDetail.Size = new System.Drawing.Size(248, 20);
            this.cmbTapingDetail.TabIndex = 90;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.BackColor = System.Drawing.Color.Transparent;
            this.Label7.ForeColor = System.Drawing.Color.DimGray;
            this.Label7.Location = new System.Drawing.Point(375, 238);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(44, 12);
            this.Label7.TabIndex = 89;
            this.Label7.Tag = "매수";
            this.Label7.Text = "Layers";
            // 
            // cmbLayers
            // 
            this.cmbLayers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLayers.FormattingEnabled = true;
            this.cmbLayers.Location = new System.Drawing.Point(377, 253);
            this.cmbLayers.Name = "cmbLayers";
            this.cmbLayers.Size = new System.Drawing.Size(61, 20);
            this.cmbLayers.TabIndex = 88;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.BackColor = System.Drawing.Color.Transparent;
            this.Label5.ForeColor = System.Drawing.Color.DimGray;
            this.Label5.Location = new System.Drawing.Point(396, 59);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(47, 12);
            this.Label5.TabIndex = 87;
            this.Label5.Tag = "비중";
            this.Label5.Text = "Density";
            // 
            // tbDensity
            // 
            this.tbDensity.Location = new System.Drawing.Point(396, 74);
            this.tbDensity.Name = "tbDensity";
            this.tbDensity.Size = new System.Drawing.Size(54, 21);
            this.tbDensity.TabIndex = 86;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.ForeColor = System.Drawing.Color.DimGray;
            this.Label2.Location = new System.Drawing.Point(315, 59);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(64, 12);
            this.Label2.TabIndex = 85;
            this.Label2.Tag = "테이프 두께";
            this.Label2.Text = "Thickness";
            // 
            // cmbTapeThick
            // 
            this.cmbTapeThick.FormattingEnabled = true;
            this.cmbTapeThick.Location = new System.Drawing.Point(317, 74);
            this.cmbTapeThick.Name = "cmbTapeThick";
            this.cmbTapeThick.Size = new System.Drawing.Size(69, 20);
            this.cmbTapeThick.TabIndex = 84;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(430, 344);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.TabIndex = 83;
            this.btnOK.Tag = "확인";
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cmbMaterial
            // 
            this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.Location = new System.Drawing.Point(14, 27);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.Size = new System.Drawing.Size(248, 20);
            this.cmbMaterial.TabIndex = 82;
            this.cmbMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbMaterial_SelectedIndexChanged);
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.BackColor = System.Drawing.Color.Transparent;
            this.Label14.ForeColor = System.Drawing.Color.DimGray;
            this.Label14.Location = new System.Drawing.Point(12, 12);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(50, 12);
            this.Label14.TabIndex = 81;
            this.Label14.Tag = "재료 구분";
            this.Label14.Text = "Material";
            // 
            // tbFormula
            // 
            this.tbFormula.Location = new System.Drawing.Point(59, 291);
            this.tbFormula.Name = "tbFormula";
            this.tbFormula.Size = new System.Drawing.Size(471, 21);
            this.tbFormula.TabIndex = 138;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 294);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 137;
            this.label1.Text = "계산식";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.ForeColor = System.Drawing.Color.DimGray;
            this.Label4.Location = new System.Drawing.Point(456, 59);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(68, 12);
            this.Label4.TabIndex = 140;
            this.Label4.Tag = "폭";
            this.Label4.Text = "Tape Width";
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(458, 74);
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(73, 21);
            this.tbWidth.TabIndex = 139;
            this.tbWidth.Text = "Auto";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(12, 59);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 12);
            this.label13.TabIndex = 146;
            this.label13.Tag = "사용자 테이프";
            this.label13.Text = "UserTapes";
            // 
            // cbUserTape
            // 
            this.cbUserTape.FormattingEnabled = true;
            this.cbUserTape.Location = new System.Drawing.Point(14, 74);
            this.cbUserTape.Name = "cbUserTape";
            this.cbUserTape.Size = new System.Drawing.Size(248, 20);
            this.cbUserTape.TabIndex = 145;
            this.cbUserTape.SelectedValueChanged += new System.EventHandler(this.cbUserTape_SelectedValueChanged);
            // 
            // btnFormulaChange
            // 
            this.btnFormulaChange.Location = new System.Drawing.Point(217, 344);
            this.btnFormulaChange.Name = "btnFormulaChange";
            this.btnFormulaChange.Size = new System.Drawing.Size(112, 23);
            this.btnFormulaChange.TabIndex = 147;
            this.btnFormulaChange.Text = "계산식 변경";
            this.btnFormulaChange.UseVisualStyleBackColor = true;
            this.btnFormulaChange.Click += new System.EventHandler(this.btnFormulaChange_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(12, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(157, 12);
            this.label6.TabIndex = 147;
            this.label6.Tag = "테이핑 두께 자동 계산";
            this.label6.Text = "Taping Thickness Formula";
            // 
            // btnThicknessFormula
            // 
            this.btnThicknessFormula.Location = new System.Drawing.Point(422, 48);
            this.btnThicknessFormula.Name = "btnThicknessFormula";
            this.btnThicknessFormula.Size = new System.Drawing.Size(82, 21);
            this.btnThicknessFormula.TabIndex = 150;
            this.btnThicknessFormula.Text = "계산 적용";
            this.btnThicknessFormula.UseVisualStyleBackColor = true;
            this.btnThicknessFormula.Click += new System.EventHandler(this.btnThicknessFormula_Click);
            // 
            // btnWidthFormula
            // 
            this.btnWidthFormula.Location = new System.Drawing.Point(422, 92);
            this.btnWidthFormula.Name = "btnWidthFormula";
            this.btnWidthFormula.Size = new System.Drawing.Size(82, 21);
            this.btnWidthFormula.TabIndex = 150;
            this.btnWidthFormula.Text = "계산 적용";
            this.btnWidthFormula.UseVisualStyleBackColor = true;
            this.btnWidthFormula.Click += new System.EventHandler(this.btnWidthFormula_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(12, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(128, 12);
            this.label10.TabIndex = 147;
            this.label10.Tag = "테이핑 폭 자동 계산";
            this.label10.Text = "Taping Width Formula";
            // 
            // tbExcFormulaThickness
            // 
            this.tbExcFormulaThickness.Location = new System.Drawing.Point(14, 49);
            this.tbExcFormulaThickness.Name = "tbExcFormulaThickness";
            this.tbExcFormulaThickness.Size = new System.Drawing.Size(373, 21);
            this.tbExcFormulaThickness.TabIndex = 148;
            // 
            // tbExcFormulaWidth
            // 
            this.tbExcFormulaWidth.Location = new System.Drawing.Point(14, 92);
            this.tbExcFormulaWidth.Name = "tbExcFormulaWidth";
            this.tbExcFormulaWidth.Size = new System.Drawing.Size(373, 21);
            this.tbExcFormulaWidth.TabIndex = 148;
            // 
            // clGroupBox_ccw1
            // 
            this.clGroupBox_ccw1.BackColor = System.Drawing.Color.White;
            this.clGroupBox_ccw1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.clGroupBox_ccw1.Controls.Add(this.btnAddTapeF);
            this.clGroupBox_ccw1.Controls.Add(this.btnAddTapeT);
            this.clGroupBox_ccw1.Controls.Add(this.label6);
            this.clGroupBox_ccw1.Controls.Add(this.btnThicknessFormula);
            this.clGroupBox_ccw1.Controls.Add(this.tbExcFormulaWidth);
            this.clGroupBox_ccw1.Controls.Add(this.btnWidthFormula);
            this.clGroupBox_ccw1.Controls.Add(this.tbExcFormulaThickness);
            this.clGroupBox_ccw1.Controls.Add(this.label10);
            this.clGroupBox_ccw1.Location = new System.Drawing.Point(12, 101);
            this.clGroupBox_ccw1.Name = "clGroupBox_ccw1";
            this.clGroupBox_ccw1.Size = new System.Drawing.Size(519, 129);
            this.clGroupBox_ccw1.TabIndex = 153;
            this.clGroupBox_ccw1.TabStop = false;
            this.clGroupBox_ccw1.Text = "테이프 폭, 두꼐 자동계산 (엑셀 함수 사용) ";
            // 
            // btnAddTapeF
            // 
            this.btnAddTapeF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.btnAddTapeF.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddTapeF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddTapeF.FlatAppearance.BorderSize = 0;
            this.btnAddTapeF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.btnAddTapeF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.btnAddTapeF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTapeF.Location = new System.Drawing.Point(392, 94);
            this.btnAddTapeF.Name = "btnAddTapeF";
            this.btnAddTapeF.Size = new System.Drawing.Size(15, 15);
            this.btnAddTapeF.TabIndex = 156;
            this.btnAddTapeF.UseVisualStyleBackColor = false;
            this.btnAddTapeF.Click += new System.EventHandler(this.btnAddTapeF_Click);
            // 
            // btnAddTapeT
            // 
            this.btnAddTapeT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.btnAddTapeT.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddTapeT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddTapeT.FlatAppearance.BorderSize = 0;
            this.btnAddTapeT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.btnAddTapeT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.btnAddTapeT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTapeT.Location = new System.Drawing.Point(392, 51);
            this.btnAddTapeT.Name = "btnAddTapeT";
            this.btnAddTapeT.Size = new System.Drawing.Size(15, 15);
            this.btnAddTapeT.TabIndex = 155;
            this.btnAddTapeT.UseVisualStyleBackColor = false;
            this.btnAddTapeT.Click += new System.EventHandler(this.btnAddTapeT_Click);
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
            this.btnAddMat.Location = new System.Drawing.Point(267, 76);
            this.btnAddMat.Name = "btnAddMat";
            this.btnAddMat.Size = new System.Drawing.Size(15, 15);
            this.btnAddMat.TabIndex = 156;
            this.btnAddMat.UseVisualStyleBackColor = false;
            this.btnAddMat.Click += new System.EventHandler(this.btnAddMat_Click);
            // 
            // FmTapeShield
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = global::CableBuilder.Properties.Resources.메뉴배경;
            this.ClientSize = new System.Drawing.Size(547, 376);
            this.Controls.Add(this.btnAddMat);
            this.Controls.Add(this.clGroupBox_ccw1);
            this.Controls.Add(this.btnFormulaChange);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbUserTape);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.tbWidth);
            this.Controls.Add(this.tbFormula);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.chkSpec);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmbDirection);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.cmbTapingDetail);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.cmbLayers);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.tbDensity);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmbTapeThick);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbMaterial);
            this.Controls.Add(this.Label14);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmTapeShield";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FmTapeShield";
            this.Load += new System.EventHandler(this.FmTapeShield_Load);
            this.Move += new System.EventHandler(this.FmTapeShield_Move);
            this.clGroupBox_ccw1.ResumeLayout(false);
            this.clGroupBox_ccw1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        internal System.Windows.Forms.Button BtnCancel;
        internal System.Windows.Forms.CheckBox chkSpec;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.ComboBox cmbTapingDetail;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ComboBox cmbLayers;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox tbDensity;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.ComboBox cmbTapeThick;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.ComboBox cmbMaterial;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.ComboBox cmbDirection;
        private System.Windows.Forms.TextBox tbFormula;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.TextBox tbWidth;
        internal System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbUserTape;
        private System.Windows.Forms.Button btnFormulaChange;
        internal System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnThicknessFormula;
        private System.Windows.Forms.Button btnWidthFormula;
        internal System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbExcFormulaThickness;
        private ccAddButton btnAddTapeT;
        private System.Windows.Forms.TextBox tbExcFormulaWidth;
        private clGroupBox_ccw clGroupBox_ccw1;
        private ccAddButton btnAddTapeF;
        private ccAddButton btnAddMat;
    }
}
