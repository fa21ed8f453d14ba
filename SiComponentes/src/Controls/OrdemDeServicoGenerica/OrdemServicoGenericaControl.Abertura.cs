/*
 * Builds the screen for a generic service order, from opening an order to showing it. It can start
 * a blank order, show an order it is given, take an order id, or fill an order from a fiscal sale
 * receipt or a pre-sale. Five lookup lists are loaded asynchronously. Each one that reports
 * "Pronto" raises a shared counter, and only when the counter reaches five and an order is present
 * does VerificaDicionariosCarregados fill the combos, search controls and grids and decide what
 * can be edited. Changes to the order's discount or reference dates/deadlines recompute totals and
 * reference dates, and CEP and customer selections fill the address and contact fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Dicionarios;
using DraleRio.Models;
using FentaNia.Helpers;
using FentaNia.Enumerators;
using System.Collections.ObjectModel;
using SiComponentes.Controls.Pessoa;
using DraleRio.MyModels;
using SiComponentes.Controls.OrdemDeServico;

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    public partial class OrdemServicoGenericaControl : UserControl
    {
        /// <summary>
        /// Asks for confirmation first; Cancel returns false and changes nothing. Otherwise it
        /// copies customer, seller, a "VENDA &lt;id&gt;" manual identifier and the sale notes into
        /// the current order, adds each receipt item whose idSituacoesItens is not 0, and returns
        /// true.
        /// </summary>
        public bool GerarOSCupom(CupomFiscalVenda cupomCurrent)
        {
            if (MessageBox.Show("CRIAR O.S. DA VENDA AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return false;
            // Customer and seller are set through the search controls rather than on the order
            // directly; a receipt without them leaves those controls as they were.
            if (cupomCurrent.idClientes.HasValue)
                buscaPessoaAutoCompleteControl1_n_.IdPessoa = cupomCurrent.idClientes.Value;
            if (cupomCurrent.idVendedor.HasValue)
                buscaPessoaAutoCompleteControlVendedor.IdPessoa = cupomCurrent.idVendedor.Value;
            ordemCurrent.identManual = "VENDA " + cupomCurrent.idCupomFiscalVenda;
            ordemCurrent.observacao = cupomCurrent.obsVenda;
            // Items with idSituacoesItens equal to 0 are left out of the order.
            foreach (var p in (cupomCurrent.ItensCupomFiscal.Where(w => w.idSituacoesItens != 0)))
                AddProdCupom(p);
            return true;
        }
        /// <summary>
        /// Turns one pre-sale item into an order product line (entrada false), adds it to the
        /// current order and recomputes the order total. Any failure, including a zero quantity in
        /// the unit-price division, is shown in a message box and the line is not added.
        /// </summary>
        public void AddProdPreVenda(ItensPreVenda p)
        {
            try
            {
                ProdutosOrdemServicoGenerica prodOS = new ProdutosOrdemServicoGenerica
                {
                    idProdutos = p.idProdutos,
                    quantidade = p.quantidade,
                    descricaoOcorrencia = "",
                    codigoProduto = p.codigoProduto,
                    descricaoProduto = p.descricao,
                    unidade = p.codigoUnidade,
                    valorUnitario = decimal.Round((p.valorTotalLiquido / p.quantidade), 2),
                    valorTotal = p.valorTotalLiquido
                };
                prodOS.entrada = false;
                OrdemCurrent.ProdutosOrdemServicoGenerica.Add(prodOS);
                // Runs after the Add so the recomputed total includes the new line.
                GetTotalOrdem();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao incluir produto\n\nERRO: " + ex.Message);
            }
        }
        /// <summary>
        /// Fills the current order from a pre-sale without asking for confirmation: customer,
        /// seller, a "PRÉ-VENDA &lt;id&gt;" identifier, notes and each item whose idSituacoesItens
        /// is not 0.
        /// </summary>
        public void GerarOSPreVenda(PreVendas preCurrent)
        {
            if (preCurrent.idClientes.HasValue)
                buscaPessoaAutoCompleteControl1_n_.IdPessoa = preCurrent.idClientes.Value;
            if (preCurrent.idVendedor.HasValue)
                buscaPessoaAutoCompleteControlVendedor.IdPessoa = preCurrent.idVendedor.Value;
            ordemCurrent.identManual = "PRÉ-VENDA " + preCurrent.idPreVendas;
            // Payment form and installments are copied together, and only when the pre-sale has a
            // payment form; otherwise the order keeps its own.
            if (preCurrent.idFormaPagamento.HasValue)
            {
                ordemCurrent.idFormaPagamento = preCurrent.idFormaPagamento;
                ordemCurrent.parcelas = preCurrent.parcelas;
            }
            ordemCurrent.observacao = preCurrent.observacao;
            foreach (var p in (preCurrent.ItensPreVenda.Where(w => w.idSituacoesItens != 0)))
                AddProdPreVenda(p);
        }


        /// <summary>
        /// Counts the lookup lists that have reported "Pronto"; the screen is filled once it
        /// reaches five, one per list created in CarregaConteudo.
        /// </summary>
        private int dicionariosCarregados = 0;
        private bool nova = false;

        private int agendamentosData = 0;
        private ObservableCollection<string> listaMarcas = new ObservableCollection<string>();
        private bool carregado = false;

        /// <summary>
        /// Starts a new order and gives it its own DadosContext, which also becomes the data
        /// source's context if that has none yet. Parameters are loaded before NovaOrdem because
        /// NovaOrdem reads parametrosCurrent for default text and deadlines, and skips those
        /// defaults when it is still null.
        /// </summary>
        public OrdemServicoGenericaControl()
        {
            
            InitializeComponent();
            borderAviso.Visibility = Visibility.Collapsed;
            borderSatisfacao.Visibility = Visibility.Collapsed;
            gridBoleto.Visibility = Visibility.Collapsed;
            // Links the customer info panel to the customer search control so the panel can reach
            // the chosen person.
            this.infoPessoaControl1.BuscaPessoaAuto = this.buscaPessoaAutoCompleteControl1_n_;
            contexto = new DadosContext();
            if (ordemServicoDomainDataSource.DomainContext == null)
            {
                ordemServicoDomainDataSource.DomainContext = contexto;
            }
            CarregaParametrosGeraisPadrao();
            NovaOrdem();
            CarregaConteudo();
        }
        /// <summary>
        /// Shows an existing order. The lookup lists are requested before OrdemCurrent is assigned;
        /// the screen is filled only once both the lists and the order are in place.
        /// </summary>
        public OrdemServicoGenericaControl(OrdemServicoGenerica ordem)
        {
            InitializeComponent();
            borderAviso.Visibility = Visibility.Collapsed;
            borderSatisfacao.Visibility = Visibility.Collapsed;
            gridBoleto.Visibility = Visibility.Collapsed;
            this.infoPessoaControl1.BuscaPessoaAuto = this.buscaPessoaAutoCompleteControl1_n_;
            CarregaParametrosGeraisPadrao();
            CarregaConteudo();
            OrdemCurrent = ordem;
        }
        /// <summary>
        /// Opens an order by id: the lists start loading, then IdOs is set to the given id.
        /// </summary>
        public OrdemServicoGenericaControl(int idOrdemServico)
        {
            InitializeComponent();
            borderAviso.Visibility = Visibility.Collapsed;
            borderSatisfacao.Visibility = Visibility.Collapsed;
            gridBoleto.Visibility = Visibility.Collapsed;
            this.infoPessoaControl1.BuscaPessoaAuto = this.buscaPessoaAutoCompleteControl1_n_;
            CarregaParametrosGeraisPadrao();
            CarregaConteudo();
            IdOs = idOrdemServico;
        }

        /// <summary>
        /// Creates a blank order with status 1, the current time as opening date, the company's
        /// default deadline, the logged-in employee as receiver (if the id is not 0), a sync
        /// identifier and the default description, then makes it the current order.
        /// </summary>
        private void NovaOrdem()
        {
            OrdemServicoGenerica ordem = new OrdemServicoGenerica();
            ordem = new OrdemServicoGenerica();
            #region Adiciona um respectivo status
            ordem.idStatusOrdemServico = 1;
            #endregion
            #region Adiciona dataAbertura
            ordem.dataAbertura = DateTime.Now;
            #endregion
            #region Adiciona Prazo
            var empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();
            if (empresaCurrent != null)
                ordem.prazo = empresaCurrent.prazoOS;
            #endregion
            #region Adiciona Funcionario Recebeu
            var idPessoaRecebeu = DicionariosCurrent.GetIdFuncionario();
            if (idPessoaRecebeu != 0)
                ordem.idPessoaRecebeu = idPessoaRecebeu;
            #endregion
            #region Identificador Único para sincronização
            var current = DateTime.Now;
            // The identifier is two-digit year, month, day, four fractional-second digits,
            // seconds, minutes and hour, in that order, so orders created in the same second still
            // differ by their fractional digits.
            ordem.idu = current.ToString("yyMMddffffssmmHH");
            #endregion
            #region Adiciona Externo
            ordem.externa = false;
            #endregion
            #region Descrição da Ocorrência Padrão
            if (this.parametrosCurrent != null && !string.IsNullOrEmpty(this.parametrosCurrent.descricaoOcorrenciaOSGenerica))
            {
                ordem.descricaoOcorrencia = this.parametrosCurrent.descricaoOcorrenciaOSGenerica;
            }
            #endregion
            #region Prazos Padrão dos Parâmetros Gerais
            // Deadlines from the general parameters override the company deadline set above. The
            // text is split on ';' into prazo, prazoRef1, prazoRef2 and prazoRef3: "5;10;15" gives
            // 5, 10 and 15 and leaves prazoRef3 alone.
            if (this.parametrosCurrent != null && !string.IsNullOrEmpty(this.parametrosCurrent.prazosOSGenerica))
                try
                {
                    string[] prazos = this.parametrosCurrent.prazosOSGenerica.Split(';');
                    if (prazos.Length > 0)
                        ordem.prazo = int.Parse(prazos[0]);
                    if (prazos.Length > 1)
                        ordem.prazoRef1 = int.Parse(prazos[1]);
                    if (prazos.Length > 2)
                        ordem.prazoRef2 = int.Parse(prazos[2]);
                    if (prazos.Length > 3)
                        ordem.prazoRef3 = int.Parse(prazos[3]);
                }
                catch (Exception)
                { }
            #endregion
            OrdemCurrent = ordem;
        }
        /// <summary>
        /// Creates the five lookup lists (UF, order statuses, order payment forms, payment forms,
        /// order types), subscribes the same handler to each, and only then starts their loads so
        /// no "Pronto" notice is missed.
        /// </summary>
        private void CarregaConteudo()
        {
            ufc = new UFCadastrados(false);
            ufc.PropertyChanged += new PropertyChangedEventHandler(posc_PropertyChanged);
            sosc = new StatusOrdemServicoCadastradas(false);
            sosc.PropertyChanged += new PropertyChangedEventHandler(posc_PropertyChanged);
            posc = new FormasPagamentoOrdemServicoCadastradas(false);
            posc.PropertyChanged += new PropertyChangedEventHandler(posc_PropertyChanged);
            formaPagCad = new FormasPagamentoCadastradas();
            formaPagCad.PropertyChanged += new PropertyChangedEventHandler(posc_PropertyChanged);
            tipoOSCadastrados = new TipoOSCadastrados(false);
            tipoOSCadastrados.PropertyChanged += new PropertyChangedEventHandler(posc_PropertyChanged);

            ufc.GetTodosUF();
            sosc.GetTodosStatusOrdemServico();
            posc.GetTodosFormasPagamentoOrdemServico();
            tipoOSCadastrados.GetTodosTipoOS();
            formaPagCad.GetTodasFormasPagamento();

            listBoxMarcaObj.Visibility = Visibility.Collapsed;
            // The brand list comes sorted alphabetically from the shared dictionaries. It stays
            // hidden, as does the model list, until something else makes them visible.
            listBoxMarcaObj.ItemsSource = FentaNia.Dicionarios.DicionariosCurrent.GetMarcasOS().OrderBy(o => o).ToList();

            listBoxModeloObj.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Shared by all five lookup lists: each "Pronto" notice raises the counter and re-checks
        /// whether the screen can be filled.
        /// </summary>
        private void posc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                dicionariosCarregados++;
                VerificaDicionariosCarregados();
            }
        }
        /// <summary>
        /// Fills the whole screen from ordemCurrent. It runs only once the five lists are loaded
        /// and an order exists, so it may be called again after the order changes. The satisfaction
        /// radio buttons at the end are set even when the lists are not ready.
        /// </summary>
        public void VerificaDicionariosCarregados()
        {
            if (dicionariosCarregados >= 5 && ordemCurrent != null)
            {
                ((Entity)ordemCurrent).PropertyChanged -= new PropertyChangedEventHandler(ordemCurrent_PropertyChanged);
                ((Entity)ordemCurrent).PropertyChanged += new PropertyChangedEventHandler(ordemCurrent_PropertyChanged);
                comboBoxFormasPagamento.ItemsSource = posc.ListaTodosFormasPagamentoOrdemServico;
                comboBoxFormasPagamentoOS.ItemsSource = formaPagCad.ListaTodasFormasPagamento;
                // O status não tem marca de status de venda (statusVenda): a lista vai inteira.
                comboBoxStatusOrdem.ItemsSource = sosc.ListaTodosStatusOrdemServico;
                comboBoxTipoOS.ItemsSource = tipoOSCadastrados.ListaTodosTipoOS;

                // The UF is saved and put back so that a value cleared while the UF combos receive
                // their item lists is restored before the selections below read it.
                string tempUf = ordemCurrent.codigoUF;
                codigoUFComboBox.ItemsSource = ufc.ListaTodosUF;
                codigoUFRefComboBox.ItemsSource = ufc.ListaTodosUF;
                ordemCurrent.codigoUF = tempUf;

                comboBoxTipoOS.SelectedValue = ordemCurrent.idTipoOS;
                comboBoxStatusOrdem.SelectedValue = ordemCurrent.idStatusOrdemServico;
                codigoUFComboBox.SelectedValue = ordemCurrent.codigoUF;
                buscaMunicipiosAutoCompleteControl1.Uf = ordemCurrent.codigoUF;
                buscaMunicipiosAutoCompleteControl1.CodigoMunicipio = ordemCurrent.codigoMunicipio;
                codigoUFRefComboBox.SelectedValue = ordemCurrent.codigoUFRef;
                buscaMunicipiosRef.Uf = ordemCurrent.codigoUFRef;
                buscaMunicipiosRef.CodigoMunicipio = ordemCurrent.codigoMunicipioRef;

                buscaPessoaAutoCompleteControl1_n_.IdPessoa = ordemCurrent.idDestinatario ?? 0;
                
                buscaPessoaAutoCompleteControl2.IdPessoa = ordemCurrent.idAnalistaInicial ?? 0;
                buscaPessoaAutoCompleteControlAbertoPor.IdPessoa = ordemCurrent.idPessoaRecebeu ?? 0;
                buscaPessoaAutoCompleteControlVendedor.IdPessoa = ordemCurrent.idVendedor ?? 0;
                buscaVeiculo.IdVeiculos = ordemCurrent.idVeiculos ?? 0;
                buscaObjetoOS.IdObjetosProd = ordemCurrent.idObjetosProd ?? 0;

                // The DataContext is set after the combos have their lists, so the bindings see
                // the UF and the selections already restored.
                LayoutRoot.DataContext = ordemCurrent;
                ordemServicoProdutosOrdemServicoViewSource.Source = ordemCurrent.ProdutosOrdemServicoGenerica;
                ordemServicoSolucoesOrdemServicoViewSource.Source = ordemCurrent.SolucoesOrdemServicoGenerica;
                servicosOrdemServicoViewSource.Source = ordemCurrent.ServicosOrdemServicoGenerica;
                pagamentosOrdemServicoViewSource.Source = ordemCurrent.PagamentoOrdemServicoGenerica;
                ordemServicoPessoasOrdemServicoViewSource.Source = ordemCurrent.PessoasOrdemServicoGenerica;
                // Externa orders show the visit address fields; other orders hide them.
                if (ordemCurrent.externa)
                {
                    AtivaEnderecoVisita();
                }
                else
                {
                    DesativaEnderecoVisita();
                }

                if (ordemCurrent.cancelada)
                {
                    borderCancelar.Visibility = Visibility.Visible;
                }
                else borderCancelar.Visibility = Visibility.Collapsed;

                timeUpDownHora.Value = ordemCurrent.dataAgendamento;

                string tmpdatacon = "";

                // Elapsed time runs from opening to completion, or up to now if the order is not
                // completed. The largest unit whose rounded value is above zero is shown: 1.6 days
                // shows "2 dia(s)"; 0.4 days is 9.6 hours and shows "10 hora(s)". Convert.ToInt32
                // rounds to the nearest integer (halves to even), so a span under half a second,
                // or a negative one, leaves the text empty.
                if (ordemCurrent.dataAbertura != null)
                {
                    if (ordemCurrent.dataConcluido != null)
                    {
                        TimeSpan t = (TimeSpan)(ordemCurrent.dataConcluido - ordemCurrent.dataAbertura);
                        if (Convert.ToInt32(t.TotalDays) > 0)
                        {
                            int totconv = Convert.ToInt32(t.TotalDays);
                            tmpdatacon = totconv.ToString() + " dia(s)";
                        }
                        else if (Convert.ToInt32(t.TotalHours) > 0)
                        {
                            int totconv = Convert.ToInt32(t.TotalHours);
                            tmpdatacon = totconv.ToString() + " hora(s)";
                        }
                        else if (Convert.ToInt32(t.TotalMinutes) > 0)
                        {
                            int totconv = Convert.ToInt32(t.TotalMinutes);
                            tmpdatacon = totconv.ToString() + " minuto(s)";
                        }
                        else if (Convert.ToInt32(t.TotalSeconds) > 0)
                        {
                            int totconv = Convert.ToInt32(t.TotalSeconds);
                            tmpdatacon = totconv.ToString() + " segundo(s)";
                        }
                    }
                    else
                    {
                        TimeSpan t2 = (TimeSpan)(DateTime.Now - ordemCurrent.dataAbertura);

                        if (Convert.ToInt32(t2.TotalDays) > 0 )
                        {
                            int totconv = Convert.ToInt32(t2.TotalDays);
                            tmpdatacon = totconv.ToString() + " dia(s)";
                        }
                        else if (Convert.ToInt32(t2.TotalHours) > 0)
                        {
                            int totconv = Convert.ToInt32(t2.TotalHours);
                            tmpdatacon = totconv.ToString() + " hora(s)";
                        }
                        else if (Convert.ToInt32(t2.TotalMinutes) > 0)
                        {
                            int totconv = Convert.ToInt32(t2.TotalMinutes);
                            tmpdatacon = totconv.ToString() + " minuto(s)";
                        }
                        else if (Convert.ToInt32(t2.TotalSeconds) > 0)
                        {
                            int totconv = Convert.ToInt32(t2.TotalSeconds);
                            tmpdatacon = totconv.ToString() + " segundo(s)";
                        }
                    }
                }
                else
                {
                    tmpdatacon = "Indefinido";
                }
                textBoxTempoDecorrido_n_.Text = tmpdatacon;
                try
                {
                    // The deadline is the opening date plus prazo days (0 if unset). Opened on the
                    // 1st with prazo 10, the limit is the 11th, and on the 14th the tooltip reads
                    // "Vencido faz 3 dia(s)". Without an opening date the .Value access throws,
                    // the catch swallows it, and no tooltip is set.
                    DateTime datalimite = ordemCurrent.dataAbertura.Value.AddDays(ordemCurrent.prazo ?? 0);
                    string situDeadLine = "";
                    if (datalimite <= DateTime.Now)
                    {
                        // Both differences use whole dates, so TotalDays is already an integer and
                        // Truncate only turns it into a number without decimals.
                        situDeadLine = "Vencido faz " + decimal.Truncate((decimal)(DateTime.Now.Date - datalimite.Date).TotalDays) + " dia(s)";
                    }
                    else
                    {
                        situDeadLine = "Falta(m)  " + decimal.Truncate((decimal)(datalimite.Date - DateTime.Now.Date).TotalDays) + " dia(s)";
                    }
                    var tooltip = "Data limite " + datalimite.ToString("dd/MM/yyyy") + " / " + situDeadLine + " / " + tmpdatacon;
                    ToolTipService.SetToolTip(textBoxTempoDecorrido_n_, tooltip);
                }
                catch { }
                // Decides whether the order can still be edited with new items. A cancelled order
                // cannot; otherwise the loaded status's fechaOS decides, and if the status entity
                // is not loaded, only status id 1 allows new items.
                if (ordemCurrent.cancelada)
                    TipoTela = TipoTela.Alteracao_Sem_Inclusao;
                else if (ordemCurrent != null && ordemCurrent.StatusOrdemServico != null)
                {
                    if (!ordemCurrent.StatusOrdemServico.fechaOS)
                        TipoTela = TipoTela.Alteracao_Inclusao;
                    else
                        TipoTela = TipoTela.Alteracao_Sem_Inclusao;
                }
                else
                {
                    if (ordemCurrent.idStatusOrdemServico == 1)
                        TipoTela = TipoTela.Alteracao_Inclusao;
                    else
                        TipoTela = TipoTela.Alteracao_Sem_Inclusao;
                }


                AtualizarDatasRef();
                comboBoxFormasPagamentoOS.SelectedValue = ordemCurrent.idFormaPagamento;
                // The opening date can be edited only for an order not yet saved (id 0).
                if (ordemCurrent.idOrdemServicoGenerica == 0)
                {
                    dataAberturaDatePicker_n_.IsEnabled = true;
                }
                else dataAberturaDatePicker_n_.IsEnabled = false;
                // The completion date picker stays enabled only while the status id is 1 or lower.
                if (ordemCurrent.idStatusOrdemServico > 1)
                {
                    datePickerConcluido.IsEnabled = false;
                }
                else
                {
                    datePickerConcluido.IsEnabled = true;
                }
            }
            // Satisfaction ids 1, 2 and 3 check the good, regular and bad buttons; any other id
            // checks none.
            if (ordemCurrent != null && ordemCurrent.idSatisfacaoOrdemServico != null)
            {
                if (ordemCurrent.idSatisfacaoOrdemServico == 1)
                {
                    radioButtonBOM.IsChecked = true;
                }
                else if (ordemCurrent.idSatisfacaoOrdemServico == 2)
                {
                    radioButtonREGULAR.IsChecked = true;
                }
                else if (ordemCurrent.idSatisfacaoOrdemServico == 3)
                {
                    radioButtonRUIM.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Attached to the current order in VerificaDicionariosCarregados: a discount change
        /// recomputes the total, and a change to the opening date, prazo or any reference
        /// date/deadline 1–5 recomputes the reference dates.
        /// </summary>
        void ordemCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "desconto")
            {
                GetTotalOrdem();
            }
            else if ((e.PropertyName == "dataRef1") ||
               (e.PropertyName == "prazoRef1") ||
               (e.PropertyName == "dataRef2") ||
               (e.PropertyName == "prazoRef2") ||
               (e.PropertyName == "dataRef3") ||
               (e.PropertyName == "prazoRef3") ||
               (e.PropertyName == "dataRef4") ||
               (e.PropertyName == "prazoRef4") ||
               (e.PropertyName == "dataRef5") ||
               (e.PropertyName == "prazoRef5") ||
               (e.PropertyName == "dataAbertura") ||
               (e.PropertyName == "prazo")
                )
            {
                AtualizarDatasRef();
            }
        }
        public void AtualizarDatasRef()
        {
            // The helper gets the four text boxes by ref together with the order and writes the
            // reference-date results into them.
            FentaNia.Helpers.Util.AtualizarDatasRefOSGenerica(ordemCurrent, ref this.txtTempoContrato_n_, ref this.txtTempoConferenciaLocal_n_, ref this.txtTempoMontagem_n_, ref this.txtTempoVistoria_n_);
        }

        /// <summary>
        /// Only the first loaded entity becomes the current order. When TrataErros returns false or
        /// no entity comes back, the current order is left as it was.
        /// </summary>
        private void ordemServicoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, ordemServicoDomainDataSource))
            {
                foreach (OrdemServicoGenerica pos in e.Entities)
                {
                    OrdemCurrent = pos;
                    break;
                }
            }
        }

        /// <summary>
        /// Handles a CEP lookup by its Resposta code. Codes -1 and 0 are thrown as exceptions so
        /// the catch shows them in red. Code 1 fills the neighbourhood, UF, municipality and street
        /// (with the street type in front when present). Code 2 fills only UF and municipality.
        /// Other codes leave the label as it was.
        /// </summary>
        private void cepDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, cepDomainDataSource))
            {
                try
                {
                    foreach (object obj in e.Entities)
                    {
                        Cep cep = (Cep)obj;
                        if (cep.Resposta == -1)
                        {
                            throw new Exception("Serviço de CEP indisponível. Tente mais tarde.");
                        }
                        if (cep.Resposta == 0)
                        {
                            throw new Exception("CEP não localizado.");
                        }
                        if (cep.Resposta == 1)
                        {
                            CepResultLabel.Content = "Endereço encontrado.";
                            CepResultLabel.Foreground = new SolidColorBrush(Colors.Blue);
                            bairroTextBox.Text = cep.Bairro;
                            codigoUFComboBox.SelectedValue = cep.Estado;
                            buscaMunicipiosAutoCompleteControl1.Uf = cep.Estado;
                            buscaMunicipiosAutoCompleteControl1.CodigoMunicipio = cep.CodigoMunicipio;
                            if (cep.Tipo_logradouro != null && cep.Tipo_logradouro.Trim() != string.Empty)
                            {
                                logradouroTextBox.Text = cep.Tipo_logradouro.Trim();
                                logradouroTextBox.Text += " " + cep.Logradouro.Trim();
                            }
                            else
                                logradouroTextBox.Text = cep.Logradouro.Trim();
                        }
                        else if (cep.Resposta == 2)
                        {
                            CepResultLabel.Content = "Endereço encontrado parcialmente.";
                            CepResultLabel.Foreground = new SolidColorBrush(Colors.Green);
                            codigoUFComboBox.SelectedValue = cep.Estado;
                            buscaMunicipiosAutoCompleteControl1.Uf = cep.Estado;
                            buscaMunicipiosAutoCompleteControl1.CodigoMunicipio = cep.CodigoMunicipio;
                        }
                    }
                }
                catch (Exception ex)
                {
                    CepResultLabel.Content = ex.Message;
                    CepResultLabel.Foreground = new SolidColorBrush(Colors.Red);
                }
                finally
                {
                    // The label is shown only when it holds text, so it stays hidden when no
                    // handled code came back and it was empty.
                    if (CepResultLabel.Content.ToString() != "")
                    {
                        CepResultLabel.Visibility = Visibility.Visible;
                    }
                    else CepResultLabel.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Reacts only to the customer search control's "Current" change. Clearing the customer
        /// empties the info panel, contact and phone and removes the order's recipient. Choosing
        /// one warns when the person is not active (idSituacao other than 1), then fills contact
        /// and phones, sets the recipient id and copies the person's address.
        /// </summary>
        private void buscaPessoaAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (buscaPessoaAutoCompleteControl1_n_.Current == null)
                {
                    infoPessoaControl1.PessoaCurrent = null;
                    pessoaContatoTextBox.Text = "";
                    telefoneTextBox.Text = "";
                    OrdemCurrent.idDestinatario = null;
                }
                else
                {
                    var p = buscaPessoaAutoCompleteControl1_n_.Current;
                    #region Verifica se a pessoa está ativa
                    // The warning does not stop the selection; the person is still set on the
                    // order below.
                    if (p != null && p.idSituacao != 1)
                    {
                        string msg = "";
                        if (p.Situacao != null)
                            msg = "Pessoa selecionada esta com a situação: " + p.Situacao.descricao;
                        else
                            msg = "PESSOA NÃO ESTA COM A SITUAÇÃO ATIVA";
                        if (!string.IsNullOrEmpty(p.obsMotivo))
                        {
                            msg += "\n\nMOTIVO: " + p.obsMotivo;
                        }
                        MessageBox.Show(msg);
                    }
                    #endregion
                    // A natural person's contact is their own name. A legal person's is
                    // pessoaContato, or the name when that is empty. If neither record exists, the
                    // contact box keeps its previous text.
                    if (buscaPessoaAutoCompleteControl1_n_.Current.PessoaFisica != null)
                    {
                        if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.nome))
                            pessoaContatoTextBox.Text = buscaPessoaAutoCompleteControl1_n_.Current.nome;
                    }
                    if (buscaPessoaAutoCompleteControl1_n_.Current.PessoaJuridica != null)
                    {
                        if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.PessoaJuridica.pessoaContato))
                            pessoaContatoTextBox.Text = buscaPessoaAutoCompleteControl1_n_.Current.PessoaJuridica.pessoaContato;
                        else
                            pessoaContatoTextBox.Text = buscaPessoaAutoCompleteControl1_n_.Current.nome;
                    }
                    // Phone, second phone and mobile are joined with "/" and empty ones skipped:
                    // phone A, no second phone and mobile C give "A/C".
                    string strTel = "";
                    if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.telefone))
                    {
                        strTel = buscaPessoaAutoCompleteControl1_n_.Current.telefone;
                    }
                    if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.telefone2))
                    {
                        if (!string.IsNullOrEmpty(strTel))
                            strTel += "/";
                        strTel += buscaPessoaAutoCompleteControl1_n_.Current.telefone2;
                    }
                    if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.celular))
                    {
                        if (!string.IsNullOrEmpty(strTel))
                            strTel += "/";
                        strTel += buscaPessoaAutoCompleteControl1_n_.Current.celular;
                    }
                    telefoneTextBox.Text = strTel;
                    infoPessoaControl1.PessoaCurrent = buscaPessoaAutoCompleteControl1_n_.Current;
                    OrdemCurrent.idDestinatario = buscaPessoaAutoCompleteControl1_n_.Current.idPessoa;
                    // Runs after idDestinatario is set, so the address is copied for the newly
                    // chosen recipient.
                    SetaEnderecoPessoa();
                }
            }
        }

        /// <summary>
        /// Adds a product line to the order through AddProd.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            AddProd();
        }
    }
}
