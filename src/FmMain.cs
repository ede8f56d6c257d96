using System;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 시작 화면 : 사용자 정보(이메일, 만료일, 사용 수, 사용자 구분)와 설계 프로그램 선택
    /// </summary>
    public partial class FmMain : Form
    {
        private string sEmail;
        private string sExpDate;
        private int iMaxCopy;
        private emMemberType memberType;

        public FmMain(string sEmail, string sExpDate, int iMaxCopy, emMemberType memberType)
        {
            // This must run first, since the labels filled below are created here and would be
            // null before it.
            InitializeComponent();

            // 로컬 DB와 테이블 (설계 화면의 재료, 계산식)
            new clDBConnect().CableFixDbCheck();

            this.sEmail = sEmail;
            this.sExpDate = sExpDate;
            this.iMaxCopy = iMaxCopy;
            this.memberType = memberType;

            lbEmail.Text = sEmail;
            lbExpDate.Text = sExpDate;
            lbMaxCopy.Text = iMaxCopy.ToString();
            // Guest gets a fixed trial caption; other member types show their enum name.
            lbMemberType.Text = memberType == emMemberType.Guest ? "평가판 (Guest)" : memberType.ToString();
        }

        /// <summary>
        /// 전력케이블 설계 (설계 화면이 열리면 이 화면은 숨겨진다)
        /// </summary>
        private void btnPowerCable_Click(object sender, EventArgs e)
        {
            FmPowerCable fm = new FmPowerCable("5", "V4.0.21062801", pgbMain, this, lbMessage, sEmail, sExpDate, iMaxCopy, memberType);
            // The design form is always built, but shown only when its blSerVerCheck is true.
            if (fm.blSerVerCheck) fm.Show();
        }

        private void btnMetalWire_Click(object sender, EventArgs e)
        {
            // Opened without user info or checks, unlike the power cable screen.
            new FmMetalWire().Show();
        }

        private void btnOverheadConductor_Click(object sender, EventArgs e)
        {
            new FmOverheadConductor().Show();
        }
    }
}
