// Substituto do controle de recorte de imagem CropControl (biblioteca de fora): não há arrasto do retângulo na tela;
// a seleção é o maior quadrado centrado da imagem, como num recorte de foto.
// CropImage copia os pixels da seleção para um WriteableBitmap novo.
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace CropControl
{
    public class CropControl : UserControl
    {
        private ImageSource source;

        public ImageSource Source
        {
            get { return source; }
            set
            {
                source = value;
                BitmapSource bitmap = value as BitmapSource;
                if (bitmap != null)
                {
                    lado = System.Math.Min(bitmap.PixelWidth, bitmap.PixelHeight);
                    x0 = (bitmap.PixelWidth - lado) / 2;
                    y0 = (bitmap.PixelHeight - lado) / 2;
                }
            }
        }

        // A área recortada, em pixels da imagem.
        private int x0, y0, lado;

        public WriteableBitmap CropImage()
        {
            BitmapSource bitmap = source as BitmapSource;
            if (bitmap == null)
                return null;
            WriteableBitmap origem = new WriteableBitmap(bitmap);
            int largura = lado, altura = lado;
            WriteableBitmap recorte = new WriteableBitmap(largura, altura);
            for (int y = 0; y < altura; y++)
            {
                for (int x = 0; x < largura; x++)
                {
                    recorte.Pixels[y * largura + x] = origem.Pixels[(y0 + y) * origem.PixelWidth + x0 + x];
                }
            }
            recorte.Invalidate();
            return recorte;
        }
    }
}
