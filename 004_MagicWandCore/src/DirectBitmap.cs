using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace MagicWandCore
{
    /// <summary>
    /// A Bitmap drawing over a pinned int[] (one 32-bit ARGB pixel each), so native code can write
    /// the pixels that the Bitmap shows.
    /// </summary>
    public class DirectBitmap : IDisposable
    {
        public Bitmap Bitmap { get; private set; }
        public int[] Bits { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }

        private GCHandle bitsHandle;

        public DirectBitmap(int width, int height)
        {
            Width = width;
            Height = height;
            Bits = new int[width * height];
            bitsHandle = GCHandle.Alloc(Bits, GCHandleType.Pinned);
            Bitmap = new Bitmap(width, height, width * 4, PixelFormat.Format32bppPArgb, bitsHandle.AddrOfPinnedObject());
        }

        public void Dispose()
        {
            Bitmap.Dispose();
            bitsHandle.Free();
        }
    }
}
