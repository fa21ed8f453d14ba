/*
 * Edits vehicle records through veiculosDomainDataSource. The constructor fills the UF, car type
 * and road type combo boxes, and the buttons add a default vehicle, remove the selected rows, or
 * submit or reject all pending changes after a confirmation. Added and removed vehicles stay in
 * the data view until SubmitChanges sends them. The SubmittedChanges handler shows a success
 * message only when detalhesAvisoControl1.TrataErros returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Veiculos
{
    public partial class VeiculosControl : UserControl
    {
        #region Variáveis

        UFCadastrados uFCadastrados = new UFCadastrados();

        #endregion Variáveis

        public VeiculosControl()
        {
            InitializeComponent();
            comboUF.ItemsSource = uFCadastrados.ListaTodosUF;
            comboTpCar.ItemsSource = FentaNia.MyModels.MDFeModel.GetListaTpCar();
            comboTpRod.ItemsSource = FentaNia.MyModels.MDFeModel.GetListaTpRod();
        }

        private void veiculosDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            // Load errors are passed to TrataErros; its result is not used here.
            if (detalhesAvisoControl1.TrataErros(e, veiculosDomainDataSource))
            {}
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            DraleRio.Models.Veiculos veiculos = new DraleRio.Models.Veiculos();

            veiculos.nome = "Novo veiculo";
            veiculos.dataAquisicao = DateTime.Now;
            veiculos.ativo = true;

            DraleRio.Models.Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            // The UF is copied from the current company's person only when the company, its person
            // and the code are all present; otherwise it stays unset.
            if (empresa != null && empresa.Pessoa != null && !string.IsNullOrEmpty(empresa.Pessoa.codigoUF))
            {
                veiculos.codigoUF = empresa.Pessoa.codigoUF;
            }

            veiculosDomainDataSource.DataView.Add(veiculos);
        }

        private void veiculosDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, veiculosDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Veiculos(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            List<DraleRio.Models.Veiculos> veiculosParaRemover = new List<DraleRio.Models.Veiculos>();

            // Selected items are copied first, since removing from the data view while enumerating
            // the grid's SelectedItems would change that collection during the loop.
            foreach (DraleRio.Models.Veiculos veiculos in departamentosDataGrid.SelectedItems)
            {
                veiculosParaRemover.Add(veiculos);
            }

            foreach (DraleRio.Models.Veiculos veiculos in veiculosParaRemover)
            {
                veiculosDomainDataSource.DataView.Remove(veiculos);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Sends every pending add, edit and removal; the outcome is reported in
            // veiculosDomainDataSource_SubmittedChanges.
            veiculosDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Discards all changes not yet submitted, including added and removed vehicles.
            veiculosDomainDataSource.RejectChanges();
        }

        private void descricaoTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Selecting all text on focus lets typing replace the whole description.
            descricaoTextBox.SelectAll();
        }
    }
}
