/*
 * Wraps a borderless TextBox in a Panel, so the panel supplies the visible frame and background
 * while the text field sits inset inside it. Text, Value, PasswordChar and the TextChanged event
 * all forward straight to the inner box, so callers and the designer treat the panel as the text
 * field. The Resize handler keeps the box 5 pixels in from the left, 10 pixels narrower than the
 * panel and close to vertically centered. BackColorChanged copies the panel color onto the box so
 * the two read as one surface.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// Scan Panel용 Control
    /// </summary>
    internal class ccTextBox : Panel
    {
        /// <summary>
        /// Backing field for TextBoxSet; every forwarding member uses whichever TextBox it holds.
        /// Assigning TextBoxSet swaps it without touching Controls and without moving handlers that
        /// were attached earlier.
        /// </summary>
        public TextBox txtbox;
        
        /// <summary>
        /// 텍스트 이벤트핸들러
        /// </summary>
        [Category("MES 정의"), Description("텍스트"),
         Bindable(true), EditorBrowsable(EditorBrowsableState.Always),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
        public new event EventHandler TextChanged
        {
            add
            {
                // Handlers go onto the TextBox that txtbox holds at the moment of subscribing.
                txtbox.TextChanged += value;
            }
            remove
            {
                txtbox.TextChanged -= value;
            }
        }

        /// <summary>
        /// 암호표기
        /// </summary>
        [Category("MES 정의"), Description("암호표기")]
        public char PasswordChar
        {
            get
            {
                return txtbox.PasswordChar;
            }
            set
            {
                txtbox.PasswordChar = value;
            }
        }

        /// <summary>
        /// Scan Text
        /// </summary>
        [Category("MES 정의"), Description("텍스트"),
         Bindable(true), EditorBrowsable(EditorBrowsableState.Always),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
        public override string Text
        {
            get
            {
                return txtbox.Text;
            }
            set
            {
                txtbox.Text = value;
            }
        }

        /// <summary>
        /// 스캔 텍스트박스
        /// </summary>

        public TextBox TextBoxSet { get => txtbox; set => txtbox = value; }

        /// <summary>
        /// Value is a second name for Text; both read and write the inner box.
        /// </summary>
        public string Value { get => txtbox.Text; set => txtbox.Text = value; }

        public ccTextBox()
        {
            this.Resize += CcTextBox_Resize;

            this.SuspendLayout();
            //추가
            this.BackColorChanged += CcTextBox_BackColorChanged;
            txtbox = new TextBox();
            txtbox.BackColor = Color.White;
            txtbox.BorderStyle = BorderStyle.None;
            txtbox.Location = new Point(5, 5);
            txtbox.Margin = new Padding(0);
            txtbox.Name = "TextBox1";
            txtbox.Size = new Size(96, 14);
            txtbox.TabIndex = 2;

            this.Controls.Add(txtbox);
            // Set after txtbox exists, so the BackColorChanged handler attached above already runs
            // here and copies White onto the inner box.
            this.BackColor = Color.White;
            this.Margin = new Padding(1);

            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void CcTextBox_BackColorChanged(object sender, EventArgs e)
        {
            TextBoxSet.BackColor = this.BackColor;
        }

        private void CcTextBox_Resize(object sender, EventArgs e)
        {

            txtbox.Width = this.Width - 10;
            int x = 5;
            // Example: a panel height of 24 and a box height of 14 give y = (24 - 14) / 2 + 2 = 7,
            // so the box sits 2 pixels below exact center.
            int y = (this.Height - txtbox.Height) / 2 + 2;
            txtbox.Location = new Point(x, y);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
