// Substituto de ImageTools.IO.Png.PngEncoder: escreve a imagem como PNG pelo System.Drawing, o mesmo que lê as
// imagens no substituto do Silverlight (BitmapSource.SetSource).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace ImageTools.IO.Png
{
    public class PngEncoder
    {
        public void Encode(ExtendedImage image, Stream stream)
        {
            // ExtendedImage guarda RGBA; o GDI+ guarda BGRA.
            byte[] bgra = new byte[image.Pixels.Length];
            for (int i = 0; i < bgra.Length; i += 4)
            {
                bgra[i] = image.Pixels[i + 2];
                bgra[i + 1] = image.Pixels[i + 1];
                bgra[i + 2] = image.Pixels[i];
                bgra[i + 3] = image.Pixels[i + 3];
            }
            using (Bitmap imagem = new Bitmap(image.PixelWidth, image.PixelHeight, PixelFormat.Format32bppArgb))
            {
                BitmapData dados = imagem.LockBits(new Rectangle(0, 0, imagem.Width, imagem.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                try
                {
                    for (int y = 0; y < imagem.Height; y++)
                    {
                        Marshal.Copy(bgra, y * imagem.Width * 4, IntPtr.Add(dados.Scan0, y * dados.Stride), imagem.Width * 4);
                    }
                }
                finally
                {
                    imagem.UnlockBits(dados);
                }
                imagem.Save(stream, ImageFormat.Png);
            }
        }
    }
}
