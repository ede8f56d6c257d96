/*
 * Builds a mailto link from the title and content boxes and passes it to Process.Start so a mail
 * program opens a draft. The form closes only when that call succeeds.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 문의하기 : 제목과 내용을 메일 프로그램으로 보낸다
    /// </summary>
    public partial class FmQuestion : Form
    {
        public FmQuestion()
        {
            InitializeComponent();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Trim makes whitespace-only content count as empty. The title may be blank, since the
            // subject always carries the prefix.
            if (string.IsNullOrEmpty(tbContent.Text.Trim()))
            {
                MessageBox.Show("문의 내용을 입력하세요.");
                tbContent.Focus();
                return;
            }

            try
            {
                // EscapeDataString percent-encodes spaces, ampersands and Korean text so they
                // cannot break the query string.
                Process.Start("mailto:?subject=" + Uri.EscapeDataString("[CableBuilder] " + tbTitle.Text) + "&body=" + Uri.EscapeDataString(tbContent.Text));
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("메일 프로그램을 열 수 없습니다." + Environment.NewLine + ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
