/*
 * Runs the program's local database setup against a new temporary folder for each test: the
 * constructor points HardCoding.sServerName at it and runs Start, and Dispose restores the name
 * and deletes the folder. xUnit makes a new instance per test, so every test starts from freshly
 * created tables. A Windows Forms timer closes each modal box and records the last SQL written at
 * that moment, so tests can assert that no box appeared. Tests then save through clDBConnect and
 * read back with SQL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CableBuilder.Tests
{
    /// <summary>
    /// 로컬 DB (DATA\CableBuilder.mdb) : clDBConnect 를 프로그램처럼 불러 임시 DATA 폴더에서 확인한다
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can put the shared static back.
        /// </summary>
        private readonly string sOldServer = HardCoding.sServerName;
        /// <summary>
        /// A new folder name per instance, so tests never share a database.
        /// </summary>
        private readonly string sDir = Path.Combine(Path.GetTempPath(), "cbdb" + Guid.NewGuid().ToString("N"));
        /// <summary>뜬 메시지 상자 (그때의 마지막 SQL 기록과 함께, 닫는다)</summary>
        private readonly List<string> lstBoxes = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks only while a message loop runs, as it does while a modal box
        /// is shown.
        /// </summary>
        private readonly Timer tmBoxes = new Timer { Interval = 50 };

        public DatabaseTests()
        {
            tmBoxes.Tick += (s, e) =>
            {
                foreach (Form fm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // The SQL in effect when the box appeared, so a failing statement can be read
                    // from the list.
                    lstBoxes.Add(MoMain.SqlQryWrite.Qry);
                    fm.Close();
                }
            };
            tmBoxes.Start();

            // MoMain (csFormula 의 DB 연결) 은 임시 폴더로 바꾸기 전에 만든다
            Assert.NotNull(MoMain.Formula);
            // clDBConnect 는 sServerName + "\CableBuilder\DATA\" 를 쓴다
            HardCoding.sServerName = sDir;
            // The tables are created in the temporary folder before the test body runs.
            Start();
        }

        public void Dispose()
        {
            // The timer goes first so it no longer touches forms; Delete with true removes the
            // folder together with the database file.
            tmBoxes.Dispose();
            HardCoding.sServerName = sOldServer;
            Directory.Delete(sDir, true);
        }

        /// <summary>FmPowerCable.DataBaseSetup 의 DB 단계 (RtfDown 제외)</summary>
        private static void Start()
        {
            InterfaceDBConnect db = new clDBConnect();
            // Check, connect and patch run in this order; DataCon gets an empty DataSet and no
            // arguments.
            db.CableFixDbCheck();
            db.DataCon(new DataSet(), new object[0]);
            db.DataBasePatch();
        }

        private static clDBConnect Db()
        {
            // Each call builds its own connector and calls OLEdbCon on it before use.
            clDBConnect db = new clDBConnect();
            db.OLEdbCon();
            return db;
        }

        /// <summary>
        /// Census counts in this order, and the expected strings follow it.
        /// </summary>
        private static readonly string[] Tables = { "PRD_DESIGN", "PRD_DESIGN_PROC", "PRD_DESIGN_PROCINFO", "BAS_FORMULA", "BAS_FORMULA_PARAM",
            "BAS_ITEM", "CABLEFIX_OPTION", "PRD_DESIGN_DETAIL_THK", "PRD_DESIGN_DETAIL_CONT", "PRD_DESIGN_DETAIL_MEMO", "BAS_CODE", "STANDARDCOST",
            "BAS_UNIT_TYPE", "BAS_MAT_MT", "BAS_MAT_THICK", "BAS_MAT_WIDTH", "BAS_MAT_MULTICONDITION", "PRD_DESIGN_CABLECODE", "BAS_ITEM_MAPPING",
            "BAS_DESIGN_COEFF" };

        /// <summary>테이블마다 "이름=행 수"</summary>
        private static string Census()
        {
            clDBConnect db = Db();
            // A table that DataTableCheck reports absent shows as "없음", so a missing table changes
            // the string instead of throwing.
            return string.Join(" ", Tables.Select(t => t + "=" + (db.DataTableCheck(t) ? db.ExecuteScalar("SELECT COUNT(*) FROM " + t).ToString() : "없음")));
        }

        [Fact]
        public void StartCreatesEveryTableWithItsSeedsAndASecondStartChangesNothing()
        {
            string sFirst = Census();
            // Only BAS_CODE, BAS_UNIT_TYPE, BAS_MAT_MT, BAS_MAT_THICK and BAS_MAT_WIDTH start with
            // rows.
            Assert.Equal("PRD_DESIGN=0 PRD_DESIGN_PROC=0 PRD_DESIGN_PROCINFO=0 BAS_FORMULA=0 BAS_FORMULA_PARAM=0 BAS_ITEM=0 CABLEFIX_OPTION=0 "
                + "PRD_DESIGN_DETAIL_THK=0 PRD_DESIGN_DETAIL_CONT=0 PRD_DESIGN_DETAIL_MEMO=0 BAS_CODE=28 STANDARDCOST=0 BAS_UNIT_TYPE=14 BAS_MAT_MT=26 "
                + "BAS_MAT_THICK=76 BAS_MAT_WIDTH=13 BAS_MAT_MULTICONDITION=0 PRD_DESIGN_CABLECODE=0 BAS_ITEM_MAPPING=0 BAS_DESIGN_COEFF=0", sFirst);
            // INT IDENTITY : 번호 없이 넣은 행에 1부터 번호
            Assert.Equal("1-13", Db().ExecuteScalar("SELECT MIN(_NO) || '-' || MAX(_NO) FROM BAS_MAT_WIDTH"));
            // patch202103010 이 바꾼 코드 이름
            Assert.Equal("[작업시간 X 경비율]", Db().ExecuteScalar("SELECT CODE_NAME FROM BAS_CODE WHERE MAIN_CODE = 'BA002' AND SUB_CODE = '1'"));

            // A second Start on the same folder must keep every count and raise no box, so seeds
            // and patches are not applied twice.
            Start();
            Assert.Equal(sFirst, Census());
            Assert.Empty(lstBoxes);
        }

        [Fact]
        public void MaterialSavedAndChangedReadsBackWithItsSpec()
        {
            DataSet dsSave = new DataSet();
            DataTable dt = dsSave.Tables.Add();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("SEQ", typeof(int));
            dt.Columns.Add("THICK");
            dt.Columns.Add("DENSITY", typeof(decimal));
            dt.Columns.Add("WIDTH", typeof(decimal));
            dt.Columns.Add("UNIT_PRICE", typeof(decimal));
            // One row for material 6 with SEQ left null for the save to fill.
            dt.Rows.Add(6, null, "0.3", 8.89m, null, 1800m);

            InterfaceDBConnect db = Db();
            // RET 1 means saved, and the null SEQ comes back filled as 7 in the caller's row.
            Assert.Equal(1, db.setSave_BAS_MAT_THICK(dsSave, 0)["RET"]);
            Assert.Equal(7, dt.Rows[0]["SEQ"]);
            // SPEC reads as name, thickness with "t" and density with "d".
            Assert.Equal("동테이프 (0.3t) (8.89d)", Spec(db, "7"));

            // UPDATE 의 @id2 는 매개변수 @ID2 : 이름이 아니라 순서로 묶인다
            dt.Rows[0]["THICK"] = "0.35";
            // The row now carries SEQ 7, so this save changes that row instead of adding one.
            Assert.Equal(1, db.setSave_BAS_MAT_THICK(dsSave, 0)["RET"]);
            Assert.Equal("동테이프 (0.35t) (8.89d)", Spec(db, "7"));
            // Seeded SEQ 1 of the same material keeps its 0.08.
            Assert.Equal("동테이프 (0.08t) (8.89d)", Spec(db, "1"));
        }

        private static string Spec(InterfaceDBConnect db, string sSeq)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            // Searches by ID and SEQ into table 0; the first row's SPEC is returned, and Rows[0]
            // throws when nothing matched.
            db.getSearch_Material_Spec(ds, 0, new Hashtable { { "ID", "6" }, { "SEQ", sSeq } });
            return ds.Tables[0].Rows[0]["SPEC"].ToString();
        }

        [Fact]
        public void NewFormulasAreNumberedFromOneWithinTheirCode()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            InterfaceDBConnect db = Db();
            db.DsAllTable(ds);
            // The search fills table 0 with the current formulas, none after Start, and gives it
            // the columns the Rows.Add calls below rely on.
            db.getSearch_BAS_FORMULA(new Hashtable());

            // Values in column order; the second, the sequence, is left null for the save to
            // number.
            ds.Tables[0].Rows.Add("C01", null, "규격*도체중량계수", "Y", "BAS");
            db.setSave_BAS_FORMULA();
            ds.Tables[0].Rows.Add("C01", null, "규격*2", "Y", "BAS");
            ds.Tables[0].Rows.Add("I01", null, "절연두께*2", "Y", "BAS");
            db.setSave_BAS_FORMULA();
            ds.Tables[0].Rows.Add("C01", null, "=A1*2", "Y", "EXC");
            // C01 got 1, then 2 while I01 started at 1, then this EXC row gets 3, so numbering
            // runs per code whatever the type.
            db.setSave_BAS_FORMULA();

            db.getSearch_BAS_FORMULA(new Hashtable());
            Assert.Equal("C01-1 C01-2 C01-3 I01-1", string.Join(" ", ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["CODE"] + "-" + r["CODE_SEQ"])));
        }

        [Fact]
        public void CableNumberSearchFindsTheLastSequenceOfACableCode()
        {
            DataSet ds = new DataSet();
            foreach (int i in new[] { 0, 1 })
            {
                DataTable dt = ds.Tables.Add();
                // Both tables get the same columns: table 0 holds master rows whose CABLE_CODE is
                // "$", table 1 the coloured cable codes.
                foreach (string sCol in new[] { "MASTER_CODE", "CABLE_CODE", "CABLE_NAME", "SPEC", "SQMM", "ITEM_ACCOUNT", "COLOR", "COVER_TYPE", "CORE", "CHOICE", "SAVED" })
                    dt.Columns.Add(sCol);
            }
            ds.Tables[0].Rows.Add("PCVL-000350301", "$", "CV", "35sq", 35, "1", "BK", "D", 3, "Y", "Y");
            ds.Tables[0].Rows.Add("PCVL-000350302", "$", "CV", "35sq", 35, "1", "BK", "D", 3, "Y", "Y");
            ds.Tables[1].Rows.Add("PCVL-000350302", "PCVL-000350302-1BKD", "CV", "35sq", 35, "1", "BK", "D", 3, "Y", "Y");
            ds.Tables[1].Rows.Add("PCVL-000700301", "PCVL-000700301-1BKD", "CV", "70sq", 70, "1", "BK", "D", 3, "Y", "Y");

            clDBConnect db = Db();
            // RET reports four saved rows, two from each table.
            Assert.Equal("4", db.setSave_PRD_DESIGN_CABLECODE(ds)["RET"].ToString());
            // PCVL-0003503 matches master codes ending 01 and 02, so the last sequence is 2.
            Assert.Equal(2, db.CableNumSearch("PCVL-0003503"));
            Assert.Equal(1, db.CableNumSearch("PCVL-0007003"));
            // A prefix with no saved code gives 0.
            Assert.Equal(0, db.CableNumSearch("PCVL-0012003"));
            Assert.Empty(lstBoxes);
        }

        [Fact]
        public void OptionIsAddedOnceAndThenChanged()
        {
            InterfaceDBConnect db = Db();
            db.setSaveOption("UNIT_RATE", "1.5");
            // The second call with the same name changes the value; Single fails if it added a
            // second row.
            db.setSaveOption("UNIT_RATE", "2");
            Assert.Equal("2", Db().DataSetFill("SELECT OP_VALUE FROM CABLEFIX_OPTION").Tables[0].Rows.Cast<DataRow>().Single()[0]);
            Assert.Empty(lstBoxes);
        }

        [Fact]
        public void PatchRenamesOldUnitItemNames()
        {
            InterfaceDBConnect db = Db();
            db.ExecuteNonQuery("INSERT INTO BAS_ITEM (ITEM_NAME, REPRE_ITEM_NAME, SEQ) VALUES ('PP 개재물', '유니트(개재물)', 1)");
            db.ExecuteNonQuery("INSERT INTO BAS_ITEM (ITEM_NAME, REPRE_ITEM_NAME, SEQ) VALUES ('PVC 충진', '유니트(충실압출)', 1)");
            // The patch is run again on its own after the old names are inserted.
            db.DataBasePatch();
            // ORDER BY ITEM_NAME puts "PP 개재물" first, since a space sorts before "V".
            Assert.Equal("연합(개재물) 연합(중심개재물)", string.Join(" ", db.DataSetFill("SELECT REPRE_ITEM_NAME FROM BAS_ITEM ORDER BY ITEM_NAME")
                .Tables[0].Rows.Cast<DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void FailedCodeSaveLeavesTheCodesAsTheyWere()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            clDBConnect db = Db();
            db.getSearch_BAS_CODE_SUB(new Hashtable { { "공통코드", "ZB006" } }, ds, 0);
            // BK is renamed and WH added without a CODE_NAME, so the same save holds one valid and
            // one invalid change.
            ds.Tables[0].Select("SUB_CODE = 'BK'")[0]["CODE_NAME"] = "검정";
            DataRow dr = ds.Tables[0].NewRow();
            dr["MAIN_CODE"] = "ZB006";
            dr["SUB_CODE"] = "WH";
            ds.Tables[0].Rows.Add(dr);

            Hashtable ht = db.setSave_BAS_SUBCODE(0, ds, 0);

            // The error names the column that is missing.
            Assert.Contains("CODE_NAME", ht["ERROR"].ToString());
            db.getSearch_BAS_CODE_SUB(new Hashtable { { "공통코드", "ZB006" } }, ds, 0);
            // After reloading, BK is still 흑색 and there is no WH: the valid rename did not stay
            // either.
            Assert.Equal("BK=흑색 BL=청색 GY=회색 RD=적색", string.Join(" ", ds.Tables[0].Select("", "SUB_CODE").Select(r => r["SUB_CODE"] + "=" + r["CODE_NAME"])));
        }
    }
}
