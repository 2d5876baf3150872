// Stand-in for Magick.NET's System.Drawing support (the package Magick.NET.SystemDrawing, not served
// here): turns a Bitmap into a MagickImage and back through an encoded PNG stream.
// It also holds the glue that Mono on Linux needs: Magick's native library carries its own GLib,
// which clashes with the system's GLib that libgdiplus has loaded, so it is loaded first with
// RTLD_DEEPBIND, before Magick.NET's first call. On Windows the glue does nothing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace ImageMagick
{
    public static class MagickBitmap
    {
        private const int RTLD_NOW = 2;
        private const int RTLD_DEEPBIND = 8;

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string fileName, int flags);

        static MagickBitmap()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
                return;
            string arch = RuntimeInformation.ProcessArchitecture == Architecture.Arm64 ? "arm64" : "x64";
            string dir = Path.GetDirectoryName(typeof(MagickImage).Assembly.Location);
            dlopen(Path.Combine(dir, "libMagick.Native-Q8-" + arch + ".dll.so"), RTLD_NOW | RTLD_DEEPBIND);
        }

        public static MagickImage ToMagickImage(this Bitmap bitmap)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                return new MagickImage(stream);
            }
        }

        public static Bitmap ToBitmap(this MagickImage image)
        {
            // GDI+ reads the bitmap from its stream while it lives, so the stream stays open.
            return new Bitmap(new MemoryStream(image.ToByteArray(MagickFormat.Png)));
        }
    }
}
