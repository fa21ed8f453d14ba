/*
 * Fills the NFe item being edited (_itemCurrent) from an item taken from another NFe, using a
 * quantity given by the caller, and sets matching selections on the item editing controls before
 * passing the item to CarregaItemNFe. The tipoTributacao argument chooses how ICMS data is filled.
 * With 0 it is copied from the source item. With 1 the regime is fixed at 1 and the situation at
 * "900". With 2 both come from the local default general parameters, and any other value changes
 * nothing. Source amounts such as freight, other expenses, discount and the ICMS ST base and value
 * are scaled to the new quantity through a per-unit figure. A second method only starts the
 * message panel in its loading mode.
 */
using System.ComponentModel;
using System.Windows.Controls;
using AcessoDados;
using SiComponentes;
using DraleRio.Models;
using FentaNia;
using FentaNia.Dicionarios;
using SiUtilVisual;

namespace FenmeLix.NFe {
    /// <summary>
    ///     Classe responsável por coordenar as interacções entre os diversos componentes da NFe
    /// </summary>
    public partial class NFeMediator : INotifyPropertyChanged {
        /// <summary>
        /// Writes into the shared _itemCurrent and the controls of
        /// _userControlNFE.itemProdNFeControl1 rather than returning anything. Fields a branch does
        /// not assign keep whatever _itemCurrent already held. quant replaces the source quantity,
        /// and every amount derived from itemSel is divided by itemSel.quantidadeComercial. That
        /// value must be non-zero wherever a positive total or a non-null value is divided by it,
        /// since decimal division by zero throws.
        /// </summary>
        public void DefineItem(ItensNFE itemSel, decimal quant, bool comIPI, bool comIPIDev, int tipoTributacao) {
            if (tipoTributacao == 0) {
                var itemProdNFeControl = _userControlNFE.itemProdNFeControl1;
                _itemCurrent.codigoProduto = itemSel.codigoProduto;
                _itemCurrent.descricaoProduto = itemSel.descricaoProduto;
                // The supplier comes from the recipient of the NFe currently open, not from the
                // source item.
                _itemCurrent.idFornecedorProd = NfeCurrent.idPessoaDestinatario;
                // The chained assignment gives the commercial and taxable quantity the same value,
                // quant; unit prices are paired the same way on the next line.
                _itemCurrent.quantidadeComercial = _itemCurrent.quantidadeTributada = quant;
                _itemCurrent.valorUnitarioComercial = _itemCurrent.valorUnitarioTributado = itemSel.valorUnitarioComercial;
                // A null CEST from the source is stored as an empty string.
                _itemCurrent.cest = itemSel.cest ?? "";
                if (comIPI) {
                    // The IPI situation is set through the combo box selection, not written
                    // directly on _itemCurrent.
                    itemProdNFeControl.comboBoxSituacaoIPI.SelectedValue = itemSel.idSituacaoTributariaIPI;
                    _itemCurrent.classeEnquadramentoIPI = itemSel.classeEnquadramentoIPI;
                    _itemCurrent.codigoEnquadramentoLegalIPI = itemSel.codigoEnquadramentoLegalIPI;
                    _itemCurrent.codigoSeloControle = itemSel.codigoSeloControle;
                    _itemCurrent.tipoCalculoIPI = itemSel.tipoCalculoIPI;
                    // totalComercial is read only after the quantity and unit price above have
                    // been assigned to _itemCurrent.
                    _itemCurrent.baseCalculoIPI = _itemCurrent.totalComercial;
                    _itemCurrent.aliquotaIPI = itemSel.aliquotaIPI;
                }
                else {
                    // Without IPI the combo goes back to its first entry, but the IPI fields
                    // already on _itemCurrent are not cleared here.
                    itemProdNFeControl.comboBoxSituacaoIPI.SelectedIndex = 0;
                }

                // A zero rate still qualifies, because the test is >= 0. Example: rate 10 and
                // totalComercial 150.00 gives 10 / 100 * 150.00 = 15.00. decimal.Round uses
                // banker's rounding by default, so 0.125 becomes 0.12.
                if (comIPIDev && itemSel.aliquotaIPI != null && itemSel.aliquotaIPI >= 0) {
                    _itemCurrent.porcentoDevolvido = itemSel.aliquotaIPI;
                    var valorIPIDevolvido = decimal.Round((_itemCurrent.porcentoDevolvido ?? 0) / 100 * _itemCurrent.totalComercial, 2);
                    _itemCurrent.valorIPIDevolvido = valorIPIDevolvido;
                }
                else {
                    // When the condition fails, both the percentage and the value are cleared to
                    // null, so no earlier returned-IPI figures remain.
                    _itemCurrent.porcentoDevolvido = null;
                    _itemCurrent.valorIPIDevolvido = null;
                }
                _itemCurrent.codigoEANComercial = itemSel.codigoEANComercial;
                _itemCurrent.codigoEANTributada = itemSel.codigoEANTributada;
                _itemCurrent.unidadeTributada = itemSel.unidadeTributada;
                _itemCurrent.unidadeComercial = itemSel.unidadeComercial;
                _itemCurrent.idTipoProduto = itemSel.idTipoProduto;
                _userControlNFE.itemProdNFeControl1.comboBoxTipoProduto.SelectedValue = itemSel.idTipoProduto;
                _itemCurrent.codigoNCM = itemSel.codigoNCM;
                // The similar-NCM control is collapsed once an NCM is copied from the source.
                _userControlNFE.itemProdNFeControl1.nCMSimilaresControl1.Visibility = System.Windows.Visibility.Collapsed;
                // Itens que vieram da nota a ser devolvida sao traz os valores de ICMS tbm
                _itemCurrent.codigoRegimeTributarioProd = itemSel.codigoRegimeTributarioProd;
                _itemCurrent.codigoSituacaoTributariaICMS = itemSel.codigoSituacaoTributariaICMS;

                #region Trazendo valores das despesas

                // The unit share is rounded to 2 places before multiplying. Example: total 10.00
                // over source quantity 3 gives 3.33, and a new quantity of 2 gives 6.66, not 6.67.
                // If the total is zero or less, the previous totalFrete is kept.
                if (itemSel.totalFrete > 0) {
                    var valUnitFrete = decimal.Round(itemSel.totalFrete / itemSel.quantidadeComercial, 2);
                    _itemCurrent.totalFrete = _itemCurrent.quantidadeComercial * valUnitFrete;
                }
                if (itemSel.totalOutrasDespesas > 0) {
                    var valUnitOutras = decimal.Round(itemSel.totalOutrasDespesas / itemSel.quantidadeComercial, 2);
                    _itemCurrent.totalOutrasDespesas = _itemCurrent.quantidadeComercial * valUnitOutras;
                }
                // The discount is scaled the same way as freight and other expenses, but it does
                // not enter the ICMS base below.
                if (itemSel.totalDesconto > 0) {
                    var valUnitDesconto = decimal.Round(itemSel.totalDesconto / itemSel.quantidadeComercial, 2);
                    _itemCurrent.totalDesconto = _itemCurrent.quantidadeComercial * valUnitDesconto;
                }

                #endregion

                #region Trazendo os Valores do ICMS

                // The base is rebuilt from the new totals only when the source had a positive
                // base. Example: 100.00 + 6.66 freight + 0 other expenses gives 106.66.
                if (itemSel.baseCalculoICMS > 0) {
                    _itemCurrent.baseCalculoICMS =
                        _itemCurrent.totalComercial + _itemCurrent.totalFrete + _itemCurrent.totalOutrasDespesas;
                }
                // Unlike freight, this proportion is not rounded. Example: 90 / 3 * 2 = 60. A null
                // source base leaves the current value as it was.
                if (itemSel.baseCalculoICMSST != null) {
                    _itemCurrent.baseCalculoICMSST = (itemSel.baseCalculoICMSST / itemSel.quantidadeComercial) *
                                                     _itemCurrent.quantidadeComercial;
                }

                itemProdNFeControl.iCMSNFeControl1.comboBoxOrigem.SelectedValue = itemSel.idOrigemICMS;
                // The same modality code is selected in both ICMS modality combos.
                itemProdNFeControl.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS.SelectedValue =
                    itemSel.codigoModalidadeBaseCalculoICMS;
                itemProdNFeControl.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS2.SelectedValue =
                    itemSel.codigoModalidadeBaseCalculoICMS;
                itemProdNFeControl.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMSST.SelectedValue =
                    itemSel.codigoModalidadeBaseCalculoICMSST;

                // Rates, reductions and margins are copied without scaling; only amounts are made
                // proportional to quant.
                _itemCurrent.aliquotaICMS = itemSel.aliquotaICMS;
                _itemCurrent.aliquotaICMSST = itemSel.aliquotaICMSST;
                _itemCurrent.aliquotaAplicadaCalculoCreditoICMS = itemSel.aliquotaAplicadaCalculoCreditoICMS;
                _itemCurrent.reducaoBaseCalcICMSST = itemSel.reducaoBaseCalcICMSST;
                _itemCurrent.reducaoBaseCalcICMS = itemSel.reducaoBaseCalcICMS;
                _itemCurrent.margemValorAdicionadoICMSST = itemSel.margemValorAdicionadoICMSST;
                _itemCurrent.baseCalculoOperacaoPropriaICMS = itemSel.baseCalculoOperacaoPropriaICMS;
                _itemCurrent.baseCalculoICMSRetidoAnteriormente = itemSel.baseCalculoICMSRetidoAnteriormente;
                _itemCurrent.ICMSRetidoAnteriormente = itemSel.ICMSRetidoAnteriormente;

                // The FCP and effective-ICMS fields are copied one to one from the source item.
                _itemCurrent.pFCPSTRet = itemSel.pFCPSTRet;
                _itemCurrent.vFCPSTRet = itemSel.vFCPSTRet;
                _itemCurrent.vBCFCPSTRet = itemSel.vBCFCPSTRet;
                _itemCurrent.vBCFCPSTRet = itemSel.vBCFCPSTRet;
                _itemCurrent.pRedBCEfet = itemSel.pRedBCEfet;
                _itemCurrent.vBCEfet = itemSel.vBCEfet;
                _itemCurrent.pICMSEfet = itemSel.pICMSEfet;
                _itemCurrent.vICMSEfet = itemSel.vICMSEfet;
                _itemCurrent.pST = itemSel.pST;

                // Somente para proporcionalizar o valor caso um item fracionario é inserido
                _itemCurrent.valorICMSST = (itemSel.valorICMSST / itemSel.quantidadeComercial) * _itemCurrent.quantidadeComercial;

                #endregion

                // The item goes to CarregaItemNFe last, so that call receives it with every field
                // above already set.
                CarregaItemNFe(_itemCurrent);
            }
            else if (tipoTributacao == 1) {
                // This branch matches branch 0 except that the regime and ICMS situation are fixed
                // rather than copied from itemSel.
                var itemProdNFeControl = _userControlNFE.itemProdNFeControl1;
                _itemCurrent.codigoProduto = itemSel.codigoProduto;
                _itemCurrent.descricaoProduto = itemSel.descricaoProduto;
                _itemCurrent.idFornecedorProd = NfeCurrent.idPessoaDestinatario;
                _itemCurrent.quantidadeComercial = _itemCurrent.quantidadeTributada = quant;
                _itemCurrent.valorUnitarioComercial = _itemCurrent.valorUnitarioTributado = itemSel.valorUnitarioComercial;
                _itemCurrent.cest = itemSel.cest ?? "";
                if (comIPI) {
                    itemProdNFeControl.comboBoxSituacaoIPI.SelectedValue = itemSel.idSituacaoTributariaIPI;
                    _itemCurrent.classeEnquadramentoIPI = itemSel.classeEnquadramentoIPI;
                    _itemCurrent.codigoEnquadramentoLegalIPI = itemSel.codigoEnquadramentoLegalIPI;
                    _itemCurrent.codigoSeloControle = itemSel.codigoSeloControle;
                    _itemCurrent.tipoCalculoIPI = itemSel.tipoCalculoIPI;
                    _itemCurrent.baseCalculoIPI = _itemCurrent.totalComercial;                    
                    _itemCurrent.aliquotaIPI = itemSel.aliquotaIPI;
                }
                else {
                    itemProdNFeControl.comboBoxSituacaoIPI.SelectedIndex = 0;
                }
                // The returned-IPI rule is the same as in branch 0: a non-null source rate of zero
                // or more is used, and otherwise both fields are cleared.
                if (comIPIDev && itemSel.aliquotaIPI != null && itemSel.aliquotaIPI >= 0) {
                    _itemCurrent.porcentoDevolvido = itemSel.aliquotaIPI;
                    var valorIPIDevolvido = decimal.Round((_itemCurrent.porcentoDevolvido ?? 0) / 100 * _itemCurrent.totalComercial, 2);
                    _itemCurrent.valorIPIDevolvido = valorIPIDevolvido;
                }
                else {
                    _itemCurrent.porcentoDevolvido = null;
                    _itemCurrent.valorIPIDevolvido = null;
                }
                _itemCurrent.codigoEANComercial = itemSel.codigoEANComercial;
                _itemCurrent.codigoEANTributada = itemSel.codigoEANTributada;
                _itemCurrent.unidadeTributada = itemSel.unidadeTributada;
                _itemCurrent.unidadeComercial = itemSel.unidadeComercial;
                _itemCurrent.idTipoProduto = itemSel.idTipoProduto;
                _userControlNFE.itemProdNFeControl1.comboBoxTipoProduto.SelectedValue = itemSel.idTipoProduto;
                _itemCurrent.codigoNCM = itemSel.codigoNCM;
                _userControlNFE.itemProdNFeControl1.nCMSimilaresControl1.Visibility = System.Windows.Visibility.Collapsed;
                // These two values are fixed whatever the source item holds, while the ICMS rates
                // and bases below are still copied and scaled.
                _itemCurrent.codigoRegimeTributarioProd = 1;
                _itemCurrent.codigoSituacaoTributariaICMS = "900";

                #region Trazendo valores das despesas

                // Freight, other expenses and discount use the same rounded per-unit scaling as in
                // branch 0.
                if (itemSel.totalFrete > 0) {
                    var valUnitFrete = decimal.Round(itemSel.totalFrete / itemSel.quantidadeComercial, 2);
                    _itemCurrent.totalFrete = _itemCurrent.quantidadeComercial * valUnitFrete;
                }
                if (itemSel.totalOutrasDespesas > 0) {
                    var valUnitOutras = decimal.Round(itemSel.totalOutrasDespesas / itemSel.quantidadeComercial, 2);
                    _itemCurrent.totalOutrasDespesas = _itemCurrent.quantidadeComercial * valUnitOutras;
                }
                if (itemSel.totalDesconto > 0) {
                    var valUnitDesconto = decimal.Round(itemSel.totalDesconto / itemSel.quantidadeComercial, 2);
                    _itemCurrent.totalDesconto = _itemCurrent.quantidadeComercial * valUnitDesconto;
                }

                #endregion

                #region Trazendo os Valores do ICMS

                // The base is rebuilt only when the source base is positive, as in branch 0.
                if (itemSel.baseCalculoICMS > 0) {
                    _itemCurrent.baseCalculoICMS =
                        _itemCurrent.totalComercial + _itemCurrent.totalFrete + _itemCurrent.totalOutrasDespesas;
                }
                if (itemSel.baseCalculoICMSST != null) {
                    _itemCurrent.baseCalculoICMSST = (itemSel.baseCalculoICMSST / itemSel.quantidadeComercial) *
                                                     _itemCurrent.quantidadeComercial;
                }

                itemProdNFeControl.iCMSNFeControl1.comboBoxOrigem.SelectedValue = itemSel.idOrigemICMS;
                itemProdNFeControl.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS.SelectedValue =
                    itemSel.codigoModalidadeBaseCalculoICMS;
                itemProdNFeControl.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS2.SelectedValue =
                    itemSel.codigoModalidadeBaseCalculoICMS;
                itemProdNFeControl.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMSST.SelectedValue =
                    itemSel.codigoModalidadeBaseCalculoICMSST;

                _itemCurrent.aliquotaICMS = itemSel.aliquotaICMS;
                _itemCurrent.aliquotaICMSST = itemSel.aliquotaICMSST;
                _itemCurrent.aliquotaAplicadaCalculoCreditoICMS = itemSel.aliquotaAplicadaCalculoCreditoICMS;
                _itemCurrent.reducaoBaseCalcICMSST = itemSel.reducaoBaseCalcICMSST;
                _itemCurrent.reducaoBaseCalcICMS = itemSel.reducaoBaseCalcICMS;
                _itemCurrent.margemValorAdicionadoICMSST = itemSel.margemValorAdicionadoICMSST;
                _itemCurrent.baseCalculoOperacaoPropriaICMS = itemSel.baseCalculoOperacaoPropriaICMS;
                _itemCurrent.baseCalculoICMSRetidoAnteriormente = itemSel.baseCalculoICMSRetidoAnteriormente;
                _itemCurrent.ICMSRetidoAnteriormente = itemSel.ICMSRetidoAnteriormente;

                _itemCurrent.pFCPSTRet = itemSel.pFCPSTRet;
                _itemCurrent.vFCPSTRet = itemSel.vFCPSTRet;
                _itemCurrent.vBCFCPSTRet = itemSel.vBCFCPSTRet;
                _itemCurrent.vBCFCPSTRet = itemSel.vBCFCPSTRet;
                _itemCurrent.pRedBCEfet = itemSel.pRedBCEfet;
                _itemCurrent.vBCEfet = itemSel.vBCEfet;
                _itemCurrent.pICMSEfet = itemSel.pICMSEfet;
                _itemCurrent.vICMSEfet = itemSel.vICMSEfet;
                _itemCurrent.pST = itemSel.pST;

                // Somente para proporcionalizar o valor caso um item fracionario é inserido
                _itemCurrent.valorICMSST = (itemSel.valorICMSST / itemSel.quantidadeComercial) * _itemCurrent.quantidadeComercial;

                #endregion

                CarregaItemNFe(_itemCurrent);
            }
            else if (tipoTributacao == 2) {
                // This branch does not touch IPI at all. The IPI combo, IPI fields and
                // returned-IPI fields keep their previous values. No ICMS rates, bases or values
                // are copied either.
                var itemProdNFeControl = _userControlNFE.itemProdNFeControl1;
                _itemCurrent.codigoProduto = itemSel.codigoProduto;
                _itemCurrent.descricaoProduto = itemSel.descricaoProduto;
                _itemCurrent.idFornecedorProd = NfeCurrent.idPessoaDestinatario;
                _itemCurrent.quantidadeComercial = _itemCurrent.quantidadeTributada = quant;
                _itemCurrent.valorUnitarioComercial = _itemCurrent.valorUnitarioTributado = itemSel.valorUnitarioComercial;
                _itemCurrent.cest = itemSel.cest ?? "";
                _itemCurrent.codigoEANComercial = itemSel.codigoEANComercial;
                _itemCurrent.codigoEANTributada = itemSel.codigoEANTributada;
                _itemCurrent.unidadeTributada = itemSel.unidadeTributada;
                _itemCurrent.unidadeComercial = itemSel.unidadeComercial;
                _itemCurrent.idTipoProduto = itemSel.idTipoProduto;
                _userControlNFE.itemProdNFeControl1.comboBoxTipoProduto.SelectedValue = itemSel.idTipoProduto;
                _itemCurrent.codigoNCM = itemSel.codigoNCM;
                _userControlNFE.itemProdNFeControl1.nCMSimilaresControl1.Visibility = System.Windows.Visibility.Collapsed;

                #region Trazendo valores das despesas

                // The expense scaling is identical to the other two branches.
                if (itemSel.totalFrete > 0) {
                    var valUnitFrete = decimal.Round(itemSel.totalFrete / itemSel.quantidadeComercial, 2);
                    _itemCurrent.totalFrete = _itemCurrent.quantidadeComercial * valUnitFrete;
                }
                if (itemSel.totalOutrasDespesas > 0) {
                    var valUnitOutras = decimal.Round(itemSel.totalOutrasDespesas / itemSel.quantidadeComercial, 2);
                    _itemCurrent.totalOutrasDespesas = _itemCurrent.quantidadeComercial * valUnitOutras;
                }
                if (itemSel.totalDesconto > 0) {
                    var valUnitDesconto = decimal.Round(itemSel.totalDesconto / itemSel.quantidadeComercial, 2);
                    _itemCurrent.totalDesconto = _itemCurrent.quantidadeComercial * valUnitDesconto;
                }

                #endregion

                #region Trazendo os Valores do ICMS

                // Only the origin and modality combos are set from the source item here.
                itemProdNFeControl.iCMSNFeControl1.comboBoxOrigem.SelectedValue = itemSel.idOrigemICMS;
                itemProdNFeControl.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS.SelectedValue =
                    itemSel.codigoModalidadeBaseCalculoICMS;
                itemProdNFeControl.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS2.SelectedValue =
                    itemSel.codigoModalidadeBaseCalculoICMS;
                itemProdNFeControl.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMSST.SelectedValue =
                    itemSel.codigoModalidadeBaseCalculoICMSST;

                // The regime and ICMS situation come from the local default general parameters
                // held by DicionariosCurrent, instead of from itemSel.
                var parGerais = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                _itemCurrent.codigoRegimeTributarioProd = parGerais.codigoRegimeTributarioProd;
                _itemCurrent.codigoSituacaoTributariaICMS = parGerais.codigoSituacaoTributariaICMS;

                #endregion

                // The item is handed over with only the product, quantity, price, expense and
                // regime data filled by this branch.
                CarregaItemNFe(_itemCurrent);

            }

        }

        /// <summary>
        /// Touches only the message panel, so it can run before any item has been defined.
        /// </summary>
        internal void InicializacaoNfe() {
            // Starts the message panel on the loading steps (CarregarNFePilha).
            _userControlNFE.mensagemControl1.Iniciar(TipoMensagem.CarregarNFePilha);
        }
    }
}
