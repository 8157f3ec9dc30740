/*
 * Holds a color as red, green and blue channels from 0 to 255. It also exposes the color as HSV:
 * hue in degrees from 0 to 360, and saturation and value as percentages from 0 to 100. The minimum
 * and maximum channel are cached and recomputed after every write, and the H, S and V getters are
 * derived from them. The HSV setters pass percentages divided by 100 to HsvToRgb, which works on
 * fractions and returns truncated integer channels. Because of that truncation, reading a
 * component back can differ slightly from the value set. Alpha arguments are accepted but ignored,
 * and Color always returns an opaque color.
 */
using System;
using System.Linq;
using System.Drawing;

namespace OutFit
{
    class eColor
    {
        /// <summary>
        /// Stored as double, but every write assigns an int, so these always hold whole numbers.
        /// </summary>
        private double dR;
        private double dG;
        private double dB;

        /// <summary>
        /// Cached channel extremes; every channel write must refresh both, or H, S and V go stale.
        /// </summary>
        private double min;
        private double max;

        public int R
        {
            get{ return (int)dR; }
            set
            {
                if ( (value < 0) || (value > 255) ) throw new Exception("eColor: Incorrect value");
                dR = value;
                min = Math.Min(dR, Math.Min(dG, dB));
                max = Math.Max(dR, Math.Max(dG, dB));
            }
        }

        public int G
        {
            get { return (int)dG; }
            set
            {
                if ((value < 0) || (value > 255)) throw new Exception("eColor: Incorrect value");
                dG = value;
                min = Math.Min(dR, Math.Min(dG, dB));
                max = Math.Max(dR, Math.Max(dG, dB));
            }
        }

        public int B
        {
            get { return (int)dB; }
            set
            {
                if ((value < 0) || (value > 255)) throw new Exception("eColor: Incorrect value");
                dB = value;
                min = Math.Min(dR, Math.Min(dG, dB));
                max = Math.Max(dR, Math.Max(dG, dB));
            }
        }

        public double H
        {
            get
            {
                double res;
                if (max == min)
                {
                    res = 0;
                }
                else if ((max == dR) && (dG >= dB))
                {
                    res = 60 * (dG - dB) / (max - min);
                }
                else if ((max == dR) && (dG < dB))
                {
                    // Adding 360 keeps the hue positive when G<B. Example: (255,0,128) gives
                    // 60*(-128)/255+360 ≈ 329.9.
                    res = 60 * (dG - dB) / (max - min) + 360;
                }
                else if (max == dG)
                {
                    res = 60 * (dB - dR) / (max - min) + 120;
                }
                else if (max == dB)
                {
                    res = 60 * (dR - dG) / (max - min) + 240;
                }
                else
                {
                    // Not reached in practice, because max always equals one of the three
                    // channels.
                    res = 0;
                }
                return res;
            }
            set
            {
                if ((value < 0) || (value > 360)) throw new Exception("eColor: Incorrect value");

                int r, g, b;
                // Keeps the current S and V. For a gray color S is 0, so HsvToRgb returns gray and
                // the new hue is lost.
                HsvToRgb(value, S / 100, V / 100, out r, out g, out b);
                dR = r;
                dG = g;
                dB = b;
                min = Math.Min(dR, Math.Min(dG, dB));
                max = Math.Max(dR, Math.Max(dG, dB));
            }
        }

        public double S
        {
            // Saturation is (1 - min/max)*100; (200,100,100) gives 50. Black returns 0 to avoid
            // dividing by zero.
            get { return (max == 0) ? 0 : (100 - 100 * min / max); }
            set
            {
                if ((value < 0) || (value > 100)) throw new Exception("eColor: Incorrect value");
                int r, g, b;
                // Uses the current hue. A gray color reads H as 0, so raising its saturation
                // produces reds.
                HsvToRgb(H, value / 100, V / 100, out r, out g, out b);
                dR = r;
                dG = g;
                dB = b;
                min = Math.Min(dR, Math.Min(dG, dB));
                max = Math.Max(dR, Math.Max(dG, dB));
            }
        }

        public double V
        {
            // Maps the largest channel onto 0–100; max 255 gives 100.
            get { return max / 2.55; }
            set
            {
                if ( (value < 0) || (value > 100) ) throw new Exception("eColor: Incorrect value");
                int r, g, b;
                // Setting V to 0 yields black, after which H and S read as 0, so raising V again
                // gives gray.
                HsvToRgb(H, S / 100, value / 100, out r, out g, out b);
                dR = r;
                dG = g;
                dB = b;
                min = Math.Min(dR, Math.Min(dG, dB));
                max = Math.Max(dR, Math.Max(dG, dB));
            }
        }

        /// <summary>
        /// A is ignored; the color has no alpha channel.
        /// </summary>
        public eColor(int A, int R, int G, int B)
        {
            if ((R < 0) || (R > 255)) throw new Exception("eColor: Incorrect value");
            if ((G < 0) || (G > 255)) throw new Exception("eColor: Incorrect value");
            if ((B < 0) || (B > 255)) throw new Exception("eColor: Incorrect value");
            dR = R;
            dG = G;
            dB = B;

            min = Math.Min(dR, Math.Min(dG, dB));
            max = Math.Max(dR, Math.Max(dG, dB));
        }

