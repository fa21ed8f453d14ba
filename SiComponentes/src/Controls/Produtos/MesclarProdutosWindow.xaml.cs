/*
 * Lets the user pick, for each product in a supplied list, another product it will be merged into,
 * then sends all chosen pairs to the server as one action record. The grid rows (MesclarProduto)
 * hold the origin product and its chosen target. The search control buscaProd supplies targets,
 * either to the selected row or to every row, and the three text boxes mirror the selected row.
 * Saving asks up to three confirmations, disables OK and waits for the asynchronous submit before
 * closing the window.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using DraleRio.MyModels;
using ZenviRix.Services;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;

namespace SiComponentes.Controls.Produtos
{
    using DraleRio.Models;
    public partial class MesclarProdutosWindow : ChildWindow
    {
        /// <summary>
        /// One grid row: the product to be merged away, plus the id, code and description of its
        /// target. An idProdutos of 0 means no target has been chosen yet.
        /// </summary>
        public class MesclarProduto
        {
            public Produtos produtoOrigem { get; set; }
            public int idProdutos { get; set; }
            public string codigo { get; set; }
            public string descricao { get; set; }
        }
        private List<Produtos> listaProdutos = null;
        public List<Produtos> ListaProdutos
        {
            get { return this.listaProdutos; }
            set
            {
                // Rows are appended to the existing collection without clearing it. Each row
                // starts with no target, and the first row is selected.
                this.listaProdutos = value;
                foreach (Produtos p in listaProdutos)
                {
                    this.lista.Add(new MesclarProduto() { produtoOrigem = p, descricao = "Nenhum produto definido" });
                }
                this.dataGridProd.ItemsSource = this.lista;
                this.dataGridProd.SelectedIndex = 0;
            }
        }
        // LISTA DOS PRODUTOS DOS PRODUTOS A MESCLAR
        ObservableCollection<MesclarProduto> lista = new ObservableCollection<MesclarProduto>();
        public MesclarProdutosWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The warning lists only the selected rows that have no target, while the action built
            // below takes every row in lista that has one.
            string msg = "";
            foreach (MesclarProduto mp in dataGridProd.SelectedItems)
            {
                if (mp.idProdutos == 0) msg = msg + mp.produtoOrigem.ProdutosBase.codigo + " - " + mp.produtoOrigem.ProdutosBase.descricao + "\n";
            }
            if(!string.IsNullOrEmpty(msg))
                if (MessageBox.Show("ITENS NÃO DEFINIDOS NA MESCLAGEM\n\n" + msg + "\n\nCONTINUAR MESMO ASSIM ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return;

            if (MessageBox.Show("DESEJA MESCLAR OS ITENS DEFINIDOS AGORA ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            if (MessageBox.Show("ATENÇÃO: ESTA AÇÃO DEPOIS DE CONCLUÍDA NÃO PODERÁ SER DESFEITA\n\nDESEJA MESCLAR OS ITENS DEFINIDOS MESMO ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            // GERA AS AÇÕES PARA A MESCLAGEM
            AcaoDado a = new AcaoDado();
            a.id = 1;
            a.tipo = 3;
            // Each defined pair adds one line "originId;targetId". For example, origin 10 merged
            // into 25 adds "10;25\n". Rows still at 0 are skipped.
            foreach (MesclarProduto mp in lista)
            {
                if(mp.idProdutos > 0)
                    a.conteudo += mp.produtoOrigem.idProdutos + ";" + mp.idProdutos + "\n";
            }
            // OK stays disabled until SubmitAcao runs, which prevents a second submit while the
            // first request is still pending.
            OKButton.IsEnabled = false;
            DadosContext ctx = new DadosContext();
            ctx.AcaoDados.Add(a);
            ctx.SubmitChanges(SubmitAcao, null);
        }
        private void SubmitAcao(SubmitOperation obj)
        {
            OKButton.IsEnabled = true;
            if (obj.HasError)
            {
                // Marking the error as handled stops the failed submit from being raised as an
                // exception. The window stays open so the user can try again.
                obj.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao mesclar produtos\n\nERRO: " + obj.Error);
                return;
            }
            MessageBox.Show("Produtos Mesclados");
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void buscaProd_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Runs when the search control's chosen product changes. The choice becomes the target
            // of the selected row, unless it is that row's own product.
            if (e.PropertyName == "Produtos")
            {
                if(this.dataGridProd.SelectedItem == null) return;
                MesclarProduto mp = this.dataGridProd.SelectedItem as MesclarProduto;

                if (this.buscaProd.Current != null)
                {
                    if (buscaProd.Current.idProdutos == mp.produtoOrigem.idProdutos)
                    {
                        MessageBox.Show("Não é possível mesclar um produto com ele mesmo");
                        return;
                    }
                    mp.idProdutos = buscaProd.Current.idProdutos;
                    mp.codigo = buscaProd.Current.ProdutosBase.codigo;
                    mp.descricao = buscaProd.Current.ProdutosBase.descricao;
                    this.txtID.Text = buscaProd.Current.idProdutos.ToString();
                    this.txtCod.Text = buscaProd.Current.ProdutosBase.codigo;
                    this.txtDesc.Text = buscaProd.Current.ProdutosBase.descricao;
                }
            }
        }

        private void btnAplicar_Click(object sender, RoutedEventArgs e)
        {
            if (this.buscaProd.Current == null)
            {
                MessageBox.Show("ESCOLHA UM PRODUTO");
                return;
            }
            // Assigns the chosen product as target to every row in order. If some row's origin is
            // that same product, the loop stops there: earlier rows keep the new target and later
            // rows keep their old one.
            foreach (MesclarProduto mp in lista)
            {
                if (this.buscaProd.Current != null)
                {
                    if (buscaProd.Current.idProdutos == mp.produtoOrigem.idProdutos)
                    {
                        MessageBox.Show("Não é possível mesclar um produto com ele mesmo");
                        return;
                    }
                    mp.idProdutos = buscaProd.Current.idProdutos;
                    mp.codigo = buscaProd.Current.ProdutosBase.codigo;
                    mp.descricao = buscaProd.Current.ProdutosBase.descricao;
                    this.txtID.Text = buscaProd.Current.idProdutos.ToString();
                    this.txtCod.Text = buscaProd.Current.ProdutosBase.codigo;
                    this.txtDesc.Text = buscaProd.Current.ProdutosBase.descricao;
                }
            }
        }

        private void dataGridProd_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the search first stops an earlier choice from being applied to the newly
            // selected row. A row without a target shows id 0 and empty or default texts.
            this.buscaProd.Clear();
            if (this.dataGridProd.SelectedItem != null)
            {
                MesclarProduto mp = this.dataGridProd.SelectedItem as MesclarProduto;
                this.txtID.Text = mp.idProdutos.ToString();
                this.txtCod.Text = mp.codigo == null ? "" : mp.codigo;
                this.txtDesc.Text = mp.descricao == null ? "" : mp.descricao;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Puts the selected row back into its initial undefined state, so OK will skip it.
            MesclarProduto mp = this.dataGridProd.SelectedItem as MesclarProduto;
            if (mp != null)
            {
                mp.idProdutos = 0;
                mp.codigo = "";
                mp.descricao = "Nenhum produto definido";
            }
        }

    }
}
