using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LCARS_Toolbox.Tests
{
	/// <summary>
	/// The jobs of ../shared/jobs.md, each through MainForm started in a working folder of its own.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
		private MainForm form;

		/// <summary>
		/// Stops the test's background sound, which nothing but QUIT stops, and closes its window.
		/// </summary>
		public void Dispose()
		{
			Sound(this.form).Stop();
			this.form.Dispose();
		}

		/// <summary>
		/// Shows a MainForm whose working folder holds the sound files and, for each name, a small
		/// JPEG image 10 + its index pixels wide.
		/// </summary>
		private MainForm Start(params string[] files)
		{
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			string program = Path.GetDirectoryName(typeof(MainFormTests).Assembly.Location);
			foreach(string sound in Directory.GetFiles(program, "*.wav"))
				File.Copy(sound, Path.Combine(folder, Path.GetFileName(sound)));
			for(int i = 0; i < files.Length; i++)
				using(Bitmap picture = new Bitmap(10 + i, 10))
					picture.Save(Path.Combine(folder, files[i]), ImageFormat.Jpeg);
			Environment.CurrentDirectory = folder;
			this.form = new MainForm();
			this.form.Show();
			Wait(300);
			return this.form;
		}

		/// <summary>
		/// Lets the form handle its events for the given time.
		/// </summary>
		private static void Wait(int milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			while(DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		private static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls[name];
		}

		/// <summary>
		/// Clicks a control as a user's click does, through its OnClick.
		/// </summary>
		private static void Click(Form form, string name)
		{
			typeof(Control).GetMethod("OnClick", Hidden).Invoke(form.Controls[name], new object[] { EventArgs.Empty });
			Wait(100);
		}

		private static LCARS_Sound Sound(MainForm form)
		{
			return (LCARS_Sound)typeof(MainForm).GetField("lCARS_Sound1", Hidden).GetValue(form);
		}

		private static bool Looping(MainForm form)
		{
			return typeof(LCARS_Sound).GetField("loop", Hidden).GetValue(Sound(form)) != null;
		}

		/// <summary>
		/// The colour on the screen at a point of the form's client area.
		/// </summary>
		private static string Seen(Form form, int x, int y)
		{
			using(Bitmap pixel = new Bitmap(1, 1))
			{
				using(Graphics screen = Graphics.FromImage(pixel))
					screen.CopyFromScreen(form.PointToScreen(new Point(x, y)), Point.Empty, new Size(1, 1));
				return pixel.GetPixel(0, 0).ToArgb().ToString("X8").Substring(2);
			}
		}

		[Fact]
		public void StartShowsTheFramedScreenCentredAndLoopsTheSound()
		{
			MainForm form = Start();
			Rectangle screen = Screen.PrimaryScreen.WorkingArea;
			Assert.Equal(new Size(800, 600), form.ClientSize);
			Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
			Assert.InRange(form.Left - screen.Left - (screen.Width - 800) / 2, -1, 1);
			Assert.InRange(form.Top - screen.Top - (screen.Height - 600) / 2, -1, 1);
			Assert.True(Looping(form));
			// Each bar and column runs on to the panel set against it; between them lies black.
			Assert.Equal("FF9900", Seen(form, 20, 92));
			Assert.Equal("CC99CC", Seen(form, 350, 185));
			Assert.Equal("CC6666", Seen(form, 350, 207));
			Assert.Equal("FF9900", Seen(form, 370, 207));
			Assert.Equal("CC99CC", Seen(form, 666, 207));
			Assert.Equal("CC99CC", Seen(form, 780, 390));
			Assert.Equal("000000", Seen(form, 668, 390));
			Assert.Equal("6666FF", Seen(form, 558, 166));
			Assert.Equal("000000", Seen(form, 200, 250));
		}

		[Fact]
		public void PicturesAreListedAndNextAndPrevWrapRound()
		{
			MainForm form = Start("a.jpg", "b.JPG", "c.png");
			LCARS_Label caption = Find<LCARS_Label>(form, "lCARS_Label5");
			PictureBox picture = Find<PictureBox>(form, "pictureBox1");
			string first = caption.Caption;
			string last = (first == "a.jpg") ? "b.JPG" : "a.jpg";
			Assert.Contains(first, new string[] { "a.jpg", "b.JPG" });
			Assert.False(caption.Visible);
			Assert.Equal((first == "a.jpg") ? 10 : 11, picture.Image.Width);
			Click(form, "lCARS_Button2");
			Assert.Equal(last, caption.Caption);
			Assert.Equal((last == "a.jpg") ? 10 : 11, picture.Image.Width);
			Click(form, "lCARS_Button2");
			Assert.Equal(first, caption.Caption);
			Click(form, "lCARS_Button3");
			Assert.Equal(last, caption.Caption);
			Click(form, "lCARS_Button3");
			Assert.Equal(first, caption.Caption);
			// A picture spoilt since the listing shows nothing, and the next one shows again.
			File.WriteAllText(last, "no picture");
			Click(form, "lCARS_Button2");
			Assert.Equal(last, caption.Caption);
			Assert.Null(picture.Image);
			Click(form, "lCARS_Button2");
			Assert.Equal(first, caption.Caption);
			Assert.NotNull(picture.Image);
		}

		[Fact]
		public void NoPicturesShowsNoDataWhateverIsClicked()
		{
			MainForm form = Start();
			LCARS_Label caption = Find<LCARS_Label>(form, "lCARS_Label5");
			Assert.Equal("NO DATA AVAILABLE", caption.Caption);
			Assert.True(caption.Visible);
			Click(form, "lCARS_Button3");
			Click(form, "lCARS_Button2");
			Assert.Equal("NO DATA AVAILABLE", caption.Caption);
		}

		[Fact]
		public void InfoShowsThenHidesTheCaption()
		{
			MainForm form = Start("a.jpg");
			LCARS_Label caption = Find<LCARS_Label>(form, "lCARS_Label5");
			Click(form, "lCARS_Button4");
			Assert.True(caption.Visible);
			Assert.Equal("a.jpg", caption.Caption);
			Click(form, "lCARS_Button4");
			Assert.False(caption.Visible);
		}

		[Fact]
		public void SoundOffStopsTheLoopAndSoundOnStartsIt()
		{
			MainForm form = Start();
			LCARS_Button sound = Find<LCARS_Button>(form, "lCARS_Button5");
			Click(form, "lCARS_Button5");
			Assert.False(Looping(form));
			Assert.Equal("SOUND ON", sound.Caption);
			Assert.False(sound.Blink);
			Assert.Equal(Find<LCARS_Button>(form, "lCARS_Button2").BaseColor, sound.BaseColor);
			Click(form, "lCARS_Button5");
			Assert.True(Looping(form));
			Assert.Equal("SOUND OFF", sound.Caption);
			Assert.True(sound.Blink);
			Assert.Equal("330000", sound.BaseColor);
		}

		/// <summary>
		/// The colours SOUND OFF's face shows over a second and a half.
		/// </summary>
		private static string FacesOfSoundOff(MainForm form)
		{
			SortedSet<string> seen = new SortedSet<string>();
			for(int i = 0; i < 15; i++)
			{
				seen.Add(Seen(form, 648, 108));
				Wait(100);
			}
			return string.Join(" ", seen);
		}

		[Fact]
		public void SoundOffBlinksWhileTheSoundIsOn()
		{
			MainForm form = Start();
			Assert.Equal("330000 FF0000", FacesOfSoundOff(form));
			Click(form, "lCARS_Button5");
			Assert.Equal("CC99CC", FacesOfSoundOff(form));
		}

		[Fact]
		public void TheClockKeepsTimeWithTheYearSetApart()
		{
			MainForm form = Start();
			LCARS_Date clock = Find<LCARS_Date>(form, "lCARS_Date1");
			string before = clock.Caption;
			Wait(1100);
			Assert.NotEqual(before, clock.Caption);
			Assert.Matches(new Regex("^" + DateTime.Now.Year + @" {2,}\d\d-\d\d \d\d:\d\d:\d\d$"), clock.Caption);
		}

		[Fact]
		public void QuitStopsTheLoopAndClosesTheWindow()
		{
			MainForm form = Start();
			Click(form, "lCARS_Button1");
			Assert.False(Looping(form));
			Assert.True(form.IsDisposed);
		}
	}
}
