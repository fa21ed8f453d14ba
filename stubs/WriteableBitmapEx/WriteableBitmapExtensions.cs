// Substituto de WriteableBitmapExtensions.Resize da biblioteca WriteableBitmapEx: redimensiona os pixels ARGB de
// um WriteableBitmap para um novo, por interpolação bilinear.
namespace System.Windows.Media.Imaging
{
    public static class WriteableBitmapExtensions
    {
        public enum Interpolation
        {
            Bilinear
        }

        public static WriteableBitmap Resize(this WriteableBitmap bmp, int width, int height, Interpolation interpolation)
        {
            int larguraOrigem = bmp.PixelWidth, alturaOrigem = bmp.PixelHeight;
            int[] origem = bmp.Pixels;
            WriteableBitmap novo = new WriteableBitmap(width, height);
            int[] destino = novo.Pixels;
            double escalaX = (double)larguraOrigem / width, escalaY = (double)alturaOrigem / height;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double fx = Math.Max(0, (x + 0.5) * escalaX - 0.5), fy = Math.Max(0, (y + 0.5) * escalaY - 0.5);
                    int x0 = Math.Min((int)fx, larguraOrigem - 1), y0 = Math.Min((int)fy, alturaOrigem - 1);
                    int x1 = Math.Min(x0 + 1, larguraOrigem - 1), y1 = Math.Min(y0 + 1, alturaOrigem - 1);
                    double dx = fx - x0, dy = fy - y0;
                    int cor = 0;
                    for (int canal = 0; canal < 32; canal += 8)
                    {
                        double c00 = (origem[y0 * larguraOrigem + x0] >> canal) & 0xFF, c10 = (origem[y0 * larguraOrigem + x1] >> canal) & 0xFF;
                        double c01 = (origem[y1 * larguraOrigem + x0] >> canal) & 0xFF, c11 = (origem[y1 * larguraOrigem + x1] >> canal) & 0xFF;
                        double valor = (c00 * (1 - dx) + c10 * dx) * (1 - dy) + (c01 * (1 - dx) + c11 * dx) * dy;
                        cor |= ((int)Math.Round(valor) & 0xFF) << canal;
                    }
                    destino[y * width + x] = cor;
                }
            }
            return novo;
        }
    }
}
