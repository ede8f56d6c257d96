/*
 * Loads the design details for one cable number and revision into dsMain, binds them to the form's
 * text boxes and memo grid, and saves them back. dsMain holds seven tables in a fixed order: five
 * thickness tables, then LIST, then MEMOS. The constructor runs DataSearch before DataBind because
 * binding looks tables up by index. DataSearch adds a keyed blank row wherever a thickness or LIST
 * table is still empty after its search, so the bound text boxes always have a row. On save,
 * pending edits are pushed from the controls into dsMain, then the section image and memo sequence
 * numbers are filled in, and the whole DataSet goes to SaveDisignTables in one call.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 설계상세내역 관리 : 층별 두께(최대~최소), 도체 및 완성 상세, 특기사항을 조회하고 저장한다
    /// (PRD_DESIGN_DETAIL_THK / CONT / MEMO). dsMain 은 만들 때 채워지며 엑셀 설계표와 ERP 전송이 읽는다
    /// </summary>
    public partial class FmDesignDetail : Form
    {
        /// <summary>
        /// 0~4 : IDS(내부반도전), INS(절연체), OTS(외부반도전), BEDDING(베딩), SHEATH(시스) 두께, 5 : LIST(도체 및 완성 상세), 6 : MEMOS(특기사항)
        /// </summary>
        public DataSet dsMain = new DataSet();

        private clDBConnect dbCon = new clDBConnect();
        /// <summary>
        /// Together with sRev, this is the key for every search and every blank row created here.
        /// </summary>
        private string sCableNum = string.Empty;
        private string sRev = string.Empty;
        private Image imgSection = null;

        /// <summary>
        /// Names of the tables at dsMain indexes 0 to 4. sThickCodes at the same index gives the
        /// FORMULA_CODE and the text box name part, so BEDDING pairs with BED and SHEATH with SH.
        /// </summary>
        private static readonly string[] sThickTables = { "IDS", "INS", "OTS", "BEDDING", "SHEATH" };
        private static readonly string[] sThickCodes = { "IDS", "INS", "OTS", "BED", "SH" };
        /// <summary>
        /// Each name becomes a double column defaulting to 0 in every thickness table, and also a
        /// text box suffix, e.g. tbINS_MIN_LEN.
        /// </summary>
        private static readonly string[] sThickCols = { "MAX_LEN", "MAX_AVER", "AVER_LEN", "MIN_AVER", "MIN_LEN" };
        /// <summary>
        /// The LIST columns stay untyped strings and bind to text boxes named tb plus the column,
        /// with no format.
        /// </summary>
        private static readonly string[] sListCols = { "COND_RES", "AC_KV", "STRAND_PITCH", "UNIT_PITCH", "WRAP_PITCH", "TOTAL_DIA",
                                                       "PRINT_LIST", "START_TYPE", "MIDWAY_TYPE", "PRINT_TYPE", "LEN_DISP", "AVER_JOJANG" };

        public FmDesignDetail(string sCableNum, string sRev, Image img)
        {
            InitializeComponent();

            this.sCableNum = sCableNum;
            this.sRev = sRev;
            imgSection = img;

            dbCon.OLEdbCon();
            // Must run before DataBind, which indexes dsMain.Tables by position.
            DataSearch();
            DataBind();
        }

        /// <summary>
        /// 상세내역 조회 : 저장된 내역이 없으면 빈 행을 만든다 (저장하면 추가된다)
        /// </summary>
        private void DataSearch()
        {
            Hashtable ht;

            for (int i = 0; i < sThickTables.Length; i++)
            {
                // Tables are added in loop order, so their indexes match sThickTables. LIST and
                // MEMOS follow as 5 and 6, the indexes passed to the later searches.
                DataTable dt = dsMain.Tables.Add(sThickTables[i]);
                dt.Columns.Add("CABLE_NUM");
                dt.Columns.Add("REV");
                dt.Columns.Add("FORMULA_CODE");
                foreach (string sCol in sThickCols)
                {
                    dt.Columns.Add(sCol, typeof(double)).DefaultValue = 0d;
                }

                ht = new Hashtable();
                ht.Add("CABLE_NUM", sCableNum);
                ht.Add("REV", sRev);
                ht.Add("FORMULA_CODE", sThickCodes[i]);
                dbCon.getSearch_PRD_DESIGN_DETAIL_THK(ht, ref dsMain, i);

                // Rows.Add with three values leaves the five measure columns at their default 0,
                // so a new SHEATH row is (cable, rev, SH, 0, 0, 0, 0, 0).
                if (dt.Rows.Count == 0)
                {
                    dt.Rows.Add(sCableNum, sRev, sThickCodes[i]);
                }
            }

            DataTable dtList = dsMain.Tables.Add("LIST");
            dtList.Columns.Add("CABLE_NUM");
            dtList.Columns.Add("REV");
            foreach (string sCol in sListCols)
            {
                dtList.Columns.Add(sCol);
            }
            dtList.Columns.Add("SECTION_IMG", typeof(byte[]));

            DataTable dtMemo = dsMain.Tables.Add("MEMOS");
            // These defaults give memo rows added through the grid the current keys without
            // further code.
            dtMemo.Columns.Add("CABLE_NUM").DefaultValue = sCableNum;
            dtMemo.Columns.Add("REV").DefaultValue = sRev;
            dtMemo.Columns.Add("SEQ", typeof(int));
            dtMemo.Columns.Add("TITLE");
            dtMemo.Columns.Add("MEMOS");

            ht = new Hashtable();
            ht.Add("CABLE_NUM", sCableNum);
            ht.Add("REV", sRev);
            dbCon.getSearch_PRD_DESIGN_DETAIL_CONT(ht, ref dsMain, 5);
            dbCon.getSearch_PRD_DESIGN_DETAIL_MEMO(ht, ref dsMain, 6);

            // The blank row carries only the keys; every other column stays DBNull until it is
            // edited.
            if (dtList.Rows.Count == 0)
            {
                DataRow dr = dtList.NewRow();
                dr["CABLE_NUM"] = sCableNum;
                dr["REV"] = sRev;
                dtList.Rows.Add(dr);
            }
        }

        private void DataBind()
        {
            for (int i = 0; i < sThickTables.Length; i++)
            {
                foreach (string sCol in sThickCols)
                {
                    // The name is built from the code, not the table name: i = 3 with MAX_LEN
                    // gives tbBED_MAX_LEN.
                    TextBox tb = tlpThick.Controls["tb" + sThickCodes[i] + "_" + sCol] as TextBox;
                    UserMethod.TextBoxDataBidings_DesignDetail(tb, dsMain, i, sCol, "0.00");
                }
            }

            foreach (string sCol in sListCols)
            {
                UserMethod.TextBoxDataBidings_DesignDetail(tlpList.Controls["tb" + sCol] as TextBox, dsMain, 5, sCol, "");
            }

            dgvMemo.DataSource = dsMain.Tables[6];
            picSection.Image = imgSection;
        }

        /// <summary>
        /// 특기사항 열 모양 : 묶일 때마다 (Mono 는 핸들을 만들 때 열을 다시 만든다)
        /// </summary>
        private void dgvMemo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dgvMemo.Columns["CABLE_NUM"].Visible = dgvMemo.Columns["REV"].Visible = dgvMemo.Columns["SEQ"].Visible = false;
            dgvMemo.Columns["TITLE"].HeaderText = "항목";
            dgvMemo.Columns["MEMOS"].HeaderText = "내용";
            dgvMemo.Columns["MEMOS"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// 저장 : 두께, 상세(단면도 그림 포함), 특기사항
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (Control ctl in tlpThick.Controls.Cast<Control>().Concat(tlpList.Controls.Cast<Control>()))
            {
                // Only the first binding of each control is written back into its row.
                if (ctl.DataBindings.Count > 0)
                {
                    ctl.DataBindings[0].WriteValue();
                }
            }
            dgvMemo.EndEdit();
            // EndCurrentEdit commits each table's pending row edit, so the SEQ loops and the save
            // see the edited values.
            for (int i = 0; i < dsMain.Tables.Count; i++)
            {
                BindingContext[dsMain.Tables[i]].EndCurrentEdit();
            }

            if (imgSection != null)
            {
                // The image is converted on every save while one was passed in, and it overwrites
                // the stored image in LIST row 0.
                dsMain.Tables[5].Rows[0]["SECTION_IMG"] = dbCon.ImageToByteArray(imgSection);
            }

            // Deleted rows are skipped because their fields cannot be read. Example: kept SEQ 1
            // and 3 plus two new rows give 4 and 5; an empty table starts at 1.
            int iSeq = 0;
            foreach (DataRow dr in dsMain.Tables[6].Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr["SEQ"] != DBNull.Value)
                {
                    iSeq = Math.Max(iSeq, (int)dr["SEQ"]);
                }
            }
            foreach (DataRow dr in dsMain.Tables[6].Rows)
            {
                // RowState is tested first, so deleted rows are never read. Only added rows
                // without a SEQ are numbered, and existing numbers stay unchanged.
                if (dr.RowState == DataRowState.Added && dr["SEQ"] == DBNull.Value)
                {
                    dr["SEQ"] = ++iSeq;
                }
            }

            Hashtable htResult = dbCon.SaveDisignTables(dsMain);

            // An ERROR key in the result marks a failed save, and its value is shown to the user.
            if (htResult.ContainsKey("ERROR"))
            {
                MessageBox.Show("데이터 저장오류" + Environment.NewLine + htResult["ERROR"].ToString());
            }
            else
            {
                MessageBox.Show("저장되었습니다.");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
