/*
 * Collects the rows and notes produced by each design process of a cable and mirrors them into the
 * power-cable screen's design grid. Callers add rows with WriteDesign and notes with WriteMemo,
 * then call dgvShow to copy all rows into DesignDataSet.Tables[0] and DesignDataTable. After each
 * process, DataTableBackup_Design snapshots the rows under that process index and advances the
 * position stamped on new rows. DataTableRollBack_Design restores a snapshot and drops later ones,
 * and DataTableProcCountRollBack_Design rebuilds every snapshot from a loaded table. Every copy
 * moves rows by ItemArray, so all tables must keep the column order built by NewDesignTable.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 설계표 : 각 공정이 설계한 층(행)과 메모를 모은다.
    /// 전력케이블 화면의 설계 그리드(DesignDataSet.Tables[0])에 보여주고, 공정 취소를 위해 공정별로 백업한다.
    /// 열 순서는 PRD_DESIGN_PROC 조회(GetSearchDesign)의 순서와 같다.
    /// </summary>
    public partial class FmDesignSheet : Form
    {
        /// <summary>전력케이블 화면의 설계 데이터셋 (Tables[0]이 설계 그리드)</summary>
        public DataSet DesignDataSet;
        /// <summary>설계 그리드와 같은 내용의 표</summary>
        public DataTable DesignDataTable;

        /// <summary>
        /// Holds every row written so far, in write order; its schema and per-column display
        /// metadata come from NewDesignTable.
        /// </summary>
        private DataTable dtDesign = NewDesignTable();
        private DataTable dtMemo = new DataTable("MEMO");
        /// <summary>
        /// Maps a finished process index to a full copy of dtDesign taken when that process ended;
        /// rollback reads these and removes keys above the restored index.
        /// </summary>
        private Dictionary<int, DataTable> dicBackup = new Dictionary<int, DataTable>();

        /// <summary>지금 쓰는 행의 공정위치 (끝난 공정 수 + 1)</summary>
        private int iProcLoc = 1;

        /// <summary>
        /// The grids are bound once here, so later row changes in dtDesign and dtMemo show without
        /// rebinding.
        /// </summary>
        public FmDesignSheet()
        {
            InitializeComponent();

            dtMemo.Columns.Add("항목");
            dtMemo.Columns.Add("내용");

            dgvSheet.DataSource = dtDesign;
            dgvMemo.DataSource = dtMemo;
        }

        /// <summary>
        /// 설계표 열 모양 : 묶일 때마다 적용한다 (Mono는 핸들을 만들 때 열을 다시 만든다)
        /// </summary>
        private void dgvSheet_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvSheet.Columns)
            {
                // Grid columns are generated from dtDesign, so each grid column name matches a
                // DataColumn carrying Format, Width and Align.
                DataColumn dc = dtDesign.Columns[col.Name];
                // A Width of 0 hides the column, so of the 24 columns only the 11 with a nonzero
                // width are shown; the cast needs the boxed int stored by AddColumn.
                col.Visible = (int)dc.ExtendedProperties["Width"] > 0;
                if (col.Visible) col.Width = (int)dc.ExtendedProperties["Width"];
                col.DefaultCellStyle.Format = dc.ExtendedProperties["Format"].ToString();
                col.DefaultCellStyle.Alignment = SelAlign(dc.ExtendedProperties["Align"].ToString());
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// "R" gives right and "C" gives center alignment; any other code, including "L" and an
        /// empty string, falls back to left.
        /// </summary>
        private static DataGridViewContentAlignment SelAlign(string sAlign)
        {
            if (sAlign == "R") return DataGridViewContentAlignment.MiddleRight;
            if (sAlign == "C") return DataGridViewContentAlignment.MiddleCenter;
            return DataGridViewContentAlignment.MiddleLeft;
        }

        #region 케이블 정보
        public string CableName
        {
            get { return tbCableName.Text; }
            set { tbCableName.Text = value; }
        }

        public string CableSize
        {
            get { return tbCableSize.Text; }
            set { tbCableSize.Text = value; }
        }

        public string CableCode
        {
            get { return tbCableCode.Text; }
            set { tbCableCode.Text = value; }
        }

        public string BaseSpec
        {
            get { return tbBaseSpec.Text; }
            set { tbBaseSpec.Text = value; }
        }
        #endregion

        /// <summary>
        /// 설계표 열 : 이름, 형식, 표시 형식, 단위, 폭(0 = 설계표에 숨김), 정렬
        /// </summary>
        private static DataTable NewDesignTable()
        {
            // The order of these AddColumn calls is the ItemArray order that CopyRows and both
            // rollback methods rely on, and that loaded tables must follow.
            DataTable dt = new DataTable("DESIGN");
            AddColumn(dt, "공정코드", typeof(string), "", "", 0, "L");
            AddColumn(dt, "공정", typeof(string), "", "", 90, "L");
            AddColumn(dt, "자재종류", typeof(string), "", "", 130, "L");
            AddColumn(dt, "자재순번", typeof(string), "", "", 0, "L");
            AddColumn(dt, "품목순번", typeof(string), "", "", 0, "L");
            AddColumn(dt, "품목명", typeof(string), "", "", 100, "L");
            AddColumn(dt, "품목코드", typeof(string), "", "", 0, "L");
            AddColumn(dt, "규격", typeof(string), "", "", 110, "L");
            AddColumn(dt, "층두께", typeof(float), "0.00", "mm", 70, "R");
            AddColumn(dt, "외경", typeof(float), "0.00", "mm", 60, "R");
            AddColumn(dt, "방향", typeof(string), "", "", 40, "C");
            AddColumn(dt, "색상", typeof(string), "", "", 70, "C");
            AddColumn(dt, "중첩", typeof(string), "", "", 60, "C");
            AddColumn(dt, "단위수", typeof(int), "#,##0", "", 50, "R");
            AddColumn(dt, "소요량", typeof(float), "#,##0.00", "kg/km", 80, "R");
            AddColumn(dt, "공정위치", typeof(int), "0", "", 0, "R");
            AddColumn(dt, "케이블번호", typeof(string), "", "", 0, "L");
            AddColumn(dt, "리비젼", typeof(string), "", "", 0, "C");
            AddColumn(dt, "일련번호", typeof(int), "0", "", 0, "R");
            AddColumn(dt, "도체인덱스", typeof(int), "0", "", 0, "R");
            AddColumn(dt, "도체인덱스순번", typeof(int), "0", "", 0, "R");
            AddColumn(dt, "단가", typeof(double), "#,##0", "원/kg", 0, "R");
            AddColumn(dt, "자재비용", typeof(double), "#,##0.00", "원/km", 0, "R");
            AddColumn(dt, "단가구분", typeof(string), "", "", 0, "L");
            return dt;
        }

        /// <summary>
        /// Format, Unit, Width and Align are kept in ExtendedProperties so they travel with the
        /// column when CopyRows builds a target schema.
        /// </summary>
        private static void AddColumn(DataTable dt, string sName, System.Type type, string sFormat, string sUnit, int iWidth, string sAlign)
        {
            DataColumn dc = dt.Columns.Add(sName, type);
            dc.ExtendedProperties["Format"] = sFormat;
            dc.ExtendedProperties["Unit"] = sUnit;
            dc.ExtendedProperties["Width"] = iWidth;
            dc.ExtendedProperties["Align"] = sAlign;
        }

        /// <summary>
        /// 설계 행 추가
        /// </summary>
        public void WriteDesign(string sProcCode, int iConCnt, int iConProcSeq, string sProc, string sMaterial, string sSpec,
            float fThick, float fDia, string sDirection, string sColor, string sGap, int iQty, float fWeight,
            string sMatSeq = "", string sUserSeq = "", string sUserItemName = "", string sUserItemCode = "",
            double dUserUnitPrice = 0, double dPrice = 0)
        {
            // Columns not assigned below, such as 케이블번호 and 리비젼, stay DBNull in the new row.
            DataRow dr = dtDesign.NewRow();
            dr["공정코드"] = sProcCode;
            dr["공정"] = MoMain.CS(sProc);
            dr["자재종류"] = MoMain.CS(sMaterial);
            // 순번이 없으면 빈 값 (저장할 때 PRD_DESIGN_PROC 의 숫자 열 M_MAT_SEQ, M_ITEM_SEQ 로 간다)
            dr["자재순번"] = string.IsNullOrEmpty(sMatSeq) ? (object)System.DBNull.Value : sMatSeq;
            dr["품목순번"] = string.IsNullOrEmpty(sUserSeq) ? (object)System.DBNull.Value : sUserSeq;
            dr["품목명"] = sUserItemName;
            dr["품목코드"] = sUserItemCode;
            dr["규격"] = MoMain.CS(sSpec);
            dr["층두께"] = fThick;
            dr["외경"] = fDia;
            dr["방향"] = sDirection;
            dr["색상"] = sColor;
            dr["중첩"] = sGap;
            dr["단위수"] = iQty;
            dr["소요량"] = fWeight;
            // Tags the row with the process now being written, which the rebuild filter 공정위치 <= i
            // later uses to split rows into snapshots.
            dr["공정위치"] = iProcLoc;
            // The serial number counts rows before the add, so the first row gets 1 and the fourth
            // gets 4; after a rollback numbering resumes from the rows that remain.
            dr["일련번호"] = dtDesign.Rows.Count + 1;
            dr["도체인덱스"] = iConCnt;
            dr["도체인덱스순번"] = iConProcSeq;
            dr["단가"] = dUserUnitPrice;
            dr["자재비용"] = dPrice;
            dr["단가구분"] = "";
            dtDesign.Rows.Add(dr);
        }

        /// <summary>
        /// 설계 메모 (항목, 내용)
        /// </summary>
        public void WriteMemo(string sItem, string sData)
        {
            // Only the item name goes through MoMain.CS; the content is stored as given.
            dtMemo.Rows.Add(MoMain.CS(sItem), sData);
        }

        /// <summary>
        /// 설계 행을 전력케이블 화면의 설계 그리드에 보여준다
        /// </summary>
        public void dgvShow(int iProcIdx)
        {
            // A DataSet without tables gets an empty one added, and CopyRows then builds its
            // columns from dtDesign.
            if (DesignDataSet != null)
            {
                if (DesignDataSet.Tables.Count == 0) DesignDataSet.Tables.Add();
                CopyRows(DesignDataSet.Tables[0]);
            }
            if (DesignDataTable != null) CopyRows(DesignDataTable);
        }

        /// <summary>
        /// 불러온 설계를 보여준다
        /// </summary>
        public void dgvSaveShow()
        {
            // iProcLoc is one past the last finished process, so this passes that process index;
            // after a rebuild with iProcIdx 3 it passes 3.
            dgvShow(iProcLoc - 1);
        }

        private void CopyRows(DataTable dtTarget)
        {
            // The schema is copied only into a column-less target; a target that already has
            // columns is assumed to match dtDesign position by position.
            if (dtTarget.Columns.Count == 0)
            {
                foreach (DataColumn dc in dtDesign.Columns)
                {
                    DataColumn dcNew = dtTarget.Columns.Add(dc.ColumnName, dc.DataType);
                    foreach (string sKey in dc.ExtendedProperties.Keys) dcNew.ExtendedProperties[sKey] = dc.ExtendedProperties[sKey];
                }
            }
            dtTarget.Rows.Clear();
            // Adding ItemArray copies values into new rows, so the target never shares DataRow
            // objects with dtDesign.
            foreach (DataRow dr in dtDesign.Rows) dtTarget.Rows.Add(dr.ItemArray);
            // Marks the copied rows Unchanged so the target starts without pending additions.
            dtTarget.AcceptChanges();
        }

        /// <summary>
        /// 공정(iProcIdx)이 끝난 뒤의 설계 행을 백업한다
        /// </summary>
        public void DataTableBackup_Design(int iProcIdx)
        {
            // Copy takes schema and data, so rows written by later processes do not reach this
            // snapshot.
            dicBackup[iProcIdx] = dtDesign.Copy();
            // The next rows are stamped with the next process position; after backing up process 2
            // new rows get 3.
            iProcLoc = iProcIdx + 1;
        }

        /// <summary>
        /// 공정 취소 : 공정(iProcIdx)이 끝났을 때의 설계 행으로 되돌린다
        /// </summary>
        public void DataTableRollBack_Design(int iProcIdx)
        {
            dtDesign.Rows.Clear();
            // With no snapshot for the index, the design stays empty after the Clear above.
            if (dicBackup.ContainsKey(iProcIdx))
                foreach (DataRow dr in dicBackup[iProcIdx].Rows) dtDesign.Rows.Add(dr.ItemArray);

            // The keys are copied to a list first because removing from a Dictionary while
            // enumerating its Keys throws.
            List<int> lstKey = new List<int>(dicBackup.Keys);
            foreach (int i in lstKey)
                if (i > iProcIdx) dicBackup.Remove(i);

            iProcLoc = iProcIdx + 1;
            dgvShow(iProcIdx);
        }

        /// <summary>
        /// 불러온 설계(PRD_DESIGN_PROC)로 설계 행과 공정별 백업을 다시 만든다
        /// </summary>
        public void DataTableProcCountRollBack_Design(DataTable dtProcCount, DataTable dtProcNum, int iProcIdx)
        {
            dtDesign.Rows.Clear();
            dicBackup.Clear();
            // Rows are added positionally, so dtProcCount must list columns in NewDesignTable
            // order with compatible values.
            foreach (DataRow dr in dtProcCount.Rows) dtDesign.Rows.Add(dr.ItemArray);

            for (int i = 1; i <= iProcIdx; i++)
            {
                // Clone copies only the schema, giving each snapshot its own empty table to fill.
                DataTable dt = dtDesign.Clone();
                // Each snapshot keeps the rows of processes up to i; with iProcIdx 3, snapshot 2
                // holds rows stamped 1 and 2. With iProcIdx below 1 no snapshot is built.
                foreach (DataRow dr in dtDesign.Select("공정위치 <= " + i)) dt.Rows.Add(dr.ItemArray);
                dicBackup[i] = dt;
            }
            iProcLoc = iProcIdx + 1;
        }
    }
}
