/*
 * Plain data holder that groups a file's bytes and name with three integer settings; it has no
 * behaviour.
 */
using System.Windows;
using System.Windows.Controls;

namespace FentaNia.DimencionaImgModels
{
    public class ImgDado
    {
        public byte[] arquivo { get; set; }
        public string nomeArquivo { get; set; }
        public int largura { get; set; }
        public int altura { get; set; }
        public int qualidade { get; set; }
    }
}
