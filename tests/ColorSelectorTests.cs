using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace OutFit.Tests
{
    public class ColorSelectorTests
    {
        // In R/G/B mode the picked point holds the typed colour exactly; in H mode (the default) it is
        // placed on the field's 256-step grid of hue, saturation and value, so the colour comes back within a step.
        [Theory]
        [InlineData("rbR", "336699", "51, 102, 153", "210°, 67%, 60%")]
        [InlineData("rbH", "336699", "51, 102, 150", "209°, 66%, 59%")]
        public void HexTypedGivesRgbAndHsv(string mode, string hex, string rgb, string hsv)
        {
            fColorSelector f = Ui.Run(() =>
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-RU");
                fColorSelector c = new fColorSelector();
                c.ShowHide();
                return c;
            });
            try
            {
                string[] boxes = Ui.Run(() =>
                {
                    ((RadioButton)Ui.Get(f, mode)).PerformClick();
                    ((TextBox)Ui.Get(f, "tbColorWeb")).Text = hex;
                    return new[] { "tbColorRGB", "tbColorHSV", "tbR", "tbG", "tbB", "tbH", "tbS", "tbV", "tbColorWeb" }
                        .Select(n => ((TextBox)Ui.Get(f, n)).Text).ToArray();
                });
                string[] want = new[] { rgb, hsv }.Concat(rgb.Split(',')).Concat(hsv.Replace("°", "").Replace("%", "").Split(','))
                    .Select(s => s.Trim()).Concat(new[] { hex }).ToArray();
                Assert.Equal(want, boxes);
            }
            finally { Ui.Run(() => f.Dispose()); }
        }

        // A colour picked in the field stays picked when the mode changes: R's slider then moves R alone.
        [Fact]
        public void ModeSwitchKeepsThePickedColour()
        {
            fColorSelector f = Ui.Run(() => { fColorSelector c = new fColorSelector(); c.ShowHide(); return c; });
            try
            {
                string[] rgb = Ui.Run(() =>
                {
                    Ui.Call(f, "panel1_MouseUp", f, new MouseEventArgs(MouseButtons.Left, 1, 150, 100, 0));
                    string picked = ((TextBox)Ui.Get(f, "tbColorRGB")).Text;
                    ((RadioButton)Ui.Get(f, "rbR")).PerformClick();
                    Ui.Call(f, "panHue_MouseDown", f, new MouseEventArgs(MouseButtons.Left, 1, 5, 55, 0));
                    return new[] { picked, ((TextBox)Ui.Get(f, "tbColorRGB")).Text };
                });
                Assert.Equal(new[] { "153, 64, 64", "200, 64, 64" }, rgb);
            }
            finally { Ui.Run(() => f.Dispose()); }
        }

        // The selector's gradients are drawn through cFastPixel: a pixel set, and a colour cleared, land where
        // the bitmap has them, also where rows are padded (24 bits, width 5) or a pixel takes 4 bytes without alpha.
        [Theory]
        [InlineData(PixelFormat.Format24bppRgb)]
        [InlineData(PixelFormat.Format32bppRgb)]
        public void FastPixelKeepsPixelsInPlace(PixelFormat format)
        {
            Bitmap b = new Bitmap(5, 3, format);
            cFastPixel p = new cFastPixel(b);
            p.Lock();
            p.Clear(Color.Blue);
            p.SetPixel(1, 2, Color.Red);
            Color read = p.GetPixel(1, 2);
            p.UnLock();
            Assert.Equal(new[] { Color.Red, Color.Red, Color.Blue, Color.Blue }.Select(c => c.ToArgb()),
                new[] { read, b.GetPixel(1, 2), b.GetPixel(4, 2), b.GetPixel(0, 0) }.Select(c => c.ToArgb()));
        }
    }
}
