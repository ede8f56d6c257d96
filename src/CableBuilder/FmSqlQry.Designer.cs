namespace CableBuilder
{
    partial class FmSqlQry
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
            this.tbQry = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbQry
            // 
            this.tbQry.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbQry.Location = new System.Drawing.Point(12, 12);
            this.tbQry.MaxLength = 0;
            this.tbQry.Multiline = true;
            this.tbQry.Name = "tbQry";
            this.tbQry.ReadOnly = true;
            this.tbQry.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbQry.Size = new System.Drawing.Size(660, 400);
            this.tbQry.TabIndex = 0;
            this.tbQry.WordWrap = false;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(572, 420);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 25);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "지우기";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // FmSqlQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 455);
            this.Controls.Add(this.tbQry);
            this.Controls.Add(this.btnClear);
            this.Name = "FmSqlQry";
            this.Text = "SQL 조회";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmSqlQry_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tbQry;
        private System.Windows.Forms.Button btnClear;
    }
}
