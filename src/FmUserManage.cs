/*
 * Edits the sub-user e-mail list of one main account: load fills table 0 via dbCon and binds it to
 * the grid, add and delete change that table in memory within the purchased limit, and save passes
 * the DataSet to dbCon and then reloads. Reset acts on the selected row's e-mail at once, outside
 * the save flow.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 사용자관리 (메인 사용자) : 구입한 사용 수만큼 서브 사용자 E-mail 을 추가, 삭제, 초기화한다 (간편인증 서비스)
    /// </summary>
    public partial class FmUserManage : Form
    {
        private clDBConnect dbCon = new clDBConnect();
        private DataSet dsUser = new DataSet();
        private string sEmail = string.Empty;
        private int iMaxCopy = 0;

        public FmUserManage(string sEmail, int iMaxCopy)
        {
            InitializeComponent();

            this.sEmail = sEmail;
            this.iMaxCopy = iMaxCopy;
            // Table 0 with the E-MAIL column exists before the first search, and its name matches
            // the grid cell that the reset button reads.
            dsUser.Tables.Add().Columns.Add("E-MAIL");
        }

        private void FmUserManage_Load(object sender, EventArgs e)
        {
            DataSearch();
        }

        private void DataSearch()
        {
            Hashtable ht = new Hashtable();
            ht.Add("USER_EMAIL", sEmail);
            dbCon.getSearch_UserID(dsUser, 0, ht);
            dgvUser.DataSource = dsUser.Tables[0];
            CopyCount();
        }

        private void CopyCount()
        {
            // Select() with no filter skips rows marked deleted, so deleting one of three loaded
            // rows shows "사용 2 / n" although Rows still holds three until save.
            lbCopy.Text = string.Format("사용 {0} / {1}", dsUser.Tables[0].Select().Length, iMaxCopy);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With a limit of 3 and three current rows, a fourth add is refused.
            if (dsUser.Tables[0].Select().Length >= iMaxCopy)
            {
                MessageBox.Show("구입한 사용 수를 넘을 수 없습니다.", "안내", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dsUser.Tables[0].Rows.Add();
            CopyCount();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvUser.CurrentRow != null)
            {
                ((DataRowView)dgvUser.CurrentRow.DataBoundItem).Row.Delete();
                CopyCount();
            }
        }

        /// <summary>
        /// 고른 E-mail 의 접속 정보 초기화
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (dgvUser.CurrentRow == null)
            {
                return;
            }
            string sRet = dbCon.SetEmailConnectDefault(dgvUser.CurrentRow.Cells["E-MAIL"].Value.ToString());
            MessageBox.Show(string.IsNullOrEmpty(sRet) ? "초기화하지 못했습니다." : "초기화되었습니다.", "안내");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited into the bound DataTable; without it the last typed
            // e-mail would not reach the save.
            dgvUser.EndEdit();
            Hashtable ht = dbCon.setSave_UserID(dsUser, 0, sEmail);

            if (ht["RET"].ToString() == "FAIL")
            {
                MessageBox.Show("저장하지 못했습니다.", "안내", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("저장되었습니다.");
                DataSearch();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
