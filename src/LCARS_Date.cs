using System;
using System.Windows.Forms;

namespace LCARS_Toolbox
{
	/// <summary>
	/// A label that shows the date and time, DateTime.Now in its Format, anew each second.
	/// </summary>
	public class LCARS_Date : LCARS_Label
	{
		private string format = "yyyy-MM-dd HH:mm:ss";
		private LCARS_DateStyle style = LCARS_DateStyle.yearSeperated;
		private Timer clock = new Timer();

		public LCARS_Date()
		{
			this.clock.Interval = 1000;
			this.clock.Tick += new EventHandler(this.ClockTick);
			this.clock.Start();
		}

		public string Format
		{
			get { return this.format; }
			set { this.format = value; this.ShowTime(); }
		}

		public LCARS_DateStyle Style
		{
			get { return this.style; }
			set { this.style = value; this.ShowTime(); }
		}

		/// <summary>
		/// Puts the time into the caption; yearSeperated puts a gap in place of the character that
		/// follows the year in Format.
		/// </summary>
		private void ShowTime()
		{
			string shown = this.Format;
			if(this.Style == LCARS_DateStyle.yearSeperated)
			{
				int year = shown.IndexOf("yyyy") + 4;
				shown = shown.Substring(0, year) + "'   '" + shown.Substring(year + 1);
			}
			this.Caption = DateTime.Now.ToString(shown);
		}

		private void ClockTick(object sender, EventArgs e)
		{
			this.ShowTime();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
				this.clock.Dispose();
			base.Dispose(disposing);
		}
	}
}
