/*
 * Dialog where the user picks a sale in visuVendaControl1. After a true DialogResult, the caller
 * reads the chosen id and sale from the two properties.
 */
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Vendas
{
    public partial class VisuVendasWindow : ChildWindow
    {

        int idCupomFiscalVenda;
        public int IdCupomFiscalVenda
        {
            get { return idCupomFiscalVenda; }
            set { idCupomFiscalVenda = value; }
        }

        DraleRio.Models.CupomFiscalVenda cupomFiscalVenda;
        public DraleRio.Models.CupomFiscalVenda CupomFiscalVenda
        {
            get { return cupomFiscalVenda; }
            set { cupomFiscalVenda = value; }
        }


        public VisuVendasWindow()
        {
            InitializeComponent();
        }



        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabled to block repeated clicks; it is enabled again only when no sale is chosen.
            OKButton.IsEnabled = false;
            idCupomFiscalVenda = visuVendaControl1.IdCupomFiscalVenda;
            cupomFiscalVenda = visuVendaControl1.CupomFiscalVenda;

            // The id is copied even when no sale is chosen, and the dialog stays open.
            if (cupomFiscalVenda == null)
            {
                MessageBox.Show("ESCOLHA UMA VENDA");
                OKButton.IsEnabled = true;
                return;
            }

            // Setting DialogResult closes the window.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
