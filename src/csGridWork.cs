/*
 * Builds a typed DataTable from compact column spec strings, binds it to a DataGridView through a
 * DataView, and offers helpers to style columns and to write, read, clear, insert and delete rows.
 * CreateTable turns each spec into a column and stores Format, Unit, Width and Align in the
 * column's ExtendedProperties. FormatGrid reads those back to set header text, width, alignment
 * and number format on the grid column at the same index. The sequential Write calls fill the row
 * at CurrentRow, which Clear, DeleteRowsAll and DeleteRows(int) reset. Reads go through grid cells
 * and turn blank cells into "" or 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CableBuilder
{
    public class csGridWork
    {
        public DataTable Table;
        public DataView DataView;

        private DataGridView Grid;
        private DataGridView Grid2;
        /// <summary>
        /// Row that GetData reads from. It is public and is never changed by the shown methods.
        /// </summary>
        public int AnchorRow;
        public int AnchorCol;


        private string[] EnglishHeaders;
        private string[] KoreanHeaders;
        private string[] UnitHeaders;
        private DataField[] DataFields;
        /// <summary>
        /// Index of the row the next sequential Write or WriteCell fills. Write appends one row and
        /// then writes at this index, so it should equal the number of rows already written.
        /// </summary>
        public int CurrentRow;

        /// <summary>
        /// Reads and writes the same field as Table. Assigning it does not rebind the grid;
        /// DtBiding does that.
        /// </summary>
        public DataTable _dataTable { get { return Table; } set { Table = value; } }

        /// <summary>
        /// CreateTable has to run before ConnectToGrid, because binding and formatting both read
        /// the columns it creates.
        /// </summary>
        public csGridWork(DataGridView xGrid, params string[] Cols)
        {
            Grid = xGrid;
            CreateTable(Cols);
            ConnectToGrid();
        }


        /// <summary>
        /// Describes a column by name, caption, unit, display format, width, type and alignment.
        /// The constructor maps a short format code onto a .NET format string, a type and an
        /// alignment.
        /// </summary>
        public struct DataField
        {

            public string Name, Caption, Unit, Format;
            public int ColWidth;
            public Type DataType;
            public HorizontalAlignment Align;

            public DataField(string xName, string xCaption, string xUnit = "", string xFormat = "#", int xColWidth = 60)
            {
                Name = xName;
                // A "?" in a caption marks a line break in the header.
                Caption = xCaption.Replace("?", "\n");
                Unit = xUnit;
                ColWidth = xColWidth;

                // Examples: "#" gives "#,##0" as Int32, "0.00" gives "#,##0.00" as Single, "00"
                // stays "00" as Int32, and any of @ L C M R gives a String with no format.
                switch (xFormat.ToUpper())
                {
                    case "#":
                        Format = "#,##0";
                        DataType = Type.GetType("System.Int32");
                        break;
                    case "@":
                    case "L":
                    case "C":
                    case "M":
                    case "R":
                        Format = "";
                        DataType = Type.GetType("System.String");
                        break;
                    default:
                        if (xFormat.StartsWith("0."))
                        {
                            Format = "#,##" + xFormat;
                            DataType = Type.GetType("System.Single");
                        }
                        else
                        {
                            Format = xFormat;
                            // Other codes are kept as given. They become Int32 when they start
                            // with "0" and Single otherwise.
                            DataType = xFormat.StartsWith("0") ? Type.GetType("System.Int32") : Type.GetType("System.Single");
                        }
                        break;
                }

                // Alignment is matched on the same code, so C and M centre, @ and L left-align,
                // and everything else, numeric codes included, is right-aligned.
                switch (xFormat.ToUpper())
                {
                    case "C":
                    case "M":
                        Align = HorizontalAlignment.Center;
                        break;
                    case "@":
                    case "L":
                        Align = HorizontalAlignment.Left;
                        break;
                    default:
                        Align = HorizontalAlignment.Right;
                        break;
                }
            }
        }


        /// <summary>
        /// Appends Rows blank rows at the end of the table; zero or a negative count adds none.
        /// </summary>
        public void InsertRows(int Rows)
        {
            Rows--;
            for (int i = 0; i <= Rows; i++) Table.Rows.Add();
        }

        /// <summary>
        /// Each spec has the form Name[type][format]_Unit_Width. Example "Dia@2_mm_4": the unit is
        /// "mm", the width is (2+4)*9 = 54 pixels, "@" makes it Decimal, and "2" gives format
        /// "#,##0.00". The column name is "Dia", and the caption is Dia, padding line breaks, then
        /// mm.
        /// </summary>
        private void CreateTable(params string[] Cols)
        {
            Table = new DataTable();
            string[] Portions;
            string Suffix, ColName, CaptionLine, Unit, Format, Align;
            int ULen = Cols.Length - 1, iMaxLength;
            int ColWidth, Cnt, ChrCnt = 0, Width;
            int MaxHeaderLine = 0,L;

            //먼저 타이틀의 최고 라인 수를 찾는다.
            for (int i = 0; i <= ULen; i++)
            {
                // The count is taken over the whole spec string. MaxHeaderLine is later used to
                // pad captions that have a unit so their unit lines sit level.
                L = MoMain.ew.CountChars(Cols[i], "?");
                if (L > MaxHeaderLine) MaxHeaderLine = L;
            }

            //컬럼 만들기
            for (int I = 0; I <= ULen; I++)
            {
                Portions = Cols[I].Split('_');
                Cnt = Portions.Length;
                ChrCnt = 0;

                ColName = Portions[0];
                switch (Cnt)
                {
                    case 1:
                        Unit = "";
                        ColWidth = 0;
                        break;
                    case 2:
                        Unit = Portions[1];
                        ColWidth = 0;
                        break;
                    default:
                        Unit = Portions[1];
                        ColWidth = MoMain.IntVal(Portions[2]);
                        break;
                }

                // A spec with no width, or width 0, is treated as 2, which gives (2+2)*9 = 36
                // pixels.
                if (ColWidth == 0) ColWidth = 2; // 디폴트폭은 2컬럼

                Width = (2+ColWidth) * 9;

                string DataType;

                if (ColName.Contains("@")) // 숫자형
                {
                    DataType = "Decimal"; Suffix = "@";
                }
                else if (ColName.Contains("$")) // 문자형
                {
                    DataType = "String"; Suffix = "$";
                }
                else if (ColName.Contains("#")) // 정수형
                {
                    DataType = "Int32"; Suffix = "#";
                }
                else
                {
                    // A name without @, $ or # becomes Int32 if it has a unit and String if it
                    // does not.
                    DataType = (Unit == "") ? "String" : "Int32";
                }

                // The suffix is derived again from DataType, so a name with no marker still splits
                // on the suffix of its inferred type.
                Suffix = DataType == "Decimal" ? "@" : (DataType == "Int32") ? "#" : "$";

                Portions = ColName.Split(new string[] { Suffix }, StringSplitOptions.None); // $, @, #로 분리
                Cnt = Portions.Length;
                ColName = Portions[0];

                // Spaces and "?" are removed to give the DataColumn name, so "Outer?Dia@1" becomes
                // column "OuterDia".
                CaptionLine = ColName.Replace("?", "").Replace(" ", "");// ColName에서 Format을 뺀 진짜 컬럼명

                Format = "";
                Align = "";
                iMaxLength = 0;
                switch (Cnt)
                {
                    case 1:
                        switch (DataType)
                        {
                            case "Int32":
                                Format = "#,###";
                                break;
                            case "Single":
                            case "Decimal":
                                Format = "#,###.###";
                                break;
                            case "String":
                                Format = "";
                                break;
                        }
                        break;
                    default:
                        switch (DataType)
                        {
                            case "Int32":
                                // For an integer, the text after "#" is used directly as the
                                // format, for example "Qty#00" gives "00".
                                Format = (Portions[1] == "") ? "#,###" : Portions[1];
                                break;
                            case "Single":
                            case "Decimal":
                                Cnt = MoMain.IntVal(Portions[1]);
                                // After "@" the number is the decimal-place count: 0 or 1 gives
                                // "#,##0.0", and 3 gives "#,##0.000".
                                Format = (Cnt <= 1) ? "#,##0.0" : "#,##0." + "".PadRight(Cnt, '0');
                                break;
                            case "String":
                                Format = "";
                                Portions[1] = Portions[1].ToUpper();
                                // For a string, a leading M, C, L or R sets the alignment and the
                                // rest sets MaxLength, so "Code$C10" centres with a maximum of 10
                                // characters. Digits alone default to left alignment.
                                if (MoMain.ew.StartWith(Portions[1], "M", "C", "L", "R"))
                                {
                                    Align = Portions[1].Substring(0, 1);
                                    iMaxLength = MoMain.IntVal(Portions[1].Substring(1));
                                }
                                else
                                {
                                    Align = "L";
                                    iMaxLength = MoMain.IntVal(Portions[1]);
                                }
                                break;
                        }
                        break;
                }
                if (Unit == "")
                {
                    ColName = ColName.Replace("?", "\n");
                }
                else
                {
                    // Example: if MaxHeaderLine is 2 and the name has one "?", one "?" is
                    // appended. Every unit then lands on the same header line.
                    ChrCnt = MaxHeaderLine - MoMain.ew.CountChars(Portions[0], "?");
                    if (ChrCnt > 0) ColName += "".PadRight(ChrCnt, '?');

                    ColName = ColName.Replace("?", "\n");
                    ColName = ColName + "\n" + Unit;
                }

                DataColumn dataColumn = Table.Columns.Add(CaptionLine, Type.GetType("System." + DataType));

                dataColumn.Caption = ColName;

                // MaxLength is set only when a positive length was parsed, so other columns keep
                // the DataColumn default.
                if (iMaxLength > 0) dataColumn.MaxLength = iMaxLength;

                // FormatGrid reads all four of these entries on every column, so a table passed to
                // ChangeTable needs them too.
                dataColumn.ExtendedProperties.Add("Format", Format);
                dataColumn.ExtendedProperties.Add("Unit", Unit);
                dataColumn.ExtendedProperties.Add("Width", Width);
                dataColumn.ExtendedProperties.Add("Align", Align);
            }
        }




        /// <summary>
        /// Only swaps the field. The grid keeps showing the old view until DtBiding rebinds it.
        /// </summary>
        public void ChangeTable(DataTable ATable)
        {
            Table = ATable;
        }

        private void ConnectToGrid()
        {
            DataView = new DataView(Table);
            Grid.DataSource = DataView;
            // Mono는 그리드 핸들을 만들 때 열을 다시 만든다 : 다시 묶일 때마다 열 모양을 다시 정한다
            Grid.DataBindingComplete += (s, e) => { if (e.ListChangedType == ListChangedType.Reset) FormatGrid(); };
            FormatGrid();
        }

        /// <summary>
        /// Grid column i is paired with table column i, which assumes the grid's columns were
        /// generated from the view in table order.
        /// </summary>
        private void FormatGrid()
        {
            Grid.RowHeadersVisible = false;
            Grid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Grid.ColumnHeadersDefaultCellStyle.Font = new Font("맑은고딕", 8f);
            Grid.DefaultCellStyle.Font = new Font("맑은고딕", 8f);
            Grid.AllowUserToAddRows = false;
            int ColCount = Table.Columns.Count - 1,W;
            string[] Cycle;
            string ColCaption, Cycle2, ColName, Unit, Align;


            for (int i = 0; i <= ColCount; i++)
            {
                Cycle = Table.Columns[i].Caption.Split('_');
                ColCaption = Table.Columns[i].Caption;
                ColName = Table.Columns[i].DataType.Name;
                Cycle2 = Table.Columns[i].ExtendedProperties["Format"].ToString();
                Unit = Table.Columns[i].ExtendedProperties["Unit"].ToString();
                W = int.Parse(Table.Columns[i].ExtendedProperties["Width"].ToString());
                Align = Table.Columns[i].ExtendedProperties["Align"].ToString();

                // The header is taken from Caption, which is why SetEnglishHeader's changes appear
                // only after this runs again.
                Grid.Columns[i].HeaderText = Table.Columns[i].Caption;
                Grid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

                // A width of zero sizes the column to its cells, with a 40 pixel floor.
                if (W == 0)
                {
                    Grid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Grid.Columns[i].MinimumWidth = 40;
                }
                else Grid.Columns[i].Width = W;

                // String columns take their alignment from the stored Align code. Every other type
                // is right-aligned and uses the stored number format.
                switch (ColName)
                {
                    case "String":
                        switch (Align.ToUpper())
                        {
                            case "R":
                                Grid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                                break;
                            case "C":
                            case "M":
                                Grid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                                break;
                            default:
                                Grid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                                break;
                        }
                        break;
                    default:
                        Grid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        Grid.Columns[i].DefaultCellStyle.Format = Cycle2;
                        break;
                }
            }

            Grid.AutoResizeColumnHeadersHeight();
        }




        /// <summary>
        /// Appends Rows blank rows at the end of the table.
        /// </summary>
        public void AddRows(int Rows)
        {
            //행수만큼의 빈행을 추가한다

            for (int i = 1; i <= Rows; i++) Table.Rows.Add();
        }


        /// <summary>
        /// Rebuilds each table column's caption from Headers[i] using the same unit padding as
        /// CreateTable. Only Table captions change, so grid headers update when FormatGrid next
        /// runs. Headers must not outnumber the columns.
        /// </summary>
        public void SetEnglishHeader(params string[] Headers)
        {
            int len = Headers.Length - 1,L1, L2;

            L2 = 0;
            for(int i=0;i<=len; i++)
            {
                L1 = MoMain.ew.CountChars(Headers[i], "?");
                if (L1 > L2) L2 = L1;   
            }


            string Unit;
            string NewText;
            for (int i = 0; i <= len; i++)
            {
                NewText = Headers[i];
                Unit = Table.Columns[i].ExtendedProperties["Unit"].ToString();

                if (Unit == "")
                {
                    NewText = NewText.Replace("?", "\n");
                }
                else
                {
                    L1 = L2 - MoMain.ew.CountChars(NewText, "?");
                    if (L1 > 0) NewText += "".PadRight(L1, '?');

                    NewText = NewText.Replace("?", "\n");
                    NewText = NewText + "\n" + Unit;
                }
                Table.Columns[i].Caption = NewText;
            }
        }



        /// <summary>
        /// KoreanHeaders and UnitHeaders are indexed per grid column, so both need an entry for
        /// each grid column.
        /// </summary>
        public void ChangeHeadersToKorean()
        {
            int len = Grid.Columns.Count - 1;
            string HeaderText;

            for (int i = 0; i <= len; i++)
            {
                HeaderText = KoreanHeaders[i];
                if (UnitHeaders[i] != "") HeaderText = HeaderText + "\n" + UnitHeaders[i];
                Grid.Columns[i].HeaderText = HeaderText;
            }
        }

        /// <summary>
        /// Same as ChangeHeadersToKorean but reads EnglishHeaders.
        /// </summary>
        public void ChangeHeadersToEnglish()
        {
            int len = Grid.Columns.Count - 1;
            string HeaderText;

            for (int i = 0; i <= len; i++)
            {
                HeaderText = EnglishHeaders[i];
                if (UnitHeaders[i] != "") HeaderText = HeaderText + "\n" + UnitHeaders[i];
                Grid.Columns[i].HeaderText = HeaderText;
            }
        }

        /// <summary>
        /// The loop starts at 1, so column 0 keeps its header. Extra texts beyond the column count
        /// are ignored.
        /// </summary>
        public void ChangeColHeaders(params string[] HeaderTexts)
        {
            int L = Math.Min(HeaderTexts.Length, Table.Columns.Count) - 1;

            for (int i = 1; i <= L; i++) Grid.Columns[i].HeaderText = HeaderTexts[i];
        }



        //특정 컬럼칼라 
        public void SetColsBackColor(Color Color, params string[] ColNames)
        {
            // Names are grid column names, which for generated columns are the table column names
            // from CreateTable.
            int len = ColNames.Length - 1;

            for (int i = 0; i <= len; i++)
                Grid.Columns[ColNames[i]].DefaultCellStyle.BackColor = Color;
        }


        public void SetColsForeColor(Color Color, params string[] ColNames)
        {
            int len = ColNames.Length - 1;

            for (int i = 0; i <= len; i++)
                Grid.Columns[ColNames[i]].DefaultCellStyle.ForeColor = Color;
        }

        /// <summary>
        /// No FromCol means all columns. FromCol 2 with ToCol -1 affects only column 2. FromCol 2
        /// with ToCol 9 on a four-column grid is clamped to columns 2 to 3.
        /// </summary>
        public void SetColsNotSortable1(int FromCol = -1, int ToCol = -1)
        {
            int U = Grid.Columns.Count - 1,L,H;

            if (FromCol >= 0)
            {
                L = FromCol;
                if (ToCol > U) ToCol = U;
                H = (ToCol > FromCol) ? ToCol : L;
            }
            else
            {
                L = 0;
                H = U;
            }

            for (int i = L; i <= H; i++) Grid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// With no names the whole grid becomes read-only. Listed columns also get a beige
        /// background to mark them.
        /// </summary>
        public void SetColsReadOnly(params string[] ColNames)
        {
            if (ColNames.Length == 0)
            {
                Grid.ReadOnly = true;
            }
            else
            {
                foreach (string Cycle in ColNames)
                {
                    Grid.Columns[Cycle].ReadOnly = true;
                    Grid.Columns[Cycle].DefaultCellStyle.BackColor = Color.Beige;
                }
            }
        }

        /// <summary>
        /// The range is inclusive by display order. An empty second name runs to the last column.
        /// </summary>
        public void SetColsReadOnlyFrom(string ColName1, string ColName2 = "")
        {
            int From, To;

            From = Grid.Columns[ColName1].Index;
            if (ColName2 == "")
                To = Grid.Columns.Count - 1;
            else
                To = Grid.Columns[ColName2].Index;

            for (int i = From; i <= To; i++)
            {
                Grid.Columns[i].ReadOnly = true;
                Grid.Columns[i].DefaultCellStyle.BackColor = Color.Beige;
            }
        }

        /// <summary>
        /// Marks rows by grid index and tints them light blue.
        /// </summary>
        public void SetRowReadOnly(params int[] Rows)
        {
            foreach (int Cycle in Rows)
            {
                Grid.Rows[Cycle].ReadOnly = true;
                Grid.Rows[Cycle].DefaultCellStyle.BackColor = Color.LightBlue;
            }
        }


        /// <summary>
        /// Shows only the listed columns, matched by exact name, and hides all others.
        /// </summary>
        public void ShowPartialTable(params string[] ColNames)
        {
            int Band = Grid.Columns.Count - 1;

            for (int i = 0; i <= Band; i++)
            {
                if (ColNames.Contains(Grid.Columns[i].Name))
                    Grid.Columns[i].Visible = true;
                else
                    Grid.Columns[i].Visible = false;
            }
        }
        /// <summary>
        /// Makes every column visible first and then hides the exceptions.
        /// </summary>
        public void ShowAllTable(params string[] ExceptColNames)
        {
            int len = Grid.Columns.Count - 1;
            int L;

            for (int i = 0; i <= len; i++)
                Grid.Columns[i].Visible = true;

            L = ExceptColNames.Length - 1;
            if (L >= 0)
            {
                for (int i = 0; i <= L; i++)
                    Grid.Columns[ExceptColNames[i]].Visible = false;
            }
        }

        /// <summary>
        /// A blank cell, null or DBNull, reads as "" in string columns and 0 in others, so callers
        /// can convert without null checks.
        /// </summary>
        public object Cells(int r, int c)
        {
            object returnValue;
            switch (Grid.Columns[c].ValueType.Name)
            {
                case "String":
                    returnValue = "";
                    break;
                default:
                    returnValue = 0;
                    break;
            }
            object xVal = Grid.Rows[r].Cells[c].Value;
            if (xVal == null || xVal == DBNull.Value) return returnValue; else return xVal;
        }
        public object Cells(int r, string ColName)
        {
            object returnValue;
            switch (Grid.Columns[ColName].ValueType.Name)
            {
                case "String":
                    returnValue = "";
                    break;
                default:
                    returnValue = 0;
                    break;
            }
            object xVal = Grid.Rows[r].Cells[ColName].Value;
            if (xVal == null || xVal == DBNull.Value) return returnValue; else return xVal;
        }
        public object GetData(string ColName)
        {
            return Cells(AnchorRow, ColName);
        }

        //실제 사용된 셀의 내용 배열을 돌려준다.
        public object[,] Cells(bool EffectiveDataOnly = false)
        {
            // When EffectiveDataOnly is set, rows stop at the first empty cell in column 0. For
            // example, if row 2 is the first blank one, only rows 0 and 1 are returned. A blank
            // row 0 gives an array with no rows.
            int r2 = Table.Rows.Count - 1;
            int c2;

            if (EffectiveDataOnly)
            {
                object val;
                for (int r = 0; r <= r2; r++)
                {
                    val = Grid.Rows[r].Cells[0].Value;
                    if (val == null || val == DBNull.Value)
                    {
                        r2 = r - 1;
                        break;
                    }
                }
            }

            c2 = Table.Columns.Count - 1;

            object[,] SData = new object[r2 + 1, c2 + 1];
            for (int r = 0; r <= r2; r++)
            {
                for (int c = 0; c <= c2; c++)
                    SData[r, c] = Cells(r, c);
            }

            return SData;
        }

        /// <summary>
        /// Appends a row and fills it by position, so value i goes to column i. Null, "", and
        /// numbers equal to 0 are left as DBNull.
        /// </summary>
        public void Write(params object[] NameData)
        {
            int len = NameData.Length - 1;
            AddRows(1);

            bool Skip;

            for (int i = 0; i <= len; i++)
            {
                Skip = false;
                if (NameData[i] == null)
                {
                    Skip = true;
                }
                else
                {
                    switch (NameData[i].GetType().Name)
                    {
                        case "String":
                            if (NameData[i] == (object)"") Skip = true;
                            break;
                        default:
                            // Non-string values go through Convert.ToSingle, so any value compared
                            // here has to be convertible to a number.
                            if (Convert.ToSingle(NameData[i]) == 0) Skip = true;
                            break;
                    }
                }

                if (!Skip)
                {
                    // A value whose text is "NaN" is stored as a decimal parsed from that text.
                    // When TryParse fails Dval stays 0, so the cell gets 0.
                    if (NameData[i].ToString() == "NaN")
                    {
                        decimal Dval;
                        decimal.TryParse(NameData[i].ToString(), out Dval);
                        Table.Rows[CurrentRow][i] = Dval;

                    }
                    else
                    {
                        Table.Rows[CurrentRow][i] = NameData[i];
                    }
                }
            }
            CurrentRow++;
        }

        /// <summary>
        /// Writes a two-column line of name and value. Example: Nom 5, Unit "mm", Min 4, Max 6
        /// gives "nom 5mm (4 - 6)". Only Min 4 gives "min 4mm". Only Max 6 gives "max 6mm". When
        /// none of them is positive nothing is written.
        /// </summary>
        public void Write(coCableData CData)
        {
            string Name = MoMain.CS(CData.Description), NomV, RangeV, Data;

            NomV = (CData.Nom > 0) ? "nom " + CData.Nom.ToString() + CData.Unit : "";

            if (CData.Min > 0)
            {
                if (CData.Max > 0)
                {
                    RangeV = CData.Min.ToString() + " - " + CData.Max.ToString();
                }
                else
                {
                    RangeV = "min " + CData.Min.ToString();
                }
            }
            else
            {
                RangeV = (CData.Max > 0) ? "max " + CData.Max.ToString() : "";
            }

            Data = (NomV != "") ? NomV + (RangeV != "" ? " (" + RangeV + ")" : "") : (RangeV == "") ? "NA" : RangeV + CData.Unit;

            if (Data != "NA") Write(Name, Data);
        }

        /// <summary>
        /// Writes into the row at CurrentRow without adding a row or advancing CurrentRow. A column
        /// index past the end is clamped to the last column, and a null or empty string is skipped.
        /// </summary>
        public void WriteCell(string Data, int ColIndex)
        {
            int len = Table.Columns.Count - 1;
            if (ColIndex > len) ColIndex = len;

            bool Skip = false;
            if (Data == null)
            {
                Skip = true;
            }
            else
            {
                switch (Data.GetType().Name)
                {
                    case "String":
                        if (Data == "") Skip = true;
                        break;
                    default:
                        if (Data == "0") Skip = true;
                        break;
                }
            }

            if (!Skip) Table.Rows[CurrentRow][ColIndex] = Data;

        }




        /// <summary>
        /// Overwrites an existing row by position. The last value is parsed as a float, so Write(3,
        /// "A", "1.5") puts "A" in column 0 and 1.5 in column 1.
        /// </summary>
        public void Write(int Row, params object[] NameData)
        {
            int len = NameData.Length - 1;

            for (int i = 0; i <= len; i++)
            {
                if (i == len)
                {
                    Table.Rows[Row][i] = float.Parse(NameData[i].ToString());
                }
                else
                {
                    Table.Rows[Row][i] = NameData[i];
                }
            }
        }

        public void WriteSerialNumber(string ColName, bool ExceptLastRow = false, int StartNumber = 1)
        {
            int Last = Table.Rows.Count - 1;
            if (ExceptLastRow) Last--;

            // Example: 4 rows with ExceptLastRow and StartNumber 1 number rows 0 to 2 as 1, 2 and
            // 3.
            for (int i = 0; i <= Last; i++) Table.Rows[i][ColName] = i + StartNumber;
        }


        /// <summary>
        /// Passes values straight to DataRowCollection.Add, so they are matched to columns in
        /// order.
        /// </summary>
        public void AddRow(params object[] Datas)
        {
            Table.Rows.Add(Datas);
        }


        /// <summary>
        /// Resetting CurrentRow keeps later sequential writes aligned with the now empty table.
        /// </summary>
        public void Clear()
        {
            CurrentRow = 0;
            Table.Rows.Clear();
        }

        /// <summary>
        /// Sets cells in every row between the two named columns, both included, to DBNull. Empty
        /// names mean the first and last column.
        /// </summary>
        public void ClearColsRange(string ColName1 = "", string ColName2 = "")
        {
            int From, To;
            if (ColName1 == "")
                From = 0;
            else
                From = Grid.Columns[ColName1].Index;
            if (ColName2 == "")
                To = Grid.Columns.Count - 1;
            else
                To = Grid.Columns[ColName2].Index;


            int len = Grid.Rows.Count - 1;

            for (int r = 0; r <= len; r++)
            {
                for (int c = From; c <= To; c++)
                    DataView[r][c] = DBNull.Value;
            }
        }


        /// <summary>
        /// Empties every cell of the given rows by grid index; the rows stay in place.
        /// </summary>
        public void ClearRows(params int[] RNS)
        {
            int band = RNS.Length - 1;
            int len = Grid.Columns.Count - 1;

            for (int i = 0; i <= band; i++)
            {
                for (int p = 0; p <= len; p++)
                {
                    Grid.Rows[RNS[i]].Cells[p].Value = DBNull.Value;
                }
            }
        }
        /// <summary>
        /// Row and column ranges are inclusive. The defaults of 0 mean a call that passes only r1
        /// and c1 clears cell (0,0) when both are 0, and nothing otherwise.
        /// </summary>
        public void Clear(int r1, int c1, int r2 = 0, int c2 = 0)
        {
            for (int i = r1; i <= r2; i++)
            {
                for (int p = c1; p <= c2; p++)
                {
                    Grid.Rows[i].Cells[p].Value = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Cells marked read-only keep their values.
        /// </summary>
        public void ClearSelection()
        {
            int len = Grid.SelectedCells.Count - 1;

            for (int i = 0; i <= len; i++)
            {
                if (!Grid.SelectedCells[i].ReadOnly) Grid.SelectedCells[i].Value = DBNull.Value;
            }
        }


        /// <summary>
        /// 선택한 녀석들을 삭제한다.
        /// </summary>
        public void DeleteRows()
        {
            // The start index comes from the last entry in SelectedRows, or from the current row
            // when nothing is selected. One Delete is issued per selected row, always on whatever
            // row is at that index at the time.
            int L1, L2;

            if (Grid.SelectedRows.Count > 0)
            {
                L2 = Grid.SelectedRows.Count - 1;
                L1 = Grid.SelectedRows[L2].Index;
            }
            else
            {
                L1 = Grid.CurrentRow.Index;
                L2 = 0;
            }

            for (int i = 0; i <= L2; i++) Table.Rows[L1].Delete();
        }


        //특정 행부터 제일 끝까지 삭제한다.
        public void DeleteRows(int xFrom)
        {
            // The count is fixed from the grid row count before deleting. Each pass deletes
            // whatever table row is at index xFrom at that moment.
            int From, To;
            From = xFrom;
            To = Grid.Rows.Count - 1;

            for (int i = xFrom; i <= To; i++) Table.Rows[From].Delete();
            // The next sequential Write then targets the first removed position.
            CurrentRow = xFrom;
        }


        /// <summary>
        /// Same effect as Clear().
        /// </summary>
        public void DeleteRowsAll()
        {
            CurrentRow = 0;
            Table.Rows.Clear();
        }

        /// <summary>
        /// Inserts blank rows above the position taken from the last entry in SelectedRows, or
        /// above the current row. One row is inserted per selected row.
        /// </summary>
        public void InsertRows()
        {
            int L1, L2;

            if (Grid.SelectedRows.Count > 0)
            {
                L2 = Grid.SelectedRows.Count - 1;
                L1 = Grid.SelectedRows[L2].Index;
            }
            else
            {
                L1 = Grid.CurrentRow.Index;
                L2 = 0;
            }

            for (int i = 0; i <= L2; i++) Table.Rows.InsertAt(Table.NewRow(), L1);
        }

        /// <summary>
        /// Selects the cell and makes it the current cell so the grid scrolls to it and keyboard
        /// input goes there.
        /// </summary>
        public void MoveFocus(int r, int c)
        {
            Grid.Rows[r].Cells[c].Selected = true;
            Grid.CurrentCell = Grid.Rows[r].Cells[c];
        }

        public void MoveFocus(int r, string cName)
        {
            Grid.Rows[r].Cells[cName].Selected = true;
            Grid.CurrentCell = Grid.Rows[r].Cells[cName];
        }

        /// <summary>
        /// Rebinds the grid to a fresh view of Table, for example after ChangeTable. The Reset
        /// binding event then makes FormatGrid reapply the column layout.
        /// </summary>
        public void DtBiding()
        {
            DataView = new DataView(Table);

            Grid.DataSource = DataView;
        }
    }
}
