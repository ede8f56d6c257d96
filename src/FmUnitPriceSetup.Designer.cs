namespace CableBuilder
{
    partial class FmUnitPriceSetup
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tbUnitTypeName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lbType = new System.Windows.Forms.Label();
            this.btnTypeAdd = new System.Windows.Forms.Button();
            this.btnTypeDel = new System.Windows.Forms.Button();
            this.lbItem = new System.Windows.Forms.Label();
            this.btnItemAdd = new System.Windows.Forms.Button();
            this.btnItemDel = new System.Windows.Forms.Button();
            this.dgvType = new CableBuilder.QuickDataGridView();
            this.dgvItem = new CableBuilder.QuickDataGridView();
            this.bsType = new System.Windows.Forms.BindingSource(this.components);
            this.bsItem = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItem)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "자재종류";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbUnitTypeName
            // 
            this.tbUnitTypeName.Location = new System.Drawing.Point(88, 12);
            this.tbUnitTypeName.Name = "tbUnitTypeName";
            this.tbUnitTypeName.Size = new System.Drawing.Size(150, 21);
            this.tbUnitTypeName.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(800, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 25);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "조 회";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(896, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "저 장";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(992, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "닫 기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbType
            // 
            this.lbType.Location = new System.Drawing.Point(12, 45);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(150, 21);
            this.lbType.TabIndex = 7;
            this.lbType.Text = "자재종류별 단가";
            this.lbType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnTypeAdd
            // 
            this.btnTypeAdd.Location = new System.Drawing.Point(190, 43);
            this.btnTypeAdd.Name = "btnTypeAdd";
            this.btnTypeAdd.Size = new System.Drawing.Size(70, 23);
            this.btnTypeAdd.TabIndex = 8;
            this.btnTypeAdd.Text = "추 가";
            this.btnTypeAdd.UseVisualStyleBackColor = true;
            this.btnTypeAdd.Click += new System.EventHandler(this.btnTypeAdd_Click);
            // 
            // btnTypeDel
            // 
            this.btnTypeDel.Location = new System.Drawing.Point(264, 43);
            this.btnTypeDel.Name = "btnTypeDel";
            this.btnTypeDel.Size = new System.Drawing.Size(70, 23);
            this.btnTypeDel.TabIndex = 9;
            this.btnTypeDel.Text = "삭 제";
            this.btnTypeDel.UseVisualStyleBackColor = true;
            this.btnTypeDel.Click += new System.EventHandler(this.btnTypeDel_Click);
            // 
            // lbItem
            // 
            this.lbItem.Location = new System.Drawing.Point(350, 45);
            this.lbItem.Name = "lbItem";
            this.lbItem.Size = new System.Drawing.Size(150, 21);
            this.lbItem.TabIndex = 10;
            this.lbItem.Text = "사용자 품목";
            this.lbItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnItemAdd
            // 
            this.btnItemAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnItemAdd.Location = new System.Drawing.Point(938, 43);
            this.btnItemAdd.Name = "btnItemAdd";
            this.btnItemAdd.Size = new System.Drawing.Size(70, 23);
            this.btnItemAdd.TabIndex = 11;
            this.btnItemAdd.Text = "추 가";
            this.btnItemAdd.UseVisualStyleBackColor = true;
            this.btnItemAdd.Click += new System.EventHandler(this.btnItemAdd_Click);
            // 
            // btnItemDel
            // 
            this.btnItemDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnItemDel.Location = new System.Drawing.Point(1012, 43);
            this.btnItemDel.Name = "btnItemDel";
            this.btnItemDel.Size = new System.Drawing.Size(70, 23);
            this.btnItemDel.TabIndex = 12;
            this.btnItemDel.Text = "삭 제";
            this.btnItemDel.UseVisualStyleBackColor = true;
            this.btnItemDel.Click += new System.EventHandler(this.btnItemDel_Click);
            // 
            // dgvType
            // 
            this.dgvType.AllowUserToAddRows = false;
            this.dgvType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvType.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvType.Location = new System.Drawing.Point(12, 72);
            this.dgvType.MultiSelect = false;
            this.dgvType.Name = "dgvType";
            this.dgvType.RowHeadersWidth = 24;
            this.dgvType.RowTemplate.Height = 23;
            this.dgvType.Size = new System.Drawing.Size(322, 470);
            this.dgvType.TabIndex = 13;
            this.dgvType.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvType_CellBeginEdit);
            this.dgvType.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvType_CellEndEdit);
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItem.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvItem.Location = new System.Drawing.Point(350, 72);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.RowHeadersWidth = 24;
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.Size = new System.Drawing.Size(732, 470);
            this.dgvItem.TabIndex = 14;
            // 
            // bsType
            // 
            this.bsType.CurrentChanged += new System.EventHandler(this.bsType_CurrentChanged);
            // 
            // FmUnitPriceSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 554);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbUnitTypeName);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.btnTypeAdd);
            this.Controls.Add(this.btnTypeDel);
            this.Controls.Add(this.lbItem);
            this.Controls.Add(this.btnItemAdd);
            this.Controls.Add(this.btnItemDel);
            this.Controls.Add(this.dgvType);
            this.Controls.Add(this.dgvItem);
            this.Name = "FmUnitPriceSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "자재등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmUnitPriceSetup_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbUnitTypeName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.Button btnTypeAdd;
        private System.Windows.Forms.Button btnTypeDel;
        private System.Windows.Forms.Label lbItem;
        private System.Windows.Forms.Button btnItemAdd;
        private System.Windows.Forms.Button btnItemDel;
        private CableBuilder.QuickDataGridView dgvType;
        private CableBuilder.QuickDataGridView dgvItem;
        private System.Windows.Forms.BindingSource bsType;
        private System.Windows.Forms.BindingSource bsItem;
    }
}
