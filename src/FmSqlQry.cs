using System;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 실행한 SQL 조회 (Ctrl+F12) : DB 작업마다 Qry에 쓴 쿼리를 차례로 보여준다
    /// </summary>
    public partial class FmSqlQry : Form
    {
        public FmSqlQry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 마지막 쿼리. 쓰면 조회 목록에 더해진다
        /// </summary>
        public string Qry
        {
            get { return sQry; }
            // Every assignment is appended, even a repeat. The getter returns only the latest
            // value.
            set
            {
                sQry = value;
                tbQry.AppendText(value + Environment.NewLine);
            }
        }
        private string sQry = string.Empty;

        /// <summary>
        /// 닫으면 숨긴다 (계속 기록)
        /// </summary>
        private void FmSqlQry_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close becomes Hide, so logging continues. Other close reasons still
            // close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
