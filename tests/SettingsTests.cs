/*
 * Integration tests that drive the FmPreferences window through real modal dialogs. Each test
 * queues steps keyed by form name on a Modals helper and opens the window with Run. A timer then
 * acts on whichever form is on top: it clicks buttons, edits bound data or closes the form.
 * Message boxes are recorded and answered from a queue, so each test asserts the exact messages
 * shown and what reached the database, read through Db and Scalar. Tests delete their own test
 * rows before starting so leftovers from an earlier run do not change the counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CableBuilder.Forms;
using Xunit;

namespace CableBuilder.Tests
{
    /// <summary>
    /// 설계설정(FmPreferences)이 여는 화면 : 저장한 값이 다시 읽히고 그 값을 쓰는 곳에 쓰인다
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// 모달 창 처리 : 맨 위 창이 메시지 상자이면 내용을 적고 닫고(답은 Answers 차례, 없으면 OK),
        /// 다른 창이면 그 이름의 다음 단계를 실행한다 ("*" 는 아무 창)
        /// </summary>
        private sealed class Modals
        {
            /// <summary>
            /// Text of every message box seen, in the order shown; tests compare it with the exact
            /// sequence they expect.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Results given to message boxes in order; once the queue is empty, each further box
            /// is closed with OK.
            /// </summary>
            public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
            /// <summary>
            /// Pending (form name, action) pairs; only the head is ever tried, so steps run
            /// strictly in the order they were added.
            /// </summary>
            private readonly Queue<KeyValuePair<string, Action<Form>>> steps = new Queue<KeyValuePair<string, Action<Form>>>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread inside the modal loop that ShowDialog
            /// runs, which is how steps reach the forms while Run is blocked.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 30 };
            /// <summary>
            /// The deadline is counted from construction of the Modals, not from Run; after it,
            /// each tick closes the top form so a stuck test ends instead of hanging.
            /// </summary>
            private readonly DateTime dtEnd = DateTime.Now.AddSeconds(60);
            /// <summary>
            /// The top form already handled. A form is acted on once each time it comes to the top,
            /// so two steps in a row for the same form need a message box or another window in
            /// between, as a save notice provides.
            /// </summary>
            private Form last;
            /// <summary>프로그램이 ShowDialog 로 열고 닫기만 한 창 : 끝나면 Dispose (Mono 의 종료자가 Dispose 하면 GDI+ 오류로 실행기가 끝난다)</summary>
            private readonly HashSet<Form> hsSeen = new HashSet<Form>();

            /// <summary>
            /// Returns this so steps can be chained; the key "*" matches whatever non-message form
            /// is on top.
            /// </summary>
            public Modals Then(string sForm, Action<Form> act)
            {
                steps.Enqueue(new KeyValuePair<string, Action<Form>>(sForm, act));
                return this;
            }

            /// <summary>fm 을 ShowDialog 로 열고 단계를 모두 처리한다</summary>
            public void Run(Form fm)
            {
                // The timer must be started before ShowDialog, because ShowDialog does not return
                // until fm closes.
                timer.Tick += Tick;
                timer.Start();
                fm.ShowDialog();
                foreach (Form f in hsSeen) f.Dispose();
                fm.Dispose();
                timer.Stop();
                // A step left over means an expected form never came to the top, so the test fails
                // here.
                Assert.Empty(steps);
            }

            private void Tick(object sender, EventArgs e)
            {
                // The last visible entry of Application.OpenForms is taken as the dialog currently
                // on top.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (top == null) return;
                if (DateTime.Now > dtEnd) { top.Close(); return; }
                if (top == last) return;
                last = top;
                hsSeen.Add(top);

                // Message boxes are told apart by a private instance field msgbox_text; its value
                // is the text recorded.
                FieldInfo fi = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (fi != null)
                {
                    Messages.Add((string)fi.GetValue(top));
                    // Setting DialogResult on a modal form closes it and makes its ShowDialog
                    // return that value.
                    top.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                }
                else if (steps.Count > 0 && (steps.Peek().Key == top.Name || steps.Peek().Key == "*"))
                {
                    Action<Form> act = steps.Dequeue().Value;
                    // BeginInvoke queues the action on the form's message loop rather than running
                    // it inside the Tick handler, so a click that opens another modal dialog runs
                    // outside the handler.
                    top.BeginInvoke(act, top);
                }
            }
        }

        private static T Find<T>(Form fm, string sName) where T : Control
        {
            // Searches child controls recursively and casts the first match; an unknown name
            // throws instead of returning null.
            return (T)fm.Controls.Find(sName, true)[0];
        }

        private static void Click(Form fm, string sButton)
        {
            Find<Button>(fm, sButton).PerformClick();
        }

        private static T Field<T>(object o, string sName)
        {
            // Reads a private instance field so tests can reach a form's data set or binding
            // source; only fields declared on the object's own runtime type are found.
            return (T)o.GetType().GetField(sName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>프로그램 시작(FmPowerCable)처럼 DB 파일과 표를 만든다</summary>
        private static clDBConnect Db()
        {
            clDBConnect db = new clDBConnect();
            // CableFixDbCheck runs before any query so the tables exist even for the first test of
            // a run.
            db.CableFixDbCheck();
            return db;
        }

        private static string Scalar(string sQry)
        {
            // Each call opens a new connection and returns the scalar as a string, so counts are
            // compared as text such as "0".
            return Convert.ToString(Db().ExecuteScalar(sQry));
        }

        [Fact]
        public void EachPreferencesButtonOpensItsScreen()
        {
            // Called only so that the database exists before the window loads.
            Db();
            List<string> lstSeen = new List<string>();
            Modals m = new Modals();
            // Each button gets two steps: click it on FmPreferences, then record whatever screen
            // opens and close it, which brings FmPreferences back to the top for the next button.
            foreach (string sButton in new[] { "btnBasCostSetup", "btnMatCostSetup", "btnFormulaParamSetup", "btnBasCodeADd", "btnFormulaSetup", "btnExlFormulaSetup", "btnErpSetup" })
            {
                m.Then("FmPreferences", f => Click(f, sButton)).Then("*", f =>
                {
                    DataGridView dgv = f.Controls.Find("dgvMain", true).FirstOrDefault() as DataGridView;
                    // The first dgvMain column tells screens of the same type apart: the
                    // formula-parameter button and the formula button both open FmFormulaSetup,
                    // seen as UNIT_NAME and CODE.
                    lstSeen.Add(f.GetType().Name + (dgv != null && dgv.Columns.Count > 0 ? ":" + dgv.Columns[0].Name : ""));
                    f.Close();
                });
            }
            // Once the last screen closes, the final step closes FmPreferences, which ends
            // ShowDialog inside Run.
            m.Then("FmPreferences", f => f.Close()).Run(new FmPreferences(0));

            // Entries starting with FmExcFormulaSetup are cut down to that name, so any column
            // suffix of that screen is ignored.
            Assert.Equal(new[] { "FmStandardCost:CABLE_NUM", "FmUnitPriceSetup", "FmFormulaSetup:UNIT_NAME", "FmBasCode:MAIN_CODE",
                "FmFormulaSetup:CODE", "FmExcFormulaSetup", "FmErpsetup" }, lstSeen.Select(s => s.StartsWith("FmExcFormulaSetup") ? "FmExcFormulaSetup" : s));
        }

        [Fact]
        public void FormulaAddedInSetupIsReadBackByTheDialogOfItsProcess()
        {
            // Removes any formula for process UB1 first, so the read-back below sees only what
            // this test adds.
            Db().ExecuteNonQuery("DELETE FROM BAS_FORMULA WHERE CODE = 'UB1'");

            // Selecting UB1 before btnAdd opens FmFormulaAdd for that process; OK returns to the
            // setup screen, and its save produces the single notice checked below.
            Modals m = new Modals()
                .Then("FmPreferences", f => Click(f, "btnFormulaSetup"))
                .Then("FmFormulaSetup", f => { Find<ComboBox>(f, "cbProcName").SelectedValue = "UB1"; Click(f, "btnAdd"); })
                .Then("FmFormulaAdd", f => { Find<TextBox>(f, "txtFormula").Text = "테이프두께*외경*3.2*비중"; Click(f, "btnOK"); })
                .Then("FmFormulaSetup", f => Click(f, "btnSave"))
                .Then("FmFormulaSetup", f => Click(f, "btnClose"))
                .Then("FmPreferences", f => f.Close());
            m.Run(new FmPreferences(0));
            Assert.Equal(new[] { "저장되었습니다." }, m.Messages);

            // 연합 외권 바인딩(UB → 상세공정 UB1) 테이프 화면의 계산식
            using (FmTaping fm = new FmTaping("UB", 0, false))
                Assert.Equal("테이프두께*외경*3.2*비중", Find<TextBox>(fm, "tbFormula").Text);
        }

        [Fact]
        public void FormulaParameterSavedReadsBackAndRemovedRowIsDeletedOnClose()
        {
            Db().ExecuteNonQuery("DELETE FROM BAS_FORMULA_PARAM WHERE PARAM_NAME = '시험계수'");

            Modals m = new Modals()
                .Then("FmPreferences", f => Click(f, "btnFormulaParamSetup"))
                .Then("FmFormulaSetup", f =>
                {
                    Click(f, "btnAdd");
                    // btnAdd appends a row to the first table of the private data set; the test
                    // fills that new last row directly instead of typing into the grid.
                    DataTable dt = Field<DataSet>(f, "dsMain").Tables[0];
                    DataRow dr = dt.Rows[dt.Rows.Count - 1];
                    dr["UNIT_NAME"] = "전압";
                    dr["UNIT_VALUE"] = "0.6/1kV";
                    dr["PARAM_NAME"] = "시험계수";
                    dr["PARAM_VALUE"] = "1.5";
                    dr["ITEM_SPEC"] = "시험규격";
                    Click(f, "btnSave");
                })
                .Then("FmFormulaSetup", f => Click(f, "btnClose"))
                .Then("FmPreferences", f => Click(f, "btnFormulaParamSetup"))
                .Then("FmFormulaSetup", f =>
                {
                    DataGridView dgv = Find<DataGridView>(f, "dgvMain");
                    DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PARAM_NAME"].Value.ToString() == "시험계수");
                    Assert.Equal("1.5", row.Cells["PARAM_VALUE"].Value.ToString());
                    Assert.Equal("시험규격", row.Cells["ITEM_SPEC"].Value.ToString());
                    // Only the first six visible columns are compared, by header text and in
                    // order.
                    Assert.Equal("기준명,기준값,자재규격,계산식이름,계산식값,사용여부",
                        string.Join(",", dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Take(6).Select(c => c.HeaderText)));
                    // 있는 행의 자재규격을 격자에서 고치면 저장이 켜지고, 저장이 그 값을 쓴다
                    dgv.CurrentCell = row.Cells["ITEM_SPEC"];
                    dgv.BeginEdit(true);
                    dgv.EditingControl.Text = "수정규격";
                    dgv.EndEdit();
                    Assert.True(Find<Button>(f, "btnSave").Enabled);
                    Click(f, "btnSave");
                    // The database is queried right after the click, so the value has to be
                    // written during the save itself.
                    Assert.Equal("수정규격", Scalar("SELECT ITEM_SPEC FROM BAS_FORMULA_PARAM WHERE PARAM_NAME = '시험계수'"));
                    // The current cell is put on the test row so that btnDel removes that row and
                    // not another one.
                    dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PARAM_NAME"].Value.ToString() == "시험계수").Cells["PARAM_NAME"];
                    Click(f, "btnDel");
                    // Closing with the deletion unsaved raises the unsaved-data question; the
                    // queued Yes saves, which gives the fourth message and removes the row.
                    f.Close();
                })
                .Then("FmPreferences", f => f.Close());
            // Answers are used one per message box: OK, OK for the two save notices, Yes for the
            // save-before-closing question; the last notice finds the queue empty and gets OK.
            m.Answers.Enqueue(DialogResult.OK);
            m.Answers.Enqueue(DialogResult.OK);
            m.Answers.Enqueue(DialogResult.Yes);
            m.Run(new FmPreferences(0));

            Assert.Equal(new[] { "저장되었습니다.", "저장되었습니다.", "저장되지 않은 데이터가 있습니다. \r\n저장후 종료할까요?", "저장되었습니다." }, m.Messages);
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM BAS_FORMULA_PARAM WHERE PARAM_NAME = '시험계수'"));
        }

        [Fact]
        public void CommonCodeSavedReadsBackAndDeletedCodeIsRemoved()
        {
            Db().ExecuteNonQuery("DELETE FROM BAS_CODE WHERE MAIN_CODE = 'ZZ901'");

            Modals m = new Modals()
                .Then("FmPreferences", f => Click(f, "btnBasCodeADd"))
                .Then("FmBasCode", f =>
                {
                    DataSet ds = Field<DataSet>(f, "dsMain");
                    // btnMainAdd adds a row to table 0 and btnSubAdd adds one to table 1; the
                    // read-back later shows that the sub row was saved under ZZ901.
                    Click(f, "btnMainAdd");
                    ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["MAIN_CODE"] = "ZZ901";
                    ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["CODE_NAME"] = "시험분류";
                    Click(f, "btnSubAdd");
                    ds.Tables[1].Rows[ds.Tables[1].Rows.Count - 1]["SUB_CODE"] = "01";
                    ds.Tables[1].Rows[ds.Tables[1].Rows.Count - 1]["CODE_NAME"] = "시험값";
                    Click(f, "btnSave");
                })
                .Then("FmBasCode", f => Click(f, "btnClose"))
                .Then("FmPreferences", f => Click(f, "btnBasCodeADd"))
                .Then("FmBasCode", f =>
                {
                    BindingSource bs = Field<BindingSource>(f, "bsMain");
                    // Moving the binding source to ZZ901 makes dgvSub show that code's sub rows,
                    // which must be exactly the one added.
                    bs.Position = bs.Find("MAIN_CODE", "ZZ901");
                    DataGridView dgvSub = Find<DataGridView>(f, "dgvSub");
                    Assert.Equal("01=시험값", string.Join(",", dgvSub.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SUB_CODE"].Value + "=" + r.Cells["CODE_NAME"].Value)));
                    // btnMainDel shows the notice that the main code and its sub codes will all be
                    // deleted; with no answers queued the box gets OK, and the count below proves
                    // the delete went ahead.
                    Click(f, "btnMainDel");
                    Click(f, "btnSave");
                })
                .Then("FmBasCode", f => Click(f, "btnClose"))
                .Then("FmPreferences", f => f.Close());
            m.Run(new FmPreferences(0));

            Assert.Equal(new[] { "저장되었습니다.", "공통코드 [시험분류] 와 상세코드를 모두 삭제합니다.", "저장되었습니다." }, m.Messages);
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM BAS_CODE WHERE MAIN_CODE = 'ZZ901'"));
        }

        [Fact]
        public void UnitPriceSavedIsTheOneTheCostCalculationUses()
        {
            // The current PVC price is kept so that finally can write it back, because this test
            // changes a shared material price.
            string sOld = Scalar("SELECT UNIT_PRICE FROM BAS_UNIT_TYPE WHERE UNIT_TYPE_NAME = 'PVC'");
            Db().ExecuteNonQuery("DELETE FROM STANDARDCOST WHERE CABLE_NUM = 'ZZ-COST'");
            try
            {
                Modals m = new Modals()
                    .Then("FmPreferences", f => Click(f, "btnMatCostSetup"))
                    .Then("FmUnitPriceSetup", f =>
                    {
                        // The price is set on the bound row rather than in the grid, and then
                        // saved.
                        Field<DataSet>(f, "dsMain").Tables[0].Select("UNIT_TYPE_NAME = 'PVC'")[0]["UNIT_PRICE"] = 1234;
                        Click(f, "btnSave");
                    })
                    .Then("FmUnitPriceSetup", f => Click(f, "btnClose"))
                    .Then("FmPreferences", f => f.Close());
                m.Run(new FmPreferences(0));
                Assert.Equal(new[] { "저장되었습니다." }, m.Messages);

                // 원가계산 : 시스 PVC 100 kg/km, 단가 없음
                FmDesignSheet sheet = new FmDesignSheet();
                sheet.DesignDataSet = new DataSet();
                sheet.WriteDesign("SH", 0, 1, "Sheath//시스", "PVC", "2.0t", 2f, 20f, "", "", "", 1, 100f);
                sheet.dgvShow(1);
                DataTable dtSaved = null;
                // "ZZ-COST" is the cable number under which the cost row is saved, as the later
                // queries by CABLE_NUM show.
                FmStandardCost fsc = new FmStandardCost(new object[] { "U", "ZZ-COST", "000", sheet.DesignDataSet, null });
                // DesignSave hands back the cost table so the unit price and the material cost of
                // each row can be checked.
                fsc.DesignSave += dt => dtSaved = dt;
                new Modals().Then("FmStandardCost", f => Click(f, "btnSave")).Then("FmStandardCost", f => f.Close()).Run(fsc);

                // 1234 per unit times 100 gives a material cost of 123400, which shows the cost
                // screen reads the price just saved rather than an empty one.
                Assert.Equal("1234|123400", dtSaved.Rows[0]["단가"] + "|" + dtSaved.Rows[0]["자재비용"]);
                Assert.Equal(123400d, Convert.ToDouble(Scalar("SELECT DI_METERIAL_COST FROM STANDARDCOST WHERE CABLE_NUM = 'ZZ-COST'")));

                // 기준원가설정 : 노무비를 재료비의 10 % 로 바꾸면 저장된 원가를 다시 계산한다
                new Modals()
                    .Then("FmPreferences", f => Click(f, "btnBasCostSetup"))
                    .Then("FmStandardCost", f =>
                    {
                        BindingSource bs = Field<BindingSource>(f, "bsCost");
                        bs.Position = bs.Find("CABLE_NUM", "ZZ-COST");
                        // Labor type R with rate 10 means 123400 * 10 / 100 = 12340, the labor
                        // cost checked below.
                        Find<ComboBox>(f, "cboLaborType").SelectedValue = "R";
                        Find<TextBox>(f, "tbLaborRate").Text = "10";
                        Click(f, "btnSave");
                    })
                    .Then("FmStandardCost", f => f.Close())
                    .Then("FmPreferences", f => f.Close())
                    .Run(new FmPreferences(0));
                Assert.Equal(12340d, Convert.ToDouble(Scalar("SELECT DI_LABOR_COST FROM STANDARDCOST WHERE CABLE_NUM = 'ZZ-COST'")));
            }
            finally
            {
                // Runs even if an assert fails, so other tests see the original PVC price.
                Db().ExecuteNonQuery("UPDATE BAS_UNIT_TYPE SET UNIT_PRICE = " + sOld + " WHERE UNIT_TYPE_NAME = 'PVC'");
            }
        }

        [Fact]
        public void ErpSettingsSavedReadBackAndMssqlConDecryptsThePassword()
        {
            Db();
            string[] sTyped = { "localhost", "1433", "ERPDB", "cable", "비밀!pw1" };
            string[] sBoxes = { "tbServerIp", "tbServerPort", "tbDatabaseName", "tbDatabaseId", "tbDatabasePassword" };
            string[] sRead = null;
            Modals m = new Modals()
                .Then("FmPreferences", f => Click(f, "btnErpSetup"))
                .Then("FmErpsetup", f =>
                {
                    // sBoxes and sTyped are parallel arrays, matched by index.
                    for (int i = 0; i < sBoxes.Length; i++) Find<TextBox>(f, sBoxes[i]).Text = sTyped[i];
                    Click(f, "btnSave");
                })
                .Then("FmErpsetup", f => Click(f, "btnClose"))
                .Then("FmPreferences", f => Click(f, "btnErpSetup"))
                .Then("FmErpsetup", f => { sRead = sBoxes.Select(s => Find<TextBox>(f, s).Text).ToArray(); f.Close(); })
                .Then("FmPreferences", f => f.Close());
            m.Run(new FmPreferences(0));

            Assert.Equal(new[] { "저장되었습니다." }, m.Messages);
            Assert.Equal(sTyped, sRead);
            // The stored password differs from what was typed, yet both the screen and MssqlCon
            // recover the typed text.
            Assert.NotEqual(sTyped[4], Scalar("SELECT OP_VALUE FROM CABLEFIX_OPTION WHERE OP_NAME = 'DATABASE_PASSWORD'"));

            // ERP 연결 : 저장된 설정으로 접속 문자열을 만든다 (ERP 서버는 없다)
            clDBConnect db = Db();
            // No ERP server exists, so the exception from connecting is swallowed; only the
            // connection string that MssqlCon stored is checked.
            try { db.MssqlCon(); } catch (Exception) { }
            // The string ends with the user id and the password as typed, so MssqlCon decodes the
            // stored value before building it.
            Assert.EndsWith(";uid=cable;pwd=비밀!pw1", Field<string>(db, "strErpServerCon"));
        }

        [Fact]
        public void EmptyRequiredFieldIsRefusedWithTheScreensMessage()
        {
            Db();
            Modals m = new Modals()
                .Then("FmPreferences", f => Click(f, "btnBasCodeADd"))
                .Then("FmBasCode", f =>
                {
                    DataSet ds = Field<DataSet>(f, "dsMain");
                    Click(f, "btnMainAdd");
                    // Only MAIN_CODE is filled and CODE_NAME is left empty, so the save is refused
                    // with the first message.
                    ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["MAIN_CODE"] = "ZZ902";
                    Click(f, "btnSave");
                })
                .Then("FmBasCode", f => f.Close())
                .Then("FmPreferences", f => Click(f, "btnErpSetup"))
                .Then("FmErpsetup", f => { Find<TextBox>(f, "tbServerIp").Text = ""; Click(f, "btnSave"); })
                .Then("FmErpsetup", f => f.Close())
                .Then("FmPreferences", f => Click(f, "btnFormulaSetup"))
                .Then("FmFormulaSetup", f =>
                {
                    // 목록에 없는 공정명을 치고 나가면 첫 항목(모두)으로 돌아간다
                    ComboBox cb = Find<ComboBox>(f, "cbProcName");
                    cb.SelectedValue = "UF1";
                    cb.Text = "없는공정";
                    // OnLeave is protected, so it is called by reflection to act as though focus
                    // had left the combo box.
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cb, new object[] { EventArgs.Empty });
                    // With the combo back on its first item, btnAdd refuses and shows the
                    // select-a-process message instead of opening FmFormulaAdd.
                    Click(f, "btnAdd");
                })
                .Then("FmFormulaSetup", f => { Find<ComboBox>(f, "cbProcName").SelectedValue = "UF1"; Click(f, "btnAdd"); })
                .Then("FmFormulaAdd", f => Click(f, "btnOK"))
                .Then("FmFormulaAdd", f => f.Close())
                .Then("FmFormulaSetup", f => f.Close())
                .Then("FmPreferences", f => f.Close());
            // OK closes the refused-save notice, and No declines saving when FmBasCode closes;
            // every later box gets the default OK.
            m.Answers.Enqueue(DialogResult.OK);
            m.Answers.Enqueue(DialogResult.No);
            m.Run(new FmPreferences(0));

            Assert.Equal(new[] { "공통코드명는(은) 입력이 되지 않았습니다.", "저장되지 않은 데이터가 있습니다. \r\n저장후 종료할까요?",
                "서버 주소는(은) 입력이 되지 않았습니다.", "공정명을 선택후 추가하세요", "계산식을 입력하세요." }, m.Messages);
            // ZZ902 was never written, because the refused save was followed by No to the close
            // question.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM BAS_CODE WHERE MAIN_CODE = 'ZZ902'"));
        }
    }
}
