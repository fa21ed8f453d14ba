/*
 * Edits Permissoes rows through permissoesDomainDataSource, with paging and two module lists. The
 * constructor starts loading all modules into mc, and the combo boxes receive that list only when
 * mc raises PropertyChanged for Pronto. Changing comboBox2 reloads the source, but only when
 * CanLoad allows it, so pending edits must be saved or undone first. Add, remove, save and undo
 * follow the same confirm-then-act pattern as the other parameter editors, and their results are
 * checked by detalhesAvisoControl1.TrataErros.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Parametrizacao
{
    public partial class PermissoesControl : UserControl
    {
        /// <summary>
        /// Lista de Mudulos Cadastrados
        /// </summary>
        ModulosCadastrados mc;

        public PermissoesControl()
        {
            InitializeComponent();

            // In the designer the constructor stops here, so neither the module query nor the
            // page-size lookup runs.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this)) 
                return;

            mc = new ModulosCadastrados(false);
            // The handler is attached before GetTodasModulo is called, so a Pronto notification
            // raised by that call is not missed.
            mc.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(mc_PropertyChanged);
            mc.GetTodasModulo();

            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // LoadSize follows the pager's size, so each load fetches one page of rows.
            this.permissoesDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        void mc_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other property names are ignored, and both combos stay empty until Pronto is raised.
            if (e.PropertyName == "Pronto")
            {
                comboBox1.ItemsSource = mc.ListaTodosModulo;
                comboBox2.ItemsSource = mc.ListaTodosModulo;
            }
        }

        private void permissoesDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.permissoesDomainDataSource))
            {
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // A row is added only when the view allows it; otherwise the click does nothing and
            // shows no message.
            if(this.permissoesDomainDataSource.DataView.CanAdd)
                this.permissoesDomainDataSource.DataView.Add(new Permissoes());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Permissão(ões) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            List<Permissoes> lista = new List<Permissoes>();
            foreach (Permissoes f in permissoesDataGrid.SelectedItems)
            {
                lista.Add(f);
            }

            foreach (Permissoes f in lista)
            {
                this.permissoesDomainDataSource.DataView.Remove(f);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            this.permissoesDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return; 
            this.permissoesDomainDataSource.RejectChanges();
        }

        private void permissoesDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.permissoesDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void comboBox2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Guards the handler in case it runs before the comboBox2 field is set.
            if (comboBox2!= null)
            {
                // When CanLoad is false, the reload is skipped and the user is told to save. The
                // new selection still stands, so the rows shown may not match it until a later
                // reload.
                if (!this.permissoesDomainDataSource.CanLoad)
                {
                    MessageBox.Show("Existem alterações que precisam ser Salvas");
                }
                else
                this.permissoesDomainDataSource.Load();
            }
        }
    }
}
