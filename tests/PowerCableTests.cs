/*
 * Drives the power cable design window the way the main window's button opens it for a trial
 * (Guest) user, reaching private controls and handlers through reflection. One static FileServer
 * serves the bundled src/DATA folder for every test in the class. Each test gets a fresh instance:
 * its constructor deletes the local .mdb database, hooks Application.Idle, opens FmMain and clicks
 * its power cable button. While a modal dialog is open, Idle records message box texts and answers
 * them, and passes any other dialog to the next handler in quDialog. A test must therefore queue a
 * handler before the call that opens the dialog.
 */
using System;
using System.Collections;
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

        /// <summary>
        /// Text of every message box seen, in order. Tests compare it with an exact list, so any
        /// extra message fails them.
        /// </summary>
        private readonly List<string> lstMessage = new List<string>();
        /// <summary>
        /// Consumed strictly in the order dialogs appear. A handler may queue another for a dialog
        /// that it opens itself, as the tape test does.
        /// </summary>
        private readonly Queue<Action<Form>> quDialog = new Queue<Action<Form>>();
        /// <summary>
        /// Idle fires again and again while a dialog is open, so this set makes each modal form
        /// handled only once. It also keeps the closed dialogs so Dispose can free them.
        /// </summary>
        private readonly HashSet<Form> hsDone = new HashSet<Form>();
        private readonly FmMain fmMain;
        private readonly FmPowerCable fm;
        /// <summary>절연 대화상자가 보인 허용차와 내부 반도전층 두께 칸의 사용 여부</summary>
        private string sInsShown;

        private static FileServer StartServer()
        {
            // Climbs four folders from the build output to the repository's src/DATA.
            FileServer srv = new FileServer(Path.Combine(Application.StartupPath, "../../../../src/DATA"));
            srv.Start();
            return srv;
        }

        public PowerCableTests()
        {
            // Gives each test an empty design database, which is why the first save is numbered
            // P001. File.Delete does not throw when the file is absent.
            File.Delete(Path.Combine(Application.StartupPath, "DATA", "CableBuilder.mdb"));
            // Application.Idle is a static event, so hooking it before the click lets dialogs
            // opened during the click be answered.
            Application.Idle += Idle;

            fmMain = new FmMain("", "", 0, emMemberType.Guest);
            fmMain.Show();
            // With no arguments, Invoke passes (fmMain, EventArgs.Empty) to the two-parameter
            // click handler.
            Invoke(fmMain, "btnPowerCable_Click");
            fm = (FmPowerCable)Application.OpenForms["FmPowerCable"];
        }

        public void Dispose()
        {
            // Unhooked first so that this instance's queue and handled-form set never act on the
            // forms of a later test.
            Application.Idle -= Idle;
            // ShowDialog 로 열렸던 창도 (Mono 의 종료자가 Dispose 하면 GDI+ 오류로 실행기가 끝난다)
            foreach (Form f in Application.OpenForms.Cast<Form>().Concat(hsDone).ToArray())
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// 열린 모달 창 처리 : 메시지 상자는 내용을 적고 (예/확인), 그 밖의 대화상자는 줄 세운 처리기로
        /// </summary>
        private void Idle(object sender, EventArgs e)
        {
            // Snapshot, because the handlers below open and close forms while the loop runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Modal || !f.Visible || hsDone.Contains(f)) continue;
                hsDone.Add(f);
                // The message box is recognised by the runtime's form type name, and its text and
                // button set are read from that type's non-public fields.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    lstMessage.Add((string)Field(f, "msgbox_text"));
                    MessageBoxButtons buttons = (MessageBoxButtons)Field(f, "msgbox_buttons");
                    // YesNo boxes are answered Yes; every other button set is answered OK.
                    f.DialogResult = buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
                else if (quDialog.Count > 0)
                {
                    quDialog.Dequeue()(f);
                }
                else
                {
                    // With no handler queued, an unexpected dialog is cancelled so that it cannot
                    // block the test.
                    f.DialogResult = DialogResult.Cancel;
                }
            }
        }

        private static object Field(object o, string sName)
        {
            // Walks the base types because GetField with NonPublic does not return private fields
            // declared on a base class.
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
            // Prefers the overload whose parameter count matches args, otherwise the first one
            // with that name.
            MethodInfo[] mis = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Where(m => m.Name == sMethod).ToArray();
            MethodInfo mi = mis.FirstOrDefault(m => m.GetParameters().Length == args.Length) ?? mis.FirstOrDefault();
            if (mi == null) throw new MissingMethodException(o.GetType().Name, sMethod);
            // An event handler called without arguments gets the object itself as sender and
            // EventArgs.Empty. The method's return value is passed back, for example the bool
            // returned by the Excel export.
            if (args.Length == 0 && mi.GetParameters().Length == 2) args = new object[] { o, EventArgs.Empty };
            return mi.Invoke(o, args);
        }

        private void Select(string sCombo, string sText)
        {
            ComboBox cb = Field<ComboBox>(fm, sCombo);
            // Exact text match. On failure the message lists the combo's items.
            int idx = cb.FindStringExact(sText);
            Assert.True(idx >= 0, sCombo + " : " + sText + " in [" + string.Join(",", cb.Items.Cast<object>()) + "]");
            // Setting the index raises the combo's selection events. Those events drive the
            // design, so for example the insulation and sheath dialogs open from these selections.
            cb.SelectedIndex = idx;
        }

        /// <summary>
        /// First table of the form's design data set; its rows are the layers in design order.
        /// </summary>
        private DataTable Grid { get { return Field<DataSet>(fm, "dataSetDesign").Tables[0]; } }

        private string[] Column(string sName) { return Grid.Rows.Cast<DataRow>().Select(dr => dr[sName].ToString()).ToArray(); }

        private string Text(string sName) { return Field<Control>(fm, sName).Text; }

        /// <summary>
        /// 0.6/1kV(또는 sKV) 1C(또는 sCores) 95㎟ 구리 원형압축연선, XLPE 절연, PVC 시스 : 각 대화상자는 데이터가 정한 값 그대로 확인
        /// </summary>
        private void DesignOneCore(bool blSheath = true, string sCores = "1C", string sKV = "0.6/1kV")
        {
            // The steps go in the order the form requires: system (spec and voltage) confirmed
            // first, then conductor, insulation and sheath. Each dialog handler is queued just
            // before the step that opens it.
            Select("cmbSpec", "KS");
            Select("cmbKV", sKV);
            Invoke(fm, "BtnSystemOK_Click");

            Select("cmbCondMaterial", "CU : 구리");
            Select("cmbCondSubGroups", "CC : 원형 압축연선 2종");
            Select("cmbCores", sCores);
            Select("cmbSize", "95");
            quDialog.Enqueue(f => Invoke(f, "btnOK_Click"));
            Invoke(fm, "BtnCondMainOK_Click");

            // Records the tolerance text and whether the inner semiconductive thickness box is
            // enabled, for example "90%-0.1mm False".
            quDialog.Enqueue(f => { sInsShown = Field<ComboBox>(f, "cmbTolMain").Text + " " + Field<TextBox>(f, "TbThkIS").Enabled; Invoke(f, "BtnInsOK_Click"); });
            Select("cmbInsMainGroup", "X : XLPE");

            // Without the sheath, the design stops after insulation so callers can add other
            // layers.
            if (blSheath)
            {
                quDialog.Enqueue(f => Invoke(f, "btnSthOK_Click"));
                Select("cmbSthMainGroup", "V : PVC");
            }
        }

        [Fact]
        public void DesignedCableHasTheLayersTheDataImplies()
        {
            DesignOneCore();

            // Cond_CU_KS CC 95 : 19/2.52, DNom 11.5, 구리 8.89 / Ins_X_KS L 95 : 1.1, 0.92 / Sth_V_KS : MAX(0.035·(11.0+2·1.1)+1.0, 1.4) = 1.5, 1.50
            Assert.Equal(new[] { "C", "C", "I", "SH" }, Column("공정코드"));
            Assert.Equal(new[] { "2.52", "n2=12..19/2.52", "XLPE 90°C 저압용", "PVC ST2 90°C" }, Column("규격"));
            Assert.Equal(new[] { "0", "0", "1.1", "1.5" }, Column("층두께"));
            Assert.Equal("90%-0.1mm False", sInsShown);
            // Each outer diameter adds twice the layer thickness: 11.5 + 2 × 1.1 = 13.7, then 13.7
            // + 2 × 1.5 = 16.7.
            Assert.Equal(new[] { "2.52", "11.5", "13.7", "16.7" }, Column("외경"));
            Assert.StartsWith("16.7/", Text("LaZCableDia"));
            Assert.Equal("0.6/1 kV CV", Text("tbCableName"));
            Assert.Equal("1C X 95SQMM", Text("tbCableSpec"));

            double dWeight = Grid.Rows.Cast<DataRow>().Sum(dr => Convert.ToDouble(dr["소요량"]));
            // 95 × 8.89 ≈ 844.6 for the conductor, π/4 × 55.44 × 0.92 ≈ 40.1 for the insulation
            // ring, and π/4 × 91.2 × 1.50 ≈ 107.4 for the sheath. That totals about 992, so the
            // sum must fall within about 942–1042.
            double dData = 95 * 8.89 + Math.PI / 4 * ((13.7 * 13.7 - 11.5 * 11.5) * 0.92 + (16.7 * 16.7 - 13.7 * 13.7) * 1.50);
            Assert.InRange(dWeight, dData * 0.95, dData * 1.05);
            Assert.NotNull(Field<PictureBox>(fm, "picDesignImg").Image);
        }

        /// <summary>
        /// 방수 테이프 : RS 95㎟ 19/2.52 위의 첫 층 테이프는 심 수만큼만 무게를 단다 (소선 수를 곱하지 않는다)
        /// </summary>
        [Fact]
        public void WaterBlockTapeIsWeighedOncePerCore()
        {
            Select("cmbSpec", "KS");
            Select("cmbKV", "0.6/1kV");
            Invoke(fm, "BtnSystemOK_Click");
            Select("cmbCondMaterial", "CU : 구리");
            Select("cmbCondSubGroups", "RS : 원형 연선 2종");
            Select("cmbCores", "1C");
            Select("cmbSize", "95");
            // The test relies on index 2 producing a row that contains the text "방수 테이프".
            Field<ComboBox>(fm, "cmbWaterBlock").SelectedIndex = 2;
            quDialog.Enqueue(f => Invoke(f, "btnOK_Click"));
            Invoke(fm, "BtnCondMainOK_Click");

            DataRow drTape = Grid.Rows.Cast<DataRow>().First(dr => dr.ItemArray.Contains("방수 테이프"));
            // Weighing the tape once per strand would multiply it by 19, far outside this range.
            Assert.InRange(Convert.ToDouble(drTape["소요량"]), 0.5, 2.0);
        }

        /// <summary>
        /// 연합 피치 (Unit Pitch) : 3심 연합 단계에서 FmPitch 로 정한 피치가 케이블에 남고 설계 메모와 그 단계의 입력정보에 적힌다
        /// </summary>
        [Fact]
        public void UnitPitchIsKeptWrittenToTheMemoAndRecordedAsInput()
        {
            // Three cores and no sheath, so the unit pitch step follows insulation. The handler
            // fills the pitch dialog and clicks its OK button.
            DesignOneCore(false, "3C");
            quDialog.Enqueue(f =>
            {
                Field<TextBox>(f, "tbPitchSpecified").Text = "30D 이하";
                Field<TextBox>(f, "tbDesignPitch").Text = "800";
                Field<ComboBox>(f, "cmbDir").SelectedItem = "Z";
                Field<Button>(f, "btnOK").PerformClick();
            });
            Invoke(fm, "BtnPitch_Click");

            // ZCable is static state in MoMain; element 0 carries the chosen pitch value and its
            // rule text.
            Assert.Equal("800 30D 이하", MoMain.ZCable[0].Unit_pitch + " " + MoMain.ZCable[0].sUnit_pitch);
            DataRow drMemo = Field<DataTable>(MoMain.DesignSheet, "dtMemo").Rows.Cast<DataRow>().Last();
            Assert.Equal("연합 피치 Pitch=S(30D 이하)OD/D(800)-Z", drMemo[0] + " " + drMemo[1]);
            // objMainParam holds one Hashtable of inputs per step, indexed by iProcIdx. Its keys
            // carry the "[연합피치] " prefix.
            Hashtable ht = (Hashtable)Field<object[]>(fm, "objMainParam")[Field<int>(fm, "iProcIdx")];
            Assert.Equal("30D 이하 OD 800 Z", string.Join(" ", new[] { "피치규제", "피치기준", "설계피치", "방향" }.Select(s => ht["[연합피치] " + s])));
        }

        /// <summary>
        /// 테이프 층 (6/10kV) : 고른 테이프의 첫 규격으로 설계된다. 차폐 베딩은 테이프 종류를 바꿔 (금속 테이프 → 동테이프),
        /// 동테이프 차폐는 데이터가 정한 0.10t, 강(알)대외장은 대화상자가 여는 그대로 (알루미늄테이프)
        /// </summary>
        [Fact]
        public void TapeLayersTakeTheFirstSpecOfTheChosenTape()
        {
            // Three dialogs follow: shield bedding, shield and armour. Their handlers are queued
            // one by one, each just before the combo selection that opens it.
            DesignOneCore(false, "1C", "6/10kV");
            string[] sOffered = null;
            quDialog.Enqueue(f =>
            {
                Field<ComboBox>(f, "cmbMainGroup").SelectedIndex = 0;
                // "+" 로 등록한 자재가 테이프 목록에 나온다
                quDialog.Enqueue(fi => { Invoke(fi, "btnAdd_Click"); Field<DataGridView>(fi, "dgvMain").CurrentRow.Cells["ITEM_NAME"].Value = "주석도금 동테이프"; Invoke(fi, "btnSave_Click"); Invoke(fi, "btnClose_Click"); });
                Invoke(f, "btnAddMat_Click");
                // Read after the new material is saved, so the list shows whether it is offered.
                sOffered = Field<ComboBox>(f, "cbUserTape").Items.Cast<DataRowView>().Select(r => r["ITEM_NAME"].ToString()).ToArray();
                Invoke(f, "BtnOK_Click");
            });
            Field<ComboBox>(fm, "cmbShieldBed").SelectedIndex = 1;
            quDialog.Enqueue(f => Invoke(f, "BtnOK_Click"));
            Field<ComboBox>(fm, "cmbShield").SelectedIndex = 1;
            quDialog.Enqueue(f => Invoke(f, "BtnOK_Click"));
            Field<ComboBox>(fm, "cmbArmStyle").SelectedIndex = 1;

            Assert.Contains("주석도금 동테이프", sOffered);
            Assert.Equal("C C I I I S SI ACT", string.Join(" ", Column("공정코드")));
            // 동테이프 0.08t 1/4 중첩 : 21.9 + 2 × 2 × 0.08, 차폐 동테이프 0.10t : + 2 × 2 × 0.10, 알루미늄테이프 0.08t 1/3 오픈 2매 : + 2 × 2 × 0.08
            Assert.Equal("동테이프 0.080t x 40w 22.22|동테이프 0.100t x 40w 22.62|알루미늄테이프 0.080t x 40w x 2sh 1/3 Open 22.94", string.Join("|", Grid.Rows.Cast<DataRow>().Skip(5).Select(dr => dr["품목명"] + " " + dr["규격"] + " " + dr["외경"])));
        }

        /// <summary>
        /// 철(알)선외장 : 소선층이 설계표에 쓰이고 대화상자의 입력값이 그 단계의 입력정보에 남는다
        /// </summary>
        [Fact]
        public void WireArmourIsDesignedAndRecordedAsInput()
        {
            DesignOneCore(false);
            // The armour dialog is confirmed by clicking its OK button; armour style index 2 opens
            // it.
            quDialog.Enqueue(f => Field<Button>(f, "btnOK").PerformClick());
            Field<ComboBox>(fm, "cmbArmStyle").SelectedIndex = 2;

            DataRow dr = Grid.Rows.Cast<DataRow>().Last();
            // Here the step's inputs are read one slot below iProcIdx, unlike the unit pitch test,
            // which reads iProcIdx itself.
            Hashtable ht = (Hashtable)Field<object[]>(fm, "objMainParam")[Field<int>(fm, "iProcIdx") - 1];
            Assert.Equal(dr["자재종류"].ToString(), ht["재료 구분"].ToString());
            // The spec starts with "wires/diameter ", the diameter written with two decimals.
            Assert.StartsWith(ht["소선수"] + "/" + Convert.ToSingle(ht["와이어 외경"]).ToString("0.00") + " ", dr["규격"].ToString());
        }

        [Fact]
        public void SavedDesignLoadsBackTheSame()
        {
            DesignOneCore();
            Invoke(fm, "DataSave");
            string sNum = Text("tbCableNum");
            // The number is today's date followed by a three-digit sequence, and it starts at P001
            // because the database was deleted.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd") + "P001", sNum);
            Assert.Equal("A", Text("tbRev"));
            // 수치는 DB 가 두는 자리 (NUMERIC(9, 4)) 까지
            Func<string[]> Rows = () => Grid.Rows.Cast<DataRow>().SelectMany(dr => dr.ItemArray.Select(v => v is float ? Math.Round((float)v, 4).ToString() : v.ToString())).ToArray();
            string[] sRows = Rows();

            // Redesign empties the grid and the cable name, so the reload below has to restore
            // them from the database.
            Invoke(fm, "btnRedesign_Click");
            Assert.Equal(0, Grid.Rows.Count);
            Assert.Equal("", Text("tbCableName"));

            // The open dialog shown by DataLoad is confirmed with OK as it opens.
            quDialog.Enqueue(f => Invoke(f, "btnOK_Click"));
            Invoke(fm, "DataLoad");

            Assert.Equal(sRows, Rows());
            Assert.Equal(sNum + "|A|0.6/1 kV CV|1C X 95SQMM", string.Join("|", Text("tbCableNum"), Text("tbRev"), Text("tbCableName"), Text("tbCableSpec")));

            // 불러온 설계도 이어서 고칠 수 있다 : 공정 취소는 마지막 층(시스)을 뺀다
            Invoke(fm, "btnProcCancel_Click");
            Assert.Equal(new[] { "C", "C", "I" }, Column("공정코드"));

            // 다음 새 설계는 다음 번호
            Invoke(fm, "btnRedesign_Click");
            DesignOneCore();
            Invoke(fm, "DataSave");
            // The sequence continues within the same date, and a new design starts again at
            // revision A.
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd") + "P002|A", Text("tbCableNum") + "|" + Text("tbRev"));
        }

        [Fact]
        public void RevisionTakesTheNextLetter()
        {
            DesignOneCore();
            Invoke(fm, "DataSave");
            Invoke(fm, "submnuRevAdd_Click");
            // Each call moves the revision one letter on, A → B → C. Every grid row is updated,
            // and each revision stays listed in FmOpenData, newest first.
            Invoke(fm, "submnuRevAdd_Click");

            Assert.Equal("C", Text("tbRev"));
            Assert.All(Column("리비젼"), s => Assert.Equal("C", s));
            FmOpenData fo = new FmOpenData();
            // Only the Load handler is run, so the list is filled without showing the form.
            Invoke(fo, "FmOpenData_Load");
            Assert.Equal(new[] { "C", "B", "A" }, Field<DataGridView>(fo, "dgvList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["REV"].Value.ToString()).ToArray());
            fo.Dispose();
        }

        [Fact]
        public void UndoRemovesTheLastLayer()
        {
            DesignOneCore(false);
            Assert.Equal(new[] { "C", "C", "I" }, Column("공정코드"));

            Invoke(fm, "btnProcCancel_Click");

            Assert.Equal(new[] { "C", "C" }, Column("공정코드"));
            // Removing the insulation also removes its part of the cable name, leaving a trailing
            // space. The diameter falls back to the conductor's 11.5, and the insulation group is
            // enabled again.
            Assert.Equal("0.6/1 kV ", Text("tbCableName"));
            Assert.StartsWith("11.5/", Text("LaZCableDia"));
            Assert.True(Field<Control>(fm, "GpInsulation").Enabled);
        }

        [Fact]
        public void ExcelExportWritesTheDesignRows()
        {
            DesignOneCore();
            Invoke(fm, "DataSave");

            Invoke(fm, "DesignDetail");
            // The detail window is looked up in OpenForms after the call returns, and the test
            // fills it in directly.
            FmDesignDetail fd = (FmDesignDetail)Application.OpenForms["FmDesignDetail"];
            Field<TextBox>(fd, "tbINS_MIN_LEN").Text = "0.89";
            Field<TextBox>(fd, "tbCOND_RES").Text = "0.193";
            // The added remark row's last two values are expected later in A38 and D38 of the
            // sheet.
            Field<DataSet>(fd, "dsMain").Tables[6].Rows.Add(null, null, null, "색별", "흑색");
            Invoke(fd, "btnSave_Click");
            fd.Close();

            // A Guid makes the file name unique in the temp folder.
            string sFile = Path.Combine(Path.GetTempPath(), "설계표_" + Guid.NewGuid() + ".xlsx");
            Assert.True((bool)Invoke(fm, "dataGridView_ExportToExcel", sFile, Field<DataGridView>(fm, "dgvDesign")));

            using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook(sFile))
            {
                ClosedXML.Excel.IXLWorksheet ws = wb.Worksheet(1);
                Assert.Equal("0.6/1 kV CV", ws.Cell("D5").GetString());
                // Rows 11–14 hold one layer each, in grid order. Column 13 repeats the outer
                // diameters, and the sheet carries one picture.
                Assert.Equal(new[] { "신선", "연선", "절연", "피복" }, Enumerable.Range(11, 4).Select(r => ws.Cell(r, 1).GetString()).ToArray());
                Assert.Equal(new[] { "2.52", "11.5", "13.7", "16.7" }, Enumerable.Range(11, 4).Select(r => ws.Cell(r, 13).GetString()).ToArray());
                Assert.Equal("0.89", ws.Cell("F35").GetString());
                Assert.Equal("0.193", ws.Cell("R31").GetString());
                Assert.Equal("색별|흑색", ws.Cell("A38").GetString() + "|" + ws.Cell("D38").GetString());
                Assert.Equal(1, ws.Pictures.Count);
            }
            File.Delete(sFile);

            // 저장된 특기사항을 고치면 다시 열 때 고친 값을 읽는다
            Invoke(fm, "DesignDetail");
            fd = (FmDesignDetail)Application.OpenForms["FmDesignDetail"];
            // Edits the remark saved above, so the save has to update the stored row rather than
            // add a new one.
            Field<DataSet>(fd, "dsMain").Tables[6].Rows[0]["MEMOS"] = "백색";
            Invoke(fd, "btnSave_Click");
            fd.Close();
            Invoke(fm, "DesignDetail");
            fd = (FmDesignDetail)Application.OpenForms["FmDesignDetail"];
            Assert.Equal("백색", Field<DataSet>(fd, "dsMain").Tables[6].Rows[0]["MEMOS"]);
            fd.Close();
        }

        [Fact]
        public void TrialUserIsRefusedErpLink()
        {
            DesignOneCore();
            Invoke(fm, "DataSave");
            // Cleared so that only the ERP refusal is compared.
            lstMessage.Clear();

            Invoke(fm, "tsbErpCon_Click");

            Assert.Equal(new[] { "구매후 이용가능합니다." }, lstMessage);
            Assert.Null(Application.OpenForms["FmCableCodeMake"]);
        }

        [Fact]
        public void TrialUserIsRefusedUserManagement()
        {
            // No design is needed; the refusal comes from the menu item itself.
            Field<ToolStripMenuItem>(fm, "tsmUserManage").PerformClick();

            Assert.Equal(new[] { "구매후 이용할수 있습니다." }, lstMessage);
            Assert.Null(Application.OpenForms["FmUserManage"]);
        }

        /// <summary>
        /// 고객지원 → CableBuilder 정보 : 사용자 정보를 보이는 시작 화면 (전력케이블 설계 버튼 없이)
        /// </summary>
        [Fact]
        public void InfoShowsTheLauncherWithoutItsPowerCableButton()
        {
            Field<ToolStripMenuItem>(fm, "tsmnuInfo").PerformClick();

            // The info window is a second FmMain, the last one among the open forms.
            FmMain fmInfo = Application.OpenForms.OfType<FmMain>().Last();
            Assert.NotSame(fmMain, fmInfo);
            Assert.True(fmInfo.Visible);
            Assert.False(fmInfo.btnPowerCable.Visible);
            Assert.Equal("평가판 (Guest)", fmInfo.Controls["lbMemberType"].Text);
        }

        /// <summary>
        /// SQL 조회 (Ctrl+F12) : 저장이 실행한 쿼리가 보인다
        /// </summary>
        [Fact]
        public void SqlLogShowsTheStatementsOfASave()
        {
            DesignOneCore();
            // SqlQryWrite is a shared window that collects SQL text. Its length before the save
            // limits the search to what this save appends.
            TextBox tbQry = Field<TextBox>(MoMain.SqlQryWrite, "tbQry");
            int iBefore = tbQry.TextLength;
            Invoke(fm, "DataSave");

            // Calls the key handler with an empty Message to simulate Ctrl+F12.
            Invoke(fm, "ProcessCmdKey", new Message(), Keys.Control | Keys.F12);

            Assert.True(MoMain.SqlQryWrite.Visible);
            // This query supplies the next sequence number from the last three characters of the
            // stored cable numbers.
            Assert.Contains("SELECT MAX(RIGHT(CABLE_NUM, 3)) + 1 AS NUM FROM PRD_DESIGN", tbQry.Text.Substring(iBefore));
            Assert.Contains("INSERT INTO PRD_DESIGN_PROC", tbQry.Text.Substring(iBefore));
            // Hidden again because the window outlives this test.
            MoMain.SqlQryWrite.Hide();
        }

        [Fact]
        public void SavingWithNoDesignIsRefused()
        {
            Invoke(fm, "DataSave");

            // Exactly one message, and no number is assigned.
            Assert.Equal(new[] { "케이블 명칭을 입력하신후 저장하세요" }, lstMessage);
            Assert.Equal("", Text("tbCableNum"));
        }

        /// <summary>
        /// 원가계산 : 원가 화면이 계산한 단가와 자재비용이 설계에 들어가 저장된다
        /// </summary>
        [Fact]
        public void CostCalculationSavesPricesIntoTheDesign()
        {
            DesignOneCore();
            Invoke(fm, "DataSave");
            // The cost window calculates, saves and closes within one handler.
            quDialog.Enqueue(f => { Invoke(f, "btnCalc_Click"); Invoke(f, "btnSave_Click"); f.Close(); });
            Invoke(fm, "tsmnuCostView_Click");
            string[] sCost = Column("자재비용");

            Invoke(fm, "btnRedesign_Click");
            quDialog.Enqueue(f => Invoke(f, "btnOK_Click"));
            // The costs are compared after a reload to show they were stored, not just shown. Rows
            // 0, 2 and 3 must be positive; row 1 is not checked.
            Invoke(fm, "DataLoad");

            Assert.Equal(sCost, Column("자재비용"));
            Assert.All(new[] { 0, 2, 3 }, r => Assert.True(Convert.ToDouble(Grid.Rows[r]["자재비용"]) > 0));
        }

        /// <summary>
        /// 입력정보 (Ctrl+F11) : 공정마다 입력한 값, 엑셀로 내보내기
        /// </summary>
        [Fact]
        public void InputDataListsTheStepsAndExports()
        {
            DesignOneCore(false);
            Message msg = new Message();
            // Ctrl+F11 opens FmRef, which is looked up in OpenForms.
            Invoke(fm, "ProcessCmdKey", msg, Keys.Control | Keys.F11);

            CableBuilder.Forms.FmRef fr = (CableBuilder.Forms.FmRef)Application.OpenForms["FmRef"];
            // Rows with 구분 '1' are step headings. Three appear because the design stops before the
            // sheath.
            string[] sSteps = fr.dataset.Tables[0].Select("구분 = '1'").Select(dr => dr["입력정보"].ToString()).ToArray();
            Assert.Equal(new[] { "★시스템 정보", "★도체", "★절연체" }, sSteps);

            string sFile = Path.Combine(Path.GetTempPath(), "입력정보_" + Guid.NewGuid() + ".xlsx");
            Invoke(fr, "dataGridView_ExportToExcel", sFile, fr.dgvShow);
            using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook(sFile))
            {
                Assert.Contains(wb.Worksheet(1).CellsUsed(), c => c.GetString() == "★절연체");
            }
            File.Delete(sFile);
        }

        /// <summary>
        /// 케이블코드 : 코드 규칙대로 (구분 품명 분류 - 단면적 선심수 SEQ - 제상품 색상 포장), 같은 앞자리의 다음 코드는 SEQ 가 늘어난다
        /// </summary>
        [Fact]
        public void CableCodeFollowsTheRuleAndNumbersTheSeries()
        {
            DesignOneCore();
            Invoke(fm, "DataSave");
            quDialog.Enqueue(f => Invoke(f, "btnOK_Click"));
            Invoke(fm, "btnCableCodeMake_Click");
            // For the first revision the code part before the suffix ends in 0101.
            Assert.Equal("PCVL-000950101-1BKD", Text("tbCableCode"));

            Invoke(fm, "submnuRevAdd_Click");
            quDialog.Enqueue(f => Invoke(f, "btnOK_Click"));
            Invoke(fm, "btnCableCodeMake_Click");
            // After a revision the same leading part gives 0102, showing the sequence moving on.
            Assert.Equal("PCVL-000950102-1BKD", Text("tbCableCode"));
        }
    }
}
