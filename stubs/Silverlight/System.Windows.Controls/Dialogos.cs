// Substituto de OpenFileDialog do Silverlight 5: aqui não há usuário para escolher arquivos, então ShowDialog volta
// false (nada escolhido), a menos que o hospedeiro já tenha posto em ArquivosEscolhidos os caminhos a devolver.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Windows.Controls
{
    public sealed class OpenFileDialog
    {
        /// <summary>Caminhos que o próximo ShowDialog devolve como escolhidos (o hospedeiro põe; vazio = cancelado).</summary>
        public static readonly List<string> ArquivosEscolhidos = new List<string>();

        public OpenFileDialog()
        {
            Files = Enumerable.Empty<FileInfo>();
        }

        public string Filter { get; set; }

        public bool Multiselect { get; set; }

        public FileInfo File { get { return Files.FirstOrDefault(); } }

        public IEnumerable<FileInfo> Files { get; private set; }

        public bool? ShowDialog()
        {
            List<FileInfo> escolhidos = ArquivosEscolhidos.Select(c => new FileInfo(c)).ToList();
            ArquivosEscolhidos.Clear();
            if (escolhidos.Count == 0) return false;
            Files = Multiselect ? escolhidos : escolhidos.Take(1).ToList();
            return true;
        }
    }
}
