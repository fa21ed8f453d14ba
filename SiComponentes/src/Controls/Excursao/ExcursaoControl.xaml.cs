/*
 * Edits one excursion record through a domain data source bound to the shared DadosContext,
 * keeping the entity being worked on in excursaoCurrent. The record comes either from NovaExcursao
 * or from the first entity the data source loads, and the vehicle, client and payment handlers all
 * depend on it being set first. Vehicles, clients and payments are added to or removed from the
 * excursion's child collections, and each change ends by calling AtualizarLugares, which rebuilds
 * the free-seat list and recomputes the excursion's totals. The excursion type picked in comboTipo
 * decides whether a client needs a vehicle seat or air-ticket data. Nothing is persisted until the
 * save button submits all pending changes at once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using FentaNia.Enumerators;
using FentaNia.Helpers;
using SiComponentes.Controls.Pagamentos;
using SiComponentes.Controls.Pessoa;
using DraleRio.Models;

namespace SiComponentes.Controls.Excursao
{
    public partial class ExcursaoControl : UserControl
    {
        ZenviRix.Services.DadosContext contexto = new ZenviRix.Services.DadosContext();

        /// <summary>
        /// Setting the screen mode enables or disables every input under LayoutRoot. Visualizar
        /// also collapses the save button. Novo and Alterar do not make it visible again, so
        /// switching from Visualizar back to an editing mode leaves it hidden.
        /// </summary>
        public TipoTela TipoTela
        {
            get { return tipoTela; }
            set
            {
                tipoTela = value;
                switch (tipoTela)
                {
                    case TipoTela.Indefinido:
                        break;
                    case TipoTela.Novo:
                    case TipoTela.Alterar:
                        ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, true);                        
                        break;
                    case TipoTela.Visualizar:
                        ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, false);
                        hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                        break;
                }
            }
        }

        DraleRio.Models.Excursao excursaoCurrent;

        public DraleRio.Models.Excursao ExcursaoCurrent
        {
            get { return excursaoCurrent; }
            set { excursaoCurrent = value; }
        }
        
        FentaNia.Dicionarios.TipoExcursaoCadastradas tipoExcursaoCadastradas;
        FentaNia.Enumerators.TipoTela tipoTela;

        /// <summary>
        /// Creates a blank excursion with situation 1 and today's departure date, then adds it to
        /// the data source's DataView so the bound fields show it and the next submit sends it as a
        /// new entity.
        /// </summary>
        public void NovaExcursao()
        {
            excursaoCurrent = new DraleRio.Models.Excursao();
            excursaoCurrent.idSituacoesItens = 1;
            excursaoCurrent.dataSaida = DateTime.Now;
            // The idu is built from the current time in the pattern yyMMddffffssmmHH (16 digits).
            // Vehicles receive the same kind of key, and clients point to their vehicle by storing
            // it in iduVeiculo.
            excursaoCurrent.idu = DateTime.Now.ToString("yyMMddffffssmmHH");
            excursaoDomainDataSource.DataView.Add(excursaoCurrent);
        }

        /// <summary>
        /// InitializeComponent has to run first because excursaoDomainDataSource is created by the
        /// XAML. The handler is attached before GetTodasTipoExcursao so a "Pronto" notification
        /// raised during the load is not missed.
        /// </summary>
        public ExcursaoControl()
        {
            InitializeComponent();
            excursaoDomainDataSource.DomainContext = contexto; 
            tipoExcursaoCadastradas = new FentaNia.Dicionarios.TipoExcursaoCadastradas(false);
            tipoExcursaoCadastradas.PropertyChanged += new PropertyChangedEventHandler(tipoExcursaoCadastradas_PropertyChanged);
            tipoExcursaoCadastradas.GetTodasTipoExcursao();
        }

        /// <summary>
        /// Fills the type combo only after the dictionary reports "Pronto". Other property
        /// notifications are ignored.
        /// </summary>
        void tipoExcursaoCadastradas_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                comboTipo.ItemsSource = tipoExcursaoCadastradas.ListaTodosTipoExcursao;
            }
        }
        
        private void hyperlinkButtonClose_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation, then submits every pending change tracked by the data source. If
        /// a submit is already running, the click does nothing, so a second submit is never started
        /// on top of it.
        /// </summary>
        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Salvar alterações agora ?",
                    "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            else
            {
                if (!excursaoDomainDataSource.IsSubmittingChanges)
                {
                     excursaoDomainDataSource.SubmitChanges();
                }
            }
        }

        private void hyperlinkButtonImprimir_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Takes only the first loaded entity as the current excursion and returns right away. When
        /// the load returns no entities, or TrataErros returns false, ExcursaoCurrent keeps its
        /// previous value.
        /// </summary>
        private void excursaoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if(this.detalhesAvisoControl1.TrataErros(e, excursaoDomainDataSource))
            {
                foreach (
                    System.ServiceModel.DomainServices.Client.Entity entidade in e.Entities)
                {
                    DraleRio.Models.Excursao excursaoCurrent = (DraleRio.Models.Excursao)entidade;
                    this.ExcursaoCurrent = excursaoCurrent; 
                    return; 
                }
            }
        }


        /// <summary>
        /// Shows the saved message only when TrataErros accepts the submit result.
        /// </summary>
        private void excursaoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, excursaoDomainDataSource))
            {
                MessageBox.Show("Dados Salvos");
            }
        }

        /// <summary>
        /// Requires a non-empty reference and a seat count above zero. For example, "0" and "abc"
        /// are both rejected. After adding the vehicle it refreshes seats and totals, which raises
        /// lugaresTotal by the new vehicle's seat count.
        /// </summary>
        private void buttonAddVeiculo_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxRef.Text))
            {
                MessageBox.Show("Informe uma referência");
                return; 
            }

            int numeroLugaresVeiculo = 0; 
            if (!int.TryParse(textBoxLugares.Text, out numeroLugaresVeiculo) || 
                (numeroLugaresVeiculo <= 0))
            {
                MessageBox.Show("Defina o número de lugares maior que zero");
                return; 
            }

            VeiculoExcursao veiculo = new VeiculoExcursao();
            veiculo.descricao = textBoxRef.Text;
            veiculo.lugares = numeroLugaresVeiculo;
            veiculo.idu = DateTime.Now.ToString("yyMMddffffssmmHH");
            this.excursaoCurrent.VeiculoExcursao.Add(veiculo);

            AtualizarLugares(); 
        }

        /// <summary>
        /// A vehicle can be removed only when no client's iduVeiculo matches its idu. Removal takes
        /// it out of the excursion's collection and detaches it from the context, so the context no
        /// longer tracks it.
        /// </summary>
        private void buttonDelVeiculo_Click(object sender, RoutedEventArgs e)
        {
            if (listBoxVeiculos.SelectedItem == null)
            {
                return; 
            }
            VeiculoExcursao veiculo = listBoxVeiculos.SelectedItem as VeiculoExcursao;
            if (this.excursaoCurrent.ClienteExcursao.Any(it => it.iduVeiculo == veiculo.idu))
            {
                MessageBox.Show("Existem clientes alocados neste VEÍCULO\n\nRemova os clientes para poder remover este VEÍCULO");
                return; 
            }
            

            this.excursaoCurrent.VeiculoExcursao.Remove(veiculo);
            contexto.VeiculoExcursaos.Detach(veiculo);

            AtualizarLugares(); 
        }

        /// <summary>
        /// Both a person and an excursion type are required. The type flags then decide which extra
        /// checks run: comVeiculos is tested first, so a type with both flags follows only the
        /// vehicle path. A type with neither flag skips straight to the price checks.
        /// </summary>
        private void buttonAddPessoa_Click(object sender, RoutedEventArgs e)
        {
            if (buscaPessoa.Current == null)
            {
                MessageBox.Show("Defina uma PESSOA");
                return; 
            }

            if (comboTipo.SelectedItem == null)
            {
                MessageBox.Show("Escolha o TIPO DE EXCURSÃO");
                return; 
            }

            VeiculoExcursao veiculo = null;
            int lugar = 0;

            decimal valorPassagem = 0;
            decimal taxaPassagem = 0;
            decimal totalPassagem = 0;

            TipoExcursao tipoExcursao = comboTipo.SelectedItem as TipoExcursao;
            if (tipoExcursao.comVeiculos)
            {
                if (listBoxVeiculos.SelectedItem == null)
                {
                    MessageBox.Show("Selecione um VEÍCULO");
                    return; 
                }

                if (listBoxLugares.SelectedItem == null)
                {
                    MessageBox.Show("Selecione um LUGAR");
                    return; 
                }

                veiculo = listBoxVeiculos.SelectedItem as VeiculoExcursao;
                // The seat list holds seat numbers as strings, so the selection is converted back
                // to an int before comparing it with stored clients.
                lugar = Convert.ToInt32(listBoxLugares.SelectedItem.ToString());

                // The seat list already leaves out taken seats. This check re-tests the chosen
                // vehicle and seat against the clients themselves.
                if (this.excursaoCurrent.ClienteExcursao.Any(it => it.iduVeiculo == veiculo.idu && it.lugar == lugar))
                {
                    MessageBox.Show("Lugar " + lugar.ToString() + " já alocado no veiculo " + veiculo.descricao);
                    return; 
                }

            }
            else if (tipoExcursao.comAereo)
            {
                // Each air amount is parsed only when its box has text. An empty box leaves the
                // amount at 0, while text that is not a number, or a negative number, stops the
                // add.
                if (!string.IsNullOrEmpty(textBoxValorPassagem.Text))
                if (!decimal.TryParse(textBoxValorPassagem.Text, out valorPassagem) ||
                    (valorPassagem < 0))
                {
                    MessageBox.Show("VALOR DA PASSAGEM INVÁLIDO, INFORME UM NÚMERO MAIOR OU IGUAL A ZERO");
                    return;
                }

                if (!string.IsNullOrEmpty(textBoxTaxaPassagem.Text))
                    if (!decimal.TryParse(textBoxTaxaPassagem.Text, out taxaPassagem) ||
                        (taxaPassagem < 0))
                    {
                        MessageBox.Show("VALOR DA TAXA INVÁLIDO, INFORME UM NÚMERO MAIOR OU IGUAL A ZERO");
                        return;
                    }

                if (!string.IsNullOrEmpty(textBoxTotalPassagem.Text))
                    if (!decimal.TryParse(textBoxTotalPassagem.Text, out totalPassagem) ||
                        (totalPassagem < 0))
                    {
                        MessageBox.Show("VALOR TOTAL DA PESSAGEM INVÁLIDO, INFORME UM NÚMERO MAIOR OU IGUAL A ZERO");
                        return;
                    }
            }

            decimal valorPessoa = 0;
            
            // The client's price is required and must be zero or more. It becomes both the unit
            // value and the initial open balance, which later payments reduce.
            if (!decimal.TryParse(this.textBoxValorCliente.Text, out valorPessoa) ||
                (valorPessoa < 0))
            {
                MessageBox.Show("VALOR UNITÁRIO INVÁLIDO, INFORME UM NÚMERO MAIOR OU IGUAL A ZERO");
                return;
            }

            decimal valorCusto = 0;

            if (!decimal.TryParse(this.textBoxCustoExcursao.Text, out valorCusto) ||
                (valorCusto < 0))
            {
                MessageBox.Show("VALOR UNITÁRIO CUSTO INVÁLIDO, INFORME UM NÚMERO MAIOR OU IGUAL A ZERO");
            }

            // The client records the person and, when one is chosen, the employee. The unit cost
            // is copied from the excursion's custoUnitario, not from the cost text box.
            ClienteExcursao cliente = new ClienteExcursao();
            cliente.idPessoa = buscaPessoa.Current.idPessoa;
            if (buscaFuncionario.Current != null)
            {
                cliente.idFuncionarios = buscaFuncionario.Current.idPessoa;
            }
            cliente.observacao = textBoxObsPessoa.Text;
            cliente.nomePessoa = buscaPessoa.Current.nome;
            cliente.valorEmAberto = valorPessoa;
            cliente.valorUnitario = valorPessoa;
            cliente.custoUnitario = this.excursaoCurrent.custoUnitario;
            if (tipoExcursao.comVeiculos == true)
            {
                cliente.iduVeiculo = veiculo.idu;
                cliente.lugar = Convert.ToInt32(listBoxLugares.SelectedItem.ToString());
                cliente.descricaoVeiculo = veiculo.descricao;
                // The commission is the client's price times the type's percentage, rounded to 2
                // decimals. For example, 150.00 at 10 gives 150 * 0.10 = 15.00.
                cliente.comissaoVeiculo = decimal.Round((cliente.valorUnitario * (tipoExcursao.comissaoVeiculos / 100)),2);
            }
            else if (tipoExcursao.comAereo == true)
            {
                cliente.companhiaAereo = textBoxCompanhia.Text;
                cliente.bilheteAereo = textBoxBilhete.Text;
                cliente.destinoAereo = textBoxDestino.Text;
                cliente.horarioAereo = comboTime.Value;
                cliente.localizadorAereo = textBoxLocalizador.Text;
                cliente.reservaAereo = textBoxReserva.Text;
                cliente.valorAereo = valorPassagem;
                cliente.taxaAereo = taxaPassagem;
                cliente.totalAereo = totalPassagem;
                // Same formula with the air percentage. For example, 320.00 at 7.5 gives 24.00.
                cliente.comissaoAereo = decimal.Round((cliente.valorUnitario * (tipoExcursao.comissaoAereo / 100)),2);
                
            }

            excursaoCurrent.ClienteExcursao.Add(cliente);

            AtualizarLugares();

            // Clearing the person after adding lets the same form be reused for the next client.
            // The price box is refilled when a new person is chosen.
            buscaPessoa.Current = null; 
            textBoxObsPessoa.Text = "";             

        }

        /// <summary>
        /// A client cannot be removed while any payment has the same idPessoa. Otherwise it is
        /// removed and detached in the same way as a vehicle, then the totals are recomputed.
        /// </summary>
        private void buttonDelPessoa_Click(object sender, RoutedEventArgs e)
        {
            if (dataGridClientes.SelectedItem == null)
            {
                return; 
            }

            ClienteExcursao pessoa = dataGridClientes.SelectedItem as ClienteExcursao;

            if (excursaoCurrent.PagamentoExcursao.Any(it => it.idPessoa == pessoa.idPessoa))
            {
                MessageBox.Show("Existem pagamentos vinculados a pessoa " + pessoa.nomePessoa + "\n\nRemova os pagamentos para poder remover esta pessoa");
                return; 
            }

            excursaoCurrent.ClienteExcursao.Remove(pessoa);
            contexto.ClienteExcursaos.Detach(pessoa);

            AtualizarLugares();
        }

        private void listBoxVeiculos_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            AtualizarLugares(); 
        }

        /// <summary>
        /// When a vehicle is selected, rebuilds the seat list from 1 to its seat count, skipping
        /// seats held by clients on that vehicle. For example, 4 seats with clients on 2 lists "1",
        /// "3", "4". With no vehicle selected, the old list is left as it is. Totals are then
        /// recomputed from scratch over the whole collections.
        /// </summary>
        private void AtualizarLugares()
        {
            VeiculoExcursao veiculo = listBoxVeiculos.SelectedItem as VeiculoExcursao;
            if (veiculo != null)
            {
                listBoxLugares.Items.Clear(); 
                for (int i = 1; i <= veiculo.lugares; ++i)
                {
                    if (excursaoCurrent.ClienteExcursao.Any(it => it.iduVeiculo == veiculo.idu && it.lugar == i))
                    {
                        continue; 
                    }
                    listBoxLugares.Items.Add(i.ToString());
                }
            }

            int lugaresTotais = 0;
            foreach (VeiculoExcursao veiValeu in excursaoCurrent.VeiculoExcursao)
            {
                lugaresTotais += veiValeu.lugares; 
            }
            this.excursaoCurrent.lugaresTotal = lugaresTotais;

            // Free seats subtract every client, including clients with no vehicle. For example,
            // vehicles of 40 and 20 seats with 3 clients give a total of 60 and 57 available.
            lugaresTotais -= excursaoCurrent.ClienteExcursao.Count; 
            this.excursaoCurrent.lugaresDisponiveis = lugaresTotais;

            // The price, cost and commission sums read the stored per-client values. Changing a
            // client's price elsewhere only shows here after the next call.
            this.excursaoCurrent.valorTotal = excursaoCurrent.ClienteExcursao.Sum(it => it.valorUnitario);
            this.excursaoCurrent.custoTotal = excursaoCurrent.ClienteExcursao.Sum(it => it.custoUnitario);
            var totalVeiculos = excursaoCurrent.ClienteExcursao.Sum(it => it.comissaoVeiculo);
            var totalAereos = excursaoCurrent.ClienteExcursao.Sum(it => it.comissaoAereo);
            excursaoCurrent.comissaoVeiculo = totalVeiculos;
            excursaoCurrent.comissaoAereo = totalAereos;
            excursaoCurrent.comissaoTotal = totalVeiculos + totalAereos; 
            excursaoCurrent.numeroClientes = excursaoCurrent.ClienteExcursao.Count();
            excursaoCurrent.numeroVeiculos = excursaoCurrent.VeiculoExcursao.Count();

            excursaoCurrent.valorPagoTotal = excursaoCurrent.PagamentoExcursao.Sum(it => it.valorPago);
        }

        /// <summary>
        /// Needs a payment method and a paying person. A method with capturaData needs a reference
        /// date. Otherwise, when maxParcelamento is above 1 the installment count is parsed and
        /// must be positive, and in every other case it stays 1.
        /// </summary>
        private void buttonAddPagamento_Click(object sender, RoutedEventArgs e)
        {
            if (BuscaFormaPag.Current == null)
            {
                MessageBox.Show("Forma de Pagamento não definida");
                return; 
            }

            if (buscaPessoaPag.Current == null)
            {
                MessageBox.Show("Pessoa de Pagamento não definida");
                return; 
            }

            FormaPagamento formaP = BuscaFormaPag.Current;
            int numeroParcelas = 1;

            if (formaP.capturaData)
            {
                if (! comboDataPag.SelectedDate.HasValue)
                {
                    MessageBox.Show("Defina uma data de referência");
                    return; 
                }
            }
            else if (formaP.maxParcelamento > 1)
            {
                if (!int.TryParse(textBoxParcelas.Text, out numeroParcelas)
                    || numeroParcelas <= 0)
                {
                    MessageBox.Show("Informe o número de parcelas maior que zero");
                    return; 
                }
            }
            decimal valorPago = 0; 
            if (!decimal.TryParse(this.textBoxValorPago.Text, out valorPago)
                || valorPago <= 0)
            {
                MessageBox.Show("Informe um VALOR PAGO válido maior que zero");
                return;
            }
            
            // The payer must already be a client. The first client with a matching idPessoa
            // receives the payment.
            var pessoa = excursaoCurrent.ClienteExcursao.FirstOrDefault(it => it.idPessoa == buscaPessoaPag.Current.idPessoa);
            
            if (pessoa == null)
            {
                MessageBox.Show("Cliente " + buscaPessoaPag.Current.nome + " não esta na excursão");
                return; 
            }

            // Moves the amount from open to paid on that client. For example, open 500 with a
            // payment of 200 gives paid 200 and open 300. buttonDelPagamento_Click reverses
            // exactly this.
            pessoa.valorPago += valorPago;
            pessoa.valorEmAberto -= valorPago;

            PagamentoExcursao pag = new PagamentoExcursao();
            // The date is copied even when the method does not capture one. The method-change
            // handler clears the date in those cases, so it is normally null.
            pag.dataReferencia = comboDataPag.SelectedDate;
            pag.descricaoFormaPagamento = formaP.descricao;
            pag.idFormaPagamento = formaP.idFormaPagamento;
            pag.idPessoa = buscaPessoaPag.Current.idPessoa;
            pag.observacao = textBoxObsPag.Text;
            pag.parcelas = numeroParcelas;
            pag.valorPago = valorPago;
            pag.nomePessoa = buscaPessoaPag.Current.nome;
            this.excursaoCurrent.PagamentoExcursao.Add(pag);

            AtualizarLugares(); 
        }

        /// <summary>
        /// Gives the amount back to the first client with the payment's idPessoa before removing
        /// and detaching the payment. If no such client exists, the payment is kept and a message
        /// is shown.
        /// </summary>
        private void buttonDelPagamento_Click(object sender, RoutedEventArgs e)
        {
            if (dataGridPag.SelectedItem == null)
            {
                return; 
            }

            PagamentoExcursao pagamento = dataGridPag.SelectedItem as PagamentoExcursao;

            //removendo dos valores do cliente
            var pessoa = excursaoCurrent.ClienteExcursao.FirstOrDefault(it => it.idPessoa == pagamento.idPessoa);
            
            if (pessoa == null)
            {
                MessageBox.Show("Cliente " + pagamento.nomePessoa + " não esta na excursão");
                return; 
            }

            pessoa.valorPago -= pagamento.valorPago;
            pessoa.valorEmAberto += pagamento.valorPago; 

            //removendo pagamento
            excursaoCurrent.PagamentoExcursao.Remove(pagamento);
            contexto.PagamentoExcursaos.Detach(pagamento);

            AtualizarLugares();
        }

        /// <summary>
        /// Clears the tab selection, then shows the vehicle tab and the air tab according to the
        /// type's flags. When both flags are set, both tabs are visible and the air tab ends up
        /// selected because it is set last.
        /// </summary>
        private void comboTipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            TipoExcursao tipoExcursao = comboTipo.SelectedItem as TipoExcursao;

            tabControl.SelectedIndex = -1; 
            if (tipoExcursao.comVeiculos == true)
            {
                tabTerrestre.Visibility = Visibility.Visible;
                tabTerrestre.IsSelected = true; 
            }
            if (tipoExcursao.comVeiculos == false)
            {
                tabTerrestre.Visibility = Visibility.Collapsed;
            }

            if (tipoExcursao.comAereo == true)
            {
                tabAerea.Visibility = Visibility.Visible;
                tabAerea.IsSelected = true;
            }
            if (tipoExcursao.comAereo == false)
            {
                tabAerea.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Reacts only to "FormaPagamento" notifications. With no method, both the date and
        /// installment inputs are disabled.
        /// </summary>
        private void BuscaFormaPag_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FormaPagamento")
            {
                if (BuscaFormaPag.Current == null)
                {
                    comboDataPag.IsEnabled = false;
                    textBoxParcelas.IsEnabled = false;
                    return; 
                }
                FormaPagamento fp = BuscaFormaPag.Current;
                // A date-capturing method fixes installments at 1. A method that allows
                // installments opens the count and clears the date. Any other method clears the
                // date and fixes the count at 1. buttonAddPagamento_Click checks maxParcelamento
                // rather than permite_parcelamento when reading the count.
                if (fp.capturaData)
                {
                    comboDataPag.IsEnabled = true;
                    textBoxParcelas.Text = "1";
                    textBoxParcelas.IsEnabled = false;
                }
                else if (fp.permite_parcelamento)
                {
                    comboDataPag.IsEnabled = false;
                    comboDataPag.SelectedDate = null;
                    textBoxParcelas.IsEnabled = true;
                }
                else
                {
                    comboDataPag.IsEnabled = false;
                    comboDataPag.SelectedDate = null;
                    textBoxParcelas.Text = "1";
                    textBoxParcelas.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// When a person is picked, prefills the client price with the excursion's unit value in
        /// "n2" format: two decimals with the current culture's separators. decimal.TryParse in
        /// buttonAddPessoa_Click reads that format back under the same culture.
        /// </summary>
        private void buscaPessoa_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (buscaPessoa.Current != null)
                {
                    textBoxValorCliente.Text = excursaoCurrent.valorUnitario.ToString("n2");
                }
            }
        }

        /// <summary>
        /// Moves the selected client to the selected vehicle and seat after checking that the
        /// target seat is free. The client's old seat needs no release, because free seats are
        /// always derived from the clients by AtualizarLugares.
        /// </summary>
        private void buttonMudarLugar_Click(object sender, RoutedEventArgs e)
        {
            if (dataGridClientes.SelectedItem == null)
            {
                MessageBox.Show("Escolha um cliente");
                return; 
            }

            ClienteExcursao cliente = dataGridClientes.SelectedItem as ClienteExcursao;

            if (listBoxVeiculos.SelectedItem == null)
            {
                MessageBox.Show("ESCOLHA UM VEÍCULO");
                return; 
            }

            if (listBoxLugares.SelectedItem == null)
            {
                MessageBox.Show("ESCOLHA UM LUGAR");
                return; 
            }

            VeiculoExcursao veiculo = listBoxVeiculos.SelectedItem as VeiculoExcursao;
            int lugar = Convert.ToInt32(listBoxLugares.SelectedItem.ToString());

            if (this.excursaoCurrent.ClienteExcursao.Any(it => it.iduVeiculo == veiculo.idu && it.lugar == lugar))
            {
                MessageBox.Show("Lugar " + lugar.ToString() + " já alocado no veículo " + veiculo.descricao);
                return;
            }

            cliente.iduVeiculo = veiculo.idu;
            cliente.descricaoVeiculo = veiculo.descricao;
            cliente.lugar = lugar;
            AtualizarLugares(); 
        }

        /// <summary>
        /// Selecting a client in the grid presets the payment person, so a payment can be added for
        /// that client straight away.
        /// </summary>
        private void dataGridClientes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dataGridClientes.SelectedItem == null)
            {
                return; 
            }
            ClienteExcursao cliente = dataGridClientes.SelectedItem as ClienteExcursao;
            this.buscaPessoaPag.IdPessoa = cliente.idPessoa; 
        }
    }
}
