/*
 * Asks for a password in a masked box; OK or Cancel only sets DialogResult, which closes the form
 * when shown modally, and the caller reads the public tbPassword.
 */
using System;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 메인 컴퓨터 공유폴더 접속 비밀번호 입력
    /// </summary>
    public partial class FmUserPassWord : Form
    {
        public FmUserPassWord()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
