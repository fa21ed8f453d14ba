// Substituto de SaveFileDialog e ToolTipService do Silverlight 5. SaveFileDialog: não há usuário para escolher onde
// salvar, então ShowDialog volta false, a menos que o hospedeiro tenha posto em ArquivoEscolhido o caminho a usar;
// OpenFile cria (ou trunca) esse arquivo. ToolTipService guarda a dica de cada elemento.
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace System.Windows.Controls
{
    public sealed class SaveFileDialog
    {
        /// <summary>Caminho que o próximo ShowDialog devolve como escolhido (o hospedeiro põe; null = cancelado).</summary>
        public static string ArquivoEscolhido;

        private string caminho;

        public string Filter { get; set; }

        public int FilterIndex { get; set; }

        public string DefaultExt { get; set; }

        public string DefaultFileName { get; set; }

        public string SafeFileName { get { return caminho == null ? "" : Path.GetFileName(caminho); } }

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
        private static readonly ConditionalWeakTable<DependencyObject, object> dicas = new ConditionalWeakTable<DependencyObject, object>();

        public static object GetToolTip(DependencyObject element)
        {
            object dica;
            return dicas.TryGetValue(element, out dica) ? dica : null;
        }

        public static void SetToolTip(DependencyObject element, object value)
        {
            dicas.Remove(element);
            if (value != null) dicas.Add(element, value);
        }
    }
}
