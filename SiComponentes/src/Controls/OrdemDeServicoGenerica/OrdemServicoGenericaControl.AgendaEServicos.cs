/*
 * Backs the scheduling, visit address, products, solutions, services and payments parts of a
 * service order editing control. Almost every handler reads or changes the current order and
 * refreshes the screen from it. Rows removed from the order that were never saved (id 0) are also
 * detached from the shared `contexto` domain context. Picking a date or pressing the check button
 * runs GetOSdia, which loads that day's orders on a separate context; LoadCompleto then fills the
 * lists, stores the count in `agendamentosData` and calls ExibeMsgAgendamentoMaxAtingido to
 * compare it with the company's daily limit. Adding a service or removing a product or service
 * calls GetTotalOrdem to recompute the order total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using FentaNia.Enumerators;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia;
using FenmeLix;
using JalveDor;
using JalveDor.Prevenda;
using FentaNia.MyModels;

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    public partial class OrdemServicoGenericaControl : UserControl
    {
        /// <summary>
        /// Callback for an async pre-sale load. On error it reports the business validation
        /// messages, or the exception message if there are none. On success it converts only the
        /// first returned pre-sale, because the loop ends with `break`; an empty result does
        /// nothing.
        /// </summary>
        private void LoadPreVendaCompleto(LoadOperation<PreVendas> lo)
        {
            if (lo.HasError)
            {
                // A failed LoadOperation that is not marked as handled is rethrown by the RIA
                // Services client, so this must run before the messages are built.
                lo.MarkErrorAsHandled();
                string erros = "";

                //obtem erro de negócio
                if (lo.ValidationErrors.Any())
                {
                    // Each validation message goes on its own line; two results "A" and "B" give
                    // "A\nB\n", which is then shown below the heading text.
                    foreach (ValidationResult validationResult in lo.ValidationErrors)
                    {
                        erros += validationResult.ErrorMessage + "\n";
                    }
                }

                //se não retornar erro de negócio obtem outros erros
                if (!string.IsNullOrEmpty(erros))
                { MessageBox.Show("Dificuldade ao obter Pré-Venda\n\n" + erros); }
                else
                { MessageBox.Show("Dificuldade ao obter Pré-Venda\n\nERRO: " + lo.Error.Message); }
            }
            else
            {
                // Only the first entity is used; see the `break` at the end of the loop body.
                IEnumerable<PreVendas> preVendaEntityList = lo.Entities;

                foreach (PreVendas preVendaCurrent in preVendaEntityList)
                {
                    #region verifica itens
                    // Refuses a pre-sale whose item list has no item with idSituacoesItens equal
                    // to 1, and leaves the whole handler. A null item list skips this check and
                    // goes on to conversion.
                    if (preVendaCurrent.ItensPreVenda != null &&
                        preVendaCurrent.ItensPreVenda.Where(p => p.idSituacoesItens == 1).Count() == 0)
                    {
                        MessageBox.Show("Inclua ao menos um item na Pré-Venda");
                        return;
                    }
                    #endregion

                    try
                    {
                        // The order matters here: convert, then reset the point of sale on the
                        // root visual, then save and persist locally. An exception at any step
                        // skips the steps after it and is shown by the catch below.
                        PrevendaUtil.ConvertToCupom(preVendaCurrent, preVendaCurrent.Pessoa);

                        // `dynamic` resolves InicializaPontoVenda at run time. If the root visual
                        // has no such method, the binder throws and the catch below reports it.
                        dynamic controlMain = Application.Current.RootVisual;
                        controlMain.InicializaPontoVenda();
                        
                        // The pre-sale is first stored through the static
                        // Dicionarios.SalvaPreVenda. A new Dicionarios instance then writes the
                        // local pre-sale list.
                        Dicionarios.SalvaPreVenda(preVendaCurrent);
                        Dicionarios bus = new Dicionarios();
                        bus.PersistePreVendasLocais();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }

                    // Ends the loop after the first pre-sale, whether conversion succeeded or
                    // failed.
                    break;
                }
            }
        }
        private void hyperlinkButtonCancelar_Click(object sender, RoutedEventArgs e)
        {
            TipoTela = TipoTela.Consultar;
        }

        private void hyperlinkButtonModificar_Click(object sender, RoutedEventArgs e)
        {
            TipoTela = TipoTela.Modificar;
        }

        private void buscaPessoaAutoCompleteControl2_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            
            // Only changes to the selected person matter here. Other property notifications from
            // the control are ignored.
            if (e.PropertyName == "Current")
            {
                //se não existir pessoa desmarca campos
                if (buscaPessoaAutoCompleteControl2.Current == null)
                {
                    // Clearing the analyst search also clears the order's initial analyst, so no
                    // stale id is kept.
                    OrdemCurrent.idAnalistaInicial = null;
                }
                else
                {
                    OrdemCurrent.idAnalistaInicial = buscaPessoaAutoCompleteControl2.Current.idPessoa;
                }
            }
            
            
        }

        /// <summary>
        /// Checking the visit box enables the address and scheduling inputs. Unchecking runs
        /// DesativaEnderecoVisita, which also clears the schedule.
        /// </summary>
        private void checkBox1_Checked(object sender, RoutedEventArgs e)
        {
            AtivaEnderecoVisita();
        }

        /// <summary>
        /// Disables every visit address and scheduling input. Only the scheduled date and time are
        /// cleared; any address text typed so far stays in the fields.
        /// </summary>
        void DesativaEnderecoVisita()
        {
            textBoxPontoReferencia.IsEnabled = false;
            cepTextBox.IsEnabled = false;
            logradouroTextBox.IsEnabled = false;
            complementoTextBox.IsEnabled = false;
            codigoUFComboBox.IsEnabled = false;
            buscaMunicipiosAutoCompleteControl1.IsEnabled = false;
            bairroTextBox.IsEnabled = false;
            numeroTextBox.IsEnabled = false;
            button1.IsEnabled = false;
            dataAgendamentoDatePicker.IsEnabled = false;

            timeUpDownHora.IsEnabled = false;

            //limpa os campos
            ordemCurrent.dataAgendamento = null;
            timeUpDownHora.Value = null;
            dataAgendamentoDatePicker.Text = "";
        }
        
        void AtivaEnderecoVisita()
        {
            textBoxPontoReferencia.IsEnabled = true;
            cepTextBox.IsEnabled = true;
            logradouroTextBox.IsEnabled = true;
            complementoTextBox.IsEnabled = true;
            codigoUFComboBox.IsEnabled = true;
            buscaMunicipiosAutoCompleteControl1.IsEnabled = true;
            bairroTextBox.IsEnabled = true;
            numeroTextBox.IsEnabled = true;
            button1.IsEnabled = true;
            dataAgendamentoDatePicker.IsEnabled = true;
            timeUpDownHora.IsEnabled = true;
        }

        private void checkBox1_Unchecked(object sender, RoutedEventArgs e)
        {
            DesativaEnderecoVisita();
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            SetaEnderecoPessoa();
        }

        /// <summary>
        /// Copies the selected customer's address into the visit fields, but only when a customer
        /// is selected and the order has no street yet. A customer field that is empty leaves the
        /// matching text box as it was. It writes to the inputs, not to the order.
        /// </summary>
        void SetaEnderecoPessoa()
        {
            if (buscaPessoaAutoCompleteControl1_n_.Current != null &&
                               string.IsNullOrEmpty(ordemCurrent.logradouro))
            {
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.cep))
                    cepTextBox.Text = buscaPessoaAutoCompleteControl1_n_.Current.cep;
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.logradouro))
                    logradouroTextBox.Text = buscaPessoaAutoCompleteControl1_n_.Current.logradouro;
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.complemento))
                    complementoTextBox.Text = buscaPessoaAutoCompleteControl1_n_.Current.complemento;
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.pontoReferencia))
                    textBoxPontoReferencia.Text = buscaPessoaAutoCompleteControl1_n_.Current.pontoReferencia;
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.numero))
                    numeroTextBox.Text = buscaPessoaAutoCompleteControl1_n_.Current.numero;
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.bairro))
                    bairroTextBox.Text = buscaPessoaAutoCompleteControl1_n_.Current.bairro;
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.codigoUF))
                {
                    // The state is set on both the combo box and the municipality search, and
                    // before the municipality code is assigned below.
                    codigoUFComboBox.SelectedValue = buscaPessoaAutoCompleteControl1_n_.Current.codigoUF;
                    buscaMunicipiosAutoCompleteControl1.Uf = buscaPessoaAutoCompleteControl1_n_.Current.codigoUF;
                }
                if (!string.IsNullOrEmpty(buscaPessoaAutoCompleteControl1_n_.Current.codigoMunicipio))
                {
                    buscaMunicipiosAutoCompleteControl1.CodigoMunicipio = buscaPessoaAutoCompleteControl1_n_.Current.codigoMunicipio;
                }
            }
        }
        /// <summary>
        /// Removes the selected product and its serials. A serial with an id greater than 0 is
        /// removed from the product's collection. Any other serial is detached from the context so
        /// it is not submitted. The total is recalculated even when nothing is selected.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            if (produtosOrdemServicoDataGrid.SelectedItem != null)
            {
                ProdutosOrdemServicoGenerica produtosOrdemServicoGenerica = produtosOrdemServicoDataGrid.SelectedItem as ProdutosOrdemServicoGenerica;

                if (produtosOrdemServicoGenerica.ProdutosOrdemServicoGenericaSeriais.Any())
                {
                    // The serials are copied into a list first, because removing from the
                    // collection while enumerating it would throw.
                    List<ProdutosOrdemServicoGenericaSeriais> list = produtosOrdemServicoGenerica.ProdutosOrdemServicoGenericaSeriais.ToList();
                    foreach (ProdutosOrdemServicoGenericaSeriais currentProdutoSerialOS in list)
                    {
                        if (currentProdutoSerialOS.idProdutosOrdemServicoGenericaSeriais > 0)
                        { produtosOrdemServicoGenerica.ProdutosOrdemServicoGenericaSeriais.Remove(currentProdutoSerialOS); }
                        else
                        { contexto.ProdutosOrdemServicoGenericaSeriais.Detach(currentProdutoSerialOS); }
                    }
                }

                OrdemCurrent.ProdutosOrdemServicoGenerica.Remove(produtosOrdemServicoGenerica);
                // A product that was never saved (id 0) is detached, so removing it does not leave
                // a pending insert in the context. A saved product is only removed from the order.
                if (produtosOrdemServicoGenerica.idProdutosOrdemServicoGenerica == 0 && contexto.ProdutosOrdemServicoGenericas.Contains(produtosOrdemServicoGenerica))
                {
                    contexto.ProdutosOrdemServicoGenericas.Detach(produtosOrdemServicoGenerica);
                }
            }

            GetTotalOrdem();
        }

        private void button6_Click(object sender, RoutedEventArgs e)
        {
            // Same removal rule as for products: unsaved solutions are detached, saved ones only
            // leave the order. No total is recalculated here.
            if (solucoesOrdemServicoDataGrid.SelectedItem != null)
            {
                SolucoesOrdemServicoGenerica solucoesOrdemServicoGenerica = solucoesOrdemServicoDataGrid.SelectedItem as SolucoesOrdemServicoGenerica;

                OrdemCurrent.SolucoesOrdemServicoGenerica.Remove(solucoesOrdemServicoGenerica);
                if (solucoesOrdemServicoGenerica.idSolucoesOrdemServicoGenerica == 0 && contexto.SolucoesOrdemServicoGenericas.Contains(solucoesOrdemServicoGenerica))
                {
                    contexto.SolucoesOrdemServicoGenericas.Detach(solucoesOrdemServicoGenerica);
                }

            } 
        }

        private void solucoesOrdemServicoDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (solucoesOrdemServicoDataGrid.SelectedItem != null)
            {
                // Shows the selected solution's analyst in the analyst search. A null analyst id
                // is passed as 0.
                buscaPessoaAutoCompleteControl3_n_.IdPessoa = 
                    (solucoesOrdemServicoDataGrid.SelectedItem as SolucoesOrdemServicoGenerica)
                    .idAnalista??0;
            }
            else
            {
                buscaPessoaAutoCompleteControl3_n_.Clear();
            }
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            GetOSdia();
        }

        /// <summary>
        /// Checks how many orders are already scheduled for the order's date. Orders not marked
        /// external stop with a warning. The lists are cleared and the count shows "000" before a
        /// load starts. The query runs only when a date is set and the screen is in Modificar or
        /// Novo mode; in other modes the list just stays empty. The per-analyst list is not cleared
        /// here.
        /// </summary>
        void GetOSdia()
        {
            if (!ordemCurrent.externa)
            { 
                borderAviso.Visibility = Visibility.Visible;
                textBlockAviso.Foreground = new SolidColorBrush(Colors.Red);
                textBlockAviso.Text = "Defina serviço como externo e defina uma data de agendamento";
                return;
            }
            borderAviso.Visibility = Visibility.Collapsed;

            listBoxAgendamentos.ItemsSource = null;
            labelTotAgendamentos.Content = "000";
            if (ordemCurrent.dataAgendamento != null && 
                (tipoTela == TipoTela.Modificar || tipoTela == TipoTela.Novo))
            {
                // A separate context is used, so the loaded orders are not tracked by the
                // `contexto` that holds the edits.
                DadosContext context = new DadosContext();
                var osDiaQuery = context.GetOrdemServicoGenericaPorDataQuery(ordemCurrent.dataAgendamento.Value);
                context.Load(osDiaQuery, LoadCompleto, null);

                // Set after the load is started; LoadCompleto turns it off when the load returns.
                busyIndicator1.IsBusy = true;
            }
            
            // Checked after the load branch, so a missing date replaces the hidden warning with
            // this one.
            if (ordemCurrent.dataAgendamento == null)
            {
                borderAviso.Visibility = Visibility.Visible;
                textBlockAviso.Foreground = new SolidColorBrush(Colors.Red);
                textBlockAviso.Text = "Defina uma data de agendamento";
            }
        }

        /// <summary>
        /// The error branch returns after showing its notice. The count and the lists below are
        /// built only from a successful load.
        /// </summary>
        private void LoadCompleto(LoadOperation<OrdemServicoGenerica> lo)
        {
            // Turned off first so that both the error branch and the success branch clear it.
            busyIndicator1.IsBusy = false;

            if (lo.HasError)
            {
                // On error the count used for the limit check is reset to 0. The limit message is
                // not shown, because of the early return.
                agendamentosData = 0;
                lo.MarkErrorAsHandled();
                borderAviso.Visibility = Visibility.Visible;
                textBlockAviso.Foreground = new SolidColorBrush(Colors.Red);
                textBlockAviso.Text = "Verificação indisponível";
                return;
            }
            // Counts the returned orders one by one; despite the variable name, this is an order
            // count, not hours.
            int totHoras = 0;
            foreach (var osGenerica in lo.Entities)
            {
                totHoras++;
            }
            listBoxAgendamentos.ItemsSource = lo.Entities;

            // Groups the day's orders by initial analyst, in the order each analyst first appears.
            // Orders with no analyst share one group with id 0. For analysts 5, 5 and none, the
            // list becomes [5 with info 2, 0 with info 1].
            var osagenda = lo.Entities.ToList();
            List<OSAgenda> ordemServicoAgendaList = new List<OSAgenda>();
            foreach (var groupOS in osagenda)
            {
                {
                    var currentOS = groupOS;
                    OSAgenda currentOSAgenda = null;
                    if (currentOS.idAnalistaInicial.HasValue)
                    {
                        currentOSAgenda = ordemServicoAgendaList.FirstOrDefault(a => a.idAnalista == currentOS.idAnalistaInicial.Value);

                        if (currentOSAgenda == null)
                        {
                            currentOSAgenda = new OSAgenda();
                            currentOSAgenda.idAnalista = currentOS.idAnalistaInicial.Value;
                            currentOSAgenda.info = 1;
                            // Placeholder label made from the id, replaced below by the person's
                            // name when the first order of the group has Pessoa2 loaded. Later
                            // orders of the same group do not change the label.
                            currentOSAgenda.analista = "Analista " + currentOSAgenda.idAnalista;
                            if (currentOS.Pessoa2 != null)
                            {
                                currentOSAgenda.analista = currentOS.Pessoa2.nome;
                            }
                        }
                        else
                        {
                            currentOSAgenda.info++;
                        }
                    }
                    else
                    {
                        currentOSAgenda = ordemServicoAgendaList.FirstOrDefault(a => a.idAnalista == 0);
                        if (currentOSAgenda == null)
                        {
                            currentOSAgenda = new OSAgenda();
                            currentOSAgenda.idAnalista = 0;
                            currentOSAgenda.info = 1;
                            currentOSAgenda.analista = "SEM ANALISTA";
                        }
                        else
                        {
                            currentOSAgenda.info++;
                        }
                    }
                    // A group found by FirstOrDefault is already in the list; this check keeps it
                    // from being added a second time.
                    if (!ordemServicoAgendaList.Contains(currentOSAgenda))
                        ordemServicoAgendaList.Add(currentOSAgenda);
                }
            }

            listBoxAgendamentosTec.ItemsSource = ordemServicoAgendaList;
            
   
            // The count is kept in a field so ExibeMsgAgendamentoMaxAtingido can compare it. The
            // "000" format pads it to three digits: 7 shows "007", and 1234 shows all four digits.
            agendamentosData = totHoras;
            labelTotAgendamentos.Content = agendamentosData.ToString("000");
            
            ExibeMsgAgendamentoMaxAtingido();
        }

        /// <summary>
        /// Returns true only for an external order whose company is known and whose day count is at
        /// least maxOSdia. With maxOSdia 10, a count of 10 gives the red limit message and true,
        /// while 9 gives the blue "permitido" message and false. With no company the warning stays
        /// hidden and false is returned.
        /// </summary>
        private bool ExibeMsgAgendamentoMaxAtingido()
        {

            if (!ordemCurrent.externa)
            {
                return false;
            }

            borderAviso.Visibility = Visibility.Collapsed;

            DraleRio.Models.Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (empresa != null)
            {
                if (agendamentosData >= empresa.maxOSdia)
                {
                    borderAviso.Visibility = Visibility.Visible;
                    textBlockAviso.Foreground = new SolidColorBrush(Colors.Red);
                    textBlockAviso.Text = "Máximo de agendamentos atingido\nMáximo: " + empresa.maxOSdia + " Qtd: " + agendamentosData;
                    return true;
                }
                else
                {
                    borderAviso.Visibility = Visibility.Visible;
                    textBlockAviso.Foreground = new SolidColorBrush(Colors.Blue);
                    textBlockAviso.Text = "Agendamento permitido";
                }
            }
            return false;
        }

        /// <summary>
        /// Each date change runs the scheduling check again for the new date.
        /// </summary>
        private void dataAgendamentoDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            GetOSdia();
        }

        private void hyperlinkButton55_Click(object sender, RoutedEventArgs e)
        {
            ImprimirOS();
        }

        /// <summary>
        /// Opens a print preview in a new tab, only for an order that has been saved (id other than
        /// 0). The parameters choose between two preview controls. The alternative one also
        /// receives the customer, the operator text and an analyst label such as "12 - " followed
        /// by the analyst's name.
        /// </summary>
        void ImprimirOS()
        {
            if (ordemCurrent.idOrdemServicoGenerica == 0)
            {
                MessageBox.Show("Salve as alterações na Ordem de Serviço para poder imprimir");
                return;
            }

            OrdemServicoGenerica ordemCurrentImpresso = ordemCurrent;

            if (parametrosCurrent != null && parametrosCurrent.outraOSGenerica)
            {
                PreViewPrintOutraGenericaControl pre = new PreViewPrintOutraGenericaControl();
                pre.Pessoa = buscaPessoaAutoCompleteControl1_n_.Current;
                pre.Atendente = txtOperador.Content.ToString();
                if (buscaPessoaAutoCompleteControl2.Current != null)
                {
                    pre.Analista = buscaPessoaAutoCompleteControl2.Current.idPessoa + " - " + buscaPessoaAutoCompleteControl2.Current.nome;
                }
                pre.OSCurrent = ordemCurrentImpresso;
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Imprimir OS", "", pre, 0);
            }
            else
            {
                PreViewPrintGenericaControl preViewPrintGenericaControl = new PreViewPrintGenericaControl();
                preViewPrintGenericaControl.OSCurrent = ordemCurrentImpresso;
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Imprimir OS", "", preViewPrintGenericaControl, 0);
            }
        }

        private void codigoUFComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (codigoUFComboBox.SelectedItem != null)
            {
                // Keeps the municipality search limited to the chosen state. This also runs when
                // SetaEnderecoPessoa sets the state in code.
                buscaMunicipiosAutoCompleteControl1.Uf = codigoUFComboBox.SelectedValue.ToString();
            }
        }

        private void datePickerConcluido_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changing the completion date moves an order with status 1 to status 2. Setting the
            // combo value also runs comboBoxStatusOrdem_SelectionChanged.
            if (ordemCurrent.idStatusOrdemServico == 1)
            {
                comboBoxStatusOrdem.SelectedValue = 2;
            }
            
        }

        private void comboBoxStatusOrdem_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBoxStatusOrdem.SelectedItem == null)
                return;

            StatusOrdemServico currentStatusOrdemServico = comboBoxStatusOrdem.SelectedItem as StatusOrdemServico;

            // A status that closes the order stamps the current time, but only if no completion
            // date exists; an existing date is kept.
            if (currentStatusOrdemServico.fechaOS && ordemCurrent.dataConcluido == null)
            {
                ordemCurrent.dataConcluido = DateTime.Now;
            }
            
        }

        private void buttonAddServ_Click(object sender, RoutedEventArgs e)
        {
            AddServ();
        }
        
        /// <summary>
        /// Adds a service line from the inputs. All validation errors are collected and shown
        /// together; a quantity of "0" and a value of "-1" give two lines. Parsing uses the current
        /// culture.
        /// </summary>
        public void AddServ()
        {
            string erros = "";
            if (buscaServicoOSAutoCompleteBoxControl1.Current == null)
            {
                erros += "Defina um serviço\n";
            }

            decimal quantidade;
            if (!decimal.TryParse(textBoxQuantServ.Text, out quantidade) || quantidade <= 0)
            {
                erros += "Informe uma quantidade maior que zero\n";
            }

            decimal valorUnitario;
            if (!decimal.TryParse(textBoxValorServ.Text, out valorUnitario) || valorUnitario < 0)
            {
                erros += "Informe um valor unitário maior ou igual a zero\n";
            }

            //com erros de validação
            if (!string.IsNullOrEmpty(erros))
            {
                detalhesAvisoControl1.ExibeAviso(erros);
                return;
            }

            // With the alternative order parameter on, a price below the catalog value needs
            // permission check (1, 21). A refusal returns without a message and keeps the inputs.
            if (parametrosCurrent != null && parametrosCurrent.outraOSGenerica)
            {
                if (buscaServicoOSAutoCompleteBoxControl1.Current != null)
                {
                    if (valorUnitario < buscaServicoOSAutoCompleteBoxControl1.Current.valor)
                    {
                        if (!Autenticacao.Permissao.Permissao.VerificarPermissao(1, 21))
                        {
                            return;
                        }
                    }
                }
            }

            try
            {
                // The total is unit price times quantity; 2 × 15.50 gives 31.00.
                ServicosOrdemServicoGenerica servicosOrdemServicoGenerica = new ServicosOrdemServicoGenerica
                {
                    idServicosOS = buscaServicoOSAutoCompleteBoxControl1.Current.idServicosOS,
                    quantidade = quantidade,
                    descricaoOcorrencia = textBoxObs2.Text,
                    descricao = buscaServicoOSAutoCompleteBoxControl1.Current.descricao,
                    valorUnitario = valorUnitario,
                    valorTotal = valorUnitario * quantidade
                };


                // The device id is always stored. The user name is filled only when a current user
                // exists.
                servicosOrdemServicoGenerica.idDevices = DicionariosCurrent.GetDispositivoId();
                DraleRio.MyModels.Usuario usuario = DicionariosCurrent.GetUsuarioCurrent();
                if (usuario != null)
                {
                    servicosOrdemServicoGenerica.usuario = usuario.Nome;
                }
                
                OrdemCurrent.ServicosOrdemServicoGenerica.Add(servicosOrdemServicoGenerica);
                // After a successful add the quantity goes back to "1" and the service, notes and
                // price are cleared. The price is cleared last, after the search is cleared. Focus
                // returns to the search and the order total is recalculated.
                textBoxQuantServ.Text = "1";
                buscaServicoOSAutoCompleteBoxControl1.Clear();
                textBoxObs2.Text = "";
                buscaServicoOSAutoCompleteBoxControl1.Focus();
                textBoxValorServ.Text = "";
                GetTotalOrdem();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Erro ao incluir serviço\n\nERRO: " + exc.Message);
            }
        }

        private void buttonRemoveServ_Click(object sender, RoutedEventArgs e)
        {
            // Same removal rule as for products: unsaved services are detached, saved ones only
            // leave the order. The total is then recalculated.
            if (dataGridServ.SelectedItem != null)
            {
                ServicosOrdemServicoGenerica servicosOrdemServicoGenerica = dataGridServ.SelectedItem as ServicosOrdemServicoGenerica;

                OrdemCurrent.ServicosOrdemServicoGenerica.Remove(servicosOrdemServicoGenerica);
                if (servicosOrdemServicoGenerica.idServicosOrdemServicoGenerica == 0 && contexto.ServicosOrdemServicoGenericas.Contains(servicosOrdemServicoGenerica))
                {
                    contexto.ServicosOrdemServicoGenericas.Detach(servicosOrdemServicoGenerica);
                }
            }

            GetTotalOrdem();
        }

        private void buscaServicoOSAutoCompleteBoxControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                // Picking a service fills the price with two decimals; 15.5 shows as "15.50",
                // using the culture's separator. Clearing the service leaves the price as it was.
                if (buscaServicoOSAutoCompleteBoxControl1.Current != null)
                {
                    textBoxValorServ.Text = buscaServicoOSAutoCompleteBoxControl1.Current.valor.ToString("f2");
                }
            }
        }

        /// <summary>
        /// Adds a payment to the order. A payment method and a current point of sale are required.
        /// The value must be zero or more. The payments already listed, including ones not yet
        /// saved, plus the new value must not exceed the order value. A method that creates a
        /// receivable slip also needs a slip date.
        /// </summary>
        private void buttonAddValorPago_Click(object sender, RoutedEventArgs e)
        {
            string erros = "";


            if (comboBoxFormasPagamento.SelectedValue == null)
            {
                erros += "Escolha uma forma de pagamento\n";
            }

            ECF ecf = DicionariosCurrent.GetImpressoraCurrent();
            if (ecf == null)
            {
                erros += "Escolha um ponto de venda para poder adicionar pagamentos ao serviço\n";
            }

            //soma os valores já lançados para esta ordem
            decimal valorPersistido = ordemCurrent.PagamentoOrdemServicoGenerica.Sum(p => p.valor);


            decimal valor;
            if (!decimal.TryParse(textBoxValorPago.Text, out valor) || valor < 0)
            {
                erros += "Informe um valor de pagamento maior ou igual a zero\n";
            }

            // With an order value of 100 and 60 already listed, entering 50 gives 110 > 100, and
            // the message shows the remaining 40 as currency. When parsing fails, the value is 0
            // in this check.
            if (valorPersistido + valor > ordemCurrent.valor)
            {
                erros += "Valor pago precisa ser menor ou igual ao valor restante que falta ser pago: " + (ordemCurrent.valor - valorPersistido).ToString("c2") + "\n";
            }


            FormasPagamentoOrdemServico currentForma = null;
            if (comboBoxFormasPagamento.SelectedItem != null)
            {
                currentForma = comboBoxFormasPagamento.SelectedItem as FormasPagamentoOrdemServico;
                if (currentForma.addBoletoReceber)
                {
                    if (comboDataBoleto.SelectedDate == null)
                    {
                        erros += "Informe a data do boleto\n";
                    }
                }

            }

            //com erros de validação
            if (!string.IsNullOrEmpty(erros))
            {
                detalhesAvisoControl1.ExibeAviso(erros);
                return;
            }
            

            // Read again after validation. It is non-null here, because a missing method has
            // already returned with an error.
            currentForma = comboBoxFormasPagamento.SelectedItem as FormasPagamentoOrdemServico;
            
            PagamentoOrdemServicoGenerica pagamentoOrdemServico = new PagamentoOrdemServicoGenerica();
            pagamentoOrdemServico.idFormasPagamentoOrdemServico = currentForma.idFormasPagamentoOrdemServico;
            pagamentoOrdemServico.valor = valor;
            pagamentoOrdemServico.data = DateTime.Now;
            pagamentoOrdemServico.idECF = ecf.idECF;

            // Slip date, number, reference and account type are stored only for methods that
            // create a receivable slip.
            if (currentForma.addBoletoReceber)
            {
                pagamentoOrdemServico.dataBoleto = comboDataBoleto.SelectedDate;
                pagamentoOrdemServico.numeroBoleto = textBoxNumeracaoBoleto.Text;
                pagamentoOrdemServico.referenciaBoleto = textBoxReferenciaBoleto.Text;
                pagamentoOrdemServico.integraContaPessoaBoleto = currentForma.idTipoContaCliente;
            }

            ordemCurrent.PagamentoOrdemServicoGenerica.Add(pagamentoOrdemServico);
            // The value and slip inputs are cleared; the chosen payment method stays selected for
            // the next entry.
            textBoxValorPago.Text = "";
            comboDataBoleto.SelectedDate = null;
            textBoxNumeracaoBoleto.Text = "";
            textBoxReferenciaBoleto.Text = "";

        }

        private void buttonDeleteValorPago_Click(object sender, RoutedEventArgs e)
        {
            // Same removal rule as for the other lists: unsaved payments are detached, saved ones
            // only leave the order.
            if (dataGridPagOS.SelectedItem != null)
            {
                PagamentoOrdemServicoGenerica pagamentoOrdemServicoGenerica = dataGridPagOS.SelectedItem as PagamentoOrdemServicoGenerica;

                OrdemCurrent.PagamentoOrdemServicoGenerica.Remove(pagamentoOrdemServicoGenerica);
                if (pagamentoOrdemServicoGenerica.idPagamentoOrdemServicoGenerica == 0 && contexto.PagamentoOrdemServicoGenericas.Contains(pagamentoOrdemServicoGenerica))
                {
                    contexto.PagamentoOrdemServicoGenericas.Detach(pagamentoOrdemServicoGenerica);
                }
            } 
        }

        private void hyperlinkButtonPrintReq_Click(object sender, RoutedEventArgs e)
        {
            // Like ImprimirOS, this works only for a saved order and opens the product requisition
            // preview in its own tab.
            if (ordemCurrent.idOrdemServicoGenerica == 0)
            {
                MessageBox.Show("Salve as alterações na Ordem de Serviço para poder imprimir");
                return;
            }

            OrdemServicoGenerica ordemCurrentImpresso = ordemCurrent;

            PreViewRequisicaoPrintGenericaControl preViewRequisicaoPrintGenericaControl = new PreViewRequisicaoPrintGenericaControl();
            preViewRequisicaoPrintGenericaControl.OSCurrent = ordemCurrentImpresso;
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Requisição Produtos", "", preViewRequisicaoPrintGenericaControl, 0);

        }
    }
}
