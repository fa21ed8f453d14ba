using System.Windows.Controls;

namespace SiComponentes.Controls.OrdemDeServico.Impressao
{
    /// <summary>
    /// Uma linha de produto ou serviço da O.S. impressa, no modelo de ItensGenericaControl.
    /// </summary>
    public partial class ItensControl : UserControl
    {
        private DraleRio.Models.ProdutosOrdemServico itemCurrent;

        public DraleRio.Models.ProdutosOrdemServico ItemCurrent
        {
            get { return itemCurrent; }
            set
            {
                itemCurrent = value;
                this.DataContext = itemCurrent;
                this.UpdateLayout();
                // A altura da linha é a da célula mais alta mais 10.
                double w = 0;
                if (this.textBlockCodigoItem.ActualHeight > w) w = this.textBlockCodigoItem.ActualHeight;
                if (this.textBlockDescricao.ActualHeight > w) w = this.textBlockDescricao.ActualHeight;
                if (this.textBlockQuantidade.ActualHeight > w) w = this.textBlockQuantidade.ActualHeight;
                if (this.textBlockUnitario.ActualHeight > w) w = this.textBlockUnitario.ActualHeight;
                if (this.textBlockTotal.ActualHeight > w) w = this.textBlockTotal.ActualHeight;
                this.AlturaMaxima = w + 10;
            }
        }

        public double AlturaMaxima { get; set; }

        public ItensControl()
        {
            InitializeComponent();
        }
    }
}
