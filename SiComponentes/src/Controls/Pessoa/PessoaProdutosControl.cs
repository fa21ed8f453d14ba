/*
 * Keeps the product price list for one person: setting PessoaCurrent loads that person's
 * PessoaProdutos from the domain context into an observable list bound to the grid. Adding,
 * removing and applying items from the dialog change both the displayed list and the context's
 * entity set, and the changes go to the server only when Salvar submits the context. One
 * DadosContext serves every operation, so pending inserts, updates and deletes build up until that
 * submit. Key-up handlers move focus between the input boxes, and Enter in the last price box adds
 * the item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using System.Collections.ObjectModel;
using ZenviRix.Services;
using DraleRio.Models;
using FentaNia;
using FentaNia.Abas;
using FentaNia.Helpers;
using System.ComponentModel;
using FentaNia.Dicionarios;
using DraleRio.MyModels;

namespace SiComponentes.Controls.Pessoa
{
    public partial class PessoaProdutosControl : UserControl
    {
        /// <summary>
        /// Shared by the load, the adds, the removes and the submit; SubmitChanges sends the
        /// changes this context is tracking.
        /// </summary>
        DadosContext contexto = new DadosContext();
        /// <summary>
        /// Grid item source, created in the constructor and kept in step by hand with
        /// contexto.PessoaProdutos.
        /// </summary>
        ObservableCollection<PessoaProdutos> lista = null;
        DraleRio.Models.Pessoa pessoaCurrent;
        public DraleRio.Models.Pessoa PessoaCurrent
        {
            get
            {
                return pessoaCurrent;
            }
            set
            {
                pessoaCurrent = value;
                // A null person is stored, but the info text and the list keep showing the
                // previous person.
                if (pessoaCurrent == null) { return; }
                txtInfo.Text = pessoaCurrent.idPessoa + " -> " + pessoaCurrent.nome;
                CarregarPessoaProdutos();
            }
        }

        public void CarregarPessoaProdutos()
        {
            // The load is asynchronous; LoadCompleto runs when it finishes, and the busy indicator
            // stays on until then.
            var lo = contexto.GetPessoaProdutosByIdPessoaQuery(pessoaCurrent.idPessoa);
            contexto.Load(lo, LoadCompleto, null);
            busyAguarde.IsBusy = true;
        }

        void LoadCompleto(LoadOperation<PessoaProdutos> e)
        {
            busyAguarde.IsBusy = false;
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter Produtos da Pessoa\n\nERRO: " + e.Error.Message);
                // A failed load closes the whole tab instead of leaving an empty editor open.
                GerenciaAbas.ObtemGerenciaAbas().FecharAba();
                return;
            }

            // The list is rebuilt from the context's whole entity set, not only from the entities
            // this operation returned, so entities already in the context appear again as well.
            lista.Clear();
            foreach (var it in contexto.PessoaProdutos)
            {
                lista.Add(it);
            }
        }


        public PessoaProdutosControl()
        {
            InitializeComponent();
            lista = new ObservableCollection<PessoaProdutos>();
            dataGrid.ItemsSource = lista;
        }

        private void btnIncluir_Click(object sender, RoutedEventArgs e)
        {
            IncluirItem();
        }

        /// <summary>
        /// Checks run in order: product chosen, then each price parses as a non-negative decimal,
        /// then no duplicate product in the list, then ProdutosBase present. The first failure
        /// shows a message and adds nothing. For example, "-1" in txtVenda parses, but it fails the
        /// venda &lt; 0 test and shows "Valor Venda Inválido".
        /// </summary>
        void IncluirItem()
        {
            if (buscaProduto.Current == null)
            {
                MessageBox.Show("Defina um produto");
                return;
            }

            decimal venda = 0;
            if (!Decimal.TryParse(txtVenda.Text, out venda) || venda < 0)
            {
                MessageBox.Show("Valor Venda Inválido");
                return;
            }
            decimal atacado = 0;
            if (!Decimal.TryParse(txtAtacado.Text, out atacado) || atacado < 0)
            {
                MessageBox.Show("Valor Atacado Inválido");
                return;
            }
            decimal promo = 0;
            if (!Decimal.TryParse(txtPromocional.Text, out promo) || promo < 0)
            {
                MessageBox.Show("Valor Promocional Inválido");
                return;
            }

            //Verifica se não tem o item
            if (lista.Any(it => it.idProdutos == buscaProduto.Current.idProdutos))
            {
                MessageBox.Show("Produo já esta na lista");
                return;
            }

            // From here on buscaProduto.Current is known to be non-null, and the code and
            // description are copied from ProdutosBase.
            DraleRio.Models.Produtos produto = buscaProduto.Current;

            if (produto.ProdutosBase == null)
            {
                MessageBox.Show("Produo com dados incompletos, alertar suporte.");
                return;
            }

            // No idPessoaProdutos is assigned here; the remove handler treats an id of 0 as an
            // item that has not been saved.
            PessoaProdutos item = new PessoaProdutos()
            {
                idPessoa = pessoaCurrent.idPessoa,
                idProdutos = produto.idProdutos,
                codigoProduto = produto.ProdutosBase.codigo,
                descricao = produto.ProdutosBase.descricao,
                valorVenda = venda,
                valorAtacado = atacado,
                valorPromocional = promo
            };

            Usuario usuario = DicionariosCurrent.GetUsuarioCurrent();
            // operador is filled only when the current user has a non-empty name; otherwise it
            // stays unset.
            if (usuario != null && !string.IsNullOrEmpty(usuario.Nome))
            {
                item.operador = usuario.Nome;
            }

            // The item must go into both collections: the context so that submit inserts it, and
            // the list so that the grid shows it.
            contexto.PessoaProdutos.Add(item);
            lista.Add(item);
            // Clears the form for the next entry, with the prices reset to "0" and focus back on
            // the product search.
            buscaProduto.Clear();
            txtVenda.Text = "0";
            txtAtacado.Text = "0";
            txtPromocional.Text = "0";

            buscaProduto.Focus();
        }

        private void btnRemover_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedItem == null) { return; }
            PessoaProdutos item = dataGrid.SelectedItem as PessoaProdutos;
            lista.Remove(item);

            // An unsaved item is detached so that submit does not insert it; after the detach,
            // Contains is false and the Remove below is skipped.
            if (item.idPessoaProdutos == 0 && contexto.PessoaProdutos.Contains(item))
            {
                contexto.PessoaProdutos.Detach(item);
            }
            //Somente coloca se esta carregado na coleção, caso controrio nao pega as alterações
            if (contexto.PessoaProdutos.Contains(item))
            {
                // For an item that was loaded, Remove marks it for deletion on the next submit.
                contexto.PessoaProdutos.Remove(item);
            }
        }

        private void buscaProduto_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // When the search control reports a new product, its default prices are copied into
            // the boxes. The "f2" format gives two decimals, so 12.5 shows as 12.50 with the
            // current culture's separator.
            if (e.PropertyName == "Produtos")
            {
                if (buscaProduto.Current != null)
                {
                    txtVenda.Text = buscaProduto.Current.valorVenda.ToString("f2");
                    txtAtacado.Text = buscaProduto.Current.valorAtacado.ToString("f2");
                    txtPromocional.Text = buscaProduto.Current.valorPromocional.ToString("f2");
                }
            }
        }

        private void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            // Blocks a second submit while one is running; the button stays disabled until
            // AcaoSalvar runs.
            if (contexto.IsSubmitting == false)
            {
                btnSalvar.IsEnabled = false;
                busyAguarde.IsBusy = true;
                contexto.SubmitChanges(AcaoSalvar, null);
            }
        }

        /// <summary>
        /// On error, the tab stays open and the pending changes remain in the context so the user
        /// can save again; on success, the tab closes.
        /// </summary>
        void AcaoSalvar(SubmitOperation e)
        {
            btnSalvar.IsEnabled = true;
            busyAguarde.IsBusy = false;
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao SALVAR OS DADOS\n\nERRO: " + e.Error.Message);
                return;
            }

            MessageBox.Show("Dados Salvos");
            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        private void txtVendaInfo_KeyUp(object sender, KeyEventArgs e)
        {
            // The info boxes pass their neighbours to Navegar in the chain txtVendaInfo,
            // txtAtacadoInfo, txtPromocionalInfo, buscaProduto.
            ManipulaTabNav.Navegar(null, txtAtacadoInfo, e);
        }

        private void txtAtacadoInfo_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtVendaInfo, txtPromocionalInfo, e);
        }

        private void txtPromocionalInfo_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtAtacadoInfo, buscaProduto, e);
        }

        private void buscaProduto_KeyUp(object sender, KeyEventArgs e)
        {
            // The entry chain runs buscaProduto, txtVenda, txtAtacado, txtPromocional, with
            // nothing before the first box and nothing after the last.
            ManipulaTabNav.Navegar(null, txtVenda, e);
        }
        private void txtVenda_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(buscaProduto, txtAtacado, e);
        }

        private void txtAtacado_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtVenda, txtPromocional, e);
        }

        private void txtPromocional_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtAtacado, null, e);

            //Ativa tecla Enter se esta no ultimo para incluir
            if (e.Key == Key.Enter)
            {
                // Pressing Enter in the last price box submits the row the same way btnIncluir
                // does.
                IncluirItem();
            }
        }

        private void txtVenda_GotFocus(object sender, RoutedEventArgs e)
        {
            // Selecting all text on focus lets typing replace the "0" left by IncluirItem or the
            // prefilled price.
            TextBox txt = sender as TextBox;
            txt.SelectAll();
        }

        private void btnAplicar_Click(object sender, RoutedEventArgs e)
        {
            AplicarPessoaProdutosChildWindow tela = new AplicarPessoaProdutosChildWindow();
            tela.Closed += new EventHandler(tela_Closed);
            // The dialog does not block; its result is handled in tela_Closed.
            tela.Show();
        }

        void tela_Closed(object sender, EventArgs e)
        {
            AplicarPessoaProdutosChildWindow tela = sender as AplicarPessoaProdutosChildWindow;
            // Runs only on a true DialogResult. For each returned item, a product already in the
            // list has only its three prices updated in place. A new product becomes a fresh
            // PessoaProdutos for the current person and is added to both the context and the list,
            // like IncluirItem but without the price checks.
            if(tela.DialogResult.HasValue && tela.DialogResult.Value){
                foreach(PessoaProdutos item in tela.Lista){
                    if(lista.Any(it=>it.idProdutos == item.idProdutos)){
                        PessoaProdutos item1 = lista.FirstOrDefault(it => it.idProdutos == item.idProdutos);
                        item1.valorVenda = item.valorVenda;
                        item1.valorAtacado = item.valorAtacado;
                        item1.valorPromocional = item.valorPromocional;
                    }
                    else{
                        PessoaProdutos it = new PessoaProdutos()
                        {
                            idPessoa = pessoaCurrent.idPessoa,
                            idProdutos = item.idProdutos,
                            codigoProduto = item.codigoProduto,
                            descricao = item.descricao,
                            valorVenda = item.valorVenda,
                            valorAtacado = item.valorAtacado,
                            valorPromocional = item.valorPromocional
                        };

                        // As in IncluirItem, operador is set only when the user has a name.
                        Usuario usuario = DicionariosCurrent.GetUsuarioCurrent();
                        if (usuario != null && !string.IsNullOrEmpty(usuario.Nome))
                        {
                            it.operador = usuario.Nome;
                        }

                        contexto.PessoaProdutos.Add(it);
                        lista.Add(it);
                    }
                }
            }
        }
    }
}
