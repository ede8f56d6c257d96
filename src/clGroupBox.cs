/*
 * Group box that draws its own light-gray border and caption, and fills the frame with BorderColor
 * when that colour is not black.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CableBuilder
{
	class clGroupBox_ccw : GroupBox
	{
		private Color borderColor;

		/// <summary>
		/// Setting the colour invalidates the control, so it repaints with the new colour.
		/// </summary>
		public Color BorderColor
		{
			get { return borderColor; }
			set
			{
				borderColor = value;
				this.Invalidate();  //재 측정
			}
		}

		public clGroupBox_ccw()
		{
			borderColor = Color.Black;
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			Size tSize = TextRenderer.MeasureText(this.Text, this.Font);
			Rectangle borderRect = this.ClientRectangle;
			// The border starts half a text height down, so its top line runs through the middle
			// of the caption.
			borderRect.Y = borderRect.Y + (tSize.Height / 2);
			borderRect.Height = borderRect.Height - (tSize.Height / 2); 
			ControlPaint.DrawBorder(e.Graphics, borderRect, Color.LightGray, ButtonBorderStyle.Solid);
			Rectangle textRect = this.ClientRectangle;
			textRect.X = textRect.X + 6;
			textRect.Width = tSize.Width + 1;  //라인의 굵기만큼 크기 확장
			textRect.Height = tSize.Height;

			SolidBrush tBr = new SolidBrush(borderColor); 
			// Black is the default and leaves the inside unfilled; any other colour fills the
			// frame and redraws the border over it.
			if (borderColor == Color.Black)
			{

				e.Graphics.FillRectangle(new SolidBrush(BackColor), textRect);   //지우개 역활
			}
			else
			{
				e.Graphics.FillRectangle(tBr, borderRect);
				ControlPaint.DrawBorder(e.Graphics, borderRect, Color.LightGray, ButtonBorderStyle.Solid);

				e.Graphics.FillRectangle(new SolidBrush(BackColor), textRect);   //지우개 역활
			}
			// The caption is drawn last so that it sits on the strip cleared behind it.
			e.Graphics.DrawString(Text, Font, new SolidBrush(ForeColor), textRect);
		}

	}
}
