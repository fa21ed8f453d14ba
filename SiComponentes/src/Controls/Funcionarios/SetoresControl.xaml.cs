using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Funcionarios
{
    /// <summary>
    /// Setores cadastrados: lista, inclusão, remoção e gravação.
    /// </summary>
    public partial class SetoresControl : UserControl
    {
        /// <summary>
        /// A single context serves search, edits and save, so pending changes survive a new search.
        /// </summary>
        readonly DadosContext contexto = new DadosContext();

        public SetoresControl()
        {
            InitializeComponent();
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            // Sem alterações pendentes, a busca nova substitui a anterior.
            if (!contexto.HasChanges)
            {
                // With changes pending, the loaded setores are kept and the new load merges into
                // them, so unsaved edits are not lost.
                contexto.EntityContainer.GetEntitySet<DraleRio.Models.Setores>().Clear();
            }
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetSetoresQuery(), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.Setores> lo)
        {
            busyIndicator1.IsBusy = false;
            // The grid is rebound only when TrataErros reports success.
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = contexto.EntityContainer.GetEntitySet<DraleRio.Models.Setores>();
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            var novo = new DraleRio.Models.Setores();
            // The new setor exists only locally until Salvar. Desfazer discards it.
            contexto.EntityContainer.GetEntitySet<DraleRio.Models.Setores>().Add(novo);
            dataGrid1.ItemsSource = contexto.EntityContainer.GetEntitySet<DraleRio.Models.Setores>();
            dataGrid1.SelectedItem = novo;
        }

        private void hyperlinkButtonRemover_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) item(ns) selecionado(s)?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Copiados antes: remover do conjunto muda SelectedItems.
            foreach (DraleRio.Models.Setores item in dataGrid1.SelectedItems.Cast<DraleRio.Models.Setores>().ToList())
            {
                // Removal is local and reaches the server only with SubmitChanges.
                contexto.EntityContainer.GetEntitySet<DraleRio.Models.Setores>().Remove(item);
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
            // Drops every pending add, edit and removal in this context, not just the selected
            // rows.
            contexto.RejectChanges();
        }
    }
}
