/*
 * Drives a numeric-keypad order terminal: key releases handled by txtEntra_KeyUp build up digits
 * in an InfoDado and, depending on its acao and posicoAtual, preview lookups of attendants,
 * products and compositions from in-memory registries. Enter confirms the current step and appends
 * a keyed ChaveValorDado to that InfoDado's listaEntradas. The operator keys (/, *, ., -, +)
 * restart, switch to table printing or table merging, discard the typed digits, or post the
 * collected entries through MemoCashService. Launch mode (acao 0) walks table, product, optional
 * composition and optional price, while merge mode (acao 2) walks origin table, destination table
 * and products. ComecarNovamente resets the InfoDado after each post or restart, the ocupado flag
 * makes key presses be ignored while it is set, and only the InfoDado with id 1 is bound to
 * on-screen controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DraleRio.Models;
using QuateRel.Models;
using QuateRel.Exceptions;
using QuateRel.Services;
using FentaNia.Dicionarios;

namespace SiComponentes.Views.PreVenda
{
    using DraleRio.Models;
    public partial class MemoCashWindow : ChildWindow
    {
        /// <summary>
        /// Keyboard states; KeyUp reuses the one whose teclado is "1", and the display helpers act
        /// only on an entry with id 1.
        /// </summary>
        List<InfoDado> listaInfo = new List<InfoDado>();

        /// <summary>
        /// Launch-mode prompts indexed by posicoAtual: 0 table, 1 product, 2 composition, 3 price.
        /// ExibirTitulo reads this list, so posicoAtual in launch mode has to stay within 0 to 3.
        /// </summary>
        List<ChaveValorDado> listaLancaMesa = new List<ChaveValorDado>();

        /// <summary>
        /// Merge-mode prompts indexed by posicoAtual: 0 origin table, 1 destination table, 2
        /// product. Merge mode never moves posicoAtual past 2, which keeps ExibirTitulo inside this
        /// list.
        /// </summary>
        List<ChaveValorDado> listaJunarMesa = new List<ChaveValorDado>();

        /// <summary>
        /// Attendant registry; BuscaGarcom matches the typed digits against each person's access
        /// card.
        /// </summary>
        PessoasCadastradas pesCad;

        /// <summary>
        /// Product registry searched in memory by BuscarProduto, filtered by point of sale when one
        /// is current.
        /// </summary>
        ProdutosCadastrados prodCad;

        /// <summary>
        /// Composition registry searched by BuscarComposicao by exact code.
        /// </summary>
        ComposicaoCadastradas compoCad;

        public MemoCashWindow()
        {
            InitializeComponent();

            // The prompt lists are filled before anything reads them; the first KeyUp already
            // indexes listaLancaMesa.
            IncluirAcoesMesa();

            IncluirJuntarMesa();

            // When the server address is missing, Iniciar closes the dialog with DialogResult
            // false, but the constructor still goes on to create the registries below.
            Iniciar();

            pesCad = new PessoasCadastradas();
            
            prodCad = new ProdutosCadastrados();
            
            compoCad = new ComposicaoCadastradas();
        }

        private void Iniciar()
        {
            ParametrosGerais param = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            // A missing parameter set and an empty enderecoNetCore are handled the same way.
            if (param == null || String.IsNullOrEmpty(param.enderecoNetCore))
            {
                MessageBox.Show("Endereço de comunicação com SERVERCORE não configurado. Alertar suporte.");
                // Setting DialogResult on a ChildWindow closes it.
                this.DialogResult = false;
                return;
            }
        }
       

        /// <summary>
        /// Order matters: each prompt's position matches the posicoAtual value that launch mode
        /// uses for that step.
        /// </summary>
        public void IncluirAcoesMesa()
        {
            listaLancaMesa.Add(new ChaveValorDado{ chave = "0", valor = "INFORME A MESA..." });

            listaLancaMesa.Add(new ChaveValorDado { chave = "1", valor = "INFORME O PRODUTO..." });

            listaLancaMesa.Add(new ChaveValorDado { chave = "2", valor = "INFORME A COMPOSIÇÃO..." });

            listaLancaMesa.Add(new ChaveValorDado { chave = "3", valor = "INFORME PREÇO..." });
        }

        /// <summary>
        /// Order matters: each prompt's position matches the posicoAtual value that merge mode uses
        /// for that step.
        /// </summary>
        public void IncluirJuntarMesa()
        {
            listaJunarMesa.Add(new ChaveValorDado { chave = "0", valor = "INFORME A MESA DE ORIGEM..." });

            listaJunarMesa.Add(new ChaveValorDado { chave = "1", valor = "INFORME A MESA DE DESTINO..." });

            listaJunarMesa.Add(new ChaveValorDado { chave = "2", valor = "INFORME O PRODUTO..." });
        }


        /// <summary>
        /// State machine for the keypad. It finds or creates the InfoDado, ignores input while
        /// ocupado, then turns a numeric-pad digit into text; digits are appended and previewed,
        /// other keys act as commands, and Enter commits the current step. Paths that do not return
        /// early end by echoing digitado in txt1.
        /// </summary>
        private void txtEntra_KeyUp(object sender, KeyEventArgs e)
        {
            // Only one InfoDado ever gets teclado "1", so after the first key this finds the same
            // object every time.
            InfoDado tecladoObj = listaInfo.FirstOrDefault(it => it.teclado == "1");

            if (tecladoObj == null)
            {
                // When no keyboard is found and four or more exist, the one at index 3 is dropped
                // so the new one takes its place; on an empty list the new one gets id 1.
                if (listaInfo.Count < 4)
                {
                }
                else
                {
                    listaInfo.RemoveAt(3);
                }

                tecladoObj = new InfoDado();

                listaInfo.Add(tecladoObj);

                // id is the list count after Add, so on an empty list it is 1, the only id the
                // display helpers react to.
                tecladoObj.id = listaInfo.Count;

                tecladoObj.teclado = "1";

                if (tecladoObj.id == 1)
                {
                    lblMemo1.Text = tecladoObj.teclado;

                    txtTitulo1.Text = listaLancaMesa[tecladoObj.posicoAtual].valor;
                }
            }

            // While a step is being processed every key is ignored, Backspace and commands
            // included.
            if (tecladoObj.ocupado)
            {
                return;
            }

            // Keys other than NumPad0 to NumPad9 leave tecla empty and fall into the command
            // branch below; the top-row digit keys are not mapped.
            string tecla = "";

            if (e.Key == Key.NumPad0)
            {
                tecla = "0";
            }
            else if (e.Key == Key.NumPad1)
            {
                tecla = "1";
            }
            else if (e.Key == Key.NumPad2)
            {
                tecla = "2";
            }
            else if (e.Key == Key.NumPad3)
            {
                tecla = "3";
            }
            else if (e.Key == Key.NumPad4)
            {
                tecla = "4";
            }
            else if (e.Key == Key.NumPad5)
            {
                tecla = "5";
            }
            else if (e.Key == Key.NumPad6)
            {
                tecla = "6";
            }
            else if (e.Key == Key.NumPad7)
            {
                tecla = "7";
            }
            else if (e.Key == Key.NumPad8)
            {
                tecla = "8";
            }
            else if (e.Key == Key.NumPad9)
            {
                tecla = "9";
            }
            
            // ExtraiNumeros keeps only digit characters, so this is either the single digit or
            // empty.
            string teclaParseada = ExtraiNumeros(tecla);

            if (!String.IsNullOrEmpty(teclaParseada))
            {
                tecladoObj.digitado += teclaParseada;

                // Launch mode: show what the typed code refers to without committing anything.
                if (tecladoObj.acao == 0)
                {
                    // In the product and composition steps, one or two digits are read as an
                    // attendant card and longer input as an item code: "7" looks up card 7, "701"
                    // looks up product or composition 701. The price step is left out so every
                    // digit there counts as price.
                    if (tecladoObj.posicoAtual > 0 && tecladoObj.posicoAtual != 3)
                    {
                        if (tecladoObj.digitado.Length > 2)
                        {
                        }
                        else
                        {
                            ExibirInfoDigitada(tecladoObj);

                            Pessoa pes = BuscaGarcom(tecladoObj);

                            if (pes == null)
                            {
                                ExibirInfo(tecladoObj, "ATENDENTE INEXISTENTE");
                            }
                            else
                            {
                                ExibirInfo(tecladoObj, pes.nome);
                            }

                            // Returning here skips the trailing ExibirInfoDigitada, which is why
                            // it is called just above.
                            return;
                        }
                    }

                    if (tecladoObj.posicoAtual == 1)
                    {
                        Produtos prod = BuscarProduto(tecladoObj);

                        if (prod == null)
                        {
                            ExibirInfo(tecladoObj, "PRODUTO INEXISTENTE");
                        }
                        else
                        {
                            ExibirInfoProduto(tecladoObj, prod);
                        }
                    }
                    else if (tecladoObj.posicoAtual == 2)
                    {
                        // A code that is not a composition is tried as a product, because Enter in
                        // this step also accepts a product and goes back to the product step.
                        Composicao comp = BuscarComposicao(tecladoObj);

                        if (comp == null)
                        {
                            Produtos prod = BuscarProduto(tecladoObj);

                            if (prod == null)
                            {
                                ExibirInfo(tecladoObj, "COMPOSIÇÃO INEXISTENTE");
                            }
                            else
                            {
                                ExibirInfoProduto(tecladoObj, prod);
                            }
                        }
                        else
                        {
                            ExibirInfo(tecladoObj, comp.codigo + " > " + comp.descricao);
                        }
                    }
                    else if (tecladoObj.posicoAtual == 3)
                    {
                        // Shows the running price; the returned value is only used on Enter.
                        ConverterDigitadoEmPreco(tecladoObj);
                    }
                }
                else if (tecladoObj.acao == 2)
                {
                    // Merge mode builds the table pair in the table label: typing 12 shows "12 >
                    // ...", and after confirming and typing 5 it shows "12 > 5".
                    if (tecladoObj.posicoAtual == 0)
                    {
                        ExibirMesa(tecladoObj, tecladoObj.digitado + " > ...");
                    }
                    else if (tecladoObj.posicoAtual == 1)
                    {
                        ChaveValorDado mesa = tecladoObj.listaEntradas.FirstOrDefault(it => it.chave == "mesa1");

                        // mesa1 is added by Enter at step 0; if it is absent, nothing is shown.
                        if (mesa != null)
                        {
                            ExibirMesa(tecladoObj, mesa.valor + " > " + tecladoObj.digitado);
                        }
                    }
                    else if (tecladoObj.posicoAtual == 2)
                    {
                        Composicao comp = BuscarComposicao(tecladoObj);

                        if (comp == null)
                        {
                            Produtos prod = BuscarProduto(tecladoObj);

                            if (prod == null)
                            {
                                ExibirInfo(tecladoObj, "COMPOSIÇÃO INEXISTENTE");
                            }
                            else
                            {
                                ExibirInfoProduto(tecladoObj, prod);
                            }
                        }
                        else
                        {
                            ExibirInfo(tecladoObj, comp.codigo + " > " + comp.descricao);
                        }
                    }
                }
            }
            else
            {
                // Backspace only edits digitado; the txt1 echo is refreshed by the final
                // ExibirInfoDigitada.
                if (e.Key == Key.Back)
                {
                    if (!String.IsNullOrEmpty(tecladoObj.digitado))
                    {
                        tecladoObj.digitado = tecladoObj.digitado.Substring(0, tecladoObj.digitado.Length - 1);
                    }
                }
                else if (e.Key == Key.Divide)
                {
                    // SUBSTITUIR TECLADO COMO UM TODO (RESTART)
                    ComecarNovamente(tecladoObj);
                }
                else if (e.Key == Key.Multiply)
                {
                    // IMPRIMIR LISTAGEM DE MESA
                    // COMECAR DO INICIO
                    if (tecladoObj.posicoAtual > 0)
                    {
                        // Switching mode is refused once past the first step, so entries already
                        // collected are not wiped by ComecarNovamente.
                        return;
                    }

                    ComecarNovamente(tecladoObj);

                    // acao is set after ComecarNovamente, which resets it to 0; the explicit title
                    // then replaces the launch prompt that ComecarNovamente displayed.
                    tecladoObj.acao = 1;

                    ExibirTitulo(tecladoObj, "INFORME A MESA...");

                    ExibirInfo(tecladoObj, "IMPRIMIR LISTAGEM MESA");
                }
                else if (e.Key == Key.Decimal)
                {
                    // JUNTAR MESAS DEVENDO INSERIR MESA ORIGEM MESA DESTINO E OS ITENS QUE PERTENCEM A ORIGEM
                    if (tecladoObj.posicoAtual > 0)
                    {
                        // Same guard as printing: merging can only start before any step has been
                        // passed.
                        return;
                    }

                    ComecarNovamente(tecladoObj);

                    // SETA PRIMEIRO PASSO DA PERGUNTA DE JUNTAR MESAS
                    tecladoObj.posicoAtual = 0;

                    // Mode 2 makes later Enter presses follow the listaJunarMesa steps.
                    tecladoObj.acao = 2;

                    ExibirTitulo(tecladoObj, "INFORME A PRIMEIRA MESA...");

                    ExibirInfo(tecladoObj, "JUNTAR MESAS");
                }
                else if (e.Key == Key.Subtract)
                {
                    // ANULAR ITEM
                    LimparDigitado(tecladoObj);

                    // Only the typed digits are discarded; entries already in listaEntradas stay
                    // and are still posted.
                    ExibirInfo(tecladoObj, "ITEM ANULADO");
                }
                else if (e.Key == Key.Add)
                {
                    // CONCLUIR LANCAMENTO

                    ConcluirLancamentoMesa(tecladoObj);
                }
                else if (e.Key == Key.Enter)
                {
                    // Enter with nothing typed only refreshes the echo.
                    if (!String.IsNullOrEmpty(tecladoObj.digitado))
                    {
                        if (tecladoObj.acao == 0)
                        {
                            // Same length rule as the preview: after the table step, up to two
                            // digits confirm an attendant instead of an item.
                            if (tecladoObj.posicoAtual > 0 && tecladoObj.digitado.Length <= 2)
                            {
                                // CONFIRMACAO DO REGISTRO 

                                if (!tecladoObj.listaEntradas.Any(it => it.chave == "prod"))
                                {
                                    // Products must be entered before the attendant; the typed
                                    // card is discarded and the step is kept.
                                    ExibirInfo(tecladoObj, "INFORME AO MENOS UM PRODUTO");

                                    ExibirTitulo(tecladoObj, "INFORME PRODUTO NOVAMENTE...");

                                    LimparDigitado(tecladoObj);

                                    return;
                                }

                                Pessoa pes = BuscaGarcom(tecladoObj);

                                if (pes == null)
                                {
                                    ExibirInfo(tecladoObj, "ATENDENTE " + tecladoObj.digitado + " NÃO EXISTE!");

                                    ExibirTitulo(tecladoObj, "INFORME ATENDENTE NOVAMENTE...");

                                    LimparDigitado(tecladoObj);

                                    return;
                                }

                                // At most one vend entry is kept: confirming card 3 and then card
                                // 5 leaves only vend=5.
                                ChaveValorDado atendEnt = tecladoObj.listaEntradas.FirstOrDefault(it => it.chave == "vend");

                                if (atendEnt != null)
                                {
                                    tecladoObj.listaEntradas.Remove(atendEnt);
                                }

                                tecladoObj.listaEntradas.Add(new ChaveValorDado { chave = "vend", valor = tecladoObj.digitado });

                                // posicoAtual is not changed, so more products can still be
                                // entered after the attendant.
                                LimparDigitado(tecladoObj);

                                ExibirInfo(tecladoObj, "");

                                return;
                            }
                            else
                            {
                                // At the table step input of any length is taken as the table
                                // number, including one or two digits.
                                if (tecladoObj.posicoAtual == 0)
                                {
                                    tecladoObj.listaEntradas.Add(new ChaveValorDado { chave = "mesa", valor = tecladoObj.digitado });

                                    tecladoObj.mesa = tecladoObj.digitado;

                                    ExibirMesa(tecladoObj);

                                    // VerificarMesaAberta shows its own title, which the
                                    // ExibirTitulo call below replaces with the product prompt.
                                    VerificarMesaAberta(tecladoObj);

                                    LimparDigitado(tecladoObj);

                                    tecladoObj.posicoAtual += 1;

                                    ExibirTitulo(tecladoObj);
                                }
                                else if (tecladoObj.posicoAtual == 1)
                                {
                                    Produtos prod = BuscarProduto(tecladoObj);

                                    if (prod == null)
                                    {
                                        ExibirInfo(tecladoObj, "PRODUTO " + tecladoObj.digitado + " NÃO EXISTE!");

                                        ExibirTitulo(tecladoObj, "INFORME PRODUTO NOVAMENTE...");

                                        LimparDigitado(tecladoObj);

                                        return;
                                    }
                                    else
                                    {
                                        // Zero or negative prices block the product here, while
                                        // the preview only warns about them.
                                        if (prod != null && prod.valorVenda <= 0)
                                        {
                                            ExibirInfo(tecladoObj, "PRODUTO " + tecladoObj.digitado + " ESTA COM O PREÇO ZERADO!");

                                            ExibirTitulo(tecladoObj, "INFORME PRODUTO NOVAMENTE...");

                                            LimparDigitado(tecladoObj);

                                            return;
                                        }
                                    }

                                    // IncluirProduto records the item and decides whether the next
                                    // step is composition, price or another product.
                                    IncluirProduto(tecladoObj, prod);
                                }
                                else if (tecladoObj.posicoAtual == 2)
                                {
                                    Composicao comp = BuscarComposicao(tecladoObj);

                                    if (comp == null)
                                    {
                                        Produtos prod = BuscarProduto(tecladoObj);

                                        if (prod == null)
                                        {
                                            ExibirInfo(tecladoObj, "COMPOSIÇÃO " + tecladoObj.digitado + " NÃO EXISTE!");

                                            ExibirTitulo(tecladoObj, "INFORME COMPOSIÇÃO NOVAMENTE...");

                                            LimparDigitado(tecladoObj);

                                            return;
                                        }
                                        else
                                        {
                                            // SOMENTE PRODUTO
                                            tecladoObj.posicoAtual = 1;

                                            // The product-step title is shown first;
                                            // IncluirProduto may then move on to composition or
                                            // price for this new product.
                                            ExibirTitulo(tecladoObj);

                                            IncluirProduto(tecladoObj, prod);

                                            return;
                                        }
                                    }

                                    // quant carries entradaAtual, the number of the last product
                                    // added, which ties this composition to it; posicoAtual stays
                                    // at 2 so several compositions can follow.
                                    tecladoObj.listaEntradas.Add(new ChaveValorDado { chave = "comp", quant = tecladoObj.entradaAtual, valor = tecladoObj.digitado });

                                    LimparDigitado(tecladoObj);

                                    ExibirInfo(tecladoObj, "");
                                }
                                else if (tecladoObj.posicoAtual == 3)
                                {
                                    // ConverterDigitadoEmPreco also displays the formatted price.
                                    decimal vlr = ConverterDigitadoEmPreco(tecladoObj);

                                    if (vlr <= 0)
                                    {
                                        ExibirInfo(tecladoObj, "PREÇO PRECISA SER MAIOR QUE ZERO!");

                                        ExibirTitulo(tecladoObj, "INFORME PREÇO NOVAMENTE...");

                                        LimparDigitado(tecladoObj);

                                        return;
                                    }

                                    // valor keeps the raw digits, not the decimal ("1250" for
                                    // 12.50), and quant links the price to the last product; the
                                    // flow then returns to the product step.
                                    tecladoObj.listaEntradas.Add(new ChaveValorDado { chave = "preco", quant = tecladoObj.entradaAtual, valor = tecladoObj.digitado });

                                    tecladoObj.posicoAtual = 1;

                                    LimparDigitado(tecladoObj);

                                    ExibirTitulo(tecladoObj);
                                }
                            }
                        }
                        else
                        {
                            // Other modes: 1 prints a table listing, 2 merges tables.
                            if (tecladoObj.acao == 1)
                            {
                                // IMPRIMINDO LISTAGEM
                                try
                                {
                                    if (tecladoObj.ocupado)
                                    {
                                        return;
                                    }

                                    // ocupado makes further keys be ignored while this runs;
                                    // ComecarNovamente and the finally block both clear it.
                                    tecladoObj.ocupado = true;

                                    ExibirTitulo(tecladoObj, "Imprimindo...");
                                    
                                    ExibirInfo(tecladoObj, "");

                                    // idPdv stays 0 when no point of sale is current.
                                    int idPdv = 0;
                                    PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
                                    if (pdv != null)
                                    {
                                        idPdv = pdv.idPontoVenda;
                                    }

                                    // A successful print returns to launch mode at the table step.
                                    ComecarNovamente(tecladoObj);
                                }
                                catch (MsgValidacaoException err)
                                {
                                    ExibirTitulo(tecladoObj, err.msg);

                                    ExibirInfo(tecladoObj, "");
                                }
                                catch (Exception)
                                {
                                    // Any other failure shows a generic message and leaves the
                                    // mode as it was, since ComecarNovamente was not reached.
                                    ExibirTitulo(tecladoObj, "DIFICULDADE AO OBTER DADOS");

                                    ExibirInfo(tecladoObj, "");
                                }
                                finally
                                {
                                    tecladoObj.ocupado = false;

                                    // The typed table number is cleared whether or not printing
                                    // succeeded.
                                    LimparDigitado(tecladoObj);
                                }

                                return;
                            }
                            else if (tecladoObj.acao == 2)
                            {
                                // JUNTAR MESAS
                                if (tecladoObj.posicoAtual == 0)
                                {
                                    // INFORMA A MESA ORIGEM
                                    tecladoObj.listaEntradas.Add(new ChaveValorDado { chave = "mesa1", valor = tecladoObj.digitado });

                                    // mesa holds the last table entered, so after step 1 it holds
                                    // the destination.
                                    tecladoObj.mesa = tecladoObj.digitado;

                                    LimparDigitado(tecladoObj);

                                    tecladoObj.posicoAtual += 1;

                                    ExibirTitulo(tecladoObj);
                                }
                                else if (tecladoObj.posicoAtual == 1)
                                {
                                    // INFORMA A MESA DESTINO

                                    tecladoObj.listaEntradas.Add(new ChaveValorDado { chave = "mesa2", valor = tecladoObj.digitado });

                                    tecladoObj.mesa = tecladoObj.digitado;

                                    LimparDigitado(tecladoObj);

                                    tecladoObj.posicoAtual += 1;

                                    ExibirTitulo(tecladoObj);
                                }
                                else if (tecladoObj.posicoAtual == 2)
                                {
                                    // LANÇA O PRODUTO                                    

                                    Produtos prod = BuscarProduto(tecladoObj);

                                    if (prod == null)
                                    {
                                        ExibirInfo(tecladoObj, "PRODUTO " + tecladoObj.digitado + " NÃO EXISTE!");

                                        ExibirTitulo(tecladoObj, "INFORME PRODUTO NOVAMENTE...");

                                        LimparDigitado(tecladoObj);

                                        return;
                                    }

                                    // naoPedirComposicao keeps posicoAtual at 2, so each further
                                    // Enter adds another product to move; merge mode never asks
                                    // for composition or price.
                                    IncluirProduto(tecladoObj, prod, true);
                                }

                            }
                        }
                    }
                }
            }

            // Echoes digitado after every edit, including Backspace and cleared input.
            ExibirInfoDigitada(tecladoObj);
        }

        /// <summary>
        /// Returns the first person whose access card equals the typed digits, or null.
        /// </summary>
        private Pessoa BuscaGarcom(InfoDado tecladoObj)
        {
            return pesCad.ListaTodasPessoas.FirstOrDefault(it => it.cartaoAcesso == tecladoObj.digitado);
        }

        /// <summary>
        /// Reads the last two digits as cents: "5" is padded to "005" and parsed as "0,05"; "1234"
        /// becomes "12,34", that is 12.34. decimal.Parse uses the current culture, so the comma is
        /// taken as the decimal separator only under a culture that uses one. Empty input pads to
        /// "000" and gives 0.
        /// </summary>
        private decimal ConverterDigitadoEmPreco(InfoDado tecladoObj)
        {
            string precoText = "";

            decimal preco = 0;

            if (tecladoObj.digitado.Length < 3)
            {
                precoText = tecladoObj.digitado.PadLeft(3, '0');

                preco = decimal.Parse(precoText.Substring(0, 1) + "," + precoText.Substring(1, 2));
            }
            else
            {
                precoText = tecladoObj.digitado;

                preco = decimal.Parse(precoText.Substring(0, precoText.Length - 2) + "," + precoText.Substring(precoText.Length - 2, 2));
            }

            // "c2" formats as currency of the current culture with two decimals.
            ExibirInfo(tecladoObj, "PREÇO: " + preco.ToString("c2"));

            return preco;
        }

        /// <summary>
        /// Shows code, description and price, or a zero-price warning; it only informs and does not
        /// block the product.
        /// </summary>
        private void ExibirInfoProduto(InfoDado tecladoObj, Produtos prod)
        {
            if (prod.valorVenda <= 0)
            {
                ExibirInfo(tecladoObj, "PRODUTO " + prod.ProdutosBase.codigo + " > " + prod.ProdutosBase.descricao + " (ESTA COM PREÇO ZERADO!)");
            }
            else
            {
                ExibirInfo(tecladoObj, prod.ProdutosBase.codigo + " > " + prod.ProdutosBase.descricao + " (" + prod.valorVenda.ToString("c2") + ")");
            }
        }

        /// <summary>
        /// Posts the collected entries and starts over. It appends pdv and acao entries to
        /// listaEntradas, calls MemoCashService.PostMesaAsync, then runs ComecarNovamente. Print
        /// mode also needs an attendant, since only acao 2 skips that check, and merge mode posts
        /// whatever was collected, even with no products.
        /// </summary>
        private void ConcluirLancamentoMesa(InfoDado tecladoObj)
        {
            try
            {
                // Outside merge mode, an order cannot be sent until an attendant has been confirmed with Enter.
                if (tecladoObj.acao != 2 && !tecladoObj.listaEntradas.Any(it => it.chave == "vend"))
                {
                    ExibirTitulo(tecladoObj, "INFORME ATENDENTE");

                    return;
                }

                if(tecladoObj.ocupado)
                {
                    return;
                }

                tecladoObj.ocupado = true;

                // An empty string is sent as pdv when no point of sale is current.
                string idPdv = "";
                PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
                if (pdv != null)
                {
                    idPdv = pdv.idPontoVenda.ToString();
                }

                tecladoObj.listaEntradas.Add(new ChaveValorDado { chave = "pdv", valor = idPdv });
                
                tecladoObj.listaEntradas.Add(new ChaveValorDado { chave = "acao", valor = tecladoObj.acao.ToString() });
                
                ExibirTitulo(tecladoObj, "Processando...");

                ExibirInfo(tecladoObj, "");

                MemoCashService.PostMesaAsync(tecladoObj.listaEntradas);

                ComecarNovamente(tecladoObj);
            }
            catch (MsgValidacaoException err)
            {
                ExibirTitulo(tecladoObj, err.msg);

                ExibirInfo(tecladoObj, "");
            }
            catch (Exception)
            {
                ExibirTitulo(tecladoObj, "DIFICULDADE AO OBTER DADOS");

                ExibirInfo(tecladoObj, "");
            }
            finally
            {
                // ocupado is cleared whether the post succeeded or threw.
                tecladoObj.ocupado = false;
            }
        }

        /// <summary>
        /// Marks the keyboard busy, reads the current point of sale and shows "Verificando
        /// mesa..."; ocupado is cleared again in finally. The caller displays the next prompt right
        /// afterwards, replacing this title.
        /// </summary>
        private void VerificarMesaAberta(InfoDado tecladoObj)
        {
            try
            {
                if (tecladoObj.ocupado)
                {
                    return;
                }

                tecladoObj.ocupado = true;

                string idPdv = "";
                PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
                if (pdv != null)
                {
                    idPdv = pdv.idPontoVenda.ToString();
                }

                ExibirTitulo(tecladoObj, "Verificando mesa...");

                ExibirInfo(tecladoObj, "");
            }
            catch (MsgValidacaoException err)
            {
                ExibirTitulo(tecladoObj, err.msg);

                ExibirInfo(tecladoObj, "");
            }
            catch (Exception)
            {
                ExibirTitulo(tecladoObj, "DIFICULDADE AO OBTER DADOS");

                ExibirInfo(tecladoObj, "");
            }
            finally
            {
                tecladoObj.ocupado = false;
            }
        }

        /// <summary>
        /// Exact code match against the typed digits; first hit or null.
        /// </summary>
        private Composicao BuscarComposicao(InfoDado tecladoObj)
        {
            return compoCad.ListaTodosComposicao.FirstOrDefault(it => it.codigo == tecladoObj.digitado);
        }

        /// <summary>
        /// Records a product and chooses the next step. entradaAtual is the item number: the first
        /// product gets quant 1, the second quant 2, and comp or preco entries reuse the current
        /// number to attach to it. Composition wins over price, so a product with both flags goes
        /// to step 2; with neither flag, or with naoPedirComposicao, posicoAtual stays where it is
        /// for the next product.
        /// </summary>
        private void IncluirProduto(InfoDado tecladoObj, Produtos prod, bool naoPedirComposicao = false)
        {
            tecladoObj.entradaAtual++;

            tecladoObj.listaEntradas.Add(new ChaveValorDado { chave = "prod", quant = tecladoObj.entradaAtual, valor = tecladoObj.digitado });

            LimparDigitado(tecladoObj);

            ExibirInfo(tecladoObj, "");

            if (prod.pedirComposicao && !naoPedirComposicao)
            {
                // Callers reach this at step 1 (the composition-step fallback resets to 1 first),
                // so this lands on step 2.
                tecladoObj.posicoAtual += 1;

                ExibirTitulo(tecladoObj);
            }
            else if (prod.permiteAlterarPreco && !naoPedirComposicao)
            {
                tecladoObj.posicoAtual = 3;

                ExibirTitulo(tecladoObj);
            }
        }

        private Produtos BuscarProduto(InfoDado tecladoObj)
        {
            int idPdv = 0;
            PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            if (pdv != null)
            {
                idPdv = pdv.idPontoVenda;
            }

            // With a current point of sale only its products match; otherwise any product with
            // this code and idSituacoesProduto 1 matches.
            if (idPdv > 0)
            {
                return prodCad.ListaTodosProdutos.FirstOrDefault(it => it.ProdutosBase.idPontoVenda == idPdv && it.idSituacoesProduto == 1 && it.ProdutosBase.codigo == tecladoObj.digitado);
            }
            else
            {
                return prodCad.ListaTodosProdutos.FirstOrDefault(it => it.idSituacoesProduto == 1 && it.ProdutosBase.codigo == tecladoObj.digitado);
            }
            
        }

        private void ExibirInfoDigitada(InfoDado tecladoObj)
        {
            // Only keyboard 1 has an echo box.
            if (tecladoObj.id == 1)
            {
                txt1.Text = tecladoObj.digitado;
            }
        }

        /// <summary>
        /// Returns the keyboard to launch mode at the table step: empties digits, entries and the
        /// item counter, clears ocupado and the table label, and shows the table prompt with an
        /// empty info line. Callers that switch mode set acao afterwards and overwrite the title.
        /// </summary>
        private void ComecarNovamente(InfoDado tecladoObj)
        {
            tecladoObj.acao = 0;
            
            LimparDigitado(tecladoObj);

            tecladoObj.posicoAtual = 0;

            tecladoObj.mesa = "";

            tecladoObj.entradaAtual = 0;

            ExibirMesa(tecladoObj, "");

            tecladoObj.listaEntradas.Clear();

            tecladoObj.aberta = false;

            tecladoObj.ocupado = false;

            ExibirMesa(tecladoObj, "");

            ExibirTitulo(tecladoObj);
        }

        /// <summary>
        /// null builds "MESA &lt;mesa&gt;", with " (aberta)" when aberta is set; an empty string
        /// clears the label, and any other text is shown as given.
        /// </summary>
        private void ExibirMesa(InfoDado tecladoObj, string texto = null)
        {
            if (texto == null)
            {
                texto = "MESA " + tecladoObj.mesa;

                if (tecladoObj.aberta)
                {
                    texto += " (aberta)";
                }
            }

            if (tecladoObj.id == 1)
            {
                lblMemo1.Text = texto;
            }
        }

        private void ExibirTitulo(InfoDado tecladoObj)
        {
            // Simples decisao que não exige classe especifica para cada instancia de pergunta

            if (tecladoObj.id == 1)
            {
                // In print mode (acao 1) neither box is changed here, so printing sets its titles
                // through the string overload.
                if (tecladoObj.acao == 0)
                {
                    txtTitulo1.Text = listaLancaMesa[tecladoObj.posicoAtual].valor;

                    txtInfo1.Text = "";
                }
                else if (tecladoObj.acao == 2)
                {
                    txtTitulo1.Text = listaJunarMesa[tecladoObj.posicoAtual].valor;

                    txtInfo1.Text = "";
                }
            }

        }

        private void ExibirTitulo(InfoDado tecladoObj, string titulo)
        {
            if (tecladoObj.id == 1)
            {
                txtTitulo1.Text = titulo;
            }
        }

        private void ExibirInfo(InfoDado tecladoObj, string titulo)
        {
            if (tecladoObj.id == 1)
            {
                txtInfo1.Text = titulo;
            }
        }

        /// <summary>
        /// Resets digitado and, for keyboard 1, the echo box.
        /// </summary>
        public void LimparDigitado(InfoDado tecladoObj)
        {
            tecladoObj.digitado = "";

            if (tecladoObj.id == 1)
            {
                txt1.Text = "";
            }
        }

        /// <summary>
        /// Keeps the characters that int.Parse accepts one at a time, so "a1b2" gives "12"; the
        /// others throw and are skipped. null returns null and empty returns empty.
        /// </summary>
        public string ExtraiNumeros(string valor)
        {
            string retorno = "";

            if (valor == null)
            {
                return null;
            }

            foreach (char vchar in valor)
            {
                try
                {
                    retorno = retorno + int.Parse(vchar.ToString());
                }
                catch { }
            }
            return retorno;
        }

        /// <summary>
        /// Moves focus back to txtEntra so later key presses reach the keypad handler.
        /// </summary>
        private void lblMemo1_Enter_1(object sender, RoutedEventArgs e)
        {
            txtEntra.Focus();
        }
    }
}
