// Substituto de ImageTools.ExtendedImage e da extensão ToImage: a imagem guarda largura, altura e os pixels em
// RGBA (4 bytes por pixel), copiados de um WriteableBitmap (ARGB em int).
using System.Windows.Media.Imaging;

namespace ImageTools
{
    public class ExtendedImage
    {
        public ExtendedImage(int width, int height)
        {
            PixelWidth = width;
            PixelHeight = height;
            Pixels = new byte[width * height * 4];
        }

        public int PixelWidth { get; private set; }

        public int PixelHeight { get; private set; }

        public byte[] Pixels { get; private set; }
    }

    public static class ImageExtensions
    {
        public static ExtendedImage ToImage(this WriteableBitmap bitmap)
        {
            ExtendedImage imagem = new ExtendedImage(bitmap.PixelWidth, bitmap.PixelHeight);
            for (int i = 0; i < bitmap.Pixels.Length; i++)
            {
                int argb = bitmap.Pixels[i];
                imagem.Pixels[i * 4] = (byte)(argb >> 16);
                imagem.Pixels[i * 4 + 1] = (byte)(argb >> 8);
                imagem.Pixels[i * 4 + 2] = (byte)argb;
                imagem.Pixels[i * 4 + 3] = (byte)(argb >> 24);
            }
            return imagem;
        }
    }
}
