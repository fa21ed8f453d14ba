/*
 * Validates and finalizes the current point-of-sale sale held in CupomCurrent.
 * IniciaConclusaoVenda first sets a "concluding sale" flag in DicionariosCurrent so it cannot run
 * twice at once. It then applies checks in a fixed order: client, payments, person limit and
 * credit, return credit, totals, note type and seller. Each failed check shows a message, clears
 * the flag with RemoveConcluindoVenda and returns. Some branches open a window and return, leaving
 * the next step to that window. When every check passes, it numbers the client account, opens the
 * drawer, prints receipts, stamps the end time and starts the message control.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;
using DraleRio.Models;
using FentaNia.Dicionarios;
using JalveDor.Cupom;
using JalveDor.ECF;
using FentaNia;
namespace CaldeVex.Views
{
    public partial class PDVPage : UserControl, INotifyPropertyChanged
    {     
        /// <summary>
        /// Runs the whole sale-closing flow in one call; any exit before the end must clear the
        /// concluding flag, or later attempts stop at the reentry guard.
        /// </summary>
        public void IniciaConclusaoVenda()
        {
            // These three assignments run before the reentry guard, so they are refreshed even
            // when a second call returns at once.
            CupomCurrent.idDevices = DicionariosCurrent.GetDispositivoId();
            CupomCurrent.info2 = DicionariosCurrent.GetVendasDinheiroCupom().ToString();
            pagamentoCupomControl1.AddButton.IsEnabled = true;

            // Reentry guard: a call that finds the flag already at 1 returns without clearing it,
            // because the call that set the flag is the one that owns clearing it.
            if (DicionariosCurrent.GetConcluindoVenda() == 1)
                return;

            DicionariosCurrent.SetConcluindoVenda(1);
            // The point-of-sale settings are reloaded on each run; later steps read
            // confirmaSemVendedor, confirmaFecharVenda and idImpNaoFiscaisPadrao from them.
            pdv = DicionariosCurrent.GetPontoVendaCurrent();

            // A null idClientes and an idClientes of 0 both count as no client here.
            if (parametrosCurrent != null && parametrosCurrent.pedirClienteNaVenda && (CupomCurrent.idClientes == null || CupomCurrent.idClientes == 0))
            {
                MessageBox.Show("Escolha um cliente para a venda","Aviso", MessageBoxButton.OK);
                buscaClienteAutoCompleteBox1.Focus();
                DicionariosCurrent.RemoveConcluindoVenda();
                return;
            }

            // The document prompt appears only when a client is selected, some payment credits or
            // debits the person's account, and docPessoa is still 0.
            if (parametrosCurrent != null && parametrosCurrent.pedirDocPessoaCredVenda && buscaClienteAutoCompleteBox1.Current != null && CupomCurrent.PagamentosCupomFiscal.Any(a => CreditoPessoa(a) || DebitoPessoa(a))
                && docPessoa == 0)
            {
                SiComponentes.Controls.Pessoa.InformarDocPessoaWindow TelaInfoDocPessoa = new SiComponentes.Controls.Pessoa.InformarDocPessoaWindow();
                // The prompt asks for CPF when the client has a non-zero CPF, otherwise for CNPJ
                // when that is non-zero, and otherwise for a phone number.
                if (buscaClienteAutoCompleteBox1.Current != null && buscaClienteAutoCompleteBox1.Current.PessoaFisica != null && buscaClienteAutoCompleteBox1.Current.PessoaFisica.cpf != 0)
                {
                    TelaInfoDocPessoa.SetInfo("INFORME O CPF DESTE CLIENTE");
                }
                else if (buscaClienteAutoCompleteBox1.Current != null && buscaClienteAutoCompleteBox1.Current.PessoaJuridica != null && buscaClienteAutoCompleteBox1.Current.PessoaJuridica.cnpj != 0)
                {
                    TelaInfoDocPessoa.SetInfo("INFORME O CNPJ DESTE CLIENTE");
                }
                else
                {
                    TelaInfoDocPessoa.SetInfo("INFORME O TELEFONE DESTE CLIENTE");
                }
                // The Closed handler is attached before Show. The flag is cleared here so that the
                // sale can be concluded again after the document is entered.
                TelaInfoDocPessoa.Closed += new EventHandler(TelaInfoDocPessoa_Closed);
                TelaInfoDocPessoa.pessoa = buscaClienteAutoCompleteBox1.Current;
                TelaInfoDocPessoa.Show();
                DicionariosCurrent.RemoveConcluindoVenda();
                return;
            }

            // Only an exact zero total is rejected here.
            if (CupomCurrent.valorTotalLiquido == 0)
            {
                MessageBox.Show("Valor da venda precisa ser maior que zero, para poder conclui-la", "Aviso", MessageBoxButton.OK);
                DicionariosCurrent.RemoveConcluindoVenda();
                return;
            }

            // Recomputes Restante and Troco; both are read below, and Troco decides the change
            // window later on.
            pagamentoCupomControl1.AtualizaValores();

            // For a total of 100 with 70 paid, Restante is 30. The first attempt only switches to
            // the payment tab; a second attempt on that tab shows the 30 still owed.
            if ((CupomCurrent.PagamentosCupomFiscal.Count == 0) || (pagamentoCupomControl1.Restante > Decimal.Zero))
            {
                if (radioButtonPag.IsChecked != null && (bool)radioButtonPag.IsChecked)
                    MessageBox.Show("Ainda falta informar como será pago o seguinte valor" + "\n\n" + pagamentoCupomControl1.Restante.ToString("c2"), "Aviso", MessageBoxButton.OK);
                else
                {
                    radioButtonPag.IsChecked = true;
                }
                DicionariosCurrent.RemoveConcluindoVenda();
                return;
            }
            else
            {
                // Makes sure the payment tab is shown when payment is complete.
                radioButtonPag.IsChecked = true;
            }

            // An inactive client on a sale not taken from a pre-sale needs permission (2, 18) when
            // neither naoVenderPessoaBloq nor naoBloquearPessoas is set; if permission is refused,
            // the sale is aborted.
            if (buscaClienteAutoCompleteBox1 != null && buscaClienteAutoCompleteBox1.Current != null && buscaClienteAutoCompleteBox1.Current.idSituacao != SituacaoPessoaAtiva && CupomCurrent.idPreVendas == null && parametrosCurrent != null && !parametrosCurrent.naoVenderPessoaBloq && parametrosCurrent != null && !parametrosCurrent.naoBloquearPessoas)
            {
                if (!Autenticacao.Permissao.Permissao.VerificarPermissao(2, 18))
                {
                    DicionariosCurrent.RemoveConcluindoVenda();
                    return;
                }
            }

            // Credit limit check. With saldo -200 and credit payments of 150, realLimite = (-200 -
            // 150) * -1 = 350. Against a limite of 300 this exceeds, so the user is asked, and
            // choosing OK still requires permission (2, 19).
            if (CupomCurrent.idClientes > 0 && CupomCurrent.PagamentosCupomFiscal.Any(CreditoPessoa) && parametrosCurrent != null && parametrosCurrent.verificaLimitePessoa)
            {
                decimal debitos = CupomCurrent.PagamentosCupomFiscal.Where(CreditoPessoa).Sum(x => x.valorPago);
                decimal saldo = statusPessoaConta1.Saldo;
                decimal limite = statusPessoaConta1.LimiteCredito;
                decimal realLimite = ((saldo - debitos) * -1);
                if (realLimite > limite)
                {
                    if (MessageBox.Show("LIMITE DA PESSOA EXCEDIDO !" + "\n\n" + "LIMITE PERMITIDO: " + limite.ToString("c2") + "\n" + "SALDO DISPONÍVEL: " + saldo.ToString("c2") + "\n" + "LIMITE NECESSÁRIO: " + realLimite.ToString("c2") + "\n\n" + "Deseja continuar mesmo assim ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        DicionariosCurrent.RemoveConcluindoVenda();
                        return;
                    }
                    else
                    {
                        if (!Autenticacao.Permissao.Permissao.VerificarPermissao(2, 19))
                        {
                            DicionariosCurrent.RemoveConcluindoVenda();
                            return;
                        }
                    }
                }
            }

            // When naoVenderPessoaBloq is set, an inactive client paying by account debit must
            // confirm and then pass permission (2, 18), unless naoBloquearPessoas is set.
            if (buscaClienteAutoCompleteBox1.Current != null && !(buscaClienteAutoCompleteBox1.Current.idSituacao == SituacaoPessoaAtiva) && CupomCurrent.idClientes > 0 && CupomCurrent.PagamentosCupomFiscal.Any(DebitoPessoa) && parametrosCurrent != null && parametrosCurrent.naoVenderPessoaBloq)
            {
                if (parametrosCurrent != null && !parametrosCurrent.naoBloquearPessoas)
                {
                    if (MessageBox.Show("PESSOA NÃO ESTA COM A SITUAÇÃO ATIVA !\n\nA FORMA DE PAGAMENTO ATUAL VAI DEBITAR DA CONTA DELA !\n\nDeseja continuar mesmo assim ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        DicionariosCurrent.RemoveConcluindoVenda();
                        return;
                    }
                    if (!Autenticacao.Permissao.Permissao.VerificarPermissao(2, 18))
                    {
                        DicionariosCurrent.RemoveConcluindoVenda();
                        return;
                    }
                }
            }

            // Account credit cannot be overdrawn and there is no override. For example, a credit
            // of 50 with 80 entered blocks the sale.
            if (CupomCurrent.idClientes > 0 && CupomCurrent.PagamentosCupomFiscal.Any(CreditoPessoa))
            {
                decimal CreditoCliente = statusPessoaConta1.Credito;
                decimal valorLancado = CupomCurrent.PagamentosCupomFiscal.Where(CreditoPessoa).Sum(x => x.valorPago);
                if (valorLancado > CreditoCliente)
                {
                    MessageBox.Show("CRÉDITO PESSOA EXCEDIDO !" + "\n\n" + "CRÉDITO PESSOA: " + CreditoCliente.ToString("c2") + "\n" + "VALOR LANÇADO: " + valorLancado.ToString("c2"));
                    DicionariosCurrent.RemoveConcluindoVenda();
                    return;
                }
            }

            // A return whose credit exceeds the new total leaves a remainder. For example,
            // creditoPessoa 120 and a total of 100 show 20.
            if (CupomCurrent.idDevolucoes != null && CupomCurrent.valorTotalLiquido < CupomCurrent.creditoPessoa)
            {
                // Since && binds tighter than ||, the cash-withdrawal warning shows when there are
                // no parameters, or when neither naoGerarSangriaVenda nor
                // gerarCreditoPessoaVendDev is set.
                if (parametrosCurrent == null || !parametrosCurrent.naoGerarSangriaVenda && !parametrosCurrent.gerarCreditoPessoaVendDev)
                {
                    if (MessageBox.Show("O CLIENTE AINDA TEM UM CRÉDITO DE " + ((decimal)CupomCurrent.creditoPessoa - CupomCurrent.valorTotalLiquido).ToString("c2") + "\n\nAO CONCLUIR ESSA VENDA, SERÁ GERADA A SANGRIA DO VALOR NO CAIXA", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        DicionariosCurrent.RemoveConcluindoVenda();
                        return;
                    }
                }
                // When gerarCreditoPessoaVendDev is set, the remainder is announced as a new
                // credit for the client instead.
                if (parametrosCurrent != null && parametrosCurrent.gerarCreditoPessoaVendDev)
                {
                    if (MessageBox.Show("O CLIENTE AINDA TEM UM CRÉDITO DE " + ((decimal)CupomCurrent.creditoPessoa - CupomCurrent.valorTotalLiquido).ToString("c2") + "\n\nAO CONCLUIR ESSA VENDA, SERÁ GERADO UM CRÉDITO PARA O MESMO", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        DicionariosCurrent.RemoveConcluindoVenda();
                        return;
                    }
                }
            }

            // Account credit or debit payments need a client; this check only tests idClientes for
            // null.
            if (CupomCurrent.PagamentosCupomFiscal.Any(a => DebitoPessoa(a) || CreditoPessoa(a)) && CupomCurrent.idClientes == null)
            {
                MessageBox.Show("FOI INFORMADO UM CRÉDITO/DÉBITO DE CLIENTE.\n\nINFORME O CLIENTE","ATENÇÃO",MessageBoxButton.OK);
                DicionariosCurrent.RemoveConcluindoVenda();
                return;
            }
            
            if (CupomCurrent.PagamentosCupomFiscal.Any(CreditoPessoa) && CupomCurrent.idClientes == null)
            {
                MessageBox.Show("FOI INFORMADO CRÉDITO DE CLIENTE.\n\nINFORME O CLIENTE","ATENÇÃO",MessageBoxButton.OK);
                DicionariosCurrent.RemoveConcluindoVenda();
                return;
            }
            
            // When clienteNaoDevedor is set, credit and debit payments are summed together.
            // Clients with no Funcionarios record are checked against Saldo with a tolerance of 1.
            // For example, a saldo of 99.50 allows up to 100.50, so 100 passes and 101 is blocked.
            if (parametrosCurrent != null && parametrosCurrent.clienteNaoDevedor && buscaClienteAutoCompleteBox1.Current != null)
            {
                decimal valor = CupomCurrent.PagamentosCupomFiscal.Where(r => DebitoPessoa(r) || CreditoPessoa(r)).Sum(x => x.valorPago);
                if (buscaClienteAutoCompleteBox1.Current.Funcionarios == null)
                {
                    if (statusPessoaConta1.Saldo + (decimal)(1.0) < valor)
                    {
                        MessageBox.Show("Valor a ser DEBITADO é MAIOR que o CRÉDITO deste cliente" + "\n\n" + "DÉBITO DA CONTA: " + valor.ToString("c2") + "\n" + "CRÉDITO DA CONTA: " + statusPessoaConta1.Saldo.ToString("c2"));
                        DicionariosCurrent.RemoveConcluindoVenda();
                        return;
                    }
                }
            }


            // On a return paid only by the return-credit payment, any discount must pass
            // ValidarDescontoAcrescimo, or the sale is aborted.
            if (CupomCurrent.idDevolucoes != null)
            {
                PagamentosCupomFiscal attDev = CupomCurrent.PagamentosCupomFiscal.FirstOrDefault(a => a.creditoDevolucao);

                if (attDev != null && CupomCurrent.PagamentosCupomFiscal.Count == 1)
                {
                    if (CupomCurrent.desconto > Decimal.Zero)
                    {
                        if (!SiComponentes.Helpers.Util.ValidarDescontoAcrescimo(CupomCurrent))
                        {
                            DicionariosCurrent.RemoveConcluindoVenda();
                            return;
                        }
                    }                    
                }
            }

            // AutoTotal is the total authorized through return-credit payments. It must not exceed
            // the sale total, and later it decides whether the drawer, change and fiscal printer
            // block runs.
            decimal AutoTotal = CupomCurrent.PagamentosCupomFiscal.Where(r => r.creditoDevolucao).Sum(x => x.valorPago);
            if (AutoTotal > CupomCurrent.valorTotalLiquido)
            {
                radioButtonProd.IsChecked = true;
                MessageBox.Show("Valor Autorizado superior ao Valor Total" + "\n\n" + "Autorizado: " + AutoTotal.ToString("c2") + "\n" + "Valor Total: " + CupomCurrent.valorTotalLiquido.ToString("c2"));
                DicionariosCurrent.RemoveConcluindoVenda();
                return;
            }

            // Since && binds before ||, this sums items whose product counts toward the total,
            // plus items that have no product. For example, items of 100, acrescimo 5 and desconto
            // 10 must give a valorTotalLiquido of 95.
            decimal totalProd = CupomCurrent.ItensCupomFiscal.Where(p => p.Produtos != null && p.Produtos.compoeTotal == (int)Produtos.kind_compoeTotal.COMPOE_TOTAL || p.Produtos == null).Sum(x => x.valorTotalLiquido);
            if ((totalProd + CupomCurrent.acrescimo) - CupomCurrent.desconto != CupomCurrent.valorTotalLiquido)
            {
                MessageBox.Show("DESCULPE! Algo saiu errado" + "\n\n" + "Inconsistência no total da venda" + "\n\n" + "ALERTAR SUPORTE DO SISTEMA");
                DicionariosCurrent.RemoveConcluindoVenda();
                return;
            }

            // The seller always comes from the search box; with no selection it is reset to null
            // rather than kept from before.
            if (buscaVendedor.Current != null)
            {
                CupomCurrent.idVendedor = buscaVendedor.Current.idPessoa;
            }
            else
            {
                CupomCurrent.idVendedor = null;
            }

            // The cupom is stored in DicionariosCurrent before the bonus, note type and printing
            // steps that follow.
            DicionariosCurrent.SetCupomFiscalVendaCurrent(CupomCurrent);

            if (parametrosCurrent != null && parametrosCurrent.usaBonusPessoa && CupomCurrent.bonusDocumento != null && CupomCurrent.bonusDocumento > 0)
            {
                string mensagemBonus = "BONUS ACUMULADO: " + CupomCurrent.bonusDesconto.GetValueOrDefault().ToString("c2") + "\n";

                decimal bonusTotal = new decimal();
                if (parametrosCurrent != null)
                {
                    // The bonus earned is the total times the percentage. For example, 200 * (5 /
                    // 100) = 10 is recorded in bonusAdquirido.
                    bonusTotal = CupomCurrent.valorTotalLiquido * (parametrosCurrent.porcentagemBonus / 100);
                    mensagemBonus += "BONUS ADQUIRIDO NESTA VENDA  (+)" + bonusTotal.ToString("c2") + "\n";
                    CupomCurrent.bonusAdquirido = bonusTotal;
                }

                // A sale with a bonus document but bonusPessoa at 0 is switched to the PEDIR_BONUS
                // state.
                if (CupomCurrent.bonusPessoa == 0 && CupomCurrent.bonusDocumento != null && CupomCurrent.bonusDocumento > 0)
                {
                    CupomCurrent.bonusPessoa = (int)BonusPessoa.PEDIR_BONUS;
                }
                else if (CupomCurrent.bonusPessoa == (int)BonusPessoa.USAR_BONUS && CupomCurrent.bonusDocumento != null && CupomCurrent.bonusDocumento > 0)
                {
                    decimal descUsado = new decimal();
                    // The bonus used is the smaller of the accumulated bonus and the discount. For
                    // example, a bonus of 30 with a discount of 20 uses 20, leaving a balance of
                    // 10 + (30 - 20) = 20.
                    if (CupomCurrent.bonusDesconto.GetValueOrDefault() > CupomCurrent.desconto)
                    {
                        descUsado = CupomCurrent.desconto;
                    }
                    else
                    {
                        descUsado = CupomCurrent.bonusDesconto.GetValueOrDefault();
                    }
                    decimal total = bonusTotal + (CupomCurrent.bonusDesconto.GetValueOrDefault() - descUsado);
                    mensagemBonus += "BONUS USADO NESTA VENDA (-)" + descUsado.ToString("c2") + "\n" + "\n" + "SALDO BONUS DE (+)" + total.ToString("c2");
                }

                MessageBox.Show("SITUAÇÃO ATUAL BONUS PESSOA" + "\n\n" + mensagemBonus);
            }

            // Any item whose product is marked EMITE_NFE clears the note key.
            if (CupomCurrent.ItensCupomFiscal.Any(a => a.Produtos != null && a.Produtos.emiteNfeCupom == (int)Produtos.kind_emiteNfeCupom.EMITE_NFE))
            {
                CupomCurrent.chaveNFe = null;
            }

            if (!(String.IsNullOrEmpty(CupomCurrent.chaveNFe) || CupomCurrent.chaveNFe != "0" || (CupomCurrent.COO > 0)))
            {
                // Answering OK clears the flag first, then hands the sale to ConfigCupomWindow for
                // reconfiguration instead of finishing here.
                if (CupomCurrent.modelo == "65" && buscaClienteAutoCompleteBox1.Current != null && buscaClienteAutoCompleteBox1.Current.PessoaJuridica != null)
                {
                    if (MessageBox.Show("ATENÇÃO!\n\nFOI ESCOLHIDO UMA PESSOA JURÍDICA (EMPRESA) COMO CLIENTE DESTA VENDA\n\nDESEJA MUDAR O TIPO DE NOTA DESTA VENDA PARA NF-E (MODELO 55) ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                    {
                        DicionariosCurrent.RemoveConcluindoVenda();

                        ConfigCupomWindow TelaConfigCupom = new ConfigCupomWindow();
                        TelaConfigCupom.Venda = CupomCurrent;
                        TelaConfigCupom.Show();
                        return;
                    }
                }

                // As the message states, model 55 notes require a selected client; focus moves to
                // the client search box.
                if (CupomCurrent.modelo == "55" && buscaClienteAutoCompleteBox1.Current == null)
                {
                    MessageBox.Show("Para emitir nota modelo 55 é preciso definir o cliente desta venda");
                    DicionariosCurrent.RemoveConcluindoVenda();
                    buscaClienteAutoCompleteBox1.Focus();
                    return;
                }
            }

            // In bar/restaurant mode with a fiscal printer, each sale whose seqSeg is a multiple
            // of cupomXVendas launches a printer pendency. For example, with cupomXVendas 3 this
            // happens at seqSeg 0, 3, 6 and so on.
            if (empresaCurrent != null && empresaCurrent.barRestaurante && empresaCurrent.usaECF && empresaCurrent.cupomXVendas > 0 && !DicionariosCurrent.GetSemECF())
            {
                if ((CupomCurrent.seqSeg % empresaCurrent.cupomXVendas) == 0)
                {
                    CupomUtil.LancaPendenciaECF(CupomCurrent, true, true);
                }
            }

            // This block runs only when no return credit was authorized.
            if (AutoTotal == 0)
            {
                if (pdv != null && pdv.confirmaSemVendedor && CupomCurrent.idVendedor == null)
                {
                    // Answering OK means the user wants to pick the seller now, so the sale is
                    // aborted and focus moves to the seller box.
                    if (MessageBox.Show("O VENDEDOR não foi definido ainda\n\nDeseja definir o vendedor agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                    {
                        buscaVendedor.Focus();
                        DicionariosCurrent.RemoveConcluindoVenda();
                        return;
                    }
                }

                // When change is due, the drawer opens and the change window is shown. The method
                // returns with the concluding flag still set, and the window's Closed handler
                // takes over.
                if (pagamentoCupomControl1.Troco > Decimal.Zero)
                {
                    ComandosImpressoraFiscal.AcionaGaveta(1, false);
                    ExibeTrocoWindow exibeTrocoWindow = new ExibeTrocoWindow();
                    exibeTrocoWindow.Troco = pagamentoCupomControl1.Troco;
                    exibeTrocoWindow.Closed += new EventHandler(exibeTrocoWindow_Closed);
                    exibeTrocoWindow.Show();
                    return;
                }

                if (pdv != null && pdv.confirmaFecharVenda)
                {
                    if (MessageBox.Show("Deseja Concluir a Venda Agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        DicionariosCurrent.RemoveConcluindoVenda();
                        return;
                    }
                }

                // The operator name is overwritten only when a logged-in user with a name exists.
                DraleRio.MyModels.Usuario usuario = DicionariosCurrent.GetUsuarioCurrent();

                if (usuario != null && !String.IsNullOrEmpty(usuario.Nome))
                {
                    CupomCurrent.operador = usuario.Nome;
                }

                DraleRio.Models.ECF impressora = DicionariosCurrent.GetImpressoraCurrent();

                // Printers other than the Sale brand go through LancaPendenciaECF(false); a false
                // result aborts the sale.
                if (impressora.idMarcaECF != (int)DicionariosCurrent.MarcaECF.Sale)
                {
                    if (!LancaPendenciaECF(false))
                    {
                        DicionariosCurrent.RemoveConcluindoVenda();
                        return;
                    }
                }
            }

            // The account number is read, assigned and then incremented. For example, a counter of
            // 41 gives this sale 41 and stores 42. The null check keeps a repeated run from using
            // up another number.
            if (CupomCurrent.PagamentosCupomFiscal.Any(a => CreditoPessoa(a) || DebitoPessoa(a)) && CupomCurrent.numContaCliente == null)
            {
                int numeroConta = DicionariosCurrent.GetNumeroContaCliente();
                CupomCurrent.numContaCliente = numeroConta;
                numeroConta++;
                DicionariosCurrent.SetNumeroContaCliente(numeroConta);
            }

            ComandosImpressoraFiscal.AcionaGaveta(1, false);

            // A non-fiscal receipt prints only when the point of sale has a default non-fiscal
            // printer, the sale has no COO or note key, and the naoImprimirNaoFiscal resource is
            // absent.
            if (pdv != null && pdv.idImpNaoFiscaisPadrao != null && CupomCurrent.COO == 0 && String.IsNullOrEmpty(CupomCurrent.chaveNFe) && !Application.Current.Resources.Contains("naoImprimirNaoFiscal"))
            {
                ImprimirComprovanteNaoFiscal();
            }

            ImprimirGarantiaNaoFiscal();

            // The naoImprimirNaoFiscal resource is removed here, so it suppresses printing for
            // this one sale only.
            if (Application.Current.Resources.Contains("naoImprimirNaoFiscal"))
            {
                Application.Current.Resources.Remove("naoImprimirNaoFiscal");
            }

            if (DicionariosCurrent.GetRomaneioVenda())
            {
                // The sale report prints with the current client and seller when romaneio printing
                // is enabled.
                SiComponentes.Controls.ImpressaoPDF.ImpressaoRelatPDF.ImprimirRelatVenda(CupomCurrent, buscaClienteAutoCompleteBox1.Current, buscaVendedor.Current, (Pessoa)null, new ProdutosCadastrados(), true, true, 1, null);
            }

            // On the successful path the end time is stamped and the message control starts; this
            // path does not clear the concluding flag.
            CupomCurrent.dataTerminoEmissao = DateTime.Now;
            mensagemControl1.Iniciar(JalveDor.TipoMensagem.MensagemChecarCaptura);
        }

    }
}
