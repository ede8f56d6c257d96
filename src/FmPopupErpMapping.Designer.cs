namespace CableBuilder
{
    partial class FmPopupErpMapping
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
            this.lbMat = new System.Windows.Forms.Label();
            this.dgvMat = new System.Windows.Forms.DataGridView();
            this.lbErp = new System.Windows.Forms.Label();
            this.tbErpItemName = new System.Windows.Forms.TextBox();
            this.btnErpSearch = new System.Windows.Forms.Button();
            this.dgvErp = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErp)).BeginInit();
            this.SuspendLayout();
            // 
            // lbMat
            // 
            this.lbMat.AutoSize = true;
            this.lbMat.Location = new System.Drawing.Point(12, 12);
            this.lbMat.Name = "lbMat";
            this.lbMat.Size = new System.Drawing.Size(65, 12);
            this.lbMat.TabIndex = 0;
            this.lbMat.Text = "ERP 품목코드가 없는 자재";
            // 
            // dgvMat
            // 
            this.dgvMat.AllowUserToAddRows = false;
            this.dgvMat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMat.Location = new System.Drawing.Point(12, 30);
            this.dgvMat.Name = "dgvMat";
            this.dgvMat.ReadOnly = true;
            this.dgvMat.RowHeadersVisible = false;
            this.dgvMat.RowTemplate.Height = 23;
            this.dgvMat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMat.Size = new System.Drawing.Size(440, 380);
            this.dgvMat.TabIndex = 1;
            // 
            // lbErp
            // 
            this.lbErp.AutoSize = true;
            this.lbErp.Location = new System.Drawing.Point(464, 12);
            this.lbErp.Name = "lbErp";
            this.lbErp.Size = new System.Drawing.Size(65, 12);
            this.lbErp.TabIndex = 2;
            this.lbErp.Text = "ERP 품목";
            // 
            // tbErpItemName
            // 
            this.tbErpItemName.Location = new System.Drawing.Point(530, 8);
            this.tbErpItemName.Name = "tbErpItemName";
            this.tbErpItemName.Size = new System.Drawing.Size(250, 21);
            this.tbErpItemName.TabIndex = 3;
            // 
            // btnErpSearch
            // 
            this.btnErpSearch.Location = new System.Drawing.Point(786, 6);
            this.btnErpSearch.Name = "btnErpSearch";
            this.btnErpSearch.Size = new System.Drawing.Size(80, 25);
            this.btnErpSearch.TabIndex = 4;
            this.btnErpSearch.Text = "조회";
            this.btnErpSearch.UseVisualStyleBackColor = true;
            this.btnErpSearch.Click += new System.EventHandler(this.btnErpSearch_Click);
            // 
            // dgvErp
            // 
            this.dgvErp.AllowUserToAddRows = false;
            this.dgvErp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvErp.Location = new System.Drawing.Point(464, 30);
            this.dgvErp.Name = "dgvErp";
            this.dgvErp.ReadOnly = true;
            this.dgvErp.RowHeadersVisible = false;
            this.dgvErp.RowTemplate.Height = 23;
            this.dgvErp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvErp.Size = new System.Drawing.Size(402, 380);
            this.dgvErp.TabIndex = 5;
            this.dgvErp.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvErp_CellDoubleClick);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(704, 418);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "저장";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(786, 418);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FmPopupErpMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 455);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ERP 자재 매핑";
            this.Controls.Add(this.lbMat);
            this.Controls.Add(this.dgvMat);
            this.Controls.Add(this.lbErp);
            this.Controls.Add(this.tbErpItemName);
            this.Controls.Add(this.btnErpSearch);
            this.Controls.Add(this.dgvErp);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "FmPopupErpMapping";
            this.Load += new System.EventHandler(this.FmPopupErpMapping_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvErp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbMat;
        private System.Windows.Forms.DataGridView dgvMat;
        private System.Windows.Forms.Label lbErp;
        private System.Windows.Forms.TextBox tbErpItemName;
        private System.Windows.Forms.Button btnErpSearch;
        private System.Windows.Forms.DataGridView dgvErp;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
