using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CableBuilder.WebServer;
using Xunit;

namespace CableBuilder.Tests
{
    /// <summary>
    /// 전력케이블 설계 화면 : FmMain 의 전력케이블 설계 버튼이 여는 그대로 (평가판 사용자)
    /// 모달 대화상자와 메시지 상자는 Application.Idle 에서 차례로 처리한다
    /// </summary>
    public class PowerCableTests : IDisposable
    {
        /// <summary>업체 웹 서버 대체 : 프로그램과 함께 배포되는 파일 (src/DATA)</summary>
        private static readonly FileServer server = StartServer();

        private readonly List<string> lstMessage = new List<string>();
        private readonly Queue<Action<Form>> quDialog = new Queue<Action<Form>>();
        private readonly HashSet<Form> hsDone = new HashSet<Form>();
        private readonly FmMain fmMain;
        private readonly FmPowerCable fm;

        private static FileServer StartServer()
        {
            FileServer srv = new FileServer(Path.Combine(Application.StartupPath, "../../../../src/DATA"));
            srv.Start();
            return srv;
        }

        public PowerCableTests()
        {
            File.Delete(Path.Combine(Application.StartupPath, "DATA", "CableBuilder.mdb"));
            Application.Idle += Idle;

            fmMain = new FmMain("", "", 0, emMemberType.Guest);
            fmMain.Show();
            Invoke(fmMain, "btnPowerCable_Click");
            fm = (FmPowerCable)Application.OpenForms["FmPowerCable"];
        }

        public void Dispose()
        {
            Application.Idle -= Idle;
            fm?.Dispose();
            fmMain.Dispose();
        }

        /// <summary>
        /// 열린 모달 창 처리 : 메시지 상자는 내용을 적고 (예/확인), 그 밖의 대화상자는 줄 세운 처리기로
        /// </summary>
        private void Idle(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Modal || !f.Visible || hsDone.Contains(f)) continue;
                hsDone.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    lstMessage.Add((string)Field(f, "msgbox_text"));
                    MessageBoxButtons buttons = (MessageBoxButtons)Field(f, "msgbox_buttons");
                    f.DialogResult = buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
                else if (quDialog.Count > 0)
                {
                    quDialog.Dequeue()(f);
                }
                else
                {
                    f.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private static object Field(object o, string sName)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, sName);
        }

        private static T Field<T>(object o, string sName) { return (T)Field(o, sName); }

        private static object Invoke(object o, string sMethod, params object[] args)
        {
            MethodInfo[] mis = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Where(m => m.Name == sMethod).ToArray();
            MethodInfo mi = mis.FirstOrDefault(m => m.GetParameters().Length == args.Length) ?? mis[0];
            if (args.Length == 0 && mi.GetParameters().Length == 2) args = new object[] { o, EventArgs.Empty };
            return mi.Invoke(o, args);
        }

        private static void Shot(string sName)
        {
            Application.DoEvents();
            System.Diagnostics.Process.Start("import", "-window root /tmp/t_" + sName + ".png").WaitForExit();
        }

        private void Select(string sCombo, string sText)
        {
            ComboBox cb = Field<ComboBox>(fm, sCombo);
            int idx = cb.FindStringExact(sText);
            Assert.True(idx >= 0, sCombo + " : " + sText + " in [" + string.Join(",", cb.Items.Cast<object>()) + "]");
            cb.SelectedIndex = idx;
        }

