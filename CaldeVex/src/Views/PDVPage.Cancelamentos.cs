/*
 * Links the point-of-sale page to customer selection, customer credit, cancelling a whole sale,
 * removing single items or payments, and first-time page setup. The customer box and the account
 * status control raise PropertyChanged events. Their handlers copy the chosen person and credit
 * into CupomCurrent and the payment control. After each change the coupon is stored again with
 * DicionariosCurrent.SetCupomFiscalVendaCurrent. Sale cancellation runs in two steps: CancelaCupom
 * opens CancelaVendaWindow, and its Closed handler either finalizes the sale locally or cancels it
 * on the fiscal printer and undoes TEF payments. Item removal goes from CancelaItem, through an
 * optional reason window, to CancelarItemAgora, which then refreshes totals and the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using CaldeVex.Controls;
using SiComponentes.Controls.Pessoa;
using FentaNia.Dicionarios;
using System.Xml.Serialization;
using DraleRio.Models;
using FenmeLix;
using FenmeLix.Pessoa;
using SiUtilVisual;
using JalveDor;
using JalveDor.ECF;
using JalveDor.MyModels;
using JalveDor.SiTef;
using JalveDor.TEFDial;
using System.Windows.Threading;
using SiComponentes.Controls.Vendas;
using Autenticacao.Permissao;
using SiComponentes.Views.PreVenda;
using Autenticacao;
using FentaNia;
using System.ComponentModel;
using DraleRio.MyModels;
using System.Windows.Controls.DataVisualization.Charting;

namespace CaldeVex.Views
{
    public partial class PDVPage : UserControl,INotifyPropertyChanged
    {
        /// <summary>
        /// Acts on two property names from the customer box: "Current" when a registered person is
        /// picked or cleared, and "ClienteAvulso" for a walk-in document; every other name is
        /// ignored.
        /// </summary>
        private void buscaClienteAutoCompleteBox1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Current":
                    // A cleared selection wipes the customer from the coupon and from the product
                    // search, drops credit to 0 and detaches the account status. It returns before
                    // the situation warning, so the warning border keeps whatever state it last
                    // had.
                    if (buscaClienteAutoCompleteBox1.Current == null)
                    {
                        CupomCurrent.nome = "";
                        CupomCurrent.documento = 0;
                        CupomCurrent.idClientes = null;
                        DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
                        pagamentoCupomControl1.CreditoCliente = 0;
                        statusPessoaConta1.PessoaConta = null;
                        produtosItemControl1.BuscaProd.PessoaAtual = null; 
                        return;
                    }
                    Pessoa pessoaEscolhida = buscaClienteAutoCompleteBox1.Current;
                    produtosItemControl1.BuscaProd.PessoaAtual = pessoaEscolhida;
                    // An inactive person is not refused; the border only shows a warning, and the
                    // coupon is still filled in below. The tooltip joins the situation
                    // description, or a fixed text when Situacao is null, with obsMotivo when that
                    // is present.
                    if (pessoaEscolhida.idSituacao != SituacaoPessoaAtiva)
                    {
                        string blockStr = "";
                        if (pessoaEscolhida.Situacao != null)
                        {
                            blockStr = "Pessoa selecionada esta com a situação: " + pessoaEscolhida.Situacao.descricao;
                        }
                        else
                        {
                            blockStr = "PESSOA NÃO ESTA COM A SITUAÇÃO ATIVA";
                        }

                        if (!string.IsNullOrEmpty(pessoaEscolhida.obsMotivo))
                        {
                            blockStr += "\n\nMOTIVO: " + pessoaEscolhida.obsMotivo;                             
                        }

                        ToolTipService.SetToolTip(borderAvisoClienteBlock, blockStr); 
                        borderAvisoClienteBlock.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        ToolTipService.SetToolTip(borderAvisoClienteBlock, "");
                        borderAvisoClienteBlock.Visibility = Visibility.Collapsed;
                    }

                    // Placed after the if/else so that the naoBloquearPessoas parameter wins: with
                    // it set, the warning is hidden even for a person who is not active.
                    if (parametrosCurrent != null && parametrosCurrent.naoBloquearPessoas)
                    {
                        ToolTipService.SetToolTip(borderAvisoClienteBlock, "");
                        borderAvisoClienteBlock.Visibility = Visibility.Collapsed;
                    }

                    // When both PessoaFisica and PessoaJuridica are present the CNPJ is assigned
                    // last and wins; when neither is present, documento keeps the value it already
                    // had on the coupon.
                    if (pessoaEscolhida.PessoaFisica != null)
                    {
                        CupomCurrent.documento = pessoaEscolhida.PessoaFisica.cpf;
                    }
                    if (pessoaEscolhida.PessoaJuridica != null)
                    {
                        CupomCurrent.documento = pessoaEscolhida.PessoaJuridica.cnpj;
                    }
                    
                    CupomCurrent.nome = pessoaEscolhida.nome;
                    CupomCurrent.idClientes = pessoaEscolhida.idPessoa;
                    DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
                    // Credit is reset here and set again by statusPessoaConta1_PropertyChanged
                    // when that control reports "pronto" for the new IdPessoa, so no credit of the
                    // previous customer stays on the payment control.
                    pagamentoCupomControl1.CreditoCliente = 0;
                    statusPessoaConta1.IdPessoa = buscaClienteAutoCompleteBox1.Current.idPessoa;

                    // Runs after the new customer is already stored in the coupon and in
                    // DicionariosCurrent.
                    IncluirDescontoAcrescimoAutomatico();

                    break;
                case "ClienteAvulso":
                    // For a walk-in buyer the name is null and only the document from the box is
                    // used; idClientes and the credit shown on the payment control are left
                    // unchanged.
                    CupomCurrent.nome = null;
                    CupomCurrent.documento = buscaClienteAutoCompleteBox1.DocClienteAvulso;
                    DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
                    break;
                default:
                    break;
            }
        }

        private void statusPessoaConta1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A positive Credito is preferred; otherwise Saldo is passed on as is, even when it is
            // zero or negative. Example: Credito 0 and Saldo -50 give CreditoCliente -50, while
            // Credito 30 and Saldo -50 give 30.
            if(e.PropertyName == "pronto")
            {
                if(statusPessoaConta1.Credito > 0)
                {
                    pagamentoCupomControl1.CreditoCliente = statusPessoaConta1.Credito;
                }
                else
                {
                    pagamentoCupomControl1.CreditoCliente = statusPessoaConta1.Saldo;
                }
            }
            else if(e.PropertyName == "carregando")
            {
                // Held at 0 while the account is loading, so a value from an earlier customer
                // cannot be used for payment in the meantime.
                pagamentoCupomControl1.CreditoCliente = 0;
            }
        }

        private void hyperlinkButtonCancelaCupom_Click(object sender, RoutedEventArgs e)
        {
            CancelaCupom();
        }

        private void CancelaCupom()
        {
            // Without permission (5, 26) the method returns with no message of its own.
            if (!Permissao.VerificarPermissao(5, 26))
            {
                return;
            } 

            ECF ImpressoraCurrent = DicionariosCurrent.GetImpressoraCurrent();

            if (ImpressoraCurrent == null || (ImpressoraCurrent != null && ImpressoraCurrent.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)) //100 = emissor não fiscal
            {
                // On the non-fiscal path an empty coupon is cancellable only when it refers to a
                // return (idDevolucoes); otherwise there is nothing to cancel.
                if (CupomCurrent.ItensCupomFiscal.Count == 0 && !CupomCurrent.idDevolucoes.HasValue)
                {
                    MessageBox.Show("Nenhuma venda iniciada para ser cancelada");
                
                }
                else
                {
                    CancelaVendaWindow telaCancela = new CancelaVendaWindow();
                    telaCancela.CupomCurrent = CupomCurrent;
                    telaCancela.InativarVenda = true;
                    telaCancela.Closed += new EventHandler(telaCancela_Closed);
                    telaCancela.Show();
                }

                return;                
            }

            {
                //Autoriza Operador de Caixa a cancelar Cupom
                CancelaVendaWindow telaCancela = new CancelaVendaWindow();
                telaCancela.CupomCurrent = CupomCurrent;
                telaCancela.InativarVenda = true;
                // CancelaCupomECF is the flag telaCancela_Closed reads to choose between
                // finalizing locally and sending the cancellation to the fiscal printer.
                telaCancela.CancelaCupomECF = true;
                telaCancela.Closed += new EventHandler(telaCancela_Closed);
                telaCancela.Show();
                return;            
            }            
        }

        void telaCancela_Closed(object sender, EventArgs e)
        {
            CancelaVendaWindow telaCancela = sender as CancelaVendaWindow;
            // Only a confirmed window (DialogResult true) does anything; closing it any other way
            // leaves the coupon untouched.
            if (telaCancela.DialogResult.HasValue&&telaCancela.DialogResult.Value)
            {
                if (!telaCancela.CancelaCupomECF)
                {
                    // idSituacoesItens 0 is the same value CancelarItemAgora gives a removed item.
                    // The coupon is stored with that state before it is finalized and the sale is
                    // closed on screen.
                    CupomCurrent.idSituacoesItens = 0;
                    DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
                    DicionariosCurrent.FinalizaCupomFiscalVendaCurrent(CupomCurrent);
                    TerminaConcluirVenda();
                    return;
                }
                //cancela na ECF

                if (!ComandosImpressoraFiscal.ImpressoraLigada())
                {
                    // With the printer off, the handler returns without a message and without
                    // changing the coupon.
                    return;
                }

                // Both branches below need flag 32 and run identical steps; they differ only in
                // whether flag 1 is present. So whenever flag 32 is set, the result does not
                // depend on flag 1.
                List<int> Flags = ComandosImpressoraFiscal.ObtemFlagsFiscais();

                //Tem ECF Autonoma e SAT
                if (Flags.Contains(1) && Flags.Contains(32))
                {
                    if (ComandosImpressoraFiscal.CancelaCupom())
                    {
                        CupomCurrent.idSituacoesItens = 0;
                        DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);

                        // The SiTef undo and the TEFDial check are independent, so a coupon with
                        // both kinds of payment triggers both.
                        if (CupomCurrent.PagamentosCupomFiscal.Count(relPag => relPag.SITEF != null) > 0)
                        {
                            //Desfazer as operações de TEF na Sitef, se tiver alguma feita.
                            ComandosSiTef.CancelaTransacoesAutorizadas();
                        }

                        // When a TEFDial payment exists, this method neither finalizes the coupon
                        // nor calls TerminaConcluirVenda; only the pending TEFDial transactions
                        // are cancelled here.
                        if (CupomCurrent.PagamentosCupomFiscal.Count(relPag => relPag.TEFDial != null) > 0)
                        {
                            tefDialControl1.CancelaTransacoesPendentes();
                        }
                        else
                        {
                            DicionariosCurrent.FinalizaCupomFiscalVendaCurrent(CupomCurrent);
                            TerminaConcluirVenda();
                        }
                    }
                    else
                    { 
                        //Desativa cancelamento de cupom
                        CupomCurrent.dataCancelamento = null;
                        CupomCurrent.motivoCancelamento = null;
                        CupomCurrent.idPessoaCancelou = null;
                    }
                    return;

                }

                //Tem ECF e mas não tem SAT
                if (!Flags.Contains(1) && Flags.Contains(32))
                {
                    if (ComandosImpressoraFiscal.CancelaCupom())
                    {
                        CupomCurrent.idSituacoesItens = 0;
                        DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);

                        if (CupomCurrent.PagamentosCupomFiscal.Count(relPag => relPag.SITEF != null) > 0)
                        {
                            //Desfazer as operações de TEF na Sitef, se tiver alguma feita.
                            ComandosSiTef.CancelaTransacoesAutorizadas();
                        }

                        if (CupomCurrent.PagamentosCupomFiscal.Count(relPag => relPag.TEFDial != null) > 0)
                        {
                            tefDialControl1.CancelaTransacoesPendentes();
                        }
                        else
                        {
                            DicionariosCurrent.FinalizaCupomFiscalVendaCurrent(CupomCurrent);
                            TerminaConcluirVenda();
                        }
                    }
                    else
                    {
                        //Desativa cancelamento de cupom
                        CupomCurrent.dataCancelamento = null;
                        CupomCurrent.motivoCancelamento = null;
                        CupomCurrent.idPessoaCancelou = null;
                    }
                    return;

                }

                //não tem ECF e nem SAT
                if (!Flags.Contains(32))
                {
                    //Desativa cancelamento de cupom
                    CupomCurrent.dataCancelamento = null;
                    CupomCurrent.motivoCancelamento = null;
                    CupomCurrent.idPessoaCancelou = null;
                    MessageBox.Show("Cancelamento de cupom não permitido");
                }
                return;
            }
        }

        private void hyperlinkButtonCancelaItem_Click(object sender, RoutedEventArgs e)
        {
            CancelaItem();
        }

        private void CancelaItem()
        {
            // Only the first product or payment in the selection is handled before the loop
            // breaks. Products need permission (5, 20) and, when pedirMotivoaoRemoverItemVenda is
            // set, a reason window; payments go straight to removal with no permission check or
            // reason.
            foreach (ItemCupom itemCupom in listBox1.SelectedItems)
            {
                if (itemCupom.Tipo == ItemCupom.TipoItemCupom.ItemProduto)
                {
                    if (!Permissao.VerificarPermissao(5, 20))
                    {
                        return;
                    }

                    if (parametrosCurrent != null && parametrosCurrent.pedirMotivoaoRemoverItemVenda)
                    {
                        // Removal is deferred until the reason window closes; CancelarItemAgora
                        // then reads listBox1.SelectedItems again at that time.
                        MotivoRemoveItemChildWindow telaRemoveItem = new MotivoRemoveItemChildWindow();
                        telaRemoveItem.Closed += new EventHandler(TelaRemoveItem_Closed);
                        telaRemoveItem.Show();
                    }
                    else 
                    {
                        CancelarItemAgora("");
                    }
                    
                    break;//cai fora do foreach pq a listbox que lista todos os itens no cupom esta com multiselect false, o listbox de pagamentos está false 
                }
                else if (itemCupom.Tipo == ItemCupom.TipoItemCupom.ItemPagamento)
                {
                    CancelarItemAgora("");
                    break;//cai fora do foreach pq a listbox que lista todos os itens no cupom esta com multiselect false, o listbox de pagamentos está false 
                }
            }
        }

        void TelaRemoveItem_Closed(object sender, EventArgs e)
        {
            MotivoRemoveItemChildWindow telaMotivoRemoveItem = sender as MotivoRemoveItemChildWindow;
            // Only a confirmed reason window removes the item, passing the typed Motivo;
            // cancelling the window removes nothing.
            if (telaMotivoRemoveItem.DialogResult.HasValue && telaMotivoRemoveItem.DialogResult.Value)
            {
                CancelarItemAgora(telaMotivoRemoveItem.Motivo);
            }
        }

        private void CancelarItemAgora(string motivo)
        {
            bool takeCareFP = false;
            // resubDesc holds the operator discount of the removed payment, to be taken back from
            // the coupon discount after the loop.
            if (listBox1.SelectedItems == null)
                return;
            decimal resubDesc = 0;

            foreach (ItemCupom itemCupom in listBox1.SelectedItems)
            {
                if (itemCupom.Tipo == ItemCupom.TipoItemCupom.ItemProduto)
                {
                    // A non-null Tag on the cancel item button switches product removal off for
                    // the whole sale.
                    if (hyperlinkButtonCancelaItem.Tag != null)
                    {
                        MessageBox.Show("O cancelamento de itens esta desativado\n\nCancele a venda toda");
                        return;
                    }
                  

                    // Products cannot be removed while any payment exists, so payments must be
                    // removed first. A chaveNFe of "0" counts the same as no key.
                    if (CupomCurrent.PagamentosCupomFiscal.Count > 0)
                    {
                        MessageBox.Show("Remova as formas de pagamento lançadas, antes de remover os itens");
                        return;
                    }

                    if (!string.IsNullOrEmpty(CupomCurrent.chaveNFe) && CupomCurrent.chaveNFe != "0")
                    {
                        MessageBox.Show("NÃO É POSSÍVEL REMOVER ITENS DE UMA VENDA QUE JÁ FOI AUTORIZADA A NOTA FISCAL ELETRÔNICA\n\nCHAVE NOTA: " + CupomCurrent.chaveNFe);
                        return;
                    }
                    
                    ItensCupomFiscal itemRemovido = (ItensCupomFiscal)itemCupom.Objeto;
                    // An item already marked 0 makes the method return. Like every return in this
                    // method, that also skips the refresh at the end.
                    if (itemRemovido.idSituacoesItens == 0)
                        return;
                    
                    int numeroItem = itemRemovido.numeroItem;

                    // When info is 1 the item is cancelled on the fiscal printer by its numeroItem
                    // first; if the printer fails, the method returns and the item stays active.
                    if (itemRemovido.info == 1)
                    {
                        if (!ComandosImpressoraFiscal.CancelaItemGenerico(numeroItem.ToString()))
                        { 
                            return;
                        }
                    }

                    // The item is not deleted from the coupon; it is marked 0 and stamped with the
                    // reason, the current time and the logged user's name, or "" when no user is
                    // logged in.
                    itemRemovido.idSituacoesItens = 0;

                    string nomeUsuarioCancelou = "";
                    Usuario usuarioLogado = DicionariosCurrent.GetUsuarioCurrent();
                    if (usuarioLogado != null)
                    {
                        nomeUsuarioCancelou = usuarioLogado.Nome;
                    }
                    
                    itemRemovido.motivoExclusao = motivo;

                    itemRemovido.dataExclusao = DateTime.Now;

                    itemRemovido.usuarioExclusao = nomeUsuarioCancelou;

                    // info changes from 0 to 3 and from any other value to 2. Example: an item
                    // with info 1 that the printer cancelled ends with info 2.
                    if (itemRemovido.info == 0)
                    {
                        itemRemovido.info = 3;
                    }
                    else
                    {
                        itemRemovido.info = 2;
                    }                                        
                }
                else if (itemCupom.Tipo == ItemCupom.TipoItemCupom.ItemPagamento)
                {                 
                    PagamentosCupomFiscal pagamentoRemovido = itemCupom.Objeto as PagamentosCupomFiscal;

                    // Payments already passed through SiTef (japassou) or authorized on TEFDial
                    // are kept and only reported after the loop; all other payments are removed
                    // from the coupon.
                    if (pagamentoRemovido.SITEF != null && pagamentoRemovido.SITEF.japassou)
                    {
                        takeCareFP = true;
                    }
                    else if (pagamentoRemovido.TEFDial != null && pagamentoRemovido.TEFDial.autorizada)
                    {
                        takeCareFP = true;
                    }
                    else
                    {                        
                        CupomCurrent.PagamentosCupomFiscal.Remove(pagamentoRemovido);

                        if (pagamentoRemovido.descontoOperadora > 0)
                        {
                            // The value is assigned, not added, which matches the single selection
                            // handled per call.
                            resubDesc = pagamentoRemovido.descontoOperadora;
                        }
                    }
                }
            }

            if (resubDesc > 0)
            {
                // Example: a coupon discount of 10 with a removed payment whose descontoOperadora
                // is 2 leaves a discount of 8.
                CupomCurrent.desconto -= resubDesc;
            }

            if (takeCareFP)
            {
                MessageBox.Show("A(s) forma(s) de pagamento selecionada(s) não pode(m) ser removiada(s) porque já foi(ram) autorizada(s).");
            }

            // The refresh also runs when nothing was removed, such as for an authorized payment.
            // The coupon is stored after the totals and screen are updated, and the automatic
            // discount is applied last.
            produtosItemControl1.AtualizaSubTotal();
            pagamentoCupomControl1.AtualizaValores();
            AtualizaCupomTela();
            DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);
            IncluirDescontoAcrescimoAutomatico();
            FocarLancamento();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {         

            // On the first Loaded event only the version-change message starts and MontaPDV is not
            // called; from the second Loaded event on, MontaPDV runs each time.
            if (!verificacaoInicial)
            {
                verificacaoInicial = true;
                mensagemControl1.Iniciar(TipoMensagem.AvisosAltercaoVersao);
            }
            else
            {
                MontaPDV();
            };

            if (parametrosCurrent != null && parametrosCurrent.prodAvistaCredDeb)
            {
                hyperlinkButtonTabelaPreco.Visibility = Visibility.Visible;
            }
            else
            {
                hyperlinkButtonTabelaPreco.Visibility = Visibility.Collapsed;
            }

            // The payment list for treeMapListaPag is built only once, from every form of payment
            // sorted by descricao, each with tamanho 1. The tree map is collapsed at the end of
            // each load.
            if (treeMapListaPag.ItemsSource == null)
            {
                List<FPag> lFpags = new List<FPag>();
                foreach (var item in pagamentoCupomControl1.formasPagamentoAutoCompleteControl1.ListaFormasPagamento.ListaTodasFormasPagamento.OrderBy(p=>p.descricao))
                {
                    FPag fp = new FPag();
                    fp.idFormaPagamento = item.idFormaPagamento;
                    fp.descricao = item.descricao;
                    fp.tamanho = 1;
                    lFpags.Add(fp);
                }

                treeMapListaPag.ItemsSource = lFpags;
            }

            treeMapListaPag.Visibility = Visibility.Collapsed;
        }

        private void pTelaModifica_Closed(object sender, EventArgs e)
        {
            CadPessoaSimplificadoWindow telaCadPessoa = sender as CadPessoaSimplificadoWindow;
            // Only a confirmed window with a non-null Pessoa selects that person in the customer
            // box; otherwise the current selection is kept.
            if (telaCadPessoa.DialogResult.HasValue && telaCadPessoa.DialogResult.Value)
            {
                if (telaCadPessoa.Pessoa != null)
                {
                    buscaClienteAutoCompleteBox1.Current = telaCadPessoa.Pessoa;
                }
            }
        }
    }
}
