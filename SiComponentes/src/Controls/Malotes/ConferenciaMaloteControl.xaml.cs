using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Malotes
{
    /// <summary>
    /// Conferência de caixa: as vendas do período (com busca) da empresa atual; da venda escolhida (CupomAtual) pode pedir a NF-e (aviso "nfeVenda").
    /// </summary>
    public partial class ConferenciaMaloteControl : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        readonly DadosContext contexto = new DadosContext();

        public ConferenciaMaloteControl()
        {
            InitializeComponent();
            datePickerInicio.SelectedDate = DateTime.Today.AddDays(-0);
            datePickerFim.SelectedDate = DateTime.Today;
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Buscar();
            }
        }

        private void Buscar()
        {
            DateTime dataI = datePickerInicio.SelectedDate ?? DateTime.Today;
            DateTime dataF = (datePickerFim.SelectedDate ?? DateTime.Today).Date.AddDays(1).AddSeconds(-1);
            DraleRio.Models.Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetCupomFiscalVendaByConferenciaQuery(null, null, null, dataI, dataF, textBoxBusca.Text ?? "", "", 0, 1, "", empresa != null ? empresa.idEmpresa : 0), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.CupomFiscalVenda> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }

        /// <summary>A venda escolhida na lista.</summary>
        public DraleRio.Models.CupomFiscalVenda CupomAtual { get; private set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        private void dataGrid1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CupomAtual = dataGrid1.SelectedItem as DraleRio.Models.CupomFiscalVenda;
        }

        private void hyperlinkButtonNFe_Click(object sender, RoutedEventArgs e)
        {
            if (CupomAtual == null)
            {
                MessageBox.Show("Selecione uma venda");
                return;
            }
            OnPropertyChanged("nfeVenda");
        }
    }
}
