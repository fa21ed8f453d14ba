/*
 * Applies a chosen price table (sale, wholesale or promotional) to the active items of the current
 * receipt once the price-change window closes with OK. The table comes from the window's combo
 * box, and its radio button decides whether every active item or only the product rows selected in
 * the list box are changed. Each changed item gets its new unit price and subtotal, but goes back
 * to its old table and price, with a message, if its net total would be zero or less. Afterwards
 * the sale subtotal and the receipt on screen are recomputed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia;
using Autenticacao;
using JalveDor;
using System.Collections.Generic;
using JalveDor.MyModels;
using System.ComponentModel.DataAnnotations;
using System.Windows.Browser;
using System.Windows.Printing;
using FenmeLix;
using FenmeLix.Pessoa;
using SiUtilVisual;
using JalveDor.TEFDial;

namespace CaldeVex.Views
{
    public partial class PDVPage : UserControl, INotifyPropertyChanged
    {
        #region Troca Preco Tabela 
        /// <summary>
        /// Runs when the price-change window closes and does nothing unless it closed with a true
        /// DialogResult.
        /// </summary>
        private void TelaMudaPreco_Closed(object sender, System.EventArgs e)
        {
            // The handler reads the user's choices from the window that raised the event.
            MudaTabPrecoVendaWindow mostraTela = sender as MudaTabPrecoVendaWindow;
            //se o botao aceitar tela tiver dado ok
            if (mostraTela.DialogResult.HasValue && mostraTela.DialogResult.Value == true)
            {
                // Combo index 0, 1 and 2 map to the codes "V", "A" and "P". Any other index leaves
                // this empty, so no branch below assigns a price, though the item subtotal is
                // still recalculated.
                string tabelaPreco = "";

                if (mostraTela.comboTipoPreco.SelectedIndex == 0) //Venda
                {
                    tabelaPreco = "V";
                }
                else if (mostraTela.comboTipoPreco.SelectedIndex == 1) //Atacado
                {
                    tabelaPreco = "A";
                }
                else if (mostraTela.comboTipoPreco.SelectedIndex == 2) //Promoção
                {
                    tabelaPreco = "P";
                }

                //verificar se é a tabela de todos os itens
                if (mostraTela.radioTodos.IsChecked.HasValue
                    && mostraTela.radioTodos.IsChecked.Value)
                {
                    //verifica se esta habilitado sqlite, para adc no cache
                    var itemsCupom = CupomCurrent.ItensCupomFiscal.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo); //ativo
                    // When SQLite is in use, the products of all active items are fetched in one
                    // call before the loop. Distinct passes each product id once, even if several
                    // items share it.
                    if (prodCad.UsandoSQLite())
                        prodCad.GetProdutosByIdsSQLite(itemsCupom.Select(it => it.idProdutos).Distinct().ToList());


                    // Only items whose situation is Ativo are repriced.
                    foreach (var item in CupomCurrent.ItensCupomFiscal.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)) //ativo
                    {
                                                
                        // Items already on the chosen table are skipped, so their current price is
                        // not reset.
                        if (item.tabelaProdutos != tabelaPreco)
                        {
                            // Each item's product is matched by idProdutos in the full product
                            // list to read the three prices.
                            var prodt = prodCad.ListaTodosProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos);

                            //tabela antiga - item não pode zerar
                            string lastTabProd = item.tabelaProdutos;
                            // The old table code and unit price are kept so that the item can be
                            // restored if the new price is rejected.
                            decimal lastVal = item.valorUnitario;
                            
                            if (tabelaPreco == "V")
                            {
                                // Only the unit price and table code change here. The item's
                                // totals are refreshed by the AtualizarSubTotalItem call below.
                                item.valorUnitario = prodt.valorVenda;
                                item.tabelaProdutos = "V"; //venda
                            }
                            else if (tabelaPreco == "A")
                            {
                                item.valorUnitario = prodt.valorAtacado;
                                item.tabelaProdutos = "A"; //atacado
                            }
                            else if (tabelaPreco == "P")
                            {
                                item.valorUnitario = prodt.valorPromocional;
                                item.tabelaProdutos = "P"; //promoção
                            }

                            //atualiza subtotal do item atual
                            produtosItemControl1.AtualizarSubTotalItem(item);

                            // The check uses the recomputed net total. For example, a promotional
                            // price of 0 on an item that cost 10 would bring it to 0, so the item
                            // goes back to its old table and 10.
                            if (item.valorTotalLiquido <= 0)
                            {
                                // Restore both fields and recompute again, so the item's totals
                                // match the old price before the user is told.
                                item.tabelaProdutos = lastTabProd;
                                item.valorUnitario = lastVal;
                                produtosItemControl1.AtualizarSubTotalItem(item);
                                //msg usuario
                                MessageBox.Show($"NÃO FOI POSSÍVEL ALTERAR A TABELA DE PREÇO DO ITEM ABAIXO, POIS O MESMO FICARIA COM VALOR NEGATIVO OU ZERADO.\n\n{item.numeroItem}  {item.codigoProduto}  {item.descricao}");
                            }
                        }
                        
                    }
                    //atualiza subtotal do detalhamento de venda
                    produtosItemControl1.AtualizaSubTotal();

                    // The screen is refreshed once after all items, not once per item.
                    AtualizaCupomTela();
                }
                else
                {
                    //pega ids de itens selecionados que sejam itens de cupom
                    List<int> idItemsSel = new List<int>();
                    // The selected rows can include entries that are not products. Only
                    // ItemProduto rows add their numeroItem, which is the key used to filter the
                    // loop below.
                    foreach (var itemSel in listBox1.SelectedItems.Cast<ItemCupom>())
                        if (itemSel.Tipo == ItemCupom.TipoItemCupom.ItemProduto)
                            idItemsSel.Add((itemSel.Objeto as DraleRio.Models.ItensCupomFiscal).numeroItem);

                    // All active items are preloaded here, not just the selected ones.
                    var itemsCupom = CupomCurrent.ItensCupomFiscal.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo); //ativo

                        
                    if (prodCad.UsandoSQLite())
                        prodCad.GetProdutosByIdsSQLite(itemsCupom.Select(it => it.idProdutos).Distinct().ToList());

                    //com id de produto, fazer novo calculo de valor e tabelaProd... 
                    foreach (var item in CupomCurrent.ItensCupomFiscal.Where(it => it.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)) //ativo
                    {
                        //verifica se esta na lista de selecionados...
                        if (!idItemsSel.Any(it => it == item.numeroItem))
                            continue;

                        // Selected items go through the same table check, price lookup and
                        // rollback as in the all-items branch.
                        if (item.tabelaProdutos != tabelaPreco)
                        {
                            var prodt = prodCad.ListaTodosProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos);

                            //tabela antiga - item não pode zerar
                            string lastTabProd = item.tabelaProdutos;
                            decimal lastVal = item.valorUnitario;

                            if (tabelaPreco == "V")
                            {
                                item.valorUnitario = prodt.valorVenda;
                                item.tabelaProdutos = "V"; //venda
                            }
                            else if (tabelaPreco == "A")
                            {
                                item.valorUnitario = prodt.valorAtacado;
                                item.tabelaProdutos = "A"; //atacado
                            }
                            else if (tabelaPreco == "P")
                            {
                                item.valorUnitario = prodt.valorPromocional;
                                item.tabelaProdutos = "P"; //promoção
                            }

                            //atualiza subtotal do item atual
                            produtosItemControl1.AtualizarSubTotalItem(item);

                            // The same rule applies here: a selected item whose net total would be
                            // zero or less keeps its old table and price.
                            if (item.valorTotalLiquido <= 0)
                            {
                                item.tabelaProdutos = lastTabProd;
                                item.valorUnitario = lastVal;
                                produtosItemControl1.AtualizarSubTotalItem(item);
                                //msg usuario
                                MessageBox.Show($"NÃO FOI POSSÍVEL ALTERAR A TABELA DE PREÇO DO ITEM ABAIXO, POIS O MESMO FICARIA COM VALOR NEGATIVO OU ZERADO.\n\n{item.numeroItem}  {item.codigoProduto}  {item.descricao}");
                            }
                        }

                    }
                    //atualiza subtotal do detalhamento de venda
                    produtosItemControl1.AtualizaSubTotal();

                    // The screen is refreshed once all the selected items have been processed.
                    AtualizaCupomTela();

                }
            }
        }
        #endregion

        /// <summary>
        /// Holds a payment form's id and description together with an integer size, as three
        /// settable properties.
        /// </summary>
        public class FPag
        {
            public int idFormaPagamento { get; set; }
            public string descricao { get; set; }
            public int tamanho { get; set; }
        }
    }
}
