/*
 * Draws a borderless, text-free flat button whose whole face is the stretched Create resource
 * image. Its hover and press colors are transparent, so the image never gets a highlight. The two
 * mouse handlers switch the cursor to a hand while the pointer is over it and back to the default
 * on leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 버튼 Control
    /// </summary>
    internal class ccAddButton : Button
    {
        public ccAddButton()
        {
            this.BackColor = Color.Transparent;
            this.BackgroundImage = Properties.Resources.Create;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.FlatStyle = FlatStyle.Flat;
            this.Text = string.Empty;

            this.MouseEnter += CcAddButton_MouseEnter;
            this.MouseLeave += CcAddButton_MouseLeave;
        }

        private void CcAddButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void CcAddButton_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }
    }
}
