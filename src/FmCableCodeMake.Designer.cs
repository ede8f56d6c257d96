namespace CableBuilder
{
    partial class FmCableCodeMake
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
            this.lbCableName = new System.Windows.Forms.Label();
            this.tbCableName = new CableBuilder.ccTextBox();
            this.lbSpec = new System.Windows.Forms.Label();
            this.tbSpec = new CableBuilder.ccTextBox();
            this.gbRule = new System.Windows.Forms.GroupBox();
            this.tlpRule = new System.Windows.Forms.TableLayoutPanel();
            this.lbCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lbErp = new System.Windows.Forms.Label();
            this.dgvCode = new System.Windows.Forms.DataGridView();
            this.btnErpSend = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCode)).BeginInit();
            this.gbRule.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbCableName
            // 
            this.lbCableName.AutoSize = true;
            this.lbCableName.Location = new System.Drawing.Point(12, 18);
            this.lbCableName.Name = "lbCableName";
            this.lbCableName.Size = new System.Drawing.Size(65, 12);
            this.lbCableName.TabIndex = 0;
            this.lbCableName.Text = "케이블명칭";
            // 
            // tbCableName
            // 
            this.tbCableName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCableName.Location = new System.Drawing.Point(90, 12);
            this.tbCableName.Name = "tbCableName";
            this.tbCableName.Size = new System.Drawing.Size(500, 24);
            this.tbCableName.TabIndex = 1;
            // 
            // lbSpec
            // 
            this.lbSpec.AutoSize = true;
            this.lbSpec.Location = new System.Drawing.Point(12, 48);
            this.lbSpec.Name = "lbSpec";
            this.lbSpec.Size = new System.Drawing.Size(65, 12);
            this.lbSpec.TabIndex = 2;
            this.lbSpec.Text = "케이블규격";
            // 
            // tbSpec
            // 
            this.tbSpec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbSpec.Location = new System.Drawing.Point(90, 42);
            this.tbSpec.Name = "tbSpec";
            this.tbSpec.Size = new System.Drawing.Size(500, 24);
            this.tbSpec.TabIndex = 3;
            // 
            // gbRule
            // 
            this.gbRule.Controls.Add(this.tlpRule);
            this.gbRule.Location = new System.Drawing.Point(12, 70);
            this.gbRule.Name = "gbRule";
            this.gbRule.Size = new System.Drawing.Size(580, 180);
            this.gbRule.TabIndex = 4;
            this.gbRule.TabStop = false;
            this.gbRule.Text = "코드 규칙";
            // 
            // tlpRule
            // 
            this.tlpRule.ColumnCount = 4;
            this.tlpRule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlpRule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tlpRule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpRule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tlpRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRule.Location = new System.Drawing.Point(3, 17);
            this.tlpRule.Name = "tlpRule";
            this.tlpRule.RowCount = 6;
            this.tlpRule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpRule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpRule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpRule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpRule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpRule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpRule.Size = new System.Drawing.Size(574, 160);
            this.tlpRule.TabIndex = 5;
            // 
            // lbCode
            // 
            this.lbCode.AutoSize = true;
            this.lbCode.Location = new System.Drawing.Point(12, 264);
            this.lbCode.Name = "lbCode";
            this.lbCode.Size = new System.Drawing.Size(65, 12);
            this.lbCode.TabIndex = 6;
            this.lbCode.Text = "케이블코드";
            // 
            // tbCode
            // 
            this.tbCode.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
            this.tbCode.Location = new System.Drawing.Point(90, 258);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(300, 26);
            this.tbCode.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(430, 258);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "확인";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(512, 258);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbErp
            // 
            this.lbErp.AutoSize = true;
            this.lbErp.Location = new System.Drawing.Point(612, 18);
            this.lbErp.Name = "lbErp";
            this.lbErp.Size = new System.Drawing.Size(120, 12);
            this.lbErp.TabIndex = 10;
            this.lbErp.Text = "생성된 케이블코드";
            // 
            // dgvCode
            // 
            this.dgvCode.AllowUserToAddRows = false;
            this.dgvCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCode.Location = new System.Drawing.Point(612, 36);
            this.dgvCode.Name = "dgvCode";
            this.dgvCode.ReadOnly = true;
            this.dgvCode.RowHeadersVisible = false;
            this.dgvCode.RowTemplate.Height = 23;
            this.dgvCode.Size = new System.Drawing.Size(360, 214);
            this.dgvCode.TabIndex = 11;
            // 
            // btnErpSend
            // 
            this.btnErpSend.Location = new System.Drawing.Point(872, 258);
            this.btnErpSend.Name = "btnErpSend";
            this.btnErpSend.Size = new System.Drawing.Size(100, 25);
            this.btnErpSend.TabIndex = 12;
            this.btnErpSend.Text = "ERP 전송";
            this.btnErpSend.UseVisualStyleBackColor = true;
            this.btnErpSend.Click += new System.EventHandler(this.btnErpSend_Click);
            // 
            // FmCableCodeMake
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 296);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "케이블코드 생성";
            this.Controls.Add(this.lbCableName);
            this.Controls.Add(this.tbCableName);
            this.Controls.Add(this.lbSpec);
            this.Controls.Add(this.tbSpec);
            this.Controls.Add(this.gbRule);
            this.Controls.Add(this.lbCode);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lbErp);
            this.Controls.Add(this.dgvCode);
            this.Controls.Add(this.btnErpSend);
            this.Name = "FmCableCodeMake";
            this.Load += new System.EventHandler(this.FmCableCodeMake_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCode)).EndInit();
            this.gbRule.ResumeLayout(false);
            this.gbRule.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbCableName;
        public CableBuilder.ccTextBox tbCableName;
        private System.Windows.Forms.Label lbSpec;
        public CableBuilder.ccTextBox tbSpec;
        private System.Windows.Forms.GroupBox gbRule;
        private System.Windows.Forms.TableLayoutPanel tlpRule;
        private System.Windows.Forms.Label lbCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lbErp;
        private System.Windows.Forms.DataGridView dgvCode;
        private System.Windows.Forms.Button btnErpSend;
    }
}
