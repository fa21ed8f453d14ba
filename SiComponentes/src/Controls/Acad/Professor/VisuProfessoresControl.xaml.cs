using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Acad.Professor
{
    /// <summary>
    /// Professores cadastrados (escola): lista, inclusão, remoção e gravação.
    /// </summary>
    public partial class VisuProfessoresControl : UserControl
    {
        /// <summary>
        /// One context per control; pending edits live here until Salvar or Desfazer.
        /// </summary>
        readonly AcadContext contexto = new AcadContext();

        public VisuProfessoresControl()
        {
            InitializeComponent();
            // Loads the list as soon as the control is built.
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
                contexto.EntityContainer.GetEntitySet<SiAcadDal.AcadModels.TB_PROFESSOR>().Clear();
            }
            busyIndicator1.IsBusy = true;
            // Load merges into the entity set; with pending changes, earlier results stay
            // alongside the new ones.
            contexto.Load(contexto.GetTB_PROFESSORQuery(), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<SiAcadDal.AcadModels.TB_PROFESSOR> lo)
        {
            busyIndicator1.IsBusy = false;
            // The grid is rebound only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // Bound to the live entity set, not a copy, so Novo and Remover show at once.
                dataGrid1.ItemsSource = contexto.EntityContainer.GetEntitySet<SiAcadDal.AcadModels.TB_PROFESSOR>();
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            var novo = new SiAcadDal.AcadModels.TB_PROFESSOR();
            contexto.EntityContainer.GetEntitySet<SiAcadDal.AcadModels.TB_PROFESSOR>().Add(novo);
            dataGrid1.ItemsSource = contexto.EntityContainer.GetEntitySet<SiAcadDal.AcadModels.TB_PROFESSOR>();
            dataGrid1.SelectedItem = novo;
        }

        private void hyperlinkButtonRemover_Click(object sender, RoutedEventArgs e)
        {
            // Removal is local only; the server sees it on Salvar.
            if (MessageBox.Show("Tem certeza que deseja remover o(s) item(ns) selecionado(s)?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Copiados antes: remover do conjunto muda SelectedItems.
            foreach (SiAcadDal.AcadModels.TB_PROFESSOR item in dataGrid1.SelectedItems.Cast<SiAcadDal.AcadModels.TB_PROFESSOR>().ToList())
            {
                contexto.EntityContainer.GetEntitySet<SiAcadDal.AcadModels.TB_PROFESSOR>().Remove(item);
            }
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            busyIndicator1.IsBusy = true;
            // Sends every pending insert, edit and removal in one submit.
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
            // Reverts every unsaved insert, edit and removal in the context.
            contexto.RejectChanges();
        }
    }
}
