/*
 * Shows cable input information in a form that pairs a grid with a text log, and can export the
 * grid to an Excel file. Callers fill the single table in dataset through the DataShow overloads.
 * Each overload turns every Hashtable key into one row, marking section headers with 구분 1 and
 * detail rows with 구분 2. The second overload also writes a banner and key/value lines to rtbRef.
 * DataOrderby reorders the rows, and dataColor shades header rows, so both only have an effect
 * after rows are added. The save button writes every grid column to a worksheet through Excel
 * interop and then opens the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace CableBuilder.Forms
{
    public class FmRef : Form
    {
        /// <summary>
        /// Static, so every FmRef instance and the dtRef property share this one table; it is
        /// separate from dataset, which the grid shows.
        /// </summary>
        public static DataTable dtTmp = new DataTable();
        /// <summary>
        /// Holds exactly one table, always reached as Tables[0], which is bound to dgvShow and
        /// filled by the DataShow overloads.
        /// </summary>
        public System.Data.DataSet dataset = new DataSet();

        public DataTable dtRef
        {
            set { dtTmp = value; }
            get { return dtTmp; }
        }

        public RichTextBox rtbRef;
        private BindingSource bsTmp;
        private SplitContainer splitContainer1;
        internal DataGridView dgvShow;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Button btnSave;
        private System.ComponentModel.IContainer components = null;

        public FmRef()
        {
            InitializeComponent();

            //# 새로운 테이블을 만들어 준다.
            dataset.Tables.Add();
            // The grid auto-generates its columns from these names, so the column lookups below
            // and in dataColor depend on them matching exactly.
            dataset.Tables[0].Columns.Add("케이블번호");
            dataset.Tables[0].Columns.Add("리비젼");
            dataset.Tables[0].Columns.Add("일련번호");
            dataset.Tables[0].Columns.Add("입력정보");
            dataset.Tables[0].Columns.Add("입력값");
            // Only 공정순서 is typed int, so DataOrderby sorts it numerically (2 before 10); every
            // other column holds strings.
            dataset.Tables[0].Columns.Add("공정순서", typeof(int));
            dataset.Tables[0].Columns.Add("공정위치");
            dataset.Tables[0].Columns.Add("구분");

            //# BindingSource내부에 테이블을 담아준다.
            bsTmp.DataSource = dataset.Tables[0];

            //# DataGridView의 DataSource에 BindingSource를 담아준다.
            dgvShow.DataSource = bsTmp;

            //# 넓이 조정.
            dgvShow.Columns["입력정보"].Width = 150;
            dgvShow.Columns["입력값"].Width = 150;
            // Leaves only 입력정보 and 입력값 on screen; the hidden columns still exist in the grid and
            // are read by dataColor and the Excel export.
            dgvShow.Columns["일련번호"].Visible = dgvShow.Columns["케이블번호"].Visible = dgvShow.Columns["리비젼"].Visible = dgvShow.Columns["공정순서"].Visible = dgvShow.Columns["공정위치"].Visible = dgvShow.Columns["구분"].Visible = false;
        }

        /// <summary>
        /// Removes rows but keeps the column schema and leaves rtbRef's text untouched.
        /// </summary>
        public void RowClear()
        {
            this.dataset.Tables[0].Rows.Clear();
        }

        /// <summary>
        /// Adds one row per key with empty cable number and revision, a null serial, and i stored
        /// directly in 공정순서. A null value yields an empty 입력값 and 구분 2; the listed section names
        /// get 구분 1 and anything else 구분 2. Row order follows Hashtable enumeration, which is not
        /// insertion order.
        /// </summary>
        public void DataShow(System.Collections.Hashtable hastable, int i)
        {
            ICollection iColl = hastable.Keys;

            foreach (var idc in iColl)
            {
                if (hastable[idc.ToString()] == null)
                {
                    this.dataset.Tables[0].Rows.Add("", "", null, idc.ToString(), "", i, null, 2);
                }
                else
                {
                    if (idc.ToString() == "시스템 정보" || idc.ToString() == "도체" || idc.ToString() == "보조도체" || idc.ToString() == "절연체" || idc.ToString() == "차폐" || idc.ToString() == "차폐바인딩" || idc.ToString() == "연합" || idc.ToString() == "외장" || idc.ToString() == "외장바인딩" || idc.ToString() == "피복" || idc.ToString() == "끝")
                        this.dataset.Tables[0].Rows.Add("", "", null, idc.ToString(), hastable[idc.ToString()].ToString(), i, null, 1);
                    else
                        this.dataset.Tables[0].Rows.Add("", "", null, idc.ToString(), hastable[idc.ToString()].ToString(), i, null, 2);
                }
            }
        }

        /// <summary>
        /// Sorts by 공정순서 and then 구분, so a section's header row (1) comes before its detail rows
        /// (2). For example (공정순서, 구분) pairs (2,2), (1,2), (1,1) become (1,1), (1,2), (2,2).
        /// </summary>
        public void DataOrderby()
        {
            DataView dv = dataset.Tables[0].DefaultView;
            dv.Sort = "공정순서, 구분";
            // ToTable builds a separate table, so its rows survive the Clear below and can be
            // imported back in sorted order.
            DataTable sortedDT = dv.ToTable().Copy();
            DataRow[] rowAll = sortedDT.Select();

            dataset.Tables[0].Clear();
            for (int i = 0; i < rowAll.Length; i++)
                dataset.Tables[0].ImportRow(rowAll[i]);
        }

        /// <summary>
        /// objParam[1] must unbox to EnumProcCancel, meaning it is a boxed enum value or its
        /// underlying integer; otherwise the cast throws. A value not listed in the switch leaves
        /// idc empty, so the banner and header row carry a blank label.
        /// </summary>
        public void DataShow(object[] objParam, System.Collections.Hashtable hastable, int i, string strCableNum, string strRever)
        {
            ICollection iColl = hastable.Keys;
            string idc = string.Empty;

            switch ((ProcCancel.EnumProcCancel)objParam[1])
            {
                case ProcCancel.EnumProcCancel.SysTemDefault: idc = "★시스템 정보"; break;
                case ProcCancel.EnumProcCancel.Conductor: idc = "★도체"; break;
                case ProcCancel.EnumProcCancel.AssistConductor: idc = "★접지(보조)도체"; break;
                case ProcCancel.EnumProcCancel.Taping: idc = "★테이핑"; break;
                case ProcCancel.EnumProcCancel.Insulator: idc = "★절연체"; break;
                case ProcCancel.EnumProcCancel.Shielding: idc = "★차폐"; break;
                case ProcCancel.EnumProcCancel.ShieldingBiding: idc = "★차폐바인딩"; break;
                case ProcCancel.EnumProcCancel.Unit: idc = "★연합"; break;
                case ProcCancel.EnumProcCancel.Sheath: idc = "★외장"; break;
                case ProcCancel.EnumProcCancel.SheathBiding: idc = "★외장바인딩"; break;
                case ProcCancel.EnumProcCancel.Cover: idc = "★피복"; break;
                case ProcCancel.EnumProcCancel.End: idc = "★끝"; break;
            }

            rtbRef.AppendText("==============================================" + "\r\n");
            rtbRef.AppendText("==== " + idc + "\r\n");
            rtbRef.AppendText("==============================================" + "\r\n");
            // Header row: 일련번호 is the running 1-based serial (3 existing rows give 4), 공정순서 is i +
            // 1, 공정위치 is the enum's integer value, and 구분 1 marks it as a header.
            this.dataset.Tables[0].Rows.Add(strCableNum, strRever, dataset.Tables[0].Rows.Count + 1, idc, "", i + 1, (int)((ProcCancel.EnumProcCancel)objParam[1]), 1);

            foreach (var idc1 in iColl)
            {
                // Keys matching a ★ section label are skipped, so each call adds only the one
                // header row above for its section.
                switch (idc1.ToString())
                {
                    case "★시스템 정보":
                    case "★도체":
                    case "★접지(보조)도체":
                    case "★절연체":
                    case "★차폐":
                    case "★차폐바인딩":
                    case "★연합":
                    case "★외장":
                    case "★외장바인딩":
                    case "★피복":
                    case "★끝":
                        break;
                    default:
                        // A null value is still logged and stored, with an empty 입력값.
                        if (hastable[idc1.ToString()] == null)
                        {
                            rtbRef.AppendText(idc1.ToString() + " : " + "\r\n");
                            this.dataset.Tables[0].Rows.Add(strCableNum, strRever, dataset.Tables[0].Rows.Count + 1, idc1.ToString(), "", i + 1, (int)((ProcCancel.EnumProcCancel)objParam[1]), 2);
                        }
                        else
                        {
                            rtbRef.AppendText(idc1.ToString() + " : " + hastable[idc1.ToString()].ToString() + "\r\n");
                            this.dataset.Tables[0].Rows.Add(strCableNum, strRever, dataset.Tables[0].Rows.Count + 1, idc1.ToString(), hastable[idc1.ToString()].ToString(), i + 1, (int)((ProcCancel.EnumProcCancel)objParam[1]), 2);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Paints rows whose 구분 is "1" in PeachPuff and does not reset other rows. Every row needs
        /// a non-null 구분 value, which the grid can rely on because AllowUserToAddRows is off and
        /// there is no blank placeholder row.
        /// </summary>
        public void dataColor()
        {
            dgvShow.SuspendLayout();

            foreach (DataGridViewRow dgvRow in dgvShow.Rows)
            {
                string str구분 = dgvRow.Cells["구분"].Value.ToString();

                if (str구분 == "1")
                {
                    dgvRow.DefaultCellStyle.BackColor = Color.PeachPuff;
                }
            }

            dgvShow.ResumeLayout();
        }

        /// <summary>
        /// 저장 버튼 클릭 (엑셀 저장)
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "설계표 엑셀 저장하기";
                sfd.Filter = "Excel Files(2003)|*.xls|Excel Files(2007)|*.xlsx";
                sfd.FileName = "입력정보_" + System.DateTime.Now.ToString("yyyyMMddhhmmsss");
                // The file name comes back with the extension of the chosen filter, and the export
                // later picks the workbook format from that extension.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    //## 선택한 파일을 저장한다.
                    dataGridView_ExportToExcel(sfd.FileName, this.dgvShow);
                    // Opens the saved workbook with whatever program is associated with its
                    // extension.
                    Process.Start(sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("엑셀 내보내기 중 오류가 발생하였습니다." + Environment.NewLine + "오류메시지: " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// 저장하기
        /// </summary>
        private void dataGridView_ExportToExcel(string fileName, DataGridView dgv)
        {
            Microsoft.Office.Interop.Excel.Application exApp = new Microsoft.Office.Interop.Excel.Application();
            if (exApp == null)
            {
                MessageBox.Show("엑셀이 설치되지 않았습니다");
                return;
            }

            Microsoft.Office.Interop.Excel.Workbooks workbooks = exApp.Workbooks;
            Microsoft.Office.Interop.Excel.Workbook workbook = workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet exSheet = workbook.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
            // Formats the whole sheet as text, and each value is also prefixed with an apostrophe,
            // so numbers and codes keep their exact written form.
            exSheet.Cells.NumberFormat = "@";

            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("출력할 데이터가 없습니다");
                return;
            }

            try
            {
                //## 행, 열의 개수를 맞춘다.
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Headers go on row 2 and data starts on row 3, leaving row 1 empty; hidden
                    // grid columns are exported too.
                    exSheet.Range[exSheet.Cells[2, j + 1], exSheet.Cells[2, j + 1]].ColumnWidth = 20; //컬럼 넓이 조정
                    exSheet.Range[exSheet.Cells[2, j + 1], exSheet.Cells[2, j + 1]].Interior.ColorIndex = 15; //15 회색톤
                    exSheet.Range[exSheet.Cells[2, j + 1], exSheet.Cells[2, j + 1]].VerticalAlignment = Excel.XlVAlign.xlVAlignCenter; //가운데 정렬
                    exSheet.Range[exSheet.Cells[2, j + 1], exSheet.Cells[2, j + 1]].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter; //가운데 정렬
                    exSheet.Cells[2, j + 1] = dgv.Columns[j].HeaderText;
                }

                //## 행별로 이동하며 데이타를 기록
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    for (int j = 0; j < dgv.Columns.Count; j++)
                    {
                        switch (dgv.Columns[j].Name)
                        {
                            case "순서": if (dgv.Rows[i].Cells[j].Value.ToString() == "1")
                                    exSheet.get_Range("A" + (i + 3).ToString(), "E" + (i + 3).ToString()).Interior.Color = ColorTranslator.ToOle(Color.PeachPuff);
                                break;
                        }

                        // Row i of the grid lands on sheet row i + 3, so grid row 0 is written to
                        // row 3.
                        exSheet.Cells[i + 3, j + 1] = "'" + dgv.Rows[i].Cells[j].Value.ToString();
                    }
                }

                //## 폰트 조정
                exSheet.Range[exSheet.Cells[2, 1], exSheet.Cells[dgv.Rows.Count + 2, dgv.Columns.Count]].Font.Size = 10;

                //## Border style 적용
                Excel.Borders excelBorders = exSheet.Range[exSheet.Cells[2, 1], exSheet.Cells[dgv.Rows.Count + 2, dgv.Columns.Count]].Borders;
                excelBorders.LineStyle = Excel.XlLineStyle.xlContinuous;

                // Runs after every value is written, so each column is sized to its final content.
                exSheet.Columns.AutoFit();

                //## Export to excel
                workbook.SaveAs(fileName
                    , fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? Excel.XlFileFormat.xlOpenXMLWorkbook : Excel.XlFileFormat.xlWorkbookNormal
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Excel.XlSaveAsAccessMode.xlExclusive
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                    , Type.Missing
                );

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //## Release excel objects
                workbook.Close(Type.Missing, Type.Missing, Type.Missing);
                // Closing the workbooks, quitting Excel and releasing each COM reference lets the
                // Excel process started for this export exit.
                workbooks.Close();
                exApp.Quit();

                releaseObject(exApp);
                releaseObject(exSheet);
                releaseObject(workbook);
                releaseObject(workbooks);
            }
        }

        /// <summary>
        /// ReleaseComObject drops this wrapper's COM reference, and GC.Collect runs after every
        /// call whether the release succeeded or threw.
        /// </summary>
        private static void releaseObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception)
            {
                obj = null;
            }
            finally { GC.Collect(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed 36-pixel top row holding the save button above a split container, with
        /// the grid on the left of a 362-pixel splitter and rtbRef on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmRef));
            this.rtbRef = new System.Windows.Forms.RichTextBox();
            this.dgvShow = new System.Windows.Forms.DataGridView();
            this.bsTmp = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtbRef
            // 
            this.rtbRef.BackColor = System.Drawing.Color.White;
            this.rtbRef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbRef.Location = new System.Drawing.Point(0, 0);
            this.rtbRef.Name = "rtbRef";
            this.rtbRef.Size = new System.Drawing.Size(428, 408);
            this.rtbRef.TabIndex = 0;
            this.rtbRef.Text = "";
            // 
            // dgvShow
            // 
            this.dgvShow.AllowUserToAddRows = false;
            this.dgvShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShow.Location = new System.Drawing.Point(0, 0);
            this.dgvShow.Name = "dgvShow";
            this.dgvShow.RowTemplate.Height = 23;
            this.dgvShow.Size = new System.Drawing.Size(362, 408);
            this.dgvShow.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 39);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dgvShow);
            this.splitContainer1.Panel2.Controls.Add(this.rtbRef);
            this.splitContainer1.Size = new System.Drawing.Size(794, 408);
            this.splitContainer1.SplitterDistance = 362;
            this.splitContainer1.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 450);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 30);
            this.panel1.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(78, 24);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "엑셀 저장";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FmRef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmRef";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "입력정보";
            ((System.ComponentModel.ISupportInitialize)(this.dgvShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTmp)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
