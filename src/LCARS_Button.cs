using System;
using System.Drawing;
using System.Windows.Forms;

namespace LCARS_Toolbox
{
	/// <summary>
	/// A panel with a caption, set with its top-left corner at TextPos. A click plays SoundFile;
	/// while Blink is true the face alternates between BaseColor and BlinkColor.
	/// </summary>
	public class LCARS_Button : LCARS_Label
	{
		private Point textPos = Point.Empty;
		private bool blink = false;
		private string blinkColor = "FFFFFF";
		private string soundFile = "";
		private bool lit = false;
		private Timer blinker = new Timer();
		private LCARS_Sound sound = new LCARS_Sound();

		public LCARS_Button()
		{
			this.blinker.Interval = 500;
			this.blinker.Tick += new EventHandler(this.BlinkerTick);
		}

		public Point TextPos
		{
			get { return this.textPos; }
			set { this.textPos = value; this.Invalidate(); }
		}

		public bool Blink
		{
			get { return this.blink; }
			set
			{
				this.blink = value;
				this.lit = false;
				this.blinker.Enabled = value;
				this.Invalidate();
			}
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

		protected override string FaceColor
		{
			get { return this.lit ? this.BlinkColor : this.BaseColor; }
		}

		protected override Rectangle TextArea
		{
			get { return new Rectangle(this.TextPos, this.ClientSize); }
		}

		private void BlinkerTick(object sender, EventArgs e)
		{
			this.lit = !this.lit;
			this.Invalidate();
		}

		protected override void OnClick(EventArgs e)
		{
			this.sound.PlayOnce(this.SoundFile);
			base.OnClick(e);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
				this.blinker.Dispose();
			base.Dispose(disposing);
		}
	}
}
