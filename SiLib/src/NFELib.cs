/*
 * Batch-corrects stored invoice (NFE) data and computes invoice totals, working on entity sets
 * from a DadosEntities context or on one loaded NFE with its ItensNFE. The three GetAtualiza
 * methods each load entities, change them in memory, call SaveChanges once per pass and return
 * null. GetAtualizaMeiaNota fills item and invoice values in totalNotaInteira,
 * GetAtualizaNFENaoContablizar sets naoContabilizar by CFOP, and GetAtualizaDatasNotas rewrites
 * dataEmissao from the stored XML. GerarComentarioAgua and CalcularTotaisNota work only on the NFE
 * passed in and do not save it.
 */
using System;
using System.Linq;
using System.Data;
using DraleRio.Models;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using SiLibUtil.Helpers;
using notaNFE4;
using notaNFE2;
namespace SiLib
{
    public partial class NFELib
    {

        /// <summary>
        /// Runs three passes, each saved before the next begins. Pass one sets item values for
        /// incoming items of flagged products. Pass two fills only items still null or
        /// non-positive, so pass one's values are kept. Pass three replaces each invoice's
        /// totalNotaInteira with the sum of its items, overwriting the invoice-level values set in
        /// pass one for invoices addressed to a company.
        /// </summary>
        public static IQueryable<NFE> GetAtualizaMeiaNota(DadosEntities ObjectContext)
        {
            // Invoice-level value written in the second branch of pass one.
            var valorMeiaNota = 1;

            // Only products with other expenses or a cost without IPI that differs from the cost
            // take part; ToList loads them before the inner queries run.
            foreach (var itemProduto in ObjectContext.Produtos.Include("ProdutosBase")
                .Where(it => it.valorOutrasDespesas > 0 || it.valorCustoSemIPI != it.valorCusto).ToList())
            {
                // Matches items by the supplier's product code and the supplier as issuer of the
                // invoice.
                var listaEntradas = ObjectContext.ItensNFE.Include("NFE").Include("NFE.Pessoa")
                    .Where(it => it.codigoProduto == itemProduto.ProdutosBase.codigoFornecedor &&
                        it.NFE.idPessoaEmitente == itemProduto.ProdutosBase.idFornecedores);
                foreach (var item in listaEntradas)
                {
                    if (itemProduto.valorOutrasDespesas > 0)
                    {
                        // Adds valorOutrasDespesas as a percentage of totalComercial; for example
                        // 200 with 10 gives 200 + 20 = 220.
                        item.totalNotaInteira = item.totalComercial + (item.totalComercial * (itemProduto.valorOutrasDespesas / 100));
                        item.pedCompra = "*";
                        item.NFE.totalNotaInteira = itemProduto.valorOutrasDespesas;
                    }
                    else if (itemProduto.valorCustoSemIPI != itemProduto.valorCusto && (item.NFE.Pessoa.nome.Contains("FORNECEDOR ALFA") || item.NFE.Pessoa.nome.Contains("FORNECEDOR BETA") || item.NFE.Pessoa.nome.Contains("FORNECEDOR GAMA")))
                    {
                        // Applies only when the issuer's name contains one of three listed
                        // supplier names. A purchase quantity other than 0 or 1 prices the item at
                        // valorCustoSemIPI, and every other case uses valorCusto.
                        if (itemProduto.ProdutosBase.quantidadeUnidadeEntrada != 0 && itemProduto.ProdutosBase.quantidadeUnidadeEntrada != 1)
                        {
                            item.totalNotaInteira = item.quantidadeComercial * itemProduto.valorCustoSemIPI;
                        }
                        else if (itemProduto.ProdutosBase.quantidadeUnidadeEstoque != 0 && itemProduto.ProdutosBase.quantidadeUnidadeEstoque != 1)
                        {
                            item.totalNotaInteira = item.quantidadeComercial * itemProduto.valorCusto;
                        }
                        else
                            item.totalNotaInteira = item.quantidadeComercial * itemProduto.valorCusto;

                        item.NFE.totalNotaInteira = valorMeiaNota;
                        item.pedCompra = "*";
                    }
                    else
                        item.totalNotaInteira = item.totalComercial - item.totalDesconto + item.totalFrete + item.totalSeguro + item.totalOutrasDespesas + (item.valorIPI ?? 0) + (item.valorICMSST ?? 0);
                }
            }
            ObjectContext.SaveChanges();
            //pega a lista das empresas
            var listaEmpresas = (from it in ObjectContext.Empresas
                                 select it.idEmpresa).ToList();

            //inserir os valores das notas de entrada
            var itensNfeDestino1 = ObjectContext.ItensNFE.Include("NFE").Where(it => it.NFE.idPessoaDestinatario != null && listaEmpresas.Contains((int)it.NFE.idPessoaDestinatario));
            foreach (var item in itensNfeDestino1)
            {
                // Items already given a positive value keep it.
                if (item.totalNotaInteira == null || item.totalNotaInteira <= 0)
                {
                    item.totalNotaInteira = item.totalComercial - item.totalDesconto + item.totalFrete + item.totalSeguro + item.totalOutrasDespesas + (item.valorIPI ?? 0) + (item.valorICMSST ?? 0);
                }
            }
            ObjectContext.SaveChanges();
            //inserir os valores nas notas de saida **  para notas saida somob a nota inteira inserida pelo usuario
            var dadoNota1 = ObjectContext.NFE.Include("ItensNFE").Where(it => it.idPessoaDestinatario != null && listaEmpresas.Contains((int)it.idPessoaDestinatario));
            foreach (var item in dadoNota1)
            {
                // Sum skips items whose value is null; for example items of 220 and 80 give 300.
                item.totalNotaInteira = item.ItensNFE.Sum(it => it.totalNotaInteira);
            }
            ObjectContext.SaveChanges();
            // The result is always null; callers get only the saved side effects.
            return null;
        }

