using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.NFe
{
    /// <summary>
    /// Duplicatas a pagar (das notas de entrada) do período, com busca: lista, inclusão, baixa e gravação.
    /// </summary>
    public partial class DuplicatasNFeControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public DuplicatasNFeControl()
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
                contexto.EntityContainer.GetEntitySet<DraleRio.Models.DuplicatasNFE>().Clear();
            }
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetDuplicatasNFEByBuscaQuery(dataI, dataF, textBoxBusca.Text ?? "", "", 0, 0, false, 0, true, 0), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.DuplicatasNFE> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = contexto.EntityContainer.GetEntitySet<DraleRio.Models.DuplicatasNFE>();
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            var novo = new DraleRio.Models.DuplicatasNFE();
            contexto.EntityContainer.GetEntitySet<DraleRio.Models.DuplicatasNFE>().Add(novo);
            dataGrid1.ItemsSource = contexto.EntityContainer.GetEntitySet<DraleRio.Models.DuplicatasNFE>();
            dataGrid1.SelectedItem = novo;
        }

        private void hyperlinkButtonRemover_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) item(ns) selecionado(s)?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Copiados antes: remover do conjunto muda SelectedItems.
            foreach (DraleRio.Models.DuplicatasNFE item in dataGrid1.SelectedItems.Cast<DraleRio.Models.DuplicatasNFE>().ToList())
            {
                contexto.EntityContainer.GetEntitySet<DraleRio.Models.DuplicatasNFE>().Remove(item);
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
