/*
 * Gives fast pixel access to a Bitmap by copying its locked bits into a byte array. The
 * constructor records the size and whether the format has alpha, and it rejects indexed formats.
 * Lock must come before GetPixel, SetPixel or Clear, which only read or write the array. UnLock
 * copies the array back and releases the bitmap, so edits reach the bitmap only then. A pixel is
 * stored as 4 bytes (B,G,R,A) with alpha and as 3 bytes (B,G,R) without.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace OutFit
{
    class cFastPixel
    {
        private BitmapData bmpData;
        private byte[] rgbValues;
        private bool IsAlpha;
        private int Width;
        private int Height;
        private bool Locked;
        private Bitmap bitmap;
        private IntPtr bmpPtr = IntPtr.Zero; 

        public cFastPixel(Bitmap bmp)
        {
            bitmap = bmp;
            if ((bmp.PixelFormat & PixelFormat.Indexed) == PixelFormat.Indexed) throw new Exception("Can't lock indexed bitmap");
            if ((bmp.PixelFormat & PixelFormat.Alpha) == PixelFormat.Alpha)
                IsAlpha = true;
            else
                IsAlpha = false;
            Width = bmp.Width;
            Height = bmp.Height;
        }

        public void Lock()
        {
            if (Locked) throw new Exception("Bitmap already locked");
            // Any other format is converted to the one whose bytes IsAlpha expects; rows are Stride bytes long.
            bmpData = bitmap.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadWrite, IsAlpha ? PixelFormat.Format32bppArgb : PixelFormat.Format24bppRgb);
            // Stride can exceed Width times the bytes per pixel, so the buffer is sized by Stride
            // to cover each row's padding.
            rgbValues = new byte[bmpData.Stride * Height];

            bmpPtr = bmpData.Scan0;
            Marshal.Copy(bmpPtr, rgbValues, 0, rgbValues.Length);
            
            Locked = true;
        }

        public void UnLock()
        {
            if (!Locked) throw new Exception("Bitmap not locked");
            Marshal.Copy(rgbValues, 0, bmpPtr, rgbValues.Length);
            bitmap.UnlockBits(bmpData);
            Locked = false;
        }

        public void SetPixel(int X, int Y, Color C)
        {
            if (!Locked) throw new Exception("Bitmap not locked");
            // Example: with Stride 32 and 3 bytes per pixel, pixel (2,1) starts at 1*32 + 2*3 =
            // 38; callers must keep X and Y inside the bitmap.
            int Pos = Y * bmpData.Stride + X * (IsAlpha ? 4 : 3);
            rgbValues[Pos] = C.B;
            rgbValues[Pos + 1] = C.G;
            rgbValues[Pos + 2] = C.R;
            if (IsAlpha) rgbValues[Pos + 3] = C.A;
        }

        public Color GetPixel(int X, int Y)
        {
            if (!Locked) throw new Exception("Bitmap not locked");
            int Pos = Y * bmpData.Stride + X * (IsAlpha ? 4 : 3);
            if (IsAlpha)
                return Color.FromArgb(rgbValues[Pos + 3], rgbValues[Pos + 2], rgbValues[Pos + 1], rgbValues[Pos]);
            else
                return Color.FromArgb(rgbValues[Pos + 2], rgbValues[Pos + 1], rgbValues[Pos]);
        }

        public void Clear(Color C)
        {
            if (!Locked) throw new Exception("Bitmap not locked");
            for (int y = 0; y < Height; y++)
            for (int i = y * bmpData.Stride; i < y * bmpData.Stride + Width * (IsAlpha ? 4 : 3); i += IsAlpha ? 4 : 3)
            {
                rgbValues[i] = C.B;
                rgbValues[i + 1] = C.G;
                rgbValues[i + 2] = C.R;
                if (IsAlpha) rgbValues[i + 3] = C.A;
            }
        }
    }
}
