/*
 * A bitmap whose pixels are read and written in one locked block instead of one GDI call each:
 * LockBitmap copies the pixels out, GetPixel and SetPixel work on that copy, UnlockBitmap writes
 * it back.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace MiniStm32NordaLor_CoreLibrary
{
    public struct PixelData
    {
        public byte blue;
        public byte green;
        public byte red;
    }

    public class UnsafeBitmap
    {
        private BitmapData _data;
        private byte[] _pixels;

        public Bitmap Bitmap { get; private set; }

        public UnsafeBitmap(int width, int height)
        {
            Bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
        }

        public void LockBitmap()
        {
            _data = Bitmap.LockBits(new Rectangle(0, 0, Bitmap.Width, Bitmap.Height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            _pixels = new byte[_data.Stride * Bitmap.Height];
            Marshal.Copy(_data.Scan0, _pixels, 0, _pixels.Length);
        }

        public void UnlockBitmap()
        {
            Marshal.Copy(_pixels, 0, _data.Scan0, _pixels.Length);
            Bitmap.UnlockBits(_data);
        }

        public PixelData GetPixel(int x, int y)
        {
            int i = y * _data.Stride + x * 3;
            return new PixelData { blue = _pixels[i], green = _pixels[i + 1], red = _pixels[i + 2] };
        }

        public void SetPixel(int x, int y, PixelData colour)
        {
            int i = y * _data.Stride + x * 3;
            _pixels[i] = colour.blue;
            _pixels[i + 1] = colour.green;
            _pixels[i + 2] = colour.red;
        }
    }
}
