/*
 * Lists stock entry/exit records ("entrada/saída") for a date range and acts on the row selected
 * in the grid. Buscar copies the filters into devolucoesDomainDataSource, clears the shared
 * DadosContext and reloads it. LoadedData then totals the finalized records by category. The row
 * actions open other screens in new tabs or windows: detail, print, cancel, finalize, duplicate,
 * NF-e, labels. Finalizing and NF-e generation save through the same data source. The
 * constructor's role check limits which users can choose the period and see the totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;

using DraleRio.Models;
using FentaNia.Helpers;
using FenmeLix.EntradaSaida;
using DraleRio.MyModels;
using SiComponentes.Controls.Pessoa;
using FentaNia.Dicionarios;
using SiComponentes.Controls.Produtos;
using SiUtilVisual;
using FentaNia.Abas;
using FenmeLix.NFe;
using SiComponentes.Controls.Entrada.Etiquetas;


namespace SiComponentes.Controls.EntradaSaida
{
    using DraleRio.Models;
    public partial class RelatEntradaSaidaControl : UserControl
    {
        /// <summary>
        /// Context behind devolucoesDomainDataSource. Buscar clears its entity sets before each
        /// load, and finalize and NF-e generation submit through the data source that uses it.
        /// </summary>
        DadosContext contexto = null;

        public RelatEntradaSaidaControl()
        {
            InitializeComponent();

            // The data source must share this context, because Buscar clears contexto's sets and
            // expects the grid's entities to live there.
            contexto = new DadosContext();
            devolucoesDomainDataSource.DomainContext = contexto;
            // One chained assignment gives the page size, the load size and the pager the same
            // configured value. If the setting returns 30, each load fetches 30 records and the
            // pager shows pages of 30.
            devolucoesDomainDataSource.PageSize = devolucoesDomainDataSource.LoadSize = dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();

            // Shows the starting page size in the text box. Its TextChanged handler can then
            // change all three sizes together.
            textBoxTamPagina.Text = dataPager1.PageSize.ToString();

            int diasMes = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            // The default period runs from the first day of the current month to today. If today
            // is the 17th, the range is the 1st to the 17th of this month.
            datePickerInicio.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + @"/" + DateTime.Now.Month.ToString("00") + "/01");
            datePickerFim.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + @"/" + DateTime.Now.Month.ToString("00") + @"/" + DateTime.Now.Day.ToString("00"));

            txtParcial.Visibility = Visibility.Collapsed;

            //carrega o usuario que está logado e verifica suas permissões
            Usuario user = DicionariosCurrent.GetUsuarioCurrent();
            // Because && binds tighter than ||, this reads as "no roles at all, or neither
            // administrador nor gerente". The checks lower-case each role, so "Gerente" and
            // "GERENTE" also match.
            if (user.Roles == null || user.Roles.Count(it => it.ToLower() == "administrador") == 0
                && user.Roles.Count(it => it.ToLower() == "gerente") == 0)//usuario não é administrador nem gerente
            {
                hyperlinkButtonDetaItens.Visibility = Visibility.Collapsed;
                hyperlinkButton1.Visibility = Visibility.Collapsed;
                //Restringe apenas aos ultimos 10 dias
                datePickerInicio.SelectedDate = DateTime.Now.AddDays(-10);
                datePickerFim.SelectedDate = DateTime.Now;
                // Disabling both pickers stops restricted users from widening the ten-day window
                // before they search.
                datePickerInicio.IsEnabled = false;
                datePickerFim.IsEnabled = false;
                //não mostra os totalizadores para o usuario comum
                scroollTot.Visibility = Visibility.Collapsed;
            }
            else
            {
                // Administrators and managers see both links. The other branch hides them.
                hyperlinkButtonDetaItens.Visibility = Visibility.Visible;
                hyperlinkButton1.Visibility = Visibility.Visible;
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {

        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {

        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {

        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Shared by the search button and the Enter key. It sets query parameters 3 to 5 from the
        /// filter controls, checks that a period was chosen, and then reloads. The indexes must
        /// match the order of the data source's QueryParameters collection.
        /// </summary>
        private void Buscar()
        {
            // Pending edits are discarded before a reload. This also drops a "finalizada" flag
            // that is still waiting to be submitted.
            if (devolucoesDomainDataSource.HasChanges)
                devolucoesDomainDataSource.RejectChanges();

            // When no person is chosen, parameter 3 is sent as null. When one is chosen, its
            // idPessoa is sent.
            if (buscaForn.Current == null)
                devolucoesDomainDataSource.QueryParameters[3].Value = null;
            else
                devolucoesDomainDataSource.QueryParameters[3].Value = buscaForn.Current.idPessoa;

            // The combo's position is sent as the filter value, so the item order matters. With
            // nothing selected, SelectedIndex is -1.
            devolucoesDomainDataSource.QueryParameters[4].Value = comboTipo.SelectedIndex;

            if (buscaFornProd.Current == null)
                devolucoesDomainDataSource.QueryParameters[5].Value = null;
            else
                devolucoesDomainDataSource.QueryParameters[5].Value = buscaFornProd.Current.idPessoa;

            // When the data source cannot load, for example because a load is already running, the
            // search does nothing and shows no message.
            if (devolucoesDomainDataSource.CanLoad)
            {
                // Both dates are required. If either is empty, the user is warned and nothing is
                // loaded.
                if (!datePickerInicio.SelectedDate.HasValue || !datePickerFim.SelectedDate.HasValue)
                {
                    MessageBox.Show("Informe um periodo");
                }
                else
                {
                    // Clearing both entity sets removes records from the previous search from the
                    // context, so they don't stay tracked next to the new results.
                    contexto.EntradaSaidas.Clear();
                    contexto.itensEntradaSaidas.Clear();

                    devolucoesDomainDataSource.Load();
                }
            }
        }

        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Buscar();
            }
        }

        /// <summary>
        /// Totals are computed only when TrataErros returns true. They cover only the current
        /// page's entities, not the whole result set.
        /// </summary>
        private void devolucoesDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, devolucoesDomainDataSource))
            {
                decimal totEntr = 0;
                decimal totVendEntr = 0;
                decimal totSaida = 0;
                decimal totVendSaida = 0;
                decimal totCompras = 0;
                decimal totNota = 0;

                // The "partial" marker starts hidden and is shown only if textBox1 holds a larger
                // number than the page size. A non-numeric value in either box makes decimal.Parse
                // throw, and the rethrow sends that exception out of this handler.
                txtParcial.Visibility = Visibility.Collapsed;
                try
                {
                    decimal totaldiposnivel = decimal.Parse(textBox1.Text);
                    decimal tamanho = decimal.Parse(textBoxTamPagina.Text);
                    if (totaldiposnivel > tamanho)
                    {
                        txtParcial.Visibility = Visibility.Visible;
                    }
                }
                catch { throw; }

                foreach (var item in e.Entities)
                {
                    EntradaSaida tmp = (EntradaSaida)item;
                    // Only records that are finalized and have idSituacoesItens equal to 1 are
                    // counted. Any other record adds nothing to any total.
                    if (tmp.finalizada && tmp.idSituacoesItens == 1)
                    {
                        // The notes total is kept apart from the other totals. For example, a
                        // finalized, situation-1 entry with a note key, atualizarProdutos false,
                        // entrada true, cost 100 and sale 150 adds 100 to totNota, 100 to totEntr
                        // and 150 to totVendEntr.
                        if (!string.IsNullOrEmpty(tmp.chaveNotaEntradaSaida))
                        {
                            totNota += tmp.totalLiquidoCusto;
                        }

                        // Records with atualizarProdutos go only into the purchases total, never
                        // into the entry or exit totals.
                        if (tmp.atualizarProdutos)
                        {
                            totCompras += tmp.totalLiquidoCusto;
                        }
                        else
                        {
                            if (tmp.entrada)
                            {
                                totEntr += tmp.totalLiquidoCusto;
                                totVendEntr += tmp.totalLiquidoVenda;
                            }
                            else
                                if (!tmp.entrada)
                                {
                                    totSaida += tmp.totalLiquidoCusto;
                                    totVendSaida += tmp.totalLiquidoVenda;
                                }
                        }                        
                    }
                }

                // "c2" formats each total as currency with two decimals, in the current culture.
                textBlockTotalEntrada.Text = totEntr.ToString("c2");
                textBlockTotalSaida.Text = totSaida.ToString("c2");

                textBlockTotalVendaEntrada.Text = totVendEntr.ToString("c2");
                textBlockTotalVendaSaida.Text = totVendSaida.ToString("c2");

                textBlockTotalCompras.Text = totCompras.ToString("c2");
                textBlockTotalNotas.Text = totNota.ToString("c2");
            }
        }

        /// <summary>
        /// After a submit, the only step is the error check. Nothing reloads or refreshes the
        /// totals.
        /// </summary>
        private void devolucoesDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, devolucoesDomainDataSource))
            {

            }
        }

        /// <summary>
        /// Opens the selected record in a new tab. The detail control receives only the id.
        /// </summary>
        private void hyperlinkButtonDetalhar_Click(object sender, RoutedEventArgs e)
        {
            // Every row action begins this way: with no selected row, it returns without a
            // message, unless a message is shown below.
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;

            EntradaSaida tmp = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;

            EntradaSaidaControl bus = new EntradaSaidaControl();
            bus.IdEntradaSaida = tmp.idEntradaSaida;

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Entrada/Saída", bus);
        }

        private void hyperlinkButtonPrint_Click(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;

            EntradaSaida tmp = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;

            try
            {
                // Adm is set to true before the preview is shown in its tab. Any exception raised
                // while building it is shown to the user as a message.
                PreViewPrinControl pre = new PreViewPrinControl();
                pre.Adm = true;
                pre.EntradaSaidaCurrent = tmp;

                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Imprimir Entrada/Saída", pre);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void hyperlinkButtonPrint_ClickPDF(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;

            EntradaSaida tmp = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;

            // A separate window prints the same selected record. Show returns at once and does not
            // wait for the window.
            ImprimirWindow win = new ImprimirWindow();
            win.EntradaCurrent = tmp;
            win.Show();
        }

        /// <summary>
        /// Opens the cancellation-reason window for the selected record. It refuses while the data
        /// source is busy and when the record is no longer in situation 1.
        /// </summary>
        private void hyperlinkButton1_Click_1(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            if (devolucoesDomainDataSource.IsBusy)
            {
                return;
            }

            EntradaSaida tmp = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;

            // Any situation other than 1 is reported as "already removed". The window is not
            // opened.
            if (tmp.idSituacoesItens != 1)
            {
                MessageBox.Show("Entrada/Saída já foi removida");
                return;
            }

            // The window receives both the record and the data source.
            MotivoCancEntrSaiChildWindow motivo = new MotivoCancEntrSaiChildWindow();
            motivo.EntradaSaidaCurrent = tmp;
            motivo.Domain = devolucoesDomainDataSource;
            motivo.Show();
        }

        /// <summary>
        /// VerificarPermissao is called with these fixed arguments. When it returns false, no
        /// new-record tab is opened.
        /// </summary>
        private void hyperlinkButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            //Verificação de ACL
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(2, 27))
            {   //Se não tem permissão retorna 
                return;
            }

            // NovaEntradaSaida prepares a blank record in the new control before it is shown in
            // its tab.
            EntradaSaidaControl tmp = new EntradaSaidaControl();
            tmp.NovaEntradaSaida();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Entrada/Saída", "", tmp);
        }

        /// <summary>
        /// Finalizing only sets the flag and submits. A record already finalized, or not in
        /// situation 1, is refused with a message, and the user must confirm first.
        /// </summary>
        private void hyperlinkButtonFinalizar_Click(object sender, RoutedEventArgs e)
        {

            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;

            EntradaSaida tmp = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;
            if (tmp.finalizada)
            {
                MessageBox.Show("Entrada/Saída já foi finalizada");
                return;
            }
            else
                if (tmp.idSituacoesItens != 1)
                {
                    MessageBox.Show("Entrada/Saída não esta com a situação ativa e por isso não pode ser finalizada");
                    return;
                }

            // Only the Cancel answer stops here. OK goes on to finalize.
            if (MessageBox.Show("Finalizar Entrada/Saída agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            // The flag changes on the loaded entity. If a submit is already running, it stays as a
            // pending change until the next SubmitChanges or until Buscar rejects it.
            tmp.finalizada = true;

            if (!devolucoesDomainDataSource.IsSubmittingChanges)
            {
                devolucoesDomainDataSource.SubmitChanges();
            }
        }

        private void hyperlinkButtonGeraNFe_Click(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;

            EntradaSaida tmp = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;

            // The selected id is passed as text with multi set to false.
            AbreTelaGeraNFe(tmp.idEntradaSaida.ToString(), false);
        }
        /// <summary>
        /// Public entry point for the NF-e generation window. A text that doesn't parse, or that
        /// gives 0 or less, opens nothing. The window receives both the parsed id and the grid's
        /// current record.
        /// </summary>
        public void AbreTelaGeraNFe(string ids, bool multi)
        {
            int id = 0;
            // On a failed parse, TryParse sets id to 0, so the check below skips the window.
            Int32.TryParse(ids, out id);

            if (id > 0)
            {
                if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                    return;

                EntradaSaida tmp = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;

                GeraNFeByEntradaSaidaWindow win = new GeraNFeByEntradaSaidaWindow();
                // The Closed handler is attached before Show, so every way of closing the window
                // reaches TelaTransf_Closed.
                win.Closed += TelaTransf_Closed;
                win.EntradaSaidaCurrent = tmp;
                win.IdEntradaSaida = id;
                win.Show();
            }
        }

        void TelaTransf_Closed(object sender, EventArgs e)
        {
            GeraNFeByEntradaSaidaWindow win = sender as GeraNFeByEntradaSaidaWindow;
            // The pending changes are submitted only when the dialog closed with true and the
            // window reports that it created a note. Cancelling or closing it otherwise saves
            // nothing.
            if (win.DialogResult.HasValue && win.DialogResult.Value && win.gerouNota)
            {
                devolucoesDomainDataSource.SubmitChanges();
            }
        }

        private void hyperlinkButtonDetaItens_Click(object sender, RoutedEventArgs e)
        {
            // The item report opens as a separate screen and uses no filter or selection from this
            // one.
            RelatItensEntradaSaida tmp = new RelatItensEntradaSaida();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Itens Entrada Saida", tmp);
        }

        private void textBoxTamPagina_TextChanged(object sender, TextChangedEventArgs e)
        {
            int tamanho = 50;

            // Only a valid integer is applied, and only while the data source can load. Other text
            // leaves the current sizes as they were.
            if (int.TryParse(textBoxTamPagina.Text, out tamanho))
            {
                if (devolucoesDomainDataSource.CanLoad)
                {
                    devolucoesDomainDataSource.PageSize = devolucoesDomainDataSource.LoadSize = dataPager1.PageSize = tamanho;
                }
            }
        }

        /// <summary>
        /// Builds a copy of the selected record in a new, unsaved editing tab after the user
        /// confirms. The header amounts, the people and the items are copied, while fields such as
        /// finalizada, the note key and the situation come from NovaEntradaSaida's defaults.
        /// </summary>
        private void hyperlinkButtonDuplicar_Click(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
            {
                MessageBox.Show("Escolha uma ENTRADA/SAIDA");
                return;
            }

            if (MessageBox.Show("Duplicar ENTRADA/SAÍDA agora ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            EntradaSaida ent = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;

            EntradaSaidaControl entControl = new EntradaSaidaControl();
            entControl.NovaEntradaSaida();

            // NovaEntradaSaida must run first, because it creates the EntradaSaidaCurrent that the
            // copied values are written into.
            EntradaSaida novo = entControl.EntradaSaidaCurrent;

            // idEntidade and idFuncionario are nullable. Only the ids are copied here; the person
            // lookups below are filled separately.
            novo.idEntidade = ent.idEntidade;
            novo.subtotalVenda = ent.subtotalVenda;
            novo.totalLiquidoVenda = ent.totalLiquidoVenda;
            novo.observacao = ent.observacao;
            novo.entrada = ent.entrada;
            novo.subtotalCusto = ent.subtotalCusto;
            novo.totalLiquidoCusto = ent.totalLiquidoCusto;
            novo.semItens = ent.semItens;
            novo.idFuncionario = ent.idFuncionario;

            // The lookup controls are set only when an id exists, so they show the copied people.
            // Otherwise they stay empty.
            if (ent.idEntidade.HasValue)
                entControl.buscaPessoaAutoCompleteControl1.IdPessoa = ent.idEntidade.Value;
            if (ent.idFuncionario.HasValue)
                entControl.buscaPessoaAutoCompleteControl2.IdPessoa = ent.idFuncionario.Value;

            // Copies whatever items are currently loaded in the source record's itensEntradaSaida.
            // Each copy is a new itensEntradaSaida object added to the new record, not a shared
            // one.
            foreach (var i in ent.itensEntradaSaida)
            {
                itensEntradaSaida novoItem = new itensEntradaSaida();
                novoItem.observacao = i.observacao;
                novoItem.idProdutos = i.idProdutos;
                novoItem.codigoProduto = i.codigoProduto;
                novoItem.descricaoProduto = i.descricaoProduto;
                novoItem.unidadeProduto = i.unidadeProduto;
                novoItem.quantidade = i.quantidade;
                novoItem.custoUnitario = i.custoUnitario;
                novoItem.custoTotal = i.custoTotal;
                novoItem.valorUnitario = i.valorUnitario;
                novoItem.valorTotal = i.valorTotal;
                novoItem.desconto = i.desconto;
                novoItem.acrescimo = i.acrescimo;
                novoItem.valorTotalBruto = i.valorTotalBruto;
                novoItem.custoTotalBruto = i.custoTotalBruto;

                novo.itensEntradaSaida.Add(novoItem);
            }




            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Entrada/Saída Duplicada", "", entControl);


        }

        private void hyperlinkButtonPrintNaoFiscal_Click(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
            {
                MessageBox.Show("Escolha uma entrada/saída");
                return;
            }

            EntradaSaida ent = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;

            // Sends the selected record to the non-fiscal printer with these fixed arguments.
            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirEntradaSaida(ent, 1, null, null);

        }

        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            //Pinta de azul o tipo efetuado entrada e de vermelho o tipo saída, mais visual para o usuario Ex: COMPRA/VENDA
            int index = e.Row.GetIndex();

            // The row index doubles as an index into DataView, so the grid's row order must match
            // the data source's view.
            EntradaSaida tmp = devolucoesDomainDataSource.DataView[index] as EntradaSaida;

            // The sixth column (index 5) must render a TextBlock for the colouring to apply.
            TextBlock txt = dataGrid1.Columns[5].GetCellContent(e.Row) as TextBlock;

            // Both branches set a colour, so a reused grid row never keeps the colour of the
            // record it showed before. Entries are blue and exits are red.
            if (tmp.entrada == true)
            {
                txt.Foreground = new SolidColorBrush(Colors.Blue);
            }
            else
            {
                txt.Foreground = new SolidColorBrush(Colors.Red);
            }
        }

        private void hyperlinkButtonRelProd_Click(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;

            EntradaSaida ent = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;
            Dictionary<string, decimal> lista = new Dictionary<string, decimal>();

            // Sums quantities per product code. Items A×2, B×1 and A×3 give {A: 5, B: 1}. A null
            // codigoProduto makes ContainsKey throw.
            foreach (var i in ent.itensEntradaSaida)
            {
                if (lista.ContainsKey(i.codigoProduto))
                {
                    lista[i.codigoProduto] += i.quantidade;
                }
                else
                {
                    lista.Add(i.codigoProduto, i.quantidade);
                }
            }

            // The preview tab receives only the code-to-quantity dictionary, not the record.
            PreViewPrintProdControl ctrl = new PreViewPrintProdControl();
            ctrl.ListaCodQuant = lista;

            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Produtos", ctrl);
        }

        private void hyperlinkButtonEtiquetas_Click(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;

            EntradaSaida ent = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;
            // Builds the same per-code quantity totals as the product report, here for label
            // printing.
            Dictionary<string, decimal> lista = new Dictionary<string, decimal>();

            foreach (var i in ent.itensEntradaSaida)
            {
                if (lista.ContainsKey(i.codigoProduto))
                {
                    lista[i.codigoProduto] += i.quantidade;
                }
                else
                {
                    lista.Add(i.codigoProduto, i.quantidade);
                }
            }

            PreVisualizaEtiquetasNFe ctrl = new PreVisualizaEtiquetasNFe();
            // IgnorarGerarEtiquetas is set to false before the labels preview is shown.
            ctrl.IgnorarGerarEtiquetas = false;
            ctrl.ListaCodQuant = lista;
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas", ctrl);
        }

        private void hyperlinkButtonImprimeNF_Click(object sender, RoutedEventArgs e)
        {
            GetNfe();
        }

        /// <summary>
        /// Public. It loads the NF-e linked to the selected record by its key and then exports it
        /// as a PDF. The print button stays disabled until the load returns, or until it is clear
        /// there is no key.
        /// </summary>
        public void GetNfe()
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
                return;

            // Disabling the button first stops repeated clicks from starting overlapping loads.
            // LoadNFeCompleto enables it again.
            hyperlinkButtonImprimeNF.IsEnabled = false;
            EntradaSaida nota = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;

            // Both an empty key and "0" count as "no linked note".
            if (!string.IsNullOrEmpty(nota.chaveNotaEntradaSaida) && nota.chaveNotaEntradaSaida != "0")
            {
                // A separate context keeps the loaded NFE out of contexto, so the grid's next
                // reload does not clear it or track it.
                DadosContext context = new DadosContext();
                var query = context.GetNFEByChaveQuery(nota.chaveNotaEntradaSaida);
                context.Load(query, LoadNFeCompleto, null);
            }
            else
            {
                hyperlinkButtonImprimeNF.IsEnabled = true;
                MessageBox.Show("ENTRADA/SAÍDA NÃO TEM NOTA ELETRÔNICA VINCULADA");
            }
        }

        private void LoadNFeCompleto(LoadOperation<NFE> obj)
        {
            // The button is enabled again first, so it works after errors, after retries and when
            // the note is not found.
            hyperlinkButtonImprimeNF.IsEnabled = true;
            if (obj.HasError)
            {
                // Marking the error as handled stops the failed load from raising an unhandled
                // exception. Choosing OK retries through GetNfe, which reads the selected row
                // again.
                obj.MarkErrorAsHandled();
                if (MessageBox.Show("Dificuldade ao obter NF-e ERRO:" + obj.Error.Message, "Dificuldade", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    GetNfe();
                }
            }
            else
            {
                // Only the first returned note is used. No note gives a message and no export.
                NFE NFEVinculada = obj.Entities.FirstOrDefault();
                if (NFEVinculada == null)
                {
                    MessageBox.Show("NOTA NÃO LOCALIZADA");
                    return;
                }
                else
                    if (NFEVinculada.modelo == "65" || NFEVinculada.modelo == "59")
                    {
                        // modelo "65" or "59" exports with acao 2, and "55" with acao 1. Any other
                        // modelo exports nothing, and no message is shown.
                        ExportarPDF(NFEVinculada, 2);

                    }
                    else
                        if (NFEVinculada.modelo == "55")
                        {
                            ExportarPDF(NFEVinculada, 1);
                        }
            }
        }

        private void ExportarPDF(NFE nfeVinculada, int acao)
        {
            // Two parallel lists: the cancellation flag at each index belongs to the XML at the
            // same index. Here each list holds one entry.
            var listaNotasXML = new List<string>();
            var listaNotasXMLCancelada = new List<bool>();

            // The name carries a day_month_year_hourminutesecond stamp, so each export gets a
            // different file name.
            string pdfFile = "Notas_" + DateTime.Now.ToString("dd_MM_yy_HHmmss") + ".PDF";
            var xml = FentaNia.Helpers.Util.GetXMLNota(nfeVinculada);
            listaNotasXML.Add(xml);

            // Any cancellation date marks the note as cancelled for the DANFE.
            if (nfeVinculada.dataCancelamento != null)
            {
                listaNotasXMLCancelada.Add(true);
            }
            else
            {
                listaNotasXMLCancelada.Add(false);
            }

            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            byte[] LogoBytes = DicionariosCurrent.GetLogoByteEmpresaCurrent();
            // A null idCSC is passed as 0. The company's CSC, its logo bytes and acao go to the
            // DANFE generator unchanged.
            Util.GetDANFE(listaNotasXML, listaNotasXMLCancelada, LogoBytes, (emp.idCSC == null ? 0 : emp.idCSC.Value), emp.csc, null, pdfFile.Replace(" ", "_"), acao);
        }

        private void hyperlinkButtonRelatEstManual_Click(object sender, RoutedEventArgs e)
        {
            Usuario user = DicionariosCurrent.GetUsuarioCurrent();
            // Only the administrador role is checked here, so a gerente who can see this screen is
            // still refused.
            if (user.Roles == null || user.Roles.Count(it => it.ToLower() == "administrador") == 0)
            {
                MessageBox.Show("Apenas administradores podem acessar esta tela");
                // When access is refused, the currently open tab is closed as well as showing the
                // message.
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
                return;
            }
            RelatEstoqueManualControl tmp = new RelatEstoqueManualControl();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Alterações de Estoque Manual", tmp);
        }

        private void hyperlinkButtonDetalharNF_Click(object sender, RoutedEventArgs e)
        {
            if (devolucoesDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            EntradaSaida entsai = devolucoesDomainDataSource.DataView.CurrentItem as EntradaSaida;

            // Only an empty key is refused here. A key of "0" is still passed to the detail
            // screen.
            if (string.IsNullOrEmpty(entsai.chaveNotaEntradaSaida))
            {
                MessageBox.Show("NENHUMA NOTA VINCULADA A ESTA ENTRADA/SAÍDA");
                return;
            }

            // The detail screen is opened with the note key and the CCe mode.
            NFeControl ctrl = new NFeControl(entsai.chaveNotaEntradaSaida, NFeMediator.ModoNFe.CCe);

            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes da NF-e", ctrl);
        }
    }
}
