using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Pagamentos
{
    /// <summary>
    /// Duplicatas a receber do período (com busca pelo cliente): lista, inclusão, baixa e gravação.
    /// </summary>
    public partial class DuplicatasRecebimentoControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public DuplicatasRecebimentoControl()
        {
            InitializeComponent();
            datePickerInicio.SelectedDate = DateTime.Today.AddDays(-30);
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
            // The end bound covers the whole last day, for example the 10th at 23:59:59. Missing
            // dates fall back to today.
            DateTime dataF = (datePickerFim.SelectedDate ?? DateTime.Today).Date.AddDays(1).AddSeconds(-1);
            // Sem alterações pendentes, a busca nova substitui a anterior.
            if (!contexto.HasChanges)
            {
                // Clear only drops the entities held on the client. Nothing is deleted on the
                // server.
                contexto.EntityContainer.GetEntitySet<DraleRio.Models.DuplicatasRecebimento>().Clear();
            }
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetDuplicatasRecebeByBuscaQuery(dataI, dataF, textBoxBusca.Text ?? "", 0, 0), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.DuplicatasRecebimento> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // The grid is bound to the entity set itself, so rows added or removed later show
                // up without rebinding.
                dataGrid1.ItemsSource = contexto.EntityContainer.GetEntitySet<DraleRio.Models.DuplicatasRecebimento>();
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            var novo = new DraleRio.Models.DuplicatasRecebimento();
            // The new row lives only in the client set until Salvar submits it. Desfazer drops it
            // again.
            contexto.EntityContainer.GetEntitySet<DraleRio.Models.DuplicatasRecebimento>().Add(novo);
            dataGrid1.ItemsSource = contexto.EntityContainer.GetEntitySet<DraleRio.Models.DuplicatasRecebimento>();
            dataGrid1.SelectedItem = novo;
        }

        private void hyperlinkButtonRemover_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) item(ns) selecionado(s)?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Copiados antes: remover do conjunto muda SelectedItems.
            foreach (DraleRio.Models.DuplicatasRecebimento item in dataGrid1.SelectedItems.Cast<DraleRio.Models.DuplicatasRecebimento>().ToList())
            {
                // The removal reaches the server only on the next SubmitChanges. Until then
                // RejectChanges brings the rows back.
                contexto.EntityContainer.GetEntitySet<DraleRio.Models.DuplicatasRecebimento>().Remove(item);
            }
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            busyIndicator1.IsBusy = true;
            // The busy indicator stays on until SubmitCompleto runs, which happens on success and
            // on error alike.
            contexto.SubmitChanges(SubmitCompleto, null);
        }

        private void SubmitCompleto(SubmitOperation so)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(so, null))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void hyperlinkButtonDesfazer_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // RejectChanges undoes every pending edit, addition and removal in the context, not
            // only those visible in the grid.
            contexto.RejectChanges();
        }

        /// <summary>Busca as duplicatas do cliente pelo nome.</summary>
        public void SetaClienteBusca(string nome)
        {
            // A null name becomes empty text, and the search runs at once with the current dates.
            textBoxBusca.Text = nome ?? "";
            Buscar();
        }
    }
}
