// 대체 구현 (stand-in) : Microsoft.Office.Interop.Excel (Excel 프로그램, 여기서는 구할 수 없음)
// 프로그램이 부르는 멤버만 있으며 ClosedXML로 실제 통합문서를 만들고 읽고 저장하며, Formula/Value2는 식을 계산한다.
// Marshal.ReleaseComObject 도 여기의 Excel 객체를 해제(Dispose)하는 대체 구현이다.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlVAlign { xlVAlignCenter = (int)XLAlignmentVerticalValues.Center }
    public enum XlHAlign { xlHAlignCenter = (int)XLAlignmentHorizontalValues.Center }
    public enum XlLineStyle { xlContinuous = (int)XLBorderStyleValues.Thin }
    public enum XlFileFormat { xlWorkbookNormal = -4143, xlOpenXMLWorkbook = 51 }
    public enum XlSaveAsAccessMode { xlExclusive = 3 }

    public class Application : IDisposable
    {
        public Workbooks Workbooks;
        public bool Visible;
        /// <summary>
        /// Always 0, whereas Excel returns its main window handle.
        /// </summary>
        public int Hwnd { get { return 0; } }

        public Application() { Workbooks = new Workbooks(); }

        public void Quit() { Workbooks.Close(); }

        public void Dispose() { Quit(); }
    }

    public class Workbooks : IDisposable
    {
        private readonly List<Workbook> books = new List<Workbook>();

        /// <summary>
        /// Template is ignored, and a new ClosedXML workbook with one sheet named Sheet1 is always
        /// created.
        /// </summary>
        public Workbook Add(object Template)
        {
            XLWorkbook wb = new XLWorkbook();
            wb.AddWorksheet("Sheet1");
            return Keep(new Workbook(wb));
        }

        /// <summary>
        /// Only Filename is used; ReadOnly, Password and every other argument are ignored.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            return Keep(new Workbook(new XLWorkbook(Filename)));
        }

        private Workbook Keep(Workbook wb) { books.Add(wb); return wb; }

        public void Close()
        {
            foreach (Workbook wb in books) wb.Close(false, null, null);
            books.Clear();
        }

        public void Dispose() { Close(); }
    }

    public interface _Workbook
    {
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public class Workbook : _Workbook, IDisposable
    {
        internal XLWorkbook Book;
        public Sheets Worksheets;

        internal Workbook(XLWorkbook wb) { Book = wb; Worksheets = new Sheets(this); }

        public object ActiveSheet
        {
            get { return new Worksheet(Book.Worksheets.FirstOrDefault(w => w.TabActive) ?? Book.Worksheet(1)); }
        }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            // FileFormat and the other arguments are ignored, so the file is always written as
            // ClosedXML .xlsx, even when xlWorkbookNormal is requested.
            using (FileStream fs = new FileStream(Filename.ToString(), FileMode.Create)) Book.SaveAs(fs);
        }

        /// <summary>
        /// SaveChanges is ignored and unsaved edits are dropped, whereas Excel saves them when it
        /// is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { Book?.Dispose(); Book = null; }

        public void Dispose() { Close(false, null, null); }
    }

    public class Sheets
    {
        private readonly Workbook owner;
        internal Sheets(Workbook wb) { owner = wb; }

        public Worksheet Add(object Before, object After, object Count, object Type)
        {
            // All arguments are ignored, and the new sheet is always inserted first and made
            // active.
            IXLWorksheet ws = owner.Book.AddWorksheet("Sheet" + (owner.Book.Worksheets.Count + 1), 1);
            ws.SetTabActive();
            return new Worksheet(ws);
        }
    }

    public class Worksheet
    {
        internal IXLWorksheet Sheet;
        public RangeIndexer Range;
        public Microsoft.Office.Interop.Excel.Range Cells;
        public Microsoft.Office.Interop.Excel.Range Columns;

        internal Worksheet(IXLWorksheet ws)
        {
            Sheet = ws;
            Range = new RangeIndexer(this);
            Cells = new Microsoft.Office.Interop.Excel.Range(this, null);
            Columns = Cells;
        }

        public Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2) { return Range[Cell1, Cell2]; }

        public Pictures Pictures(object Index) { return new Pictures(); }

        /// <summary>클립보드의 그림을 지정한 셀 위치에 붙여 넣는다</summary>
        public void Paste(object Destination, object Link)
        {
            Image img = CableBuilder.Clipboard.GetImage();
            if (img == null) return;
            MemoryStream ms = new MemoryStream();
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            ms.Position = 0;
            Sheet.AddPicture(ms).MoveTo(((Microsoft.Office.Interop.Excel.Range)Destination).Area.FirstCell());
        }
    }

    public class RangeIndexer
    {
        private readonly Worksheet owner;
        internal RangeIndexer(Worksheet ws) { owner = ws; }

        public Range this[object Cell1, object Cell2]
        {
            get
            {
                IXLRange a = Address(Cell1), b = Address(Cell2 ?? Cell1);
                return new Range(owner, owner.Sheet.Range(a.FirstCell().Address, b.LastCell().Address));
            }
        }

        private IXLRange Address(object Cell)
        {
            Range r = Cell as Range;
            return r != null ? r.Area : owner.Sheet.Range(Cell.ToString());
        }
    }

    public class Range
    {
        private readonly Worksheet owner;
        /// <summary>null 이면 시트 전체</summary>
        internal IXLRange Area;

        internal Range(Worksheet ws, IXLRange area) { owner = ws; Area = area; }

        private IXLStyle Style { get { return Area == null ? owner.Sheet.Style : Area.Style; } }

        /// <summary>셀 [행, 열] : 읽으면 Range, 쓰면 값</summary>
        public dynamic this[object Row, object Column]
        {
            get { return new Range(owner, Cell(Row, Column).AsRange()); }
            set
            {
                Range r = value as Range;
                SetValue(Cell(Row, Column).AsRange(), r != null ? r.Value2 : (object)value);
            }
        }

        private IXLCell Cell(object Row, object Column)
        {
            IXLCell first = Area == null ? owner.Sheet.Cell(1, 1) : Area.FirstCell();
            return owner.Sheet.Cell(first.Address.RowNumber + Convert.ToInt32(Row) - 1, first.Address.ColumnNumber + Convert.ToInt32(Column) - 1);
        }

        public Range Cells { get { return this; } }

        public object Value2
        {
            get
            {
                IXLCell c = Area.FirstCell();
                object v = c.Value;
                // Reads only the first cell, unlike Excel, which returns a two-dimensional array
                // for several cells. Dates come back as DateTime, not as Excel's serial number.
                if (v is string s && s == "") return null;
                if (v is DateTime || v is bool || v is string) return v;
                return Convert.ToDouble(v);
            }
            set { SetValue(Area, value); }
        }

        public object Formula { set { Area.FormulaA1 = value.ToString().TrimStart('='); } }

        public object NumberFormat { set { Style.NumberFormat.Format = value.ToString(); } }

        public object VerticalAlignment { set { Style.Alignment.Vertical = (XLAlignmentVerticalValues)(XlVAlign)value; } }

        public object HorizontalAlignment { set { Style.Alignment.Horizontal = (XLAlignmentHorizontalValues)(XlHAlign)value; } }

        public object ColumnWidth { set { foreach (IXLRangeColumn col in Area.Columns()) col.WorksheetColumn().Width = Convert.ToDouble(value); } }

        public Interior Interior { get { return new Interior(Style); } }
        public Font Font { get { return new Font(Style); } }
        public Borders Borders { get { return new Borders(Style); } }

        public void AutoFit()
        {
            if (Area == null) owner.Sheet.Columns().AdjustToContents();
            else foreach (IXLRangeColumn c in Area.Columns()) c.WorksheetColumn().AdjustToContents();
        }

        private static void SetValue(IXLRange area, object value)
        {
            if (value is string s && s.StartsWith("'")) { area.Value = s.Substring(1); area.Style.NumberFormat.Format = "@"; return; }
            area.Value = value ?? "";
        }
    }

    public class Interior
    {
        private readonly IXLStyle style;
        internal Interior(IXLStyle s) { style = s; }

        public object Color { set { style.Fill.BackgroundColor = XLColor.FromColor(ColorTranslator.FromOle(Convert.ToInt32(value))); } }
        public object ColorIndex { set { style.Fill.BackgroundColor = XLColor.FromIndex(Convert.ToInt32(value)); } }
    }

    public class Font
    {
        private readonly IXLStyle style;
        internal Font(IXLStyle s) { style = s; }

        public object Size { set { style.Font.FontSize = Convert.ToDouble(value); } }
    }

    public class Borders
    {
        private readonly IXLStyle style;
        internal Borders(IXLStyle s) { style = s; }

        public object LineStyle
        {
            set { style.Border.OutsideBorder = style.Border.InsideBorder = (XLBorderStyleValues)(XlLineStyle)value; }
        }
    }

    public class Pictures
    {
    }
}

namespace System.Runtime.InteropServices
{
    /// <summary>
    /// 대체 구현 : Excel COM 객체 해제 대신 위의 Excel 객체를 닫는다
    /// </summary>
    public static class Marshal
    {
        /// <summary>
        /// Returns 0 and only disposes objects from this stub. The real method returns the
        /// remaining reference count and throws for objects that are not COM objects.
        /// </summary>
        public static int ReleaseComObject(object o)
        {
            (o as IDisposable)?.Dispose();
            return 0;
        }
    }
}
