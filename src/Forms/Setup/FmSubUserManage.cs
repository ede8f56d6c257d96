/*
 * Lets the user view and change three appSettings entries in the executable's config file: main
 * computer name, admin account, and whether to use the main computer's database. Load fills the
 * controls through CertConfig, and Save checks them, writes them back and closes the dialog with
 * OK.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace CableBuilder.Forms.Setup
{
    /// <summary>
    /// 서버설정 : 여러 대가 메인 컴퓨터의 데이터베이스를 같이 쓸 때 메인 컴퓨터 이름과 관리자 계정 (App.config 의 SERV_NAME, USER_NAME, DB_NETWORK)
    /// </summary>
    public partial class FmSubUserManage : Form
    {
        private CertConfig cc = new CertConfig();

        public FmSubUserManage(emMemberType memberType)
        {
            InitializeComponent();

            if (memberType == emMemberType.SubUser)
            {
                Text = "메인 컴퓨터 접속 설정";
            }
        }

        private void FmSubUserManage_Load(object sender, EventArgs e)
        {
            tbServerName.Text = cc.GetAppConfig("SERV_NAME");
            tbUserName.Text = cc.GetAppConfig("USER_NAME");
            // Any stored text other than exactly "False" leaves the box checked; Save writes
            // bool.ToString(), "True" or "False", so the round trip matches.
            chkNetwork.Checked = cc.GetAppConfig("DB_NETWORK") != "False";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Blank fields are accepted only when the network box is unchecked.
            if (chkNetwork.Checked && (tbServerName.Text.Trim() == "" || tbUserName.Text.Trim() == ""))
            {
                MessageBox.Show("메인 컴퓨터와 관리자 계정을 입력하세요.");
                return;
            }

            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            foreach (string[] sKey in new string[][] { new[] { "SERV_NAME", tbServerName.Text.Trim() }, new[] { "USER_NAME", tbUserName.Text.Trim() }, new[] { "DB_NETWORK", chkNetwork.Checked.ToString() } })
            {
                // Remove comes first because KeyValueConfigurationCollection.Add on an existing
                // key appends the new value to the old one with a comma instead of replacing it.
                config.AppSettings.Settings.Remove(sKey[0]);
                config.AppSettings.Settings.Add(sKey[0], sKey[1]);
            }
            config.Save(ConfigurationSaveMode.Modified);
            // Without this, later ConfigurationManager.AppSettings reads in this process would
            // still return the cached old values.
            ConfigurationManager.RefreshSection("appSettings");

            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
