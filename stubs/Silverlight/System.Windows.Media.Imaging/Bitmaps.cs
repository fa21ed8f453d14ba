// Substituto de System.Windows.Media.Imaging do Silverlight 5: BitmapImage decodifica a imagem (PNG, JPEG, BMP...)
// pelo System.Drawing e guarda os pixels em ARGB; WriteableBitmap expõe esses pixels (Pixels) para leitura e escrita.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace System.Windows.Media.Imaging
{
    public class BitmapSource : ImageSource
    {
        protected int[] pixels = new int[0];

        internal int[] Copia()
        {
            return pixels;
        }

        public int PixelWidth { get; protected set; }

        public int PixelHeight { get; protected set; }

        public void SetSource(Stream streamSource)
        {
            using (Bitmap imagem = new Bitmap(streamSource))
            {
                PixelWidth = imagem.Width;
                PixelHeight = imagem.Height;
                pixels = new int[imagem.Width * imagem.Height];
                BitmapData dados = imagem.LockBits(new Rectangle(0, 0, imagem.Width, imagem.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    for (int y = 0; y < imagem.Height; y++)
                    {
                        Marshal.Copy(IntPtr.Add(dados.Scan0, y * dados.Stride), pixels, y * imagem.Width, imagem.Width);
                    }
                }
                finally
                {
                    imagem.UnlockBits(dados);
                }
            }
        }
    }

    public class BitmapImage : BitmapSource
    {
        public BitmapImage()
        {
        }

        /// <summary>
        /// The URI is ignored, so nothing loads. Silverlight loads the image from it.
        /// </summary>
        public BitmapImage(Uri uriSource)
        {
        }
    }

    public class WriteableBitmap : BitmapSource
    {
        public WriteableBitmap(int pixelWidth, int pixelHeight)
        {
            PixelWidth = pixelWidth;
            PixelHeight = pixelHeight;
            pixels = new int[pixelWidth * pixelHeight];
        }

        public WriteableBitmap(BitmapSource source)
        {
            PixelWidth = source.PixelWidth;
            PixelHeight = source.PixelHeight;
            pixels = (int[])source.Copia().Clone();
        }

        public int[] Pixels { get { return pixels; } }

        /// <summary>
        /// Does nothing here. Silverlight redraws the bitmap.
        /// </summary>
        public void Invalidate()
        {
        }
    }
}
