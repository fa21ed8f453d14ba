/*
 * Works out a product's unit cost from incoming invoice data and writes it onto the Produtos
 * entity passed in. DefineCustoProdutoImportacao reads a parsed invoice XML item,
 * IncluiUltCustoEntrada reads a stored ItensNFE row, and IncluiUltCustoProd and
 * AtualizarCustoConversaoUnidade rebuild the cost from values already on the product. Each path
 * starts from a unit price, subtracts a per-unit discount where one is read, adds the outras
 * despesas percentage, IPI, ICMS ST and per-unit freight, insurance and other charges, then
 * converts between entry and stock units. AtualizaDadosNotaNoProd drives the stored-invoice path:
 * for an authorized invoice it finds each item's product, updates its NCM and cost, and saves
 * everything once at the end.
 */
using System;
using System.Linq;
using DraleRio.Models;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Globalization;
namespace SiLib
{
    /// <summary>
    /// The class keeps no state of its own; every result is written onto the Produtos object handed
    /// to each static method.
    /// </summary>
    public class NFECalculoCustoLib 
    {
        #region IMPORTAÇÃO - DEFINE CUSTO PRODUTO                
        /// <summary>
        /// Fills the product's cost fields from one item of a parsed invoice. Text amounts are
        /// parsed with ci, so its number format must match the XML. p.ProdutosICMS and
        /// p.ProdutosBase are read without a null check, so both must be loaded before the call.
        /// </summary>
        public static void DefineCustoProdutoImportacao(notaNFE4.TNFeInfNFeDet item, CultureInfo ci, DraleRio.Models.ParametrosGerais paramGerais, Produtos p)
        {
            
            // An unreadable amount or a zero quantity throws to the caller before any cost is set.
            decimal valorItem = Decimal.Parse(item.prod.vUnCom, ci);

            try
            {
                // The per-unit charges are reset first, so a value left from an earlier invoice
                // does not survive when this item carries no freight, insurance or other charge.
                p.valorFrete = 0;
                p.valorSeguroOutros = 0;


                #region Calcula Desconto por item                
                p.valorSeguroOutros = 0;

                // The discount is applied whatever paramGerais says. It is spread per unit and
                // rounded to two places before subtracting: vDesc 2.00 over qCom 4 gives 0.50 off
                // each unit.
                if (!String.IsNullOrEmpty(item.prod.vDesc) && !String.IsNullOrEmpty(item.prod.qCom))
                {
                    decimal totalDesconto = Decimal.Parse(item.prod.vDesc, ci);
                    decimal valorTotalOuComercial = Decimal.Parse(item.prod.qCom, ci);

                    decimal DescUnitario = decimal.Round(totalDesconto / valorTotalOuComercial, 2);

                    valorItem = valorItem - DescUnitario;
                }
                #endregion DESCONTO

                #region Calcula Valor Unitario FRETE
                // Freight is stored per unit only when the default parameters allow it; with
                // paramGerais null it stays at the 0 set above.
                if (paramGerais != null && paramGerais.aplicarFreteImportaNFe && item.prod.vFrete != null && !String.IsNullOrEmpty(item.prod.vFrete) && !String.IsNullOrEmpty(item.prod.qCom))
                {
                    decimal totalFrete = Decimal.Parse(item.prod.vFrete, ci);
                    decimal valorTotalOuComercial = Decimal.Parse(item.prod.qCom, ci);
                                        
                    decimal FreteUnitario = decimal.Round(totalFrete / valorTotalOuComercial, 2);
                     
                    p.valorFrete = FreteUnitario;                    
                    
                }              
                #endregion FRETE

                #region Calcula Valor Unitario SEGURO
                // Insurance replaces valorSeguroOutros and the next block adds other expenses to
                // it, so this block must run first.
                if (paramGerais != null && paramGerais.aplicarSeguroOutroImportaNFe && item.prod.vSeg != null && !String.IsNullOrEmpty(item.prod.vSeg) && !String.IsNullOrEmpty(item.prod.qCom))
                {
                    decimal totalDesconto = Decimal.Parse(item.prod.vSeg, ci);
                    decimal valorTotalOuComercial = Decimal.Parse(item.prod.qCom, ci);
                    decimal SeguroUnitario = decimal.Round(totalDesconto / valorTotalOuComercial, 2);
                    
                    p.valorSeguroOutros = SeguroUnitario;
                    
                    
                    
                }
                #endregion SEGURO UNITARIO

                #region Calcula Valor Unitario OUTRAS DESPESAS
                // Other expenses use the same aplicarSeguroOutroImportaNFe switch as insurance, so
                // the two are either both counted or both skipped.
                if (paramGerais != null && paramGerais.aplicarSeguroOutroImportaNFe && item.prod.vOutro != null && !String.IsNullOrEmpty(item.prod.vOutro) && !String.IsNullOrEmpty(item.prod.qCom))
                {
                    decimal totalDesconto = Decimal.Parse(item.prod.vOutro, ci);
                    decimal valorTotalOuComercial = Decimal.Parse(item.prod.qCom, ci);
                    decimal OutrasUnitario = decimal.Round(totalDesconto / valorTotalOuComercial, 2);

                    p.valorSeguroOutros += OutrasUnitario;
                    
                }
                #endregion OUTRAS DESPESASUNITARIA

            }
            catch
            {
                // The rethrow keeps the original exception. By then valorFrete and
                // valorSeguroOutros may already be reset or partly set, while the other cost
                // fields still hold their old values.
                throw;
            }

            // This captures freight plus insurance/other expenses as worked out above.
            decimal valorSeguroFreteOutras = p.valorFrete + p.valorSeguroOutros;

            // valorCustoSemIPI records the discounted unit price before the outras despesas
            // percentage and any tax. IncluiUltCustoProd and AtualizarCustoConversaoUnidade later
            // rebuild the cost from this base.
            p.valorCustoSemIPI = valorItem;


            //incrementa outras despesas (%)
            valorItem = valorItem + ((p.valorOutrasDespesas / 100) * p.valorCustoSemIPI);
                                           
            // IPI is charged on the price that already includes outras despesas, plus the per-unit
            // freight, insurance and other charges.
            decimal valorIPI = 0;
            if (p.ProdutosFornecedorIPI != null && p.ProdutosFornecedorIPI.aliquota != null)
                valorIPI = (p.ProdutosFornecedorIPI.aliquota.Value / 100) * (valorItem + valorSeguroFreteOutras);

            decimal valorDifAliqICMS = 0;
            // The ICMS rate difference is added only on this import path, on the same base as IPI;
            // a null rate counts as 0.
            if (p.ProdutosICMS.incluirDiferencialICMS)
                valorDifAliqICMS = ((p.ProdutosICMS.diferencialAliquota ?? 0) / 100) * (valorItem + valorSeguroFreteOutras);


            // The ST unit value from NFELib is also stored on ProdutosICMS, so the later
            // recalculation methods can reuse it without the invoice.
            decimal valorICMSST = NFELib.ObtemCustoUnitST(ci, item);            
            p.ProdutosICMS.valorUnitarioST = valorICMSST;
            // With vUnCom 10.00, qCom 4, vDesc 2.00, vFrete 3.00, outras despesas 10% and IPI 5%:
            // 9.50 after the discount, 10.45 with outras despesas, freight 0.75, and IPI 0.56 on
            // 11.20. That gives 11.76 before ST and the rate difference are added.
            p.custoUltNotaEntrada = valorItem + valorIPI + valorICMSST + valorSeguroFreteOutras + valorDifAliqICMS;


            // The stock-unit quantity takes precedence over the entry-unit quantity, and a value
            // of 1, 0 or less leaves the cost unchanged. A cost of 24.00 with
            // quantidadeUnidadeEstoque 12 becomes 2.00. With that quantity at 1 and
            // quantidadeUnidadeEntrada 6, it becomes 144.00.
            if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque > 0)
            {
                p.custoUltNotaEntrada = decimal.Round(p.custoUltNotaEntrada / p.ProdutosBase.quantidadeUnidadeEstoque, 2);
            }
            else if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada > 0)
            {
                p.custoUltNotaEntrada = p.custoUltNotaEntrada * p.ProdutosBase.quantidadeUnidadeEntrada;
            }

