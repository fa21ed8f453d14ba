/*
 * Code-behind for a control that searches, totals and acts on NFE invoices. Buscar copies the
 * filter controls into nFEDomainDataSource1's query and starts the paged load. It then rechecks
 * unfinalized invoices and asks a separate server query for per-UF totals. Each loaded page adds
 * to a running total in nFEDomainDataSource1_LoadedData, with notasSomadas keeping an invoice from
 * being counted twice, and Buscar resets both before a new search. Selecting rows recomputes which
 * action links show, from the status, model, finalized and imported values the selection shares.
 * The actions open tabs or windows on the selected invoices, flip flags and submit them, or fire
 * server-side update queries, while the filter combos and any search queued by CarregaNota wait
 * for ufDic's load notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;

using DraleRio.Models;

using SiUtilVisual;
using FenmeLix.ImpressaoNFe;
using SiComponentes.Controls.Pessoa;
using FentaNia;
using DraleRio.MyModels;
using FenmeLix;
using SiComponentes.Controls.Speed;
using FentaNia.Dicionarios;
using FentaNia.Abas;
using FentaNia.Navegador;

namespace FenmeLix.NFe
{
    public partial class VisualizaNFesControl : UserControl
    {
        ObservableCollection<TotNFeInfoDado> listaTotais = new ObservableCollection<TotNFeInfoDado>();

        /// <summary>
        /// Running sum of totalNota over the pages loaded since the last Buscar, shown in txtTot
        /// and passed to the relation print window.
        /// </summary>
        decimal totalNotas = 0;

        /// <summary>
        /// idNFE values already added to totalNotas; boxed ints compare by value through Equals, so
        /// a repeated id makes Add return false.
        /// </summary>
        HashSet<object> notasSomadas = new HashSet<object>();

        NFE nfeCurrent;

        /// <summary>
        /// Per-product aggregation built by GetProdsTot; also the default print list in
        /// Button_Click_4 when no product row is selected.
        /// </summary>
        List<ListaDado> listaProds = new List<ListaDado>();

        private Boolean doPDV;

        /// <summary>
        /// Setting DoPDV applies the mode at once, using the roles of the user current at that
        /// moment.
        /// </summary>
        public Boolean DoPDV
        {
            get { return doPDV; }
            set { doPDV = value; AplicaModoPDV(); }
        }

        /// <summary>
        /// For a user without an "administrador" role (compared lowercased, so any casing matches)
        /// and with DoPDV true, narrows the person filter to the current company and swaps the
        /// totals and full menu for the simple menu. Administrators and a false value leave the
        /// view as it is.
        /// </summary>
        private void AplicaModoPDV()
        {
            var usu = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
            // A null Roles list counts as a non-administrator.
            if (usu.Roles == null || usu.Roles.Count(it => it.ToLower() == "administrador") == 0)
            {
                if (doPDV)
                {
                    Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
                    if (emp != null)
                    { 
                        // The person search control is what Buscar and CarregaTotais read for the
                        // person filter, so searches start limited to the company.
                        buscaPessoaAutoCompleteControl1.IdPessoa = emp.idEmpresa; 
                    }
                        

                    // stackMenuSimples is collapsed at the end of the constructor; this is the
                    // path that shows it.
                    txtTot.Visibility = Visibility.Collapsed;
                    txtInfoTot.Visibility = Visibility.Collapsed;
                    scroolMenu.Visibility = Visibility.Collapsed;
                    stackMenuSimples.Visibility = Visibility.Visible;
                }
            }
        }

        public VisualizaNFesControl()
        {
            InitializeComponent();

            // Restores the saved XML choice; Buscar stores it back on each search that has a full
            // period.
            chkSemXML.IsChecked = FentaNia.Dicionarios.DicionariosCurrent.GetComXMLNota();
            
            // The partial notice appears only after a load whose TotalItemCount exceeds the page
            // size.
            textBlockParcial.Visibility = Visibility.Collapsed;

            int days = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            // The default period runs from the first day of the current month through today; on
            // the 17th it covers the 1st to the 17th. Both dates are parsed from "yyyy/MM/dd"
            // strings.
            datePicker1.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("00") + "/01");

            datePicker2.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));

            borderNaoFinalizadas.Visibility = Visibility.Collapsed;

            // One setting drives the data source page size, its load size and the pager, so a load
            // fetches exactly one page; textBoxTamPagina later changes all three together.
            nFEDomainDataSource1.PageSize = nFEDomainDataSource1.LoadSize = dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            textBoxTamPagina.Text = dataPager1.PageSize.ToString();

            // Action links start hidden; nFEDataGrid_SelectionChanged shows them according to the
            // selection.
            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
            hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
            hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
            hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;

            // Asynchronous; the warning border appears later if the server returns unfinalized
            // invoices.
            VerificaNaoFinalizadas();

            // Collapsed here so that a later DoPDV = true is what shows the simple menu.
            stackMenuSimples.Visibility = Visibility.Collapsed;
        }
        

        /// <summary>
        /// Asks the server for unfinalized invoices. The warning border shows their count when any
        /// come back.
        /// </summary>
        public void VerificaNaoFinalizadas()
        {
            ZenviRix.Services.DadosContext dados = new ZenviRix.Services.DadosContext();
            var query = dados.GetNFENaoFinalizadaQuery();
            query.Take(1);
            dados.Load(query, LoadNaoFinalizadasCompleto, null);
            // Load returns before its callback, so this hide runs first and clears the warning
            // from an earlier check; the callback shows it again if needed.
            borderNaoFinalizadas.Visibility = Visibility.Collapsed;

        }

        /// <summary>
        /// Errors are marked handled and otherwise ignored, so a failed check leaves the border
        /// hidden. The loop body is the same for every entity: one or more results give one visible
        /// border with the server's TotalEntityCount, e.g. "3 nota(s) não finalizada(s)".
        /// </summary>
        void LoadNaoFinalizadasCompleto(LoadOperation<NFE> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }
            else
            {
                var entities = lo.Entities;

                foreach (var en in entities)
                {
                    borderNaoFinalizadas.Visibility = Visibility.Visible;
                    textBlockMsgNaoFinalizadas.Text = lo.TotalEntityCount + " nota(s) não finalizada(s)";
                }
            }
        }




        /// <summary>
        /// Opens the view on one access key. The key goes into the search box; a key longer than 24
        /// characters also sets the model filter and a one-month period; then the search runs.
        /// </summary>
        public void VisualizaNota(string chave)
        {
             textBoxPesquisa.Text = chave;

             if ((chave ?? "").Length > 24)
             {
                 var chaveStr = (chave ?? "");
                 // The two model characters start at Length - 24; for a 44-character key that is
                 // indexes 20 and 21.
                 string modeloStr = chaveStr.Substring(chaveStr.Length - 24, 2);
                 if (modeloStr == "01")
                     comboBoxModelo.SelectedIndex = 2;
                 else
                     comboBoxModelo.SelectedIndex = 0;

                 // A malformed date fragment makes Parse throw. The catch keeps the previous
                 // period, and the search still runs.
                 try
                 {
                     // Builds "01/MM/20YY" from characters 4–5 as month and 2–3 as year. A key
                     // whose characters 2–5 are "2403" gives "01/03/2024", read by DateTime.Parse
                     // in the current culture.
                     var dtIni = DateTime.Parse("01/" + chaveStr.Substring(4, 2) + "/20" + chaveStr.Substring(2, 2));
                     datePicker1.SelectedDate = dtIni;
                     // The period ends one second before the next month's first day, e.g.
                     // 01/03/2024 00:00:00 to 31/03/2024 23:59:59.
                     datePicker2.SelectedDate = dtIni.AddMonths(1).AddSeconds(-1);
                 }
                 catch
                 {
                 }
             }

            // Runs for short or null keys too, with the key used as plain search text.
            Buscar();

        }

        /// <summary>
        /// Sums quantity and total per product code over the invoices in the current view. Invoices
        /// with a status other than 100, 2 or 600, or marked naoContabilizar, are skipped, the same
        /// filter that decides what goes into totalNotas. Rows are keyed by codigoProduto in
        /// Descricao, and the first item seen supplies Descricao2.
        /// </summary>
        public void GetProdsTot()
        {
            listaProds.Clear();

            // DataView holds only the loaded page, so products on invoices from other pages are
            // not included.
            foreach (NFE nfe in nFEDomainDataSource1.DataView)
            {
                if ((nfe.idStatusNFE == 100 || nfe.idStatusNFE == 2 || nfe.idStatusNFE == 600) && ! nfe.naoContabilizar)
                {
                    if (nfe.ItensNFE != null)
                    {
                        foreach (var itemNF in nfe.ItensNFE)
                        {
                            // A linear lookup per item with an exact, case-sensitive match on the
                            // product code.
                            ListaDado ld = listaProds.FirstOrDefault(it => it.Descricao == itemNF.codigoProduto);
                            if (ld == null)
                            {
                                ld = new ListaDado { Descricao = itemNF.codigoProduto, Descricao2 = itemNF.descricaoProduto, Info5 = itemNF.quantidadeComercial, Info6 = itemNF.totalComercial };
                                listaProds.Add(ld);
                            }
                            else
                            {
                                // Code X with 2 units for 10.00 on one invoice and 3 units for
                                // 15.00 on another ends as Info5 = 5 and Info6 = 25.00.
                                ld.Info5 += itemNF.quantidadeComercial;
                                ld.Info6 += itemNF.totalComercial;
                            }
                        }
                    }
                }

            }
            // Ordered by product name; the new list replaces the field, so Button_Click_4 prints
            // in this order.
            listaProds = listaProds.OrderBy(it => it.Descricao2).ToList();
            dataGridProds.ItemsSource = listaProds;
        }

        /// <summary>
        /// Runs after each page load. Only a load that TrataErros accepts and that wasn't cancelled
        /// updates the running total and the partial notice.
        /// </summary>
        private void nFEDomainDataSource1_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, nFEDomainDataSource1))
            {
                if (e.Cancelled)
                {
                    return;
                }

                // The product grid's sums describe earlier data, so it is emptied until
                // Button_Click_3 rebuilds it.
                dataGridProds.ItemsSource = null;

                foreach (NFE item in e.Entities)
                {
                    if ((item.idStatusNFE == 100 || item.idStatusNFE == 2 || item.idStatusNFE == 600) && !item.naoContabilizar && notasSomadas.Add(item.idNFE))
                    {
                        // totalNotas accumulates across successive loads such as page changes and
                        // is reset to zero only in Buscar, so paging through three pages of 50
                        // invoices sums all 150 totals shown so far; an invoice already summed
                        // (a page seen again) is not added twice.
                        totalNotas += item.totalNota;
                    }
                }
                
                // 120 matches with a page size of 50 shows the partial notice, because the grid
                // and the running total cover only the pages loaded.
                if (nFEDomainDataSource1.DataView.TotalItemCount > nFEDomainDataSource1.PageSize)
                    textBlockParcial.Visibility = Visibility.Visible;
                else
                    textBlockParcial.Visibility = Visibility.Collapsed;
            }

            // Runs even when TrataErros rejects the load, showing the sum as it stands.
            txtTot.Text = totalNotas.ToString("c2");
        }

        /// <summary>
        /// Loaded can fire more than once for the same control, so this flag attaches the handler
        /// and requests the UF list a single time.
        /// </summary>
        Boolean carregado = false;
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (!carregado)
            {
                carregado = true;
                // Subscribed before GetTodosUF so that a notification raised during that call is
                // not missed.
                ufDic.PropertyChanged +=new PropertyChangedEventHandler(feDic_PropertyChanged);
                ufDic.GetTodosUF();
            }
        }

        /// <summary>
        /// Supplies the UF list for comboBoxUF once it reports "temItens" or "semItens".
        /// </summary>
        FentaNia.Dicionarios.UFCadastrados ufDic = new UFCadastrados(false);

        /// <summary>
        /// Senders that have reported their loaded state; a single one is enough to fill the
        /// combos.
        /// </summary>
        List<object> dicCarregados = new List<object>();
        /// <summary>
        /// Fills the filter combos when a dictionary reports "temItens" or "semItens", then runs
        /// the search queued by CarregaNota. The count test passes after the first report, so any
        /// later report fills the combos again.
        /// </summary>
        void feDic_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "temItens" || e.PropertyName == "semItens")
            {
                if (!dicCarregados.Contains(sender))
                    dicCarregados.Add(sender);

                if (dicCarregados.Count >= 1)
                {
                    comboBoxStatusNota.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetStatusNFE();
                    comboBoxFormaEmissao.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetFormaEmissaoNFE();
                    comboBoxTipoDocmento.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetTipoDocumentoNFE();
                    comboBoxUF.ItemsSource = ufDic.ListaTodosUF;

                    if (buscaInicial)
                    {
                        buscaInicial = false;
                        // Queued through the dispatcher so the combo sources just assigned are in
                        // place before Buscar reads the filters.
                        Dispatcher.BeginInvoke(Buscar);
                    }
                }
            }
        }

        /// <summary>
        /// Set by CarregaNota and cleared on the first dictionary report, so the queued search runs
        /// once.
        /// </summary>
        Boolean buscaInicial = false;

        /// <summary>
        /// Prepares a search for one invoice by key, model and emission date. The search itself
        /// starts from feDic_PropertyChanged, after the UF list reports.
        /// </summary>
        public void CarregaNota(String chave, String modelo, DateTime dataEmissao)
        {
            if (modelo == "01")
                comboBoxModelo.SelectedIndex = 3;
            else
                comboBoxModelo.SelectedIndex = 0;

            textBoxPesquisa.Text = chave != null ? chave : "";

            // Both ends of the period take the emission date, so the search covers that single
            // date value.
            datePicker1.SelectedDate = datePicker2.SelectedDate = dataEmissao;

            buscaInicial = true;
        }


        /// <summary>
        /// Starts a new search. It discards unsubmitted edits if the source can't load, clears the
        /// grid and copies the person, XML and finalization filters into query parameters 15–17.
        /// With both dates set, it then loads, rechecks unfinalized invoices, requests totals and
        /// resets the running total.
        /// </summary>
        private void Buscar()
        {
            // CanLoad false blocks Load, so pending edits are rejected first; a flag toggled whose
            // submit hasn't gone through is lost here.
            if (!nFEDomainDataSource1.CanLoad)
            {
                nFEDomainDataSource1.RejectChanges();
            }

            nFEDomainDataSource1.Clear();

            if (buscaPessoaAutoCompleteControl1.Current != null)
            {
                // Parameters are addressed by position, so the order in the data source definition
                // fixes what 15, 16 and 17 receive. A null here means no person filter, while
                // CarregaTotais sends 0 for the same case.
                nFEDomainDataSource1.QueryParameters[15].Value = buscaPessoaAutoCompleteControl1.Current.idPessoa;
            }
            else
            {
                nFEDomainDataSource1.QueryParameters[15].Value = null;
            }

            // A null IsChecked (indeterminate) counts as unchecked here.
            if (chkSemXML.IsChecked.HasValue && chkSemXML.IsChecked.Value == true)
            {
                nFEDomainDataSource1.QueryParameters[16].Value = true;
            }
            else
            {
                nFEDomainDataSource1.QueryParameters[16].Value = false;
            }

            if (chkPorFinalizacao.IsChecked.HasValue && chkPorFinalizacao.IsChecked.Value == true)
            {
                nFEDomainDataSource1.QueryParameters[17].Value = true;
            }
            else
            {
                nFEDomainDataSource1.QueryParameters[17].Value = false;
            }



            // The parameters above are already set and the grid already cleared when the period is
            // missing, but nothing is reloaded.
            if (!datePicker1.SelectedDate.HasValue || !datePicker2.SelectedDate.HasValue)
            {
                MessageBox.Show("Informe um periodo");
            }
            else
            {
                // Stores the XML choice so the next constructor restores it.
                FentaNia.Dicionarios.DicionariosCurrent.SetComXMLNota(chkSemXML.IsChecked.Value);

                // Asynchronous; the results arrive in nFEDomainDataSource1_LoadedData.
                nFEDomainDataSource1.Load();

                VerificaNaoFinalizadas();

                // Totals come from a separate server query with the same filters, so they cover
                // all matches and not only the loaded pages.
                CarregaTotais();

                // Reset after Load is called but before its callback runs, so the first page of
                // this search starts the sum from zero.
                totalNotas = 0;
                notasSomadas.Clear();
                txtTot.Text = totalNotas.ToString("c2");
            }
        }



        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void hyperlinkButtonDetalhes_Click(object sender, RoutedEventArgs e)
        {
            DetalhesNFe();
        }

        /// <summary>
        /// Opens the primary selected invoice in a new tab in Modificar mode; with several rows
        /// selected, only SelectedItem is used.
        /// </summary>
        private void DetalhesNFe()
        {
            if (nFEDataGrid.SelectedItem == null)
                return;

            NFE nota = nFEDataGrid.SelectedItem as NFE;


            NFeControl nfeControl1 = new NFeControl( nota.idNFE, NFeMediator.ModoNFe.Modificar);
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes NF-e", nfeControl1);
        }

        /// <summary>
        /// Opens an empty invoice editor in a new tab.
        /// </summary>
        private void hyperlinkButtonNova_Click(object sender, RoutedEventArgs e)
        {
            NFeControl nfeControl1 = new NFeControl();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova NF-e", nfeControl1);
        }

        /// <summary>
        /// Builds a DANFE preview tab from the selected invoices whose XML came back with the
        /// search. Invoices without XML are dropped with a warning. If none has XML, the user is
        /// told to search again with SEM XML unchecked.
        /// </summary>
        private void hyperlinkButtonImprimirNFe_Click(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItems.Count == 0)
                return;


            List<NFE> lista = new List<NFE>();

            try
            {
                var visuNFeControl = new VisualizarDANFEControl();

                Boolean existe = false;
                // apenasXMLFalta stays true only while no selected invoice has XML; existe records
                // that at least one lacked it.
                Boolean apenasXMLFalta = true;
                foreach (NFE nfe in nFEDataGrid.SelectedItems)
                {
                    var xmlNota = NFeUtil.GetXMLNota(nfe);
                    if (!string.IsNullOrEmpty(xmlNota))
                    {
                        lista.Add(nfe);

                        apenasXMLFalta = false;
                        
                    }
                    else
                    {
                        existe = true;
                    }                   
                }

                if (apenasXMLFalta)
                {
                    MessageBox.Show("A pesquisa atual não retornou o XML das notas\n\nDesmarque a caixinha SEM XML e refaça a pesquisa");
                    return;
                }

                if (lista.Count == 0)
                {
                    MessageBox.Show("Nenhum DANFE gerado para impressão");
                    return;
                }

                // Partial case: the preview still opens for the invoices that had XML. With 3
                // selected and 1 lacking XML, the message shows and then a tab opens with 2.
                if (existe)
                {
                    MessageBox.Show("Não foi possível gerar o DANFE de todas as notas");
                }




                visuNFeControl.CarregaListaNotas(lista);

                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Pré-Visualizar/Imprimir DANFE", visuNFeControl);
            }
            catch (Exception ex)
            {
                // For these two municipality messages, collects the distinct UF codes of the four
                // people linked to each selected invoice and asks MunicipiosCadastrados to fetch
                // those UFs before showing the message. Other errors are only shown.
                if (ex.Message == "Municipio do emitente não localizado" || ex.Message == "Municipio do destinatário não localizado")
                {
                    var listaUfs = new List<String>();
                    foreach (NFE item in nFEDataGrid.SelectedItems)
                    {
                        if (item.Pessoa != null)
                        {
                            // The Any check keeps listaUfs free of duplicates across invoices and
                            // people.
                            if (!listaUfs.Any(it => it == item.Pessoa.codigoUF))
                                listaUfs.Add(item.Pessoa.codigoUF);
                        }
                        if (item.Pessoa1 != null)
                        {
                            if (!listaUfs.Any(it => it == item.Pessoa1.codigoUF))
                                listaUfs.Add(item.Pessoa1.codigoUF);
                        }
                        if (item.Pessoa2 != null)
                        {
                            if (!listaUfs.Any(it => it == item.Pessoa2.codigoUF))
                                listaUfs.Add(item.Pessoa2.codigoUF);
                        }
                        if (item.Pessoa3 != null)
                        {
                            if (!listaUfs.Any(it => it == item.Pessoa3.codigoUF))
                                listaUfs.Add(item.Pessoa3.codigoUF);
                        }
                    }

                    var municCad = new MunicipiosCadastrados();
                    municCad.BuscaVariasUFs(listaUfs);
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Duplicates the primary selected invoice after confirmation and opens the copy in a new
        /// tab in Modificar mode.
        /// </summary>
        private void hyperlinkButtonDuplicar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (nFEDataGrid.SelectedItem == null)
                    return;

                NFE nota = nFEDataGrid.SelectedItem as NFE;

                // A person loaded with neither PessoaFisica nor PessoaJuridica stops the
                // duplicate, and the message points to searching again with SEM XML unchecked. A
                // null Pessoa passes this check.
                if (nota.Pessoa != null && nota.Pessoa.PessoaFisica == null && nota.Pessoa.PessoaJuridica == null)
                {
                    MessageBox.Show("Esta nota não pode ser duplicada porque não esta com todos os dados\n\nDesmarque a caixinha SEM XML, refaça a pesquisa e tente novamente");
                    return;
                }

                if (MessageBox.Show("Duplicar nota agora ?", "Confirmação", MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                    return;

                var nf = FentaNia.Dicionarios.Dicionarios.DuplicarNFe(nota);


                NFeControl nfeControl1 = new NFeControl(nf, NFeMediator.ModoNFe.Modificar);
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("NF-e Duplicada", nfeControl1);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao duplicar nota\n\nErro:" + ex.Message);
            }

        }

        /// <summary>
        /// Exports the selected invoices through NFeAcoes.ExportarNFe after up to three
        /// confirmations: a partial-selection warning, the count, and a warning for model "01".
        /// </summary>
        private void hyperlinkButtonExportar_Click(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            try
            {
                // Stays true only if no selected invoice has XML; the loop stops at the first one
                // that has it.
                Boolean existe = true;
                foreach (NFE nfe in nFEDataGrid.SelectedItems)
                {
                    var xmlNota = NFeUtil.GetXMLNota(nfe);
                    if (!string.IsNullOrEmpty(xmlNota))
                    {
                        existe = false;
                        break;
                    }
                }

                if (existe) {

                    MessageBox.Show("A pesquisa atual não retornou o XML das notas\n\nDesmarque a caixinha SEM XML e refaça a pesquisa");
                    return;
                }


                // The export list holds every selected invoice, including any without XML; only
                // the case where all of them lack it was stopped above.
                List<NFE> listaNFe = new List<NFE>();

                foreach (NFE nfe in nFEDataGrid.SelectedItems)
                {
                    listaNFe.Add(nfe);
                }

                int total = listaNFe.Count;

                if (total > 1)
                {
                    // Selecting 2 of 120 matches asks for confirmation. A single selection skips
                    // this warning. TotalItemCount counts all matches, including those on pages
                    // not loaded.
                    if (total < nFEDomainDataSource1.DataView.TotalItemCount)
                    {
                        if (MessageBox.Show("ATENÇÃO!\n\nSERÁ EXPORTADA APENAS " + total + " DE " + nFEDomainDataSource1.DataView.TotalItemCount + "\n\nCONTINUAR MESMO ASSIM ?",
                        "Confirmação", MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                            return;

                    }
                }

                if (MessageBox.Show("Exportar " + listaNFe.Count.ToString() + " nota(s) agora ?",
                    "Confirmação", MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                    return;

                // One model "01" invoice anywhere in the list triggers the extra warning;
                // confirming exports the whole list together.
                if (listaNFe.Any(it => it.modelo == "01"))
                {
                    if (MessageBox.Show("MUITA ATENÇÃO !\n\nO XML que vai ser exportado é referente a\nNOTAS MANUAIS MODELO 01 (SEM NEHUM VALOR FISCAL)\n\nGerar mesmo assim ?",
                        "ATENÇÃO", MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                        return;
                }

                NFeAcoes.ExportarNFe(listaNFe, "", false, false);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Opens the cancel tab for the primary selected invoice, only for status 100, which the
        /// message calls authorized.
        /// </summary>
        private void hyperlinkButtonCancelar_Click(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItem == null)
                return;

            NFE nota = nFEDataGrid.SelectedItem as NFE;

            if (!(nota.idStatusNFE == 100))
            {
                MessageBox.Show("Só é possível cancelar notas com status de autorizada");
                return;
            }

            NFeControl nfeControl1 = new NFeControl( nota.idNFE, NFeMediator.ModoNFe.Cancelar);
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Cancelar NF-e", nfeControl1);
        }

        /// <summary>
        /// Same gate as cancelling, status 100 only, opening the editor in CartaCorrecao mode.
        /// </summary>
        private void hyperlinkButtonCartaCorrecao_Click(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItem == null)
                return;

            NFE nota = nFEDataGrid.SelectedItem as NFE;

            if (!(nota.idStatusNFE == 100))
            {
                MessageBox.Show("Só é possível fazer carta de correção de notas com status de autorizada");
                return;
            }

            NFeControl nfeControl1 = new NFeControl( nota.idNFE, NFeMediator.ModoNFe.CartaCorrecao);
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Carta de Correção NF-e", nfeControl1);
        }

        /// <summary>
        /// Reduces the selection to one shared status, model, finalized and imported value, then
        /// sets the action links from the status within the model. With no selection, or when
        /// models differ, no branch runs and the links keep their previous visibility.
        /// </summary>
        private void nFEDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // -1 means no item seen yet; 500 marks mixed statuses and is handled as its own case
            // below.
            int statusNFe = -1;
            String modelo = "";
            Boolean? finalizado = null;
            Boolean? importado = null;
            foreach (NFE nfe in nFEDataGrid.SelectedItems)
            {
                // A first item with status 1 or 5 is recorded as 1, but later items are compared
                // as they are. So [1, 1] stays 1, while [1, 5] and [5, 5] both end as 500.
                if ((nfe.idStatusNFE == 1 || nfe.idStatusNFE == 5) && statusNFe == -1)
                    statusNFe = 1;
                else if (statusNFe == -1)
                    statusNFe = nfe.idStatusNFE;
                else
                {
                    if (statusNFe != -1)
                    {
                        if (nfe.idStatusNFE != statusNFe)
                        {
                            statusNFe = 500;
                            // Every break ends the whole loop, so one mismatch stops the remaining
                            // checks too. If the second item differs in status, modelo, finalizado
                            // and importado keep the first item's values.
                            break;
                        }
                    }
                }

                //modelo
                if (modelo == "")
                {
                    modelo = nfe.modelo;
                }
                else
                {
                    if (modelo != "")
                    {
                        if (nfe.modelo != modelo)
                        {
                            // An empty model after a mismatch sends control past every branch
                            // below, leaving visibility unchanged.
                            modelo = "";
                            break;
                        }
                    }
                }

                //finalizado
                if (!finalizado.HasValue)
                {
                    finalizado = nfe.finalizada;
                }
                else
                {
                    if (finalizado.HasValue)
                    {
                        if (nfe.finalizada != finalizado)
                        {
                            // null here hides Finalizar in the status-100 case for models
                            // "55"/"65" and in the status-2 case for model "01".
                            finalizado = null;
                            break;
                        }
                    }
                }


                //importado
                if (!importado.HasValue)
                {
                    importado = nfe.importada;
                }
                else
                {
                    if (importado.HasValue)
                    {
                        if (nfe.importada != importado)
                        {
                            importado = null;
                            break;
                        }
                    }
                }

            }

            // For models "55" and "65": status 100 shows cancel, finalize, labels, values,
            // relation print, export and print, with correction depending on importado. Statuses
            // 3, 4, 150 and 600 allow export and print. Statuses 200 and 500 allow export only,
            // and statuses 1, 5 and 2 hide them all. Any other status leaves visibility unchanged.
            if (modelo == "55" || modelo == "65")
            {
                switch (statusNFe)
                {
                    case 1:
                    case 5:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                        hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                        hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                        hyperlinkButtonImprimirRelacao.Visibility = Visibility.Collapsed;

                            break;
                        }
                    case 2:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                        hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                        hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                        hyperlinkButtonImprimirRelacao.Visibility = Visibility.Collapsed;
                            break;
                        }
                    case 3:
                    case 600:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Visible;
                            hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                        hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                        hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                        hyperlinkButtonImprimirRelacao.Visibility = Visibility.Collapsed;
                            break;
                        }
                    case 4:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Visible;
                            hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                        hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                        hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                        hyperlinkButtonImprimirRelacao.Visibility = Visibility.Collapsed;
                            break;
                        }
                    case 100:
                        {
                            // Correction is hidden only when every selected invoice is imported. A
                            // mixed set gives null and shows it.
                            if (importado.HasValue && importado.Value)
                                hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            else
                                hyperlinkButtonCartaCorrecao.Visibility = Visibility.Visible;
                            
                            hyperlinkButtonCancelar.Visibility = Visibility.Visible;
                            hyperlinkButtonCancelar2.Visibility = Visibility.Visible;
                            hyperlinkButtonExportar.Visibility = Visibility.Visible;
                            hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Visible;
                        hyperlinkButtonValCus.Visibility = Visibility.Visible;
                        hyperlinkButtonImprimirRelacao.Visibility = Visibility.Visible;
                            
                            
                            // Finalizar shows only when every selected invoice shares finalizada =
                            // false. A mixed or all-finalized selection hides it.
                            if (!finalizado.HasValue)
                                hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            else if(!finalizado.Value)
                                    hyperlinkButtonFinalizar.Visibility = Visibility.Visible;
                                else
                                    hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;

                            break;
                        }
                    case 150:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Visible;
                            hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                        hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                        hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                        hyperlinkButtonImprimirRelacao.Visibility = Visibility.Collapsed;
                            break;
                        }
                    case 200:
                    case 500:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Visible;
                            hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                        hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                        hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                        hyperlinkButtonImprimirRelacao.Visibility = Visibility.Collapsed;
                            break;
                        }
                }

            }
            else if (modelo == "59")
            {
                hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                hyperlinkButtonExportar.Visibility = Visibility.Visible;
                hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                hyperlinkButtonDuplicar.Visibility = Visibility.Collapsed;
                hyperlinkButtonImprimirRelacao.Visibility = Visibility.Visible;
            }
            else if (modelo == "01")
            {
                // Model "01" enables actions mainly at status 2, where export, print, labels,
                // values and relation print show and Finalizar follows the shared finalized value.
                // Statuses 3 and 600 allow print only; 1, 5, 4, 100, 150, 200 and 500 hide
                // everything.
                switch (statusNFe)
                {
                    case 1:
                    case 5:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                            hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimirRelacao.Visibility = Visibility.Collapsed;
                            break;
                        }
                    case 2:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Visible;
                            hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Visible;
                            hyperlinkButtonValCus.Visibility = Visibility.Visible;
                            hyperlinkButtonImprimirRelacao.Visibility = Visibility.Visible;
                            
                            if (!finalizado.HasValue)
                                hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            else if (!finalizado.Value)
                                hyperlinkButtonFinalizar.Visibility = Visibility.Visible;
                            else
                                hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            break;
                        }
                    case 3:
                    case 600:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                            hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimirRelacao.Visibility = Visibility.Collapsed;
                            break;
                        }
                    case 4:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                            hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimirRelacao.Visibility = Visibility.Collapsed;
                            break;
                        }
                    case 100:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                            hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimirRelacao.Visibility = Visibility.Collapsed;
                            break;
                        }
                    case 150:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                            hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimirRelacao.Visibility = Visibility.Collapsed;
                            break;
                        }
                    case 200:
                    case 500:
                        {
                            hyperlinkButtonCartaCorrecao.Visibility = Visibility.Collapsed;
                            hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonCancelar2.Visibility = Visibility.Collapsed;
                            hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
                            hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                            hyperlinkButtonValCus.Visibility = Visibility.Collapsed;
                            hyperlinkButtonImprimirRelacao.Visibility = Visibility.Collapsed;
                            break;
                        }
                }

            }
            
        }

        /// <summary>
        /// Clearing a combo sets its SelectedValue to null, which CarregaTotais sends as no filter;
        /// the handlers below do the same for the other combos.
        /// </summary>
        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            comboBoxFormaEmissao.SelectedIndex = -1;
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            comboBoxStatusNota.SelectedIndex = -1;
        }

        private void hyperlinkButton5_Click(object sender, RoutedEventArgs e)
        {
            comboBoxTipoDocmento.SelectedIndex = -1;
        }

        private void hyperlinkButton6_Click(object sender, RoutedEventArgs e)
        {
            comboBoxUF.SelectedIndex = -1;
        }

        /// <summary>
        /// Opens the label preview for all selected invoices, in selection order.
        /// </summary>
        private void hyperlinkButtonEtiquetas_Click(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            try
            {
                List<NFE> lista = new List<NFE>();

                SiComponentes.Controls.Entrada.Etiquetas.PreVisualizaEtiquetasNFe preVisualizaEtiquetasNFe1 = new SiComponentes.Controls.Entrada.Etiquetas.PreVisualizaEtiquetasNFe();

                foreach (NFE nfe in nFEDataGrid.SelectedItems)
                {
                    lista.Add(nfe);
                }

                preVisualizaEtiquetasNFe1.ListaNFe = lista;

                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas", preVisualizaEtiquetasNFe1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the costs and values view for the selected invoices through NovaAbaExclusiva.
        /// </summary>
        private void hyperlinkButtonValCus_Click(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            try
            {
                List<NFE> lista = new List<NFE>();

                FenmeLix.Produtos.CustoVendaProdutosControl custoVendaProdutosControl1 = new FenmeLix.Produtos.CustoVendaProdutosControl();

                foreach (NFE nfe in nFEDataGrid.SelectedItems)
                {
                    lista.Add(nfe);
                }

                custoVendaProdutosControl1.ListaNFe = lista;

                GerenciaAbas.ObtemGerenciaAbas().NovaAbaExclusiva("Custos e Valores", "", custoVendaProdutosControl1);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After confirmation, finalizes each selected invoice not yet finalized and submits all
        /// changes in one call. The result is reported in nFEDomainDataSource1_SubmittedChanges.
        /// </summary>
        private void hyperlinkButtonFinalizar_Click(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            MessageBoxResult resultado = MessageBox.Show("Finalizar nota(s) selecionada(s) ?\n\nATENÇÃO: Ao finalizar a nota os estoques dos itens serão atualizados",
                "Confirmação", MessageBoxButton.OKCancel);

            if (resultado == System.Windows.MessageBoxResult.Cancel)
                return;

            try
            {
                foreach (NFE nota in nFEDataGrid.SelectedItems)
                {
                    // Already finalized invoices are skipped, so a mixed selection finalizes only
                    // the others.
                    if (!nota.finalizada)
                        NFeAcoes.FinalizarNFe(nota);
                }
                // The submit is asynchronous. The catch sees errors raised while starting it or
                // inside FinalizarNFe; server results come later.
                nFEDomainDataSource1.SubmitChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles completion of submits on nFEDomainDataSource1, such as finalizing and the flag
        /// toggles; "Dados Salvos" appears only when TrataErros accepts the result.
        /// </summary>
        private void nFEDomainDataSource1_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, nFEDomainDataSource1))
            {
                MessageBox.Show("Dados Salvos");
            }
        }

        private void hyperlinkButtonExportarExcel_Click(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Integracao.ExportarExcelWindow exportWin = new SiComponentes.Controls.Integracao.ExportarExcelWindow();

            // The export window receives the grid control itself rather than a list of invoices.
            exportWin.DataGridTabela = nFEDataGrid;

            exportWin.Show();
        }

        /// <summary>
        /// Applies a new page size to the source, its load size and the pager together. It does so
        /// only for numeric text and only when the source can load; other text is ignored. The
        /// initial 50 is always replaced by TryParse.
        /// </summary>
        private void textBoxTamPagina_TextChanged(object sender, TextChangedEventArgs e)
        {
            int tam = 50;
            if (Int32.TryParse(textBoxTamPagina.Text, out tam))
            {
                if (nFEDomainDataSource1.CanLoad)
                {
                    nFEDomainDataSource1.PageSize = nFEDomainDataSource1.LoadSize = dataPager1.PageSize = tam;
                }
            }
        }

        /// <summary>
        /// Prints a receipt for the view's CurrentItem. With several rows selected, only that one
        /// item is used.
        /// </summary>
        private void hyperlinkButtonImprimirRecibo_Click(object sender, RoutedEventArgs e)
        {
            if (nFEDomainDataSource1 == null)
                return;

            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            NFE notaCurrent = nFEDomainDataSource1.DataView.CurrentItem as NFE;

            SiComponentes.Controls.Vendas.PreViewPrintReciboVendaControl preViewPrintReciboVenda1 = new SiComponentes.Controls.Vendas.PreViewPrintReciboVendaControl();
            preViewPrintReciboVenda1.NFECurrent = notaCurrent;

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Impressão Recibo Nota Fiscal", "", preViewPrintReciboVenda1);
        }

        /// <summary>
        /// Opens the print window with the selected invoices, txtTot's text and the period dates
        /// that are set.
        /// </summary>
        private void hyperlinkButtonImprimirRelacao_Click2(object sender, RoutedEventArgs e)
        {
            if (nFEDomainDataSource1 == null)
                return;

            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            var lista = new List<NFE>();

            foreach (NFE item in nFEDataGrid.SelectedItems)
            {
                lista.Add(item);
            }

            var imprimirNFeWindow1 = new ImprimirNFeWindow();
            imprimirNFeWindow1.Lista = lista;

            // This is the formatted running total of the loaded pages, not a sum of the selection;
            // 3 rows selected from a 50-row page still pass the whole page's total.
            imprimirNFeWindow1.Tot = txtTot.Text;

            if (datePicker1.SelectedDate.HasValue)
                imprimirNFeWindow1.DataI = datePicker1.SelectedDate.Value;

            if (datePicker2.SelectedDate.HasValue)
                imprimirNFeWindow1.DataF = datePicker2.SelectedDate.Value;

            imprimirNFeWindow1.Show();
        }

        /// <summary>
        /// Builds a product list tab from the products on the selected invoices.
        /// </summary>
        private void hyperlinkButtonImprimirRelacao_Click_1(object sender, RoutedEventArgs e)
        {
            if (nFEDomainDataSource1 == null)
                return;

            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            NFE notaCurrent = nFEDomainDataSource1.DataView.CurrentItem as NFE;

            try
            {
                List<NFE> lista = new List<NFE>();

                SiComponentes.Controls.Produtos.PreViewPrintProdControl previwPrintProd1 = new SiComponentes.Controls.Produtos.PreViewPrintProdControl();

                foreach (NFE nfe in nFEDataGrid.SelectedItems)
                {
                    lista.Add(nfe);
                }
                previwPrintProd1.ObtemProdutosByNFe(lista);

                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Lista Produtos", previwPrintProd1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Enter in the search box runs the same search as the button.
        /// </summary>
        private void textBoxPesquisa_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Buscar();
            }
        }

        /// <summary>
        /// Toggles whether the primary selected invoice may be finalized. An unfinalized, unblocked
        /// invoice is blocked. Otherwise it is unblocked unless dataFinalizada is set. Each path
        /// confirms, then submits.
        /// </summary>
        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            try
            {
                NFE nota = nFEDataGrid.SelectedItem as NFE;
                if (!nota.finalizada && ! nota.naoFinalizar)
                {
                    if (MessageBox.Show("Marcar nota para NÃO PODER ser finalizada",
                        "Confirmação", MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                        return;

                    NFeAcoes.NaoFinalizarNFe(nota);

                    nFEDomainDataSource1.SubmitChanges();

                }
                else
                {
                    // A set finalization date stops the unblock path with its own message, before
                    // any confirmation.
                    if (nota.dataFinalizada != null) {

                        MessageBox.Show("A nota já foi finalizada");
                        return;
                    }


                    if (MessageBox.Show("Marcar nota para PODER ser finalizada",
                        "Confirmação", MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                        return;

                    NFeAcoes.PermitirFinalizarNFe(nota);

                    nFEDomainDataSource1.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Flips exibeMultiTransf on the primary selected invoice after confirmation and submits.
        /// </summary>
        private void HyperlinkButton_Click_2(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            try
            {
                NFE nota = nFEDataGrid.SelectedItem as NFE;
                if (nota.exibeMultiTransf)
                {
                    if (MessageBox.Show("Marcar nota para NÃO SER EXIBIDA no Multi-Transf ?",
                        "Confirmação", MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                        return;

                    nota.exibeMultiTransf = false;

                    nFEDomainDataSource1.SubmitChanges();

                }
                else
                {
                    if (MessageBox.Show("Marcar nota para SER EXIBIDA no Multi-Transf ?",
                        "Confirmação", MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                        return;

                    nota.exibeMultiTransf = true;

                    nFEDomainDataSource1.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the shelf-label definition window for the selected invoices.
        /// </summary>
        private void hyperlinkButtonEtiquetasPrateleira_Click(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            try
            {
                List<NFE> lista = new List<NFE>();

                foreach (NFE nfe in nFEDataGrid.SelectedItems)
                {
                    lista.Add(nfe);
                }

                SiComponentes.Controls.Produtos.DefineProdEtiquetasWindow win = new SiComponentes.Controls.Produtos.DefineProdEtiquetasWindow();
                win.ListaNFe = lista;

                win.Show();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Position and time of the first release of a possible double click on the grid.
        /// </summary>
        Point _clickPosition;

        DateTime _lastClick = DateTime.Now;
        bool _firstClickDone = false;

        /// <summary>
        /// Detects a double click by hand: a second release within 300 ms of the first and under 4
        /// pixels away on both axes opens the details. A first release at (100, 50) and a second
        /// 200 ms later at (102, 51) opens details. A second at (110, 50) resets, so the next
        /// release starts a new pair.
        /// </summary>
        private void nFEDataGrid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var item = sender as UIElement;

            var time = DateTime.Now;

            // _lastClick isn't updated on a second release, so a third release still within 300 ms
            // of the first and near it opens details again.
            if ((time - _lastClick).TotalMilliseconds > 300 || !_firstClickDone)
            {
                _clickPosition = e.GetPosition(item);
                _firstClickDone = true;
                _lastClick = DateTime.Now;
            }
            else
            {
                var posicaoSegundoClique = e.GetPosition(item);

                if (Math.Abs(_clickPosition.X - posicaoSegundoClique.X) < 4 &&
                    Math.Abs(_clickPosition.Y - posicaoSegundoClique.Y) < 4)
                {
                    DetalhesNFe();
                }
                else
                {
                    _firstClickDone = false;
                }
            }
        }

        private void hyperlinkButtonSelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Cleared first so the selection becomes exactly the view's items, which are the
            // loaded page.
            nFEDataGrid.SelectedItems.Clear();
            foreach (NFE nfe in nFEDomainDataSource1.DataView)
            {
                nFEDataGrid.SelectedItems.Add(nfe);
            }
        }

        /// <summary>
        /// Opens the management report window for the current company and period. It stops with a
        /// message if either date or the company is missing.
        /// </summary>
        private void hyperlinkButtonImprimirGerencial_Click(object sender, RoutedEventArgs e)
        {
            if (!datePicker1.SelectedDate.HasValue || !datePicker2.SelectedDate.HasValue)
            {
                MessageBox.Show("Informe a data início e fim");
                return;
            }

            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (emp == null)
            {
                MessageBox.Show("EMPRESA DE TRABALHO NÃO LOCALIZADA");
                return;
            }

            TipoGerencialChildWindow cw = new TipoGerencialChildWindow();

            // The period shows as "dd/MM/yyyy - dd/MM/yyyy", e.g. "01/03/2024 - 17/03/2024".
            cw.txtPeriodo.Text = datePicker1.SelectedDate.Value.Date.ToString("dd/MM/yyyy") + " - " + datePicker2.SelectedDate.Value.Date.ToString("dd/MM/yyyy");

            cw.IdEmpresa = emp.idEmpresa;
            cw.DataI = datePicker1.SelectedDate.Value;
            cw.DataF = datePicker2.SelectedDate.Value;

            cw.Show();

        }

        private void hyperlinkButtonContador_Click(object sender, RoutedEventArgs e)
        {
            GerencialContadorChildWindow cc = new GerencialContadorChildWindow();
            cc.Show();
        }

        private void hyperlinkButtonSped_Click(object sender, RoutedEventArgs e)
        {
            SpeedPeriodoControl sp = new SpeedPeriodoControl();

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Sped Fiscal", sp);
        }

        /// <summary>
        /// Copies the access key of the view's CurrentItem to the clipboard; an invoice without a
        /// key is skipped without a message.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (nFEDomainDataSource1.DataView.CurrentItem == null)
                return;

            NFE nfe = nFEDomainDataSource1.DataView.CurrentItem as NFE;
            if (!string.IsNullOrEmpty(nfe.chaveAcesso))
            {
                System.Windows.Clipboard.SetText(nfe.chaveAcesso);

                MessageBox.Show("CHAVE DA NOTA COPIADA COM SUCESSO");
            }
        }

        /// <summary>
        /// Loads the server query only for its effect on the server. The callback reports success
        /// or failure and never reads the returned entities.
        /// </summary>
        private void hyperlinkButtonCorrecaoDatas_Click(object sender, RoutedEventArgs e)
        {
            ZenviRix.Services.DadosContext dados = new ZenviRix.Services.DadosContext();
            var query = dados.GetAtualizaDatasNotasQuery();
            dados.Load(query, LoadIBPTCompleto, null);
        }

        void LoadIBPTCompleto(LoadOperation<NFE> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO ATUALZIAR NOTAS \n\nERRO: " + lo.Error.Message);
            }
            else
                MessageBox.Show("DATAS ATUALIZADAS");
        }

        /// <summary>
        /// Same pattern as the date update, with a different server query and messages.
        /// </summary>
        private void hyperlinkButtonMeiaNota_Click(object sender, RoutedEventArgs e)
        {
            ZenviRix.Services.DadosContext dados = new ZenviRix.Services.DadosContext();
            var query = dados.GetAtualizaMeiaNotaQuery();
            dados.Load(query, LoadAtuMeiaNotaCompleto, null);
        }

        void LoadAtuMeiaNotaCompleto(LoadOperation<NFE> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO ATUALZIAR VALORESS \n\nERRO: " + lo.Error.Message);
            }
            else
                MessageBox.Show("VALORES ATUALIZADOS");
        }

        /// <summary>
        /// Flips naoContabilizar on the primary selected invoice after confirmation. Invoices with
        /// the flag set are left out of totalNotas and GetProdsTot the next time a search loads
        /// them.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            try
            {
                NFE nota = nFEDataGrid.SelectedItem as NFE;
                if (!nota.naoContabilizar)
                {
                    if (MessageBox.Show("Marcar nota para NÃO SER CONTABILIZADA ?",
                        "Confirmação", MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                        return;

                    nota.naoContabilizar = true; 

                    nFEDomainDataSource1.SubmitChanges();

                }
                else
                {
                    if (MessageBox.Show("Marcar nota para SER CONTABILIZADA ?",
                        "Confirmação", MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                        return;

                    nota.naoContabilizar = false;
                    
                    nFEDomainDataSource1.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Server-side update triggered through a query load; the callback reports only success or
        /// failure.
        /// </summary>
        private void hyperlinkButtonNaoCont_Click(object sender, RoutedEventArgs e)
        {
            ZenviRix.Services.DadosContext dados = new ZenviRix.Services.DadosContext();
            var query = dados.GetAtualizaNFENaoContablizarQuery();
            dados.Load(query, LoadAtuNFENaoContCompleto, null);
        }

        void LoadAtuNFENaoContCompleto(LoadOperation<NFE> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO ATUALIZAR VALORESS \n\nERRO: " + lo.Error.Message);
            }
            else
                MessageBox.Show("VALORES ATUALIZADOS");
        }

        private void comboUFTotNota_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           ExibeTotaisNFe();
        }

        private void ExibeTotaisNFe()
        {
            if (comboUFTotNota.SelectedIndex <= 0)
            {
                dataGridTot.ItemsSource = listaTotais;

                txtDescNFe.Text = listaTotais.Sum(it => it.desconto).ToString("c2");
                txtTotNFe.Text = listaTotais.Sum(it => it.total).ToString("c2");
                txtICMSNFe.Text = listaTotais.Sum(it => it.icms).ToString("c2");
                txtICMSSTNFe.Text = listaTotais.Sum(it => it.icmsST).ToString("c2");
            }
            else
            {
                // The UF filter compares codigoUF with the selected item's text, which is one of
                // the strings added in LoadTotNotasCompleto.
                dataGridTot.ItemsSource = listaTotais.Where(it => it.codigoUF == comboUFTotNota.SelectedItem.ToString());

                txtDescNFe.Text = listaTotais.Where(it => it.codigoUF == comboUFTotNota.SelectedItem.ToString()).Sum(it => it.desconto).ToString("c2");
                txtTotNFe.Text = listaTotais.Where(it => it.codigoUF == comboUFTotNota.SelectedItem.ToString()).Sum(it => it.total).ToString("c2");
                txtICMSNFe.Text = listaTotais.Where(it => it.codigoUF == comboUFTotNota.SelectedItem.ToString()).Sum(it => it.icms).ToString("c2");
                txtICMSSTNFe.Text = listaTotais.Where(it => it.codigoUF == comboUFTotNota.SelectedItem.ToString()).Sum(it => it.icmsST).ToString("c2");
            }
        }

        /// <summary>
        /// Opens a child window with an embedded browser and renders the totals as HTML. It uses
        /// the same UF filter as ExibeTotaisNFe and the text boxes' formatted sums for the footer.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            ChildWindow cw = new ChildWindow();
            cw.Title = "Imprimir Totais por Dia Nota";
            cw.Width = 800;
            cw.Height = 480;

            NavegadorWebControl navegadorWebControl1 = new NavegadorWebControl();
            navegadorWebControl1.EscondeEndereco();
            cw.Content = navegadorWebControl1;

            cw.Show();

            // Built from the displayed text, so the footer matches what ExibeTotaisNFe last
            // showed.
            var totTxt = "TOTAL: " + txtTotNFe.Text + " DESCONTO: " + txtDescNFe.Text + " ICMS: " + txtICMSNFe.Text + " ICMS ST: " + txtICMSSTNFe.Text;

            var ui = new FentaNia.Helpers.UtilImpressao();

            var listaImp = comboUFTotNota.SelectedIndex <= 0 ? listaTotais.ToList() : listaTotais.Where(it => it.codigoUF == comboUFTotNota.SelectedItem.ToString()).ToList();
            var html = ui.GetListaNotasDia(listaImp, "", totTxt);
            navegadorWebControl1.NavegarHTML(html);

        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            CarregaTotais();
        }

        /// <summary>
        /// Requests totals for the whole filter set from the server, independent of paging, and
        /// stops with a message if a date is missing. Empty combos become null, while the person id
        /// becomes 0. The button stays disabled and the busy indicator on until
        /// LoadTotNotasCompleto runs.
        /// </summary>
        private void CarregaTotais()
        {
            if (!datePicker1.SelectedDate.HasValue || !datePicker2.SelectedDate.HasValue)
            {
                MessageBox.Show("Informe um periodo");
                return;
            }

            int idPessoa = 0;
            if (buscaPessoaAutoCompleteControl1.Current != null)
            {
                idPessoa = buscaPessoaAutoCompleteControl1.Current.idPessoa;
            }

            int? formaNFe = null;
            if (comboBoxFormaEmissao.SelectedValue != null)
            {
                formaNFe = Convert.ToInt32(comboBoxFormaEmissao.SelectedValue);
            }

            int? statusNFe = null;
            if (comboBoxStatusNota.SelectedValue != null)
            {
                statusNFe = Convert.ToInt32(comboBoxStatusNota.SelectedValue);
            }

            int? tipoNota = null;
            if (comboBoxTipoDocmento.SelectedValue != null)
            {
                tipoNota = Convert.ToInt32(comboBoxTipoDocmento.SelectedValue);
            }

            String UF = null;
            if (comboBoxUF.SelectedValue != null)
            {
                UF = comboBoxUF.SelectedValue.ToString();
            }


            bool comXMLNota = false;
            if (chkSemXML.IsChecked.HasValue && chkSemXML.IsChecked.Value == true)
            {
                comXMLNota = true;
            }

            bool porDataFinalizacao = false;
            if (chkPorFinalizacao.IsChecked.HasValue && chkPorFinalizacao.IsChecked.Value == true)
            {
                porDataFinalizacao = true;
            }

            decimal pautaFiscal = 0;
            // TryParse leaves pautaFiscal at 0 when the text isn't a decimal in the current
            // culture, e.g. empty or "abc".
            decimal.TryParse(txtPauta.Text, out pautaFiscal);
            

            ZenviRix.Services.DadosContext dados = new ZenviRix.Services.DadosContext();
            // Arguments are positional; the third is passed as null from this call.
            var query = dados.GetTotNFeInfoDadoQuery(
                datePicker1.SelectedDate.Value,
                datePicker2.SelectedDate.Value,
                null,
                formaNFe,
                statusNFe,
                tipoNota,
                UF,
                textBoxSerie.Text,
                textBoxNumeroInicio.Text,
                textBoxNumeroFim.Text,
                comboBoxParametroPesq.SelectedIndex,
                textBoxPesquisa.Text,
                comboBoxModelo.SelectedIndex,
                comboBoxFinalizada.SelectedIndex,
                comboBoxTipoPessoa.SelectedIndex,
                idPessoa,
                comXMLNota,
                porDataFinalizacao,
                pautaFiscal);


            dados.Load(query, LoadTotNotasCompleto, null);
            btnAtuLista.IsEnabled = false;
            busyAtuValores.IsBusy = true;
        }

        /// <summary>
        /// Re-enables the button and clears busy before checking for errors, so a failure doesn't
        /// leave them stuck. On error the old totals stay. On success the list, UF combo and
        /// display are rebuilt.
        /// </summary>
        void LoadTotNotasCompleto(LoadOperation<TotNFeInfoDado> lo)
        {
            btnAtuLista.IsEnabled = true;
            busyAtuValores.IsBusy = false;

            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
            }
            else
            {
                // Cleared and refilled in place, so the instance that ExibeTotaisNFe binds stays
                // the same.
                listaTotais.Clear();

                foreach (var item in lo.Entities)
                {
                    listaTotais.Add(item);
                }

                var listaUfStr = listaTotais.Select(it => it.codigoUF).Distinct();

                comboUFTotNota.Items.Clear();
                comboUFTotNota.Items.Add("TODOS");

                foreach (var ufItem in listaUfStr)
                {
                    if (ufItem != null)
                    {
                        comboUFTotNota.Items.Add(ufItem);
                    }
                }

                // Items were just cleared and refilled, so the selected index is -1 and the call
                // shows all rows.
                ExibeTotaisNFe();
            }
        }

        /// <summary>
        /// Asks the server to delete the selected invoices. After two confirmations it submits one
        /// AcaoDado whose content lists their ids, and SubRemoveNota reports the outcome.
        /// </summary>
        private void hyperlinkButtonRemoverPermanentemente_Click(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            if (MessageBox.Show("DESEJA REMOVER PERMANENTEMENTE A(S) NOTA(S) SELECIONADA(S) ?\n\nATENÇÃO: ESTA AÇÃO NÃO ALTERA ESTOQUES, APENAS REMOVE FISICAMENTE A NOTA",
                        "ATENTÇÃO", MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                return;

            if (MessageBox.Show("AS NOTAS SERÃO REMOVIDAS PERMANENTEMENTE SE NÃO TIVER REFERÊNCIAS IMPORTANTES\n\nCONTINUAR MESMO ?",
                        "ATENTÇÃO", MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                return;

            var ac = new AcaoDado();
            ac.id = 1;
            ac.tipo = 4;

            foreach (NFE nota in nFEDataGrid.SelectedItems)
            {
                // conteudo starts null, and null + string concatenates as empty, so ids 12 and 15
                // give "12;15;" with a trailing separator.
                ac.conteudo += nota.idNFE + ";";
            }

            // A new context is used, so this submit is separate from nFEDomainDataSource1 and its
            // pending changes.
            var dados = new ZenviRix.Services.DadosContext();
            dados.AcaoDados.Add(ac);
            dados.SubmitChanges(SubRemoveNota, null);

        }

        /// <summary>
        /// On error, shows the general message and the validation errors gathered from the
        /// operation. On success it reruns Buscar so the removed invoices leave the grid.
        /// </summary>
        private void SubRemoveNota(SubmitOperation obj)
        {
            if (obj.HasError)
            {
                obj.MarkErrorAsHandled();

                var errosValidacao = FentaNia.Helpers.Util.CarregaErrosValidacao(obj);

                MessageBox.Show("Não foi possível remover as notas selecionadas\n\nERRO GERAL: " + obj.Error.Message
                    + "\n\nERRO VALIDAÇÃO: " + errosValidacao); ;
            }
            else
            {
                MessageBox.Show("Notas Removidas");
                Buscar();
            }
        }

        /// <summary>
        /// Sends the primary selected invoice through SATAcoes.EnviarNotaSAT as a one-item list
        /// passed by ref; the returned messages aren't shown.
        /// </summary>
        private void hyperlinkButtonTeste_Click(object sender, RoutedEventArgs e)
        {
            var emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            List<NFE> lista = new List<NFE>();

            lista.Add(nFEDataGrid.SelectedItem as NFE);

            List<string> retorno = SiComponentes.Controls.SAT.SATAcoes.EnviarNotaSAT(ref lista, null, null, null);
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            GetProdsTot();
        }

        /// <summary>
        /// Prints the selected product rows, or the whole listaProds when none is selected, as HTML
        /// in a child window. The period shows as "dd/MM/yyyy ATÉ dd/MM/yyyy" when both dates are
        /// set.
        /// </summary>
        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            List<ListaDado> lista = new List<ListaDado>();
            if (dataGridProds.SelectedItems.Count > 0)
            {
                foreach (ListaDado item in dataGridProds.SelectedItems)
                {
                    lista.Add(item);
                }
            }
            else
                lista = listaProds;

            ChildWindow cw = new ChildWindow();
            cw.Title = "Imprimir Produtos";
            cw.Width = 800;
            cw.Height = 480;

            NavegadorWebControl navegadorWebControl1 = new NavegadorWebControl();
            navegadorWebControl1.EscondeEndereco();
            cw.Content = navegadorWebControl1;

            cw.Show();

            var datasStr = "";
            if (datePicker1.SelectedDate.HasValue && datePicker2.SelectedDate.HasValue)
            {
                datasStr = string.Format("{0} ATÉ {1}", datePicker1.SelectedDate.Value.ToString("dd/MM/yyyy"), datePicker2.SelectedDate.Value.ToString("dd/MM/yyyy")); ;
            }
            var ui = new FentaNia.Helpers.UtilImpressao();
            var html = ui.GetListaPodsNota(lista, datasStr);
            navegadorWebControl1.NavegarHTML(html);
        }

        private void hyperlinkButtonColocar_Click(object sender, RoutedEventArgs e)
        {
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Colocar Nota", new SiComponentes.Controls.NFe.NFeImportXMLControl());
        }

        /// <summary>
        /// Fills the status and document-type combos in columns 5 and 6 as each row loads. Rows can
        /// be reused, so a source already set is kept. Both columns must hold ComboBox cells;
        /// otherwise the cast yields null and the next access throws.
        /// </summary>
        private void nFEDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            ComboBox comboBoxStatusNota = nFEDataGrid.Columns[5].GetCellContent(e.Row) as ComboBox;
            if (comboBoxStatusNota.ItemsSource == null)
            {
                comboBoxStatusNota.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetStatusNFE();
            }

            ComboBox comboBoxTipoDoc = nFEDataGrid.Columns[6].GetCellContent(e.Row) as ComboBox;
            if (comboBoxTipoDoc.ItemsSource == null)
            {
                comboBoxTipoDoc.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetTipoDocumentoNFE();
            }
        }

        /// <summary>
        /// Flips usoConsumo on each selected invoice on its own, so a mixed selection is inverted
        /// item by item, (true, false) becoming (false, true). One submit covers them all.
        /// </summary>
        private void HyperlinkButton_Click_3(object sender, RoutedEventArgs e)
        {
            if (nFEDataGrid.SelectedItems.Count == 0)
                return;

            try
            {
                MessageBoxResult res = MessageBox.Show("Marcar ou desmarcar nota COMO USO E CONSUMO",
                            "Confirmação", MessageBoxButton.OKCancel);

                if (res == MessageBoxResult.Cancel)
                    return;

                foreach (NFE nota in nFEDataGrid.SelectedItems)
                {
                    if (!nota.usoConsumo)
                    {
                        nota.usoConsumo = true;
                    }
                    else
                    {
                        nota.usoConsumo = false;
                    }
                }

                nFEDomainDataSource1.SubmitChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        

        /// <summary>
        /// Opens the fuel item window for the primary selected invoice; TelaCombustivel_Closed
        /// submits when it closes.
        /// </summary>
        private void HyperlinkButton_Click_4(object sender, RoutedEventArgs e)
        {
            SelItemCombustivelWindow win = new SelItemCombustivelWindow();
            win.nfe = nFEDataGrid.SelectedItem as NFE;

            win.Closed += new EventHandler(TelaCombustivel_Closed);
            win.Show();
        }

        /// <summary>
        /// Only a true DialogResult submits. False or null leaves any changes pending in the
        /// source, where a later Buscar that finds the source unable to load rejects them.
        /// </summary>
        private void TelaCombustivel_Closed(object sender, EventArgs e)
        {
            SelItemCombustivelWindow win = sender as SelItemCombustivelWindow;
            if (win.DialogResult.HasValue && win.DialogResult == true)
            {
                nFEDomainDataSource1.SubmitChanges();
            }
        }



    }
}
