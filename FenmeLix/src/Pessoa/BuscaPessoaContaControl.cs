/*
 * Builds a screen for looking up a person's accounts and their movements, showing balances and
 * per-category totals and launching related screens. A person picked in the autocomplete control
 * sets the first query parameter of pessoaContaDomainDataSource, and Buscar then clears and
 * reloads that source. Load results feed the credit, debit and balance totals; selecting a row in
 * pessoaContaDataGrid fills the movement totals and the message control. Edits such as closing an
 * account stay local until the save link submits them or the undo link rejects them. Several
 * actions are gated by administrator role checks, permission checks or general parameters, and
 * some close the tab outright.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DraleRio.Models;
using ZenviRix.Services;
using SiComponentes.Controls.ContaPessoa;
using SiComponentes.Controls.Integracao;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
namespace FenmeLix.Pessoa
{
    public partial class BuscaPessoaContaControl : UserControl
    {
        #region Variaveis

        /// <summary>
        /// Account last selected in pessoaContaDataGrid; assigned in the selection handler along
        /// with the list copy of its movements below.
        /// </summary>
        PessoaConta pessoaConta;
        List<MovimentoContaPessoa> movimentosContaPessoa;
        #endregion

        #region Construtores
        public BuscaPessoaContaControl()
        {
            InitializeComponent();

            // One chained assignment sets page size and load size of the data source and the
            // pager's page size to 5000, so a single request fills one pager page.
            pessoaContaDomainDataSource.PageSize = pessoaContaDomainDataSource.LoadSize = dataPager1.PageSize = 5000;
            // Mirrors the starting page size into the text box that textBoxTamPagina_TextChanged
            // later reads back.
            textBoxTamPagina.Text = dataPager1.PageSize.ToString();


            DraleRio.MyModels.Usuario usu;
            usu = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();

            // The role match lowercases each role, so any casing of "administrador" counts; a null
            // role list is treated as non-administrator.
            if (usu.Roles == null || usu.Roles.Count(it => it.ToLower() == "administrador") == 0)
            {
                // Non-administrators lose the modify link and the totals grid for the whole life
                // of the control, since the check runs only in the constructor.
                hlModificar.Visibility = System.Windows.Visibility.Collapsed;
                gridTot.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                hlModificar.Visibility = System.Windows.Visibility.Visible;
                gridTot.Visibility = System.Windows.Visibility.Visible;
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Runs after each load of the account source and totals the balances of the entities that
        /// came back.
        /// </summary>
        private void pessoaContaDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // The notice control decides whether the load failed; on failure nothing is totalled
            // and the previous totals stay on screen.
            if (!detalhesAvisoControl1.TrataErros(e, pessoaContaDomainDataSource))
                return;

            decimal saldo = 0;
            decimal creditos = 0;
            decimal debitos = 0;

            if (e.Cancelled)
                return;

            // Example: balances -50, 20 and 0 give debitos -50, creditos 20 and saldo -30; a zero
            // balance adds to neither bucket, so debits keep their negative sign.
            foreach (var teste in e.Entities)
            {
                DraleRio.Models.PessoaConta pessoa = (PessoaConta)teste;

                if(pessoa.saldo < 0)
                    debitos += pessoa.saldo;
                else if(pessoa.saldo > 0)
                    creditos += pessoa.saldo;

                saldo += pessoa.saldo;
            }

            // The "c2" format shows these three totals as currency; hlImprimir later reads these
            // texts back as they are shown here.
            textBlockSaldo.Text = saldo.ToString("c2");
            textBlockTotCreditos.Text = creditos.ToString("c2");
            textBlockTotDebitos.Text = debitos.ToString("c2");

        }

        /// <summary>
        /// Opens a detail tab for each document a selected movement points to; it needs exactly one
        /// selected movement.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            if (movimentoContaPessoaDataGrid.SelectedItem == null)
                return ;

            if (movimentoContaPessoaDataGrid.SelectedItems.Count > 1)
                return ;

            DraleRio.Models.MovimentoContaPessoa movimento;

            movimento = movimentoContaPessoaDataGrid.SelectedItem as DraleRio.Models.MovimentoContaPessoa;

            // The separate ifs are independent, so a movement that carries several document ids
            // opens one tab per document.
            if (movimento.idCupomFiscalVenda != null)
            {
                SiComponentes.Controls.Vendas.DetalhesVendaControl detalView = new SiComponentes.Controls.Vendas.DetalhesVendaControl();

                // The ?? 0 only unwraps the nullable; the enclosing check already ensures a value
                // is present.
                detalView.IdCupomFiscalVenda = movimento.idCupomFiscalVenda ?? 0;

                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes da Venda", detalView,0);
            }

            if (movimento.idNFE != null && movimento.idNFE != 0)
            {
                // The NF-e screen opens in its modify mode for the movement's invoice id.
                FenmeLix.NFe.NFeControl nfeView = new NFe.NFeControl(movimento.idNFE.Value, NFe.NFeMediator.ModoNFe.Modificar);

                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes da NF-e", nfeView, 0);
            }

            if (movimento.idOrdemServico != null && movimento.idOrdemServico != 0)
            {
                SiComponentes.Controls.OrdemDeServico.OrdemServicoControl osControl = new SiComponentes.Controls.OrdemDeServico.OrdemServicoControl();

                osControl.IdOs = movimento.idOrdemServico ?? 0;

                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Ordem Serviço", osControl,0);
            }

            if (movimento.idOrdemServicoGenerica != null && movimento.idOrdemServicoGenerica != 0)
            {
                SiComponentes.Controls.OrdemDeServicoGenerica.OrdemServicoGenericaControl osControl = new SiComponentes.Controls.OrdemDeServicoGenerica.OrdemServicoGenericaControl();

                osControl.IdOs = movimento.idOrdemServicoGenerica ?? 0;

                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Ordem Serviço Genérica", osControl,0);
            }


            if (movimento.idDevolucoes != null && movimento.idDevolucoes > 0)
            {
                SiComponentes.Controls.Devolucoes.DevolucaoProdutoControl dev = new SiComponentes.Controls.Devolucoes.DevolucaoProdutoControl();

                dev.IdDevolucoes = movimento.idDevolucoes ?? 0;

                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Devolução", dev,0);
            }


            if (movimento.idEntradaSaida != null && movimento.idEntradaSaida > 0)
            {
                SiComponentes.Controls.EntradaSaida.EntradaSaidaControl dev = new SiComponentes.Controls.EntradaSaida.EntradaSaidaControl();

                dev.IdEntradaSaida = movimento.idEntradaSaida ?? 0;

                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Entrada/Saída Manual", dev,0);
            }
        }

        /// <summary>
        /// Only the "Current" property of the autocomplete control matters; the query parameter
        /// changes but nothing reloads until Buscar runs.
        /// </summary>
        private void buscaPessoaAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                // Clearing the person empties the loaded accounts and resets the parameter to 0,
                // so a later search does not reuse the previous person.
                if (buscaPessoaAutoCompleteControl1.Current == null)
                {
                    pessoaContaDomainDataSource.Clear();
                    pessoaContaDomainDataSource.QueryParameters[0].Value = 0;
                }
                else
                    pessoaContaDomainDataSource.QueryParameters[0].Value = buscaPessoaAutoCompleteControl1.Current.idPessoa;
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Runs the account search from the button or from Enter in the autocomplete control.
        /// </summary>
        private void Buscar()
        {
            ParametrosGerais parametrosGerais;

            parametrosGerais = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            // Only when both clienteConecte and lancarCliDocPdv are set does the search require an
            // administrator; otherwise any user may search.
            if (parametrosGerais.clienteConecte && parametrosGerais.lancarCliDocPdv)
            {
                DraleRio.MyModels.Usuario usu;

                usu = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();

                if (usu.Roles == null || usu.Roles.Count(it => it.ToLower() == "administrador") == 0)
                {
                    MessageBox.Show("Apenas administradores podem executar esta pesquisa");
                    // A non-administrator gets a message, the current tab is closed and no load is
                    // started.
                    FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
                    return;
                }
            }
            // CanLoad is false while the source is busy, for example with pending changes or a
            // load in progress, so the click is then silently ignored.
            if (pessoaContaDomainDataSource.CanLoad)
            {
                // Clearing first drops the previous results so the new load does not mix with
                // them.
                pessoaContaDomainDataSource.Clear();
                pessoaContaDomainDataSource.Load();
            }
        }

        /// <summary>
        /// Marks an account as closed; the account id comes from the clicked link's Tag.
        /// </summary>
        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            HyperlinkButton item = sender as HyperlinkButton;
            int idPessoaConta = 0;

            if (item != null && item.Tag != null)
            {
                // Convert.ToInt32 turns the Tag into the account id; a missing link or Tag ends
                // the handler with no change.
                idPessoaConta = Convert.ToInt32(item.Tag);
            }
            else
            {
                return;
            }

            // Every loaded account is scanned; the loop does not stop at the first match.
            foreach (PessoaConta pessoaConta in pessoaContaDomainDataSource.DataView)
            {
                if (pessoaConta.idPessoaConta == idPessoaConta)
                {
                    // An account is closed only when its balance is exactly zero; any other
                    // balance shows a message and stops the handler.
                    if (pessoaConta.saldo != 0)
                    {
                        MessageBox.Show("Esta conta não pode ser fechada pois seu saldo é diferente de zero");
                        return;
                    }
                    // An account that already has a closing date keeps it; otherwise today's date
                    // and time is set locally and is only stored after the save link submits
                    // changes.
                    if (pessoaConta.dataFechamento == null)
                    {
                        pessoaConta.dataFechamento = DateTime.Now;
                    }
                }
            }
        }

        /// <summary>
        /// Sends all pending edits in the account source, such as closing dates, after the user
        /// confirms.
        /// </summary>
        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Salvar alterações agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // The IsSubmittingChanges check keeps a second click from starting another submit
            // while one is still running.
            if(!pessoaContaDomainDataSource.IsSubmittingChanges)
                pessoaContaDomainDataSource.SubmitChanges();
        }

        /// <summary>
        /// Discards every pending local edit in the account source after confirmation, including
        /// closing dates set by the close link.
        /// </summary>
        private void hyperlinkButtonDesfazer_Click_1(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Desfazer alterações agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            pessoaContaDomainDataSource.RejectChanges();
        }

        /// <summary>
        /// Submit results go through the same notice control as loads, which shows any errors
        /// reported.
        /// </summary>
        private void pessoaContaDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (!detalhesAvisoControl1.TrataErros(e, pessoaContaDomainDataSource))
                return;
        }

        /// <summary>
        /// Hands the accounts grid itself to the export window, which reads from it when shown.
        /// </summary>
        private void hyperlinkButtonExportarExcel_Click(object sender, RoutedEventArgs e)
        {
            ExportarExcelWindow tela = new ExportarExcelWindow();

            tela.DataGridTabela = pessoaContaDataGrid;

            tela.Show();
        }

        /// <summary>
        /// Same export flow as above, but for the movements grid.
        /// </summary>
        private void hyperlinkButtonExportarExcel2_Click(object sender, RoutedEventArgs e)
        {
            ExportarExcelWindow tela = new ExportarExcelWindow();

            tela.DataGridTabela = movimentoContaPessoaDataGrid;

            tela.Show();
        }

        /// <summary>
        /// Opens the collection-slip generator for the current account, limited to its debt.
        /// </summary>
        private void hyperlinkButtonGerarBoleto_Click(object sender, RoutedEventArgs e)
        {
            if (pessoaContaDomainDataSource.DataView.CurrentItem == null)
                return;

            // Permission check with the given codes; when it fails the handler simply returns,
            // with no message of its own here.
            bool vendaDuplicata = Autenticacao.Permissao.Permissao.VerificarPermissao(1, 16);

            if (!vendaDuplicata)
                return;

            PessoaConta pessoa = pessoaContaDomainDataSource.DataView.CurrentItem as PessoaConta;

            // Closed accounts, those with a closing date, cannot be billed.
            if (pessoa.dataFechamento.HasValue)
            {
                MessageBox.Show("A conta precisa estar aberta para poder gerar duplicatas de cobrança");
                return;
            }

            GeraBoletosByContaControl geraBoleto = new GeraBoletosByContaControl();



            // The allowed total is the negated balance, for example a balance of -150.00 allows up
            // to 150.00; a positive balance gives a negative limit.
            geraBoleto.TotalPermitido = pessoa.saldo * -1;
            geraBoleto.IdPessoa = pessoa.idPessoa;

            geraBoleto.Show();

        }

        /// <summary>
        /// Opens the balance-change window for the current account after a permission check with
        /// its own codes.
        /// </summary>
        private void HyperlinkButton_Click_2(object sender, RoutedEventArgs e)
        {
            if (pessoaContaDomainDataSource.DataView.CurrentItem == null)
                return;

            bool vendaDuplicata = Autenticacao.Permissao.Permissao.VerificarPermissao(1, 15);

            if (!vendaDuplicata)
                return;

            var param = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            // When outraOS is set and an external system address is configured, changes to the
            // account must be made in that other system, so the window is not opened.
            if (param != null && param.outraOS && !string.IsNullOrEmpty(param.enderecoSisExterno))
            {
                MessageBox.Show("USAR O OUTRO SISTEMA PARA ALTERAR CONTA PESSOA");
                return;
            }

            PessoaConta pessoa = pessoaContaDomainDataSource.DataView.CurrentItem as PessoaConta;

            // Only open accounts can be modified; the message text is the same as the one used for
            // slip generation.
            if (pessoa.dataFechamento.HasValue)
            {
                MessageBox.Show("A conta precisa estar aberta para poder gerar duplicatas de cobrança");
                return;
            }

            ModificaValorContaPessoaControl geraBoleto = new ModificaValorContaPessoaControl();

            geraBoleto.IdPessoaConta = pessoa.idPessoaConta;
            geraBoleto.Show();

        }

        /// <summary>
        /// Applies a typed page size to the source and pager; non-numeric text is ignored because
        /// TryParse then fails.
        /// </summary>
        private void textBoxTamPagina_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The initial 50 is always replaced by TryParse, which writes 0 on failure; it is only
            // used when parsing succeeds.
            int val = 50;

            if (int.TryParse(textBoxTamPagina.Text, out val))
            {
                // Sizes change only while the source can load; the new size takes effect on the
                // next search and does not reload by itself.
                if (pessoaContaDomainDataSource.CanLoad)
                {
                    pessoaContaDomainDataSource.LoadSize = dataPager1.PageSize = pessoaContaDomainDataSource.PageSize = val;
                }
            }
        }

        /// <summary>
        /// Sends the accounts in the current view, in view order, to a print preview tab.
        /// </summary>
        private void hlImprimir_Click(object sender, RoutedEventArgs e)
        {
            List<PessoaConta> lista = new List<PessoaConta>();

            foreach (PessoaConta item in pessoaContaDomainDataSource.DataView)
            {
                lista.Add(item);
            }

            // An empty view opens no preview.
            if(lista.Count == 0)
                return;

            try
            {
                PreViewPrintControl printControl = new PreViewPrintControl();

                // The totals are passed as the formatted texts from the last load, not recomputed
                // from the list.
                printControl.TotalCreditos = textBlockTotCreditos.Text;
                printControl.TotalDebitos = textBlockTotDebitos.Text;
                printControl.ListaMovimentos = lista;

                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Imprimir Conta Pessoa", printControl,0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Maps the combo's position to the kind of person the autocomplete control searches.
        /// </summary>
        private void comboTipoPessoa_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged can fire while the XAML is still loading, before the combo field is
            // assigned, hence the null check.
            if (comboTipoPessoa == null)   
                return;

            // Positions 0, 1 and 2 map to clients, employees and all; any other position, such as
            // -1 with nothing selected, falls back to clients.
            if (comboTipoPessoa.SelectedIndex == 0)
                buscaPessoaAutoCompleteControl1.TipoBuscaEntidade = SiComponentes.Controls.Pessoa.TipoEntidade.CLIENTES;
            else if (comboTipoPessoa.SelectedIndex == 1)
                buscaPessoaAutoCompleteControl1.TipoBuscaEntidade = SiComponentes.Controls.Pessoa.TipoEntidade.FUNCIONARIOS;
            else if (comboTipoPessoa.SelectedIndex == 2)
                buscaPessoaAutoCompleteControl1.TipoBuscaEntidade = SiComponentes.Controls.Pessoa.TipoEntidade.TODOS;
            else
                buscaPessoaAutoCompleteControl1.TipoBuscaEntidade = SiComponentes.Controls.Pessoa.TipoEntidade.CLIENTES;
        }

        /// <summary>
        /// Asks for a start date and then prints the current account's statement on the non-fiscal
        /// printer.
        /// </summary>
        private void hlImprimirMovimentosNaoFiscal_Click(object sender, RoutedEventArgs e)
        {
            if (pessoaContaDomainDataSource.DataView.CurrentItem == null)
            {
                MessageBox.Show("Escolha uma conta");
                return ;
            }

            PessoaConta pessoa = pessoaContaDomainDataSource.DataView.CurrentItem as PessoaConta;


            SiComponentes.Controls.Pessoa.DataInicioWindow tela = new SiComponentes.Controls.Pessoa.DataInicioWindow();

            tela.Closed += new EventHandler(telaDataIClosed);

            // The dialog defaults to the earliest movement date; Min would throw on an empty set,
            // so the default is only set when there are movements.
            if (pessoa.MovimentoContaPessoa.Count > 0)
            {
                tela.DataI = pessoa.MovimentoContaPessoa.Min(IT => IT.dataMovimento);
            }

            tela.Show();
        }

        /// <summary>
        /// Runs when the date dialog closes and prints only if it was confirmed.
        /// </summary>
        private void telaDataIClosed(object sender, EventArgs e)
        {
            SiComponentes.Controls.Pessoa.DataInicioWindow tela = sender as SiComponentes.Controls.Pessoa.DataInicioWindow;

            // A null or false DialogResult means the dialog was cancelled, so nothing is printed.
            if (tela.DialogResult == null || tela.DialogResult.Value == false)
            {
                return;
            }

            DateTime dataI;

            // Only the date part is kept, so the statement starts at midnight of the chosen day.
            dataI = tela.DataI.Date;

            // The account is read again when the dialog closes, so it is whichever account is
            // current at that moment.
            PessoaConta pessoa = pessoaContaDomainDataSource.DataView.CurrentItem as PessoaConta;

           // The three check boxes treat an indeterminate state as unchecked through ?? false.
           SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirPessoaConta(pessoa, 1, dataI, tela.CheckNaoProd.IsChecked ?? false, tela.CheckApenasSaldo.IsChecked ?? false, tela.CheckApenasDebitos.IsChecked ?? false);
        }

        /// <summary>
        /// Recomputes the detail totals for one selected account; with several rows selected the
        /// previous totals stay as they were.
        /// </summary>
        private void pessoaContaDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (pessoaContaDataGrid.SelectedItems.Count > 1)
            {
                return;
            }

            decimal totalVenda = 0;
            decimal totalDevolucoes = 0;
            decimal pago = 0;
            decimal totalSangria = 0;
            decimal totalOS = 0;
            decimal totManual = 0;
            decimal totEntSai = 0;

            if (pessoaContaDataGrid.SelectedItem != null)
            {
                pessoaConta = pessoaContaDataGrid.SelectedItem as DraleRio.Models.PessoaConta;

                // Keeps a list copy of the selected account's movements in the field.
                movimentosContaPessoa = pessoaConta.MovimentoContaPessoa.ToList();

                mensagemPessoaConta1.IdPessoaConta = pessoaConta.idPessoaConta;

                // Balance colour: positive blue, negative red, zero black.
                txtSaldo.Text = pessoaConta.saldo.ToString("c2");

                if (pessoaConta.saldo > 0)
                {
                    txtSaldo.Foreground = new System.Windows.Media.SolidColorBrush(Colors.Blue);
                }
                else if (pessoaConta.saldo < 0)
                {
                    txtSaldo.Foreground = new System.Windows.Media.SolidColorBrush(Colors.Red);
                }
                else
                {
                    txtSaldo.Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black);
                }

                // One movement can add to several totals when it has several document ids, and the
                // manual flag is checked separately from the ids.
                foreach (var movi in pessoaConta.MovimentoContaPessoa)
                {
                    // Sales and service orders count debits as positive and credits as negative,
                    // for example a 100 debit and a 30 credit give 70; returns, manual and
                    // entry/exit movements use the opposite sign.
                    if (movi.idCupomFiscalVenda != null)
                    {
                        if (movi.credito)
                        {
                            totalVenda -= movi.valor;
                        }
                        else
                        {
                            totalVenda += movi.valor;
                        }
                    }

                    if (movi.idDevolucoes != null)
                    {
                        if (movi.credito)
                        {
                            totalDevolucoes += movi.valor;
                        }
                        else
                        {
                            totalDevolucoes -= movi.valor;
                        }


                    }

                    // Movements tied to a cash-bag record are split by direction: credits go to
                    // pago, debits to the withdrawal total, both as positive sums.
                    if (movi.idMaloteMovimentos != null)
                    {
                        if (movi.credito)
                        {
                            pago += movi.valor;
                        }
                        else
                        {
                            totalSangria += movi.valor;
                        }
                    }

                    if (movi.idOrdemServico != null || movi.idOrdemServicoGenerica != null)
                    {
                        if (movi.credito)
                        {
                            totalOS -= movi.valor;
                        }
                        else
                        {
                            totalOS += movi.valor;
                        }
                    }

                    if (movi.manual)
                    {
                        if (movi.credito)
                        {
                            totManual += movi.valor;
                        }
                        else
                        {
                            totManual -= movi.valor;
                        }
                    }

                    if (movi.idEntradaSaida != null)
                    {
                        if (movi.credito)
                        {
                            totEntSai += movi.valor;
                        }
                        else
                        {
                            totEntSai -= movi.valor;
                        }
                    }
                }
            }
            else
            {
                // With nothing selected the message control is reset to 0 and every total below
                // shows 0.00.
                mensagemPessoaConta1.IdPessoaConta = 0;
            }

            // These totals use "f2", a plain two-decimal number with no currency symbol, unlike
            // the load totals.
            txtVendas.Text = totalVenda.ToString("f2");
            txtDevolucoes.Text = totalDevolucoes.ToString("f2");
            txtPago.Text = pago.ToString("f2");
            txtSangria.Text = totalSangria.ToString("f2");
            txtOS.Text = totalOS.ToString("f2");
            txManual.Text = totManual.ToString("f2");
            txxEntradaSaida.Text = totEntSai.ToString("f2");

        }

        /// <summary>
        /// Opens the person record of the grid's selected account in modify mode in a new tab.
        /// </summary>
        private void hyperlinkButtonDetalhesPessoa_Click(object sender, RoutedEventArgs e)
        {
            if (pessoaContaDataGrid.SelectedItem == null)
            {
                MessageBox.Show("Escolha uma Pessoa");
                return ;
            }

            DraleRio.Models.PessoaConta pessoaConta = pessoaContaDataGrid.SelectedItem as DraleRio.Models.PessoaConta;

            SiComponentes.Controls.Pessoa.DetalhesPessoaControl tela = new SiComponentes.Controls.Pessoa.DetalhesPessoaControl();

            tela.IdPessoa = pessoaConta.idPessoa;
            tela.TipoTela = FentaNia.Enumerators.TipoTela.Modificar;

            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Pessoa","",tela,0);
        }

        /// <summary>
        /// Asks the server to update which people are blocked or active from their accounts, after
        /// confirmation.
        /// </summary>
        private void hlBlockLibera_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Atualizar Pessoas Bloqueadas e Ativas com base nas Conta Pessoas agora ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // A new DadosContext is created for this single request; the callback reports the
            // result.
            DadosContext dc = new DadosContext(); ;

            var view = dc.GetBlockLiberaPessoasQuery();
            dc.Load(view, LoadCompleto, null);
        }

        /// <summary>
        /// Callback for the block/release load; the returned people are not used, only success or
        /// failure.
        /// </summary>
        private void LoadCompleto(LoadOperation<DraleRio.Models.Pessoa> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled keeps the failed load from being raised as an
                // unhandled exception; the message is shown instead.
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO EXECUTAR AÇÃO\n\nERRO: " + lo.Error.Message);
                return;
            }

            MessageBox.Show("PESSOAS ATUALIZADAS COM SUCESSO");
        }

        /// <summary>
        /// Colours the name cell in column 1 red when the person's situation differs from 1, the
        /// value the activation request sends.
        /// </summary>
        private void pessoaContaDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The row index is used to index the data view, which relies on grid rows and view
            // items being in the same order.
            int index = e.Row.GetIndex();

            DraleRio.Models.PessoaConta pessoaConta = pessoaContaDomainDataSource.DataView[index] as DraleRio.Models.PessoaConta;

            // Column 1 must hold a TextBlock cell; the colour is set directly on it, and rows
            // reset to black when recycled.
            TextBlock text = (pessoaContaDataGrid.Columns[1].GetCellContent(e.Row) as TextBlock);

            if (pessoaConta != null && pessoaConta.Pessoa != null && pessoaConta.Pessoa.idSituacao != 1)
            {
                text.Foreground = new System.Windows.Media.SolidColorBrush(Colors.Red);
            }
            else
            {
                text.Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black);
            }
        }

        /// <summary>
        /// Collects the selected accounts for the bulk slip window; every one must have a negative
        /// balance.
        /// </summary>
        private void hlGerarBoleto_Click(object sender, RoutedEventArgs e)
        {
            List<PessoaConta> pessoaContas = new List<PessoaConta>();

            foreach (PessoaConta item in pessoaContaDataGrid.SelectedItems)
            {
                // The first account with a zero or positive balance stops the whole operation; the
                // message names the person when it is loaded.
                if (item.saldo >= 0)
                {
                    if (item.Pessoa != null)
                    {
                        MessageBox.Show("Devem ser selecionadas apenas contas com saldo devedor\n\n" + item.Pessoa.nome + " não tem saldo devedor");
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Devem ser selecionadas apenas contas com saldo devedor");
                        return;
                    }
                }

                pessoaContas.Add(item);
            }

            // An empty selection reaches here with an empty list and is refused.
            if (pessoaContas.Count == 0)
            {
                MessageBox.Show("Escolha uma ou mais pessoas da lista");
                return;
            }

            GerarBoletoWindow boleto = new GerarBoletoWindow();

            boleto.ListaContaPessoa = pessoaContas;
            boleto.Show();
        }

        /// <summary>
        /// Toggles the current account's person between active and inactive.
        /// </summary>
        private void hyperlinkButtonAtivaDesativaPessoa_Click(object sender, RoutedEventArgs e)
        {
            if (pessoaContaDomainDataSource.DataView.CurrentItem == null)
            {
                MessageBox.Show("Selecione uma pessoa");
                return;
            }

            PessoaConta pessoaConta = pessoaContaDomainDataSource.DataView.CurrentItem as PessoaConta;

            // A person whose situation is not 1 is activated directly with code 1 and an empty
            // reason; a person in situation 1 goes through the window that asks for a reason.
            if (pessoaConta.Pessoa != null && pessoaConta.Pessoa.idSituacao != 1)
            {
                //ativa


                if (MessageBox.Show("Deseja ATIVAR a pessoa agora ?\n\n" + pessoaConta.Pessoa.nome, "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return;

                DadosContext dc = new DadosContext(); ;

                // The load operation is used to run the server action; the callback only reports
                // the result.
                var view = dc.GetAplicarAcaoPessoaQuery(pessoaConta.idPessoa, 1, "");
                dc.Load(view, LoadAplicaAcaoCompleto, null);
            }
            else if (pessoaConta.Pessoa != null && pessoaConta.Pessoa.idSituacao == 1)
            {
                //Desativa

                AtivaDesativaPessoaWindow tela = new AtivaDesativaPessoaWindow();

                // The window keeps the account so tela_Closed can read the person id after the
                // dialog closes.
                tela.PessoaContaCurrent = pessoaConta;
                tela.Closed += new EventHandler(tela_Closed);
                tela.Show();

            }

        }

        /// <summary>
        /// Shared callback for activation and deactivation; errors are marked handled and shown in
        /// a message.
        /// </summary>
        private void LoadAplicaAcaoCompleto(LoadOperation<DraleRio.Models.Pessoa> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO EXECUTAR AÇÃO\n\nERRO: " + lo.Error.Message);
                return;
            }
            MessageBox.Show("SITUAÇÃO PESSOA ATUALIZADA COM SUCESSO");
        }

        /// <summary>
        /// Deactivates only when the window was confirmed, sending code 0 with the typed reason.
        /// </summary>
        private void tela_Closed(object sender, EventArgs e)
        {
            AtivaDesativaPessoaWindow tela = sender as AtivaDesativaPessoaWindow;

            if (tela.DialogResult != null && tela.DialogResult.Value)
            {
                DadosContext dc = new DadosContext(); ;
                var view = dc.GetAplicarAcaoPessoaQuery(tela.PessoaContaCurrent.idPessoa, 0, tela.txtMotivo.Text);
                dc.Load(view, LoadAplicaAcaoCompleto, null);
            }

        }

        private void movimentoContaPessoaDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            
        }

        /// <summary>
        /// Passes the selected accounts, possibly none, to the billing-notice print helper in their
        /// selection order.
        /// </summary>
        private void hlImprimirAvisoCobranca_Click(object sender, RoutedEventArgs e)
        {
            List<PessoaConta> contas = new List<PessoaConta>();

            foreach (PessoaConta p in pessoaContaDataGrid.SelectedItems)
            {
                contas.Add(p);
            }

            FentaNia.Helpers.Util.ImprimirAvisoCobranca(contas);
        }

        /// <summary>
        /// Replaces the selection with every account in the current view, which also fires the
        /// selection handler.
        /// </summary>
        private void hyperlinkButtonSelectAll_Click(object sender, RoutedEventArgs e)
        {
            pessoaContaDataGrid.SelectedItems.Clear();

            foreach (var item in pessoaContaDomainDataSource.DataView)
            {
                pessoaContaDataGrid.SelectedItems.Add(item);
            }
        }

        /// <summary>
        /// Enter in the autocomplete control runs the same search as the button.
        /// </summary>
        private void buscaPessoaAutoCompleteControl1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Buscar();
            }
        }

        /// <summary>
        /// When pedirDocPessoaCredVenda is set, non-administrators are shown a message and the tab
        /// is closed as soon as the control loads.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
           ParametrosGerais p = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();

           if (p != null && p.pedirDocPessoaCredVenda)
            {
                DraleRio.MyModels.Usuario usu;

                usu = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();

                if (usu.Roles == null || usu.Roles.Count(it => it.ToLower() == "administrador") == 0)
                {
                    MessageBox.Show("Apenas administradores podem acessar esta tela");
                    FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
                    return;
                }
            }
        }
    }
}
