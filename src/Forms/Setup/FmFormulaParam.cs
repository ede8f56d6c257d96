/*
 * Shows a small dialog with three text boxes, prefilled from either a Hashtable or a
 * comma-separated "key:value" string, both using the same three keys. Clicking the confirm button
 * packs the trimmed box values into ffParamHt. Its DialogResult is OK, so that click also closes
 * the form, and the caller reads ffParamHt afterwards. The mouse handlers only swap the button's
 * image and the cursor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CableBuilder.Forms.Setup
{
    public class FmFormulaParam : Form
    {
        internal Button btnFormulaSetup;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label3;
        private TextBox tbFormula;
        private Label label1;
        private TextBox tbFormulaCode;
        private TextBox tbUse;
        private Label label2;

        /// <summary>
        /// Stays empty unless the confirm button is clicked, so closing the dialog another way
        /// leaves no values.
        /// </summary>
        public Hashtable ffParamHt = new Hashtable();

        private IContainer components = null;

        public FmFormulaParam() => InitializeComponent();

        public FmFormulaParam(Hashtable htTmp)
        {
            InitializeComponent();
            // A key is copied only when present with a non-empty string form, otherwise its box
            // stays blank; values under present keys are expected to be non-null because ToString
            // is called on them.
            if (htTmp.Contains("계산식"))
                if (!string.IsNullOrEmpty(htTmp["계산식"].ToString()))
                    tbFormula.Text = htTmp["계산식"].ToString();

            if (htTmp.Contains("계산식코드"))
                if (!string.IsNullOrEmpty(htTmp["계산식코드"].ToString()))
                    tbFormulaCode.Text = htTmp["계산식코드"].ToString();

            if (htTmp.Contains("사용여부"))
                if (!string.IsNullOrEmpty(htTmp["사용여부"].ToString()))
                    tbUse.Text = htTmp["사용여부"].ToString();
        }

        public FmFormulaParam(string strTxt)
        {
            InitializeComponent();

            if (!string.IsNullOrEmpty(strTxt))
            {
                var strSplitRow = strTxt.Trim().Split(',');

                if (strSplitRow.Length != 0)
                {
                    for (int i = 0; i < strSplitRow.Length; i++)
                    {
                        // Example: "계산식:a+b, 사용여부:Y" fills tbFormula with "a+b" and tbUse with
                        // "Y"; a piece like "a:b:c" splits into three parts and is skipped, as is
                        // any unknown key.
                        var strSplitCol = strSplitRow[i].Trim().Split(':');
                        if (strSplitCol.Length == 2)
                        {
                            switch (strSplitCol[0].Trim())
                            {
                                case "계산식": tbFormula.Text = strSplitCol[1].Trim(); break;
                                case "계산식코드": tbFormulaCode.Text = strSplitCol[1].Trim(); break;
                                case "사용여부": tbUse.Text = strSplitCol[1].Trim(); break;
                            }
                        }
                    }
                }
            }
        }

        private void btnFormulaSetup_MouseUp(object sender, MouseEventArgs e)
        {
            Button btnTmp = sender as Button;
            // Runs after a press and restores the normal image, or a separate image when the
            // button is disabled.
            if (btnTmp.Enabled)
                btnTmp.BackgroundImage = Properties.Resources.button_down_4;
            else
                btnTmp.BackgroundImage = Properties.Resources.button_down_4_3;
        }

        private void btnFormulaSetup_MouseLeave(object sender, EventArgs e) => Cursor = Cursors.Default;

        private void btnFormulaSetup_MouseDown(object sender, MouseEventArgs e)
        {
            Button btnTmp = sender as Button;
            btnTmp.BackgroundImage = Properties.Resources.button_down_4_2;
        }

        private void btnFormulaSetup_MouseEnter(object sender, EventArgs e) => Cursor = Cursors.Hand;

        private void btnFormulaSetup_Click(object sender, EventArgs e)
        {
            // A fresh table each click keeps Add from throwing on keys left by an earlier click,
            // and any reference to the old table keeps its old values.
            ffParamHt = new Hashtable();
            ffParamHt.Add("계산식", tbFormula.Text.Trim());
            ffParamHt.Add("계산식코드", tbFormulaCode.Text.Trim());
            ffParamHt.Add("사용여부", tbUse.Text.Trim());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FmFormulaParam));
            btnFormulaSetup = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            label3 = new Label();
            tbFormula = new TextBox();
            label1 = new Label();
            tbFormulaCode = new TextBox();
            tbUse = new TextBox();
            label2 = new Label();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            btnFormulaSetup.BackColor = Color.Transparent;
            btnFormulaSetup.BackgroundImage = (Image)resources.GetObject("btnFormulaSetup.BackgroundImage");
            btnFormulaSetup.BackgroundImageLayout = ImageLayout.Stretch;
            btnFormulaSetup.DialogResult = DialogResult.OK;
            btnFormulaSetup.FlatAppearance.BorderSize = 0;
            btnFormulaSetup.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnFormulaSetup.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnFormulaSetup.FlatStyle = FlatStyle.Flat;
            btnFormulaSetup.Location = new Point(490, 25);
            btnFormulaSetup.Margin = new Padding(1);
            btnFormulaSetup.Name = "btnFormulaSetup";
            btnFormulaSetup.Size = new Size(88, 22);
            btnFormulaSetup.TabIndex = 44;
            btnFormulaSetup.Tag = "";
            btnFormulaSetup.Text = "확 인";
            btnFormulaSetup.UseVisualStyleBackColor = false;
            btnFormulaSetup.Click += btnFormulaSetup_Click;
            btnFormulaSetup.MouseDown += btnFormulaSetup_MouseDown;
            btnFormulaSetup.MouseEnter += btnFormulaSetup_MouseEnter;
            btnFormulaSetup.MouseLeave += btnFormulaSetup_MouseLeave;
            btnFormulaSetup.MouseUp += btnFormulaSetup_MouseUp;

            tableLayoutPanel1.ColumnCount = 6;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            tableLayoutPanel1.Controls.Add(label3, 0, 0);
            tableLayoutPanel1.Controls.Add(tbFormula, 1, 0);
            tableLayoutPanel1.Controls.Add(label1, 0, 1);
            tableLayoutPanel1.Controls.Add(tbFormulaCode, 1, 1);
            tableLayoutPanel1.Controls.Add(tbUse, 3, 1);
            tableLayoutPanel1.Controls.Add(label2, 2, 1);
            tableLayoutPanel1.Controls.Add(btnFormulaSetup, 5, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.Size = new Size(579, 52);
            tableLayoutPanel1.TabIndex = 45;

            label3.Location = new Point(1, 1);
            label3.Margin = new Padding(1);
            label3.Name = "label3";
            label3.Size = new Size(84, 22);
            label3.TabIndex = 45;
            label3.Text = "계산식";
            label3.TextAlign = ContentAlignment.MiddleRight;

            tableLayoutPanel1.SetColumnSpan(tbFormula, 4);
            tbFormula.Location = new Point(93, 3);
            tbFormula.Name = "tbFormula";
            tbFormula.Size = new Size(393, 21);
            tbFormula.TabIndex = 0;

            label1.Location = new Point(1, 25);
            label1.Margin = new Padding(1);
            label1.Name = "label1";
            label1.Size = new Size(88, 22);
            label1.TabIndex = 45;
            label1.Text = "계산식코드";
            label1.TextAlign = ContentAlignment.MiddleRight;

            tbFormulaCode.Location = new Point(93, 27);
            tbFormulaCode.Name = "tbFormulaCode";
            tbFormulaCode.Size = new Size(84, 21);
            tbFormulaCode.TabIndex = 1;

            tbUse.Location = new Point(273, 27);
            tbUse.Name = "tbUse";
            tbUse.Size = new Size(84, 21);
            tbUse.TabIndex = 2;

            label2.Location = new Point(181, 25);
            label2.Margin = new Padding(1);
            label2.Name = "label2";
            label2.Size = new Size(84, 22);
            label2.TabIndex = 45;
            label2.Text = "사용여부";
            label2.TextAlign = ContentAlignment.MiddleRight;

            AutoScaleDimensions = new SizeF(7f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(585, 58);
            Controls.Add(tableLayoutPanel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FmFormulaParam";
            Padding = new Padding(3);
            StartPosition = FormStartPosition.CenterParent;
            Text = "계산식 조회조건 설정";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
