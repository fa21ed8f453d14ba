/*
 * Fills the invoice item `_itemCurrent` from the product chosen in the product autocomplete, and
 * moves the NFe form's combos, warning border, NCM controls and product image to match.
 * SelecionaProd reads the autocomplete's current product, its company data, price and price type.
 * It then writes supplier or own codes, IPI, barcodes, units, price, the IBPT tax estimate, NCM,
 * and ICMS or ISSQN fields. Next it hands the filled item to CarregaItemNFe, and last it starts
 * the image query. Both `_itemCurrent` and `NfeCurrent` must be set before the call.
 */
using System;
using System.Windows;
using System.ComponentModel;
using DraleRio;
using DraleRio.Models;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;

namespace FenmeLix.NFe
{
    public partial class NFeMediator : INotifyPropertyChanged
    {
        /// <summary>
        /// Copies the product chosen in the autocomplete into the current invoice item and syncs
        /// the form controls. A product with no base record takes no code, description, barcode,
        /// units or image from it, and its NCM is cleared.
        /// </summary>
        public void SelecionaProd()
        {
            // `prod` is dereferenced without a null check, so this must only run while the
            // autocomplete holds a current product. `empresaProduto` may be null.
            var prod = _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.Current;
            var empresaProduto = _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.EmpresaCurrent;
            var c = _userControlNFE.itemProdNFeControl1;
            // Collapse the warning first so that a warning raised for an earlier product never
            // stays visible for this one.
            _userControlNFE.itemProdNFeControl1.borderAvisoProd.Visibility = System.Windows.Visibility.Collapsed;

            if (prod.ProdutosBase != null)
            {
                // Warn when either unit quantity is positive and not 1. For example, 12 units per
                // stock unit shows the border, while 0, 1 or a negative value leaves it collapsed.
                if ((prod.ProdutosBase.quantidadeUnidadeEstoque != 1 && prod.ProdutosBase.quantidadeUnidadeEstoque > 0) ||
                    (prod.ProdutosBase.quantidadeUnidadeEntrada != 1 && prod.ProdutosBase.quantidadeUnidadeEntrada > 0))
                {
                    _userControlNFE.itemProdNFeControl1.borderAvisoProd.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.itemProdNFeControl1.borderAvisoProd.DataContext = prod;
                }
            }

            // With purchase pricing the item takes the supplier's code and description; otherwise
            // it takes the product's own. The supplier and IPI handling below is the same in both
            // branches.
            if (_userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.TipoPrecoProduto == SiComponentes.Controls.Produtos.BuscaProdutosAutoCompleteControl.TipoPreco.PrecoCompra)
            {
                if (prod.ProdutosBase != null)
                {
                    _itemCurrent.codigoProduto = prod.ProdutosBase.codigoFornecedor;
                    _itemCurrent.descricaoProduto = prod.ProdutosBase.descricaoFornecedor;
                }

				// The supplier id is only overwritten when present, so a product without one keeps
				// the item's previous supplier.
				if (prod.ProdutosBase != null && prod.ProdutosBase.idFornecedores.HasValue)
				{
					_itemCurrent.idFornecedorProd = prod.ProdutosBase.idFornecedores;
				}

				// IPI data is copied only when the item did not come from the CadastrarNFe screen.
				// In every other case the IPI fields are reset to "no situation" (-1) with
				// calculation by value.
				if (prod.ProdutosFornecedorIPI != null && _itemCurrent.origemCadastro != (int)TelaOrigemCadastro.CadastrarNFe)
				{
					c.comboBoxSituacaoIPI.SelectedValue = prod.ProdutosFornecedorIPI.idSituacaoTributariaIPI;
					_itemCurrent.classeEnquadramentoIPI = prod.ProdutosFornecedorIPI.classeEnquadramento;
					_itemCurrent.codigoEnquadramentoLegalIPI = prod.ProdutosFornecedorIPI.codigoEnquadramentoLegal;
					_itemCurrent.codigoSeloControle = prod.ProdutosFornecedorIPI.codigoSeloControle;

					// When the rate is zero or less, `tipoCalculoIPI` and `aliquotaIPI` are left
					// as they were before this call.
					if (prod.ProdutosFornecedorIPI.aliquota > 0)
					{
						_itemCurrent.tipoCalculoIPI = (int)TipoCalculoIPI.Aliquota;
						_itemCurrent.aliquotaIPI = prod.ProdutosFornecedorIPI.aliquota;
					}
				}
				else
				{
					c.comboBoxSituacaoIPI.SelectedValue = -1;
					_itemCurrent.classeEnquadramentoIPI = null;
					_itemCurrent.codigoEnquadramentoLegalIPI = null;
					_itemCurrent.codigoSeloControle = null;
					_itemCurrent.tipoCalculoIPI = (int)TipoCalculoIPI.Valor;
					_itemCurrent.aliquotaIPI = null;
				}
			}
            else
            {
                if (prod.ProdutosBase != null)
                {
                    _itemCurrent.codigoProduto = prod.ProdutosBase.codigo;
                    _itemCurrent.descricaoProduto = prod.ProdutosBase.descricao;
                }

				if (prod.ProdutosBase != null && prod.ProdutosBase.idFornecedores.HasValue)
				{
					_itemCurrent.idFornecedorProd = prod.ProdutosBase.idFornecedores;
				}

				if (prod.ProdutosFornecedorIPI != null && _itemCurrent.origemCadastro != (int)TelaOrigemCadastro.CadastrarNFe)
				{
					c.comboBoxSituacaoIPI.SelectedValue = prod.ProdutosFornecedorIPI.idSituacaoTributariaIPI;
					_itemCurrent.classeEnquadramentoIPI = prod.ProdutosFornecedorIPI.classeEnquadramento;
					_itemCurrent.codigoEnquadramentoLegalIPI = prod.ProdutosFornecedorIPI.codigoEnquadramentoLegal;
					_itemCurrent.codigoSeloControle = prod.ProdutosFornecedorIPI.codigoSeloControle;

					if (prod.ProdutosFornecedorIPI.aliquota > 0)
					{
						_itemCurrent.tipoCalculoIPI = (int)TipoCalculoIPI.Aliquota;
						_itemCurrent.aliquotaIPI = prod.ProdutosFornecedorIPI.aliquota;
					}
				}
				else
				{
					c.comboBoxSituacaoIPI.SelectedValue = -1;
					_itemCurrent.classeEnquadramentoIPI = null;
					_itemCurrent.codigoEnquadramentoLegalIPI = null;
					_itemCurrent.codigoSeloControle = null;
					_itemCurrent.tipoCalculoIPI = (int)TipoCalculoIPI.Valor;
					_itemCurrent.aliquotaIPI = null;

				}
            }

			// The company flag clears both barcodes even when the product has no base record.
			// Without the flag and without a base record, the item's barcodes are left unchanged.
			if (empresaProduto != null && empresaProduto.naoUsaEANNFe)
			{
				_itemCurrent.codigoEANComercial = "";
				_itemCurrent.codigoEANTributada = "";
			}
			else if (prod.ProdutosBase != null)
			{
				// A barcode is accepted only when ExtraiNumeros returns 13 characters for it. The
				// stored value is the unprocessed `codigoEAN`, and the `?? ""` keeps null out of
				// the call.
				if (FentaNia.Helpers.Util.ExtraiNumeros(prod.ProdutosBase.codigoEAN ?? "").Length == 13)
				{
					_itemCurrent.codigoEANComercial = prod.ProdutosBase.codigoEAN;
				}
				else
				{
					_itemCurrent.codigoEANComercial = "";
				}

				if (FentaNia.Helpers.Util.ExtraiNumeros(prod.ProdutosBase.codigoEANTributado ?? "").Length == 13)
				{
					_itemCurrent.codigoEANTributada = prod.ProdutosBase.codigoEANTributado;
				}
				else
				{
					_itemCurrent.codigoEANTributada = "";
				}
			}

            if (prod.ProdutosBase != null)
            {
                _itemCurrent.unidadeTributada = prod.ProdutosBase.codigoUnidadeTributada;
                _itemCurrent.unidadeComercial = prod.ProdutosBase.unidadeEstoque;
            }
            // Both the commercial and the taxable unit price take the autocomplete's price in one
            // chained assignment.
            _itemCurrent.valorUnitarioComercial = _itemCurrent.valorUnitarioTributado = _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.PrecoProduto;
            _itemCurrent.idTipoProduto = prod.idTipoProduto;
            _userControlNFE.itemProdNFeControl1.comboBoxTipoProduto.SelectedValue = prod.idTipoProduto;

            // The IBPT estimate is only computed for final-consumer invoices. `impostoIBPT` is
            // still copied even when null, and in that case `vTotTrib` keeps its previous value.
            if (NfeCurrent.indFinal.HasValue && NfeCurrent.indFinal.Value)
            {
                //valor estimado de impostos federais, estaduais e municipais
                _itemCurrent.impostoIBPT = prod.impostoIBPT;
                if (prod.impostoIBPT.HasValue)
                {
                    // deixa em percentual
                    var percImposto = (prod.impostoIBPT ?? 0) / 100;
                    var valorImposto = _itemCurrent.valorUnitarioComercial * percImposto;
                    _itemCurrent.vTotTrib = Math.Round(valorImposto, 2);
                }
            }

            // A missing CEST is stored as an empty string rather than null.
            _itemCurrent.cest = prod.cest ?? "";

            // With an NCM from the base record the similar-NCM panel is hidden. Otherwise the
            // item's NCM is nulled and the NCM autocomplete is cleared, so the user must pick one.
            if (prod.ProdutosBase != null && !string.IsNullOrEmpty(prod.ProdutosBase.codigoNCM))
            {
                _itemCurrent.codigoNCM = prod.ProdutosBase.codigoNCM;
                _userControlNFE.itemProdNFeControl1.nCMSimilaresControl1.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                _itemCurrent.codigoNCM = null;
                _userControlNFE.itemProdNFeControl1.nCMAutoCompleteControl1.Clear();
            }

            // Goods take ICMS data and services take ISSQN data. Each is applied only when the
            // product has the matching tax record, and otherwise the form keeps its earlier
            // values.
            if (prod.idTipoProduto != (int)TipoProduto.Servicos)
            {
                if (prod.ProdutosICMS != null)
                {
                    // When the invoice is under the normal regime, the product regime combo is
                    // forced to SimplesNacionalPlano. The ICMS situation is then chosen by MVA:
                    // "10" when the MVA is positive, "00" otherwise.
                    if (NfeCurrent.codigoRegimeTributario.HasValue && NfeCurrent.codigoRegimeTributario.Value == (int)CodigoRegimeTrib.REGIME_NORMAL)
                    {
                        c.iCMSNFeControl1.comboBoxRegimeProd.SelectedValue = (int)TipoRegimeTributario.SimplesNacionalPlano;

                        if (prod.ProdutosICMS.margemValorAdicICMSST > 0)
                        {
                            // CSOSN_ICMS 10 SimplesNacional ICMS - Tributada  e com Cobrança de ICMS por ST
                            c.iCMSNFeControl1.comboBoxSituacaoICMS.SelectedValue = "10";
                        }
                        else
                        {
                            // CSOSN_ICMS 00 SimplesNacional ICMS - Tributada integralmente (caso ICMS Proprio fora do simples)
                            c.iCMSNFeControl1.comboBoxSituacaoICMS.SelectedValue = "00";
                        }

                        c.iCMSNFeControl1.comboBoxOrigem.SelectedValue = prod.ProdutosICMS.idOrigemICMS;
                        // Both base-calculation modality combos receive the same value.
                        c.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS.SelectedValue = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                        c.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS2.SelectedValue = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                        c.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMSST.SelectedValue = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;

                        // This branch takes the rate from `aliuqotaNFEntrada` and also copies the
                        // ST and base reductions, the MVA and the own-operation base. The else
                        // branch below copies none of these.
                        _itemCurrent.aliquotaICMS = prod.ProdutosICMS.aliuqotaNFEntrada;
                        _itemCurrent.aliquotaICMSST = prod.ProdutosICMS.aliquotaST;
                        _itemCurrent.aliquotaAplicadaCalculoCreditoICMS = prod.ProdutosICMS.aliquotaAplicadaCalcCred;

                        _itemCurrent.reducaoBaseCalcICMSST = prod.ProdutosICMS.reducaoBaseCalculoST;
                        _itemCurrent.reducaoBaseCalcICMS = prod.ProdutosICMS.reducaoBaseCalculo;

                        _itemCurrent.margemValorAdicionadoICMSST = prod.ProdutosICMS.margemValorAdicICMSST;
                        _itemCurrent.baseCalculoOperacaoPropriaICMS = prod.ProdutosICMS.baseCalculoOperacaoPropria;
                    }
                    else
                    {
                        // Outside the normal regime, the product's own regime and situation code
                        // drive the combos, and the ICMS rate comes from `aliquota`.
                        c.iCMSNFeControl1.comboBoxRegimeProd.SelectedValue = prod.ProdutosICMS.codigoRegimeTributarioProd;

                        c.iCMSNFeControl1.comboBoxSituacaoICMS.SelectedValue = prod.ProdutosICMS.codigoSituacaoTributariaICMS;
                        c.iCMSNFeControl1.comboBoxOrigem.SelectedValue = prod.ProdutosICMS.idOrigemICMS;
                        c.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS.SelectedValue = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                        c.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMS2.SelectedValue = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                        c.iCMSNFeControl1.comboBoxModalidadeBaseCalculoICMSST.SelectedValue = prod.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;

                        _itemCurrent.aliquotaICMS = prod.ProdutosICMS.aliquota;
                        _itemCurrent.aliquotaICMSST = prod.ProdutosICMS.aliquotaST;
                        _itemCurrent.aliquotaAplicadaCalculoCreditoICMS = prod.ProdutosICMS.aliquotaAplicadaCalcCred;
                    }
                }
            }
            else if (prod.idTipoProduto == (int)TipoProduto.Servicos)
            {
                if (prod.ProdutosISSQN != null)
                {
                    c.comboBoxTributacaoISSQN.SelectedValue = prod.ProdutosISSQN.codigoTributacaoISSQN;

                    if (prod.ProdutosISSQN.codigoServicosISSQN.HasValue)
                    {
                        // The service code is pushed into the service autocomplete only when
                        // present; otherwise the autocomplete keeps its earlier code.
                        c.buscaServicosISSQNAutoCompleteControl1.CodigoServicosISSQN = prod.ProdutosISSQN.codigoServicosISSQN.Value;
                    }

                    _itemCurrent.aliquotaISSQN = prod.ProdutosISSQN.aliquota;
                }
            }

			// CFOP
			if (prod.estoqueReservadoN != 0)
			{
				// A zero value leaves the item's CFOP as it was. Formatting with "n0" can add
				// culture group separators, so 5102 may become "5,102" or "5.102" before going
				// through ExtraiNumeros.
				_itemCurrent.codigoCFOP = FentaNia.Helpers.Util.ExtraiNumeros(prod.estoqueReservadoN.ToString("n0"));
			}

			// AQUI ESTA CARREGANDO O PRODUTO PARA COPIAR OS DADOS DO MENU CADASTRO DO PRODUTO PARA O PRODUTO NA TELA NFE
			CarregaItemNFe(_itemCurrent);

            // carrega imagem do produto
            _userControlNFE.itemProdNFeControl1.image1.Source = null;
            // The image was cleared just above, so a product with no base record shows no image
            // instead of the previous one.
            if (prod.ProdutosBase != null)
            {
                // The image query's first parameter is set to the product code before Load. Load
                // on a DomainDataSource runs asynchronously, so the image appears after this
                // method returns.
                _userControlNFE.itemProdNFeControl1.domainDataSourceImgProd.QueryParameters[0].Value = prod.ProdutosBase.codigo;
                _userControlNFE.itemProdNFeControl1.domainDataSourceImgProd.Load();
            }
        }
    }
}
