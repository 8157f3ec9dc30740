using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OutFit
{
    /// <summary>
    /// The loupe: while it is shown, the timer copies the screen around the mouse pointer into
    /// ScreenPart, pbLoupe draws it enlarged Zoom times and the labels give the colour of the pixel
    /// under the pointer. The mouse wheel changes the scale.
    /// </summary>
    public partial class fEyeDropper : Form
    {
        private Bitmap ScreenPart;
        private int Zoom = 8;
        private Color PointColor = Color.Black;

        public fEyeDropper()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Toggles between hidden-and-minimized and shown-and-active, as fColorSelector does.
        /// </summary>
        public void ShowHide()
        {
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Minimized;
                this.Visible = false;
            }
            else
            {
                this.Visible = true;
                WindowState = FormWindowState.Normal;
                this.Activate();
            }
        }

        private void fEyeDropper_VisibleChanged(object sender, EventArgs e)
        {
            timer1.Enabled = Visible;
        }

        /// <summary>
        /// Copies an odd square of pixels centred on the pointer, so that the pointer's pixel is
        /// the middle one. Only the part that lies on the screen is copied; the rest stays black.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int n = pbLoupe.Width / Zoom | 1;
            Point p = Cursor.Position;
            Rectangle area = new Rectangle(p.X - n / 2, p.Y - n / 2, n, n);
            Rectangle onScreen = Rectangle.Intersect(area, SystemInformation.VirtualScreen);
            Bitmap bmp = new Bitmap(n, n);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Black);
                if (onScreen.Width > 0 && onScreen.Height > 0)
                    g.CopyFromScreen(onScreen.X, onScreen.Y, onScreen.X - area.X, onScreen.Y - area.Y, onScreen.Size);
            }
            if (ScreenPart != null)
                ScreenPart.Dispose();
            ScreenPart = bmp;
            PointColor = bmp.GetPixel(n / 2, n / 2);
            pColor.BackColor = PointColor;
            lR.Text = "R: " + PointColor.R;
            lG.Text = "G: " + PointColor.G;
            lB.Text = "B: " + PointColor.B;
            lHex.Text = String.Format("#{0:X2}{1:X2}{2:X2}", PointColor.R, PointColor.G, PointColor.B);
            pbLoupe.Invalidate();
        }

        private void pbLoupe_Paint(object sender, PaintEventArgs e)
        {
            if (ScreenPart == null)
                return;
            int n = ScreenPart.Width;
            int x = (pbLoupe.Width - n * Zoom) / 2;
            int y = (pbLoupe.Height - n * Zoom) / 2;
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            e.Graphics.DrawImage(ScreenPart, new Rectangle(x, y, n * Zoom, n * Zoom));
            // The pointer's pixel is framed in the colour opposite to its own.
            Color frame = Color.FromArgb(255 - PointColor.R, 255 - PointColor.G, 255 - PointColor.B);
            using (Pen pen = new Pen(frame))
                e.Graphics.DrawRectangle(pen, x + n / 2 * Zoom - 1, y + n / 2 * Zoom - 1, Zoom + 1, Zoom + 1);
        }

        private void fEyeDropper_MouseWheel(object sender, MouseEventArgs e)
        {
            Zoom = Math.Max(2, Math.Min(16, Zoom + Math.Sign(e.Delta)));
        }

        /// <summary>
        /// Only a user close is turned into a hide. Other close reasons, such as application exit,
        /// still close the form.
        /// </summary>
        private void fEyeDropper_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                ShowHide();
            }
        }
    }
}
