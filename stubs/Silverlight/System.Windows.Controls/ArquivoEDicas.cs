// Substituto de SaveFileDialog e ToolTipService do Silverlight 5. SaveFileDialog: não há usuário para escolher onde
// salvar, então ShowDialog volta false, a menos que o hospedeiro tenha posto em ArquivoEscolhido o caminho a usar;
// OpenFile cria (ou trunca) esse arquivo. ToolTipService não guarda a dica: nada a lê nem a mostra.
using System.Collections.Generic;
using System.IO;

namespace System.Windows.Controls
{
    public sealed class SaveFileDialog
    {
        /// <summary>Caminho que o próximo ShowDialog devolve como escolhido (o hospedeiro põe; null = cancelado).</summary>
        public static string ArquivoEscolhido;

        private string caminho;

        public string Filter { get; set; }

        public bool? ShowDialog()
        {
            caminho = ArquivoEscolhido;
            ArquivoEscolhido = null;
            return caminho != null;
        }

        public Stream OpenFile()
        {
            if (caminho == null)
                throw new InvalidOperationException("Nenhum arquivo escolhido.");
            return File.Create(caminho);
        }
    }

    public static class ToolTipService
    {
        public static void SetToolTip(DependencyObject element, object value)
        {
        }
    }
}
