/*
 * Builds DataGridView columns one call at a time. Each Set method creates a check box, combo box
 * or text box column and sets its name, binding property, display order, width, visibility and
 * read-only state. It colors required columns PowderBlue and the rest White, then adds the column
 * to the grid. When the grid is bound through a BindingSource, it also adds a same-named column to
 * the DataTable behind it if that column is missing. Combo lists come from a database code lookup,
 * a dictionary or a caller's BindingSource. A nested header cell draws its own check box, toggles
 * it on click and raises the new state to subscribers.
 */
namespace CableBuilder
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// DataGridView Style과 Format을 Setting
    /// </summary>
    internal class csDataGridViewSet
    {
        /// <summary>
        /// Each Set call replaces these fields with the column it just built, so they hold only the
        /// most recently created column of each kind.
        /// </summary>
        private DataGridViewComboBoxColumn cb;
        private DataGridViewTextBoxColumn tc;
        private DataGridViewCheckBoxColumn ckb;
        /// <summary>
        /// Grid whose rows CbHeader_OnCheckBoxClicked updates; it must reference a grid before that
        /// handler runs.
        /// </summary>
        private DataGridView maindgv;

        public csDataGridViewSet()
        {

        }

        /// <summary>
        /// Adds a bound check box column, and sSetValue picks the stored values. "y" upper-cases to
        /// "Y" and gives the string values Y/N. The default "true", or "F"/"T" in any case, gives
        /// booleans. Any other text leaves the column's default TrueValue and FalseValue untouched.
        /// </summary>
        public void SetChackBox(DataGridView dgv, int idx, string sColName, string sHeaderText, int iWidth, bool IsEssenTial, bool blVisible, bool blReadOnly = false, string sSetValue = "true")
        {
            this.ckb = new DataGridViewCheckBoxColumn();

            if (sSetValue.ToUpper() == "Y" || sSetValue.ToUpper() == "N")
            {
                this.ckb.TrueValue = "Y" ;
                this.ckb.FalseValue = "N" ;
            }
            else if (sSetValue.ToUpper() == "FALSE" || sSetValue.ToUpper() == "TRUE" || sSetValue.ToUpper() == "F" || sSetValue.ToUpper() == "T")
            {
                this.ckb.TrueValue = true;
                this.ckb.FalseValue = false;
            }

            this.ckb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ckb.FlatStyle = FlatStyle.Flat;

            this.ckb.Name = sColName;
            this.ckb.DataPropertyName = sColName;
            this.ckb.DisplayIndex = idx;
            this.ckb.Width = iWidth;
            this.ckb.Visible = blVisible;
            this.ckb.ReadOnly = blReadOnly;

            // Essential columns get a PowderBlue background; the others are set to White
            // explicitly, so every column built here has a defined back color.
            if (IsEssenTial)
            {
                ckb.DefaultCellStyle.BackColor = System.Drawing.Color.PowderBlue;
            }
            else
            {
                ckb.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }

            this.ckb.HeaderText = sHeaderText;

            // The column is added to the grid before the data table is checked, so it appears even
            // when the grid is unbound.
            dgv.Columns.Add(this.ckb);

            // When the grid is bound through a BindingSource, the DataTable behind it gets a
            // column named sColName if it lacks one, so DataPropertyName has a field to bind to.
            // The single-argument Add creates a column of type string.
            BindingSource bs = dgv.DataSource as BindingSource;

            if (bs != null)
            {
                DataTable dt = bs.DataSource as DataTable;

                if (!dt.Columns.Contains(sColName))
                {
                    dt.Columns.Add(sColName);
                }
            }
        }

        /// <summary>
        /// Writes state into the YN cell of every row of maindgv, so that grid needs a column named
        /// YN. Its signature matches CheckBoxClickedHandler, so it can receive a header check box's
        /// new state. Layout is suspended for the loop and the grid is updated once at the end.
        /// </summary>
        private void CbHeader_OnCheckBoxClicked(bool state)
        {
            maindgv.SuspendLayout();

            foreach (DataGridViewRow dr in maindgv.Rows)
            {
                dr.Cells["YN"].Value = state;
            }


            maindgv.ResumeLayout(false);
            maindgv.Update();
        }

        /// <summary>
        /// ComboBox Create
        /// </summary>
        public void SetComboBox(DataGridView dgv, int i, string sColName, string sHeaderText, int iWidth, bool IsEssenTial, string sBasCode , bool blVisible, bool blReadOnly = false)
        {
            // Opens the database connection and fills the first table of ds with the code list for
            // sBasCode, passed under the single hashtable key shown.
            InterfaceDBConnect DBcon = new clDBConnect();

            Hashtable htParam = new Hashtable();
            DataSet ds = new DataSet();
            // An empty table is added first so that index 0 exists for the fill call and for the
            // combo source below.
            ds.Tables.Add();

            htParam.Add("공통코드", sBasCode);

            DBcon.OLEdbCon();

            DBcon.getSearch_BAS_CODE_Biding(htParam, ds, 0);

            this.cb = new DataGridViewComboBoxColumn();
            // The fetched table must supply CODE_NAME for the shown text and SUB_CODE for the
            // value stored in the bound cell.
            this.cb.DataSource = new BindingSource(ds.Tables[0], null);
            this.cb.DisplayMember = "CODE_NAME";
            this.cb.ValueMember = "SUB_CODE";
            this.cb.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            this.cb.FlatStyle = FlatStyle.Flat;
            this.cb.Name = sColName;
            this.cb.HeaderText = sHeaderText;
            this.cb.DataPropertyName = sColName;
            this.cb.DisplayIndex = i;
            this.cb.Width = iWidth;
            this.cb.Visible = blVisible;

            // A read-only combo column shows no drop-down button, so its cells look like plain
            // text. This overload and the BindingSource overload do this; the two dictionary
            // overloads keep the ComboBox display style.
            if (blReadOnly)
            {
                cb.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            }
            this.cb.ReadOnly = blReadOnly;

            if (IsEssenTial)
            {
                cb.DefaultCellStyle.BackColor = System.Drawing.Color.PowderBlue;
            }
            else
            {
                cb.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }

            dgv.Columns.Add(this.cb);

            BindingSource bs = dgv.DataSource as BindingSource;

            if (bs != null)
            {
                DataTable dt = bs.DataSource as DataTable;

                if (!dt.Columns.Contains(sColName))
                {
                    dt.Columns.Add(sColName);
                }
            }
        }

        /// <summary>
        /// Builds the combo list from a dictionary: a BindingSource over it lists KeyValuePair
        /// items, which is why Value is shown and Key is stored. A cell's value must be a decimal
        /// equal to a key for its text to display.
        /// </summary>
        public void SetComboBox(DataGridView dgv, int i, string sColName, string sHeaderText, int iWidth, bool IsEssenTial, Dictionary<decimal, string> dictDefaultName, bool blVisible, bool blReadOnly = false)
        {
            this.cb = new DataGridViewComboBoxColumn();
            this.cb.DataSource = new BindingSource(dictDefaultName, null);
            this.cb.DisplayMember = "Value";
            this.cb.ValueMember = "Key";
            this.cb.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            this.cb.FlatStyle = FlatStyle.Flat;
            this.cb.Name = sColName;
            this.cb.HeaderText = sHeaderText;
            this.cb.DataPropertyName = sColName;
            this.cb.DisplayIndex = i;
            this.cb.Width = iWidth;
            this.cb.Visible = blVisible;
            this.cb.ReadOnly = blReadOnly;

            
            if (IsEssenTial)
            {
                cb.DefaultCellStyle.BackColor = System.Drawing.Color.PowderBlue;
            }
            else
            {
                cb.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }

            dgv.Columns.Add(this.cb);

            BindingSource bs = dgv.DataSource as BindingSource;

            if (bs != null)
            {
                DataTable dt = bs.DataSource as DataTable;

                if (!dt.Columns.Contains(sColName))
                {
                    dt.Columns.Add(sColName);
                }
            }
        }

        /// <summary>
        /// Uses the caller's BindingSource as given, so its items must expose Key and Value
        /// properties, as KeyValuePair entries do.
        /// </summary>
        public void SetComboBox(DataGridView dgv, int idx, string sColName, string sHeaderText, int iWidth, bool IsEssenTial, BindingSource bsCmb, bool blVisible, bool blReadOnly = false)
        {
            this.cb = new DataGridViewComboBoxColumn();
            this.cb.DataSource = bsCmb;
            this.cb.DisplayMember = "Value";
            this.cb.ValueMember = "Key";
            this.cb.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            this.cb.FlatStyle = FlatStyle.Flat;
            this.cb.Name = sColName;
            this.cb.HeaderText = sHeaderText;
            this.cb.DataPropertyName = sColName;
            this.cb.DisplayIndex = idx;
            this.cb.Width = iWidth;
            this.cb.Visible = blVisible;
            this.cb.ReadOnly = blReadOnly;

            if (blReadOnly)
            {
                cb.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            }


            if (IsEssenTial)
            {
                cb.DefaultCellStyle.BackColor = System.Drawing.Color.PowderBlue;
            }
            else
            {
                cb.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }

            dgv.Columns.Add(this.cb);

            BindingSource bs = dgv.DataSource as BindingSource;

            if (bs != null)
            {
                DataTable dt = bs.DataSource as DataTable;

                if (!dt.Columns.Contains(sColName))
                {
                    dt.Columns.Add(sColName);
                }
            }
        }

        /// <summary>
        /// Same as the decimal-key dictionary overload but with string keys, so stored cell values
        /// are matched as strings.
        /// </summary>
        public void SetComboBox(DataGridView dgv, int idx, string sColName, string sHeaderText, int iWidth, bool IsEssenTial, Dictionary<string, string> dictDefaultName, bool blVisible, bool blReadOnly = false)
        {
            this.cb = new DataGridViewComboBoxColumn();
            this.cb.DataSource = new BindingSource(dictDefaultName, null);
            this.cb.DisplayMember = "Value";
            this.cb.ValueMember = "Key";
            this.cb.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            this.cb.FlatStyle = FlatStyle.Flat;
            this.cb.Name = sColName;
            this.cb.HeaderText = sHeaderText;
            this.cb.DataPropertyName = sColName;
            this.cb.DisplayIndex = idx;
            this.cb.Width = iWidth;
            this.cb.Visible = blVisible;

            this.cb.ReadOnly = blReadOnly;

            if (IsEssenTial)
            {
                cb.DefaultCellStyle.BackColor = System.Drawing.Color.PowderBlue;
            }
            else
            {
                cb.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }


            dgv.Columns.Add(this.cb);

            BindingSource bs = dgv.DataSource as BindingSource;
            
            if (bs != null)
            {
                DataTable dt = bs.DataSource as DataTable;

                if (!dt.Columns.Contains(sColName))
                {
                    dt.Columns.Add(sColName);
                }
            }
        }

        /// <summary>
        /// Adds a bound text box column with a display format and alignment; the header is centered
        /// regardless of dgvAlignment. sType names a System type for the DataTable column created
        /// when the bound table lacks one. For example, "Decimal" becomes
        /// Type.GetType("System.Decimal"), giving a numeric column to which a numeric StringFormat
        /// can apply.
        /// </summary>
        public void SetTextBox(DataGridView dgv, int idx, string sColName, string sHeaderText, int iWidth, bool IsEssenTial, bool blReadOnly, bool blVisible , string StringFormat = "" , DataGridViewContentAlignment dgvAlignment = DataGridViewContentAlignment.MiddleLeft , string sType = "String")
        {
            this.tc = new DataGridViewTextBoxColumn();
            this.tc.HeaderText = sHeaderText;

            this.tc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.tc.Name = sColName;
            this.tc.DataPropertyName = sColName;
            this.tc.DisplayIndex = idx;
            this.tc.Width = iWidth;
            this.tc.ReadOnly = blReadOnly;
            this.tc.Visible = blVisible;

            // An empty StringFormat leaves values shown without extra formatting.
            this.tc.DefaultCellStyle.Format = StringFormat;
            this.tc.DefaultCellStyle.Alignment = dgvAlignment;

            if (IsEssenTial)
            {
                tc.DefaultCellStyle.BackColor = System.Drawing.Color.PowderBlue;
            }
            else
            {
                tc.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }

            dgv.Columns.Add(this.tc);

            BindingSource bs = dgv.DataSource as BindingSource;

            if (bs != null)
            {
                DataTable dt = bs.DataSource as DataTable;

                if (!dt.Columns.Contains(sColName))
                {
                    // Unlike the check box and combo methods, the new table column is typed from
                    // sType rather than defaulting to string.
                    dt.Columns.Add(sColName, Type.GetType("System." + sType));
                }
            }
        }

        /// <summary>
        /// Text Box의  Vigible , Invigible
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="sColName"></param>
        /// <param name="blVisible"></param>
        public void SetTextBoxVigible(DataGridView dgv, string sColName, bool blVisible)
        {
            // Matches on DataPropertyName rather than the column Name, and only among text box
            // columns. Every matching column changes; no match leaves the grid as it was.
            int icol = dgv.Columns.Count;

            for (int i = 0; i < icol; i++)
            {
                if (dgv.Columns[i] is DataGridViewTextBoxColumn)
                {
                    DataGridViewTextBoxColumn dgvCol = (DataGridViewTextBoxColumn)dgv.Columns[i];

                    if (dgvCol.DataPropertyName == sColName)
                    {
                        dgvCol.Visible = blVisible;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as SetTextBoxVigible, restricted to combo box columns.
        /// </summary>
        public void SetComBoBoxVigible(DataGridView dgv, string sColName, bool blVisible)
        {
            int icol = dgv.Columns.Count;

            for (int i = 0; i < icol; i++)
            {
                if (dgv.Columns[i] is DataGridViewComboBoxColumn)
                {
                    DataGridViewComboBoxColumn dgvCol = (DataGridViewComboBoxColumn)dgv.Columns[i];

                    if (dgvCol.DataPropertyName == sColName)
                    {
                        dgvCol.Visible = blVisible;
                    }
                }
            }
        }

        /// <summary>
        /// Receives the header check box's state after a click has toggled it.
        /// </summary>
        public delegate void CheckBoxClickedHandler(bool state);
        
        /// <summary>
        /// Carries a checked flag that is fixed at construction and read through Checked.
        /// </summary>
        public class DataGridViewCheckBoxHeaderCellEventArgs : EventArgs
        {
            private bool _bChecked;

            public DataGridViewCheckBoxHeaderCellEventArgs(bool bChecked)
            {
                _bChecked = bChecked;
            }

            public bool Checked
            {
                get
                {
                    return _bChecked;
                }
            }
        } // End of DataGridViewCheckBoxHeaderCellEventArgs
        
        /// <summary>
        /// Column header cell that paints a check box glyph beside the header content and toggles
        /// it when a click lands on the glyph. Paint records where the glyph sits and OnMouseClick
        /// tests against those values, so clicks only hit after the cell has been painted at least
        /// once.
        /// </summary>
        class DatagridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
        {
            private Point checkBoxLocation;
            private Size checkBoxSize;
            private bool _checked = false;
            private Point _cellLocation = new Point();
            /// <summary>
            /// _cbState is recomputed from _checked on every paint; _checked is the only state a
            /// click changes.
            /// </summary>
            private System.Windows.Forms.VisualStyles.CheckBoxState _cbState =  System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;

            public event CheckBoxClickedHandler OnCheckBoxClicked;

            public DatagridViewCheckBoxHeaderCell()
            {

            }

            protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle,  DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex,  dataGridViewElementState, value, formattedValue, errorText,  cellStyle, advancedBorderStyle,paintParts);
                Point p = new Point();
                // The glyph is sized from the unchecked state, placed 3 pixels from the cell's
                // left edge and centered vertically. For a header 22 high at Y 0 with a 13-pixel
                // glyph, Y is 0 + 11 - 6 = 5, since integer division rounds 13/2 down.
                Size s = CheckBoxRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                p.X = cellBounds.Location.X + 3;
                p.Y = cellBounds.Location.Y + (cellBounds.Height / 2) - (s.Height / 2);
                // Stores the cell origin and the glyph rectangle in grid coordinates for the click
                // test.
                _cellLocation = cellBounds.Location;
                checkBoxLocation = p;
                checkBoxSize = s;

                if (_checked)
                    _cbState = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal;
                else
                    _cbState = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;

                CheckBoxRenderer.DrawCheckBox(graphics, checkBoxLocation, _cbState);

            }

            protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
            {
                // Mouse coordinates arrive relative to the cell, so adding the stored cell origin
                // puts them in the same grid coordinates as checkBoxLocation. The bounds test
                // includes both edges.
                Point p = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);
                if (p.X >= checkBoxLocation.X  && p.X <= checkBoxLocation.X + checkBoxSize.Width && p.Y >= checkBoxLocation.Y && p.Y <= checkBoxLocation.Y + checkBoxSize.Height)
                {
                    // The flag flips even with no handler attached. When a subscriber exists, it
                    // gets the new value and the cell is then invalidated, so the next paint draws
                    // the matching glyph.
                    _checked = !_checked;
                    if (OnCheckBoxClicked != null)
                    {
                        OnCheckBoxClicked(_checked);

                        this.DataGridView.InvalidateCell(this);
                    }
                }

                // Base handling runs on every click, whether or not it hit the glyph.
                base.OnMouseClick(e);
            }
            
        }
    }
}
