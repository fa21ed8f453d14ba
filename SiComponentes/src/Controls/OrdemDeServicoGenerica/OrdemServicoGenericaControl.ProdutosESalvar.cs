/*
 * Adds product and solution lines to the current generic service order, keeps its totals up to
 * date, and validates, confirms and submits the order through ordemServicoDomainDataSource.
 * AddProd and AddSoluOS each gather every validation problem into one message for
 * detalhesAvisoControl1, and they build and add an item only when that message is empty. AddProd
 * then calls GetTotalOrdem so the order's summary values include the new line. The save handler
 * copies selections into ordemCurrent, validates, asks for confirmation, stamps audit fields and
 * submits. It sets the nova flag, which the SubmittedChanges handler later reads to decide on
 * non-fiscal printing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using JalveDor;
using SiUtilVisual;
using Autenticacao.Permissao;
using DraleRio.MyModels;
using System.Linq;
using SiComponentes.Controls.ImpressoraNaoFiscal;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel.DomainServices.Client;

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    public partial class OrdemServicoGenericaControl : UserControl
    {
        /// <summary>
        /// Validates the product entry fields, builds a ProdutosOrdemServicoGenerica from the
        /// selected product and adds it to the order. It then resets the entry fields and
        /// recomputes the totals. Validation errors are shown together and nothing is added.
        /// Permission refusals, a cancelled confirmation or a refused serial prompt return without
        /// any message from this method.
        /// </summary>
        public void AddProd()
        {
            string strMensagem = "";
            if (buscaProdutosAutoCompleteControl1.Current == null)
            {
                strMensagem += "Defina um produto\n";
            }

            decimal qtd = 0;
            // TryParse leaves qtd at 0 on failure, so empty text and non-numeric text both fail
            // the same greater-than-zero rule.
            if (!Decimal.TryParse(textBoxQtd.Text, out qtd) || qtd <= 0)
            {
                strMensagem += "Informe uma quantidade maior que zero\n";
            }

            decimal valUnit = 0;
            // The unit value check is skipped when outraOSGenerica is on. In that case text that
            // does not parse is accepted and valUnit stays at 0, which later gives a line total of
            // 0.
            if ((!Decimal.TryParse(textBoxValUnit.Text, out valUnit) || valUnit < 0) && (parametrosCurrent == null || parametrosCurrent.outraOSGenerica == false))
            {
                strMensagem += "Informe um valor unitário maior ou igual a zero\n";
            }

            // This runs before any collected errors are shown, so the zero-value prompt for a
            // product can appear even when other fields are invalid. Choosing Cancel leaves the
            // form as it is.
            if (parametrosCurrent != null && parametrosCurrent.converteOSGenericaPreVenda == true && valUnit == 0)
            {
                if (comboTipoProd.SelectedIndex == 0) //SE PRODUTO
                {
                    if (parametrosCurrent.outraOSGenerica == false)
                    {
                        if (MessageBox.Show("O PRODUTO ESTA COM O VALOR ZERADO\n\nINCLUIR MESMO ASSIM ?\n\nO PRODUTO SERÁ IGNORADO AO GERAR PRÉ-VENDA", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        {
                            return;
                        }
                    }
                }
                else if (comboTipoProd.SelectedIndex == 1) //SE DEVOLUCAO
                {
                    // A return line with a zero value is an error rather than a prompt. This is
                    // because converting to a pre-sale does not allow a zero-value return.
                    strMensagem += "Informe um valor unitário maior que zero\n";
                }
            }

            // The reason text is required when no parameters are loaded, or when they ask for it.
            // Focus moves to the field even if other errors are also reported.
            if (string.IsNullOrEmpty(textBoxObs.Text) && (parametrosCurrent == null || parametrosCurrent.pedeMotivoProdOSGenerica))
            {
                textBoxObs.Focus();
                strMensagem += "Informe o que será feito neste produto\n";
            }

            // An order that already has a database id (greater than 0) refuses products flagged
            // usaEstoqueReservado. New orders accept them.
            if (ordemCurrent.idOrdemServicoGenerica > 0)
            {
                if (buscaProdutosAutoCompleteControl1.Current != null && buscaProdutosAutoCompleteControl1.Current.usaEstoqueReservado)
                {
                    strMensagem += "\nESTE PRODUTO USA ESTOQUE RESERVADO E POR ISSO NÃO PODE SER INCLUIDO EM UMA O.S. Genérica JÁ ABERTA\nInclua apenas produtos que não usa estoque reservado em O.S. Genérica já abertas";
                }
            }
            

            if (!string.IsNullOrEmpty(strMensagem))
            {
                detalhesAvisoControl1.ExibeAviso(strMensagem);
            }
            else
            {
                // When the entered unit price is below the product's catalog price on a
                // non-warranty order, a permission check must pass. If it fails, the method
                // returns with nothing added.
                if (parametrosCurrent != null && parametrosCurrent.outraOSGenerica && buscaProdutosAutoCompleteControl1.Current != null)
                {
                    if (valUnit < buscaProdutosAutoCompleteControl1.PrecoProduto && !ordemCurrent.garantia)
                    {
                        if (!Autenticacao.Permissao.Permissao.VerificarPermissao(1, 21))
                        {
                            return;
                        }
                    }
                }

                if (parametrosCurrent != null && parametrosCurrent.outraOSGenerica)
                {
                    // Index 0 of comboGarantia means nothing is chosen. Further down, index 2
                    // marks the line as warranty and any other index marks it as not warranty.
                    if (comboGarantia.SelectedIndex <= 0)
                    {
                        MessageBox.Show("Selecione se o produto é da garantia ou não");
                        return;
                    }
                }

                // Current is not null here, because a null product adds an error above and this
                // branch only runs when there are no errors.
                try
                {
                    // With a ProdutosBase record, the line copies code, description, EAN, unit,
                    // brand, model and supplier, and takes its observation from textBoxObs_Copy1.
                    // Without one, a shorter line is built that takes its observation from
                    // textBoxObs.
                    if(buscaProdutosAutoCompleteControl1.Current.ProdutosBase != null)
                    {
                        ProdutosOrdemServicoGenerica prod = new ProdutosOrdemServicoGenerica()
                        {
                            idProdutos = buscaProdutosAutoCompleteControl1.Current.idProdutos,
                            quantidade = Convert.ToDecimal(textBoxQtd.Text),
                            descricaoOcorrencia = textBoxObs_Copy1.Text,
                            codigoProduto = buscaProdutosAutoCompleteControl1.Current.ProdutosBase.codigo,
                            descricaoProduto = buscaProdutosAutoCompleteControl1.Current.ProdutosBase.descricao,
                            codigoEAN = buscaProdutosAutoCompleteControl1.Current.ProdutosBase.codigoEAN,
                            unidade = buscaProdutosAutoCompleteControl1.Current.ProdutosBase.codigoUnidade,
                            prodComNota = buscaProdutosAutoCompleteControl1.Current.comNota,
                            valorUnitario = valUnit,
                            valorTotal = (valUnit * qtd),
                            marca = textBoxMarca.Text,
                            modelo = textBoxModelo.Text,
                            dataInclusao = DateTime.Now
                        };

                        prod.idDevices = DicionariosCurrent.GetDispositivoId();
                        // An indeterminate checkbox (IsChecked null) leaves abaterEstoque at the
                        // entity's default value.
                        if (chkAbateEstoque.IsChecked.HasValue) { prod.abaterEstoque = chkAbateEstoque.IsChecked.Value; }

                        if (comboGarantia.SelectedIndex == 2)
                            prod.garantia = true;
                        else
                            prod.garantia = false;

                        //PEGA O FORMECEDOR PADRÃO
                        if(buscaProdutosAutoCompleteControl1.Current != null && buscaProdutosAutoCompleteControl1.Current.ProdutosBase != null && buscaProdutosAutoCompleteControl1.Current.ProdutosBase.idFornecedores.HasValue)
                        {
                            prod.idFornecedores = buscaProdutosAutoCompleteControl1.Current.ProdutosBase.idFornecedores;
                        }

                        Usuario usuarioCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
                        if (usuarioCurrent != null)
                        {
                            prod.usuario = usuarioCurrent.Nome;
                        }

                        // Only when permiteEntradaOSGenerica is on can a line be an entry. Index 1
                        // (return) gives entrada true and index 0 gives false. GetTotalOrdem keeps
                        // entry lines out of valorProd and valor.
                        if(parametrosCurrent == null || parametrosCurrent.permiteEntradaOSGenerica == false)
                        {
                            prod.entrada = false;
                        }
                        else
                        {
                            //SE TIPO PRODUTO
                            if (comboTipoProd.SelectedIndex == 0)
                            {
                                prod.entrada = false;
                            }
                            //SE TIPO DEVOLUÇÃO
                            else if (comboTipoProd.SelectedIndex == 1)
                            {
                                prod.entrada = true;
                            }
                        }

                        // If the serial prompt does not succeed, the method returns before the
                        // line is added. The entry fields are then kept, so the user can try
                        // again.
                        if (!Util.PedirSerial(buscaProdutosAutoCompleteControl1.Current, prod)) { return; }

                        // Adding to the order's child collection attaches the line to the order
                        // entity, so the next SubmitChanges sends it with the order.
                        OrdemCurrent.ProdutosOrdemServicoGenerica.Add(prod);
                    }
                    else
                    {
                        ProdutosOrdemServicoGenerica prod = new ProdutosOrdemServicoGenerica()
                        {
                            idProdutos = buscaProdutosAutoCompleteControl1.Current.idProdutos,
                            quantidade = Convert.ToDecimal(textBoxQtd.Text),
                            descricaoOcorrencia = textBoxObs.Text,
                            valorUnitario = valUnit,
                            valorTotal = (valUnit * qtd),
                            dataInclusao = DateTime.Now,
                            prodComNota = buscaProdutosAutoCompleteControl1.Current.comNota
                        };

                        prod.idDevices = DicionariosCurrent.GetDispositivoId();

                        Usuario usuarioCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
                        if (usuarioCurrent != null)
                        {
                            prod.usuario = usuarioCurrent.Nome;
                        }

                        if (parametrosCurrent == null || parametrosCurrent.permiteEntradaOSGenerica == false)
                        {
                            prod.entrada = false;
                        }
                        else
                        {
                            //SE TIPO PRODUTO
                            if (comboTipoProd.SelectedIndex == 0)
                            {
                                prod.entrada = false;
                            }
                            //SE TIPO DEVOLUÇÃO
                            else if (comboTipoProd.SelectedIndex == 1)
                            {
                                prod.entrada = true;
                            }
                        }

                        if(!Util.PedirSerial(buscaProdutosAutoCompleteControl1.Current, prod)) { return; }

                        OrdemCurrent.ProdutosOrdemServicoGenerica.Add(prod);
                    }

                    // The fields are reset only after a successful add. Quantity goes back to 1
                    // and the warranty choice goes back to "not chosen" (index 0).
                    textBoxQtd.Text = "1";
                    textBoxModelo.Text = "";
                    textBoxObs_Copy1.Text = "";
                    comboGarantia.SelectedIndex = 0;
                    buscaProdutosAutoCompleteControl1.Clear();
                    buscaProdutosAutoCompleteControl1.Focus();
                    // Totals must be recomputed here, because the order's summary fields are not
                    // derived automatically from its child lines.
                    GetTotalOrdem();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao incluir produto\n\nERRO: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Recomputes the order's summary values from its product and service lines. Example:
        /// products worth 100 that are not entries, entries worth 30, services worth 50 and a
        /// discount of 20 give valorProd 100, valorEntrada 30, valorServ 50 and valor 130. The
        /// value valor2 sums the warranty lines whether or not they are entries.
        /// </summary>
        private void GetTotalOrdem()
        {
            if (ordemCurrent == null) { return; }
            
            decimal prod = ordemCurrent.ProdutosOrdemServicoGenerica.Where(p => p.entrada == false).Sum(p => p.valorTotal);
            ordemCurrent.valorProd = prod;

            decimal prodEnt = ordemCurrent.ProdutosOrdemServicoGenerica.Where(p => p.entrada == true).Sum(p => p.valorTotal);
            ordemCurrent.valorEntrada = prodEnt;

            decimal serv = ordemCurrent.ServicosOrdemServicoGenerica.Sum(p => p.valorTotal);
            ordemCurrent.valorServ = serv;
            // Entry lines (returns) are not part of valor. They are shown separately as
            // valorEntrada, which the save confirmation reports as a return amount.
            ordemCurrent.valor = (prod + serv) - ordemCurrent.desconto;

            decimal totalProdGarantia = ordemCurrent.ProdutosOrdemServicoGenerica.Where(p => p.garantia == true).Sum(p => p.valorTotal);
            ordemCurrent.valor2 = totalProdGarantia;
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            AddSoluOS();
        }

        /// <summary>
        /// Validates the analyst, the analysis text and the value, then adds a
        /// SolucoesOrdemServicoGenerica to the order. A value of zero is allowed.
        /// </summary>
        private void AddSoluOS()
        {
            string strMensagem = "";
            if (buscaPessoaAutoCompleteControlSolucao.Current == null)
            {
                strMensagem += "Defina um Analista/Técnico\n";
            }

            if (string.IsNullOrEmpty(textBoxAnaliseOS.Text))
            {
                strMensagem += "Informe a analise realizada\n";
            }

            decimal valSolucao = 0;
            // Failed parsing leaves valSolucao at 0 but still adds the error. Negative values are
            // rejected.
            if (!Decimal.TryParse(txtValorSolu.Text, out valSolucao) || valSolucao < 0)
            {
                strMensagem += "Informe um valor para solução maior ou igual a zero\n";
            }

            if (!string.IsNullOrEmpty(strMensagem))
            {
                detalhesAvisoControl1.ExibeAviso(strMensagem);
            }
            else
            {
                SolucoesOrdemServicoGenerica s = new SolucoesOrdemServicoGenerica()
                {
                    data = DateTime.Now,
                    analise = textBoxAnaliseOS.Text
                };
                DraleRio.MyModels.Usuario usuarioCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
                if (usuarioCurrent != null)
                {
                    s.usuario = usuarioCurrent.Nome;
                }
                // A date chosen in the picker replaces the DateTime.Now set in the initializer.
                // With no date chosen, the current moment is kept.
                if (comboDataSolucao.SelectedDate.HasValue) { s.data = comboDataSolucao.SelectedDate; }
                s.valor = valSolucao;
                if(buscaPessoaAutoCompleteControlSolucao.Current != null) s.idAnalista = buscaPessoaAutoCompleteControlSolucao.Current.idPessoa;

                // The solution is added to the order before idDevices is set. Both are in place
                // before any later SubmitChanges.
                OrdemCurrent.SolucoesOrdemServicoGenerica.Add(s);

                s.idDevices = DicionariosCurrent.GetDispositivoId();

                txtValorSolu.Text = "";
                textBoxAnaliseOS.Text = "";
                buscaPessoaAutoCompleteControlSolucao.Clear();
                buscaPessoaAutoCompleteControlSolucao.Focus();
            }
        }

        /// <summary>
        /// Closes the tab, asking for confirmation only when the order entity has pending changes.
        /// </summary>
        private void hyperlinkButtonClose_Click(object sender, RoutedEventArgs e)
        {
            if (ordemCurrent.HasChanges)
            {
                if (MessageBox.Show("Fechar Tela da O.S. Genérica agora ?", "Atenção", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
            }

            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        /// <summary>
        /// Validates the order, confirms with a summary of what closing will generate, fills audit
        /// fields and submits. Any failed permission check returns without a message from this
        /// method.
        /// </summary>
        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (!Permissao.VerificarPermissao(1, 7)) { return; }

            // A positive discount needs a further permission check before anything else runs.
            if (ordemCurrent.desconto > 0)
            {
                if (!Permissao.VerificarPermissao(1, 21)) { return; }
            }

            SalvaListaVisiveis();

            // For non-warranty orders under outraOSGenerica, a valor below products plus services
            // means a discount is in effect. That repeats the same permission check used for the
            // discount.
            if (parametrosCurrent != null && parametrosCurrent.outraOSGenerica && ordemCurrent.garantia == false)
            {
                if((ordemCurrent.valorProd + ordemCurrent.valorServ) > ordemCurrent.valor)
                {
                    if (!Autenticacao.Permissao.Permissao.VerificarPermissao(1, 21)) { return; }
                }
            }

            //VERIFICA SE ALTEROU CLI/DEST E SE USUÁRIO TEM PERMISSÂO PARA ISSO
            if (buscaPessoaAutoCompleteControl1_n_ != null && buscaPessoaAutoCompleteControl1_n_.Current != null && buscaPessoaAutoCompleteControl1_n_.Current.idSituacao != 1 && ordemCurrent.idOrdemServicoGenerica == 00)
            {
                if (!Autenticacao.Permissao.Permissao.VerificarPermissao(2, 18)) { return; }
            }

            // The combo and lookup selections are copied into ordemCurrent before validation, so
            // the checks below see the values currently on screen.
            if (comboBoxStatusOrdem.SelectedValue != null)
            {
                ordemCurrent.idStatusOrdemServico = Convert.ToInt32(comboBoxStatusOrdem.SelectedValue);
            }

            if (comboBoxTipoOS.SelectedValue != null)
            {
                ordemCurrent.idTipoOS = Convert.ToInt32(comboBoxTipoOS.SelectedValue);
            }

            if (codigoUFComboBox.SelectedValue != null)
            {
                ordemCurrent.codigoUF = codigoUFComboBox.SelectedValue.ToString();
            }
            if (buscaMunicipiosAutoCompleteControl1.Current != null)
            {
                ordemCurrent.codigoMunicipio = buscaMunicipiosAutoCompleteControl1.Current.codigoMunicipio;
            }

            if (codigoUFRefComboBox.SelectedValue != null)
            {
                ordemCurrent.codigoUFRef = codigoUFRefComboBox.SelectedValue.ToString();
            }
            if (buscaMunicipiosRef.Current != null)
            {
                ordemCurrent.codigoMunicipioRef = buscaMunicipiosRef.Current.codigoMunicipio;
            }

            // This merges the agendamento date with the time control's time of day. The text is
            // built in dd/MM/yyyy order and parsed with the current culture. If parsing throws,
            // the exception is swallowed and dataAgendamento keeps its previous value.
            if (ordemCurrent.dataAgendamento != null && timeUpDownHora.Value != null)
            {
                try{
                    string strData = ordemCurrent.dataAgendamento.Value.Date.ToString("dd/MM/yyyy") + " " + timeUpDownHora.Value.Value.TimeOfDay.ToString();
                    DateTime dta = DateTime.Parse(strData);
                    ordemCurrent.dataAgendamento = dta;
                }
                catch
                {
                }
            }

            string strMensagem = "";
            if (ordemCurrent.idDestinatario == null)
            {
                strMensagem += "Defina um cliente/destinatário\n";
            }

            if (string.IsNullOrEmpty(ordemCurrent.pessoaContato))
            {
                strMensagem += "Informe uma pessoa para contato\n";
            }

            if (string.IsNullOrEmpty(ordemCurrent.telefone))
            {
                strMensagem += "Informe um telefone de contato\n";
            }

            if (ordemCurrent.valor < 0)
            {
                strMensagem += "Defina um valor maior ou igual a zero\n";
            }

            // External orders also need a schedule date, a time and a complete address, including
            // the UF and municipality copied above.
            if (ordemCurrent.externa)
            {
                if (ordemCurrent.dataAgendamento == null)
                {
                    strMensagem += "Informe a data de agendamento\n";
                }

                if (timeUpDownHora.Value == null)
                {
                    strMensagem += "Informe o horário de referência do agendamento\n";
                }

                if (string.IsNullOrEmpty(ordemCurrent.logradouro))
                {
                    strMensagem += "Endereço/Logradouro é obrigatório\n";
                }

                if (string.IsNullOrEmpty(ordemCurrent.numero))
                {
                    strMensagem += "Número é obrigatório\n";
                }

                if (string.IsNullOrEmpty(ordemCurrent.bairro))
                {
                    strMensagem += "Bairro é obrigatório\n";
                }

                if (string.IsNullOrEmpty(ordemCurrent.codigoUF))
                {
                    strMensagem += "Estado/UF é obrigatório\n";
                }

                if (string.IsNullOrEmpty(ordemCurrent.codigoMunicipio))
                {
                    strMensagem += "Cidade/Município é obrigatório\n";
                }
            }

            if (parametrosCurrent != null && parametrosCurrent.outraOSGenerica)
            {
                if(ordemCurrent.idTipoOS == null)
                {
                    strMensagem += "Selecione o TIPO da O.S. (PARTICULAR OU GARANTIA)\n";
                }
            }

            // The date-order checks compare only the date part, so equal days pass. They run only
            // when both dates are present.
            if(ordemCurrent.dataAbertura != null && ordemCurrent.externa && ordemCurrent.dataAgendamento != null)
            {
                if(ordemCurrent.dataAbertura.Value.Date > ordemCurrent.dataAgendamento.Value.Date)
                {
                    strMensagem += "Data de agendamento não pode ser menor que a data de abertura do serviço\n";
                }
            }

            if(ordemCurrent.dataAbertura != null && ordemCurrent.dataConcluido != null)
            {
                if (ordemCurrent.dataAbertura.Value.Date > ordemCurrent.dataConcluido.Value.Date)
                {
                    strMensagem += "Data de conclusão não pode ser menor que a data de abertura do serviço\n";
                }
            }

            if(ordemCurrent.dataConcluido != null && ordemCurrent.dataEntregue != null)
            {
                if (ordemCurrent.dataConcluido.Value.Date > ordemCurrent.dataEntregue.Value.Date)
                {
                    strMensagem += "Data entregue não pode ser menor que a data de conclusão do serviço\n";
                }
            }

            // Status id 1 cannot be combined with a completion date.
            if(ordemCurrent.dataConcluido != null)
            {
                if (ordemCurrent.idStatusOrdemServico == 1)
                {
                    strMensagem += "O status do serviço não pode ser em aberto se a data de concluido foi definida\n";
                }
            }

            // When running out of browser, an ECF from the dictionaries is required, and its id is
            // stored on the order. In the browser this step is skipped.
            if (Application.Current.IsRunningOutOfBrowser)
            {
                ECF impCurrent = DicionariosCurrent.GetImpressoraCurrent();
                if(impCurrent == null)
                {
                    strMensagem += "Defina um ponto de venda, para poder adicionar o serviço\n";
                }
                else
                {
                    ordemCurrent.idECF = impCurrent.idECF;
                }
            }

            if(ordemCurrent.desconto < 0)
            {
                strMensagem += "Desconto não pode ser menor que zero\n";
            }

            // This compares the discount to products plus services, before the discount is subtracted.
            if(ordemCurrent.desconto > (ordemCurrent.valorProd + ordemCurrent.valorServ))
            {
                strMensagem += "Desconto não pode ser maior que valor total\n";
            }

            if (!string.IsNullOrEmpty(strMensagem))
            {
                detalhesAvisoControl1.ExibeAviso(strMensagem);
            }
            else
            {
                // The scheduling limit is checked only for new orders. Without the permission, a
                // message is shown and the save stops.
                if(ExibeMsgAgendamentoMaxAtingido() && ordemCurrent.idOrdemServicoGenerica == 0)
                {
                    if (!Permissao.VerificarPermissao(1, 1))
                    {
                        MessageBox.Show("Número máximo de agendamentos de Ordem de Serviço do dia atingido");
                        return;
                    }
                }

                string txtMsg = "Salvar dados agora ?";

                // The confirmation text gets extra lines only when the selected status has fechaOS
                // set. The lines describe the pre-sale, the return or the account debit that
                // closing will produce.
                if (comboBoxStatusOrdem.SelectedItem != null)
                {
                    StatusOrdemServico statusSelecionado = comboBoxStatusOrdem.SelectedItem as StatusOrdemServico;
                    if (statusSelecionado.fechaOS)
                    {
                        txtMsg = "FECHAR A O.S. GENÉRICA AGORA ?\n\n";

                        if (parametrosCurrent != null && parametrosCurrent.outraOSGenerica == false)
                        {
                            if(parametrosCurrent != null && parametrosCurrent.converteOSGenericaPreVenda == true)
                            {
                                if (ordemCurrent.valor == 0)
                                {
                                    txtMsg += "* NÃO SERÁ GERADO PRÉ-VENDA POIS VALOR DA O.S. É ZERO\n";
                                }
                                if (ordemCurrent.valorEntrada > 0 && parametrosCurrent != null && parametrosCurrent.naoGerarPreVendaOSGenerica == false)
                                {
                                    txtMsg += "* SERÁ GERADO DEVOLUÇÃO NO VALOR DE " + ordemCurrent.valorEntrada.ToString("c2") + "\n";
                                }
                                if (ordemCurrent.valor > 0 && parametrosCurrent != null && parametrosCurrent.naoGerarPreVendaOSGenerica == false)
                                {
                                    txtMsg += "* SERÁ GERADA PRÉ-VENDA NO VALOR DE " + ordemCurrent.valor.ToString("c2") + "\n";
                                }
                            }
                            else if(parametrosCurrent != null && parametrosCurrent.converteOSGenericaPreVenda == false)
                            {
                                // Payments already recorded are subtracted from valor. Example: a
                                // valor of 150 with payments of 100 announces a debit of 50 to the
                                // client's account.
                                decimal totalRecebidoPgto = ordemCurrent.PagamentoOrdemServicoGenerica.Sum(p => p.valor);

                                if (totalRecebidoPgto < ordemCurrent.valor)
                                {
                                    txtMsg += "* CLINTE SERÁ DEBITADO EM SUA CONTA NO VALOR DE " + (ordemCurrent.valor - totalRecebidoPgto).ToString("c2") + "\n";
                                }
                            }
                        }
                        else
                        {
                            if (ordemCurrent.garantia)
                            {
                                txtMsg += "* O.S. GARANTIA\n";
                            }
                            else
                            {
                                if (parametrosCurrent != null && parametrosCurrent.naoGerarPreVendaOSGenerica == false)
                                {
                                    txtMsg += "* O.S. PARTICULAR\nSERÁ GERADA PRÉ-VENDA NO VALOR DE " + ordemCurrent.valor.ToString("c2") + "\n";
                                }
                            }
                        }
                    }
                }

                // Cancel here stops the save after all validation. No audit fields have been
                // changed yet.
                if (MessageBox.Show(txtMsg, "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }


                // Status id 2 stamps dataConcluido and status id 3 stamps dataEntregue, but only
                // when the date is still empty. Dates the user entered are kept.
                if (ordemCurrent.idStatusOrdemServico == 2 && ordemCurrent.dataConcluido == null)
                {
                    ordemCurrent.dataConcluido = DateTime.Now;
                }

                if (ordemCurrent.idStatusOrdemServico == 3 && ordemCurrent.dataEntregue == null)
                {
                    ordemCurrent.dataEntregue = DateTime.Now;
                }

                // A new order is added to the data source's view so that SubmitChanges includes
                // it. Existing orders are already in the view.
                if (!ordemServicoDomainDataSource.DataView.Contains(ordemCurrent))
                {
                    ordemServicoDomainDataSource.DataView.Add(ordemCurrent);
                }

                if (string.IsNullOrEmpty(ordemCurrent.idu))
                {
                    // The idu is generated only once. It uses the pattern of two-digit year,
                    // month, day, four fractional-second digits, seconds, minutes and hour, which
                    // gives 16 characters.
                    ordemCurrent.idu = DateTime.Now.ToString("yyMMddffffssmmHH");
                }

                Usuario usuarioCurrent = DicionariosCurrent.GetUsuarioCurrent();
                if (usuarioCurrent != null && !string.IsNullOrEmpty(usuarioCurrent.Nome))
                {
                    ordemCurrent.operador = usuarioCurrent.Nome;
                }

                ordemCurrent.idDevices = DicionariosCurrent.GetDispositivoId();

                // An empty payment combo clears idFormaPagamento rather than leaving an older
                // value.
                if (comboBoxFormasPagamentoOS.SelectedValue == null)
                {
                    ordemCurrent.idFormaPagamento = null;
                }
                else
                {
                    ordemCurrent.idFormaPagamento = Convert.ToInt32(comboBoxFormasPagamentoOS.SelectedValue);
                }

                // Guarding with IsSubmittingChanges keeps a second click from starting another
                // submit while one is in progress.
                if (!ordemServicoDomainDataSource.IsSubmittingChanges)
                {
                    ordemServicoDomainDataSource.SubmitChanges();
                }

                // The nova flag records that the order had no database id at save time. The
                // SubmittedChanges handler reads it to decide whether to print non-fiscal copies.
                if (ordemCurrent != null && ordemCurrent.idOrdemServicoGenerica <= 0)
                {
                    nova = true;
                }
            }
        }

        /// <summary>
        /// Every notification switches the screen to the grid, whatever the property name is. Only
        /// "sucesso" and "erro" also show a message, and the error case reports that the order was
        /// saved locally.
        /// </summary>
        private void dic_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            TipoTela = FentaNia.Enumerators.TipoTela.Grade;

            if (e.PropertyName == "sucesso")
            {
                detalhesAvisoControl1.ExibeAviso("Ordem de serviço salva com sucesso\n\nID: " + OrdemCurrent.idOrdemServicoGenerica + "\nIDU: " + OrdemCurrent.idu);
            }
            else if (e.PropertyName == "erro")
            {
                detalhesAvisoControl1.ExibeAviso("Não foi possível salvar a ordem de serviço no servidor central\n\nOrdem de serviço salva localmente\n\nID: " + OrdemCurrent.idOrdemServicoGenerica + "\nIDU: " + OrdemCurrent.idu, SiUtilVisual.TipoMensagen.Erro);
            }
        }

        /// <summary>
        /// Runs when the submit finishes, and only continues when TrataErros returns true. Under
        /// outraOSGenerica, it stores the brand, closes the tab and prints the order. Otherwise it
        /// reports the ids and may print or load the pre-sale.
        /// </summary>
        private void ordemServicoDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, ordemServicoDomainDataSource))
            {
                TipoTela = FentaNia.Enumerators.TipoTela.Grade;
                string strMsg;
                if (parametrosCurrent != null && parametrosCurrent.outraOSGenerica == true)
                {
                    // The brand is stored in upper case and only when not already present. The
                    // list is written back even when unchanged.
                    ObservableCollection<string> lista = DicionariosCurrent.GetMarcasOS();
                    if (!string.IsNullOrEmpty(ordemCurrent.marca))
                    {
                        if (!lista.Any(p => p == ordemCurrent.marca.ToUpper()))
                        {
                            lista.Add(ordemCurrent.marca.ToUpper());
                        }
                    }
                    DicionariosCurrent.SetMarcasOS(lista);

                    // The tab is closed before ImprimirOS is called.
                    GerenciaAbas.ObtemGerenciaAbas().FecharAba();
                    ImprimirOS();
                }
                else
                {
                    // The pre-sale and return ids are appended only when the save produced them,
                    // so the message lists whichever documents were generated.
                    strMsg = "Ordem de serviço GENÉRICA salva com sucesso\n\nID: " + OrdemCurrent.idOrdemServicoGenerica + "\nIDU: " + OrdemCurrent.idu;
                    if (ordemCurrent.idPreVendas != null)
                    {
                        strMsg += "\nID PRÉ-VENDA: " + ordemCurrent.idPreVendas;
                    }

                    if (ordemCurrent.idDevolucoes != null)
                    {
                        strMsg += "\nID DEVOLUÇÃO: " + ordemCurrent.idDevolucoes;
                    }

                    detalhesAvisoControl1.ExibeAviso(strMsg);

                    if (nova)
                    {
                        ImpNaoFiscais impFiscal = ImpressoraNaoFiscal.ImpressoraNaoFiscal.GetImpressoraNaoFiscal();
                        DraleRio.Models.PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();
                        // Only new orders print. Printing needs a current point of sale with a
                        // default non-fiscal printer, a printer record, and viasOS above 0. A
                        // second copy prints only when viasOSGenerica is above 1, so at most two
                        // copies are printed.
                        if (pv != null && pv.idImpNaoFiscaisPadrao != null && impFiscal != null && impFiscal.viasOS > 0)
                        {
                            ImprimirNaoFiscal();

                            if (impFiscal != null && impFiscal.viasOSGenerica > 1)
                            {
                                ImprimirNaoFiscal();
                            }
                        }
                    }

                    //SE DEVE IMPRIMIR OS SERVIÇOS NO CUPOM
                    if (parametrosCurrent != null && parametrosCurrent.osGenericaToCupom == true && Application.Current.Resources.Contains("pdv") && ordemCurrent.idPreVendas != null)
                    {
                        ZenviRix.Services.DadosContext context = new ZenviRix.Services.DadosContext();

                        EntityQuery<PreVendas> q = context.GetPreVendasByIdQuery(ordemCurrent.idPreVendas.Value);
                        context.Load(q, LoadPreVendaCompleto, null);
                    }

                }
            }
        }
    }
}
