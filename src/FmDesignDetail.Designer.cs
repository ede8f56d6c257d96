namespace CableBuilder
{
    partial class FmDesignDetail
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
            this.gbThick = new System.Windows.Forms.GroupBox();
            this.tlpThick = new System.Windows.Forms.TableLayoutPanel();
            this.lbThick0 = new System.Windows.Forms.Label();
            this.lbThick1 = new System.Windows.Forms.Label();
            this.lbThick2 = new System.Windows.Forms.Label();
            this.lbThick3 = new System.Windows.Forms.Label();
            this.lbThick4 = new System.Windows.Forms.Label();
            this.lbThickRow0 = new System.Windows.Forms.Label();
            this.lbThickRow1 = new System.Windows.Forms.Label();
            this.lbThickRow2 = new System.Windows.Forms.Label();
            this.lbThickRow3 = new System.Windows.Forms.Label();
            this.lbThickRow4 = new System.Windows.Forms.Label();
            this.tbIDS_MAX_LEN = new System.Windows.Forms.TextBox();
            this.tbIDS_MAX_AVER = new System.Windows.Forms.TextBox();
            this.tbIDS_AVER_LEN = new System.Windows.Forms.TextBox();
            this.tbIDS_MIN_AVER = new System.Windows.Forms.TextBox();
            this.tbIDS_MIN_LEN = new System.Windows.Forms.TextBox();
            this.tbINS_MAX_LEN = new System.Windows.Forms.TextBox();
            this.tbINS_MAX_AVER = new System.Windows.Forms.TextBox();
            this.tbINS_AVER_LEN = new System.Windows.Forms.TextBox();
            this.tbINS_MIN_AVER = new System.Windows.Forms.TextBox();
            this.tbINS_MIN_LEN = new System.Windows.Forms.TextBox();
            this.tbOTS_MAX_LEN = new System.Windows.Forms.TextBox();
            this.tbOTS_MAX_AVER = new System.Windows.Forms.TextBox();
            this.tbOTS_AVER_LEN = new System.Windows.Forms.TextBox();
            this.tbOTS_MIN_AVER = new System.Windows.Forms.TextBox();
            this.tbOTS_MIN_LEN = new System.Windows.Forms.TextBox();
            this.tbBED_MAX_LEN = new System.Windows.Forms.TextBox();
            this.tbBED_MAX_AVER = new System.Windows.Forms.TextBox();
            this.tbBED_AVER_LEN = new System.Windows.Forms.TextBox();
            this.tbBED_MIN_AVER = new System.Windows.Forms.TextBox();
            this.tbBED_MIN_LEN = new System.Windows.Forms.TextBox();
            this.tbSH_MAX_LEN = new System.Windows.Forms.TextBox();
            this.tbSH_MAX_AVER = new System.Windows.Forms.TextBox();
            this.tbSH_AVER_LEN = new System.Windows.Forms.TextBox();
            this.tbSH_MIN_AVER = new System.Windows.Forms.TextBox();
            this.tbSH_MIN_LEN = new System.Windows.Forms.TextBox();
            this.gbList = new System.Windows.Forms.GroupBox();
            this.tlpList = new System.Windows.Forms.TableLayoutPanel();
            this.lbCOND_RES = new System.Windows.Forms.Label();
            this.tbCOND_RES = new System.Windows.Forms.TextBox();
            this.lbAC_KV = new System.Windows.Forms.Label();
            this.tbAC_KV = new System.Windows.Forms.TextBox();
            this.lbSTRAND_PITCH = new System.Windows.Forms.Label();
            this.tbSTRAND_PITCH = new System.Windows.Forms.TextBox();
            this.lbUNIT_PITCH = new System.Windows.Forms.Label();
            this.tbUNIT_PITCH = new System.Windows.Forms.TextBox();
            this.lbWRAP_PITCH = new System.Windows.Forms.Label();
            this.tbWRAP_PITCH = new System.Windows.Forms.TextBox();
            this.lbTOTAL_DIA = new System.Windows.Forms.Label();
            this.tbTOTAL_DIA = new System.Windows.Forms.TextBox();
            this.lbPRINT_LIST = new System.Windows.Forms.Label();
            this.tbPRINT_LIST = new System.Windows.Forms.TextBox();
            this.lbSTART_TYPE = new System.Windows.Forms.Label();
            this.tbSTART_TYPE = new System.Windows.Forms.TextBox();
            this.lbMIDWAY_TYPE = new System.Windows.Forms.Label();
            this.tbMIDWAY_TYPE = new System.Windows.Forms.TextBox();
            this.lbPRINT_TYPE = new System.Windows.Forms.Label();
            this.tbPRINT_TYPE = new System.Windows.Forms.TextBox();
            this.lbLEN_DISP = new System.Windows.Forms.Label();
            this.tbLEN_DISP = new System.Windows.Forms.TextBox();
            this.lbAVER_JOJANG = new System.Windows.Forms.Label();
            this.tbAVER_JOJANG = new System.Windows.Forms.TextBox();
            this.picSection = new System.Windows.Forms.PictureBox();
            this.lbMemo = new System.Windows.Forms.Label();
            this.dgvMemo = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemo)).BeginInit();
            this.gbThick.SuspendLayout();
            this.tlpThick.SuspendLayout();
            this.gbList.SuspendLayout();
            this.tlpList.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbThick
            // 
            this.gbThick.Controls.Add(this.tlpThick);
            this.gbThick.Location = new System.Drawing.Point(12, 12);
            this.gbThick.Name = "gbThick";
            this.gbThick.Size = new System.Drawing.Size(480, 190);
            this.gbThick.TabIndex = 0;
            this.gbThick.TabStop = false;
            this.gbThick.Text = "두께 (mm)";
            // 
            // tlpThick
            // 
            this.tlpThick.Controls.Add(this.lbThick0, 1, 0);
            this.tlpThick.Controls.Add(this.lbThick1, 2, 0);
            this.tlpThick.Controls.Add(this.lbThick2, 3, 0);
            this.tlpThick.Controls.Add(this.lbThick3, 4, 0);
            this.tlpThick.Controls.Add(this.lbThick4, 5, 0);
            this.tlpThick.Controls.Add(this.lbThickRow0, 0, 1);
            this.tlpThick.Controls.Add(this.lbThickRow1, 0, 2);
            this.tlpThick.Controls.Add(this.lbThickRow2, 0, 3);
            this.tlpThick.Controls.Add(this.lbThickRow3, 0, 4);
            this.tlpThick.Controls.Add(this.lbThickRow4, 0, 5);
            this.tlpThick.Controls.Add(this.tbIDS_MAX_LEN, 1, 1);
            this.tlpThick.Controls.Add(this.tbIDS_MAX_AVER, 1, 2);
            this.tlpThick.Controls.Add(this.tbIDS_AVER_LEN, 1, 3);
            this.tlpThick.Controls.Add(this.tbIDS_MIN_AVER, 1, 4);
            this.tlpThick.Controls.Add(this.tbIDS_MIN_LEN, 1, 5);
            this.tlpThick.Controls.Add(this.tbINS_MAX_LEN, 2, 1);
            this.tlpThick.Controls.Add(this.tbINS_MAX_AVER, 2, 2);
            this.tlpThick.Controls.Add(this.tbINS_AVER_LEN, 2, 3);
            this.tlpThick.Controls.Add(this.tbINS_MIN_AVER, 2, 4);
            this.tlpThick.Controls.Add(this.tbINS_MIN_LEN, 2, 5);
            this.tlpThick.Controls.Add(this.tbOTS_MAX_LEN, 3, 1);
            this.tlpThick.Controls.Add(this.tbOTS_MAX_AVER, 3, 2);
            this.tlpThick.Controls.Add(this.tbOTS_AVER_LEN, 3, 3);
            this.tlpThick.Controls.Add(this.tbOTS_MIN_AVER, 3, 4);
            this.tlpThick.Controls.Add(this.tbOTS_MIN_LEN, 3, 5);
            this.tlpThick.Controls.Add(this.tbBED_MAX_LEN, 4, 1);
            this.tlpThick.Controls.Add(this.tbBED_MAX_AVER, 4, 2);
            this.tlpThick.Controls.Add(this.tbBED_AVER_LEN, 4, 3);
            this.tlpThick.Controls.Add(this.tbBED_MIN_AVER, 4, 4);
            this.tlpThick.Controls.Add(this.tbBED_MIN_LEN, 4, 5);
            this.tlpThick.Controls.Add(this.tbSH_MAX_LEN, 5, 1);
            this.tlpThick.Controls.Add(this.tbSH_MAX_AVER, 5, 2);
            this.tlpThick.Controls.Add(this.tbSH_AVER_LEN, 5, 3);
            this.tlpThick.Controls.Add(this.tbSH_MIN_AVER, 5, 4);
            this.tlpThick.Controls.Add(this.tbSH_MIN_LEN, 5, 5);
            this.tlpThick.ColumnCount = 6;
            this.tlpThick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpThick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpThick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpThick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpThick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpThick.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpThick.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpThick.Location = new System.Drawing.Point(3, 17);
            this.tlpThick.Name = "tlpThick";
            this.tlpThick.RowCount = 6;
            this.tlpThick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpThick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpThick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpThick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpThick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpThick.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpThick.Size = new System.Drawing.Size(474, 170);
            this.tlpThick.TabIndex = 1;
            // 
            // lbThick0
            // 
            this.lbThick0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbThick0.Name = "lbThick0";
            this.lbThick0.TabIndex = 2;
            this.lbThick0.Text = "내부반도전";
            this.lbThick0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbThick1
            // 
            this.lbThick1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbThick1.Name = "lbThick1";
            this.lbThick1.TabIndex = 3;
            this.lbThick1.Text = "절연체";
            this.lbThick1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbThick2
            // 
            this.lbThick2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbThick2.Name = "lbThick2";
            this.lbThick2.TabIndex = 4;
            this.lbThick2.Text = "외부반도전";
            this.lbThick2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbThick3
            // 
            this.lbThick3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbThick3.Name = "lbThick3";
            this.lbThick3.TabIndex = 5;
            this.lbThick3.Text = "베딩";
            this.lbThick3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbThick4
            // 
            this.lbThick4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbThick4.Name = "lbThick4";
            this.lbThick4.TabIndex = 6;
            this.lbThick4.Text = "시스";
            this.lbThick4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbThickRow0
            // 
            this.lbThickRow0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbThickRow0.Name = "lbThickRow0";
            this.lbThickRow0.TabIndex = 7;
            this.lbThickRow0.Text = "최대";
            this.lbThickRow0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbThickRow1
            // 
            this.lbThickRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbThickRow1.Name = "lbThickRow1";
            this.lbThickRow1.TabIndex = 8;
            this.lbThickRow1.Text = "최대평균";
            this.lbThickRow1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbThickRow2
            // 
            this.lbThickRow2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbThickRow2.Name = "lbThickRow2";
            this.lbThickRow2.TabIndex = 9;
            this.lbThickRow2.Text = "평균";
            this.lbThickRow2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbThickRow3
            // 
            this.lbThickRow3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbThickRow3.Name = "lbThickRow3";
            this.lbThickRow3.TabIndex = 10;
            this.lbThickRow3.Text = "최소평균";
            this.lbThickRow3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbThickRow4
            // 
            this.lbThickRow4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbThickRow4.Name = "lbThickRow4";
            this.lbThickRow4.TabIndex = 11;
            this.lbThickRow4.Text = "최소";
            this.lbThickRow4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbIDS_MAX_LEN
            // 
            this.tbIDS_MAX_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbIDS_MAX_LEN.Name = "tbIDS_MAX_LEN";
            this.tbIDS_MAX_LEN.TabIndex = 12;
            this.tbIDS_MAX_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbIDS_MAX_AVER
            // 
            this.tbIDS_MAX_AVER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbIDS_MAX_AVER.Name = "tbIDS_MAX_AVER";
            this.tbIDS_MAX_AVER.TabIndex = 13;
            this.tbIDS_MAX_AVER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbIDS_AVER_LEN
            // 
            this.tbIDS_AVER_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbIDS_AVER_LEN.Name = "tbIDS_AVER_LEN";
            this.tbIDS_AVER_LEN.TabIndex = 14;
            this.tbIDS_AVER_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbIDS_MIN_AVER
            // 
            this.tbIDS_MIN_AVER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbIDS_MIN_AVER.Name = "tbIDS_MIN_AVER";
            this.tbIDS_MIN_AVER.TabIndex = 15;
            this.tbIDS_MIN_AVER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbIDS_MIN_LEN
            // 
            this.tbIDS_MIN_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbIDS_MIN_LEN.Name = "tbIDS_MIN_LEN";
            this.tbIDS_MIN_LEN.TabIndex = 16;
            this.tbIDS_MIN_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbINS_MAX_LEN
            // 
            this.tbINS_MAX_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbINS_MAX_LEN.Name = "tbINS_MAX_LEN";
            this.tbINS_MAX_LEN.TabIndex = 17;
            this.tbINS_MAX_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbINS_MAX_AVER
            // 
            this.tbINS_MAX_AVER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbINS_MAX_AVER.Name = "tbINS_MAX_AVER";
            this.tbINS_MAX_AVER.TabIndex = 18;
            this.tbINS_MAX_AVER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbINS_AVER_LEN
            // 
            this.tbINS_AVER_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbINS_AVER_LEN.Name = "tbINS_AVER_LEN";
            this.tbINS_AVER_LEN.TabIndex = 19;
            this.tbINS_AVER_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbINS_MIN_AVER
            // 
            this.tbINS_MIN_AVER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbINS_MIN_AVER.Name = "tbINS_MIN_AVER";
            this.tbINS_MIN_AVER.TabIndex = 20;
            this.tbINS_MIN_AVER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbINS_MIN_LEN
            // 
            this.tbINS_MIN_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbINS_MIN_LEN.Name = "tbINS_MIN_LEN";
            this.tbINS_MIN_LEN.TabIndex = 21;
            this.tbINS_MIN_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbOTS_MAX_LEN
            // 
            this.tbOTS_MAX_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOTS_MAX_LEN.Name = "tbOTS_MAX_LEN";
            this.tbOTS_MAX_LEN.TabIndex = 22;
            this.tbOTS_MAX_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbOTS_MAX_AVER
            // 
            this.tbOTS_MAX_AVER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOTS_MAX_AVER.Name = "tbOTS_MAX_AVER";
            this.tbOTS_MAX_AVER.TabIndex = 23;
            this.tbOTS_MAX_AVER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbOTS_AVER_LEN
            // 
            this.tbOTS_AVER_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOTS_AVER_LEN.Name = "tbOTS_AVER_LEN";
            this.tbOTS_AVER_LEN.TabIndex = 24;
            this.tbOTS_AVER_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbOTS_MIN_AVER
            // 
            this.tbOTS_MIN_AVER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOTS_MIN_AVER.Name = "tbOTS_MIN_AVER";
            this.tbOTS_MIN_AVER.TabIndex = 25;
            this.tbOTS_MIN_AVER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbOTS_MIN_LEN
            // 
            this.tbOTS_MIN_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOTS_MIN_LEN.Name = "tbOTS_MIN_LEN";
            this.tbOTS_MIN_LEN.TabIndex = 26;
            this.tbOTS_MIN_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbBED_MAX_LEN
            // 
            this.tbBED_MAX_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBED_MAX_LEN.Name = "tbBED_MAX_LEN";
            this.tbBED_MAX_LEN.TabIndex = 27;
            this.tbBED_MAX_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbBED_MAX_AVER
            // 
            this.tbBED_MAX_AVER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBED_MAX_AVER.Name = "tbBED_MAX_AVER";
            this.tbBED_MAX_AVER.TabIndex = 28;
            this.tbBED_MAX_AVER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbBED_AVER_LEN
            // 
            this.tbBED_AVER_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBED_AVER_LEN.Name = "tbBED_AVER_LEN";
            this.tbBED_AVER_LEN.TabIndex = 29;
            this.tbBED_AVER_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbBED_MIN_AVER
            // 
            this.tbBED_MIN_AVER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBED_MIN_AVER.Name = "tbBED_MIN_AVER";
            this.tbBED_MIN_AVER.TabIndex = 30;
            this.tbBED_MIN_AVER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbBED_MIN_LEN
            // 
            this.tbBED_MIN_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBED_MIN_LEN.Name = "tbBED_MIN_LEN";
            this.tbBED_MIN_LEN.TabIndex = 31;
            this.tbBED_MIN_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSH_MAX_LEN
            // 
            this.tbSH_MAX_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSH_MAX_LEN.Name = "tbSH_MAX_LEN";
            this.tbSH_MAX_LEN.TabIndex = 32;
            this.tbSH_MAX_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSH_MAX_AVER
            // 
            this.tbSH_MAX_AVER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSH_MAX_AVER.Name = "tbSH_MAX_AVER";
            this.tbSH_MAX_AVER.TabIndex = 33;
            this.tbSH_MAX_AVER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSH_AVER_LEN
            // 
            this.tbSH_AVER_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSH_AVER_LEN.Name = "tbSH_AVER_LEN";
            this.tbSH_AVER_LEN.TabIndex = 34;
            this.tbSH_AVER_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSH_MIN_AVER
            // 
            this.tbSH_MIN_AVER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSH_MIN_AVER.Name = "tbSH_MIN_AVER";
            this.tbSH_MIN_AVER.TabIndex = 35;
            this.tbSH_MIN_AVER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSH_MIN_LEN
            // 
            this.tbSH_MIN_LEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSH_MIN_LEN.Name = "tbSH_MIN_LEN";
            this.tbSH_MIN_LEN.TabIndex = 36;
            this.tbSH_MIN_LEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbList
            // 
            this.gbList.Controls.Add(this.tlpList);
            this.gbList.Location = new System.Drawing.Point(12, 208);
            this.gbList.Name = "gbList";
            this.gbList.Size = new System.Drawing.Size(480, 190);
            this.gbList.TabIndex = 37;
            this.gbList.TabStop = false;
            this.gbList.Text = "도체 및 완성 상세";
            // 
            // tlpList
            // 
            this.tlpList.Controls.Add(this.lbCOND_RES, 0, 0);
            this.tlpList.Controls.Add(this.tbCOND_RES, 1, 0);
            this.tlpList.Controls.Add(this.lbAC_KV, 2, 0);
            this.tlpList.Controls.Add(this.tbAC_KV, 3, 0);
            this.tlpList.Controls.Add(this.lbSTRAND_PITCH, 0, 1);
            this.tlpList.Controls.Add(this.tbSTRAND_PITCH, 1, 1);
            this.tlpList.Controls.Add(this.lbUNIT_PITCH, 2, 1);
            this.tlpList.Controls.Add(this.tbUNIT_PITCH, 3, 1);
            this.tlpList.Controls.Add(this.lbWRAP_PITCH, 0, 2);
            this.tlpList.Controls.Add(this.tbWRAP_PITCH, 1, 2);
            this.tlpList.Controls.Add(this.lbTOTAL_DIA, 2, 2);
            this.tlpList.Controls.Add(this.tbTOTAL_DIA, 3, 2);
            this.tlpList.Controls.Add(this.lbPRINT_LIST, 0, 3);
            this.tlpList.Controls.Add(this.tbPRINT_LIST, 1, 3);
            this.tlpList.Controls.Add(this.lbSTART_TYPE, 2, 3);
            this.tlpList.Controls.Add(this.tbSTART_TYPE, 3, 3);
            this.tlpList.Controls.Add(this.lbMIDWAY_TYPE, 0, 4);
            this.tlpList.Controls.Add(this.tbMIDWAY_TYPE, 1, 4);
            this.tlpList.Controls.Add(this.lbPRINT_TYPE, 2, 4);
            this.tlpList.Controls.Add(this.tbPRINT_TYPE, 3, 4);
            this.tlpList.Controls.Add(this.lbLEN_DISP, 0, 5);
            this.tlpList.Controls.Add(this.tbLEN_DISP, 1, 5);
            this.tlpList.Controls.Add(this.lbAVER_JOJANG, 2, 5);
            this.tlpList.Controls.Add(this.tbAVER_JOJANG, 3, 5);
            this.tlpList.ColumnCount = 4;
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpList.Location = new System.Drawing.Point(3, 17);
            this.tlpList.Name = "tlpList";
            this.tlpList.RowCount = 6;
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tlpList.Size = new System.Drawing.Size(474, 170);
            this.tlpList.TabIndex = 38;
            // 
            // lbCOND_RES
            // 
            this.lbCOND_RES.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCOND_RES.Name = "lbCOND_RES";
            this.lbCOND_RES.TabIndex = 39;
            this.lbCOND_RES.Text = "도체저항";
            this.lbCOND_RES.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCOND_RES
            // 
            this.tbCOND_RES.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCOND_RES.Name = "tbCOND_RES";
            this.tbCOND_RES.TabIndex = 40;
            // 
            // lbAC_KV
            // 
            this.lbAC_KV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAC_KV.Name = "lbAC_KV";
            this.lbAC_KV.TabIndex = 41;
            this.lbAC_KV.Text = "내전압(kV)";
            this.lbAC_KV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAC_KV
            // 
            this.tbAC_KV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbAC_KV.Name = "tbAC_KV";
            this.tbAC_KV.TabIndex = 42;
            // 
            // lbSTRAND_PITCH
            // 
            this.lbSTRAND_PITCH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSTRAND_PITCH.Name = "lbSTRAND_PITCH";
            this.lbSTRAND_PITCH.TabIndex = 43;
            this.lbSTRAND_PITCH.Text = "연선 피치";
            this.lbSTRAND_PITCH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSTRAND_PITCH
            // 
            this.tbSTRAND_PITCH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSTRAND_PITCH.Name = "tbSTRAND_PITCH";
            this.tbSTRAND_PITCH.TabIndex = 44;
            // 
            // lbUNIT_PITCH
            // 
            this.lbUNIT_PITCH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUNIT_PITCH.Name = "lbUNIT_PITCH";
            this.lbUNIT_PITCH.TabIndex = 45;
            this.lbUNIT_PITCH.Text = "연합 피치";
            this.lbUNIT_PITCH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbUNIT_PITCH
            // 
            this.tbUNIT_PITCH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbUNIT_PITCH.Name = "tbUNIT_PITCH";
            this.tbUNIT_PITCH.TabIndex = 46;
            // 
            // lbWRAP_PITCH
            // 
            this.lbWRAP_PITCH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbWRAP_PITCH.Name = "lbWRAP_PITCH";
            this.lbWRAP_PITCH.TabIndex = 47;
            this.lbWRAP_PITCH.Text = "외장 피치";
            this.lbWRAP_PITCH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWRAP_PITCH
            // 
            this.tbWRAP_PITCH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWRAP_PITCH.Name = "tbWRAP_PITCH";
            this.tbWRAP_PITCH.TabIndex = 48;
            // 
            // lbTOTAL_DIA
            // 
            this.lbTOTAL_DIA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTOTAL_DIA.Name = "lbTOTAL_DIA";
            this.lbTOTAL_DIA.TabIndex = 49;
            this.lbTOTAL_DIA.Text = "완성외경";
            this.lbTOTAL_DIA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTOTAL_DIA
            // 
            this.tbTOTAL_DIA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTOTAL_DIA.Name = "tbTOTAL_DIA";
            this.tbTOTAL_DIA.TabIndex = 50;
            // 
            // lbPRINT_LIST
            // 
            this.lbPRINT_LIST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPRINT_LIST.Name = "lbPRINT_LIST";
            this.lbPRINT_LIST.TabIndex = 51;
            this.lbPRINT_LIST.Text = "인쇄내용";
            this.lbPRINT_LIST.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPRINT_LIST
            // 
            this.tbPRINT_LIST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPRINT_LIST.Name = "tbPRINT_LIST";
            this.tbPRINT_LIST.TabIndex = 52;
            // 
            // lbSTART_TYPE
            // 
            this.lbSTART_TYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSTART_TYPE.Name = "lbSTART_TYPE";
            this.lbSTART_TYPE.TabIndex = 53;
            this.lbSTART_TYPE.Text = "단말(시작)";
            this.lbSTART_TYPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSTART_TYPE
            // 
            this.tbSTART_TYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSTART_TYPE.Name = "tbSTART_TYPE";
            this.tbSTART_TYPE.TabIndex = 54;
            // 
            // lbMIDWAY_TYPE
            // 
            this.lbMIDWAY_TYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMIDWAY_TYPE.Name = "lbMIDWAY_TYPE";
            this.lbMIDWAY_TYPE.TabIndex = 55;
            this.lbMIDWAY_TYPE.Text = "중간";
            this.lbMIDWAY_TYPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMIDWAY_TYPE
            // 
            this.tbMIDWAY_TYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMIDWAY_TYPE.Name = "tbMIDWAY_TYPE";
            this.tbMIDWAY_TYPE.TabIndex = 56;
            // 
            // lbPRINT_TYPE
            // 
            this.lbPRINT_TYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPRINT_TYPE.Name = "lbPRINT_TYPE";
            this.lbPRINT_TYPE.TabIndex = 57;
            this.lbPRINT_TYPE.Text = "인쇄방법";
            this.lbPRINT_TYPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPRINT_TYPE
            // 
            this.tbPRINT_TYPE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPRINT_TYPE.Name = "tbPRINT_TYPE";
            this.tbPRINT_TYPE.TabIndex = 58;
            // 
            // lbLEN_DISP
            // 
            this.lbLEN_DISP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLEN_DISP.Name = "lbLEN_DISP";
            this.lbLEN_DISP.TabIndex = 59;
            this.lbLEN_DISP.Text = "길이표시";
            this.lbLEN_DISP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLEN_DISP
            // 
            this.tbLEN_DISP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLEN_DISP.Name = "tbLEN_DISP";
            this.tbLEN_DISP.TabIndex = 60;
            // 
            // lbAVER_JOJANG
            // 
            this.lbAVER_JOJANG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAVER_JOJANG.Name = "lbAVER_JOJANG";
            this.lbAVER_JOJANG.TabIndex = 61;
            this.lbAVER_JOJANG.Text = "평균조장";
            this.lbAVER_JOJANG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAVER_JOJANG
            // 
            this.tbAVER_JOJANG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbAVER_JOJANG.Name = "tbAVER_JOJANG";
            this.tbAVER_JOJANG.TabIndex = 62;
            // 
            // picSection
            // 
            this.picSection.BackColor = System.Drawing.Color.White;
            this.picSection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSection.Location = new System.Drawing.Point(504, 18);
            this.picSection.Name = "picSection";
            this.picSection.Size = new System.Drawing.Size(230, 230);
            this.picSection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSection.TabIndex = 63;
            this.picSection.TabStop = false;
            // 
            // lbMemo
            // 
            this.lbMemo.AutoSize = true;
            this.lbMemo.Location = new System.Drawing.Point(12, 408);
            this.lbMemo.Name = "lbMemo";
            this.lbMemo.Size = new System.Drawing.Size(53, 12);
            this.lbMemo.TabIndex = 64;
            this.lbMemo.Text = "특기사항";
            // 
            // dgvMemo
            // 
            this.dgvMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMemo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMemo.Location = new System.Drawing.Point(12, 424);
            this.dgvMemo.Name = "dgvMemo";
            this.dgvMemo.RowTemplate.Height = 23;
            this.dgvMemo.Size = new System.Drawing.Size(722, 130);
            this.dgvMemo.TabIndex = 65;
            this.dgvMemo.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvMemo_DataBindingComplete);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(572, 562);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 66;
            this.btnSave.Text = "저장";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(654, 562);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 67;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FmDesignDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 597);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "설계상세내역 관리";
            this.Controls.Add(this.gbThick);
            this.Controls.Add(this.gbList);
            this.Controls.Add(this.picSection);
            this.Controls.Add(this.lbMemo);
            this.Controls.Add(this.dgvMemo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "FmDesignDetail";
            ((System.ComponentModel.ISupportInitialize)(this.picSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemo)).EndInit();
            this.gbThick.ResumeLayout(false);
            this.gbThick.PerformLayout();
            this.tlpThick.ResumeLayout(false);
            this.tlpThick.PerformLayout();
            this.gbList.ResumeLayout(false);
            this.gbList.PerformLayout();
            this.tlpList.ResumeLayout(false);
            this.tlpList.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbThick;
        private System.Windows.Forms.TableLayoutPanel tlpThick;
        private System.Windows.Forms.Label lbThick0;
        private System.Windows.Forms.Label lbThick1;
        private System.Windows.Forms.Label lbThick2;
        private System.Windows.Forms.Label lbThick3;
        private System.Windows.Forms.Label lbThick4;
        private System.Windows.Forms.Label lbThickRow0;
        private System.Windows.Forms.Label lbThickRow1;
        private System.Windows.Forms.Label lbThickRow2;
        private System.Windows.Forms.Label lbThickRow3;
        private System.Windows.Forms.Label lbThickRow4;
        private System.Windows.Forms.TextBox tbIDS_MAX_LEN;
        private System.Windows.Forms.TextBox tbIDS_MAX_AVER;
        private System.Windows.Forms.TextBox tbIDS_AVER_LEN;
        private System.Windows.Forms.TextBox tbIDS_MIN_AVER;
        private System.Windows.Forms.TextBox tbIDS_MIN_LEN;
        private System.Windows.Forms.TextBox tbINS_MAX_LEN;
        private System.Windows.Forms.TextBox tbINS_MAX_AVER;
        private System.Windows.Forms.TextBox tbINS_AVER_LEN;
        private System.Windows.Forms.TextBox tbINS_MIN_AVER;
        private System.Windows.Forms.TextBox tbINS_MIN_LEN;
        private System.Windows.Forms.TextBox tbOTS_MAX_LEN;
        private System.Windows.Forms.TextBox tbOTS_MAX_AVER;
        private System.Windows.Forms.TextBox tbOTS_AVER_LEN;
        private System.Windows.Forms.TextBox tbOTS_MIN_AVER;
        private System.Windows.Forms.TextBox tbOTS_MIN_LEN;
        private System.Windows.Forms.TextBox tbBED_MAX_LEN;
        private System.Windows.Forms.TextBox tbBED_MAX_AVER;
        private System.Windows.Forms.TextBox tbBED_AVER_LEN;
        private System.Windows.Forms.TextBox tbBED_MIN_AVER;
        private System.Windows.Forms.TextBox tbBED_MIN_LEN;
        private System.Windows.Forms.TextBox tbSH_MAX_LEN;
        private System.Windows.Forms.TextBox tbSH_MAX_AVER;
        private System.Windows.Forms.TextBox tbSH_AVER_LEN;
        private System.Windows.Forms.TextBox tbSH_MIN_AVER;
        private System.Windows.Forms.TextBox tbSH_MIN_LEN;
        private System.Windows.Forms.GroupBox gbList;
        private System.Windows.Forms.TableLayoutPanel tlpList;
        private System.Windows.Forms.Label lbCOND_RES;
        private System.Windows.Forms.TextBox tbCOND_RES;
        private System.Windows.Forms.Label lbAC_KV;
        private System.Windows.Forms.TextBox tbAC_KV;
        private System.Windows.Forms.Label lbSTRAND_PITCH;
        private System.Windows.Forms.TextBox tbSTRAND_PITCH;
        private System.Windows.Forms.Label lbUNIT_PITCH;
        private System.Windows.Forms.TextBox tbUNIT_PITCH;
        private System.Windows.Forms.Label lbWRAP_PITCH;
        private System.Windows.Forms.TextBox tbWRAP_PITCH;
        private System.Windows.Forms.Label lbTOTAL_DIA;
        private System.Windows.Forms.TextBox tbTOTAL_DIA;
        private System.Windows.Forms.Label lbPRINT_LIST;
        private System.Windows.Forms.TextBox tbPRINT_LIST;
        private System.Windows.Forms.Label lbSTART_TYPE;
        private System.Windows.Forms.TextBox tbSTART_TYPE;
        private System.Windows.Forms.Label lbMIDWAY_TYPE;
        private System.Windows.Forms.TextBox tbMIDWAY_TYPE;
        private System.Windows.Forms.Label lbPRINT_TYPE;
        private System.Windows.Forms.TextBox tbPRINT_TYPE;
        private System.Windows.Forms.Label lbLEN_DISP;
        private System.Windows.Forms.TextBox tbLEN_DISP;
        private System.Windows.Forms.Label lbAVER_JOJANG;
        private System.Windows.Forms.TextBox tbAVER_JOJANG;
        private System.Windows.Forms.PictureBox picSection;
        private System.Windows.Forms.Label lbMemo;
        private System.Windows.Forms.DataGridView dgvMemo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
