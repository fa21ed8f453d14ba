using System.Windows.Controls;

namespace SiComponentes.Controls.Balancos.Impressao
{
    /// <summary>
    /// Linha de um item do balanço na impressão: os campos vêm do item (DataContext) e a página escreve em
    /// textBlockLocalFsico o estoque, a quantidade contada e a diferença.
    /// </summary>
    public partial class ItensControl : UserControl
    {
        public ItensControl()
        {
            InitializeComponent();
        }
    }
}
