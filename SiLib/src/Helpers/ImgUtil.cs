/*
 * Resizes images to fit one side of a size limit while keeping the aspect ratio, and converts
 * between Image objects and PNG byte arrays. GetMin chains these helpers: it decodes the bytes,
 * resizes to 50 by 50 at most, and re-encodes as PNG to make a thumbnail.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Drawing.Imaging;
using System.IO;

namespace SiLib.Helpers
{
    public static class ImgUtil
    {
        /// <summary>
        /// Only one limit is applied: landscape images take maxWidth, square or portrait ones take
        /// maxHeight. With limits 50,50, a 400x200 image becomes 50x25 and a 200x400 image becomes
        /// 25x50.
        /// </summary>
        public static Image Resize(this Image current, int maxWidth, int maxHeight)
        {
            int calculatedHeight;
            int calculatedWidth;
            if (current.Width > current.Height)
            {
                calculatedWidth = maxWidth;
                // The int product is divided as a double, and Convert.ToInt32 rounds to the
                // nearest integer, with halves going to the even value.
                calculatedHeight = Convert.ToInt32((current.Height * maxWidth) / (double)current.Width);
            }
            else
            {
                calculatedWidth = Convert.ToInt32((current.Width * maxHeight) / (double)current.Height);
                calculatedHeight = maxHeight;
            }

            // The returned Bitmap is a new object; the source image is not disposed here.
            var resized = new System.Drawing.Bitmap(calculatedWidth, calculatedHeight);
            using (var g = System.Drawing.Graphics.FromImage(resized))
            {
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // SourceCopy writes pixels directly instead of blending them with the blank
                // bitmap.
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                g.DrawImage(current, 0, 0, calculatedWidth, calculatedHeight);
            }

            return resized;
        }


        public static byte[] ToByteArray(this Image current)
        {
            using (var stream = new MemoryStream())
            {
                // PNG is always used, whatever the source format was.
                current.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        public static Image ConvertByteArrayToImage(byte[] byteArrayIn)
        {
            var ms = new System.IO.MemoryStream(byteArrayIn);
            // The stream is left open; GDI+ can require the stream to stay open for
            // the image's lifetime.
            return Image.FromStream(ms);
        }


        public static byte[] GetMin(byte[] foto)
        {
            Image img = ConvertByteArrayToImage(foto);
            // For example, a 640x480 photo becomes a 50x38 PNG, since 480*50/640 = 37.5 rounds to
            // the even 38.
            Image img2 = Resize(img, 50, 50);
            return ToByteArray(img2);
        }
    }
}