        public static IQueryable<NFE> GetAtualizaNFENaoContablizar(DadosEntities ObjectContext)
        {
            // Kept as a query, so Contains becomes a subquery instead of a loaded list.
            var listaIdEmpresa = ObjectContext.Empresas.Select(it => it.idEmpresa);
            // A null recipient is mapped to 0 so the comparison can run in the query.
            var listaItens = ObjectContext.ItensNFE.Include("NFE").Include("NFE.Pessoa").Where(it => listaIdEmpresa.Contains(it.NFE.idPessoaDestinatario ?? 0));
            foreach (var item in listaItens)
            {
                // Compares against ten listed CFOP codes; one matching item flags the whole
                // invoice.
                if (item.codigoCFOP == "6411"
                    || item.codigoCFOP == "5152"
                    || item.codigoCFOP == "6915"
                    || item.codigoCFOP == "6949"
                    || item.codigoCFOP == "6202"
                    || item.codigoCFOP == "5915"
                    || item.codigoCFOP == "1202"
                    || item.codigoCFOP == "6910"
                    || item.codigoCFOP == "2202"
                    || item.codigoCFOP == "6916")
                {
                    // The flag is only ever set here, never cleared, so rerunning the method never
                    // reverses an earlier result.
                    item.NFE.naoContabilizar = true;
                }
            }
            ObjectContext.SaveChanges();
            return null;
        }

