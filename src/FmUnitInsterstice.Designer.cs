namespace CableBuilder
{
    partial class FmUnitInsterstice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmUnitInsterstice));
            this.cbFormula = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.btnFormulaAdd = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.nmUnitFillerWeight = new System.Windows.Forms.NumericUpDown();
            this.lbUnitFillerWeight = new System.Windows.Forms.Label();
            this.cbUserUnitInterstice = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbInterstice = new System.Windows.Forms.ComboBox();
            this.Label21 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbFillRate = new System.Windows.Forms.TextBox();
            this.btnAddMatFiller = new ccAddButton();
            this.clGroupBox_ccw1 = new clGroupBox_ccw();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmUnitFillerWeight)).BeginInit();
            this.clGroupBox_ccw1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbFormula
            // 
            this.cbFormula.FormattingEnabled = true;
            this.cbFormula.Location = new System.Drawing.Point(93, 216);
            this.cbFormula.Name = "cbFormula";
            this.cbFormula.Size = new System.Drawing.Size(444, 20);
            this.cbFormula.TabIndex = 142;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(46, 219);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 140;
            this.label12.Text = "계산식";
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(48, 260);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(95, 23);
            this.BtnCancel.TabIndex = 144;
            this.BtnCancel.Tag = "취 소";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(442, 260);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(95, 23);
            this.BtnOK.TabIndex = 143;
            this.BtnOK.Tag = "확 인";
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnFormulaAdd
            // 
            this.btnFormulaAdd.Location = new System.Drawing.Point(244, 260);
            this.btnFormulaAdd.Name = "btnFormulaAdd";
            this.btnFormulaAdd.Size = new System.Drawing.Size(95, 23);
            this.btnFormulaAdd.TabIndex = 146;
            this.btnFormulaAdd.Tag = "계산식 추가";
            this.btnFormulaAdd.Text = "계산식 추가";
            this.btnFormulaAdd.UseVisualStyleBackColor = true;
            this.btnFormulaAdd.Click += new System.EventHandler(this.btnFormulaAdd_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.nmUnitFillerWeight);
            this.panel3.Location = new System.Drawing.Point(316, 28);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(60, 20);
            this.panel3.TabIndex = 172;
            // 
            // nmUnitFillerWeight
            // 
            this.nmUnitFillerWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nmUnitFillerWeight.DecimalPlaces = 6;
            this.nmUnitFillerWeight.InterceptArrowKeys = false;
            this.nmUnitFillerWeight.Location = new System.Drawing.Point(3, 3);
            this.nmUnitFillerWeight.Name = "nmUnitFillerWeight";
            this.nmUnitFillerWeight.Size = new System.Drawing.Size(72, 17);
            this.nmUnitFillerWeight.TabIndex = 42;
            this.nmUnitFillerWeight.ThousandsSeparator = true;
            // 
            // lbUnitFillerWeight
            // 
            this.lbUnitFillerWeight.AutoSize = true;
            this.lbUnitFillerWeight.BackColor = System.Drawing.Color.White;
            this.lbUnitFillerWeight.ForeColor = System.Drawing.Color.DimGray;
            this.lbUnitFillerWeight.Location = new System.Drawing.Point(266, 31);
            this.lbUnitFillerWeight.Name = "lbUnitFillerWeight";
            this.lbUnitFillerWeight.Size = new System.Drawing.Size(42, 12);
            this.lbUnitFillerWeight.TabIndex = 171;
            this.lbUnitFillerWeight.Tag = "비중";
            this.lbUnitFillerWeight.Text = "Weight";
            this.lbUnitFillerWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbUserUnitInterstice
            // 
            this.cbUserUnitInterstice.FormattingEnabled = true;
            this.cbUserUnitInterstice.Location = new System.Drawing.Point(364, 316);
            this.cbUserUnitInterstice.Name = "cbUserUnitInterstice";
            this.cbUserUnitInterstice.Size = new System.Drawing.Size(186, 20);
            this.cbUserUnitInterstice.TabIndex = 170;
            this.cbUserUnitInterstice.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(279, 317);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 20);
            this.label1.TabIndex = 169;
            this.label1.Tag = "사용자재료";
            this.label1.Text = "User Filler Mat";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // cmbInterstice
            // 
            this.cmbInterstice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterstice.FormattingEnabled = true;
            this.cmbInterstice.Location = new System.Drawing.Point(117, 26);
            this.cmbInterstice.Name = "cmbInterstice";
            this.cmbInterstice.Size = new System.Drawing.Size(111, 20);
            this.cmbInterstice.TabIndex = 168;
            this.cmbInterstice.SelectionChangeCommitted += new System.EventHandler(this.cmbInterstice_SelectedIndexChanged);
            // 
            // Label21
            // 
            this.Label21.BackColor = System.Drawing.Color.White;
            this.Label21.ForeColor = System.Drawing.Color.DimGray;
            this.Label21.Location = new System.Drawing.Point(32, 26);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(72, 20);
            this.Label21.TabIndex = 167;
            this.Label21.Tag = "충진재료";
            this.Label21.Text = "Filler Mat";
            this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.DimGray;
            this.label16.Location = new System.Drawing.Point(506, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 12);
            this.label16.TabIndex = 176;
            this.label16.Tag = "%";
            this.label16.Text = "%";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(392, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 12);
            this.label2.TabIndex = 175;
            this.label2.Tag = "점적률";
            this.label2.Text = "Fill Rate";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFillRate
            // 
            this.tbFillRate.Location = new System.Drawing.Point(449, 27);
            this.tbFillRate.Name = "tbFillRate";
            this.tbFillRate.Size = new System.Drawing.Size(54, 21);
            this.tbFillRate.TabIndex = 174;
            this.tbFillRate.Text = "70";
            this.tbFillRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddMatFiller
            // 
            this.btnAddMatFiller.BackColor = System.Drawing.Color.White;
            this.btnAddMatFiller.BackgroundImage = global::CableBuilder.Properties.Resources.Create;
            this.btnAddMatFiller.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddMatFiller.FlatAppearance.BorderSize = 0;
            this.btnAddMatFiller.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnAddMatFiller.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnAddMatFiller.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMatFiller.Location = new System.Drawing.Point(231, 29);
            this.btnAddMatFiller.Name = "btnAddMatFiller";
            this.btnAddMatFiller.Size = new System.Drawing.Size(15, 15);
            this.btnAddMatFiller.TabIndex = 173;
            this.btnAddMatFiller.UseVisualStyleBackColor = false;
            this.btnAddMatFiller.Click += new System.EventHandler(this.btnAddMatFiller_Click);
            // 
            // clGroupBox_ccw1
            // 
            this.clGroupBox_ccw1.BackColor = System.Drawing.Color.White;
            this.clGroupBox_ccw1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.clGroupBox_ccw1.Controls.Add(this.label15);
            this.clGroupBox_ccw1.Controls.Add(this.label10);
            this.clGroupBox_ccw1.Controls.Add(this.label14);
            this.clGroupBox_ccw1.Controls.Add(this.label11);
            this.clGroupBox_ccw1.Location = new System.Drawing.Point(66, 76);
            this.clGroupBox_ccw1.Name = "clGroupBox_ccw1";
            this.clGroupBox_ccw1.Size = new System.Drawing.Size(455, 106);
            this.clGroupBox_ccw1.TabIndex = 145;
            this.clGroupBox_ccw1.TabStop = false;
            this.clGroupBox_ccw1.Text = "수식 키워드";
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
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.label10.Location = new System.Drawing.Point(25, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(273, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "도체중량계수, 소선경, 외경, 연입률, 선심수, 비중";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.label14.Location = new System.Drawing.Point(267, 47);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(149, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "계산식 : +, -, /, *, ^(제곱)";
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
            // FmUnitInsterstice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = global::CableBuilder.Properties.Resources.메뉴배경;
            this.ClientSize = new System.Drawing.Size(558, 305);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbFillRate);
            this.Controls.Add(this.btnAddMatFiller);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lbUnitFillerWeight);
            this.Controls.Add(this.cbUserUnitInterstice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbInterstice);
            this.Controls.Add(this.Label21);
            this.Controls.Add(this.btnFormulaAdd);
            this.Controls.Add(this.clGroupBox_ccw1);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.cbFormula);
            this.Controls.Add(this.label12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmUnitInsterstice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "연합 - 개재물";
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmUnitFillerWeight)).EndInit();
            this.clGroupBox_ccw1.ResumeLayout(false);
            this.clGroupBox_ccw1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Button BtnCancel;
        internal System.Windows.Forms.Button BtnOK;
        internal System.Windows.Forms.ComboBox cbFormula;
        private clGroupBox_ccw clGroupBox_ccw1;
        internal System.Windows.Forms.Button btnFormulaAdd;
        private ccAddButton btnAddMatFiller;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.NumericUpDown nmUnitFillerWeight;
        internal System.Windows.Forms.Label lbUnitFillerWeight;
        private System.Windows.Forms.ComboBox cbUserUnitInterstice;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox cmbInterstice;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox tbFillRate;
    }
}
