using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Abas;
using ZenviRix.Services;

namespace FenmeLix.NFe
{
    /// <summary>
    /// Notas cadastradas. Com tirarPendencias, mostra as notas que ficaram em contingência (status 600 ou emissão
    /// off-line) para autorizar agora; sem ele, as notas cadastradas. Abrir mostra a nota escolhida; Autorizar abre
    /// a nota já iniciando a autorização (ModoNFe.Autorizar).
    /// </summary>
    public partial class NFeCadastradasControl : UserControl
    {
        private readonly ObservableCollection<NFE> listaNotas = new ObservableCollection<NFE>();

        /// <summary>
        /// Must be set before the control loads, since CarregaNotas picks the query from it.
        /// </summary>
        public bool tirarPendencias { get; set; }

        public NFeCadastradasControl()
        {
            InitializeComponent();

            nfeDataGrid.ItemsSource = listaNotas;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            CarregaNotas();
        }

        void CarregaNotas()
        {
            // Each load uses a fresh context, so reloads do not mix with entities from earlier
            // loads.
            DadosContext contexto = new DadosContext();
            EntityQuery<NFE> query = tirarPendencias ? contexto.GetNFEByContingenciaQuery() : contexto.GetNFEQuery();
            busyIndicator1.IsBusy = true;
            contexto.Load(query, NotasCarregadas, null);
        }

        void NotasCarregadas(LoadOperation<NFE> lo)
        {
            busyIndicator1.IsBusy = false;
            // On error the previous list stays on screen.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                detalhesAvisoControl1.ExibeAviso("Não foi possível carregar as notas\n\n" + lo.Error.Message, SiUtilVisual.TipoMensagen.Erro);
                return;
            }

            listaNotas.Clear();
            // Oldest emission date first.
            foreach (NFE nota in lo.Entities.OrderBy(n => n.dataEmissao))
            {
                listaNotas.Add(nota);
            }
            textBlockAviso.Text = tirarPendencias
                ? listaNotas.Count + " nota(s) pendente(s) de autorização"
                : listaNotas.Count + " nota(s)";
            // Once no contingency note is left, the tab manager is asked to re-check its
            // contingency state.
            if (tirarPendencias && listaNotas.Count == 0)
            {
                GerenciaAbas.ObtemGerenciaAbas().VerificaTemNotaContingencia();
            }
        }

        private void hyperlinkButtonAtualizar_Click(object sender, RoutedEventArgs e)
        {
            CarregaNotas();
        }

        private void hyperlinkButtonAbrir_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected note the click does nothing.
            NFE nota = nfeDataGrid.SelectedItem as NFE;
            if (nota == null)
                return;

            NFeControl nfeControl1 = new NFeControl(nota.idNFE, NFeMediator.ModoNFe.Modificar);
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes NF-e", nfeControl1);
        }

        private void hyperlinkButtonAutorizar_Click(object sender, RoutedEventArgs e)
        {
            NFE nota = nfeDataGrid.SelectedItem as NFE;
            if (nota == null)
                return;

            NFeControl nfeControl1 = new NFeControl(nota.idNFE, NFeMediator.ModoNFe.Autorizar);
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Autorizar NF-e", nfeControl1);
        }
    }
}
