using System.Windows.Controls;

namespace SiComponentes.Controls.PreVenda.ImpressaoPreVendaControls
{
    /// <summary>
    /// Linha de um item da pré-venda na impressão: os campos vêm do item (DataContext) e a página escreve em
    /// textBlockCodigoItem o código do fornecedor ou o EAN, quando os parâmetros pedem.
    /// </summary>
    public partial class ItensPreVendaControl : UserControl
    {
        public ItensPreVendaControl()
        {
            InitializeComponent();
        }
    }
}
