/*
 * Edits the ERP server connection settings kept in the local option store. The constructor loads
 * the stored row through clDBConnect and shows it, decrypting the password with the class key.
 * Saving checks that all five fields are filled, writes trimmed values and the encrypted password
 * into the loaded row or a new one, and persists the table through setSave_ServerCon.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// ERP 연동 서버 설정 (설계설정) : CABLEFIX_OPTION 의 SERVER_IP, SERVER_PORT, DATABASE_NAME, DATABASE_ID, DATABASE_PASSWORD.
    /// 비밀번호는 암호화해서 저장한다 (clDBConnect.MssqlCon 이 복호화한다)
    /// </summary>
    public partial class FmErpsetup : Form
    {
        /// <summary>
        /// The same key both decrypts on load and encrypts on save, so a stored password only reads
        /// back with this value.
        /// </summary>
        private const string sKey = "<DECRYPTION_KEY>";

        private clDBConnect ifdbCon = new clDBConnect();
        /// <summary>
        /// Tables[0] holds the loaded row and is reused on save, so an existing row is updated
        /// instead of a second one being added.
        /// </summary>
        private DataSet dsServer = new DataSet();

        public FmErpsetup()
        {
            InitializeComponent();

            dsServer.Tables.Add();
            ifdbCon.OLEdbCon();
            ifdbCon.getSearchServerCon(dsServer, 0, null);

            // Only exactly one stored row fills the boxes; zero or several rows leave them empty.
            if (dsServer.Tables[0].Rows.Count == 1)
            {
                DataRow dr = dsServer.Tables[0].Rows[0];
                tbServerIp.Text = dr["SERVER_IP"].ToString();
                tbServerPort.Text = dr["SERVER_PORT"].ToString();
                tbDatabaseName.Text = dr["DATABASE_NAME"].ToString();
                tbDatabaseId.Text = dr["DATABASE_ID"].ToString();
                try
                {
                    tbDatabasePassword.Text = clSecurity.Decrypt(dr["DATABASE_PASSWORD"].ToString(), sKey);
                }
                catch (Exception)
                {
                    // A value that fails to decrypt leaves the password box blank, and InputCheck
                    // then blocks saving until one is typed.
                    tbDatabasePassword.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// 입력하지 않은 항목이 있으면 알리고 false
        /// </summary>
        private bool InputCheck()
        {
            // The two arrays are parallel: the label at the same index names the empty field in
            // the message, and the first empty box in this order gets focus.
            TextBox[] tbs = { tbServerIp, tbServerPort, tbDatabaseName, tbDatabaseId, tbDatabasePassword };
            Label[] lbs = { label1, label2, label3, label4, label5 };
            for (int i = 0; i < tbs.Length; i++)
            {
                // Trim makes whitespace-only input count as empty, though the password is
                // encrypted below as typed, without trimming.
                if (string.IsNullOrEmpty(tbs[i].Text.Trim()))
                {
                    MessageBox.Show(lbs[i].Text + "는(은) 입력이 되지 않았습니다.", "저장오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbs[i].Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!InputCheck()) return;

            DataTable dt = dsServer.Tables[0];
            DataRow dr = dt.Rows.Count == 1 ? dt.Rows[0] : dt.NewRow();
            dr["SERVER_IP"] = tbServerIp.Text.Trim();
            dr["SERVER_PORT"] = tbServerPort.Text.Trim();
            dr["DATABASE_NAME"] = tbDatabaseName.Text.Trim();
            dr["DATABASE_ID"] = tbDatabaseId.Text.Trim();
            dr["DATABASE_PASSWORD"] = clSecurity.Encrypt(tbDatabasePassword.Text, sKey);
            // Only a row made by NewRow is still Detached, so it is added to the table after its
            // fields are set.
            if (dr.RowState == DataRowState.Detached) dt.Rows.Add(dr);

            try
            {
                // The confirmation appears only when the call returns a count above zero; a thrown
                // error is shown as a save error.
                if (ifdbCon.setSave_ServerCon(dsServer, 0) > 0)
                    MessageBox.Show("저장되었습니다.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "저장오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
