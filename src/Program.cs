/*
 * Exports a DataGridView to a new Excel workbook through Office interop, and starts the
 * application. DataSave opens Excel and writes the grid to one sheet, with headers in row 2 and
 * values from row 3 on. It then builds a second sheet from a reference form's dgvShow grid after
 * calling dgvMake, and saves the file. In finally it closes the workbook and quits Excel whether
 * or not saving succeeded.
 */
using CableBuilder.Forms;
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace CableBuilder
{
    public partial class FmPowerCable : Form
    {
        /// <summary>
        /// fileName is passed straight to SaveAs; dgv is read cell by cell, and its cable-number
        /// and revision columns are overwritten with the form's strCableNum and strRever values
        /// before export.
        /// </summary>
        private void DataSave(string fileName, DataGridView dgv)
            {

                //인터롭엑셀을 실행한다.
                Microsoft.Office.Interop.Excel.Application App = new Microsoft.Office.Interop.Excel.Application();



                //예외처리(꼭 필요한건 아님) 엑셀이 설치안돼어있으면 메세지박스 띄운다.
                if (App == null)
                {
                    MessageBox.Show("엑셀이 설치되지 않았습니다");

                    return;
                }

                //엑셀의 워크북을 추가한다.(문서)
                Workbooks Wbs = App.Workbooks;
                //워크북의 워크시트 (문서안의 시트)
                Workbook Wb = Wbs.Add(System.Reflection.Missing.Value);

                //WorkSheet 
                Worksheet ws = Wb.ActiveSheet as Worksheet;

                //텍스트 타입으로 표시

                ws.Cells.NumberFormat = "@";

                // Even the early return for an empty grid passes through finally, so Excel is
                // closed and no file is written.
                try
                {
                    if (dgv.Rows.Count == 0) { MessageBox.Show("출력할 데이터가 없습니다"); return; }

                    // Row 1 stays empty and headers go in row 2, using Excel's 1-based column
                    // index, so grid column 0 lands in column A.
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        ws.Range[ws.Cells[2, i + 1], ws.Cells[2, i + 1]].Interior.ColorIndex = 20;
                        ws.Range[ws.Cells[2, i + 1], ws.Cells[2, i + 1]].VerticalAlignment = XlVAlign.xlVAlignCenter;
                        ws.Range[ws.Cells[2, i + 1], ws.Cells[2, i + 1]].HorizontalAlignment = XlHAlign.xlHAlignCenter;

                        ws.Cells[2, i + 1] = dgv.Columns[i].HeaderText;
                    }


                    // Grid row i goes to sheet row i + 3, directly below the header row.
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        for (int j = 0; j < dgv.Columns.Count; j++)
                        {
                            switch (dgv.Columns[j].Name)
                            {
                                case "층두께":
                                case "외경":
                                case "소요량":
                                    // Overrides the sheet-wide text format for these columns; for
                                    // example 1234.5 displays as 1,234.50.
                                    ws.Range[ws.Cells[i + 3, j + 1], ws.Cells[i + 3, j + 1]].NumberFormat = "#,##0.00";
                                    break;

                                case "단위수":
                                    // Shows 1234 as 1,234; with this format a zero displays as an
                                    // empty cell.
                                    ws.Range[ws.Cells[i + 3, j + 1], ws.Cells[i + 3, j + 1]].NumberFormat = "#,###";
                                    break;

                                case "방향":
                                case "중첩":
                                    ws.Range[ws.Cells[i + 3, j + 1], ws.Cells[i + 3, j + 1]].VerticalAlignment = XlVAlign.xlVAlignCenter;
                                    ws.Range[ws.Cells[i + 3, j + 1], ws.Cells[i + 3, j + 1]].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                                    break;

                                case "케이블번호":
                                    // Writes into the grid itself, so the on-screen grid also
                                    // shows this value after export.
                                    dgv.Rows[i].Cells[j].Value = strCableNum;
                                    break;
                                case "리비젼":
                                    dgv.Rows[i].Cells[j].Value = strRever;
                                    break;
                                default:

                                    break;
                            }
                            // Runs for every column after the switch, so the formats chosen above
                            // apply to the value written here.
                            ws.Cells[i + 3, j + 1] = dgv.Rows[i].Cells[j].Value;
                        }
                    }



                    // With 5 rows and 4 columns this covers A2:D7, the header row plus all data
                    // rows.
                    ws.Range[ws.Cells[2, 1], ws.Cells[dgv.Rows.Count + 2, dgv.Columns.Count]].Font.Size = 10;
                    ws.Range[ws.Cells[2, 1], ws.Cells[dgv.Rows.Count + 2, dgv.Columns.Count]].Borders.LineStyle = XlLineStyle.xlContinuous; //셀 테두리라인을 그리고

                    ws.Columns.AutoFit();

                    

                    #region BOM시트
                    // Adding a sheet makes it the new target, so ws no longer points to the first
                    // sheet after this.
                    ws = Wb.Worksheets.Add(System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                    FmRef fm = new FmRef();

                    // The loops below read fm.dgvShow after this call, so this sheet's contents
                    // depend on what dgvMake puts there.
                    dgvMake(fm, true);

                    for (int i = 0; i < fm.dgvShow.Columns.Count; i++)
                    {
                        ws.Range[ws.Cells[2, i + 1], ws.Cells[2, i + 1]].Interior.ColorIndex = 20;
                        ws.Range[ws.Cells[2, i + 1], ws.Cells[2, i + 1]].VerticalAlignment = XlVAlign.xlVAlignCenter;
                        ws.Range[ws.Cells[2, i + 1], ws.Cells[2, i + 1]].HorizontalAlignment = XlHAlign.xlHAlignCenter;
                        

                        ws.Cells[2, i + 1] = fm.dgvShow.Columns[i].HeaderText;
                    }
                    for (int i = 0; i < fm.dgvShow.Rows.Count; i++)
                    {
                        for (int j = 0; j < fm.dgvShow.Columns.Count; j++)
                        {
                            switch (fm.dgvShow.Columns[j].Name)
                            {
                                case "순서":
                                    // ToString is called on each cell value here and below, so a
                                    // null cell would throw and end the export through the catch
                                    // block.
                                    if (fm.dgvShow.Rows[i].Cells[j].Value.ToString() == "1")
                                    {
                                        // Marks rows whose order value is "1" by filling columns A
                                        // to D of that sheet row, however many columns the grid
                                        // has.
                                        ws.Range["A" + (i + 3).ToString(),"D" + (i + 3).ToString()].Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.PeachPuff);
                                    }
                                    break;
                            }
                            // The leading apostrophe makes Excel store the value as text, so a
                            // value such as 007 keeps its leading zeros.
                            ws.Cells[i + 3, j + 1] = "'" + fm.dgvShow.Rows[i].Cells[j].Value.ToString();
                        }
                    }

                    ws.Range[ws.Cells[2, 1], ws.Cells[fm.dgvShow.Rows.Count + 2, fm.dgvShow.Columns.Count]].Font.Size = 10;
                    ws.Range[ws.Cells[2, 1], ws.Cells[fm.dgvShow.Rows.Count + 2, fm.dgvShow.Columns.Count]].Borders.LineStyle = XlLineStyle.xlContinuous; //셀 테두리라인을 그리고

                    ws.Columns.AutoFit();
                    #endregion


                    // Saves in the classic workbook format with exclusive access; fm is disposed
                    // only after a successful save.
                    Wb.SaveAs(fileName, XlFileFormat.xlWorkbookNormal, Type.Missing,
                    Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlExclusive,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    fm.Dispose();
                }
                catch (Exception ex)
                {

                    // The exception reaches the caller only after finally has closed the workbook
                    // and quit Excel.
                    throw ex;
                }
                finally
                {
                    
                    // Runs on success, failure and the empty-grid return alike, closing the
                    // workbook and Excel before each interop reference is handed to releaseObject.
                    Wb.Close(Type.Missing, Type.Missing, Type.Missing);
                    Wbs.Close();
                    App.Quit();

                    releaseObject(App);
                    releaseObject(ws);
                    releaseObject(Wb);
                    releaseObject(Wbs);
                    
                    
                }
            }
    }

    /// <summary>
    /// Entry point of the application.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 시작 : 평가판(Guest)으로 시작 화면을 연다
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles are enabled before any form is created, which is why this precedes
            // Run.
            System.Windows.Forms.Application.EnableVisualStyles();
            // Run keeps the message loop going until FmMain closes, which ends the program.
            System.Windows.Forms.Application.Run(new FmMain("", "", 0, emMemberType.Guest));
        }
    }
}
