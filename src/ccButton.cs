/*
 * Flat image button that shows its state through three resource images: button_down_4 when enabled
 * and idle, button_down_4_2 while the mouse is held down, and button_down_4_3 when disabled.
 * EnabledChanged and MouseUp both choose between the enabled and disabled images, so the pressed
 * image is replaced as soon as the click ends. The cursor becomes a hand on enter and returns to
 * the default on leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CableBuilder
{
    /// <summary>
    /// 버튼 Control
    /// </summary>
    internal class ccButton : Button
    {
        public ccButton()
        {
            this.BackColor = Color.Transparent;
            this.BackgroundImage = CableBuilder.Properties.Resources.button_down_4;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FlatAppearance.BorderSize = 0;
            // Transparent hover and press colors keep the flat style from painting over the state
            // images.
            this.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.FlatStyle = FlatStyle.Flat;
            this.EnabledChanged += CcButton_EnabledChanged;
            this.MouseDown += new MouseEventHandler(CcButton_MouseDown);
            this.MouseEnter += CcButton_MouseEnter;
            this.MouseLeave += CcButton_MouseLeave;

            this.MouseUp += new MouseEventHandler(CcButton_MouseUp);
        }

        private void CcButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void CcButton_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void CcButton_MouseUp(object sender, MouseEventArgs e)
        {
            // sender is this control, because these handlers are attached only in its own
            // constructor.
            Button b = sender as Button;
            if (b.Enabled)
            {
                b.BackgroundImage = CableBuilder.Properties.Resources.button_down_4;
            }
            else
            {
                b.BackgroundImage = CableBuilder.Properties.Resources.button_down_4_3;

            }
        }

        private void CcButton_MouseDown(object sender, MouseEventArgs e)
        {
            Button b = sender as Button;
            // No Enabled check is needed here, since a disabled button does not receive mouse-down
            // events.
            b.BackgroundImage = CableBuilder.Properties.Resources.button_down_4_2;
        }

        private void CcButton_EnabledChanged(object sender, EventArgs e)
        {
            Button b = sender as Button;
            if (b.Enabled)
            {
                b.BackgroundImage = CableBuilder.Properties.Resources.button_down_4;
            }
            else
            {
                b.BackgroundImage = CableBuilder.Properties.Resources.button_down_4_3;

            }
        }
    }
}
