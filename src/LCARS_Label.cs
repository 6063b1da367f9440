using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace LCARS_Toolbox
{
	/// <summary>
	/// A caption in TextColor at TextSize on a BaseColor ground.
	/// </summary>
	public class LCARS_Label : LCARS_Panel
	{
		private string caption = "";
		private string textColor = "FF9900";
		private int textSize = 14;
		private LCARS_LabelAlign textAlign = LCARS_LabelAlign.left;

		public string Caption
		{
			get { return this.caption; }
			set { this.caption = value; this.Invalidate(); }
		}

		public string TextColor
		{
			get { return this.textColor; }
			set { this.textColor = value; this.Invalidate(); }
		}

		public int TextSize
		{
			get { return this.textSize; }
			set { this.textSize = value; this.Invalidate(); }
		}

		public LCARS_LabelAlign TextAlign
		{
			get { return this.textAlign; }
			set { this.textAlign = value; this.Invalidate(); }
		}

		/// <summary>
		/// Where the caption is set out.
		/// </summary>
		protected virtual Rectangle TextArea
		{
			get { return this.ClientRectangle; }
		}

		/// <summary>
		/// Draws the ground, then the caption in the tall, narrow LCARS lettering, TextSize pixels high.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
			using(StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
			using(Font font = new Font("Bebas Neue", this.TextSize, GraphicsUnit.Pixel))
			using(Brush brush = new SolidBrush(ToColor(this.TextColor)))
			{
				if(this.TextAlign == LCARS_LabelAlign.top)
					format.Alignment = StringAlignment.Center;
				e.Graphics.DrawString(this.Caption, font, brush, this.TextArea, format);
			}
		}
	}
}
