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
            this.SuspendLayout();
            // 
            // tbQry
            // 
            this.tbQry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbQry.MaxLength = 0;
            this.tbQry.Multiline = true;
            this.tbQry.Name = "tbQry";
            this.tbQry.ReadOnly = true;
            this.tbQry.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbQry.Size = new System.Drawing.Size(684, 455);
            this.tbQry.TabIndex = 0;
            this.tbQry.WordWrap = false;
            // 
            // FmSqlQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 455);
            this.Controls.Add(this.tbQry);
            this.Name = "FmSqlQry";
            this.Text = "SQL 조회";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmSqlQry_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tbQry;
    }
}