        /// <summary>
        /// Color channels are already bytes, so no range check is needed; alpha is dropped.
        /// </summary>
        public eColor(Color c)
        {
            dR = c.R;
            dG = c.G;
            dB = c.B;

            min = Math.Min(dR, Math.Min(dG, dB));
            max = Math.Max(dR, Math.Max(dG, dB));
        }

        public eColor(double H, double S, double V)
        {
            if ((H < 0) || (H > 360)) throw new Exception("eColor: Incorrect value");
            if ((S < 0) || (S > 100)) throw new Exception("eColor: Incorrect value");
            if ((V < 0) || (V > 100)) throw new Exception("eColor: Incorrect value");

            int r, g, b;
            HsvToRgb(H, S / 100, V / 100, out r, out g, out b);
            dR = r;
            dG = g;
            dB = b;

            min = Math.Min(dR, Math.Min(dG, dB));
            max = Math.Max(dR, Math.Max(dG, dB));
        }

        public Color Color
        {
            get
            {
                return Color.FromArgb((int)dR, (int)dG, (int)dB);
            }
        }

        /// <summary>
        /// h is in degrees, while S and V are fractions from 0 to 1. The hue is wrapped into
        /// [0,360) and split into a 60-degree sector i and a position f within it. pv, qv and tv
        /// are the lowest, falling and rising channel levels for that sector.
        /// </summary>
        private void HsvToRgb(double h, double S, double V, out int r, out int g, out int b)
        {
            double H = h;
            while (H < 0) { H += 360; };
            while (H >= 360) { H -= 360; };
            double R, G, B;

            if (V <= 0)
            { R = G = B = 0; }
            else if (S <= 0)
            {
                R = G = B = V;
            }
            else
            {
                // Example: h=30, S=1, V=1 gives hf=0.5, i=0, f=0.5, pv=0, tv=0.5, so R=1, G=0.5,
                // B=0.
                double hf = H / 60.0;
                int i = (int)Math.Floor(hf);
                double f = hf - i;
                double pv = V * (1 - S);
                double qv = V * (1 - S * f);
                double tv = V * (1 - S * (1 - f));
                switch (i)
                {
                    // Red is the dominant color

                    case 0:
                        R = V;
                        G = tv;
                        B = pv;
                        break;

                    // Green is the dominant color

                    case 1:
                        R = qv;
                        G = V;
                        B = pv;
                        break;
                    case 2:
                        R = pv;
                        G = V;
                        B = tv;
                        break;

                    // Blue is the dominant color

                    case 3:
                        R = pv;
                        G = qv;
                        B = V;
                        break;
                    case 4:
                        R = tv;
                        G = pv;
                        B = V;
                        break;

                    // Red is the dominant color

                    case 5:
                        R = V;
                        G = pv;
                        B = qv;
                        break;

                    // Just in case we overshoot on our math by a little, we put these here. Since its a switch it won't slow us down at all to put these here.

                    case 6:
                        R = V;
                        G = tv;
                        B = pv;
                        break;
                    case -1:
                        R = V;
                        G = pv;
                        B = qv;
                        break;

                    default:
                        R = G = B = V;
                        break;
                }
            }

            // Truncation rather than rounding: G=0.5 becomes 127, so the hue-30 example yields
            // (255,127,0).
            r = Clamp((int)(R * 255.0));
            g = Clamp((int)(G * 255.0));
            b = Clamp((int)(B * 255.0));
        }

        /// <summary>
        /// Keeps a converted channel inside 0–255 in case the arithmetic lands slightly outside.
        /// </summary>
        private int Clamp(int i)
        {
            if (i < 0) return 0;
            if (i > 255) return 255;
            return i;
        }

        /// <summary>
        /// A is ignored; min and max are refreshed as in the other setters.
        /// </summary>
        public void SetArgb(int A, int R, int G, int B)
        {
            dR = R;
            dG = G;
            dB = B;

            min = Math.Min(dR, Math.Min(dG, dB));
            max = Math.Max(dR, Math.Max(dG, dB));
        }

        /// <summary>
        /// Validates the percentages, then converts them the same way as the HSV constructor.
        /// </summary>
        public void SetHsv(double H, double S, double V)
        {
            if ((H < 0) || (H > 360)) throw new Exception("eColor: Incorrect value");
            if ((S < 0) || (S > 100)) throw new Exception("eColor: Incorrect value");
            if ((V < 0) || (V > 100)) throw new Exception("eColor: Incorrect value");

            int r, g, b;
            HsvToRgb(H, S / 100, V / 100, out r, out g, out b);
            dR = r;
            dG = g;
            dB = b;

            min = Math.Min(dR, Math.Min(dG, dB));
            max = Math.Max(dR, Math.Max(dG, dB));
        }
    }
}
