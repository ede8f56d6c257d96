namespace CableBuilder
{
    partial class FmBasCode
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
            this.tbMainCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbCodeName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lbMain = new System.Windows.Forms.Label();
            this.btnMainAdd = new System.Windows.Forms.Button();
            this.btnMainDel = new System.Windows.Forms.Button();
            this.lbSub = new System.Windows.Forms.Label();
            this.btnSubAdd = new System.Windows.Forms.Button();
            this.btnSubDel = new System.Windows.Forms.Button();
            this.dgvMain = new CableBuilder.QuickDataGridView();
            this.dgvSub = new CableBuilder.QuickDataGridView();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.bsSub = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSub)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "공통코드";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbMainCode
            // 
            this.tbMainCode.Location = new System.Drawing.Point(88, 12);
            this.tbMainCode.Name = "tbMainCode";
            this.tbMainCode.Size = new System.Drawing.Size(100, 21);
            this.tbMainCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(200, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "공통코드명";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCodeName
            // 
            this.tbCodeName.Location = new System.Drawing.Point(286, 12);
            this.tbCodeName.Name = "tbCodeName";
            this.tbCodeName.Size = new System.Drawing.Size(150, 21);
            this.tbCodeName.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(700, 10);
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
            this.btnSave.Location = new System.Drawing.Point(796, 10);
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
            this.btnClose.Location = new System.Drawing.Point(892, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "닫 기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbMain
            // 
            this.lbMain.Location = new System.Drawing.Point(12, 45);
            this.lbMain.Name = "lbMain";
            this.lbMain.Size = new System.Drawing.Size(150, 21);
            this.lbMain.TabIndex = 7;
            this.lbMain.Text = "공통코드";
            this.lbMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMainAdd
            // 
            this.btnMainAdd.Location = new System.Drawing.Point(190, 43);
            this.btnMainAdd.Name = "btnMainAdd";
            this.btnMainAdd.Size = new System.Drawing.Size(70, 23);
            this.btnMainAdd.TabIndex = 8;
            this.btnMainAdd.Text = "추 가";
            this.btnMainAdd.UseVisualStyleBackColor = true;
            this.btnMainAdd.Click += new System.EventHandler(this.btnMainAdd_Click);
            // 
            // btnMainDel
            // 
            this.btnMainDel.Location = new System.Drawing.Point(264, 43);
            this.btnMainDel.Name = "btnMainDel";
            this.btnMainDel.Size = new System.Drawing.Size(70, 23);
            this.btnMainDel.TabIndex = 9;
            this.btnMainDel.Text = "삭 제";
            this.btnMainDel.UseVisualStyleBackColor = true;
            this.btnMainDel.Click += new System.EventHandler(this.btnMainDel_Click);
            // 
            // lbSub
            // 
            this.lbSub.Location = new System.Drawing.Point(350, 45);
            this.lbSub.Name = "lbSub";
            this.lbSub.Size = new System.Drawing.Size(150, 21);
            this.lbSub.TabIndex = 10;
            this.lbSub.Text = "상세코드";
            this.lbSub.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSubAdd
            // 
            this.btnSubAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubAdd.Location = new System.Drawing.Point(838, 43);
            this.btnSubAdd.Name = "btnSubAdd";
            this.btnSubAdd.Size = new System.Drawing.Size(70, 23);
            this.btnSubAdd.TabIndex = 11;
            this.btnSubAdd.Text = "추 가";
            this.btnSubAdd.UseVisualStyleBackColor = true;
            this.btnSubAdd.Click += new System.EventHandler(this.btnSubAdd_Click);
            // 
            // btnSubDel
            // 
            this.btnSubDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubDel.Location = new System.Drawing.Point(912, 43);
            this.btnSubDel.Name = "btnSubDel";
            this.btnSubDel.Size = new System.Drawing.Size(70, 23);
            this.btnSubDel.TabIndex = 12;
            this.btnSubDel.Text = "삭 제";
            this.btnSubDel.UseVisualStyleBackColor = true;
            this.btnSubDel.Click += new System.EventHandler(this.btnSubDel_Click);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvMain.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvMain.Location = new System.Drawing.Point(12, 72);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.RowHeadersWidth = 24;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.Size = new System.Drawing.Size(322, 470);
            this.dgvMain.TabIndex = 13;
            this.dgvMain.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvMain_CellBeginEdit);
            this.dgvMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellEndEdit);
            // 
            // dgvSub
            // 
            this.dgvSub.AllowUserToAddRows = false;
            this.dgvSub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSub.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvSub.Location = new System.Drawing.Point(350, 72);
            this.dgvSub.MultiSelect = false;
            this.dgvSub.Name = "dgvSub";
            this.dgvSub.RowHeadersWidth = 24;
            this.dgvSub.RowTemplate.Height = 23;
            this.dgvSub.Size = new System.Drawing.Size(632, 470);
            this.dgvSub.TabIndex = 14;
            // 
            // bsMain
            // 
            this.bsMain.CurrentChanged += new System.EventHandler(this.bsMain_CurrentChanged);
            // 
            // FmBasCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 554);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbMainCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbCodeName);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbMain);
            this.Controls.Add(this.btnMainAdd);
            this.Controls.Add(this.btnMainDel);
            this.Controls.Add(this.lbSub);
            this.Controls.Add(this.btnSubAdd);
            this.Controls.Add(this.btnSubDel);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.dgvSub);
            this.Name = "FmBasCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "공통코드 등록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmBasCode_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSub)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbMainCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbCodeName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lbMain;
        private System.Windows.Forms.Button btnMainAdd;
        private System.Windows.Forms.Button btnMainDel;
        private System.Windows.Forms.Label lbSub;
        private System.Windows.Forms.Button btnSubAdd;
        private System.Windows.Forms.Button btnSubDel;
        private CableBuilder.QuickDataGridView dgvMain;
        private CableBuilder.QuickDataGridView dgvSub;
        private System.Windows.Forms.BindingSource bsMain;
        private System.Windows.Forms.BindingSource bsSub;
    }
}
