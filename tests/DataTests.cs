/*
 * Drives the design forms the way a user would, through reflection: Open clicks a start-screen
 * button on a new FmMain and takes the last open form, Pick selects a combo item by prefix, Click
 * calls a private handler directly, and Field reads private fields. Each UI test hooks
 * Application.Idle to close modal boxes or answer the pitch dialog, and closes every form in
 * finally so nothing carries into the next test. Results are read back from the shared design
 * sheet's table and the test report grid. They are checked against hand-worked formulas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CableBuilder.Tests
{
    /// <summary>
    /// 데이터 파일(DATA\CableBuilderDatabase.rtf)과 두 설계 화면 (FmMain이 여는 대로), 설계표, 시험성적서
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// Public and private instance members both, since the forms keep their controls and event
        /// handlers private.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// GetField gives null for a name that is not a field of the object's type, so a renamed
        /// control ends here in a NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string sName) { return (T)o.GetType().GetField(sName, Any).GetValue(o); }

        /// <summary>
        /// The handler gets a null sender and EventArgs.Empty and runs synchronously on the test
        /// thread.
        /// </summary>
        static void Click(object o, string sHandler) { o.GetType().GetMethod(sHandler, Any).Invoke(o, new object[] { null, EventArgs.Empty }); }

        static void Pick(Form fm, string sCombo, string sStart)
        {
            ComboBox cmb = Field<ComboBox>(fm, sCombo);
            // Takes the first item whose text starts with the prefix, so "A" picks the first item
            // beginning with A, not an exact match.
            int i = cmb.Items.Cast<object>().ToList().FindIndex(x => x.ToString().StartsWith(sStart));
            Assert.True(i >= 0, sCombo + " : " + sStart);
            // Setting SelectedIndex raises SelectedIndexChanged when the index changes, so
            // dependent combos fill as they would for a user.
            cmb.SelectedIndex = i;
        }

        /// <summary>시작 화면의 버튼으로 설계 화면을 연다</summary>
        static Form Open(string sButton)
        {
            // A guest session with empty strings and zero.
            FmMain fm = new FmMain("", "", 0, emMemberType.Guest);
            Click(fm, sButton);
            // Application.OpenForms keeps opening order, so this is the form the button handler
            // opened last.
            return Application.OpenForms.Cast<Form>().Last();
        }

        /// <summary>
        /// Reads the private table behind the shared sheet in row order, so rows[0], rows[1] follow
        /// the order in which the design steps added them.
        /// </summary>
        static DataRow[] SheetRows() { return Field<DataTable>(MoMain.DesignSheet, "dtDesign").Rows.Cast<DataRow>().ToArray(); }

        static void CloseAll()
        {
            // The list is copied first because closing a form removes it from OpenForms while the
            // loop runs.
            foreach (Form fm in Application.OpenForms.Cast<Form>().ToArray()) fm.Close();
        }

        /// <summary>층마다 (소선수, 층 평균지름, 피치)로 연선 중량 : 소선 1가닥 중량 x Σ 소선수 x 꼬임 길이비</summary>
        static double Strand(double d, double dDensity, params double[][] layers)
        {
            // Each layer adds strands × √(1+(π·D/pitch)²), the length of one helical wire per unit
            // of cable; a pitch of 1e9 makes the ratio 1 for a straight centre wire. With d in mm
            // and density in g/cm³ the product is in kg/km.
            return Math.PI / 4 * d * d * dDensity * layers.Sum(l => l[0] * Math.Sqrt(1 + Math.Pow(Math.PI * l[1] / l[2], 2)));
        }

        [Fact]
        public void DataBaseReadsSubKeysAllBlocksSelTablesAndVariables()
        {
            // A fresh database holding only the TestDemo key below; MoMain.DB stays replaced after
            // the test.
            MoMain.DB = new csDataBase();
            // Joined with the program's own splitter, so the text splits into lines as a loaded
            // data file would.
            string s = MoMain.dbSplitter;
            MoMain.DB.Add("TestDemo", string.Join(s, "# Groups", "RS=Round//원형", "CC=Compact//압축", "# END",
                "# ALL", "Density=8.89", "Wgt=(Sqmm*9.07)",
                "# RS IEC", "Sizes=mm2=1.5 2.5 4", "Resistance=(Sqmm,1.5=12.1 2.5=7.41 4=4.61 else=3.08)", "Res2=(Resistance)",
                "@ElecTest", "Conductor Resistance//도체저항=Ω/km==max (Resistance)", "@END",
                "# CC", "Sizes=mm2=25 35", "# Limit=42"));

            // 부 키 : "# Groups" 블록만 (# ALL은 섞이지 않는다), 여러 토큰 중 하나, 대소문자 무시, 줄 머리로 찾기, "# K=V"
            Assert.Equal(new[] { "RS=Round//원형", "CC=Compact//압축" }, MoMain.DB.GetDataArray("TestDemo", "Groups"));
            // "iec" in lower case still finds the "# RS IEC" block; the # ALL lines come first,
            // then that block's lines.
            Assert.StartsWith("Density=8.89\nWgt=(Sqmm*9.07)\nSizes=mm2=1.5 2.5 4\n", MoMain.DB.GetData("TestDemo", "iec"));
            // The CC block's sizes stay out of the IEC result.
            Assert.DoesNotContain("25 35", MoMain.DB.GetData("TestDemo", "iec"));
            // A third argument picks one line of the block by its head.
            Assert.Equal("Sizes=mm2=25 35", MoMain.DB.GetData("TestDemo", "CC", "Sizes"));
            // The number is read from the "# Limit=42" header line itself.
            Assert.Equal(42, MoMain.DB.GetValue("TestDemo", "Limit"));
            // An unknown key gives an empty string, not an exception.
            Assert.Equal("", MoMain.DB.GetData("NoSuchKey", "KS"));

            // ItemDB : # ALL과 고른 블록, Sel 표 (같은 값, 다음 큰 값), 변수 치환과 계산, 시험 항목 블록
            csDataBase.cxItemDB db = MoMain.DB.OpenItemDB("TestDemo", "SystemKV=0.6");
            // Classify picks the RS block, so CC lines stay out of the item lookups below.
            db.Classify("RS");
            Assert.Equal("mm2=1.5 2.5 4", db.ItemData("Sizes"));
            db.AddVariables("Sqmm=2.5");
            // Density comes from # ALL although RS was chosen.
            Assert.Equal(8.89f, db.ItemValue("Density"));
            // Sqmm=2.5 matches the "2.5=" entry of the Sel table exactly.
            Assert.Equal("7.41", db.ItemData("Resistance"));
            // Res2 names Resistance and gets the same looked-up value.
            Assert.Equal("7.41", db.ItemData("Res2"));
            // 2.5 × 9.07 = 22.675, expected as 22.7, so the computed value comes back rounded.
            Assert.Equal(22.7f, db.ItemValue("Wgt"));
            // Inside the @ElecTest block the (Resistance) placeholder is replaced by the looked-up
            // value.
            Assert.Equal("Conductor Resistance//도체저항=Ω/km==max 7.41", db.ItemData("ElecTest"));
            // Sqmm=3 has no entry of its own, so the next larger key, 4, gives 4.61.
            db.AddVariables("Sqmm=3");
            Assert.Equal("4.61", db.ItemData("Resistance"));
            // Above the largest key, 4, the else entry applies.
            db.AddVariables("Sqmm=500");
            Assert.Equal("3.08", db.ItemData("Resistance"));
        }

        /// <summary>메시지 상자는 글을 적어 두고 닫는다</summary>
        static EventHandler CloseBoxes(List<string> lstBoxes)
        {
            // Runs on every idle pass of the message loop, so a modal box never blocks a test; the
            // pitch dialog is left to its own handler.
            return (o, e) =>
            {
                foreach (Form fm in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is FmMultiPitch)).ToArray())
                {
                    // Takes the private msgbox_text field where the form has one, else the form's
                    // title.
                    lstBoxes.Add(fm.GetType().GetField("msgbox_text", Any)?.GetValue(fm) as string ?? fm.Text);
                    fm.Close();
                }
            };
        }

        static string[] Report(FmTestReport fmReport)
        {
            // The grid's source is a DataView; its Table holds every row, including any the view
            // filters out, and the first column of each row is skipped.
            DataTable dt = ((DataView)Field<DataGridView>(fmReport, "GridTest").DataSource).Table;
            return dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Skip(1))).ToArray();
        }

        [Fact]
        public void CopperMetalWireGivesDiameterWeightResistanceInsulationAndSheath()
        {
            List<string> lstBoxes = new List<string>();
            EventHandler idle = CloseBoxes(lstBoxes);
            // Attached before any form opens, so boxes raised during every step are closed;
            // finally removes it.
            Application.Idle += idle;
            try
            {
                Form fm = Open("btnMetalWire_Click");
                Pick(fm, "cmbSpec", "KS");
                Pick(fm, "cmbCondMaterial", "CU");
                Pick(fm, "cmbCondSubGroups", "A");
                Pick(fm, "cmbSize", "1.0");
                Click(fm, "btnCondOK_Click");

                // 연동선 1.0mm : 지름 ±1%, 중량 = π/4·d²·8.89, 저항 = 17.241/(π/4·d²) (최대값은 최소 지름에서)
                csMetalWire mw = Field<csMetalWire>(fm, "MetalWire");
                Assert.Equal("1|0.99|1.01|8.89", string.Join("|", mw.Diameter.Nom, mw.Diameter.Min, mw.Diameter.Max, mw.Density));
                // Nominal at d=1: 17.241/0.7854 ≈ 21.95; maximum at 0.99 mm:
                // 17.241/(0.7854·0.9801) ≈ 22.40, the "max 22.4" the report shows.
                Assert.Equal(17.241 / (Math.PI / 4), mw.Resistance.Nom, 1);
                Assert.Equal(17.241 / (Math.PI / 4 * 0.99 * 0.99), mw.Resistance.Max, 1);
                DataRow[] rows = SheetRows();
                Assert.Equal("신선|동선|연동선|1", string.Join("|", rows[0]["공정"], rows[0]["자재종류"], rows[0]["규격"], rows[0]["외경"]));
                // π/4 · 1² · 8.89 ≈ 6.98, compared to two decimals.
                Assert.Equal(Math.PI / 4 * 8.89, (float)rows[0]["소요량"], 2);

                // 절연 XLPE 0.6/1kV : 추천 두께 0.7 (IEC 60502-1), 두께를 비우면 안내만 하고 피복으로 넘어가지 않는다
                Pick(fm, "cmbKV", "0.6/1kV");
                Pick(fm, "cmbInsMainGroup", "X");
                TextBox tbInsThk = Field<TextBox>(fm, "tbInsThk");
                // Picking group X fills the subgroup, the recommended thickness and the tolerance
                // on its own.
                Assert.Equal("L : XLPE 90°C 저압용|0.7|90%-0.1mm", string.Join("|", Field<ComboBox>(fm, "cmbInsSubGroup").Text, tbInsThk.Text, Field<ComboBox>(fm, "cmbInsTol").Text));
                tbInsThk.Text = "";
                Click(fm, "BtnInsOK_Click");
                Assert.Equal("절연두께를 기입하세요.", Field<RichTextBox>(fm, "RTB").Text);
                Assert.False(Field<GroupBox>(fm, "GpSheath").Enabled);
                tbInsThk.Text = "0.7";
                // Retried with 0.7 so the step completes and the sheath group opens.
                Click(fm, "BtnInsOK_Click");

                // 피복 PVC : 0.035·D+1.0 이지만 단심 최소 1.4, 최소두께 80%-0.2mm
                Pick(fm, "cmbSthMainGroup", "V");
                // 0.035 · 2.4 + 1.0 = 1.084, raised to the single-core minimum of 1.4.
                Assert.Equal("ST2 : PVC ST2 90°C|1.4|80%-0.2mm", string.Join("|", Field<ComboBox>(fm, "cmbSthSubGroup").Text, Field<TextBox>(fm, "tbSthThk").Text, Field<ComboBox>(fm, "cmbSthTol").Text));
                Click(fm, "btnSthOK_Click");
                Click(fm, "btnOK_Click");

                rows = SheetRows();
                // 1 + 2 · 0.7 = 2.4.
                Assert.Equal("절연|XLPE|0.7|2.4", string.Join("|", rows[1]["공정"], rows[1]["자재종류"], rows[1]["층두께"], rows[1]["외경"]));
                // 0.7854 · (5.76 − 1) · 0.92 ≈ 3.44.
                Assert.Equal(Math.PI / 4 * (2.4 * 2.4 - 1) * 0.92, (float)rows[1]["소요량"], 2);
                // 2.4 + 2 · 1.4 = 5.2.
                Assert.Equal("PVC|1.4|5.2", string.Join("|", rows[2]["자재종류"], rows[2]["층두께"], rows[2]["외경"]));

                // The report form is taken from MoMain before the buttons are clicked and checked
                // for visibility after them.
                FmTestReport fmReport = MoMain.TestReport;
                Click(fm, "btnDesignSheet_Click");
                Click(fm, "btnTestReport_Click");
                Assert.True(MoMain.DesignSheet.Visible && fmReport.Visible);
                Assert.Equal("연동선|1.0mm|CU-A(A)|KS C 3101", string.Join("|", fmReport.CableName, fmReport.CableSize, fmReport.CableCode, fmReport.BaseSpec));
                string[] report = Report(fmReport);
                Assert.Contains("소선경|mm|1|0.99 - 1.01mm||", report);
                // Minimum thickness: 0.9 · 0.7 − 0.1 = 0.53, and below for the sheath 0.8 · 1.4 −
                // 0.2 = 0.92.
                Assert.Contains("두께|mm|0.7|min 0.53||90%-0.1mm", report);
                Assert.Contains("두께|mm|1.4|min 0.92||80%-0.2mm", report);
                Assert.Contains("가열 감량|mg/cm²||max 1.5||100°C, 168h", report);
                // Nominal 21.95 shown as 22, maximum 22.4 from the 0.99 mm diameter.
                Assert.Contains("도체저항||22|max 22.4||", report);
                Assert.Contains("내전압 시험|kV||3.5||AC 5min", report);
            }
            finally
            {
                Application.Idle -= idle;
                // Runs even when an assert fails, so no handler or open form leaks into the next
                // test.
                CloseAll();
            }
        }

        /// <summary>
        /// 단면적(mm2)으로 준 금속선 : 지름의 단위는 mm, 도체를 설계하기 전에는 최종 확인을 누를 수 없다
        /// </summary>
        [Fact]
        public void MetalWireGivenByAreaKeepsItsDiameterInMm()
        {
            // Boxes are closed but not recorded.
            EventHandler idle = CloseBoxes(new List<string>());
            Application.Idle += idle;
            try
            {
                Form fm = Open("btnMetalWire_Click");
                Pick(fm, "cmbSpec", "KS");
                Pick(fm, "cmbCondMaterial", "CU");
                Pick(fm, "cmbCondSubGroups", "A");
                Pick(fm, "cmbUnit", "mm2");
                // The unit is switched before a size is given, and final OK stays disabled until
                // the conductor is confirmed.
                Assert.False(Field<Button>(fm, "btnOK").Enabled);
                // The size is typed into the combo's text rather than picked from its list.
                Field<ComboBox>(fm, "cmbSize").Text = "1.0";
                Click(fm, "btnCondOK_Click");
                Assert.Equal("mm", Field<csMetalWire>(fm, "MetalWire").Diameter.Unit);
            }
            finally
            {
                Application.Idle -= idle;
                CloseAll();
            }
        }

        [Theory]
        [InlineData("N : ACSR")]
        [InlineData("NW : ACSR-AW")]    // 다른 강심 선종도 그리스 목록을 받는다
        public void OverheadAcsrGivesLayerPitchesAndWeight(string sCondItem)
        {
            List<string> lstPitch = new List<string>();
            // Answers the pitch dialog each time it appears: records the specified and designed
            // pitch ratios, skipping element 0 of each, then presses OK.
            EventHandler idle = (o, e) =>
            {
                FmMultiPitch fmPitch = Application.OpenForms.OfType<FmMultiPitch>().FirstOrDefault();
                if (fmPitch == null) return;
                lstPitch.Add(string.Join(" ", fmPitch.PitchSpec.Skip(1)) + " / " + string.Join(" ", fmPitch.PitchDesign.Skip(1)));
                Field<Button>(fmPitch, "BtnPitchOK").PerformClick();
            };
            Application.Idle += idle;
            try
            {
                Form fm = Open("btnOverheadConductor_Click");
                Pick(fm, "cmbSpec", "KEPCO");
                Pick(fm, "cmbCondStyle", "N");
                Pick(fm, "cmbCondItem", sCondItem);
                Pick(fm, "cmbMatCond", "H");
                Click(fm, "BtnCondOK_Click");       // 가운데 규격 240 (30/3.2+7/3.2)이 먼저 골라진다
                // The trailing space matches only an item whose text has 410 followed by a space.
                Pick(fm, "cmbSize", "410 ");         // 26/4.5+7/3.5
                Field<ComboBox>(fm, "cmbGrease").SelectedIndex = 2;     // 중충진
                Click(fm, "BtnSizeOK_Click");

                // 강심 1층(6가닥)과 알루미늄 2층 : 규정 피치비(바깥층부터)와 설계 피치비
                Assert.Equal(new[] { "16~26 10~16 10~14 / 20 13 12", "16~26 10~16 10~14 / 20 13 12" }, lstPitch);

                DataRow[] rows = SheetRows();
                // First row: galvanised steel wire, 3.5 mm, 7 strands.
                Assert.Equal("신선|아연도강선|3.5|7", string.Join("|", rows[0]["공정"], rows[0]["자재종류"], rows[0]["외경"], rows[0]["단위수"]));
                // 층 외경 x 피치비를 5mm 단위로 : 10.5x20, 19.5x13, 28.5x12
                Assert.Equal("1 6 10 16", string.Join(" ", rows.Where(r => r["규격"].ToString().Length > 0 && r["자재종류"].ToString() == "").Select(r => r["단위수"])));
                // 10.5·20 = 210, 19.5·13 = 253.5 → 255, 28.5·12 = 342 → 340; lay directions
                // alternate Z, S, Z from the inside.
                Assert.Equal("[210]Z [255]S [340]Z", string.Join(" ", rows.Where(r => r["중첩"].ToString() != "").Select(r => r["중첩"].ToString() + r["방향"])));
                // Steel: centre wire plus six on mean diameter 10.5 − 3.5 = 7.0 at pitch 210;
                // π·7/210 ≈ 0.105, ratio ≈ 1.0055, sum ≈ 7.033, times π/4·12.25·7.86 ≈ 75.6 gives
                // ≈ 532.
                Assert.Equal(Strand(3.5, 7.86, new[] { 1, 3.5, 1e9 }, new[] { 6, 7.0, 210 }), (float)rows[0]["소요량"], 1);
                Assert.Equal("경알루미늄선|4.5|26", string.Join("|", rows[4]["자재종류"], rows[4]["외경"], rows[4]["단위수"]));
                // Aluminium: 10 wires on 19.5 − 4.5 = 15.0 at 255 and 16 on 28.5 − 4.5 = 24.0 at
                // 340, density 2.73.
                Assert.Equal(Strand(4.5, 2.73, new[] { 10, 15.0, 255 }, new[] { 16, 24.0, 340 }), (float)rows[4]["소요량"], 1);
                // The last row carries the finished diameter.
                Assert.Equal(28.5f, (float)rows.Last()["외경"]);
                Assert.Equal(34.28, (float)rows[3]["소요량"], 1);     // 그리스 : 바깥 알루미늄층 16가닥의 빈 면적

                Click(fm, "btnDesignSheet_Click");
                Click(fm, "btnTestReport_Click");
                Assert.True(MoMain.DesignSheet.Visible);
                Assert.True(MoMain.TestReport.Visible);
                // The sheet grid shows seven rows.
                Assert.Equal(7, Field<DataGridView>(MoMain.DesignSheet, "dgvSheet").Rows.Count);
            }
            finally
            {
                Application.Idle -= idle;
                CloseAll();
            }
        }
    }
}
