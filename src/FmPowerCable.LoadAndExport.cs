/*
 * Restores a saved cable design into this form, exports the design grid and its detail data into
 * an Excel template, and handles closing, the version info window and adding a revision. DataLoad
 * drives loading: FmOpenData returns the header values, the screen is reset, two database queries
 * fetch the process rows and the stored inputs, and RefRollBack replays those inputs into
 * objMainParam and the process state. The design sheet and group boxes are then rebuilt up to the
 * last stored process. Export opens the template through Excel interop, fills it from the screen,
 * FmDesignDetail and the cross-section image, then saves it or shows it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Data.OleDb;
using System.Diagnostics;
using System.Reflection;
using System.ServiceModel;
using Microsoft.Office.Interop.Excel;

using EXAPP = Microsoft.Office.Interop.Excel.Application;
using CableBuilder.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 설계할 케이블 정보를 입력하는 화면
    ///  설계코드, 모델명, 기준 사양, 계통전압
    /// </summary>
    public partial class FmPowerCable : Form
    {
        #region 버튼 이벤트 처리
        /// <summary>
        /// 화면 종료 버튼 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {


            // Close raises the form's closing events, where a handler can still cancel it.
            this.Close();

        }
        /// <summary>
        /// 설계 기존 정보 불러오기
        /// </summary>
        private void DataLoad()
        {
            //쿼리로  데이터 조회해서 화면에 뿌러주기
            if (iProcIdx > 0)
            {
                // A positive iProcIdx means a design is in progress; answering No keeps that
                // design and loads nothing.
                if (MessageBox.Show("현재 설계를 취소하고 기존 설계를 불러오시겠습니까?", "확인", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }                    
            }

            // FmOpenData lets the user pick a saved design; on OK, RunData supplies its header
            // values and the CABLE_NUM and REV keys used by the queries below.
            FmOpenData fm = new FmOpenData();

            if (fm.ShowDialog(this) == DialogResult.OK)
            {

                // Layout stays suspended while the screen is rebuilt, and each exit path below
                // calls ResumeLayout to match this call.
                SuspendLayout();


                System.Data.DataTable dtProcCount;
                System.Data.DataTable dtProcNum;

                #region 초기 값 세팅

                Hashtable hstData = new Hashtable();

                hstData = fm.RunData();

                // An empty selection ends the load here, before the reset below runs, so the
                // current design stays on screen.
                if (hstData.Count == 0)
                {
                    ResumeLayout();
                    return;
                }

                //설계취소 버튼 
                EventArgs evntE = new EventArgs();

                // The design-cancel handler runs first so the loaded values are written onto a
                // reset screen.
                btnRedesign_Click(this, evntE);


                //초기값 세팅


                tbCableName.Text = hstData["케이블명칭"].ToString();
                // Every key read here must exist in hstData, because ToString on the null value of
                // a missing key throws.
                tbCableSpec.Text = hstData["케이블규격"].ToString();
                tbCableCode.Text = hstData["케이블코드"].ToString();
                tbBaseSpec.Text = hstData["기준사양"].ToString();
                tbOrder.Text = hstData["발주처"].ToString();
                tbOrderSpec.Text = hstData["발주사양"].ToString();
                tbDesignNo.Text = hstData["설계번호"].ToString();
                tbDesigner.Text = hstData["설계자"].ToString();
                mskDueDate.Text = hstData["납기일자"].ToString();
                mskDesignDate.Text = hstData["설계일자"].ToString();
                

                // Both queries take the cable number and revision: the first returns the
                // per-process design rows with their conductor index, the second the stored inputs
                // with their process order, position and kind.
                dtProcCount = ifdbCon.GetSearchDesign(hstData["CABLE_NUM"].ToString(), hstData["REV"].ToString());
                dtProcNum = ifdbCon.GetSearchDesignInfo(hstData["CABLE_NUM"].ToString(), hstData["REV"].ToString());

                // The distinct conductor indices, sorted descending, put the highest index in the
                // first row.
                System.Data.DataTable dtCndNum = dtProcCount.DefaultView.ToTable(true, "도체인덱스").Copy();

                DataRow[] dtCnt = dtCndNum.Select("","도체인덱스 DESC");

                // The ZCable array gets one slot more than the highest conductor index: indices 0,
                // 1 and 2 give 3 slots; with no rows or an unparsable index iLine stays 0 and the
                // array gets one slot.
                int iLine = 0;
                if (dtCnt != null && dtCnt.Length > 0)
                {
                    int.TryParse(dtCnt[0]["도체인덱스"].ToString(), out iLine);
                }

                iLine = iLine + 1;

                // Replacing the array drops every cable object built before the load.
                MoMain.ZCable = null;
                MoMain.ZCable = new csZCable[iLine];


                // Clone copies only the schema of the design sheet's first table, so loaded rows
                // take on its column types.
                System.Data.DataTable dtProcmain = MoMain.DesignSheet.DesignDataSet.Tables[0].Clone();

                for (int i = 0; i < dtProcCount.Rows.Count; i++)
                {
                    DataRow newRow = dtProcmain.NewRow();                        

                    // Values are copied by column position, so the query's columns must be in the
                    // same order as the design table's and must not outnumber them.
                    for (int j = 0; j < dtProcCount.Columns.Count; j++)
                    {
                        newRow[j] = dtProcCount.Rows[i][j];
                    }

                    dtProcmain.Rows.Add(newRow);
                }

                // strCableNum and strRever keep the loaded cable number and revision for later
                // steps such as submnuRevAdd_Click.
                if (dtProcNum.Rows.Count > 0)
                {
                    strCableNum = dtProcNum.Rows[0]["케이블번호"].ToString();
                    strRever = dtProcNum.Rows[0]["리비젼"].ToString();

                }
                // From here dtProcCount holds the retyped copy, which both rollback calls below
                // receive.
                dtProcCount = dtProcmain.Copy();

                // RefRollBack also refills objMainParam from the stored inputs; element 1 of its
                // result is the highest process order, which becomes the current process index.
                int[] iProcArr = RefRollBack(dtProcNum);

                iProcIdx = iProcArr[1];

                // On a false result the screen is reset again rather than left half restored.
                if (!ScreenDataRollBack(dtProcCount, dtProcNum, iProcArr[1]))
                {
                    EventArgs evnt = new EventArgs();
                    btnRedesign_Click(this, evnt);
                    ResumeLayout();
                }
                else
                {


                    // The design sheet is rebuilt from the same tables and process index, then its
                    // grid is refreshed.
                    MoMain.DesignSheet.DataTableProcCountRollBack_Design(dtProcCount, dtProcNum, iProcIdx);
                    MoMain.DesignSheet.dgvSaveShow();


                    ResumeLayout();

                    #endregion


                    #region 그룹설정

                    // Marks the screen as holding a saved design; submnuRevAdd_Click checks this
                    // state.
                    emproccheck = EmProcCheck.Save;


                    ////도체 값 설정
                    object[] objTemp = proccancle.btnProcCancelClick(iProcIdx - 1) as object[];
                    // Element 6 of the object array returned for process iProcIdx - 1 is passed to
                    // the cross-section calculation together with the restored parameters.
                    UserMethod.CrossSection(iProcIdx, objMainParam, objTemp[6].ToString());

                    //CROSS도체 선택법 선택(일반에서 ) 
                    OpenConductorGroup();
                    // The spec and voltage combos are filled from the first cable object after the
                    // conductor group is reopened and before ConductorAdditional runs.
                    cmbSpec.Text = MoMain.ZCable[0].BaseSpec;
                    cmbKV.Text = MoMain.ZCable[0].SystemKV.ToString();
                    ConductorAdditional();

                    //도체 및 절연 관련 그룹 
                    OpenInsulationGroup();

                    //차폐 및 차폐 보조 관련
                    OpenShieldGroup();
                    OpenShieldAuxGroup();

                    //유니트 관련
                    OpenUnitGroup();

                    //외피 및 외피 보조
                    OpenArmourGroup();
                    OpenArmourAdditiona();

                    //시스 관련
                    OpenSheathGroup();




                    //마지막으로 공정으로 클레스 만들기
                    //마지막에 한 공정만 다시 만들기
                    csZCable objZGreenTape = UserMethod.zCableClassMake(iProcIdx - 1, objMainParam, null);

                    // The cancel data for the current process decides how the groups are set;
                    // element 1 holds its ProcCancel.EnumProcCancel stage, and the object just
                    // built for process iProcIdx - 1 is stored only in the SysTemDefault case.
                    object[] procValue = proccancle.btnProcCancelClick(iProcIdx) as object[];

                    switch ((ProcCancel.EnumProcCancel)procValue[1])
                    {
                        case ProcCancel.EnumProcCancel.SysTemDefault:
                            {

                                // The rebuilt object goes into slot iConCnt of the array sized
                                // earlier, so iConCnt must be below that array's length.
                                MoMain.ZCable[iConCnt] = objZGreenTape;

                                break;
                            }

                        case ProcCancel.EnumProcCancel.Conductor:
                        case ProcCancel.EnumProcCancel.Insulator:
                        case ProcCancel.EnumProcCancel.Shielding:
                        case ProcCancel.EnumProcCancel.ShieldingBiding:
                        case ProcCancel.EnumProcCancel.Taping:
                            {

                                //1C에 대한내용 처리
                                if (MoMain.ZCable.Length == 1 && MoMain.ZCable[0].CoreNbrs == 1)
                                {
                                    // With a single cable object of one core, every group box gets
                                    // true except GpUnit, which gets false.
                                    GroupBoxColorSet(this.GpConductor, true);
                                    GroupBoxColorSet(this.GpTape, true);
                                    GroupBoxColorSet(this.GpInsulation, true);
                                    GroupBoxColorSet(this.GpShield, true);
                                    GroupBoxColorSet(this.GpShieldAux, true);
                                    GroupBoxColorSet(this.GpUnit, false);
                                    GroupBoxColorSet(this.GpArmour, true);
                                    GroupBoxColorSet(this.GpArmAux, true);
                                    GroupBoxColorSet(this.GpSheath, true);
                                }
                                else
                                {
                                    // Designs with more cores or more cable objects leave the
                                    // group settings to UnitAfterGroup with false, while the unit
                                    // and later stages pass true.
                                    UnitAfterGroup(false);
                                }


                            }
                            break;



                        case ProcCancel.EnumProcCancel.Unit:

                        case ProcCancel.EnumProcCancel.Sheath:
                        case ProcCancel.EnumProcCancel.SheathBiding:
                        case ProcCancel.EnumProcCancel.Cover:


                            UnitAfterGroup(true);
                            break;


                    }

                    // The system group gets false after the switch, whatever the stage.
                    GroupBoxColorSet(this.GpSystem, false);

                    //리젼을 할수 있게 하기 위해서 초기화
                    for (int i = 0; i < MoMain.ZCable.Length; i++)
                    {

                        //리젼을 할 수 있게 하기 위해서 초기화 시킴 
                        MoMain.ZCable[i].ProcColorList = string.Empty;
                        // Every slot of MoMain.ZCable must hold an object at this point, because
                        // each slot's color fields are cleared here.
                        MoMain.ZCable[i].ProcColor = null;
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// 데이터 로드 버튼 데이터 처리 함수 
        /// </summary>
        /// <param name="dtProcCount"></param>
        /// <returns></returns>
        private bool ScreenDataRollBack(System.Data.DataTable dtProcCount, System.Data.DataTable dtProcNo, int iProCnt)
        {
            #region 공정순서에 대한 공정위치 데이터 테이블
            // For each process order from 0 to iProCnt - 1 the stored position is looked up in
            // dtProcNo, starting at 0 when no row matches; int.Parse throws on a position that is
            // not a whole number, and the method then returns true, which DataLoad treats as
            // success.
            if (iProCnt > 0)
            {
                for (int iRow = 0; iRow < iProCnt; iRow++)
                {
                    DataRow[] dr = dtProcNo.Select("공정순서 = '" + iRow.ToString() + "'");

                    int iLocation = 0;

                    if (dr.Length > 0)
                    {
                        iLocation = int.Parse(dr[0]["공정위치"].ToString());
                    }
                }
            }

            #endregion


            return true;
        }

        /// <summary>
        /// 공정위치에 대한 시퀀스 가지고 오기
        /// </summary>
        /// <param name="dtRef"></param>
        /// <returns></returns>
        private int[] RefRollBack(System.Data.DataTable dtRef)
        {
            // Element 0 will hold the index of the last order that has stored inputs and element 1
            // the highest process order; an empty table returns both as 0.
            int[] _rArr = new int[2];
            _rArr[0] = 0;
            _rArr[1] = 0;

            if (dtRef.Rows.Count == 0)
            {
                return _rArr;
            }
            else
            {
                Hashtable _rHas = new Hashtable();

                // The distinct process orders move into a table whose column is Int32, so the sort
                // is numeric: as text, 10 would sort before 2.
                System.Data.DataTable dtnew1 = dtRef.DefaultView.ToTable(true, "공정순서").Copy();

                //숫자로 변경
                System.Data.DataTable dt1 = dtnew1.Clone();
                dt1.Columns["공정순서"].DataType = typeof(System.Int32);

                foreach (DataRow dr in dtnew1.Rows)
                {
                    dt1.ImportRow(dr);
                }
                // 정렬해서 출력
                System.Data.DataView dv = dt1.DefaultView;
                dv.Sort = "공정순서";
                dt1 = dv.ToTable();

                if (dt1.Rows.Count > 0)
                {
                    // The last row of the sorted table holds the highest order, so orders 0, 1 and
                    // 2 give 2.
                    _rArr[1] = int.Parse(dt1.Rows[dt1.Rows.Count - 1]["공정순서"].ToString());
                    //가장 높은 공정순서 탐색
                    for (int iRow = 0; iRow < dt1.Rows.Count; iRow++)
                    {
                        int isearch = int.Parse(dt1.Rows[iRow]["공정순서"].ToString());
                        //입력정보에 index 번호가 들어감
                        DataRow[] dr = dtRef.Select("공정순서 = '" + isearch.ToString() + "' AND 구분 = '2'");
                        _rHas = new Hashtable();

                        if (dr.Length > 0)
                        {
                            for (int t = 0; t < dr.Length; t++)
                            {
                                _rHas.Add(dr[t]["입력정보"], dr[t]["입력값"]);
                            }
                            // This is overwritten for each order that has rows, so it ends as the
                            // index of the last such order.
                            _rArr[0] = iRow;//현재 진행중인 index화면순서를 파악하기 위해 사용 



                            // The position comes from the first matching row and must parse as an
                            // integer.
                            int iLocation = int.Parse(dr[0]["공정위치"].ToString());

                            ProcCableRollBack(iRow, _rHas); //공정별 갯수만큼 해시테이블 배열로 받기

                            // objMainParam is indexed by the position in the sorted list, not by
                            // the order value; the two agree when the orders run 0, 1, 2 without
                            // gaps.
                            objMainParam[iRow] = _rHas;
                            if (iRow == 0)
                            {
                                // Only for the first order, an extra rollback with position 11
                                // runs before the regular one; _rArr[0] is 0 at this point.
                                ProcCableCancelRoolBack(_rArr[0], 11, iCondCount - 1);
                            }

                            // Each order then rolls back step iRow + 1 at its stored position,
                            // using the last conductor index iCondCount - 1.
                            ProcCableCancelRoolBack(iRow + 1, iLocation, iCondCount - 1);
                        }
                    }
                }


                return _rArr;
            }
            
        }

        /// <summary>
        /// 엑셀 file을 datatable로 변환하는 함수
        /// </summary>
        /// <param name="sheetName"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        private System.Data.DataTable ReadExcelFile(string sheetName, string path)
        {
            OleDbConnection conn = null;
            OleDbDataAdapter adpt = null;
            System.Data.DataTable dt = new System.Data.DataTable();

            string pathConn = path;
            string extention = Path.GetExtension(pathConn);
            string strCon = string.Empty;


            // The extension check is case-sensitive: .xls uses the Jet provider, .xlsx the ACE
            // provider, and any other extension leaves the connection string empty, so Open fails;
            // HDR=YES makes the first sheet row the column names.
            if (extention == ".xls")
            {
                strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathConn + ";Extended Properties='Excel 8.0;HDR=YES;'";
            }
            if (extention == ".xlsx")
            {
                strCon = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathConn + ";Extended Properties='Excel 12.0 Xml;HDR=YES;'";
            }

            conn = new OleDbConnection(strCon);
            conn.Open();

            string strExcel = string.Empty;
            // Sheet1 is read as it stands and Sheet2 is sorted by its third and fourth columns;
            // any other sheet name leaves the query text empty.
            if (sheetName == "Sheet1")
            {
                strExcel = "Select * from [" + sheetName + "$]";
            }
            else if (sheetName == "Sheet2")
            {
                strExcel = "Select * from [" + sheetName + "$]  order by 3, 4";
            }
            adpt = new OleDbDataAdapter(strExcel, conn);
            // Fill loads every row of the chosen sheet into dt on the connection opened above.
            adpt.Fill(dt);

            return dt;
        }
        #endregion

        #region 메뉴 이벤트 처리

        /// <summary>
        /// 버제정보 메뉴 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmnuUpdateInfo_Click(object sender, EventArgs e)
        {
            //오픈폼 검색
            Form gForm = System.Windows.Forms.Application.OpenForms["FmUpdateInfo"];

            //폼 생성, 보이기
            if (gForm != null)
            {
                // The lookup is by the form's Name in Application.OpenForms, so an open instance
                // is shown and activated instead of a second one being created.
                CableBuilder.Forms.FmUpdateInfo fm = gForm as Forms.FmUpdateInfo;

                fm.Visible = true;
                fm.Activate();
            }
            else
            {
                // A new window is created with sversion, and the reference is kept in
                // fmupdateinfo.
                fmupdateinfo = new Forms.FmUpdateInfo(sversion);
                fmupdateinfo.Show();
            }





        }
        #endregion
        #region 설계도면 관련

        /// <summary>
        /// 설계도면 엑셀 데이터 생성
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dgv"></param>
        private void excel_data_optn(string fileName, DataGridView dgv)
        {
            // Excel 객체 생성
            EXAPP ExcelApp;
            ExcelApp = new EXAPP();

            if (ExcelApp == null)
            {
                MessageBox.Show("엑셀이 설치되지 않았습니다");
                return;
            }

            Workbooks gbooks = ExcelApp.Workbooks;
            // The workbook is opened with default values for every optional argument, and its
            // active sheet is taken.
            Workbook gwok = ExcelApp.Workbooks.Open(fileName, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing);
            Worksheet gsheet = gwok.ActiveSheet as Worksheet;

            // With a non-empty name, the workbook, the workbook collection and Excel are closed,
            // and each COM reference is passed to releaseObject.
            if (!string.IsNullOrEmpty(fileName))
            {
                ((_Workbook)gwok).Close(Type.Missing, Type.Missing, Type.Missing);
                gbooks.Close();

                ExcelApp.Quit();
                releaseObject(ExcelApp);
                releaseObject(gsheet);
                releaseObject(gwok);
                releaseObject(gbooks);
            }
        }

        /// <summary>
        /// dgv를 엑셀로 내보내기
        /// </summary>
        /// <param name="dgv"></param>
        private bool dataGridView_ExportToExcel(string fileName, DataGridView dgv)
        {
            // The ids of Excel processes already running are recorded so the finally block ends
            // only processes started after this point.
            Process[] prs = Process.GetProcessesByName("EXCEL");
            List<int> execptionXLSID = new List<int>();

            //기존에 열려있는 엑셀창의 ID를 넣어주는 부분
            foreach (Process p in prs)
            {
                execptionXLSID.Add(p.Id);
            }

            // Excel 객체 생성
            EXAPP ExcelApp;
            ExcelApp = new EXAPP();

            if (ExcelApp == null)
            {
                MessageBox.Show("엑셀이 설치되지 않았습니다");
                return false;
            }

            // Called before the template is opened from the application's startup folder.
            ifdbCon.DesignExcelDown();

            string _pExcelPath = System.Windows.Forms.Application.StartupPath + @"\설계표(양식)v1.0.xlsx";

            Workbook workbooks = ExcelApp.Workbooks.Open(_pExcelPath, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing);

            //시트 이름과 이름과 현재 시트
            Worksheet worksheets = workbooks.ActiveSheet as Worksheet;

            //1. 문자열 선언
            worksheets.Cells.NumberFormat = "@";

            // With an empty grid nothing is written; when a file name was given, the Excel process
            // is found through its main window handle, told to quit, then closed and killed by id.
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("출력할 데이터가 없습니다");



                if (!string.IsNullOrEmpty(fileName))
                {
                    uint procid = 0;
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                        GetWindowThreadProcessId(new System.IntPtr(ExcelApp.Hwnd), out procid);

                    ExcelApp.Quit();

                    if (procid != 0)
                    {
                        Process procTemp = Process.GetProcessById((int)procid);

                        procTemp.CloseMainWindow();
                        procTemp.Refresh();
                        procTemp.Kill();

                    }
                }


                return false;
            }

            try
            {
                #region 케이블 정보
                // Grid rows start at sheet row 11, so grid row i lands on row 11 + i, e.g. grid
                // row 3 on sheet row 14; the header fields go to ranges in rows 5 to 7.
                int iExcelRow = 11;

                int iRow = 0;
                //케이블 정보
                worksheets.Range["D5", "N5"].Value2 = tbCableName.Text;
                worksheets.Range["D6", "N6"].Value2 = tbCableSpec.Text;
                worksheets.Range["D7", "N7"].Value2 = tbOrderSpec.Text;

                worksheets.Range["R5", "W5"].Value2 = mskDesignDate.Text;
                worksheets.Range["R6", "W6"].Value2 = tbCableCode.Text;
                worksheets.Range["R7", "W7"].Value2 = tbOrder.Text;

                #endregion

                #region 데이터 그리드 뷰
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    iRow = iExcelRow + i;

                    for (int j = 0; j < dgv.Columns.Count; j++)
                    {
                        // Columns are placed by grid column name, so a grid column whose name is
                        // not listed here is not written to the sheet.
                        switch (dgv.Columns[j].Name)
                        {
                            case "공정":
                                worksheets.Range["A" + iRow.ToString(), "B" + iRow.ToString()].Value2 = dgv.Rows[i].Cells[j].Value;

                                // For a 색별 process the 중첩 value goes into P:Q of the same row,
                                // otherwise into R; both branches need a 중첩 column in the grid,
                                // and a null 공정 value throws here.
                                if (dgv.Rows[i].Cells[j].Value.ToString() == "색별")
                                {
                                    worksheets.Range["P" + iRow.ToString(), "Q" + iRow.ToString()].VerticalAlignment = XlVAlign.xlVAlignCenter;
                                    worksheets.Range["P" + iRow.ToString(), "Q" + iRow.ToString()].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                                    worksheets.Range["P" + iRow.ToString(), "Q" + iRow.ToString()].Value2 = dgv.Rows[i].Cells["중첩"].Value;
                                }
                                else
                                {
                                    worksheets.Range["R" + iRow.ToString(), "R" + iRow.ToString()].VerticalAlignment = XlVAlign.xlVAlignCenter;
                                    worksheets.Range["R" + iRow.ToString(), "R" + iRow.ToString()].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                                    worksheets.Range["R" + iRow.ToString(), "R" + iRow.ToString()].Value2 = dgv.Rows[i].Cells["중첩"].Value;
                                }

                                break;
                            case "품목코드":
                                worksheets.Range["C" + iRow.ToString(), "D" + iRow.ToString()].Value2 = dgv.Rows[i].Cells[j].Value;
                                break;
                            case "품목명":
                                worksheets.Range["E" + iRow.ToString(), "F" + iRow.ToString()].Value2 = dgv.Rows[i].Cells[j].Value;
                                break;
                            case "규격":
                                worksheets.Range["G" + iRow.ToString(), "J" + iRow.ToString()].Value2 = dgv.Rows[i].Cells[j].Value;
                                break;
                            case "층두께":
                                // Layer thickness, outer diameter and required quantity are shown
                                // with two decimals.
                                worksheets.Range["K" + iRow.ToString(), "L" + iRow.ToString()].NumberFormat = "#,##0.00";
                                worksheets.Range["K" + iRow.ToString(), "L" + iRow.ToString()].Value2 = dgv.Rows[i].Cells[j].Value;
                                break;
                            case "외경":
                                worksheets.Range["M" + iRow.ToString(), "N" + iRow.ToString()].NumberFormat = "#,##0.00";
                                worksheets.Range["M" + iRow.ToString(), "N" + iRow.ToString()].Value2 = dgv.Rows[i].Cells[j].Value;
                                break;
                            case "방향":
                                worksheets.Range["O" + iRow.ToString(), "O" + iRow.ToString()].VerticalAlignment = XlVAlign.xlVAlignCenter;
                                worksheets.Range["O" + iRow.ToString(), "O" + iRow.ToString()].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                                worksheets.Range["O" + iRow.ToString(), "O" + iRow.ToString()].Value2 = dgv.Rows[i].Cells[j].Value;
                                break;
                            case "단위수":
                                worksheets.Range["U" + iRow.ToString(), "W" + iRow.ToString()].NumberFormat = "#,###";
                                worksheets.Range["S" + iRow.ToString(), "T" + iRow.ToString()].Value2 = dgv.Rows[i].Cells[j].Value;

                                break;
                            case "소요량":
                                worksheets.Range["U" + iRow.ToString(), "W" + iRow.ToString()].NumberFormat = "#,##0.00";
                                worksheets.Range["U" + iRow.ToString(), "W" + iRow.ToString()].Value2 = dgv.Rows[i].Cells[j].Value;
                                break;
                        }

                    }

                }
                #endregion

                #region 예비 로스 데이터 
                // Row 29 of U:W gets the same two-decimal format.
                worksheets.Range["U29", "W29"].NumberFormat = "#,##0.00";
                #endregion

                #region 상세

                // The detail form supplies dsMain: tables 0 to 4 fill the summary block, table 5
                // the conductor detail and table 6 the special notes; only row 0 of tables 0 to 5
                // is read, so each needs at least one row.
                FmDesignDetail fmDetail = new FmDesignDetail(tbCableNum.Text, tbRev.Text, this.picDesignImg.Image);

                //그룹머니 데이터
                int index = 31;
                // Column letters come from the character code of D: block i uses columns xIndex
                // and xIndex + 1 with xIndex = 'D' + 2i, and row 31 + j takes column j + 3 of
                // table i; for i = 2, j = 1 that is H32:I32 from column 4 of table 2.
                int Rindex = (int)'D';

                for (int i = 0; i < 5; i++)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        int xIndex = Rindex + i * 2;

                        //합산,길이,체적상수,단위수,소요량
                        worksheets.Range[((char)xIndex).ToString() + (index + j).ToString(), 
                            ((char)(xIndex + 1)).ToString() + (index + j).ToString()].NumberFormat = "#,##0.00";
                        worksheets.Range[((char)xIndex).ToString() + (index + j).ToString(), 
                            ((char)(xIndex + 1)).ToString() + (index + j).ToString()].Value2 = 
                            fmDetail.dsMain.Tables[i].Rows[0][j + 3].ToString();
                    }
                }

                #region 도체 상세

                //도체 데이터 
                string COND_RES = string.Empty;
                string AC_KV = string.Empty;
                string STRAND_PITCH = string.Empty;
                string UNIT_PITCH = string.Empty;
                string WRAP_PITCH = string.Empty;
                string TOTAL_DIA = string.Empty;
                string PRINT_LIST = string.Empty;
                string START_TYPE = string.Empty;
                string MIDWAY_TYPE = string.Empty;
                string PRINT_TYPE = string.Empty;
                string LEN_DISP = string.Empty;
                string AVER_JOJANG = string.Empty;

                // Every field comes from row 0 of table 5, and each named column must exist there.
                COND_RES = fmDetail.dsMain.Tables[5].Rows[0]["COND_RES"].ToString();
                AC_KV = fmDetail.dsMain.Tables[5].Rows[0]["AC_KV"].ToString();
                STRAND_PITCH = fmDetail.dsMain.Tables[5].Rows[0]["STRAND_PITCH"].ToString();
                UNIT_PITCH = fmDetail.dsMain.Tables[5].Rows[0]["UNIT_PITCH"].ToString();
                WRAP_PITCH = fmDetail.dsMain.Tables[5].Rows[0]["WRAP_PITCH"].ToString();
                TOTAL_DIA = fmDetail.dsMain.Tables[5].Rows[0]["TOTAL_DIA"].ToString();
                PRINT_LIST = fmDetail.dsMain.Tables[5].Rows[0]["PRINT_LIST"].ToString();
                START_TYPE = fmDetail.dsMain.Tables[5].Rows[0]["START_TYPE"].ToString();
                MIDWAY_TYPE = fmDetail.dsMain.Tables[5].Rows[0]["MIDWAY_TYPE"].ToString();
                PRINT_TYPE = fmDetail.dsMain.Tables[5].Rows[0]["PRINT_TYPE"].ToString();
                LEN_DISP = fmDetail.dsMain.Tables[5].Rows[0]["LEN_DISP"].ToString();
                AVER_JOJANG = fmDetail.dsMain.Tables[5].Rows[0]["AVER_JOJANG"].ToString();

                //도체 상세 데이터 출력 
                worksheets.Range["R31", "T31"].NumberFormat = "#,##0.00";
                worksheets.Range["R31", "T31"].Value2 = COND_RES;
                worksheets.Range["R32", "W32"].NumberFormat = "#,##0.00";
                worksheets.Range["R32", "W32"].Value2 = AC_KV;
                worksheets.Range["O34", "Q34"].Value2 = STRAND_PITCH;
                worksheets.Range["R34", "T34"].Value2 = UNIT_PITCH;
                worksheets.Range["U34", "W34"].Value2 = WRAP_PITCH;
                worksheets.Range["R35", "W35"].NumberFormat = "#,##0.00";
                worksheets.Range["R35", "W35"].Value2 = TOTAL_DIA;
                worksheets.Range["D36", "W36"].Value2 = PRINT_LIST;
                worksheets.Range["E37", "G37"].Value2 = START_TYPE;
                worksheets.Range["I37", "K37"].Value2 = MIDWAY_TYPE;
                worksheets.Range["N37", "O37"].Value2 = PRINT_TYPE;
                worksheets.Range["R37", "S37"].Value2 = LEN_DISP;
                worksheets.Range["V37", "W37"].NumberFormat = "#,##0.00";
                worksheets.Range["V37", "W37"].Value2 = AVER_JOJANG;

                //케이블 단면도 
                System.Drawing.Image img = this.picDesignImg.Image;

                // The cross-section image is fitted into a 225 by 225 bitmap and put on the
                // clipboard, replacing what the user had copied, then pasted with its top-left
                // corner at row 39, column 16 (P39).
                Bitmap bitmap = ImgResize(img, 225, 225);

                Clipboard.SetDataObject(bitmap, true);


                //제일 마지막 셀인 16에서 붙여 넣기 셀 설정
                Pictures pictures = worksheets.Pictures(Type.Missing);
                worksheets.Paste(
                    worksheets.Range[(Range)worksheets.Cells[39, 16], (Range)worksheets.Cells[39, 16]],

                    Type.Missing
                    );
                #endregion

                #region 특기사항

                // Note i goes to row 38 + i, title in A:C and memo in D:N; three notes fill rows
                // 38 to 40.
                int plusIndex = 38;

                //특기사항
                for (int i = 0; i < fmDetail.dsMain.Tables[6].Rows.Count; i++)
                {

                    string Title = fmDetail.dsMain.Tables[6].Rows[i]["TITLE"].ToString();//색별
                    string Value = fmDetail.dsMain.Tables[6].Rows[i]["MEMOS"].ToString();//Tr/Is Limiter

                    //입력
                    worksheets.Range["A" + (plusIndex + i).ToString(), "C" + (plusIndex + i).ToString()].Value2 = Title;
                    worksheets.Range["D" + (plusIndex + i).ToString(), "N" + (plusIndex + i).ToString()].Value2 = Value;

                }

                #endregion

                // The detail form is disposed only after all of its tables have been read.
                fmDetail.Dispose();

                //파일 저장
                if (!string.IsNullOrEmpty(fileName))
                {
                    // Names ending in .xlsx, in any letter case, are saved as Open XML and any
                    // other name in the older workbook format; with no name, Excel is made visible
                    // so the user sees the filled template.
                    workbooks.SaveAs(fileName, fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? XlFileFormat.xlOpenXMLWorkbook : XlFileFormat.xlWorkbookNormal,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        XlSaveAsAccessMode.xlExclusive,
                        Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing);
                }
                else
                {
                    ExcelApp.Visible = true;
                }


                return true;

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // When a file name was given, every Excel process not recorded at the start is
                // killed, which includes the one opened here; with no name, Excel stays open for
                // the user.
                prs = Process.GetProcessesByName("EXCEL");

                foreach (Process p in prs)
                {
                    if (!string.IsNullOrEmpty(fileName) && !execptionXLSID.Contains(p.Id))
                        p.Kill();
                }
            }
        }

        /// <summary>
        /// 이미지 신축
        /// </summary>
        /// <param name="img"></param>
        /// <param name="targetX"></param>
        /// <param name="targetY"></param>
        /// <returns></returns>
        public static System.Drawing.Bitmap ImgResize(System.Drawing.Image img, int targetX, int targetY)
        {
            // The smaller of the two ratios keeps the aspect ratio, and small images are enlarged
            // too; a 450 by 300 image with a 225 by 225 target gives ratio 0.5, so a 225 by 150
            // picture is drawn at (0, 37) on a white canvas.
            System.Drawing.Image image = img;

            // X 축소 중의 비율을 구한다.
            double ratioX = (double)targetX / (double)image.Width;
            // Y 축소 중의 비율을 구한다.
            double ratioY = (double)targetY / (double)image.Height;
            // 두 비율 중 작은 것을 기준으로 한다.
            double ratio = Math.Min(ratioX, ratioY);

            // 리사이즈(할) 가로/세로 크기를 구한다.           
            // 줄일 가로/세로 크기를 비율을 곱해 구함으로서 실제 그림 크기 조절이 가능해진다.
            int width = (int)(image.Width * ratio);
            // Casting to int truncates, so a side can end one pixel short of the target, and the
            // centering offsets use integer division.
            int height = (int)(image.Height * ratio);

            // 준비된 크기로 Bitmap 객체를 생성한다.
            System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(targetX, targetY);

            // Bitmap 객체로부터 Graphic 객체를 만든다.
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage))
            {
                // 캔버스를 하얀색으로 칠한다.
                g.FillRectangle(System.Drawing.Brushes.White, 0, 0, newImage.Width, newImage.Height);
                // 캔버스(도화지)를 가운데 위치시켜야하니까

                // 목표사진에서 리사이즈된 사진 크기를 뺀뒤 2를 나누면 된다.
                g.DrawImage(image, (targetX - width) / 2, (targetY - height) / 2, width, height);
            }

            // 복사된 이미지를 반환시킨다.
            return newImage;
        }
        #endregion divide



        #region 설계도면 저장
        /// <summary>
        /// 불러오기 하위 메뉴 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void subtsmnuLoad_Click(object sender, EventArgs e)
        {
            // DataLoad asks for confirmation itself when a design is in progress.
            DataLoad(); //불러오기
        }

        /// <summary>
        /// 리비전 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void submnuRevAdd_Click(object sender, EventArgs e)
        {
            //팝업에 대한 케이블 명칭
            if (string.IsNullOrEmpty(strRever) && emproccheck == EmProcCheck.New)
            {
                // Shown only when no revision is loaded and the screen is still in the new state.
                MessageBox.Show("추가할 내용이 없습니다.");
            }
            else
            {
                #region 개정 번호 추가

                //리비전 값이 ""면 
                strRever = ifdbCon.ReverChech(strCableNum);
                // Only the first character of the revision returned by ReverChech is incremented
                // and kept: A becomes B, and A1 also becomes B; an empty result stays empty.
                char[] cValue = strRever.ToCharArray();

                if (cValue.Length > 0)
                {
                    cValue[0]++;
                    strRever = cValue[0].ToString();

                }

                // The cable code is cleared before DataRevSave stores the new revision.
                tbCableCode.Text = string.Empty; //코드 z

                DataRevSave(); //리비젼 처리

                #endregion
            }

        }
        #endregion

    }
}