        public static IQueryable<NFE> GetAtualizaDatasNotas(DadosEntities ObjectContext)
        {

            foreach (var item in ObjectContext.NFE)
            {
                var xmlNota = "";
                // The XML comes from the invoice field when it is filled, otherwise from the first
                // compressed file linked to the invoice; invoices with neither are skipped.
                if (string.IsNullOrEmpty(item.xmlNota))
                {
                    var arquivo = ObjectContext.ArquivosXML.FirstOrDefault(it => it.idNFE == item.idNFE);
                    if (arquivo != null)
                        xmlNota = UtilZip.DescompactarTexto(arquivo.arquivoXML);
                }
                else
                {
                    xmlNota = item.xmlNota;
                }
                if (string.IsNullOrEmpty(xmlNota))
                    continue;
                // Tries the layout with protocol first, then the bare invoice wrapped in a new
                // holder. If both attempts throw, the empty catch leaves NFe null and this layout
                // is ignored below.
                var nota4 = new notaNFE4.TNfeProc();
                try
                {
                    nota4 = (notaNFE4.TNfeProc)Util.DeserializarNFe(xmlNota, typeof(notaNFE4.TNfeProc));
                }
                catch
                {
                    try
                    {
                        nota4 = new notaNFE4.TNfeProc();
                        var notaSemProc4 = (notaNFE4.TNFe)Util.DeserializarNFe(xmlNota, typeof(notaNFE4.TNFe));
                        nota4.NFe = notaSemProc4;
                    }
                    catch
                    {
                    }
                }


                // Same two attempts for the other layout, which supplies the date when the first
                // layout yields nothing.
                var nota2 = new notaNFE2.TNfeProc();
                try
                {
                    nota2 = (notaNFE2.TNfeProc)Util.DeserializarNFe(xmlNota, typeof(notaNFE2.TNfeProc));
                }
                catch
                {
                    try
                    {
                        nota2 = new notaNFE2.TNfeProc();
                        var notaSemProc2 = (notaNFE2.TNFe)Util.DeserializarNFe(xmlNota, typeof(notaNFE2.TNFe));
                        nota2.NFe = notaSemProc2;
                    }
                    catch
                    {
                    }
                }

                // The dhEmi field is preferred; parsing with its offset and taking DateTime keeps
                // the clock time written in the XML.
                if (nota4 != null && nota4.NFe != null && nota4.NFe.infNFe.ide.dhEmi != null)
                {
                    var data = System.DateTimeOffset.Parse(nota4.NFe.infNFe.ide.dhEmi).DateTime;
                    // Only a different calendar day triggers the update, so a time-only difference
                    // leaves the stored value unchanged.
                    if (data.Date != item.dataEmissao.Date)
                    {
                        item.dataEmissao = data;
                    }
                }
                else if (nota2 != null && nota2.NFe != null && nota2.NFe.infNFe.ide.dEmi != null)
                {
                    // The dEmi field is parsed with the current culture settings.
                    var data = System.DateTime.Parse(nota2.NFe.infNFe.ide.dEmi);
                    if (data.Date != item.dataEmissao.Date)
                    {
                        item.dataEmissao = data;
                    }
                }
            }
            // All changed dates are saved in one call after the whole loop.
            ObjectContext.SaveChanges();
            return null;
        }
        /// <summary>
        /// Runs only when the parameters exist, outraOS is true and some item carries the ICMS
        /// credit rate.
        /// </summary>
        public static void GerarComentarioAgua(NFE nota, ParametrosGerais paramPadrao)
        {
            if (paramPadrao != null &&
                paramPadrao.outraOS == true &&
                (nota.ItensNFE.Any(it => it.aliquotaAplicadaCalculoCreditoICMS != null)))
            {
                // Sum over nullable values ignores nulls, so items without credit add nothing.
                var creditoPodeAproveitar = nota.ItensNFE.Sum(it => it.creditoPodeAproveitadoICMS) ?? 0;
                // The rate is taken from the first item that has one, even if other items carry
                // different rates.
                var aliquota = nota.ItensNFE.FirstOrDefault(it => it.aliquotaAplicadaCalculoCreditoICMS != null).aliquotaAplicadaCalculoCreditoICMS ?? 0;
                if (creditoPodeAproveitar > 0)
                {
                    // Appends to the existing text, so each call with credit above zero adds the
                    // sentence again; the currency format follows the current culture.
                    nota.informacoesFisco = nota.informacoesFisco + " PERMITE APROVEITAMENTO DO CRÉDITO DE " + creditoPodeAproveitar.ToString("c2") + " REF. ALÍQUOTA DE " + aliquota.ToString("n2") + "% EMPRESA DO SIMPLES NACIONAL, NÃO GERA DIREITO A CRÉDITO DE IPI";
                }

            }
        }
        /// <summary>
        /// Derives every invoice total from its items and writes them back to the invoice.
        /// totalNota is only replaced when the total was not set by hand.
        /// </summary>
        public static void CalcularTotaisNota(NFE nota)
        {
            // Only items marked contabilizarTotal count toward goods, while freight, discount,
            // insurance and other expenses further down come from every item.
            decimal totalProdutosServicos = nota.ItensNFE.Where(it => it.contabilizarTotal).Sum(it => it.totalComercial);
            decimal totalBaseCalculo = nota.ItensNFE.Sum(it => (it.baseCalculoICMS != null ? it.baseCalculoICMS ?? 0 : 0));
            decimal totalBaseCalculoST = nota.ItensNFE.Sum(it => (it.baseCalculoICMSST != null ? it.baseCalculoICMSST ?? 0 : 0));
            decimal totalCOFINS = nota.ItensNFE.Sum(it => (it.valorCOFINS != null ? it.valorCOFINS ?? 0 : 0));
            decimal totalCOFINSST = nota.ItensNFE.Sum(it => (it.valorCOFINSST != null ? it.valorCOFINSST ?? 0 : 0));
            decimal totalPIS = nota.ItensNFE.Sum(it => (it.valorPIS != null ? it.valorPIS ?? 0 : 0));
            decimal totalPISST = nota.ItensNFE.Sum(it => (it.valorPISST != null ? it.valorPISST ?? 0 : 0));
            decimal totalDesconto = nota.ItensNFE.Sum(it => it.totalDesconto);
            decimal totalFrete = nota.ItensNFE.Sum(it => it.totalFrete);
            decimal totalICMS = nota.ItensNFE.Sum(it => (it.valorICMS != null ? it.valorICMS ?? 0 : 0));
            decimal totalISSQN = nota.ItensNFE.Sum(it => (it.valorISSQN != null ? it.valorISSQN ?? 0 : 0));
            decimal totalBaseCalculoISSQN = nota.ItensNFE.Sum(it => (it.baseCalculoISSQN != null ? it.baseCalculoISSQN ?? 0 : 0));
            decimal totalICMSDesonerado = nota.ItensNFE.Sum(it => (it.valorDesoneracaoICMS != null ? it.valorDesoneracaoICMS ?? 0 : 0));
            decimal deducaoISSQN = nota.ItensNFE.Sum(it => it.deducaoISSQN ?? 0);
            decimal outroISSQN = nota.ItensNFE.Sum(it => it.outroISSQN ?? 0);
            decimal descIncondISSQN = nota.ItensNFE.Sum(it => it.descIncondISSQN ?? 0);
            decimal descCondISSQN = nota.ItensNFE.Sum(it => it.descCondISSQN ?? 0);
            decimal retencaoISSQN = nota.ItensNFE.Sum(it => it.retencaoISSQN ?? 0);
            decimal vFCP = nota.ItensNFE.Sum(it => (it.vFCP != null ? it.vFCP ?? 0 : 0));
            decimal vFCPST = nota.ItensNFE.Sum(it => (it.vFCPST != null ? it.vFCPST ?? 0 : 0));
            decimal vFCPSTRet = nota.ItensNFE.Sum(it => (it.vFCPSTRet != null ? it.vFCPSTRet ?? 0 : 0));
            decimal vIPIDevol = nota.ItensNFE.Sum(it => (it.valorIPIDevolvido != null ? it.valorIPIDevolvido ?? 0 : 0));
            // When any ISSQN is present, ISSQN fields are cleared on items of type 1 and the
            // note-level ISSQN totals are recomputed from the items that keep their own values.
            if (totalISSQN > 0)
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
                // Recomputed after the clearing so the totals no longer include the cleared items;
                // the deduction, discount and retention totals above are not recomputed.
                totalISSQN = nota.ItensNFE.Sum(it => (it.valorISSQN != null ? it.valorISSQN ?? 0 : 0));
                totalBaseCalculoISSQN = nota.ItensNFE.Sum(it => (it.baseCalculoISSQN != null ? it.baseCalculoISSQN ?? 0 : 0));
            }
            decimal totalICMSST = nota.ItensNFE.Sum(it => (it.valorICMSST != null ? it.valorICMSST ?? 0 : 0));
            decimal totalII = nota.ItensNFE.Sum(it => (it.valorImportacao != null ? it.valorImportacao ?? 0 : 0));
            decimal totalIPI = nota.ItensNFE.Sum(it => (it.valorIPI != null ? it.valorIPI ?? 0 : 0));
            decimal totalOutrasDespesas = nota.ItensNFE.Sum(it => it.totalOutrasDespesas);
            decimal totalSeguro = nota.ItensNFE.Sum(it => it.totalSeguro);
            // Example: insurance 5, other expenses 3, freight 10, discount 8 give 10, so goods of
            // 100 make totalNF 110.
            decimal totalOutros = nota.ItensNFE.Sum(it => it.totalSeguro + it.totalOutrasDespesas + it.totalFrete - it.totalDesconto);
            decimal totalNF = totalProdutosServicos + totalOutros;
            decimal totalvTotTrib = nota.ItensNFE.Sum(it => (it.vTotTrib != null ? it.vTotTrib ?? 0 : 0));

            //calcular os totalizadores da nota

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
            nota.totalDeducaoISSQN = deducaoISSQN;
            nota.totalOutroISSQN = outroISSQN;
            nota.totalDescIncondISSQN = descIncondISSQN;
            nota.totalDescCondISSQN = descCondISSQN;
            nota.totalRetencaoISSQN = retencaoISSQN;
            nota.vFCP = vFCP;
            nota.vFCPST = vFCPST;
            nota.vFCPSTRet = vFCPSTRet;
            nota.vIPIDevol = vIPIDevol;
            nota.vTotTrib = totalvTotTrib;
            if (nota.totalManual != true)
                nota.totalNota = totalNF + totalIPI + totalICMSST - (totalICMSDesonerado);
        }
    }
}
