/*
 * Keeps the current invoice item's derived amounts and tax fields in step with user edits, and
 * manages the invoice's NFC-e payment lines and referenced documents. _itemCurrent_PropertyChanged
 * is the entry point for item edits: it first reconciles the quantity, unit price and total pairs,
 * then passes the same event to the PIS, COFINS, IPI, ICMS and ISSQN checks, of which VerificaICMS
 * is defined here. All methods share _itemCurrent, NfeCurrent, _contexto and the controls of
 * _userControlNFE, reading input from the controls and setting their visibility and item sources
 * directly. VerificarNumercaoNFe starts an asynchronous uniqueness query whose callback,
 * LoadNFEUnicaCompleto, shows or hides the duplicate-number warning.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio;
using DraleRio.Models;
using FenmeLix.NFe;
using ZenviRix.Services;
using FentaNia.Dicionarios;

namespace FenmeLix.NFe
{
    public partial class NFeMediator : INotifyPropertyChanged
    {
        /// <summary>
        /// Recomputes ICMS and ICMS ST amounts for the current item from the property named in the
        /// event, and reloads ICMS-related choices. It runs after the item-level recalculation in
        /// _itemCurrent_PropertyChanged, so it sees the already updated totalComercial.
        /// </summary>
        private void VerificaICMS(PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "aliquotaAplicadaCalculoCreditoICMS":
                case "totalComercial":
                    // The ICMS credit is only recalculated while the credit panel GridDir6 is
                    // visible, so edits made while it is hidden leave creditoPodeAproveitadoICMS
                    // unchanged. Example: totalComercial 200 and a rate of 18 give 200 * 18 / 100
                    // = 36.00; a null rate makes the product null and the ?? turns it into 0.
                    if (_userControlNFE.itemProdNFeControl1.iCMSNFeControl1.GridDir6.Visibility == Visibility.Visible)
                    {
                        _itemCurrent.creditoPodeAproveitadoICMS =
                            decimal.Round(((_itemCurrent.totalComercial * _itemCurrent.aliquotaAplicadaCalculoCreditoICMS) ?? 0m) / 100, 2);
                    }
                    break;

                case "codigoRegimeTributarioProd":
                    {
                        // Narrows the ICMS situation combo to the codes allowed for the item's
                        // regime: the listed "1xx"-style codes for regime value 1 and the
                        // two-digit codes for value 3. Any other regime value, including null,
                        // yields an empty list and so an empty combo.
                        var icms_ = FentaNia.Dicionarios.DicionariosMem.GetSituacaoTributariaICMS();
                        var icms2 = icms_.Where(x => 
                            (_itemCurrent.codigoRegimeTributarioProd == 1 
                                && (x.IdInfo == "102" || x.IdInfo == "103" || x.IdInfo == "300" || x.IdInfo == "400" || x.IdInfo == "500" || x.IdInfo == "400"))
                            || ((_itemCurrent.codigoRegimeTributarioProd == 3) && (x.IdInfo == "00" || x.IdInfo == "20" || x.IdInfo == "30" || x.IdInfo == "40" || x.IdInfo == "41" || x.IdInfo == "50" || x.IdInfo == "51" || x.IdInfo == "60" || x.IdInfo == "70" || x.IdInfo == "90"))
                            ).ToList();
                        _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.comboBoxSituacaoICMS.ItemsSource = icms2;

                        break;
                    }

                case "aliquotaICMS":
                case "baseCalculoICMS":
                    // valorICMS is cleared unless both base and rate are set, otherwise it is rate
                    // * base / 100 rounded to two places. Example: base 1000, rate 12 gives
                    // 120.00.
                    if (!_itemCurrent.baseCalculoICMS.HasValue
                         || !_itemCurrent.aliquotaICMS.HasValue)
                        _itemCurrent.valorICMS = null;
                    else
                        _itemCurrent.valorICMS =
                         decimal.Round(_itemCurrent.aliquotaICMS.Value * _itemCurrent.baseCalculoICMS.Value / 100, 2);
                    break;
                case "margemValorAdicionadoICMSST":
                    // ST is only derived from the margin when it is positive; a null or zero
                    // margin leaves the ST base and value as they were.
                    if (_itemCurrent.margemValorAdicionadoICMSST.HasValue
                        && _itemCurrent.margemValorAdicionadoICMSST.Value > 0)
                    {
                        decimal aliquotaICMSST = _itemCurrent.aliquotaICMSST ?? 0m;

                        // Traced with totalComercial 100, margin 40 and ST rate 18: own-operation
                        // ICMS is 100 * 0.18 = 18, the ST base is 100 + 100 * 0.40 = 140, ST on
                        // the base is 140 * 0.18 = 25.2, and the amount stored is 25.2 - 18 =
                        // 7.20. A null ST rate counts as 0, giving 0.00.
                        decimal nValorICMSInt = (_itemCurrent.totalComercial) * (aliquotaICMSST / 100);
                        decimal nVBCST = (_itemCurrent.totalComercial) + (_itemCurrent.totalComercial) * ((_itemCurrent.margemValorAdicionadoICMSST ?? 0) / 100);
                        decimal nValorICMSST = nVBCST * (aliquotaICMSST / 100); // NBCST Base do ICMSST com o ICMS incluso
                        nValorICMSST = nValorICMSST - nValorICMSInt;// Valor do ICMS ST a recolher

                        // The base is stored unrounded while the value is rounded to two places.
                        _itemCurrent.baseCalculoICMSST = nVBCST;
                        _itemCurrent.valorICMSST = decimal.Round(nValorICMSST, 2);
                    }
                    break;
                case "aliquotaICMSST":
                case "baseCalculoICMSST":
                    // When a margin is set (even zero), only a change of the ST rate recalculates,
                    // using the same margin formula as above and only for a positive margin; a
                    // direct edit of the ST base is then left untouched. Without a margin the ST
                    // value is the plain rate * base / 100, or null if either is missing.
                    if (_itemCurrent.margemValorAdicionadoICMSST.HasValue)
                    {
                        if (e.PropertyName == "aliquotaICMSST")
                        {
                            if (_itemCurrent.margemValorAdicionadoICMSST.HasValue
                                 && _itemCurrent.margemValorAdicionadoICMSST.Value > 0)
                            {
                                decimal aliquotaICMSST = _itemCurrent.aliquotaICMSST ?? 0m;
                                decimal nValorICMSInt = (_itemCurrent.totalComercial) * (aliquotaICMSST / 100);
                                decimal nVBCST = (_itemCurrent.totalComercial) + (_itemCurrent.totalComercial) * ((_itemCurrent.margemValorAdicionadoICMSST ?? 0) / 100);

                                decimal nValorICMSST = nVBCST * (aliquotaICMSST / 100); // NBCST Base do ICMSST com o ICMS incluso
                                nValorICMSST = nValorICMSST - nValorICMSInt;// Valor do ICMS ST a recolher

                                _itemCurrent.baseCalculoICMSST = nVBCST;
                                _itemCurrent.valorICMSST = decimal.Round(nValorICMSST, 2);
                            }
                        }
                    }
                    else
                    {
                        if (!_itemCurrent.baseCalculoICMSST.HasValue
                            || !_itemCurrent.aliquotaICMSST.HasValue)
                            _itemCurrent.valorICMSST = null;
                        else
                            _itemCurrent.valorICMSST =
                             decimal.Round(_itemCurrent.aliquotaICMSST.Value * _itemCurrent.baseCalculoICMSST.Value / 100, 2);
                    }
                    
                    break;
                case "codigoSituacaoTributariaICMS":
                    // Delegates to CarregaSituacaoTributariaICMS with false whenever the ICMS
                    // situation code changes.
                    CarregaSituacaoTributariaICMS(false);
                    break;
            }

        }

        /// <summary>
        /// Acontece toda vez que um propriedade no item da nf for alterada
        /// </summary>
        private void _itemCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // impostoIBPT is a percentage, so it is divided by 100 before being applied.
            int fatorConversaoDecimal = 100;
            switch (e.PropertyName)
            {
                case "origemCadastro":
                    // The company record is fetched once and cached in empCurrent for later edits
                    // of the same field.
                    if (empCurrent == null)
                    {
                        empCurrent = DicionariosCurrent.GetEmpresaCurrent();
                    }
                    // With the company flag buscaAllFornNFe set, the product search gets supplier
                    // filter 0 regardless of the item's origin. Otherwise origin 0 sets 0 and
                    // origin 1 uses the emitter's id when the emitter lookup holds a person with
                    // Fornecedores, else the recipient's id under the same test, else 0. Other
                    // origin values leave the filter as it was.
                    if (empCurrent != null && empCurrent.buscaAllFornNFe)
                    {
                        _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.IdFornecedor = 0;
                    }
                    else
                    {
                        if (_itemCurrent.origemCadastro == 0)
                        {
                            _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.IdFornecedor = 0;
                        }
                        else if (_itemCurrent.origemCadastro == 1)
                        {
                            if (_userControlNFE.buscaPessoaAutoCompleteControl1.Current != null && _userControlNFE.buscaPessoaAutoCompleteControl1.Current.Fornecedores != null)
                            {
                                // If the emitter lookup matches but idPessoaEmitente is null, the
                                // filter is left unchanged rather than reset to 0.
                                if (NfeCurrent.idPessoaEmitente.HasValue)
                                {
                                    _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.IdFornecedor = NfeCurrent.idPessoaEmitente.Value;
                                }
                            }
                            else if (_userControlNFE.buscaPessoaAutoCompleteControl2.Current != null && _userControlNFE.buscaPessoaAutoCompleteControl2.Current.Fornecedores != null)
                            {
                                if (NfeCurrent.idPessoaDestinatario.HasValue)
                                {
                                    _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.IdFornecedor = NfeCurrent.idPessoaDestinatario.Value;
                                }
                            }
                            else
                            {
                                _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.IdFornecedor = 0;
                            }
                        }
                    }
                    break;
                case "idTipoProduto":
                    CarregaTipoProduto();
                    break;
                case "quantidadeComercial":
                case "valorUnitarioComercial":
                    // Example: quantity 3 at 10 gives total 30; with impostoIBPT 13.45 the
                    // approximate tax is 30 * 0.1345 = 4.035, which decimal.Round (banker's
                    // rounding) makes 4.04. A null IBPT rate sets the tax to zero instead of null.
                    _itemCurrent.totalComercial = _itemCurrent.quantidadeComercial * _itemCurrent.valorUnitarioComercial;
                    
                    if (_itemCurrent.impostoIBPT != null)
                    {
                        _itemCurrent.vTotTrib = _itemCurrent.valorUnitarioComercial * _itemCurrent.quantidadeComercial *
                                                (_itemCurrent.impostoIBPT / fatorConversaoDecimal);
                        _itemCurrent.vTotTrib = decimal.Round(_itemCurrent.vTotTrib ?? decimal.Zero, 2);
                    }
                    else
                    {
                        _itemCurrent.vTotTrib = decimal.Zero;
                    }
                    
                    // When commercial and taxable values are linked, the taxable quantity and unit
                    // price mirror the commercial ones.
                    if (_itemCurrent.comercialIgualTributado)
                    {
                        _itemCurrent.quantidadeTributada = _itemCurrent.quantidadeComercial;
                        _itemCurrent.valorUnitarioTributado = _itemCurrent.valorUnitarioComercial;
                    }
                    break;
                case "totalComercial":
                    // A total typed by hand is only questioned when it differs from quantity *
                    // unit price and the quantity is positive, which also keeps the division below
                    // from dividing by zero.
                    if ((_itemCurrent.quantidadeComercial * _itemCurrent.valorUnitarioComercial) != _itemCurrent.totalComercial && _itemCurrent.quantidadeComercial > 0)
                    {
                        if (MessageBox.Show("Total comercial não confere com o total calculado pelo sistema\n\nAtualizar valor unitário com base no total informado ?", "Atenção", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        {
                            // Cancelling returns from the whole handler, so the typed total is
                            // kept and none of the PIS, COFINS, IPI, ICMS or ISSQN checks run for
                            // this change.
                            return;
                        }

                        // The unit price is back-derived and rounded to two places, so quantity *
                        // unit may not equal the typed total exactly: total 100 over quantity 3
                        // gives 33.33, and 3 * 33.33 = 99.99.
                        _itemCurrent.valorUnitarioComercial = decimal.Round(_itemCurrent.totalComercial / _itemCurrent.quantidadeComercial, 2);

                        if (_itemCurrent.comercialIgualTributado)
                        {
                            _itemCurrent.quantidadeTributada = _itemCurrent.quantidadeComercial;
                            _itemCurrent.valorUnitarioTributado = _itemCurrent.valorUnitarioComercial;
                            _itemCurrent.totalTributado = _itemCurrent.totalComercial;
                        }
                    }
                    break;
                case "quantidadeTributada":
                case "valorUnitarioTributado":
                    // Mirror of the commercial case: the taxable total follows quantity * unit,
                    // and with the link flag set the commercial fields take the taxable values.
                    _itemCurrent.totalTributado = _itemCurrent.quantidadeTributada * _itemCurrent.valorUnitarioTributado;

                    if (_itemCurrent.comercialIgualTributado)
                    {
                        _itemCurrent.quantidadeComercial = _itemCurrent.quantidadeTributada;
                        _itemCurrent.valorUnitarioComercial = _itemCurrent.valorUnitarioTributado;
                    }
                    break;

                case "totalTributado":

                    // Same confirm-and-back-derive rule as for totalComercial, applied to the
                    // taxable pair; when linked, the commercial total is copied from the typed
                    // taxable total rather than recomputed.
                    if ((_itemCurrent.quantidadeTributada * _itemCurrent.valorUnitarioTributado) != _itemCurrent.totalTributado && _itemCurrent.quantidadeTributada > 0)
                    {
                        if (MessageBox.Show("Total tributado não confere com o total calculado pelo sistema\n\nAtualizar valor unitário com base no total informado ?", "Atenção", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        {
                            return;
                        }

                        _itemCurrent.valorUnitarioTributado = decimal.Round(_itemCurrent.totalTributado / _itemCurrent.quantidadeTributada, 2);

                        if (_itemCurrent.comercialIgualTributado)
                        {
                            _itemCurrent.quantidadeComercial = _itemCurrent.quantidadeTributada;
                            _itemCurrent.valorUnitarioComercial = _itemCurrent.valorUnitarioTributado;
                            _itemCurrent.totalComercial = _itemCurrent.totalTributado;
                        }
                    }
                    break;
            }
            // Every property change reaches these five tax checks, in this order, unless one of
            // the confirm prompts above was cancelled.
            VerificaPIS(e);
            VerificaCOFINS(e);
            VerificaIPI(e);
            VerificaICMS(e);
            VerificaISSQN(e);
        }

        /// <summary>
        /// Shows the tax panels that fit the item's product type and sets usaICMS to match. All
        /// four panels are collapsed first, then re-shown per branch.
        /// </summary>
        private void CarregaTipoProduto()
        {
            // Esconde todo
            _userControlNFE.itemProdNFeControl1.gridISSQN.Visibility = Visibility.Collapsed;
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.Visibility = Visibility.Collapsed;
            _userControlNFE.itemProdNFeControl1.GridIPI.Visibility = Visibility.Collapsed;
            _userControlNFE.itemProdNFeControl1.GridImportacao.Visibility = Visibility.Collapsed;
            
            // Se for serviço mostra o ISSQN
            if (_itemCurrent.idTipoProduto != 2)
            {
                // Any product type other than 2 shows ICMS, IPI and import panels, hides ISSQN and
                // turns usaICMS on.
                _userControlNFE.itemProdNFeControl1.gridISSQN.Visibility = Visibility.Collapsed;
                _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.Visibility = Visibility.Visible;
                _userControlNFE.itemProdNFeControl1.GridIPI.Visibility = Visibility.Visible;
                _userControlNFE.itemProdNFeControl1.GridImportacao.Visibility = Visibility.Visible;
                _itemCurrent.usaICMS = true;
            }
            else
            {
                // Type 2 shows only the ISSQN panel and turns usaICMS off.
                _userControlNFE.itemProdNFeControl1.gridISSQN.Visibility = Visibility.Visible;
                _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.Visibility = Visibility.Collapsed;
                _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.Visibility = Visibility.Collapsed;
                _userControlNFE.itemProdNFeControl1.GridIPI.Visibility = Visibility.Collapsed;
                _userControlNFE.itemProdNFeControl1.GridImportacao.Visibility = Visibility.Collapsed;
                _itemCurrent.usaICMS = false;
            }
        }

        /// <summary>
        /// Checks that no other invoice has the same model, series, number and emitter. It only
        /// runs with an emitter and a positive number; the warning is hidden first and only reshown
        /// by the load callback if a match is found.
        /// </summary>
        public void VerificarNumercaoNFe()
        {
            _userControlNFE.textBlockAviso.Visibility = Visibility.Collapsed;
            if (NfeCurrent.idPessoaEmitente != null && NfeCurrent.numero > 0)
            {
                var contexto = new DadosContext();
                var nfeq = contexto.GetNFEUnicaQuery(NfeCurrent.modelo, NfeCurrent.serie, NfeCurrent.numero, NfeCurrent.idPessoaEmitente ?? 0, NfeCurrent.idNFE);

                // Load is asynchronous: the result arrives later in LoadNFEUnicaCompleto, so
                // AtualizarDuplicatas below runs before the check has finished.
                contexto.Load(nfeq, LoadNFEUnicaCompleto, null);

                //Chama atualiza a lista de parcelas, caso o numero da nota de uma duplicata esteja em branco
                AtualizarDuplicatas();
            }
        }

        /// <summary>
        /// Validates the typed payment and appends it to NfeCurrent.PagamentosNFCe. Checks run in
        /// order and the first failure shows a message and adds nothing: the invoice must be in
        /// status 1 or 5, a form of payment must be chosen, forms 3 and 4 need a card brand, and
        /// the amount must parse as a non-negative decimal in the current culture, so zero is
        /// accepted.
        /// </summary>
        internal void AddPagNFCe(int? idForma, int? idBandeira, string autorizacao, string cnpj, string valor)
        {
            if (NfeCurrent.idStatusNFE != 1 && NfeCurrent.idStatusNFE != 5)
            {
                MessageBox.Show("Nota não esta em modo edição");
                return;
            }
            if (idForma == null || idForma <= 0)
            {
                MessageBox.Show("Informe a forma de pagamento");
                return;
            }
            if ((idForma == 3 || idForma == 4) && idBandeira == null)
            {
                MessageBox.Show("Informe a bandeira do cartão");
                return;
            }
            decimal valorapagar;
            if (string.IsNullOrEmpty(valor) || !decimal.TryParse(valor, out valorapagar) || valorapagar < 0)
            {
                MessageBox.Show("Informe um valor positivo");
                return;
            }

            //Valor NÃO pode ser diferente do total da nota
            var totalpago = NfeCurrent.PagamentosNFCe.Sum(x => x.valorPago);
            // Only overpayment is blocked; a sum below the total is accepted. Example: total 100
            // with 60 already paid rejects 50 and tells the user to enter 40 in currency format.
            if (totalpago + valorapagar > NfeCurrent.totalNota)
            {
                MessageBox.Show("Valor Pago não pode ser diferente do total da nota\n\nInformar " + (NfeCurrent.totalNota - totalpago).ToString("c2"));
                return;
            }

            var pagNFCE = new PagamentosNFCe();
            pagNFCE.idFormaPagamentoNFCe = idForma ?? 1;
            pagNFCE.idBandeiraNFCe = idBandeira;
            pagNFCE.autorizacao = autorizacao;
            pagNFCE.cnpjCredenciadora = cnpj;
            pagNFCE.valorPago = valorapagar;
            NfeCurrent.PagamentosNFCe.Add(pagNFCE);
        }

        /// <summary>
        /// Removes the payment rows selected in the grid. Only allowed for invoice status 1 or 5.
        /// </summary>
        internal void DelPagNFCe()
        {
            if (NfeCurrent.idStatusNFE != 1 && NfeCurrent.idStatusNFE != 5)
            {
                MessageBox.Show("Nota não esta em modo edição");
                return;
            }
            
            if (_userControlNFE.dataGridPagNFCe.SelectedItem == null)
            {
                return;
            }
            // The selection is copied to a list first so that removing rows from the bound
            // collection does not change SelectedItems while it is being enumerated.
            List<PagamentosNFCe> lst = new List<PagamentosNFCe>();
            foreach (var item in _userControlNFE.dataGridPagNFCe.SelectedItems)
            {
                lst.Add((PagamentosNFCe)item);
            }

            foreach (var item in lst)
            {
                // Rows not found by id in the context's PagamentosNFCes are removed from the
                // invoice's collection; rows found there are detached from the context instead.
                PagamentosNFCe aux = _contexto.PagamentosNFCes.FirstOrDefault(x => x.idPagamentosNFCe == item.idPagamentosNFCe);
                if (aux == null)
                {
                    NfeCurrent.PagamentosNFCe.Remove(item);
                }
                else
                {
                    _contexto.PagamentosNFCes.Detach(aux);
                }
            }
        }

        /// <summary>
        /// Builds a referenced-document entry from the form and appends it to
        /// NfeCurrent.ArquivosNFE. The stored tipo is the combo index plus one, so index 0 becomes
        /// 1 and index 2 becomes 3.
        /// </summary>
        internal void AddRef()
        {
            if (!(_userControlNFE.comboBoxTipoRef.SelectedIndex > -1))
            {
                MessageBox.Show("Selecione o Tipo de Referência");
                return;
            }

            // Indexes 0 and 1 take a 44-character access key; shorter text is rejected before
            // anything is created.
            if ((_userControlNFE.comboBoxTipoRef.SelectedIndex == 0 || _userControlNFE.comboBoxTipoRef.SelectedIndex == 1) && _userControlNFE.txtNFECTE.Text.Length < 44)
            {
                MessageBox.Show("Informe uma CHAVE com 44 posições");
                return;
            }
            var arquivosnfe = new ArquivosNFE();
            arquivosnfe.tipo = _userControlNFE.comboBoxTipoRef.SelectedIndex + 1;

            // Index 0 stores the key as a CT-e access key, index 1 as an NF-e access key.
            if (_userControlNFE.comboBoxTipoRef.SelectedIndex == 0)
            {
                if (String.IsNullOrEmpty(_userControlNFE.txtNFECTE.Text))
                {
                    MessageBox.Show("Informe a CHAVE");
                }
                arquivosnfe.chaveAcessoCTe = _userControlNFE.txtNFECTE.Text;
            }
            else if (_userControlNFE.comboBoxTipoRef.SelectedIndex == 1)
            {
                if (String.IsNullOrEmpty(_userControlNFE.txtNFECTE.Text))
                {
                    MessageBox.Show("Informe a CHAVE");
                }
                arquivosnfe.chaveAcessoNFe = _userControlNFE.txtNFECTE.Text;
            }
            else if (_userControlNFE.comboBoxTipoRef.SelectedIndex == 2)
            {
                // Index 2 needs both the ECF number and the COO and fixes the ECF model to "2D".
                // Any other index adds an entry with only tipo set.
                if (String.IsNullOrEmpty(_userControlNFE.txtNECF.Text))
                {
                    MessageBox.Show("Informe o N° ECF");
                    return;
                }
                if (String.IsNullOrEmpty(_userControlNFE.txtCOO.Text))
                {
                    MessageBox.Show("Informe o COO");
                    return;
                }
                arquivosnfe.modeloECF = "2D";
                arquivosnfe.numeroECF = _userControlNFE.txtNECF.Text;
                arquivosnfe.coo = _userControlNFE.txtCOO.Text;
            }
            NfeCurrent.ArquivosNFE.Add(arquivosnfe);
        }

        /// <summary>
        /// Removes the selected referenced documents, with the same status check and selection copy
        /// as DelPagNFCe. Items unknown to the context are removed from the invoice; known ones are
        /// detached.
        /// </summary>
        internal void DelRef()
        {
            if (NfeCurrent.idStatusNFE != 1 && NfeCurrent.idStatusNFE != 5)
            {
                MessageBox.Show("Nota não esta em modo edição");
                return;
            }
            if (_userControlNFE.dataGridRef.SelectedItem == null)
            {
                return;
            }
            List<ArquivosNFE> lst = new List<ArquivosNFE>();
            foreach (var item in _userControlNFE.dataGridRef.SelectedItems)
            {
                lst.Add((ArquivosNFE)item);
            }

            foreach (var item in lst)
            {
                ArquivosNFE aux = _contexto.ArquivosNFEs.FirstOrDefault(x => x.idArquivosNFE == item.idArquivosNFE);
                if (aux == null)
                {
                    NfeCurrent.ArquivosNFE.Remove(item);
                }
                else
                {
                    _contexto.ArquivosNFEs.Detach(item);
                }
            }
        }

        /// <summary>
        /// Callback of the uniqueness query. Errors are marked handled so the load does not throw;
        /// the warning is shown as soon as the first returned entity is seen, and stays hidden when
        /// none come back.
        /// </summary>
        private void LoadNFEUnicaCompleto(LoadOperation<NFE> lo)
        {
            if (lo.HasError)
                lo.MarkErrorAsHandled();

            _userControlNFE.textBlockAviso.Visibility = Visibility.Collapsed;
            foreach (var item in lo.Entities)
            {
                _userControlNFE.textBlockAviso.Visibility = Visibility.Visible;
                _userControlNFE.textBlockAviso.Text = "Já existe uma nota com modelo, série, número e emitente informados.";
                return;
            }
        }
    }
}
