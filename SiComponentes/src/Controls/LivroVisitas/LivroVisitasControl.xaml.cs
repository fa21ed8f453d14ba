using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.LivroVisitas
{
    /// <summary>
    /// Livro de visitas: visitas do período (com busca), inclusão, remoção e gravação.
    /// </summary>
    public partial class LivroVisitasControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public LivroVisitasControl()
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
            DateTime dataF = (datePickerFim.SelectedDate ?? DateTime.Today).Date.AddDays(1).AddSeconds(-1);
            // Sem alterações pendentes, a busca nova substitui a anterior.
            if (!contexto.HasChanges)
            {
                contexto.EntityContainer.GetEntitySet<DraleRio.Models.LivroVisitas>().Clear();
            }
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetLivroVisitasByPeriodoQuery(dataI, dataF, textBoxBusca.Text ?? ""), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.LivroVisitas> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = contexto.EntityContainer.GetEntitySet<DraleRio.Models.LivroVisitas>();
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            var novo = new DraleRio.Models.LivroVisitas();
            contexto.EntityContainer.GetEntitySet<DraleRio.Models.LivroVisitas>().Add(novo);
            dataGrid1.ItemsSource = contexto.EntityContainer.GetEntitySet<DraleRio.Models.LivroVisitas>();
            dataGrid1.SelectedItem = novo;
        }

        private void hyperlinkButtonRemover_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) item(ns) selecionado(s)?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Copiados antes: remover do conjunto muda SelectedItems.
            foreach (DraleRio.Models.LivroVisitas item in dataGrid1.SelectedItems.Cast<DraleRio.Models.LivroVisitas>().ToList())
            {
                contexto.EntityContainer.GetEntitySet<DraleRio.Models.LivroVisitas>().Remove(item);
            }
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            busyIndicator1.IsBusy = true;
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
            contexto.RejectChanges();
        }
    }
}
