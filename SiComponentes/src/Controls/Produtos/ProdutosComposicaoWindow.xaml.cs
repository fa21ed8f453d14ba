/*
 * Child window that loads the composition products when it is shown and lets the user pick one of
 * them in a grid. The chosen row is exposed through the public field current, which the caller
 * reads after the dialog closes. OK refuses to close the dialog until a row has been selected.
 */
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Produtos
{
    public partial class ProdutosComposicaoWindow : ChildWindow
    {
        /// <summary>
        /// This is set only by grid selection changes. It stays null until the user picks a row,
        /// and it keeps the last pick if the selection is later cleared.
        /// </summary>
        public DraleRio.Models.Produtos current;
        public ProdutosComposicaoWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (current == null)
            {
                MessageBox.Show("SELECIONE UM PRODUTO DE COMPOSIÇÃO ");
                return;
            }

            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var context = new ZenviRix.Services.DadosContext();

            var qry = context.GetProdutosComposicaoQuery();

            // Load is asynchronous: LoadOk runs when it finishes and clears the busy indicator
            // that is switched on just below.
            context.Load(qry, LoadOk, null);

            busy.IsBusy = true;
        }

        private void LoadOk(System.ServiceModel.DomainServices.Client.LoadOperation<DraleRio.Models.Produtos> lo)
        {
            busy.IsBusy = false;
            if (lo.HasError)
            {
                // Marking the error as handled stops the failed load from surfacing as an
                // unhandled exception. The grid is simply left empty.
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER DADOS");
                return; 
            }

            dataGrid.ItemsSource = lo.Entities;
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Returning here on a null selection leaves current at its previous value.
            if (dataGrid.SelectedItem == null)
            {
                return;
            }

            current = dataGrid.SelectedItem as DraleRio.Models.Produtos;
        } 
    }
}