            // Both valorCusto and valorCustoAtual end up equal to the converted last-entry cost.
            p.valorCusto = p.custoUltNotaEntrada;
            p.valorCustoAtual = p.custoUltNotaEntrada;

        }        
        #endregion IMPORTAÇÃO - DEFINE CUSTO PRODUTO
        
        #region ATUALIZA ULT_CUSTO_ENTRADA
        /// <summary>
        /// Recomputes the product's cost from a stored invoice item, but only when
        /// incluiUltCustoEntrada is true. The method calls no SaveChanges itself; in
        /// AtualizaDadosNotaNoProd the caller's context saves the changes to p.
        /// </summary>
        public static void IncluiUltCustoEntrada(bool incluiUltCustoEntrada, ItensNFE item, Produtos p, NFE nfe, bool gerarHist = true)
        {
            // An invoice marked naoFinalizar, one already finalized, or one of model 65 leaves the
            // product untouched. A null nfe skips these checks and the sale-price check further
            // down.
            if (nfe != null)
            {
                if (nfe.naoFinalizar)
                {
                    return;
                }

                if (nfe.finalizada && !nfe.naoFinalizar)
                {
                    return;
                }

                if (nfe.modelo == "65")
                {
                    return;
                }
            }

            if (incluiUltCustoEntrada)
            {
                // This context is used only to read the default ParametrosGerais row. When no row
                // has padrao set, the discount still applies, but freight, insurance and other
                // charges are skipped.
                DadosEntities ObjectContext = new DadosEntities();

                var paramGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);

                //obtem custo unitario
                if (nfe != null)
                {
                    // For an invoice with idTipoDocumentoNFE 0, an item priced at or above the
                    // product's sale price returns without touching the cost. For example, a unit
                    // price of 15 against valorVenda 12 is skipped.
                    if (item.valorUnitarioComercial >= p.valorVenda && nfe.idTipoDocumentoNFE == 0)
                    {
                        return;
                    }
                }

                /* ************* valorItem *************  */
                decimal valorItem = item.valorUnitarioComercial;

                // Unlike the import path, freight, insurance and other charges are summed into
                // this running total as each one is computed, rather than read back from p
                // afterwards.
                decimal valorSeguroFreteOutras = 0;
                try
                {
                    p.valorFrete = 0;
                    p.valorSeguroOutros = 0;

                    #region CALCULA VALOR DESCONTO UNITARIO             

                    p.valorSeguroOutros = 0;

                    // A zero quantidadeComercial makes these divisions throw to the caller before
                    // any cost is set.
                    if (item.totalDesconto > 0)
                    {
                        // The discount is rounded per unit before subtracting, so totalDesconto
                        // 1.00 over quantity 3 takes 0.33 off each unit.
                        decimal DescUnitario = decimal.Round(item.totalDesconto / item.quantidadeComercial, 2);

                        valorItem = valorItem - DescUnitario;
                               
                    }
                    #endregion DESCONTO
                    
                    #region CALCULA VALOR FRETE UNITARIO
                    if (paramGerais != null && paramGerais.aplicarFreteImportaNFe && item.totalFrete > 0)
                    {
                        decimal FreteUnitario = decimal.Round(item.totalFrete / item.quantidadeComercial, 2);

                        p.valorFrete = FreteUnitario;

                        valorSeguroFreteOutras = valorSeguroFreteOutras + FreteUnitario;
                    }
                    #endregion FRETE

                    #region CALCULA VALOR SEGURO UNITARIO
                    if (paramGerais != null && paramGerais.aplicarSeguroOutroImportaNFe && item.totalSeguro > 0)
                    {
                        decimal SeguroUnitario = decimal.Round(item.totalSeguro / item.quantidadeComercial, 2);

                        p.valorSeguroOutros = SeguroUnitario;

                        valorSeguroFreteOutras = valorSeguroFreteOutras + SeguroUnitario;
                    }
                    #endregion SEGURO

                    #region CALCULA VALOR OUTRAS DESPESAS UNITARIO
                    // Other expenses share the insurance switch, so turning off
                    // aplicarSeguroOutroImportaNFe drops both.
                    if (paramGerais != null && paramGerais.aplicarSeguroOutroImportaNFe && item.totalOutrasDespesas > 0)
                    {
                        decimal OutrasUnitario = decimal.Round(item.totalOutrasDespesas / item.quantidadeComercial, 2);

                        p.valorSeguroOutros += OutrasUnitario;
                        
                        valorSeguroFreteOutras = valorSeguroFreteOutras + OutrasUnitario;
                    }
                    #endregion OUTRAS DESPESAS

                }
                catch
                {
                    throw;
                }


                // valorCustoSemIPI keeps the discounted price, but the outras despesas percentage
                // is taken on the undiscounted valorUnitarioComercial. With a price of 10.00, a
                // 0.50 discount and 10%, the item becomes 9.50 + 1.00 = 10.50.
                p.valorCustoSemIPI = valorItem;


                //incrementa outras despesas (%)
                valorItem = valorItem + ((p.valorOutrasDespesas / 100) * item.valorUnitarioComercial);

                decimal valorIPI = 0;
                if (p.ProdutosFornecedorIPI != null && p.ProdutosFornecedorIPI.aliquota != null)
                    valorIPI = (p.ProdutosFornecedorIPI.aliquota.Value / 100) * (valorItem + valorSeguroFreteOutras);

                // The ST value falls back to what is stored on the product. When the item carries
                // its own ST total, that total divided by quantidadeComercial, unrounded, replaces
                // it and is written back to the product.
                decimal valorICMSST = 0;
                if (p.ProdutosICMS != null && p.ProdutosICMS.valorUnitarioST != null)
                    valorICMSST = p.ProdutosICMS.valorUnitarioST.Value;

                if (item.valorICMSST != null && item.valorICMSST.Value > 0)
                {
                    valorICMSST = item.valorICMSST.Value / item.quantidadeComercial;
                    p.ProdutosICMS.valorUnitarioST = valorICMSST;
                }

                // No ICMS rate difference is added on this path.
                p.custoUltNotaEntrada = valorItem + valorIPI + valorICMSST + valorSeguroFreteOutras;
                // The unit conversion follows the same rules and precedence as in
                // DefineCustoProdutoImportacao.
                if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque > 0)
                {
                    p.custoUltNotaEntrada = decimal.Round(p.custoUltNotaEntrada / p.ProdutosBase.quantidadeUnidadeEstoque, 2);
                }
                else if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada > 0)
                {
                    p.custoUltNotaEntrada = p.custoUltNotaEntrada * p.ProdutosBase.quantidadeUnidadeEntrada;
                }

                p.valorCusto = p.custoUltNotaEntrada;
                p.valorCustoAtual = p.custoUltNotaEntrada;

                // gerarHist defaults to true, so each call from AtualizaDadosNotaNoProd passes a
                // history message to ProdutosLib.GerarHistoricoProd.
                if (gerarHist)
                {
                    // Without an invoice the history entry carries no access key.
                    ProdutosLib.GerarHistoricoProd(p, "Modificação custo produto por NFE " + (nfe != null ? nfe.chaveAcesso : String.Empty), false);
                }
            }
        }
        #endregion ATUALIZA ULT_CUSTO_ENTRADA

        /// <summary>
        /// Rebuilds the cost only from fields already on the product: valorCustoSemIPI, valorFrete,
        /// valorSeguroOutros, the outras despesas percentage, the IPI rate and the stored ST. There
        /// is no invoice and no discount step, so a change to any of those fields can be carried
        /// into valorCusto by calling it.
        /// </summary>
        public static void IncluiUltCustoProd(Produtos p)
        {

            decimal custoSIPI = p.valorCustoSemIPI;
            decimal valorItem = custoSIPI;

            decimal valorSeguroFreteOutras = p.valorFrete + p.valorSeguroOutros;

            p.valorCustoSemIPI = valorItem;

            //incrementa outras despesas (%)
            valorItem = valorItem + ((p.valorOutrasDespesas / 100) * custoSIPI);

            decimal valorIPI = 0;
            if (p.ProdutosFornecedorIPI != null && p.ProdutosFornecedorIPI.aliquota != null)
                valorIPI = (p.ProdutosFornecedorIPI.aliquota.Value / 100) * (valorItem + valorSeguroFreteOutras);

            // A null ProdutosICMS or a missing ST value counts as 0, and no ICMS rate difference
            // is added.
            decimal valorICMSST = 0;
            if (p.ProdutosICMS != null && p.ProdutosICMS.valorUnitarioST != null)
                valorICMSST = p.ProdutosICMS.valorUnitarioST.Value;

            p.custoUltNotaEntrada = valorItem + valorIPI + valorICMSST + valorSeguroFreteOutras;
            if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque > 0)
            {
                p.custoUltNotaEntrada = decimal.Round(p.custoUltNotaEntrada / p.ProdutosBase.quantidadeUnidadeEstoque, 2);
            }
            else if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada > 0)
            {
                p.custoUltNotaEntrada = p.custoUltNotaEntrada * p.ProdutosBase.quantidadeUnidadeEntrada;
            }

            p.valorCusto = p.custoUltNotaEntrada;
            p.valorCustoAtual = p.custoUltNotaEntrada;
        }

        #region ATUALIZA_NCM
        /// <summary>
        /// Moves a product to the NCM code carried by an invoice item. Nothing is saved here;
        /// AtualizaDadosNotaNoProd commits these changes with its own context.
        /// </summary>
        private static void IncluiNCM(DadosEntities ObjectContext, ItensNFE item, Produtos p)
        {
            // Acts only when the item brings a non-empty NCM that differs from the product's, and
            // only if that code exists in the NCM table.
            if (p.ProdutosBase != null && !String.IsNullOrEmpty(item.codigoNCM) && (String.IsNullOrEmpty(p.ProdutosBase.codigoNCM) || p.ProdutosBase.codigoNCM != item.codigoNCM))
            {
                if (ObjectContext.NCM.FirstOrDefault(it => it.codigoNCM == item.codigoNCM) != null)
                {
                    // The query reads p.ProdutosBase.codigoNCM when the foreach runs. It must
                    // still hold the old code then, so every base product sharing that code is
                    // moved to the new one. Assigning the product's new code before the loop would
                    // select the wrong rows.
                    var prodsNCM = ObjectContext.ProdutosBase.Where(it => it.codigoNCM == p.ProdutosBase.codigoNCM);
                    foreach (var pNCM in prodsNCM)
                    {
                        pNCM.codigoNCM = item.codigoNCM;
                        pNCM.dataUltUpdate = DateTime.Now;
                    }
                    
                    // The product itself is set directly, whether or not the query above matched
                    // it.
                    p.ProdutosBase.codigoNCM = item.codigoNCM;
                    p.ProdutosBase.dataUltUpdate = DateTime.Now;
                }
            }
        }
        #endregion ATUALIZA_NCM

        #region AtualizaDadosNotaNoProd
        /// <summary>
        /// Works only for authorized invoices: model 01 with status 2, or model 55 or 65 with
        /// status 100. For any other invoice nothing happens.
        /// </summary>
        public static void AtualizaDadosNotaNoProd(NFE nFE)
        {
            //NOTA FISCAL
            if ((nFE.modelo == "01" && nFE.idStatusNFE == 2) || (nFE.modelo == "55" && nFE.idStatusNFE == 100) || (nFE.modelo == "65" && nFE.idStatusNFE == 100))
            {
                DadosEntities ObjectContext = new DadosEntities();

                //se for NFe de entrada, verificar se atualiza NCM e custo do produto
                bool incluiUltCustoEntrada = false;

                int idPessoaEmpresa = 0;

                // A match means the emitter is one of our own companies.
                Empresas empresaNoBanco = ObjectContext.Empresas.FirstOrDefault(it => it.idEmpresa == nFE.idPessoaEmitente);
                bool isEmpresaNoBanco = false;
                if (empresaNoBanco == null)
                {
                    if (nFE.idPessoaEmitente.HasValue)
                    {
                        idPessoaEmpresa = nFE.idPessoaEmitente.Value;
                    }
                }
                else
                {
                    if (nFE.idPessoaEmitente.HasValue)
                    {
                        idPessoaEmpresa = nFE.idPessoaEmitente.Value;
                    }
                }



                // The loop passes isEmpresaNoBanco to IncluiUltCustoEntrada as its cost switch. It
                // becomes true when the emitter is an outside party and idTipoDocumentoNFE is 1,
                // or when the emitter is one of ours and idTipoDocumentoNFE is 0.
                if (empresaNoBanco == null)
                {
                    if (((nFE.modelo == "55" && nFE.idStatusNFE == 100) || (nFE.modelo == "65" && nFE.idStatusNFE == 100) || (nFE.modelo == "01" && nFE.idStatusNFE == 2)) && nFE.idTipoDocumentoNFE == 0)
                    {
                        incluiUltCustoEntrada = true;
                    }
                    else if (((nFE.modelo == "55" && nFE.idStatusNFE == 100) || (nFE.modelo == "65" && nFE.idStatusNFE == 100) || (nFE.modelo == "01" && nFE.idStatusNFE == 2)) && nFE.idTipoDocumentoNFE == 1)
                    {
                        incluiUltCustoEntrada = false;
                        isEmpresaNoBanco = true;
                    }

                    if (nFE.idStatusNFE == 150 && nFE.idTipoDocumentoNFE == 0)//cancelada
                    {
                        incluiUltCustoEntrada = false;
                    }
                    else if (nFE.idStatusNFE == 150 && nFE.idTipoDocumentoNFE == 1) //cancelada
                    {
                        incluiUltCustoEntrada = true;
                    }
                }
                else
                {
                    if (((nFE.modelo == "55" && nFE.idStatusNFE == 100) || (nFE.modelo == "65" && nFE.idStatusNFE == 100) || (nFE.modelo == "01" && nFE.idStatusNFE == 2)) && nFE.idTipoDocumentoNFE == 0)
                    {
                        incluiUltCustoEntrada = false;
                        isEmpresaNoBanco = true;
                    }
                    else if (((nFE.modelo == "55" && nFE.idStatusNFE == 100) || (nFE.modelo == "65" && nFE.idStatusNFE == 100) || (nFE.modelo == "01" && nFE.idStatusNFE == 2)) && nFE.idTipoDocumentoNFE == 1)
                    {
                        incluiUltCustoEntrada = true;
                    }


                    if (nFE.idStatusNFE == 150 && nFE.idTipoDocumentoNFE == 0)//cancelada
                    {
                        incluiUltCustoEntrada = true;
                    }
                    else if (nFE.idStatusNFE == 150 && nFE.idTipoDocumentoNFE == 1) //cancelada
                    {
                        incluiUltCustoEntrada = false;
                    }
                }

                // Each item is matched to a product. Items with no matching product are skipped
                // without error.
                foreach (var item in nFE.ItensNFE)
                {
                    Produtos p = null;

                    // origemCadastro 0 looks up our own product code first and falls back to the
                    // supplier's code. A value of 1 uses only the supplier's code, and any other
                    // value uses only our own code.
                    if (item.origemCadastro == 0)//base
                    {
                        p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto);

                        if (p != null)
                        {
                            IncluiNCM(ObjectContext, item, p);

                            IncluiUltCustoEntrada(isEmpresaNoBanco, item, p, nFE);
                        }
                        else
                        {
                            int idFornProd = 0;

                            if (item.idFornecedorProd != null)
                                idFornProd = item.idFornecedorProd.Value;
                            else
                            {
                                // When the item has no supplier, the emitter is used if it is not
                                // one of our companies; otherwise the recipient is used. If the
                                // emitter is not one of our companies and has no id, the supplier
                                // id stays 0.
                                if (empresaNoBanco == null)
                                {
                                    if (item.NFE.idPessoaEmitente != null)
                                        idFornProd = item.NFE.idPessoaEmitente.Value;
                                }
                                else
                                {
                                    if (item.NFE.idPessoaDestinatario != null)
                                        idFornProd = item.NFE.idPessoaDestinatario.Value;
                                }
                            }
                            // When no supplier id is found, idFornProd stays 0, and only products
                            // whose idFornecedores is 0 can match.
                            p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == idFornProd);

                            if (p != null)
                            {
                                IncluiNCM(ObjectContext, item, p);

                                IncluiUltCustoEntrada(isEmpresaNoBanco, item, p, nFE);
                            }
                        }

                    }
                    else if (item.origemCadastro == 1)
                    {
                        int idFornProd = 0;
                        if (item.idFornecedorProd != null)
                            idFornProd = item.idFornecedorProd.Value;
                        else
                        {
                            if (empresaNoBanco == null)
                            {
                                if (item.NFE.idPessoaEmitente != null)
                                    idFornProd = item.NFE.idPessoaEmitente.Value;
                            }
                            else
                            {
                                if (item.NFE.idPessoaDestinatario != null)
                                    idFornProd = item.NFE.idPessoaDestinatario.Value;
                            }
                        }

                        // Supplier products are matched on both the supplier's code and the
                        // supplier id, so the same code from two suppliers does not collide.
                        p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == idFornProd);

                        if (p != null)
                        {
                            IncluiNCM(ObjectContext, item, p);

                            IncluiUltCustoEntrada(isEmpresaNoBanco, item, p, nFE);
                        }
                    }
                    else
                    {
                        p = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto);

                        if (p != null)
                        {
                            IncluiNCM(ObjectContext, item, p);

                            IncluiUltCustoEntrada(isEmpresaNoBanco, item, p, nFE);
                        }
                    }
                }

                // A single SaveChanges commits the NCM and cost changes for all items. An
                // exception before it leaves none of them saved through this context.
                ObjectContext.SaveChanges();
            }
        }
        #endregion AtualizaDadosNotaNoProd

        #region AtualizarCustoConversaoUnidade
        /// <summary>
        /// Recalculates valorCusto after a unit conversion change. Unlike IncluiUltCustoProd, it
        /// writes only valorCusto, sets custoUltNotaEntrada only in the entry-unit branch, and
        /// leaves valorCustoAtual as it was.
        /// </summary>
        public static void AtualizarCustoConversaoUnidade(Produtos p)
        {
            // A product with no cost-without-IPI yet takes its current valorCusto as the base, and
            // the charges below are added on top of it.
            if (p.valorCustoSemIPI == 0 && p.valorCusto > 0)
            {
                p.valorCustoSemIPI = p.valorCusto;
            }
            decimal custoSIPI = p.valorCustoSemIPI;
            decimal valorSeguroFreteOutras = p.valorFrete + p.valorSeguroOutros;

            custoSIPI = custoSIPI + ((p.valorOutrasDespesas / 100) * p.valorCustoSemIPI);
            
            decimal valorIPI = 0;
            if (p.ProdutosFornecedorIPI != null)
                valorIPI = ((p.ProdutosFornecedorIPI.aliquota ?? 0) / 100) * (custoSIPI + valorSeguroFreteOutras);
            
            // A null valorUnitarioST counts as 0.
            decimal valorICMSST = p.ProdutosICMS.valorUnitarioST ?? 0;

            custoSIPI = custoSIPI + valorICMSST + valorIPI + valorSeguroFreteOutras;

            if (p.ProdutosBase != null)
            {
                // Take valorCustoSemIPI 20.00, freight 1.00 and IPI 10%: IPI is 2.10 and the total
                // is 23.10. With a stock quantity of 10 the cost becomes 2.31. With stock quantity
                // 1 and quantidadeUnidadeEntrada 6 it becomes 138.60, which is also stored as
                // custoUltNotaEntrada.
                if (p.ProdutosBase.quantidadeUnidadeEstoque != 1 && p.ProdutosBase.quantidadeUnidadeEstoque > 0)
                {
                    custoSIPI = decimal.Round(custoSIPI / p.ProdutosBase.quantidadeUnidadeEstoque, 2);
                }
                else if (p.ProdutosBase.quantidadeUnidadeEntrada != 1 && p.ProdutosBase.quantidadeUnidadeEntrada > 0)
                {
                    p.custoUltNotaEntrada = custoSIPI * p.ProdutosBase.quantidadeUnidadeEntrada;
                    custoSIPI = p.custoUltNotaEntrada;
                }
            }

            p.valorCusto = custoSIPI;


        }

        #endregion AtualizarCustoConversaoUnidade
    }
}
