using System;
using System.Windows.Forms;

namespace CableBuilder.Forms.Setup
{
    /// <summary>
    /// 기본 계산식 추가/수정 (FmFormulaSetup 의 추가, 수정 버튼)
    /// </summary>
    public partial class FmFormulaAdd : Form
    {
        /// <param name="sFormula">계산식</param>
        /// <param name="sUse">사용여부 (Y/N)</param>
        public FmFormulaAdd(string sFormula, string sUse)
        {
            InitializeComponent();

            txtFormula.Text = sFormula;
            cboUse.SelectedItem = sUse == "N" ? "N" : "Y";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtFormula.Text.Trim()))
            {
                MessageBox.Show("계산식을 입력하세요.", "계산식", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtFormula.Focus();
                return;
            }

            txtFormula.Text = txtFormula.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
