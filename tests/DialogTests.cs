/*
 * Opens each layer dialog modally and fills it from a timer once it is visible, over a new local
 * database in a temporary folder. The constructor saves the shared MoMain values and server name,
 * sets up a fresh formula, data file, design sheet and one 0.6 kV KS single-core cable, and
 * Dispose restores them after disposing the forms the test opened. Run returns the dialog's
 * result; each test then runs the design step itself and compares the design sheet rows. A second
 * timer records and closes every message box so its text can be asserted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CableBuilder.Tests
{
    /// <summary>
    /// 층 설계 창 : FmPowerCable 이 여는 대로 열고 사용자처럼 채운다 (임시 DATA 폴더의 로컬 DB, 실행 폴더의 DB 파일)
    /// </summary>
    public class DialogTests : IDisposable
    {
        private readonly string sOldServer = HardCoding.sServerName;
        private readonly string sDir = Path.Combine(Path.GetTempPath(), "cbdlg" + Guid.NewGuid().ToString("N"));
        /// <summary>뜬 메시지 상자의 내용 (닫는다)</summary>
        private readonly List<string> lstBoxes = new List<string>();
        private readonly Timer tmBoxes = new Timer { Interval = 50 };
        /// <summary>끝나면 닫을 창 (소유된 창이 먼저)</summary>
        private readonly List<Form> lstForms = new List<Form>();
        /// <summary>
        /// The shared statics are kept so Dispose can put them back.
        /// </summary>
        private readonly csFormula oldFormula = MoMain.Formula;
        private readonly csZCable[] oldZCable = MoMain.ZCable;
        private readonly FmDesignSheet oldSheet = MoMain.DesignSheet;

        public DialogTests()
        {
            tmBoxes.Tick += (s, e) =>
            {
                // Only message boxes are closed, found by type name, so the dialog under test and
                // the forms it opens stay up.
                foreach (Form fm in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The text comes from a private field of the box form and fails if that field
                    // is absent.
                    lstBoxes.Add(fm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fm).ToString());
                    fm.Close();
                }
            };
            tmBoxes.Start();

            // Reading MoMain here runs its static setup before the server name is switched.
            Assert.NotNull(MoMain.Formula);
            HardCoding.sServerName = sDir;
            InterfaceDBConnect db = new clDBConnect();
            db.CableFixDbCheck();
            // The tables are created and patched in the temporary folder; there is no DataCon step
            // here.
            db.DataBasePatch();
            // Built after the switch; Dispose calls ExcelDiscope on it before restoring the old
            // one.
            MoMain.Formula = new csFormula();

            MoMain.DB = new csDataBase();
            MoMain.DesignSheet = new FmDesignSheet { DesignDataSet = new DataSet() };
            // KS, 0.6 kV, one core, twist factor 1; tests change its fields before opening a
            // dialog.
            MoMain.ZCable = new[] { new csZCable { BaseSpec = "KS", SystemKV = 0.6f, Cores = "1C", CoreNbrs = 1, TwistFactor = 1, iCondType = 1 } };
        }

        public void Dispose()
        {
            tmBoxes.Dispose();
            // Disposed in list order; inner dialogs are inserted at the front so they go before
            // the form that opened them.
            foreach (Form fm in lstForms) fm.Dispose();
            MoMain.Formula.ExcelDiscope();
            MoMain.Formula = oldFormula;
            MoMain.ZCable = oldZCable;
            MoMain.DesignSheet.Dispose();
            MoMain.DesignSheet = oldSheet;
            HardCoding.sServerName = sOldServer;
            Directory.Delete(sDir, true);
        }

        /// <summary>
        /// 창을 모달로 열고, 보이면 fill 로 채운다 (fill 이 확인/취소를 누른다)
        /// </summary>
        private DialogResult Run(Form fm, Action fill)
        {
            Timer tm = new Timer { Interval = 50 };
            // Waits until the form is shown, then stops and runs fill once inside the modal loop;
            // ShowDialog returns when fill's button sets a result.
            tm.Tick += (s, e) =>
            {
                if (!fm.Visible) return;
                tm.Stop();
                fill();
            };
            tm.Start();
            // Kept for Dispose, which disposes the form after ShowDialog returns.
            lstForms.Add(fm);
            try { return fm.ShowDialog(); }
            finally { tm.Dispose(); }
        }

        private static T Ctl<T>(Form fm, string sName) where T : Control
        {
            // Searches the whole control tree; Single throws when the name is missing or appears
            // twice.
            return (T)fm.Controls.Find(sName, true).Single();
        }

        /// <summary>사용자 조작의 이벤트 처리기 (버튼은 "이름_Click")</summary>
        private static void Click(Form fm, string sName)
        {
            // A name with an underscore is taken as the whole handler name:
            // "cmbInterString_SelectedIndexChanged" stays as it is, "btnAdd" becomes
            // "btnAdd_Click".
            string sHandler = sName.Contains("_") ? sName : sName + "_Click";
            Type t = fm.GetType();
            while (t.GetMethod(sHandler, BindingFlags.Instance | BindingFlags.NonPublic) == null) t = t.BaseType;
            // Here the sender is the form itself.
            t.GetMethod(sHandler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fm, new object[] { fm, EventArgs.Empty });
        }

        /// <summary>설계표 행 : "공정/자재종류/규격/층두께/외경/단위수/소요량"</summary>
        private static string[] Rows()
        {
            // Refreshes the sheet first, then reads table 0 of its DesignDataSet; weights are
            // formatted with up to two decimals.
            MoMain.DesignSheet.dgvShow(0);
            return MoMain.DesignSheet.DesignDataSet.Tables[0].Rows.Cast<DataRow>()
                .Select(r => string.Join("/", r["공정"], r["자재종류"], r["규격"], r["층두께"], r["외경"], r["단위수"], ((float)r["소요량"]).ToString("0.##"))).ToArray();
        }

        [Theory]
        [InlineData("", "117.14")]
        [InlineData("PI * 8 * 0.04 * 1.4", "1.41")]     // 창이 알려 주는 이름 PI : 파이(π)
        public void FillerStringsBetweenThreeCoresGiveTheUnitDiameterAndWeight(string sFormula, string sWeight)
        {
            MoMain.ZCable[0].Cores = "3C";
            MoMain.ZCable[0].CoreNbrs = 3;
            MoMain.ZCable[0].OuterDia = 12.0f;
            MoMain.ZCable[0].FictiDia = 12.0f;
            MoMain.ZCable[0].sProcCode = "UF";
            // Three 12 mm cores laid up under process UF.
            FmUnitInsterstice fm = new FmUnitInsterstice("UF1", 0, "");

            Assert.Equal(DialogResult.OK, Run(fm, () =>
            {
                // Second interstice option, 70% fill, and the given weight formula, empty for the
                // default case.
                fm.cmbInterstice.SelectedIndex = 1;
                fm.tbFillRate.Text = "70";
                fm.cbFormula.Text = sFormula;
                Ctl<Button>(fm, "BtnOK").PerformClick();
            }));

            csUnit unit = fm.csunit;
            unit.FillRate = Convert.ToSingle(fm.tbFillRate.Text);
            // The test copies the fill rate into the unit and runs DesignFiller itself.
            unit.DesignFiller("UF1");
            // Three 12 mm cores: 12 · (1 + 2/√3) = 12 · 2.1547 ≈ 25.86.
            Assert.Equal(25.86f, MoMain.ZCable[0].OuterDia, 3);
            Assert.Equal(25.86f, MoMain.ZCable[0].FictiDia, 3);    // 연합 가상지름 : 이후 층(시스 두께)의 기준
            // The typed formula gives π·8·0.04·1.4 ≈ 1.41 in place of the default 117.14.
            Assert.Equal(new[] { "연합/연합(개재물)//0/25.86/1/" + sWeight }, Rows());
            Assert.Empty(lstBoxes);
        }

        [Theory]
        [InlineData(1, "V : PVC 1.8 1.4 PVC 선재")]
        [InlineData(0, "V : PVC 1.8 0 없음")]     // 중심 개재물 없이도 연합 외경 위의 층과 선심 사이 공간
        public void SolidFillingOverThreeCoresTakesTheCentreFillerAndTheExtrudedLayer(int iCentre, string sExpected)
        {
            MoMain.ZCable[0].sUserSpec = "XLPE 90°C 저압용";     // 절연 단계의 규격
            MoMain.ZCable[0].Cores = "3C";
            MoMain.ZCable[0].CoreNbrs = 3;
            MoMain.ZCable[0].OuterDia = 12.0f;
            MoMain.ZCable[0].FictiDia = 12.0f;
            MoMain.ZCable[0].sProcCode = "UFS";
            FmExtruding fm = new FmExtruding("UFS", 0, 0);

            string sShown = null;
            Assert.Equal(DialogResult.OK, Run(fm, () =>
            {
                Ctl<ComboBox>(fm, "cmbInterString").SelectedIndex = iCentre;
                // The selection alone is not relied on; the handler is called directly.
                Click(fm, "cmbInterString_SelectedIndexChanged");
                Ctl<NumericUpDown>(fm, "nmCenterRate").Value = 80;
                // Captures what the dialog proposes: sheath group, thickness, centre filler weight
                // and filler name.
                sShown = string.Join(" ", fm.cmbSthMainGroup.Text, Ctl<TextBox>(fm, "tbSthThk").Text, Ctl<NumericUpDown>(fm, "nmUnitIntersWeight").Value,
                    Ctl<ComboBox>(fm, "cmbInterString").Text);
                Ctl<Button>(fm, "btnOK").PerformClick();
            }));

            Assert.Equal(sExpected, sShown);
            // 25.86 + 2 · 1.8 = 29.46.
            Assert.Equal(29.46f, MoMain.ZCable[0].OuterDia, 3);
            // Skip(1 − iCentre) drops the centre filler row when iCentre is 0.
            Assert.Equal(new[] { "연합/연합(중심개재물)/1.9mmD/0/25.86/1/3.04", "연합/PVC/PVC ST2 90°C/1.8/29.46/1/479.29" }.Skip(1 - iCentre), Rows());
            Assert.Empty(lstBoxes);
        }

        [Fact]
        public void TypedExcelFormulaIsComputedIntoTheTapeThickness()
        {
            MoMain.ZCable[0].OuterDia = 9.0f;
            FmTaping fm = new FmTaping("CA", 0, false);

            string sThick = null;
            Assert.Equal(DialogResult.OK, Run(fm, () =>
            {
                // ROUND(9·0.02, 2) = 0.18, plus MAX(0.01, 0.02) = 0.02, gives 0.2.
                Ctl<TextBox>(fm, "tbExcFormulaThickness").Text = "ROUND(외경*0.02,2)+MAX(0.01,0.02)";
                Click(fm, "btnThicknessFormula");
                sThick = Ctl<TextBox>(fm, "tbThick").Text;
                // 계산한 두께가 새 규격으로 설계된다
                fm.ValidateChildren();
                Ctl<Button>(fm, "BtnOK").PerformClick();
            }));

            MoMain.ZCable[0].sProcCode = "CA";
            // The test runs the design itself under process CA.
            fm.SelectedTape.Design();
            Assert.Equal("0.2", sThick);
            Assert.Equal(new[] { "적용되었습니다." }, lstBoxes);
            // Diameter 9 + 2 · 0.2 = 9.8, tape width 24.
            Assert.Equal(new[] { "테이핑/금속 테이프/0.200t x 24w/0.2/9.8/1/70.01" }, Rows());
        }

        [Fact]
        public void ExcelFormulaSetupListsTheTapeWidthFormulasOfTypeExcAndTheTapeDialogReadsThemBack()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            InterfaceDBConnect db = new clDBConnect();
            db.OLEdbCon();
            db.DsAllTable(ds);
            db.getSearch_BAS_FORMULA(new Hashtable());
            // An EXC formula under TA1 is saved before the taping dialog opens.
            ds.Tables[0].Rows.Add("TA1", null, "ROUNDUP(외경*PI()/2,0)", "Y", "EXC");
            db.setSave_BAS_FORMULA();

            MoMain.ZCable[0].OuterDia = 9.0f;
            FmTaping fm = new FmTaping("CA", 0, false);

            string sList = null;
            Run(fm, () =>
            {
                Timer tm = new Timer { Interval = 50 };
                tm.Tick += (s, e) =>
                {
                    // Waits for the setup form that btnAddTapeF opens, records the selected code,
                    // its text and each row's F_NAME/F_TYPE, then closes it.
                    Form fmExc = Application.OpenForms["FmFormulaSetup"];
                    if (fmExc == null || !fmExc.Visible) return;
                    tm.Dispose();
                    // Put at the front so it is disposed before the taping form.
                    lstForms.Insert(0, fmExc);
                    ComboBox cbProc = Ctl<ComboBox>(fmExc, "cbProcName");
                    sList = cbProc.SelectedValue + " " + cbProc.Text + " " + string.Join(",", fmExc.GetType().GetProperty("_dsMain").GetValue(fmExc) is DataSet dsExc
                        ? dsExc.Tables[0].Rows.Cast<DataRow>().Select(r => r["F_NAME"] + "/" + r["F_TYPE"]) : null);
                    Click(fmExc, "btnClose");
                };
                tm.Start();
                Click(fm, "btnAddTapeF");
                // Ends Run without OK; this test does not check the result.
                fm.Close();
            });

            Assert.Equal("TA1 접지(보조)도체-테이핑폭 ROUNDUP(외경*PI()/2,0)/EXC", sList);
            // The width formula shows in the taping dialog once the setup form has closed.
            Assert.Equal("ROUNDUP(외경*PI()/2,0)", Ctl<TextBox>(fm, "tbExcFormulaWidth").Text);
            Assert.Empty(lstBoxes);
        }

        [Fact]
        public void TapeWithoutThicknessIsRefused()
        {
            MoMain.ZCable[0].OuterDia = 9.0f;
            FmTaping fm = new FmTaping("CA", 0, false);

            bool bOpen = false;
            Assert.Equal(DialogResult.Cancel, Run(fm, () =>
            {
                Ctl<TextBox>(fm, "tbThick").Text = "";
                // An empty thickness must raise one box and leave the dialog open with
                // DialogResult None.
                Ctl<Button>(fm, "BtnOK").PerformClick();
                // 거절 뒤에도 창은 열려 있어야 한다 (다음 타이머에서 확인)
                Timer tmNext = new Timer { Interval = 100 };
                tmNext.Tick += (s, e) =>
                {
                    tmNext.Stop();
                    bOpen = fm.Visible && fm.DialogResult == DialogResult.None;
                    Ctl<Button>(fm, "BtnCancel").PerformClick();
                };
                tmNext.Start();
            }));

            Assert.True(bOpen);
            // The box text ends with a newline.
            Assert.Equal(new[] { "테이프두께값이 잘못되었습니다.\n" }, lstBoxes);
        }

        [Fact]
        public void ProcessFormulaInUseIsTheDialogsDefaultAndAnotherCanBePicked()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            InterfaceDBConnect db = new clDBConnect();
            db.OLEdbCon();
            db.DsAllTable(ds);
            db.getSearch_BAS_FORMULA(new Hashtable());
            ds.Tables[0].Rows.Add("CA1", null, "테이프두께*테이프폭", "N", "BAS");
            // Two CA1 formulas, only the second marked Y, plus one for I01.
            ds.Tables[0].Rows.Add("CA1", null, "테이프두께*외경*3.14*비중", "Y", "BAS");
            ds.Tables[0].Rows.Add("I01", null, "절연두께*2", "Y", "BAS");
            db.setSave_BAS_FORMULA();

            MoMain.ZCable[0].OuterDia = 9.0f;
            FmTaping fm = new FmTaping("CA", 0, false);
            // Read before the dialog is shown; the Y formula is the default.
            string sDefault = Ctl<TextBox>(fm, "tbFormula").Text;

            Form fmPick = null;
            Run(fm, () =>
            {
                Timer tm = new Timer { Interval = 50 };
                tm.Tick += (s, e) =>
                {
                    fmPick = Application.OpenForms["FmFormulaProcSetup"];
                    if (fmPick == null || !fmPick.Visible) return;
                    tm.Dispose();
                    lstForms.Insert(0, fmPick);
                    ComboBox cb = Ctl<ComboBox>(fmPick, "cbFormula");
                    // Picks the N formula and confirms, which must put it into tbFormula.
                    cb.SelectedIndex = cb.Items.IndexOf("테이프두께*테이프폭");
                    Ctl<Button>(fmPick, "btnOK").PerformClick();
                };
                tm.Start();
                Click(fm, "btnFormulaChange");
                fm.Close();
            });

            Assert.Equal("테이프두께*외경*3.14*비중", sDefault);
            // The picker lists both CA1 formulas in saved order and nothing of I01.
            Assert.Equal(new object[] { "테이프두께*테이프폭", "테이프두께*외경*3.14*비중" }, Ctl<ComboBox>(fmPick, "cbFormula").Items.Cast<object>());
            Assert.Equal("테이프두께*테이프폭", Ctl<TextBox>(fm, "tbFormula").Text);
        }

        [Fact]
        public void WireRegisteredFromTheShieldDialogIsOfferedAndDesigned()
        {
            MoMain.ZCable[0].OuterDia = 20.0f;
            MoMain.ZCable[0].FictiDia = 20.0f;
            FmWireShield fm = new FmWireShield("ST", 0);
            ComboBox cbUser = Ctl<ComboBox>(fm, "cbUserTape");

            string sKind = null, sShown = null;
            Assert.Equal(DialogResult.OK, Run(fm, () =>
            {
                Timer tm = new Timer { Interval = 50 };
                tm.Tick += (s, e) =>
                {
                    // Waits for the item form that btnAddMat opens, adds 반경동선 with weight 8.9 and
                    // price 12000, saves and closes it.
                    Form fmItem = Application.OpenForms["FmItemSetup"];
                    if (fmItem == null || !fmItem.Visible) return;
                    tm.Dispose();
                    lstForms.Insert(0, fmItem);
                    sKind = Ctl<TextBox>(fmItem, "tbMainGroup").Text;
                    Click(fmItem, "btnAdd");
                    DataGridViewRow dr = Ctl<DataGridView>(fmItem, "dgvMain").CurrentRow;
                    dr.Cells["ITEM_NAME"].Value = "반경동선";
                    dr.Cells["ITEM_WEIGHT"].Value = 8.9m;
                    dr.Cells["UNIT_PRICE"].Value = 12000m;
                    Click(fmItem, "btnSave");
                    Ctl<Button>(fmItem, "btnClose").PerformClick();
                };
                tm.Start();
                Click(fm, "btnAddMat");
                // The new item must now be in the dialog's user list.
                cbUser.SelectedIndex = cbUser.FindStringExact("반경동선");
                Ctl<ComboBox>(fm, "cmbCoverage").SelectedItem = "80%";
                // Captured after 80% coverage is chosen: wire diameter, wire count,
                // circumferential coverage and total area.
                sShown = string.Join(" ", Ctl<ComboBox>(fm, "cmbWireDia").Text, Ctl<TextBox>(fm, "tbWireNbrs").Text, fm.tbCircCoverage.Text, fm.tbTotalArea.Text);
                Ctl<Button>(fm, "btnOK").PerformClick();
            }));

            MoMain.ZCable[0].sProcCode = "ST";
            fm.CWire.Design();
            Assert.Equal("0.6 81 80% 22.9", sShown);
            // 20 + 2 · 0.6 = 21.2.
            Assert.Equal(21.2f, MoMain.ZCable[0].ShieldDia, 3);
            Assert.Equal("선종류", sKind);
            Assert.Equal(new[] { "저장되었습니다." }, lstBoxes);
            // The item's weight 8.9 becomes the wire density.
            Assert.Equal(8.9f, fm.CWire.Density);
            Assert.Equal("반경동선 12000", MoMain.ZCable[0].sUserItemName + " " + MoMain.ZCable[0].dUserUnitPrice);
            MoMain.DesignSheet.dgvShow(0);
            // The sheet's first row takes the registered item's name.
            Assert.Equal("반경동선", MoMain.DesignSheet.DesignDataSet.Tables[0].Rows[0]["품목명"]);
        }

    }
}
