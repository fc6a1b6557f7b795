using System;
using System.Drawing;
using System.Windows.Forms;

namespace Controlbutton
{
	/// <summary>
	/// A key of the calculator: its Image over its whole area, its imageText over that in its Font.
	/// </summary>
	public class Imagesbutton : System.Windows.Forms.Control
	{
		public Image Image;
		public string imageText;

		protected override void OnPaint(PaintEventArgs e)
		{
			if (Image != null)
			{
				e.Graphics.DrawImage(Image, 0, 0, Width, Height);
			}
			using (StringFormat format = new StringFormat())
			using (SolidBrush brush = new SolidBrush(ForeColor))
			{
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				e.Graphics.DrawString(imageText, Font, brush, ClientRectangle, format);
			}
			base.OnPaint(e);
		}
	}
}
