using System;
using System.Drawing;
using System.Windows.Forms;

namespace LCARS_Toolbox
{
	/// <summary>
	/// A panel with a caption, set with its top-left corner at TextPos.
	/// </summary>
	public class LCARS_Button : LCARS_Label
	{
		private Point textPos = Point.Empty;
		private bool blink = false;
		private string blinkColor = "FFFFFF";
		private string soundFile = "";

		public Point TextPos
		{
			get { return this.textPos; }
			set { this.textPos = value; this.Invalidate(); }
		}

		public bool Blink
		{
			get { return this.blink; }
			set { this.blink = value; this.Invalidate(); }
		}

		public string BlinkColor
		{
			get { return this.blinkColor; }
			set { this.blinkColor = value; this.Invalidate(); }
		}

		/// <summary>
		/// The sound played when the button is clicked.
		/// </summary>
		public string SoundFile
		{
			get { return this.soundFile; }
			set { this.soundFile = value; }
		}

		protected override Rectangle TextArea
		{
			get { return new Rectangle(this.TextPos, this.ClientSize); }
		}
	}
}
