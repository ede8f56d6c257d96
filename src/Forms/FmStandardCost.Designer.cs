namespace CableBuilder.Forms
{
    partial class FmStandardCost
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
            this.picDesign = new System.Windows.Forms.PictureBox();
            this.gbParam = new System.Windows.Forms.GroupBox();
            this.gbResult = new System.Windows.Forms.GroupBox();
            this.lbWorkTime = new System.Windows.Forms.Label();
            this.tbWorkTime = new System.Windows.Forms.TextBox();
            this.lbWorkDegree = new System.Windows.Forms.Label();
            this.tbWorkDegree = new System.Windows.Forms.TextBox();
            this.lbLaborCost = new System.Windows.Forms.Label();
            this.tbLaborCost = new System.Windows.Forms.TextBox();
            this.lbExpenseCost = new System.Windows.Forms.Label();
            this.tbExpenseCost = new System.Windows.Forms.TextBox();
            this.lbIndiMatRate = new System.Windows.Forms.Label();
            this.tbIndiMatRate = new System.Windows.Forms.TextBox();
            this.lbLaborType = new System.Windows.Forms.Label();
            this.cboLaborType = new System.Windows.Forms.ComboBox();
            this.lbLaborRate = new System.Windows.Forms.Label();
            this.tbLaborRate = new System.Windows.Forms.TextBox();
            this.lbIndiLaborRate = new System.Windows.Forms.Label();
            this.tbIndiLaborRate = new System.Windows.Forms.TextBox();
            this.lbExpenseType = new System.Windows.Forms.Label();
            this.cboExpenseType = new System.Windows.Forms.ComboBox();
            this.lbExpenseRate = new System.Windows.Forms.Label();
            this.tbExpenseRate = new System.Windows.Forms.TextBox();
            this.lbDiMatCost = new System.Windows.Forms.Label();
            this.tbDiMatCost = new System.Windows.Forms.TextBox();
            this.lbIndiMatCost = new System.Windows.Forms.Label();
            this.tbIndiMatCost = new System.Windows.Forms.TextBox();
            this.lbDiLaborCost = new System.Windows.Forms.Label();
            this.tbDiLaborCost = new System.Windows.Forms.TextBox();
            this.lbIndiLaborCost = new System.Windows.Forms.Label();
            this.tbIndiLaborCost = new System.Windows.Forms.TextBox();
            this.lbFactoryExpense = new System.Windows.Forms.Label();
            this.tbFactoryExpense = new System.Windows.Forms.TextBox();
            this.lbTotalCost = new System.Windows.Forms.Label();
            this.tbTotalCost = new System.Windows.Forms.TextBox();
            this.btnUnitPrice = new System.Windows.Forms.Button();
            this.btnCalc = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.bsCost = new System.Windows.Forms.BindingSource(this.components);
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.gbParam.SuspendLayout();
            this.gbResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            this.SuspendLayout();
            // 
            // picDesign
            // 
            this.picDesign.BackColor = System.Drawing.Color.White;
            this.picDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDesign.Location = new System.Drawing.Point(12, 12);
            this.picDesign.Name = "picDesign";
            this.picDesign.Size = new System.Drawing.Size(180, 180);
            this.picDesign.TabIndex = 0;
            this.picDesign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDesign.TabStop = false;
            // 
            // gbParam
            // 
            this.gbParam.Controls.Add(this.lbWorkTime);
            this.gbParam.Controls.Add(this.tbWorkTime);
            this.gbParam.Controls.Add(this.lbWorkDegree);
            this.gbParam.Controls.Add(this.tbWorkDegree);
            this.gbParam.Controls.Add(this.lbLaborCost);
            this.gbParam.Controls.Add(this.tbLaborCost);
            this.gbParam.Controls.Add(this.lbExpenseCost);
            this.gbParam.Controls.Add(this.tbExpenseCost);
            this.gbParam.Controls.Add(this.lbIndiMatRate);
            this.gbParam.Controls.Add(this.tbIndiMatRate);
            this.gbParam.Controls.Add(this.lbLaborType);
            this.gbParam.Controls.Add(this.cboLaborType);
            this.gbParam.Controls.Add(this.lbLaborRate);
            this.gbParam.Controls.Add(this.tbLaborRate);
            this.gbParam.Controls.Add(this.lbIndiLaborRate);
            this.gbParam.Controls.Add(this.tbIndiLaborRate);
            this.gbParam.Controls.Add(this.lbExpenseType);
            this.gbParam.Controls.Add(this.cboExpenseType);
            this.gbParam.Controls.Add(this.lbExpenseRate);
            this.gbParam.Controls.Add(this.tbExpenseRate);
            this.gbParam.Location = new System.Drawing.Point(200, 6);
            this.gbParam.Name = "gbParam";
            this.gbParam.Size = new System.Drawing.Size(390, 186);
            this.gbParam.TabIndex = 1;
            this.gbParam.Text = "원가 기준";
            // 
            // gbResult
            // 
            this.gbResult.Controls.Add(this.lbDiMatCost);
            this.gbResult.Controls.Add(this.tbDiMatCost);
            this.gbResult.Controls.Add(this.lbIndiMatCost);
            this.gbResult.Controls.Add(this.tbIndiMatCost);
            this.gbResult.Controls.Add(this.lbDiLaborCost);
            this.gbResult.Controls.Add(this.tbDiLaborCost);
            this.gbResult.Controls.Add(this.lbIndiLaborCost);
            this.gbResult.Controls.Add(this.tbIndiLaborCost);
            this.gbResult.Controls.Add(this.lbFactoryExpense);
            this.gbResult.Controls.Add(this.tbFactoryExpense);
            this.gbResult.Controls.Add(this.lbTotalCost);
            this.gbResult.Controls.Add(this.tbTotalCost);
            this.gbResult.Location = new System.Drawing.Point(598, 6);
            this.gbResult.Name = "gbResult";
            this.gbResult.Size = new System.Drawing.Size(250, 186);
            this.gbResult.TabIndex = 2;
            this.gbResult.Text = "원가";
            // 
            // lbWorkTime
            // 
            this.lbWorkTime.Location = new System.Drawing.Point(6, 22);
            this.lbWorkTime.Name = "lbWorkTime";
            this.lbWorkTime.Size = new System.Drawing.Size(100, 21);
            this.lbWorkTime.TabIndex = 0;
            this.lbWorkTime.Text = "작업공수(MH)";
            this.lbWorkTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbWorkTime
            // 
            this.tbWorkTime.Location = new System.Drawing.Point(110, 22);
            this.tbWorkTime.Name = "tbWorkTime";
            this.tbWorkTime.Size = new System.Drawing.Size(80, 21);
            this.tbWorkTime.TabIndex = 1;
            this.tbWorkTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbWorkDegree
            // 
            this.lbWorkDegree.Location = new System.Drawing.Point(6, 54);
            this.lbWorkDegree.Name = "lbWorkDegree";
            this.lbWorkDegree.Size = new System.Drawing.Size(100, 21);
            this.lbWorkDegree.TabIndex = 2;
            this.lbWorkDegree.Text = "작업난이도";
            this.lbWorkDegree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbWorkDegree
            // 
            this.tbWorkDegree.Location = new System.Drawing.Point(110, 54);
            this.tbWorkDegree.Name = "tbWorkDegree";
            this.tbWorkDegree.Size = new System.Drawing.Size(80, 21);
            this.tbWorkDegree.TabIndex = 3;
            this.tbWorkDegree.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbLaborCost
            // 
            this.lbLaborCost.Location = new System.Drawing.Point(6, 86);
            this.lbLaborCost.Name = "lbLaborCost";
            this.lbLaborCost.Size = new System.Drawing.Size(100, 21);
            this.lbLaborCost.TabIndex = 4;
            this.lbLaborCost.Text = "공수당 노무비";
            this.lbLaborCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLaborCost
            // 
            this.tbLaborCost.Location = new System.Drawing.Point(110, 86);
            this.tbLaborCost.Name = "tbLaborCost";
            this.tbLaborCost.Size = new System.Drawing.Size(80, 21);
            this.tbLaborCost.TabIndex = 5;
            this.tbLaborCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbExpenseCost
            // 
            this.lbExpenseCost.Location = new System.Drawing.Point(6, 118);
            this.lbExpenseCost.Name = "lbExpenseCost";
            this.lbExpenseCost.Size = new System.Drawing.Size(100, 21);
            this.lbExpenseCost.TabIndex = 6;
            this.lbExpenseCost.Text = "공수당 경비";
            this.lbExpenseCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbExpenseCost
            // 
            this.tbExpenseCost.Location = new System.Drawing.Point(110, 118);
            this.tbExpenseCost.Name = "tbExpenseCost";
            this.tbExpenseCost.Size = new System.Drawing.Size(80, 21);
            this.tbExpenseCost.TabIndex = 7;
            this.tbExpenseCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbIndiMatRate
            // 
            this.lbIndiMatRate.Location = new System.Drawing.Point(6, 150);
            this.lbIndiMatRate.Name = "lbIndiMatRate";
            this.lbIndiMatRate.Size = new System.Drawing.Size(100, 21);
            this.lbIndiMatRate.TabIndex = 8;
            this.lbIndiMatRate.Text = "간접재료비율(%)";
            this.lbIndiMatRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbIndiMatRate
            // 
            this.tbIndiMatRate.Location = new System.Drawing.Point(110, 150);
            this.tbIndiMatRate.Name = "tbIndiMatRate";
            this.tbIndiMatRate.Size = new System.Drawing.Size(80, 21);
            this.tbIndiMatRate.TabIndex = 9;
            this.tbIndiMatRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbLaborType
            // 
            this.lbLaborType.Location = new System.Drawing.Point(196, 22);
            this.lbLaborType.Name = "lbLaborType";
            this.lbLaborType.Size = new System.Drawing.Size(100, 21);
            this.lbLaborType.TabIndex = 10;
            this.lbLaborType.Text = "노무비";
            this.lbLaborType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboLaborType
            // 
            this.cboLaborType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLaborType.Location = new System.Drawing.Point(300, 22);
            this.cboLaborType.Name = "cboLaborType";
            this.cboLaborType.Size = new System.Drawing.Size(80, 20);
            this.cboLaborType.TabIndex = 11;
            // 
            // lbLaborRate
            // 
            this.lbLaborRate.Location = new System.Drawing.Point(196, 54);
            this.lbLaborRate.Name = "lbLaborRate";
            this.lbLaborRate.Size = new System.Drawing.Size(100, 21);
            this.lbLaborRate.TabIndex = 12;
            this.lbLaborRate.Text = "노무비율(%)";
            this.lbLaborRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLaborRate
            // 
            this.tbLaborRate.Location = new System.Drawing.Point(300, 54);
            this.tbLaborRate.Name = "tbLaborRate";
            this.tbLaborRate.Size = new System.Drawing.Size(80, 21);
            this.tbLaborRate.TabIndex = 13;
            this.tbLaborRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbIndiLaborRate
            // 
            this.lbIndiLaborRate.Location = new System.Drawing.Point(196, 86);
            this.lbIndiLaborRate.Name = "lbIndiLaborRate";
            this.lbIndiLaborRate.Size = new System.Drawing.Size(100, 21);
            this.lbIndiLaborRate.TabIndex = 14;
            this.lbIndiLaborRate.Text = "간접노무비율(%)";
            this.lbIndiLaborRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbIndiLaborRate
            // 
            this.tbIndiLaborRate.Location = new System.Drawing.Point(300, 86);
            this.tbIndiLaborRate.Name = "tbIndiLaborRate";
            this.tbIndiLaborRate.Size = new System.Drawing.Size(80, 21);
            this.tbIndiLaborRate.TabIndex = 15;
            this.tbIndiLaborRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbExpenseType
            // 
            this.lbExpenseType.Location = new System.Drawing.Point(196, 118);
            this.lbExpenseType.Name = "lbExpenseType";
            this.lbExpenseType.Size = new System.Drawing.Size(100, 21);
            this.lbExpenseType.TabIndex = 16;
            this.lbExpenseType.Text = "제조경비";
            this.lbExpenseType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboExpenseType
            // 
            this.cboExpenseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExpenseType.Location = new System.Drawing.Point(300, 118);
            this.cboExpenseType.Name = "cboExpenseType";
            this.cboExpenseType.Size = new System.Drawing.Size(80, 20);
            this.cboExpenseType.TabIndex = 17;
            // 
            // lbExpenseRate
            // 
            this.lbExpenseRate.Location = new System.Drawing.Point(196, 150);
            this.lbExpenseRate.Name = "lbExpenseRate";
            this.lbExpenseRate.Size = new System.Drawing.Size(100, 21);
            this.lbExpenseRate.TabIndex = 18;
            this.lbExpenseRate.Text = "경비율(%)";
            this.lbExpenseRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbExpenseRate
            // 
            this.tbExpenseRate.Location = new System.Drawing.Point(300, 150);
            this.tbExpenseRate.Name = "tbExpenseRate";
            this.tbExpenseRate.Size = new System.Drawing.Size(80, 21);
            this.tbExpenseRate.TabIndex = 19;
            this.tbExpenseRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbDiMatCost
            // 
            this.lbDiMatCost.Location = new System.Drawing.Point(6, 20);
            this.lbDiMatCost.Name = "lbDiMatCost";
            this.lbDiMatCost.Size = new System.Drawing.Size(100, 21);
            this.lbDiMatCost.TabIndex = 0;
            this.lbDiMatCost.Text = "직접재료비";
            this.lbDiMatCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDiMatCost
            // 
            this.tbDiMatCost.Location = new System.Drawing.Point(110, 20);
            this.tbDiMatCost.ReadOnly = true;
            this.tbDiMatCost.Name = "tbDiMatCost";
            this.tbDiMatCost.Size = new System.Drawing.Size(130, 21);
            this.tbDiMatCost.TabIndex = 1;
            this.tbDiMatCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbIndiMatCost
            // 
            this.lbIndiMatCost.Location = new System.Drawing.Point(6, 47);
            this.lbIndiMatCost.Name = "lbIndiMatCost";
            this.lbIndiMatCost.Size = new System.Drawing.Size(100, 21);
            this.lbIndiMatCost.TabIndex = 2;
            this.lbIndiMatCost.Text = "간접재료비";
            this.lbIndiMatCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbIndiMatCost
            // 
            this.tbIndiMatCost.Location = new System.Drawing.Point(110, 47);
            this.tbIndiMatCost.ReadOnly = true;
            this.tbIndiMatCost.Name = "tbIndiMatCost";
            this.tbIndiMatCost.Size = new System.Drawing.Size(130, 21);
            this.tbIndiMatCost.TabIndex = 3;
            this.tbIndiMatCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbDiLaborCost
            // 
            this.lbDiLaborCost.Location = new System.Drawing.Point(6, 74);
            this.lbDiLaborCost.Name = "lbDiLaborCost";
            this.lbDiLaborCost.Size = new System.Drawing.Size(100, 21);
            this.lbDiLaborCost.TabIndex = 4;
            this.lbDiLaborCost.Text = "직접노무비";
            this.lbDiLaborCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDiLaborCost
            // 
            this.tbDiLaborCost.Location = new System.Drawing.Point(110, 74);
            this.tbDiLaborCost.ReadOnly = true;
            this.tbDiLaborCost.Name = "tbDiLaborCost";
            this.tbDiLaborCost.Size = new System.Drawing.Size(130, 21);
            this.tbDiLaborCost.TabIndex = 5;
            this.tbDiLaborCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbIndiLaborCost
            // 
            this.lbIndiLaborCost.Location = new System.Drawing.Point(6, 101);
            this.lbIndiLaborCost.Name = "lbIndiLaborCost";
            this.lbIndiLaborCost.Size = new System.Drawing.Size(100, 21);
            this.lbIndiLaborCost.TabIndex = 6;
            this.lbIndiLaborCost.Text = "간접노무비";
            this.lbIndiLaborCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbIndiLaborCost
            // 
            this.tbIndiLaborCost.Location = new System.Drawing.Point(110, 101);
            this.tbIndiLaborCost.ReadOnly = true;
            this.tbIndiLaborCost.Name = "tbIndiLaborCost";
            this.tbIndiLaborCost.Size = new System.Drawing.Size(130, 21);
            this.tbIndiLaborCost.TabIndex = 7;
            this.tbIndiLaborCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbFactoryExpense
            // 
            this.lbFactoryExpense.Location = new System.Drawing.Point(6, 128);
            this.lbFactoryExpense.Name = "lbFactoryExpense";
            this.lbFactoryExpense.Size = new System.Drawing.Size(100, 21);
            this.lbFactoryExpense.TabIndex = 8;
            this.lbFactoryExpense.Text = "제조경비";
            this.lbFactoryExpense.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFactoryExpense
            // 
            this.tbFactoryExpense.Location = new System.Drawing.Point(110, 128);
            this.tbFactoryExpense.ReadOnly = true;
            this.tbFactoryExpense.Name = "tbFactoryExpense";
            this.tbFactoryExpense.Size = new System.Drawing.Size(130, 21);
            this.tbFactoryExpense.TabIndex = 9;
            this.tbFactoryExpense.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbTotalCost
            // 
            this.lbTotalCost.Location = new System.Drawing.Point(6, 155);
            this.lbTotalCost.Name = "lbTotalCost";
            this.lbTotalCost.Size = new System.Drawing.Size(100, 21);
            this.lbTotalCost.TabIndex = 10;
            this.lbTotalCost.Text = "제조원가(원/km)";
            this.lbTotalCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTotalCost
            // 
            this.tbTotalCost.Location = new System.Drawing.Point(110, 155);
            this.tbTotalCost.ReadOnly = true;
            this.tbTotalCost.Name = "tbTotalCost";
            this.tbTotalCost.Size = new System.Drawing.Size(130, 21);
            this.tbTotalCost.TabIndex = 11;
            this.tbTotalCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnUnitPrice
            // 
            this.btnUnitPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnitPrice.Location = new System.Drawing.Point(856, 12);
            this.btnUnitPrice.Name = "btnUnitPrice";
            this.btnUnitPrice.Size = new System.Drawing.Size(110, 25);
            this.btnUnitPrice.TabIndex = 3;
            this.btnUnitPrice.Text = "단가 다시 읽기";
            this.btnUnitPrice.UseVisualStyleBackColor = true;
            this.btnUnitPrice.Click += new System.EventHandler(this.btnUnitPrice_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalc.Location = new System.Drawing.Point(856, 43);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(110, 25);
            this.btnCalc.TabIndex = 4;
            this.btnCalc.Text = "계 산";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Location = new System.Drawing.Point(856, 74);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(110, 25);
            this.btnDel.TabIndex = 5;
            this.btnDel.Text = "삭 제";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(856, 105);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 25);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "저 장";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(856, 136);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 25);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "닫 기";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMain.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvMain.Location = new System.Drawing.Point(12, 200);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.RowHeadersWidth = 24;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.Size = new System.Drawing.Size(954, 340);
            this.dgvMain.TabIndex = 8;
            this.dgvMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_CellEndEdit);
            // 
            // bsCost
            // 
            this.bsCost.CurrentChanged += new System.EventHandler(this.bsCost_CurrentChanged);
            // 
            // FmStandardCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 552);
            this.Controls.Add(this.picDesign);
            this.Controls.Add(this.gbParam);
            this.Controls.Add(this.gbResult);
            this.Controls.Add(this.btnUnitPrice);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvMain);
            this.Name = "FmStandardCost";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "원가계산";
            this.gbParam.ResumeLayout(false);
            this.gbParam.PerformLayout();
            this.gbResult.ResumeLayout(false);
            this.gbResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picDesign;
        private System.Windows.Forms.GroupBox gbParam;
        private System.Windows.Forms.GroupBox gbResult;
        private System.Windows.Forms.Label lbWorkTime;
        private System.Windows.Forms.TextBox tbWorkTime;
        private System.Windows.Forms.Label lbWorkDegree;
        private System.Windows.Forms.TextBox tbWorkDegree;
        private System.Windows.Forms.Label lbLaborCost;
        private System.Windows.Forms.TextBox tbLaborCost;
        private System.Windows.Forms.Label lbExpenseCost;
        private System.Windows.Forms.TextBox tbExpenseCost;
        private System.Windows.Forms.Label lbIndiMatRate;
        private System.Windows.Forms.TextBox tbIndiMatRate;
        private System.Windows.Forms.Label lbLaborType;
        private System.Windows.Forms.ComboBox cboLaborType;
        private System.Windows.Forms.Label lbLaborRate;
        private System.Windows.Forms.TextBox tbLaborRate;
        private System.Windows.Forms.Label lbIndiLaborRate;
        private System.Windows.Forms.TextBox tbIndiLaborRate;
        private System.Windows.Forms.Label lbExpenseType;
        private System.Windows.Forms.ComboBox cboExpenseType;
        private System.Windows.Forms.Label lbExpenseRate;
        private System.Windows.Forms.TextBox tbExpenseRate;
        private System.Windows.Forms.Label lbDiMatCost;
        private System.Windows.Forms.TextBox tbDiMatCost;
        private System.Windows.Forms.Label lbIndiMatCost;
        private System.Windows.Forms.TextBox tbIndiMatCost;
        private System.Windows.Forms.Label lbDiLaborCost;
        private System.Windows.Forms.TextBox tbDiLaborCost;
        private System.Windows.Forms.Label lbIndiLaborCost;
        private System.Windows.Forms.TextBox tbIndiLaborCost;
        private System.Windows.Forms.Label lbFactoryExpense;
        private System.Windows.Forms.TextBox tbFactoryExpense;
        private System.Windows.Forms.Label lbTotalCost;
        private System.Windows.Forms.TextBox tbTotalCost;
        private System.Windows.Forms.Button btnUnitPrice;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.BindingSource bsCost;
        private System.Windows.Forms.BindingSource bsMain;
    }
}
