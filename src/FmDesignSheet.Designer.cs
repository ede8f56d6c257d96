namespace CableBuilder
{
    partial class FmDesignSheet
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbCableName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbCableSize = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbCableCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbBaseSpec = new System.Windows.Forms.TextBox();
            this.dgvSheet = new System.Windows.Forms.DataGridView();
            this.dgvMemo = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "케이블 명칭";
            // 
            // tbCableName
            // 
            this.tbCableName.Location = new System.Drawing.Point(97, 12);
            this.tbCableName.Name = "tbCableName";
            this.tbCableName.ReadOnly = true;
            this.tbCableName.Size = new System.Drawing.Size(290, 21);
            this.tbCableName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "규격";
            // 
            // tbCableSize
            // 
            this.tbCableSize.Location = new System.Drawing.Point(97, 38);
            this.tbCableSize.Name = "tbCableSize";
            this.tbCableSize.ReadOnly = true;
            this.tbCableSize.Size = new System.Drawing.Size(290, 21);
            this.tbCableSize.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(400, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "코드";
            // 
            // tbCableCode
            // 
            this.tbCableCode.Location = new System.Drawing.Point(485, 12);
            this.tbCableCode.Name = "tbCableCode";
            this.tbCableCode.ReadOnly = true;
            this.tbCableCode.Size = new System.Drawing.Size(290, 21);
            this.tbCableCode.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(400, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "기준 사양";
            // 
            // tbBaseSpec
            // 
            this.tbBaseSpec.Location = new System.Drawing.Point(485, 38);
            this.tbBaseSpec.Name = "tbBaseSpec";
            this.tbBaseSpec.ReadOnly = true;
            this.tbBaseSpec.Size = new System.Drawing.Size(290, 21);
            this.tbBaseSpec.TabIndex = 7;
            // 
            // dgvSheet
            // 
            this.dgvSheet.AllowUserToAddRows = false;
            this.dgvSheet.AllowUserToDeleteRows = false;
            this.dgvSheet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSheet.Location = new System.Drawing.Point(12, 66);
            this.dgvSheet.Name = "dgvSheet";
            this.dgvSheet.ReadOnly = true;
            this.dgvSheet.RowHeadersVisible = false;
            this.dgvSheet.Size = new System.Drawing.Size(860, 330);
            this.dgvSheet.TabIndex = 8;
            this.dgvSheet.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvSheet_DataBindingComplete);
            // 
            // dgvMemo
            // 
            this.dgvMemo.AllowUserToAddRows = false;
            this.dgvMemo.AllowUserToDeleteRows = false;
            this.dgvMemo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMemo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMemo.Location = new System.Drawing.Point(12, 402);
            this.dgvMemo.Name = "dgvMemo";
            this.dgvMemo.ReadOnly = true;
            this.dgvMemo.RowHeadersVisible = false;
            this.dgvMemo.Size = new System.Drawing.Size(860, 120);
            this.dgvMemo.TabIndex = 9;
            // 
            // FmDesignSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 534);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCableName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbCableSize);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbCableCode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbBaseSpec);
            this.Controls.Add(this.dgvSheet);
            this.Controls.Add(this.dgvMemo);
            this.Name = "FmDesignSheet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "설계표";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbCableName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbCableSize;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbCableCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbBaseSpec;
        private System.Windows.Forms.DataGridView dgvSheet;
        private System.Windows.Forms.DataGridView dgvMemo;
    }
}
