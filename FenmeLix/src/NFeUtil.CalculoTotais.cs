/*
 * Recomputes a note's totals from its items, writes them back onto the note, and then brings the
 * payment and installment values in line with the new grand total. Each total is a sum over
 * ItensNFE, with null item values counted as zero. When any service-tax base exists, the
 * service-tax fields on items with idTipoProduto 1 are cleared before their totals are taken
 * again. The grand total is rewritten only when totalManual is false, but the single payment and
 * single installment still take whatever totalNota holds. Passing naoAtualizarFormaPag as true
 * leaves payments untouched.
 */
namespace FenmeLix
{
    #region Uso do NameSpace
    using AcessoDados;
    using Autenticacao;
    using SiComponentes;
    using DraleRio.Models;
    using FentaNia;
    using FentaNia.MyModels;
    using SiUtilVisual;
    using System;
    using System.Linq;
    using System.Resources;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Xml.Serialization;
    #endregion

    public partial class NFeUtil
    {

        #region Métodos Estáticos
        /// <summary>
        /// Changes nota and its items in place and returns nothing. ItensNFE, PagamentosNFCe and
        /// DuplicatasNFE are read without null checks, so each must be a collection. An empty item
        /// list gives zero for every sum.
        /// </summary>
        public static void CalcularTotaisNota(NFE nota, bool naoAtualizarFormaPag = false)
        {
            // Only items flagged contabilizarTotal count toward the products total. The freight,
            // insurance, other-expense and discount sums include every item.
            decimal totalProdutosServicos = nota.ItensNFE.Where(it => it.contabilizarTotal).Sum(it => it.totalComercial);
            decimal totalBaseCalculo = nota.ItensNFE.Sum(it => (it.baseCalculoICMS ?? 0));
            decimal totalBaseCalculoST = nota.ItensNFE.Sum(it => (it.baseCalculoICMSST ?? 0));
            decimal totalCOFINS = nota.ItensNFE.Sum(it => (it.valorCOFINS ?? 0));
            decimal totalPIS = nota.ItensNFE.Sum(it => (it.valorPIS ?? 0));
            decimal totalDesconto = nota.ItensNFE.Sum(it => it.totalDesconto);
            decimal totalFrete = nota.ItensNFE.Sum(it => it.totalFrete);
            decimal totalICMS = nota.ItensNFE.Sum(it => (it.valorICMS ?? 0));
            decimal totalISSQN = nota.ItensNFE.Sum(it => (it.valorISSQN ?? 0));
            decimal totalBaseCalculoISSQN = nota.ItensNFE.Sum(it => (it.baseCalculoISSQN ?? 0));
            decimal totalICMSDesonerado = nota.ItensNFE.Sum(it => (it.valorDesoneracaoICMS ?? 0));
            decimal totalDeducaoISSQN = nota.ItensNFE.Sum(it => (it.deducaoISSQN ?? 0));
            decimal totalOutroISSQN = nota.ItensNFE.Sum(it => (it.outroISSQN ?? 0));
            decimal totalDescIncondISSQN = nota.ItensNFE.Sum(it => (it.descIncondISSQN ?? 0));
            decimal totalDescCondISSQN = nota.ItensNFE.Sum(it => (it.descCondISSQN ?? 0));
            decimal totalRetencaoISSQN = nota.ItensNFE.Sum(it => (it.retencaoISSQN ?? 0));
            decimal vFCP = nota.ItensNFE.Sum(it => (it.vFCP ?? 0));
            decimal vFCPST = nota.ItensNFE.Sum(it => (it.vFCPST ?? 0));
            decimal vFCPSTRet = nota.ItensNFE.Sum(it => (it.vFCPSTRet ?? 0));
            decimal vIPIDevol = nota.ItensNFE.Sum(it => (it.valorIPIDevolvido ?? 0));

            decimal totalICMSST = nota.ItensNFE.Sum(it => (it.valorICMSST ?? 0));
            decimal totalII = nota.ItensNFE.Sum(it => (it.valorImportacao ?? 0));
            decimal totalIPI = nota.ItensNFE.Sum(it => (it.valorIPI ?? 0));
            decimal totalOutrasDespesas = nota.ItensNFE.Sum(it => it.totalOutrasDespesas);
            decimal totalSeguro = nota.ItensNFE.Sum(it => it.totalSeguro);

            // Any positive service-tax base clears service tax from items with idTipoProduto 1 and
            // recomputes both service-tax totals. Item deductions, retention and discounts for service
            // tax are still summed as computed above.
            if (totalBaseCalculoISSQN > 0)
            {
                foreach (var item in nota.ItensNFE)
                {
                    if (item.idTipoProduto == 1)
                    {
                        item.valorISSQN = null;
                        item.baseCalculoISSQN = null;
                        item.aliquotaISSQN = null;
                    }
                }
                // The sums above were taken before the items were cleared, so these totals are
                // summed again to match.
                totalBaseCalculoISSQN = nota.ItensNFE.Sum(it => (it.baseCalculoISSQN ?? 0));
                totalISSQN = nota.ItensNFE.Sum(it => (it.valorISSQN ?? 0));
            }

            // Sums each item's insurance plus other expenses plus freight, minus discount, over
            // all items whatever their contabilizarTotal. Example: two items, each with freight 10
            // and discount 4, give 12.
            decimal totalLiquido = nota.ItensNFE.Sum(it => it.totalSeguro + it.totalOutrasDespesas + it.totalFrete - it.totalDesconto);
            decimal totalProdutosLiquido = totalProdutosServicos + totalLiquido;

            decimal vTotTrib = nota.ItensNFE.Sum(it => (it.vTotTrib ?? 0));

            nota.totalBaseCalculo = totalBaseCalculo;
            nota.totalBaseCalculoST = totalBaseCalculoST;
            nota.totalCOFINS = totalCOFINS;
            nota.totalDesconto = totalDesconto;
            nota.totalFrete = totalFrete;
            nota.totalICMS = totalICMS;
            nota.totalICMSST = totalICMSST;
            nota.totalII = totalII;
            nota.totalIPI = totalIPI;
            nota.totalOutrasDespesas = totalOutrasDespesas;
            nota.totalPIS = totalPIS;
            nota.totalProdutosServicos = totalProdutosServicos;

            nota.totalSeguro = totalSeguro;
            nota.totalISSQN = totalISSQN;
            nota.totalBaseCalculoISSQN = totalBaseCalculoISSQN;
            nota.totalICMSDesonerado = totalICMSDesonerado;
            nota.totalDeducaoISSQN = totalDeducaoISSQN;
            nota.totalOutroISSQN = totalOutroISSQN;
            nota.totalDescIncondISSQN = totalDescIncondISSQN;
            nota.totalDescCondISSQN = totalDescCondISSQN;
            nota.totalRetencaoISSQN = totalRetencaoISSQN;
            nota.vFCP = vFCP;
            nota.vFCPST = vFCPST;
            nota.vFCPSTRet = vFCPSTRet;
            nota.vIPIDevol = vIPIDevol;
            nota.vTotTrib = vTotTrib;

            // Example: products 100, adjustments 12, IPI 5, returned IPI 0, ICMS-ST 8 and relieved
            // ICMS 3 give 100 + 12 + 5 + 0 + 8 − 3 = 122. When totalManual is set, totalNota keeps
            // its earlier value, and that value is still copied into the payment and installment
            // below.
            if (!nota.totalManual)
                nota.totalNota = totalProdutosLiquido + totalIPI + vIPIDevol + totalICMSST - totalICMSDesonerado;
            // Only these three totals are rounded to two decimals. Every other total keeps the
            // full precision of its sum.
            nota.totFCPUFDest = Math.Round(nota.ItensNFE.Sum(it => (it.vFCPUFDest ?? 0)), 2);
            nota.totICMSUFDest = Math.Round(nota.ItensNFE.Sum(it => (it.vICMSUFDest ?? 0)), 2);
            nota.totICMSUFRemet = Math.Round(nota.ItensNFE.Sum(it => (it.vICMSUFRemet ?? 0)), 2);

            if (!naoAtualizarFormaPag)
            {
                if (nota.PagamentosNFCe.Any())
                {
                    // With no payments or with several, nothing is changed. Only a lone payment is
                    // synced to the total.
                    if (nota.PagamentosNFCe.Count == 1)
                    {
                        var pagamento = nota.PagamentosNFCe.FirstOrDefault();
                        // Finality 4 forces payment form 90 with nothing paid. Any other note pays
                        // the full totalNota, unless the form is already 90, in which case the
                        // check below sets the amount back to zero.
                        if (nota.idFinalidadeNotaNFE == 4)
                        {
                            pagamento.idFormaPagamentoNFCe = 90;
                            pagamento.valorPago = 0;
                        }
                        else
                        {
                            pagamento.valorPago = nota.totalNota;
                        }

                        if (pagamento.idFormaPagamentoNFCe == 90)
                            pagamento.valorPago = 0;
                    }
                }
            }

            if (nota.duplicada)
            {
                // Only a lone installment is updated; several installments are left unchanged.
                if (nota.DuplicatasNFE.Count == 1)
                {
                    var duplicata = nota.DuplicatasNFE.FirstOrDefault();
                    duplicata.valor = nota.totalNota;
                    // A due date earlier than the emission date is moved up to it, so the
                    // installment never falls due before the note is issued.
                    if (duplicata.dataVencimento < nota.dataEmissao)
                    {
                        duplicata.dataVencimento = nota.dataEmissao;
                    }
                }

                // A zero net charge stays at zero; any other value is replaced by the grand total.
                if (nota.cobrancaValorLiquido != 0)
                    nota.cobrancaValorLiquido = nota.totalNota;
                // The charge number is rewritten only when one already exists, and it then becomes
                // the note number as text.
                if (!String.IsNullOrEmpty(nota.cobrancaNumero))
                    nota.cobrancaNumero = nota.numero + "";
            }
        }
        #endregion

    }
}
