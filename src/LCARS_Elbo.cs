using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LCARS_Toolbox
{
	/// <summary>
	/// The LCARS elbow: a bar RowHeight thick joined to a column ColHeight wide, with its outer
	/// corner rounded on an arc ArcExternal across and its inner corner on one ArcInternal across.
	/// </summary>
	public class LCARS_Elbo : LCARS_Panel
	{
		private int arcExternal = 100;
		private int arcInternal = 40;
		private int colHeight = 96;
		private int rowHeight = 16;
		private LCARS_ElboOrientation orientation = LCARS_ElboOrientation.upperRight;

		public int ArcExternal
		{
			get { return this.arcExternal; }
			set { this.arcExternal = value; this.Invalidate(); }
		}

		public int ArcInternal
		{
			get { return this.arcInternal; }
			set { this.arcInternal = value; this.Invalidate(); }
		}

		public int ColHeight
		{
			get { return this.colHeight; }
			set { this.colHeight = value; this.Invalidate(); }
		}

		public int RowHeight
		{
			get { return this.rowHeight; }
			set { this.rowHeight = value; this.Invalidate(); }
		}

		public LCARS_ElboOrientation Orientation
		{
			get { return this.orientation; }
			set { this.orientation = value; this.Invalidate(); }
		}

		/// <summary>
		/// Draws the elbow as upperRight, then mirrors it into its orientation.
		/// </summary>
		protected override GraphicsPath Shape()
		{
			int w = this.ClientSize.Width;
			int h = this.ClientSize.Height;
			int outer = Math.Min(this.ArcExternal, Math.Min(w, h));
			int inner = Math.Min(this.ArcInternal, Math.Min(w - this.ColHeight, h - this.RowHeight));
			GraphicsPath path = new GraphicsPath();
			path.AddArc(0, 0, outer, outer, 180, 90);
			path.AddLine(w, 0, w, this.RowHeight);
			path.AddArc(this.ColHeight, this.RowHeight, inner, inner, 270, -90);
			path.AddLine(this.ColHeight, h, 0, h);
			path.CloseFigure();
			if(this.Orientation == LCARS_ElboOrientation.lowerRight)
				path.Transform(new Matrix(1, 0, 0, -1, 0, h));
			if(this.Orientation == LCARS_ElboOrientation.lowerLeft)
				path.Transform(new Matrix(-1, 0, 0, 1, w, 0));
			return path;
		}
	}
}