        [Fact]
        public void Debug()
        {
            fm.Show();
            Select("cmbSpec", "KS");
            Select("cmbKV", "0.6/1kV");
            Invoke(fm, "BtnSystemOK_Click");
            Shot("1system");
            Select("cmbCondMaterial", "CU : 구리");
            Select("cmbCondSubGroups", "CC : 원형 압축연선 2종");
            Select("cmbCores", "1C");
            Select("cmbSize", "95");
            quDialog.Enqueue(f => { Shot("2conddlg"); Invoke(f, "btnOK_Click"); });
            Invoke(fm, "BtnCondMainOK_Click");
            Shot("2cond");
            Console.WriteLine(string.Join(",", Field<ComboBox>(fm, "cmbInsMainGroup").Items.Cast<object>()));
            quDialog.Enqueue(f => { Shot("3insdlg"); Invoke(f, "BtnInsOK_Click"); });
            Select("cmbInsMainGroup", "X : XLPE");
            Shot("3ins");
            foreach (DataRow dr in Field<DataSet>(fm, "dataSetDesign").Tables[0].Rows) Console.WriteLine(string.Join(" | ", dr.ItemArray));
            Console.WriteLine(Field<Label>(fm, "LaZCableDia").Text);
            Invoke(fm, "DataSave");
            Console.WriteLine(string.Join("|", lstMessage));
            Console.WriteLine(Field<TextBox>(fm, "tbCableNum").Text + " " + Field<TextBox>(fm, "tbRev").Text);
            Shot("5saved");
            Invoke(fm, "submnuRevAdd_Click");
            Console.WriteLine(string.Join("|", lstMessage));
            Console.WriteLine(Field<TextBox>(fm, "tbCableNum").Text + " " + Field<TextBox>(fm, "tbRev").Text);
            quDialog.Enqueue(f => { Shot("6open"); Invoke(f, "btnOK_Click"); });
            Invoke(fm, "DataLoad");
            Shot("6loaded");
            foreach (DataRow dr in Field<DataSet>(fm, "dataSetDesign").Tables[0].Rows) Console.WriteLine(string.Join(" | ", dr.ItemArray));
            Console.WriteLine(string.Join("|", lstMessage));
            Invoke(fm, "DesignDetail");
            FmDesignDetail fd = (FmDesignDetail)Application.OpenForms["FmDesignDetail"];
            Field<TextBox>(fd, "tbIDS_MAX_LEN").Text = "0.9";
            Field<TextBox>(fd, "tbCOND_RES").Text = "0.193";
            Field<DataSet>(fd, "dsMain").Tables[6].Rows.Add(null, null, null, "색별", "흑색");
            Shot("7detail");
            Invoke(fd, "btnSave_Click");
            fd.Close();
            Console.WriteLine(string.Join("|", lstMessage));
            string sFile = Path.Combine(Path.GetTempPath(), "설계표_test.xlsx");
            File.Delete(sFile);
            Invoke(fm, "dataGridView_ExportToExcel", sFile, Field<DataGridView>(fm, "dgvDesign"));
            Console.WriteLine(new FileInfo(sFile).Length);
            quDialog.Enqueue(f => { Shot("8code"); Invoke(f, "btnOK_Click"); });
            Invoke(fm, "btnCableCodeMake_Click");
            Console.WriteLine(string.Join("|", lstMessage));
            Console.WriteLine(Field<TextBox>(fm, "tbCableCode").Text + " / " + Field<TextBox>(fm, "tbCableName").Text);
            Invoke(fm, "btnProcCancel_Click");
            foreach (DataRow dr in Field<DataSet>(fm, "dataSetDesign").Tables[0].Rows) Console.WriteLine("undo: " + string.Join(" | ", dr.ItemArray));
            Shot("9undo");
            Invoke(fm, "btnRef_Click");
            Shot("10ref");
            var fr = (CableBuilder.Forms.FmRef)Application.OpenForms["FmRef"];
            string sRef = Path.Combine(Path.GetTempPath(), "입력정보_test.xlsx");
            Invoke(fr, "dataGridView_ExportToExcel", sRef, fr.dgvShow);
            Console.WriteLine("ref " + new FileInfo(sRef).Length);
            Message m = new Message();
            Invoke(fm, "ProcessCmdKey", m, Keys.Control | Keys.F12);
            Invoke(fm, "tsmnuUpdateInfo_Click");
            Invoke(fm, "tsmnuHelp_Click");
            Shot("11misc");
            quDialog.Enqueue(f => { Shot("12pref"); f.Close(); });
            Invoke(fm, "tsbtnPreferences_Click");
            Invoke(fm, "tsbErpCon_Click");
            Invoke(fm, "tsmUserManage_Click");
            Invoke(fm, "btnRedesign_Click");
            Console.WriteLine("new: " + Field<DataSet>(fm, "dataSetDesign").Tables[0].Rows.Count + " " + Field<DataSet>(fm, "dataSetDesign").Tables.Count);
            Invoke(fm, "DataSave");
            Console.WriteLine(string.Join("|", lstMessage));
            Shot("13new");
            Console.WriteLine(string.Join("|", lstMessage));
        }

        [Fact]
        public void Opens()
        {
            Assert.NotNull(fm);
            Console.WriteLine(fm.Font + " " + fm.CurrentAutoScaleDimensions + " " + fm.AutoScaleDimensions);
            Console.WriteLine(Field(fm, "GpConductor") is Control c ? c.Bounds.ToString() : "");
            Console.WriteLine(((Control)Field(fm, "cmbSize")).Bounds + " " + ((Control)Field(fm, "BtnCondMainOK")).Bounds);
        }
    }
}
