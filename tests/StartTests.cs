/*
 * Runs the program's entry point and reads the launcher FmMain once it is idle, checking the
 * trial-user labels and design buttons it shows.
 */
using System;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CableBuilder.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Program.Main이 여는 시작 화면 : 평가판 사용자 정보와 설계 버튼
        /// </summary>
        [Fact]
        public void MainOpensLauncherAsTrialUser()
        {
            string sShown = null;
            EventHandler idle = null;
            // Runs once Main's message loop is idle with FmMain open; removing itself first means
            // the form is read only once.
            idle = (s, e) =>
            {
                Application.Idle -= idle;
                Form fm = Application.OpenForms["FmMain"];
                sShown = string.Join("|", fm.Controls["lbEmail"].Text, fm.Controls["lbExpDate"].Text, fm.Controls["lbMaxCopy"].Text,
                    fm.Controls["lbMemberType"].Text, fm.Controls["btnPowerCable"].Visible, fm.Controls["btnMetalWire"].Text, fm.Controls["btnOverheadConductor"].Text);
                // Closing FmMain ends Main's loop, so Invoke returns.
                fm.Close();
            };
            Application.Idle += idle;

            typeof(FmMain).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal("||0|평가판 (Guest)|True|금속 선재 설계 (Metal Wire)|가공선로용 전선 설계 (Overhead Conductor)", sShown);
        }
    }
}
