using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using ZenviRix.Services;

namespace SiComponentes.Controls.Balancos
{
    using DraleRio.Models;

    /// <summary>
    /// Um balanço de estoque (IdBalancos): dados do balanço e os itens contados, com a busca nos itens.
    /// </summary>
    public partial class BalancosControl : UserControl
    {
        /// <summary>
        /// The balanço and its itens both load into this one context, which lives as long as the
        /// control.
        /// </summary>
        private DadosContext contexto = new DadosContext();
        private int idBalancos;

        public DraleRio.Models.Balancos BalancoCurrent { get; private set; }

        public BalancosControl()
        {
            InitializeComponent();
        }

        public int IdBalancos
        {
            get { return idBalancos; }
            set
            {
                idBalancos = value;
                // The indicator stays on until LoadBalancoCompleto runs, whether the load succeeds
                // or fails.
                busyIndicator1.IsBusy = true;
                contexto.Load(contexto.GetBalancosByIdQuery(idBalancos), LoadBalancoCompleto, null);
            }
        }

        private void LoadBalancoCompleto(LoadOperation<DraleRio.Models.Balancos> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter o balanço\n\nERRO: " + lo.Error.Message);
                return;
            }
            // An unknown id leaves BalancoCurrent and DataContext null, and the item grid keeps
            // what it showed before.
            BalancoCurrent = lo.Entities.FirstOrDefault();
            DataContext = BalancoCurrent;
            if (BalancoCurrent == null)
                return;
            textBlockBalanco.Text = BalancoCurrent.idu + " - " + BalancoCurrent.dataInicio.ToString("dd/MM/yyyy")
                + (BalancoCurrent.finalizado ? " (finalizado)" : "");
            // Itens load only after the balanço arrives, so a failed or empty balanço load never
            // fetches them.
            CarregaItens();
        }

        private void CarregaItens()
        {
            busyIndicator1.IsBusy = true;
            // Empty search text is sent as "", never null. The id comes from the field, so a later
            // search uses the last id set.
            contexto.Load(contexto.GetItensBalancosByBalancosQuery(idBalancos, textBoxBusca.Text ?? "", 0), LoadItensCompleto, null);
        }

        private void LoadItensCompleto(LoadOperation<ItensBalancos> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter os itens do balanço\n\nERRO: " + lo.Error.Message);
                return;
            }
            dataGridItens.ItemsSource = lo.Entities.ToList();
        }

        private void buttonBuscar_Click(object sender, RoutedEventArgs e)
        {
            CarregaItens();
        }
    }
}
