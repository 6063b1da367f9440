/*
 * Builds a borderless 800x600 LCARS-style screen that plays a looping sound and pages through the
 * .jpg files in the current directory. On load, the file names are gathered into images. NEXT and
 * PREV move imageIndex around that list with wraparound, then call LoadImage to show the picture
 * and put its name in a hidden label. Info shows or hides that label, SOUND OFF/ON stops or
 * restarts the loop, and QUIT plays a sound and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace LCARS_Toolbox
{
	public class MainForm : Form
	{
		private LCARS_Panel lCARS_Block2;
		private LCARS_Label lCARS_Label3;
		private LCARS_Label lCARS_Label2;
		private LCARS_Label lCARS_Label1;
		private LCARS_Label lCARS_Label7;
		private LCARS_Panel lCARS_Box1;
		private LCARS_Panel lCARS_Box2;
		private LCARS_Label lCARS_Label4;		
		private LCARS_Sound lCARS_Sound2;
		private LCARS_Sound lCARS_Sound1;
		private LCARS_Label lCARS_Label5;
		private System.Windows.Forms.PictureBox pictureBox1;
		private LCARS_Button lCARS_Button1;
		private LCARS_Button lCARS_Button2;
		private LCARS_Button lCARS_Button3;
		private LCARS_Label lCARS_Label6;
		private LCARS_Elbo lCARS_Elbo1;
		private LCARS_Panel lCARS_Panel1;
		private LCARS_Elbo lCARS_Elbo3;
		private LCARS_Elbo lCARS_Elbo2;
		private LCARS_Elbo lCARS_Elbo5;
		private LCARS_Elbo lCARS_Elbo4;
		private LCARS_Button lCARS_Button5;
		private LCARS_Button lCARS_Button4;
		private LCARS_Panel lCARS_Box4;
		private LCARS_Panel lCARS_Box5;
		private LCARS_Panel lCARS_Box6;
		private LCARS_Panel lCARS_Box7;
		private LCARS_Panel lCARS_Box8;
		private LCARS_Panel lCARS_Box9;
		private LCARS_Date lCARS_Date1;
		private LCARS_Panel lCARS_Box11;
		private LCARS_Panel lCARS_Box10;

		/// <summary>
		/// File names without paths, in the order the directory listing returns them; only
		/// MainFormLoad fills this list.
		/// </summary>
		private System.Collections.ArrayList images = new System.Collections.ArrayList();
		private int imageIndex = 0;

		public MainForm()
		{
			InitializeComponent();
			
			// The loop starts here to match lCARS_Button5, which begins blinking with the caption
			// "SOUND OFF".
			lCARS_Sound1.PlayLoop("212.wav");
		}
		
		/// <summary>
		/// Main Entry Point for the App
		/// </summary>
		[System.STAThreadAttribute()]
		public static void Main(string[] args)
		{
			Application.Run(new MainForm());
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support. <br/>
		/// Do not change the content of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lCARS_Box10 = new LCARS_Toolbox.LCARS_Panel();
			this.lCARS_Box11 = new LCARS_Toolbox.LCARS_Panel();
			this.lCARS_Date1 = new LCARS_Toolbox.LCARS_Date();
			this.lCARS_Box9 = new LCARS_Toolbox.LCARS_Panel();
			this.lCARS_Box8 = new LCARS_Toolbox.LCARS_Panel();
			this.lCARS_Box7 = new LCARS_Toolbox.LCARS_Panel();
			this.lCARS_Box6 = new LCARS_Toolbox.LCARS_Panel();
			this.lCARS_Box5 = new LCARS_Toolbox.LCARS_Panel();
			this.lCARS_Box4 = new LCARS_Toolbox.LCARS_Panel();
			this.lCARS_Button4 = new LCARS_Toolbox.LCARS_Button();
			this.lCARS_Button5 = new LCARS_Toolbox.LCARS_Button();
			this.lCARS_Elbo4 = new LCARS_Toolbox.LCARS_Elbo();
			this.lCARS_Elbo5 = new LCARS_Toolbox.LCARS_Elbo();
			this.lCARS_Elbo2 = new LCARS_Toolbox.LCARS_Elbo();
			this.lCARS_Elbo3 = new LCARS_Toolbox.LCARS_Elbo();
			this.lCARS_Panel1 = new LCARS_Toolbox.LCARS_Panel();
			this.lCARS_Elbo1 = new LCARS_Toolbox.LCARS_Elbo();
			this.lCARS_Label6 = new LCARS_Toolbox.LCARS_Label();
			this.lCARS_Button3 = new LCARS_Toolbox.LCARS_Button();
			this.lCARS_Button2 = new LCARS_Toolbox.LCARS_Button();
			this.lCARS_Button1 = new LCARS_Toolbox.LCARS_Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lCARS_Label5 = new LCARS_Toolbox.LCARS_Label();
			this.lCARS_Sound1 = new LCARS_Toolbox.LCARS_Sound();
			this.lCARS_Sound2 = new LCARS_Toolbox.LCARS_Sound();
			this.lCARS_Label4 = new LCARS_Toolbox.LCARS_Label();
			this.lCARS_Box2 = new LCARS_Toolbox.LCARS_Panel();
			this.lCARS_Box1 = new LCARS_Toolbox.LCARS_Panel();
			this.lCARS_Label7 = new LCARS_Toolbox.LCARS_Label();
			this.lCARS_Label1 = new LCARS_Toolbox.LCARS_Label();
			this.lCARS_Label2 = new LCARS_Toolbox.LCARS_Label();
			this.lCARS_Label3 = new LCARS_Toolbox.LCARS_Label();
			this.lCARS_Block2 = new LCARS_Toolbox.LCARS_Panel();
			this.SuspendLayout();
			// 
			// lCARS_Box10
			// 
			this.lCARS_Box10.BackColor = System.Drawing.Color.Black;
			this.lCARS_Box10.BaseColor = "FF9900";
			this.lCARS_Box10.Cursor = System.Windows.Forms.Cursors.Default;
			this.lCARS_Box10.Location = new System.Drawing.Point(632, 200);
			this.lCARS_Box10.Name = "lCARS_Box10";
			this.lCARS_Box10.Round = LCARS_Toolbox.LCARS_PanelRound.noRound;
			this.lCARS_Box10.Size = new System.Drawing.Size(24, 16);
			this.lCARS_Box10.TabIndex = 15;
			// 
			// lCARS_Box11
			// 
			this.lCARS_Box11.BackColor = System.Drawing.Color.Black;
			this.lCARS_Box11.BaseColor = "FF9900";
			this.lCARS_Box11.Cursor = System.Windows.Forms.Cursors.Default;
			this.lCARS_Box11.Location = new System.Drawing.Point(632, 176);
			this.lCARS_Box11.Name = "lCARS_Box11";
			this.lCARS_Box11.Round = LCARS_Toolbox.LCARS_PanelRound.noRound;
			this.lCARS_Box11.Size = new System.Drawing.Size(24, 16);
			this.lCARS_Box11.TabIndex = 14;
			// 
			// lCARS_Date1
			// 
			this.lCARS_Date1.BackColor = System.Drawing.Color.Black;
			this.lCARS_Date1.BaseColor = "000000";
			this.lCARS_Date1.Format = "yyyy-MM-dd HH:mm:ss";
			this.lCARS_Date1.Location = new System.Drawing.Point(120, 96);
			this.lCARS_Date1.Name = "lCARS_Date1";
			this.lCARS_Date1.Size = new System.Drawing.Size(420, 64);
			this.lCARS_Date1.Style = LCARS_Toolbox.LCARS_DateStyle.yearSeperated;
			this.lCARS_Date1.TabIndex = 40;
			this.lCARS_Date1.TextAlign = LCARS_Toolbox.LCARS_LabelAlign.left;
			this.lCARS_Date1.TextColor = "F1DF6F";
			this.lCARS_Date1.TextSize = 50;
			// 
			// lCARS_Box9
			// 
			this.lCARS_Box9.BackColor = System.Drawing.Color.Black;
			this.lCARS_Box9.BaseColor = "CC99CC";
			this.lCARS_Box9.Cursor = System.Windows.Forms.Cursors.Default;
			this.lCARS_Box9.Location = new System.Drawing.Point(488, 200);
			this.lCARS_Box9.Name = "lCARS_Box9";
			this.lCARS_Box9.Round = LCARS_Toolbox.LCARS_PanelRound.noRound;
			this.lCARS_Box9.Size = new System.Drawing.Size(136, 16);
			this.lCARS_Box9.TabIndex = 13;
			// 
			// lCARS_Box8
			// 
			this.lCARS_Box8.BackColor = System.Drawing.Color.Black;
			this.lCARS_Box8.BaseColor = "FF9900";
			this.lCARS_Box8.Cursor = System.Windows.Forms.Cursors.Default;
			this.lCARS_Box8.Location = new System.Drawing.Point(360, 200);
			this.lCARS_Box8.Name = "lCARS_Box8";
			this.lCARS_Box8.Round = LCARS_Toolbox.LCARS_PanelRound.noRound;
			this.lCARS_Box8.Size = new System.Drawing.Size(24, 16);
			this.lCARS_Box8.TabIndex = 12;
			// 
			// lCARS_Box7
			// 
			this.lCARS_Box7.BackColor = System.Drawing.Color.Black;
			this.lCARS_Box7.BaseColor = "CC99CC";
			this.lCARS_Box7.Cursor = System.Windows.Forms.Cursors.Default;
			this.lCARS_Box7.Location = new System.Drawing.Point(488, 176);
			this.lCARS_Box7.Name = "lCARS_Box7";
			this.lCARS_Box7.Round = LCARS_Toolbox.LCARS_PanelRound.noRound;
			this.lCARS_Box7.Size = new System.Drawing.Size(136, 16);
			this.lCARS_Box7.TabIndex = 11;
			// 
			// lCARS_Box6
			// 
			this.lCARS_Box6.BackColor = System.Drawing.Color.Black;
			this.lCARS_Box6.BaseColor = "CC99CC";
			this.lCARS_Box6.Cursor = System.Windows.Forms.Cursors.Default;
			this.lCARS_Box6.Location = new System.Drawing.Point(392, 176);
			this.lCARS_Box6.Name = "lCARS_Box6";
			this.lCARS_Box6.Round = LCARS_Toolbox.LCARS_PanelRound.noRound;
			this.lCARS_Box6.Size = new System.Drawing.Size(88, 16);
			this.lCARS_Box6.TabIndex = 9;
			// 
			// lCARS_Box5
			// 
			this.lCARS_Box5.BackColor = System.Drawing.Color.Black;
			this.lCARS_Box5.BaseColor = "FF9900";
			this.lCARS_Box5.Cursor = System.Windows.Forms.Cursors.Default;
			this.lCARS_Box5.Location = new System.Drawing.Point(392, 200);
			this.lCARS_Box5.Name = "lCARS_Box5";
			this.lCARS_Box5.Round = LCARS_Toolbox.LCARS_PanelRound.noRound;
			this.lCARS_Box5.Size = new System.Drawing.Size(88, 8);
			this.lCARS_Box5.TabIndex = 8;
			// 
			// lCARS_Box4
			// 
			this.lCARS_Box4.BackColor = System.Drawing.Color.Black;
			this.lCARS_Box4.BaseColor = "FF9900";
			this.lCARS_Box4.Cursor = System.Windows.Forms.Cursors.Default;
			this.lCARS_Box4.Location = new System.Drawing.Point(16, 352);
			this.lCARS_Box4.Name = "lCARS_Box4";
			this.lCARS_Box4.Round = LCARS_Toolbox.LCARS_PanelRound.noRound;
			this.lCARS_Box4.Size = new System.Drawing.Size(96, 232);
			this.lCARS_Box4.TabIndex = 5;
			// 
			// lCARS_Button4
			// 
			this.lCARS_Button4.BackColor = System.Drawing.Color.Black;
			this.lCARS_Button4.BaseColor = "FF9900";
			this.lCARS_Button4.Blink = false;
			this.lCARS_Button4.BlinkColor = "FFFFFF";
			this.lCARS_Button4.Caption = "Info";
			this.lCARS_Button4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lCARS_Button4.Location = new System.Drawing.Point(704, 400);
			this.lCARS_Button4.Name = "lCARS_Button4";
			this.lCARS_Button4.Round = LCARS_Toolbox.LCARS_PanelRound.noRound;
			this.lCARS_Button4.Size = new System.Drawing.Size(80, 64);
			this.lCARS_Button4.SoundFile = "207.wav";
			this.lCARS_Button4.TabIndex = 34;
			this.lCARS_Button4.TextColor = "000000";
			this.lCARS_Button4.TextPos = new System.Drawing.Point(1, 30);
			this.lCARS_Button4.TextSize = 18;
			this.lCARS_Button4.Click += new System.EventHandler(this.LCARS_Button4Click);
			// 
			// lCARS_Button5
			// 
			this.lCARS_Button5.BackColor = System.Drawing.Color.Black;
			this.lCARS_Button5.BaseColor = "330000";
			this.lCARS_Button5.Blink = true;
			this.lCARS_Button5.BlinkColor = "FF0000";
			this.lCARS_Button5.Caption = "SOUND OFF";
			this.lCARS_Button5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lCARS_Button5.Location = new System.Drawing.Point(568, 80);
			this.lCARS_Button5.Name = "lCARS_Button5";
			this.lCARS_Button5.Round = LCARS_Toolbox.LCARS_PanelRound.threeCorners;
			this.lCARS_Button5.Size = new System.Drawing.Size(104, 32);
			this.lCARS_Button5.SoundFile = "207.wav";
			this.lCARS_Button5.TabIndex = 21;
			this.lCARS_Button5.TextColor = "000000";
			this.lCARS_Button5.TextPos = new System.Drawing.Point(10, 6);
			this.lCARS_Button5.TextSize = 18;
			this.lCARS_Button5.Click += new System.EventHandler(this.LCARS_Button5Click);
			// 
			// lCARS_Elbo4
			// 
			this.lCARS_Elbo4.ArcExternal = 100;
			this.lCARS_Elbo4.ArcInternal = 40;
			this.lCARS_Elbo4.BackColor = System.Drawing.Color.Black;
			this.lCARS_Elbo4.BaseColor = "FF9900";
			this.lCARS_Elbo4.ColHeight = 96;
			this.lCARS_Elbo4.Location = new System.Drawing.Point(16, 16);
			this.lCARS_Elbo4.Name = "lCARS_Elbo4";
			this.lCARS_Elbo4.Orientation = LCARS_Toolbox.LCARS_ElboOrientation.upperRight;
			this.lCARS_Elbo4.RowHeight = 40;
			this.lCARS_Elbo4.Size = new System.Drawing.Size(408, 80);
			this.lCARS_Elbo4.TabIndex = 32;
			// 
			// lCARS_Elbo5
			// 
			this.lCARS_Elbo5.ArcExternal = 50;
			this.lCARS_Elbo5.ArcInternal = 40;
			this.lCARS_Elbo5.BackColor = System.Drawing.Color.Black;
			this.lCARS_Elbo5.BaseColor = "6666FF";
			this.lCARS_Elbo5.ColHeight = 5;
			this.lCARS_Elbo5.Location = new System.Drawing.Point(272, 64);
			this.lCARS_Elbo5.Name = "lCARS_Elbo5";
			this.lCARS_Elbo5.Orientation = LCARS_Toolbox.LCARS_ElboOrientation.lowerLeft;
			this.lCARS_Elbo5.RowHeight = 26;
			this.lCARS_Elbo5.Size = new System.Drawing.Size(288, 104);
			this.lCARS_Elbo5.TabIndex = 39;
			// 
			// lCARS_Elbo2
			// 
			this.lCARS_Elbo2.ArcExternal = 80;
			this.lCARS_Elbo2.ArcInternal = 40;
			this.lCARS_Elbo2.BackColor = System.Drawing.Color.Black;
			this.lCARS_Elbo2.BaseColor = "CC99CC";
			this.lCARS_Elbo2.ColHeight = 80;
			this.lCARS_Elbo2.Location = new System.Drawing.Point(664, 200);
			this.lCARS_Elbo2.Name = "lCARS_Elbo2";
			this.lCARS_Elbo2.Orientation = LCARS_Toolbox.LCARS_ElboOrientation.lowerLeft;
			this.lCARS_Elbo2.RowHeight = 16;
			this.lCARS_Elbo2.Size = new System.Drawing.Size(120, 192);
			this.lCARS_Elbo2.TabIndex = 23;
			// 
			// lCARS_Elbo3
			// 
			this.lCARS_Elbo3.ArcExternal = 100;
			this.lCARS_Elbo3.ArcInternal = 40;
			this.lCARS_Elbo3.BackColor = System.Drawing.Color.Black;
			this.lCARS_Elbo3.BaseColor = "CC99CC";
			this.lCARS_Elbo3.ColHeight = 96;
			this.lCARS_Elbo3.Location = new System.Drawing.Point(16, 104);
			this.lCARS_Elbo3.Name = "lCARS_Elbo3";
			this.lCARS_Elbo3.Orientation = LCARS_Toolbox.LCARS_ElboOrientation.lowerRight;
			this.lCARS_Elbo3.RowHeight = 16;
			this.lCARS_Elbo3.Size = new System.Drawing.Size(336, 88);
			this.lCARS_Elbo3.TabIndex = 10;
			// 
			// lCARS_Panel1
			// 
			this.lCARS_Panel1.BackColor = System.Drawing.Color.Black;
			this.lCARS_Panel1.BaseColor = "FF9900";
			this.lCARS_Panel1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lCARS_Panel1.Location = new System.Drawing.Point(680, 16);
			this.lCARS_Panel1.Name = "lCARS_Panel1";
			this.lCARS_Panel1.Round = LCARS_Toolbox.LCARS_PanelRound.allCorners;
			this.lCARS_Panel1.Size = new System.Drawing.Size(104, 40);
			this.lCARS_Panel1.TabIndex = 33;
			// 
			// lCARS_Elbo1
			// 
			this.lCARS_Elbo1.ArcExternal = 100;
			this.lCARS_Elbo1.ArcInternal = 40;
			this.lCARS_Elbo1.BackColor = System.Drawing.Color.Black;
			this.lCARS_Elbo1.BaseColor = "CC6666";
			this.lCARS_Elbo1.ColHeight = 96;
			this.lCARS_Elbo1.Location = new System.Drawing.Point(16, 200);
			this.lCARS_Elbo1.Name = "lCARS_Elbo1";
			this.lCARS_Elbo1.Orientation = LCARS_Toolbox.LCARS_ElboOrientation.upperRight;
			this.lCARS_Elbo1.RowHeight = 16;
			this.lCARS_Elbo1.Size = new System.Drawing.Size(336, 64);
			this.lCARS_Elbo1.TabIndex = 6;
			// 
			// lCARS_Label6
			// 
			this.lCARS_Label6.BaseColor = "CC6666";
			this.lCARS_Label6.Caption = "06 347647";
			this.lCARS_Label6.Location = new System.Drawing.Point(48, 240);
			this.lCARS_Label6.Name = "lCARS_Label6";
			this.lCARS_Label6.Size = new System.Drawing.Size(56, 24);
			this.lCARS_Label6.TabIndex = 36;
			this.lCARS_Label6.TextAlign = LCARS_Toolbox.LCARS_LabelAlign.left;
			this.lCARS_Label6.TextColor = "000000";
			this.lCARS_Label6.TextSize = 14;
			// 
			// lCARS_Button3
			// 
			this.lCARS_Button3.BackColor = System.Drawing.Color.Black;
			this.lCARS_Button3.BaseColor = "FF9900";
			this.lCARS_Button3.Blink = false;
			this.lCARS_Button3.BlinkColor = "FFFFFF";
			this.lCARS_Button3.Caption = "PREV";
			this.lCARS_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lCARS_Button3.Location = new System.Drawing.Point(568, 120);
			this.lCARS_Button3.Name = "lCARS_Button3";
			this.lCARS_Button3.Round = LCARS_Toolbox.LCARS_PanelRound.threeCorners;
			this.lCARS_Button3.Size = new System.Drawing.Size(104, 32);
			this.lCARS_Button3.SoundFile = "207.wav";
			this.lCARS_Button3.TabIndex = 18;
			this.lCARS_Button3.TextColor = "000000";
			this.lCARS_Button3.TextPos = new System.Drawing.Point(10, 6);
			this.lCARS_Button3.TextSize = 18;
			this.lCARS_Button3.Click += new System.EventHandler(this.LCARS_Button3Click);
			// 
			// lCARS_Button2
			// 
			this.lCARS_Button2.BackColor = System.Drawing.Color.Black;
			this.lCARS_Button2.BaseColor = "CC99CC";
			this.lCARS_Button2.Blink = false;
			this.lCARS_Button2.BlinkColor = "FFFFFF";
			this.lCARS_Button2.Caption = "NEXT";
			this.lCARS_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lCARS_Button2.Location = new System.Drawing.Point(680, 120);
			this.lCARS_Button2.Name = "lCARS_Button2";
			this.lCARS_Button2.Round = LCARS_Toolbox.LCARS_PanelRound.threeCorners;
			this.lCARS_Button2.Size = new System.Drawing.Size(104, 32);
			this.lCARS_Button2.SoundFile = "207.wav";
			this.lCARS_Button2.TabIndex = 1;
			this.lCARS_Button2.TextColor = "000000";
			this.lCARS_Button2.TextPos = new System.Drawing.Point(60, 6);
			this.lCARS_Button2.TextSize = 18;
			this.lCARS_Button2.Click += new System.EventHandler(this.LCARS_Button2Click);
			// 
			// lCARS_Button1
			// 
			this.lCARS_Button1.BackColor = System.Drawing.Color.Black;
			this.lCARS_Button1.BaseColor = "FF9900";
			this.lCARS_Button1.Blink = false;
			this.lCARS_Button1.BlinkColor = "FFFFFF";
			this.lCARS_Button1.Caption = "QUIT";
			this.lCARS_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lCARS_Button1.Location = new System.Drawing.Point(680, 80);
			this.lCARS_Button1.Name = "lCARS_Button1";
			this.lCARS_Button1.Round = LCARS_Toolbox.LCARS_PanelRound.threeCorners;
			this.lCARS_Button1.Size = new System.Drawing.Size(104, 32);
			this.lCARS_Button1.SoundFile = "207.wav";
			this.lCARS_Button1.TabIndex = 0;
			this.lCARS_Button1.TextColor = "000000";
			this.lCARS_Button1.TextPos = new System.Drawing.Point(60, 6);
			this.lCARS_Button1.TextSize = 18;
			this.lCARS_Button1.Click += new System.EventHandler(this.LCARS_Button1Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(128, 232);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(564, 352);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 22;
			this.pictureBox1.TabStop = false;
			// 
			// lCARS_Label5
			// 
			this.lCARS_Label5.BaseColor = "000000";
			this.lCARS_Label5.Caption = "T";
			this.lCARS_Label5.Location = new System.Drawing.Point(240, 544);
			this.lCARS_Label5.Name = "lCARS_Label5";
			this.lCARS_Label5.Size = new System.Drawing.Size(336, 32);
			this.lCARS_Label5.TabIndex = 35;
			this.lCARS_Label5.TextAlign = LCARS_Toolbox.LCARS_LabelAlign.top;
			this.lCARS_Label5.TextColor = "FF9900";
			this.lCARS_Label5.TextSize = 20;
			this.lCARS_Label5.Visible = false;
			// 
			// lCARS_Label4
			// 
			this.lCARS_Label4.BaseColor = "CC6666";
			this.lCARS_Label4.Caption = "86";
			this.lCARS_Label4.Location = new System.Drawing.Point(708, 560);
			this.lCARS_Label4.Name = "lCARS_Label4";
			this.lCARS_Label4.Size = new System.Drawing.Size(32, 20);
			this.lCARS_Label4.TabIndex = 29;
			this.lCARS_Label4.TextAlign = LCARS_Toolbox.LCARS_LabelAlign.left;
			this.lCARS_Label4.TextColor = "000000";
			this.lCARS_Label4.TextSize = 14;
			// 
			// lCARS_Box2
			// 
			this.lCARS_Box2.BackColor = System.Drawing.Color.Black;
			this.lCARS_Box2.BaseColor = "FF9900";
			this.lCARS_Box2.Cursor = System.Windows.Forms.Cursors.Default;
			this.lCARS_Box2.Location = new System.Drawing.Point(360, 176);
			this.lCARS_Box2.Name = "lCARS_Box2";
			this.lCARS_Box2.Round = LCARS_Toolbox.LCARS_PanelRound.noRound;
			this.lCARS_Box2.Size = new System.Drawing.Size(24, 16);
			this.lCARS_Box2.TabIndex = 3;
			// 
			// lCARS_Box1
			// 
			this.lCARS_Box1.BackColor = System.Drawing.Color.Black;
			this.lCARS_Box1.BaseColor = "CC6666";
			this.lCARS_Box1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lCARS_Box1.Location = new System.Drawing.Point(16, 272);
			this.lCARS_Box1.Name = "lCARS_Box1";
			this.lCARS_Box1.Round = LCARS_Toolbox.LCARS_PanelRound.noRound;
			this.lCARS_Box1.Size = new System.Drawing.Size(96, 72);
			this.lCARS_Box1.TabIndex = 2;
			// 
			// lCARS_Label7
			// 
			this.lCARS_Label7.BaseColor = "000000";
			this.lCARS_Label7.Caption = "STARDATE TIME";
			this.lCARS_Label7.Location = new System.Drawing.Point(128, 59);
			this.lCARS_Label7.Name = "lCARS_Label7";
			this.lCARS_Label7.Size = new System.Drawing.Size(144, 32);
			this.lCARS_Label7.TabIndex = 38;
			this.lCARS_Label7.TextAlign = LCARS_Toolbox.LCARS_LabelAlign.left;
			this.lCARS_Label7.TextColor = "6666FF";
			this.lCARS_Label7.TextSize = 26;
			// 
			// lCARS_Label1
			// 
			this.lCARS_Label1.BaseColor = "000000";
			this.lCARS_Label1.Caption = "LCARS DATABASE 21636N";
			this.lCARS_Label1.Location = new System.Drawing.Point(384, 8);
			this.lCARS_Label1.Name = "lCARS_Label1";
			this.lCARS_Label1.Size = new System.Drawing.Size(360, 56);
			this.lCARS_Label1.TabIndex = 16;
			this.lCARS_Label1.TextAlign = LCARS_Toolbox.LCARS_LabelAlign.left;
			this.lCARS_Label1.TextColor = "FF9900";
			this.lCARS_Label1.TextSize = 40;
			// 
			// lCARS_Label2
			// 
			this.lCARS_Label2.BaseColor = "CC6666";
			this.lCARS_Label2.Caption = "03 879675";
			this.lCARS_Label2.Location = new System.Drawing.Point(48, 320);
			this.lCARS_Label2.Name = "lCARS_Label2";
			this.lCARS_Label2.Size = new System.Drawing.Size(56, 24);
			this.lCARS_Label2.TabIndex = 19;
			this.lCARS_Label2.TextAlign = LCARS_Toolbox.LCARS_LabelAlign.left;
			this.lCARS_Label2.TextColor = "000000";
			this.lCARS_Label2.TextSize = 14;
			// 
			// lCARS_Label3
			// 
			this.lCARS_Label3.BaseColor = "FF9900";
			this.lCARS_Label3.Caption = "05 676776";
			this.lCARS_Label3.Location = new System.Drawing.Point(48, 360);
			this.lCARS_Label3.Name = "lCARS_Label3";
			this.lCARS_Label3.Size = new System.Drawing.Size(56, 24);
			this.lCARS_Label3.TabIndex = 20;
			this.lCARS_Label3.TextAlign = LCARS_Toolbox.LCARS_LabelAlign.left;
			this.lCARS_Label3.TextColor = "000000";
			this.lCARS_Label3.TextSize = 14;
			// 
			// lCARS_Block2
			// 
			this.lCARS_Block2.BackColor = System.Drawing.Color.Black;
			this.lCARS_Block2.BaseColor = "CC6666";
			this.lCARS_Block2.Cursor = System.Windows.Forms.Cursors.Default;
			this.lCARS_Block2.Location = new System.Drawing.Point(704, 472);
			this.lCARS_Block2.Name = "lCARS_Block2";
			this.lCARS_Block2.Round = LCARS_Toolbox.LCARS_PanelRound.noRound;
			this.lCARS_Block2.Size = new System.Drawing.Size(80, 112);
			this.lCARS_Block2.TabIndex = 25;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.lCARS_Date1);
			this.Controls.Add(this.lCARS_Elbo5);
			this.Controls.Add(this.lCARS_Label7);
			this.Controls.Add(this.lCARS_Label6);
			this.Controls.Add(this.lCARS_Label5);
			this.Controls.Add(this.lCARS_Button4);
			this.Controls.Add(this.lCARS_Label1);
			this.Controls.Add(this.lCARS_Panel1);
			this.Controls.Add(this.lCARS_Elbo4);
			this.Controls.Add(this.lCARS_Label4);
			this.Controls.Add(this.lCARS_Block2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lCARS_Elbo2);
			this.Controls.Add(this.lCARS_Button5);
			this.Controls.Add(this.lCARS_Label3);
			this.Controls.Add(this.lCARS_Label2);
			this.Controls.Add(this.lCARS_Button3);
			this.Controls.Add(this.lCARS_Box10);
			this.Controls.Add(this.lCARS_Box11);
			this.Controls.Add(this.lCARS_Box9);
			this.Controls.Add(this.lCARS_Box8);
			this.Controls.Add(this.lCARS_Box7);
			this.Controls.Add(this.lCARS_Button2);
			this.Controls.Add(this.lCARS_Elbo3);
			this.Controls.Add(this.lCARS_Box6);
			this.Controls.Add(this.lCARS_Box5);
			this.Controls.Add(this.lCARS_Elbo1);
			this.Controls.Add(this.lCARS_Box4);
			this.Controls.Add(this.lCARS_Box2);
			this.Controls.Add(this.lCARS_Box1);
			this.Controls.Add(this.lCARS_Button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MainForm";
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.ResumeLayout(false);
		}
		void LCARS_Button1Click(object sender, System.EventArgs e)
		{
			LCARS_Sound play = new LCARS_Sound();
			play.PlayOnce("016.wav", true);
			lCARS_Sound1.Stop();
			// Closing the form passed to Application.Run ends the program.
			this.Close();
		}
		void LCARS_Button2Click(object sender, System.EventArgs e)
		{
			// Wraps forward: with 3 images, index 2 becomes 0.
			if((this.imageIndex + 1)==this.images.Count)
				this.imageIndex = 0;
			else
				this.imageIndex ++;
			this.LoadImage();
		}
		void LCARS_Button3Click(object sender, System.EventArgs e)
		{
			// Wraps backward: with 3 images, index 0 becomes 2.
			if(this.imageIndex==0)
				this.imageIndex = this.images.Count - 1;
			else
				this.imageIndex --;
			this.LoadImage();

		}
		void LCARS_Button4Click(object sender, System.EventArgs e)
		{
			this.lCARS_Sound2.PlayOnce("013.wav");
			// This label carries the current file name, set by LoadImage.
			this.lCARS_Label5.Visible = !this.lCARS_Label5.Visible;
		}

		void LCARS_Button5Click(object sender, System.EventArgs e)
		{
			// Blink serves as the sound state: blinking means the loop is playing.
			if(this.lCARS_Button5.Blink)
			{
				this.lCARS_Sound1.Stop();
				this.lCARS_Button5.Caption = "SOUND ON";
				this.lCARS_Button5.Blink = false;
				// Borrows the NEXT button's colour for the off look.
				this.lCARS_Button5.BaseColor = this.lCARS_Button2.BaseColor;
			}
			else
			{
				this.lCARS_Sound1.PlayLoop("212.wav");
				this.lCARS_Button5.Caption = "SOUND OFF";
				this.lCARS_Button5.Blink = true;
				this.lCARS_Button5.BaseColor = "330000";
			}
		}

		
		void MainFormLoad(object sender, System.EventArgs e)
		{
			this.images.Clear();
			try
			{
				DirectoryInfo fd = new DirectoryInfo(".");
				foreach(FileSystemInfo item in fd.GetFileSystemInfos())
					if(item is FileInfo)
					{
						FileInfo file = (FileInfo)item;
						// Upper-casing lets .jpg, .JPG and .Jpg all match, but .jpeg does not.
						if(file.Extension.ToUpper()==".JPG")
							this.images.Add(file.Name);
					}					
				this.LoadImage();

			}
			catch
			{
				// If the scan throws, LoadImage is skipped, so neither a picture nor the no-data
				// caption appears.
				return;
			}
		}
		
		private void LoadImage()
		{
			// An empty list makes the label visible with a fallback caption.
			if(this.images.Count==0)
			{
				this.lCARS_Label5.Caption = "NO DATA AVAILABLE";
				this.lCARS_Label5.Visible = true;
			}
			else
			{
				// Disposing the old image frees its file and memory before the next one loads.
				if(this.pictureBox1.Image != null)
					this.pictureBox1.Image.Dispose();
				try
				{
					this.pictureBox1.Image = System.Drawing.Image.FromFile(this.images[this.imageIndex].ToString());
				}
				catch
				{
					// A file that is gone or holds no picture leaves the box empty under its name.
					this.pictureBox1.Image = null;
				}
				// The name is shown even when the picture failed to load.
				this.lCARS_Label5.Caption = this.images[this.imageIndex].ToString();
			}
		}
		void Timer1Tick(object sender, System.EventArgs e)
		{
			
		}
		

	}
}
