namespace CableBuilder
{
    partial class FmMultiPitch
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
        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmMultiPitch));
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnPitchOK = new System.Windows.Forms.Button();
            this.tbPitchD5 = new System.Windows.Forms.TextBox();
            this.tbPitchS5 = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.tbPitchD4 = new System.Windows.Forms.TextBox();
            this.tbPitchS4 = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.tbPitchD3 = new System.Windows.Forms.TextBox();
            this.tbPitchS3 = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.tbPitchD2 = new System.Windows.Forms.TextBox();
            this.tbPitchS2 = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.tbPitchD1 = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.tbPitchS1 = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(79, 88);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(95, 23);
            this.BtnCancel.TabIndex = 108;
            this.BtnCancel.Tag = "취 소";
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // BtnPitchOK
            // 
            this.BtnPitchOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnPitchOK.Location = new System.Drawing.Point(259, 88);
            this.BtnPitchOK.Name = "BtnPitchOK";
            this.BtnPitchOK.Size = new System.Drawing.Size(95, 23);
            this.BtnPitchOK.TabIndex = 107;
            this.BtnPitchOK.Tag = "확 인";
            this.BtnPitchOK.Text = "OK";
            this.BtnPitchOK.UseVisualStyleBackColor = true;
            this.BtnPitchOK.Click += new System.EventHandler(this.BtnPitchOK_Click);
            // 
            // tbPitchD5
            // 
            this.tbPitchD5.Enabled = false;
            this.tbPitchD5.Location = new System.Drawing.Point(303, 51);
            this.tbPitchD5.Name = "tbPitchD5";
            this.tbPitchD5.Size = new System.Drawing.Size(50, 21);
            this.tbPitchD5.TabIndex = 106;
            this.tbPitchD5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPitchS5
            // 
            this.tbPitchS5.Enabled = false;
            this.tbPitchS5.Location = new System.Drawing.Point(304, 24);
            this.tbPitchS5.Name = "tbPitchS5";
            this.tbPitchS5.Size = new System.Drawing.Size(50, 21);
            this.tbPitchS5.TabIndex = 105;
            this.tbPitchS5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.ForeColor = System.Drawing.Color.DimGray;
            this.Label18.Location = new System.Drawing.Point(311, 9);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(21, 12);
            this.Label18.TabIndex = 104;
            this.Label18.Tag = "5층";
            this.Label18.Text = "5th";
            // 
            // tbPitchD4
            // 
            this.tbPitchD4.Enabled = false;
            this.tbPitchD4.Location = new System.Drawing.Point(247, 51);
            this.tbPitchD4.Name = "tbPitchD4";
            this.tbPitchD4.Size = new System.Drawing.Size(50, 21);
            this.tbPitchD4.TabIndex = 103;
            this.tbPitchD4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPitchS4
            // 
            this.tbPitchS4.Enabled = false;
            this.tbPitchS4.Location = new System.Drawing.Point(247, 24);
            this.tbPitchS4.Name = "tbPitchS4";
            this.tbPitchS4.Size = new System.Drawing.Size(50, 21);
            this.tbPitchS4.TabIndex = 102;
            this.tbPitchS4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.ForeColor = System.Drawing.Color.DimGray;
            this.Label12.Location = new System.Drawing.Point(245, 9);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(21, 12);
            this.Label12.TabIndex = 101;
            this.Label12.Tag = "4층";
            this.Label12.Text = "4th";
            // 
            // tbPitchD3
            // 
            this.tbPitchD3.Enabled = false;
            this.tbPitchD3.Location = new System.Drawing.Point(191, 51);
            this.tbPitchD3.Name = "tbPitchD3";
            this.tbPitchD3.Size = new System.Drawing.Size(50, 21);
            this.tbPitchD3.TabIndex = 100;
            this.tbPitchD3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPitchS3
            // 
            this.tbPitchS3.Enabled = false;
            this.tbPitchS3.Location = new System.Drawing.Point(191, 24);
            this.tbPitchS3.Name = "tbPitchS3";
            this.tbPitchS3.Size = new System.Drawing.Size(50, 21);
            this.tbPitchS3.TabIndex = 99;
            this.tbPitchS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.ForeColor = System.Drawing.Color.DimGray;
            this.Label13.Location = new System.Drawing.Point(189, 9);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(22, 12);
            this.Label13.TabIndex = 98;
            this.Label13.Tag = "3층";
            this.Label13.Text = "3rd";
            // 
            // tbPitchD2
            // 
            this.tbPitchD2.Enabled = false;
            this.tbPitchD2.Location = new System.Drawing.Point(135, 51);
            this.tbPitchD2.Name = "tbPitchD2";
            this.tbPitchD2.Size = new System.Drawing.Size(50, 21);
            this.tbPitchD2.TabIndex = 97;
            this.tbPitchD2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbPitchS2
            // 
            this.tbPitchS2.Enabled = false;
            this.tbPitchS2.Location = new System.Drawing.Point(135, 24);
            this.tbPitchS2.Name = "tbPitchS2";
            this.tbPitchS2.Size = new System.Drawing.Size(50, 21);
            this.tbPitchS2.TabIndex = 96;
            this.tbPitchS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.ForeColor = System.Drawing.Color.DimGray;
            this.Label10.Location = new System.Drawing.Point(133, 9);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(25, 12);
            this.Label10.TabIndex = 95;
            this.Label10.Tag = "2층";
            this.Label10.Text = "2nd";
            // 
            // tbPitchD1
            // 
            this.tbPitchD1.Enabled = false;
            this.tbPitchD1.Location = new System.Drawing.Point(79, 51);
            this.tbPitchD1.Name = "tbPitchD1";
            this.tbPitchD1.Size = new System.Drawing.Size(50, 21);
            this.tbPitchD1.TabIndex = 94;
            this.tbPitchD1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.ForeColor = System.Drawing.Color.DimGray;
            this.Label9.Location = new System.Drawing.Point(7, 49);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(58, 12);
            this.Label9.TabIndex = 93;
            this.Label9.Tag = "설계값";
            this.Label9.Text = "Designed";
            // 
            // tbPitchS1
            // 
            this.tbPitchS1.Enabled = false;
            this.tbPitchS1.Location = new System.Drawing.Point(79, 24);
            this.tbPitchS1.Name = "tbPitchS1";
            this.tbPitchS1.Size = new System.Drawing.Size(50, 21);
            this.tbPitchS1.TabIndex = 92;
            this.tbPitchS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.ForeColor = System.Drawing.Color.DimGray;
            this.Label8.Location = new System.Drawing.Point(7, 24);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(57, 12);
            this.Label8.TabIndex = 91;
            this.Label8.Tag = "사양값";
            this.Label8.Text = "Specified";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = System.Drawing.Color.DimGray;
            this.Label1.Location = new System.Drawing.Point(77, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(21, 12);
            this.Label1.TabIndex = 90;
            this.Label1.Tag = "1층";
            this.Label1.Text = "1st";
            // 
            // FmMultiPitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 121);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnPitchOK);
            this.Controls.Add(this.tbPitchD5);
            this.Controls.Add(this.tbPitchS5);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.tbPitchD4);
            this.Controls.Add(this.tbPitchS4);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.tbPitchD3);
            this.Controls.Add(this.tbPitchS3);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.tbPitchD2);
            this.Controls.Add(this.tbPitchS2);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.tbPitchD1);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.tbPitchS1);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmMultiPitch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "각층피치";
            this.Text = "Layer Pitchs";
            this.Load += new System.EventHandler(this.FmMultiPitch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Button BtnCancel;
        internal System.Windows.Forms.Button BtnPitchOK;
        internal System.Windows.Forms.TextBox tbPitchD5;
        internal System.Windows.Forms.TextBox tbPitchS5;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.TextBox tbPitchD4;
        internal System.Windows.Forms.TextBox tbPitchS4;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.TextBox tbPitchD3;
        internal System.Windows.Forms.TextBox tbPitchS3;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.TextBox tbPitchD2;
        internal System.Windows.Forms.TextBox tbPitchS2;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.TextBox tbPitchD1;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox tbPitchS1;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label1;
    }
}
