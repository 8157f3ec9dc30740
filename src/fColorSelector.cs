/*
 * Implements a colour picker window: a 256×256 field (panel1) and a 20-pixel slider strip (panHue)
 * together pick one colour under a selectable mode H, S, V, R, G or B. The slider fixes the mode's
 * channel and the field's X and Y set the other two channels. Mouse input and the RGB, HSV and hex
 * text boxes all end by setting SelectorPosition and MainPosition. Their setters recompute the
 * cached BrightPointColor, rewrite the text boxes and repaint. NowChanging and NowChangingBox stop
 * the text boxes' own TextChanged handlers from feeding those writes back in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OutFit {
	public partial class fColorSelector : System.Windows.Forms.Form 	{
		private System.Drawing.Graphics MainGraphics;
		/// <summary>
		/// One letter taken from the checked radio button's name; every drawing and conversion
		/// branch compares against it.
		/// </summary>
		private string Mode = "H";
		eColor _BrightPointColor = new eColor(0, 255, 255, 255);
		/// <summary>
		/// Dirty flag for the cached _BrightPointColor; the position setters raise it and the
		/// BrightPointColor getter clears it after recomputing.
		/// </summary>
		private bool MainPositionChanged = true;
		private System.Drawing.Point _MainPosition = new Point(0, 0);
		/// <summary>
		/// Slider row 0..255 counted from the top; channel values use 255 minus it, so the top row
		/// gives the channel's maximum.
		/// </summary>
		private int _SelectorPosition = 255;
		/// <summary>
		/// Holds the last rendered field so DrawMarker can repaint it to erase the old circle
		/// without recomputing 65536 pixels.
		/// </summary>
		private System.Drawing.Bitmap MainBitmap = new Bitmap(256, 256);
		private System.Drawing.Rectangle r = new Rectangle(0, 0, 0, 0);
		private bool NowChanging;
		/// <summary>
		/// Names the input group ("RGB", "HSV" or "WEB") being typed in, so SetColorTextBoxes
		/// leaves that group's text untouched.
		/// </summary>
		private string NowChangingBox = "";


		/// <summary>
		/// Toggles between hidden-and-minimized and shown-and-normal; the designer starts the form
		/// minimized, so the first call shows it.
		/// </summary>
		public void ShowHide() {
			if(WindowState==FormWindowState.Normal) {
				WindowState = FormWindowState.Minimized;
				this.Visible = false;
			}
			else {
				this.Visible = true;
				WindowState = FormWindowState.Normal;
				this.Activate();
			}
		}


		public fColorSelector() {
			InitializeComponent();
			MainGraphics = panel1.CreateGraphics();
			// Loads the cross-hair cursor from a resource stored beside this type.
			panel1.Cursor = new Cursor(GetType(), "RoundCursor.cur");
			this.DrawGradient(MainGraphics);
			using(Graphics g = panHue.CreateGraphics()) this.DrawStaticGradient(g);
			DrawStaticMarker();
			this.DrawMarker();
			SetColorTextBoxes();
		}

		#region Bright Point variable
		/// <summary>
		/// Setting the point refreshes the text boxes, then the marker. In every mode except H the
		/// slider strip shows the current colour, so it is redrawn here too.
		/// </summary>
		private Point MainPosition 
		{
			get{return _MainPosition;}
			set
			{
				_MainPosition = value;
				MainPositionChanged = true;
				SetColorTextBoxes();
				if(Mode != "H")
					using(Graphics g = panHue.CreateGraphics()) DrawStaticGradient(g);
				DrawMarker();
			}
		}

		/// <summary>
		/// Changing the slider changes the whole field, so the gradient, both slider markers and
		/// the circle are all redrawn.
		/// </summary>
		private int SelectorPosition 
		{
			get{return _SelectorPosition;}
			set
			{
				_SelectorPosition = value;
				MainPositionChanged = true;
				SetColorTextBoxes();
				DrawGradient(MainGraphics);
				DrawStaticMarker();
				DrawMarker();
			}
		}

		/// <summary>
		/// Recomputed only when a position changed. It first clamps the stored point into 0..255,
		/// so out-of-range mouse coordinates are corrected here. Example in H mode with slider 255
		/// and point (128, 64): hue 0, saturation 128*100/256 = 50, value 191*100/256 = 74.
		/// </summary>
		private eColor BrightPointColor 
		{
			get
			{
				if(!MainPositionChanged)
					return _BrightPointColor;

				if(MainPosition.X < 0) _MainPosition.X = 0;
				if(MainPosition.X > 255) _MainPosition.X = 255;
				if(MainPosition.Y < 0) _MainPosition.Y = 0;
				if(MainPosition.Y > 255) _MainPosition.Y = 255;
				if(Mode == "H")
					_BrightPointColor.SetHsv((255-SelectorPosition)*360/256, MainPosition.X * 100/256, (255 - MainPosition.Y) * 100/256);
				if(Mode == "S")
					_BrightPointColor.SetHsv(MainPosition.X * 360/256, (255-SelectorPosition)*100/256, (255 - MainPosition.Y) * 100/256);
				if(Mode == "V")
					_BrightPointColor.SetHsv(MainPosition.X * 360/256, (255 - MainPosition.Y) * 100/256, (255-SelectorPosition)*100/256);
				if(Mode == "R")
					_BrightPointColor.SetArgb(255, (255-SelectorPosition), MainPosition.X, 255 - MainPosition.Y);
				if(Mode == "G")
					_BrightPointColor.SetArgb(255, MainPosition.X, (255-SelectorPosition), 255 - MainPosition.Y);
				if(Mode == "B")
					_BrightPointColor.SetArgb(255, MainPosition.X, (255 - MainPosition.Y), (255-SelectorPosition));

				MainPositionChanged = false;
				return _BrightPointColor;
			}
		}
		#endregion

		/// <summary>
		/// Wired to MouseMove, MouseDown and MouseUp, so dragging with the left button keeps
		/// updating. Presses outside the 20-pixel strip width are ignored, and Y is clamped to
		/// 0..255.
		/// </summary>
		private void panHue_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button != MouseButtons.Left)
				return;
			
			if(e.X < 0 || e.X >= 20) 
				return;
			
			if(e.Y > 255) SelectorPosition = 255;
			if(e.Y < 0) SelectorPosition = 0;
			
			if(e.Y >= 0 && e.Y <= 255) SelectorPosition = e.Y;
		}

		/// <summary>
		/// Also wired to MouseMove and MouseDown. Only the upper bound is clamped here; negative
		/// coordinates are clamped later by the BrightPointColor getter.
		/// </summary>
		private void panel1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button != MouseButtons.Left)
				return;

			int xTemp = 0;
			int yTemp = 0;

			if(e.X > 255) xTemp = 255; else xTemp = e.X;
			if(e.Y > 255) yTemp = 255; else yTemp = e.Y;
			this.MainPosition = new Point(xTemp, yTemp);
		}

		private void panel1_Paint(object sender, PaintEventArgs e)
		{
			DrawGradient(e.Graphics);
		}

		/// <summary>
		/// Fills MainBitmap with x as the first free channel and y as the second. Rows are written
		/// at 255 - y, so larger y appears higher. The slider's channel is the same for every
		/// pixel, e.g. slider 0 in H mode gives hue 255*360/256 = 358.
		/// </summary>
		private void DrawGradient(System.Drawing.Graphics g)
		{
			cFastPixel p = new cFastPixel(MainBitmap);
			p.Lock();
			eColor bPaint = new eColor(0,0,0,0);
			for(int x = 0; x < 256; x++)
				for(int y = 0; y < 256; y++)
				{
					if(Mode == "H")
						bPaint.SetHsv((255-SelectorPosition)*360/256, x * 100/256, y * 100/256);
					if(Mode == "S")
						bPaint.SetHsv(x * 360/256, (255-SelectorPosition)*100/255, y * 100/256);
					if(Mode == "V")
						bPaint.SetHsv(x * 360/256, y * 100/256, (255-SelectorPosition)*100/255);
					if(Mode == "R")
						bPaint.SetArgb(0, (255-SelectorPosition), x, y);
					if(Mode == "G")
						bPaint.SetArgb(0, x, (255-SelectorPosition), y);
					if(Mode == "B")
						bPaint.SetArgb(0, x, y, (255-SelectorPosition));
					p.SetPixel(x, 255 - y, bPaint.Color);
				}
			p.UnLock();
			g.DrawImage(MainBitmap, 0, 0, 256, 256);
		}

		/// <summary>
		/// In H mode the strip is a fixed hue ramp. In the other modes it varies only the mode's
		/// channel and takes the remaining channels from BrightPointColor, which is why
		/// MainPosition redraws it.
		/// </summary>
		private void DrawStaticGradient(System.Drawing.Graphics g)
		{
			Bitmap BitmapTmp = new Bitmap(20, 256);
			cFastPixel p = new cFastPixel(BitmapTmp);
			p.Lock();
			eColor bPaint = new eColor(0,0,0,0);
			for(int y = 0; y < 256; y++)
			{
				if(Mode == "H")
					bPaint.SetHsv(y * 360/256, 100, 100);
				if(Mode == "S")
					bPaint.SetHsv(BrightPointColor.H, y * 100/256, BrightPointColor.V);
				if(Mode == "V")
					bPaint.SetHsv(BrightPointColor.H, BrightPointColor.S, y * 100/256);
				if(Mode == "R")
					bPaint.SetArgb(255, y, BrightPointColor.G, BrightPointColor.B);
				if(Mode == "G")
					bPaint.SetArgb(255, BrightPointColor.R, y, BrightPointColor.B);
				if(Mode == "B")
					bPaint.SetArgb(255, BrightPointColor.R, BrightPointColor.G, y);

				for(int x = 0; x < 20; x++)
					p.SetPixel(x, 255 - y, bPaint.Color);
			}
			p.UnLock();
			g.DrawImage(BitmapTmp, 0, 0, 20, 256);
			BitmapTmp.Dispose();
			DrawStaticMarker();
		}

		/// <summary>
		/// Builds a 10-pixel-wide strip that is the panel background except one black row at
		/// SelectorPosition, and draws it on both marker panels beside the slider.
		/// </summary>
		private void DrawStaticMarker()
		{
			Bitmap BitmapTmp = new Bitmap(10, 256);
			cFastPixel p = new cFastPixel(BitmapTmp);
			p.Lock();
			System.Drawing.Color cNormal = pan1Selector.BackColor;
			System.Drawing.Color cMarker = Color.Black;
			for(int y = 0; y < 256; y++)
			{
				if(y == SelectorPosition)
					for(int x = 0; x < 10; x++)
						p.SetPixel(x, y, cMarker);
				else
					for(int x = 0; x < 10; x++)
						p.SetPixel(x, y, cNormal);
			}
			p.UnLock();
			using(Graphics g1 = pan1Selector.CreateGraphics()) g1.DrawImage(BitmapTmp, 0, 0, 10, 256);
			using(Graphics g2 = pan2Selector.CreateGraphics()) g2.DrawImage(BitmapTmp, 0, 0, 10, 256);
			BitmapTmp.Dispose();
		}

		/// <summary>
		/// Repaints the cached field first to erase the previous circle, then draws a radius-5
		/// ring. The ring is black on bright, low-saturation colours (V &gt; 50 and S &lt; 75) and
		/// white elsewhere.
		/// </summary>
		private void DrawMarker()
		{
			Graphics g = panel1.CreateGraphics();
			g.DrawImage(MainBitmap, 0, 0, 256, 256);
			Pen pCircel = new Pen(Color.White);
			if(BrightPointColor.V > 50 && BrightPointColor.S < 75)
				pCircel.Color = Color.Black;
			int radius = 5;
			g.DrawEllipse(pCircel, MainPosition.X - radius, MainPosition.Y - radius, radius*2, radius*2); 
			pCircel.Dispose();
			g.Dispose();
		}

		private void panHue_Paint(object sender, PaintEventArgs e)
		{
			DrawStaticGradient(e.Graphics);
		}

		private void rbV_CheckedChanged(object sender, System.EventArgs e)
		{
			if(sender is RadioButton)
			{
				// Radio button names are two letters plus the mode letter, so "rbS" yields "S".
				Mode = ((RadioButton)sender).Name.Substring(2, 1);
				using(Graphics g = panHue.CreateGraphics()) DrawStaticGradient(g);
				using(Graphics g = panel1.CreateGraphics()) DrawGradient(g);
				// The chosen colour stays: its hex is placed on the new mode's slider and field.
				tbColorWeb_TextChanged(sender, e);
			}
		}

		/// <summary>
		/// Parses the three RGB boxes; empty or non-numeric text throws and the catch leaves the
		/// colour as it was. The colour is mapped to slider and field coordinates for the current
		/// mode, e.g. in H mode a hue of 180 gives slider 255 - 180*256/360 = 127.
		/// </summary>
		private void tbRGB_TextChanged(object sender, System.EventArgs e)
		{
			if(NowChanging)
				return;
			try{
			eColor tmpColor = new eColor(255, Convert.ToInt32(tbR.Text), Convert.ToInt32(tbG.Text), Convert.ToInt32(tbB.Text));
			int x = 0, y = 0, s = 0;
			if(Mode == "R")
			{
				s = 255 - tmpColor.R;
				x = tmpColor.G;
				y = 255-tmpColor.B;
			}
			if(Mode == "G")
			{
				x = tmpColor.R;
				s = 255 - tmpColor.G;
				y = 255-tmpColor.B;
			}
			if(Mode == "B")
			{
				x = tmpColor.R;
				y = 255-tmpColor.G;
				s = 255 - tmpColor.B;
			}
			if(Mode == "H")
			{
				s = 255 - (int)(tmpColor.H * 256 / 360);
				x = (int)(tmpColor.S * 256 / 100);
				y = 255 - (int)(tmpColor.V * 256 / 100);
			}
			if(Mode == "S")
			{
				x = (int)(tmpColor.H * 256 / 360);
				s = 255 - (int)(tmpColor.S * 256 / 100);
				y = 255 - (int)(tmpColor.V * 256 / 100);
			}
			if(Mode == "V")
			{
				x = (int)(tmpColor.H * 256 / 360);
				y = 255 - (int)(tmpColor.S * 256 / 100);
				s = 255 - (int)(tmpColor.V * 256 / 100);
			}
			// Set before the setters run, so SetColorTextBoxes skips rewriting the RGB boxes while
			// the user is typing in them.
			NowChangingBox = "RGB";
			this.SelectorPosition = s;
			this.MainPosition = new Point(x, y);
			NowChangingBox = "";
			}
			catch {}
		}

		/// <summary>
		/// Builds the colour from the three HSV boxes. In the HSV modes the coordinates come
		/// straight from the typed numbers rather than from the converted colour.
		/// </summary>
		private void tbHSV_TextChanged(object sender, System.EventArgs e)
		{
			if(NowChanging)
				return;
			try
			{
			eColor tmpColor = new eColor(Convert.ToDouble(tbH.Text), Convert.ToDouble(tbS.Text), Convert.ToDouble(tbV.Text));
			int x = 0, y = 0, s = 0;
			if(Mode == "R")
			{
				s = 255 - tmpColor.R;
				x = tmpColor.G;
				y = 255-tmpColor.B;
			}
			if(Mode == "G")
			{
				x = tmpColor.R;
				s = 255 - tmpColor.G;
				y = 255-tmpColor.B;
			}
			if(Mode == "B")
			{
				x = tmpColor.R;
				y = 255-tmpColor.G;
				s = 255 - tmpColor.B;
			}
			if(Mode == "H")
			{
				s = 255 - (int)(Convert.ToDouble(tbH.Text) * 256 / 360);
				x = (int)(Convert.ToDouble(tbS.Text) * 256 / 100);
				y = 255 - (int)(Convert.ToDouble(tbV.Text) * 256 / 100);
			}
			if(Mode == "S")
			{
				x = (int)(Convert.ToDouble(tbH.Text) * 256 / 360);
				s = 255 - (int)(Convert.ToDouble(tbS.Text) * 256 / 100);
				y = 255 - (int)(Convert.ToDouble(tbV.Text) * 256 / 100);
			}
			if(Mode == "V")
			{
				x = (int)(Convert.ToDouble(tbH.Text) * 256 / 360);
				y = 255 - (int)(Convert.ToDouble(tbS.Text) * 256 / 100);
				s = 255 - (int)(Convert.ToDouble(tbV.Text) * 256 / 100);
			}
			NowChangingBox = "HSV";
			this.SelectorPosition = s;
			this.MainPosition = new Point(x, y);
			NowChangingBox = "";
			}
			catch {}
		}

		/// <summary>
		/// NowChanging is raised for the whole rewrite, so the TextChanged handlers return at once
		/// instead of parsing values written here.
		/// </summary>
		private void SetColorTextBoxes()
		{
			NowChanging = true;
			tbColor.BackColor = BrightPointColor.Color;
			tbColorRGB.Text = BrightPointColor.R + ", " + 
				BrightPointColor.G + ", " + 
				BrightPointColor.B;
			tbColorHSV.Text = BrightPointColor.H.ToString("0°") + ", " + BrightPointColor.S.ToString("0") + "%, " + BrightPointColor.V.ToString("0") + "%";

			// Hex form is two uppercase digits per channel, e.g. 255, 128, 0 becomes "FF8000".
			if(NowChangingBox != "WEB")
				tbColorWeb.Text = BrightPointColor.R.ToString("X2") + 
					BrightPointColor.G.ToString("X2") + BrightPointColor.B.ToString("X2");
			
			if(NowChangingBox != "RGB")
				tbR.Text = BrightPointColor.R.ToString();
			if(NowChangingBox != "RGB")
				tbG.Text = BrightPointColor.G.ToString();
			if(NowChangingBox != "RGB")
				tbB.Text = BrightPointColor.B.ToString();
			if(NowChangingBox != "HSV")
                tbH.Text = BrightPointColor.H.ToString("0");
			if(NowChangingBox != "HSV")
                tbS.Text = BrightPointColor.S.ToString("0");
			if(NowChangingBox != "HSV")
                tbV.Text = BrightPointColor.V.ToString("0");

			NowChanging = false;
		}

		/// <summary>
		/// Reads the first six characters as three hex pairs. Shorter text makes Substring throw
		/// and nothing changes. The outer NowChanging guard makes writes to the text boxes during
		/// the update return at once.
		/// </summary>
		private void tbColorWeb_TextChanged(object sender, EventArgs e)
		{
			if(NowChanging)
				return;
			NowChanging = true;
			try
			{
			// Convert.ToInt32 with base 16 accepts upper or lower case, so "ff8000" and "FF8000"
			// give the same colour.
			eColor tmpColor = new eColor(255, Convert.ToInt32(tbColorWeb.Text.Substring(0, 2), 16), Convert.ToInt32(tbColorWeb.Text.Substring(2, 2), 16), Convert.ToInt32(tbColorWeb.Text.Substring(4, 2), 16));
			int x = 0, y = 0, s = 0;
			if(Mode == "R")
			{
				s = 255 - tmpColor.R;
				x = tmpColor.G;
				y = 255-tmpColor.B;
			}
			if(Mode == "G")
			{
				x = tmpColor.R;
				s = 255 - tmpColor.G;
				y = 255-tmpColor.B;
			}
			if(Mode == "B")
			{
				x = tmpColor.R;
				y = 255-tmpColor.G;
				s = 255 - tmpColor.B;
			}
			if(Mode == "H")
			{
				s = 255 - (int)(tmpColor.H * 256 / 360);
				x = (int)(tmpColor.S * 256 / 100);
				y = 255 - (int)(tmpColor.V * 256 / 100);
			}
			if(Mode == "S")
			{
				x = (int)(tmpColor.H * 256 / 360);
				s = 255 - (int)(tmpColor.S * 256 / 100);
				y = 255 - (int)(tmpColor.V * 256 / 100);
			}
			if(Mode == "V")
			{
				x = (int)(tmpColor.H * 256 / 360);
				y = 255 - (int)(tmpColor.S * 256 / 100);
				s = 255 - (int)(tmpColor.V * 256 / 100);
			}
			// Keeps SetColorTextBoxes from overwriting the hex box the user is editing.
			NowChangingBox = "WEB";
			this.SelectorPosition = s;
			this.MainPosition = new Point(x, y);
			NowChangingBox = "";
			}
			catch {}
			NowChanging = false;
		}

		private void bCopyRGB_Click(object sender, System.EventArgs e)
		{
			Clipboard.SetText(tbColorRGB.Text);		
		}

		private void bCopyHSV_Click(object sender, EventArgs e)
		{
			Clipboard.SetText(tbColorHSV.Text);		
		}

		private void bCopyWeb_Click(object sender, System.EventArgs e)
		{
			Clipboard.SetText(tbColorWeb.Text);		
		}

		private void fColorSelector_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A user close is cancelled and turned into hiding, so the form and its state survive
			// for the next ShowHide.
			if(e.CloseReason == CloseReason.UserClosing) 
			{
				e.Cancel = true;
				ShowHide();
			}
		}

	}
}
