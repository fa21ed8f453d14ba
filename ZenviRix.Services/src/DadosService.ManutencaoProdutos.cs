/*
 * Maintenance routines exposed as domain-service query operations; each one runs a batch of reads
 * and updates instead of returning data, and every one returns null. Most load entities through
 * the shared ObjectContext, change the tracked entities while enumerating them, and persist
 * everything with SaveChanges, so changes stay pending until that call. Some hand the work to
 * helper libraries (ConsertarUtil, SincLib, MultiEmpresasLib, ProdutosLib, S3Service). Others open
 * extra DadosEntities contexts, either on another company's connection string or one per product,
 * and save those separately.
 */
using System;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using SiLib;
using SiLib.APIs.Services;
using SiLib.Helpers;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Matches each product to the first NFe item whose emitter is the product's supplier and
        /// whose product code equals the supplier code. When that item's CFOP begins with "54" or
        /// "64", ECF code becomes "FF" and ICMS code becomes "41" for regime 2 or "500" otherwise.
        /// codigoCFOP must hold at least two characters or Substring throws.
        /// </summary>
        public IQueryable<Produtos> GetAtuICMSCFOP()
        {
            var produtos = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS");
            foreach (var item in produtos)
            {
                // One database query per product, run while the product query is still being
                // enumerated.
                var itemNfe = ObjectContext.ItensNFE.Include("NFE").FirstOrDefault(it => it.NFE.idPessoaEmitente == item.ProdutosBase.idFornecedores && it.codigoProduto == item.ProdutosBase.codigoFornecedor);
                if (itemNfe != null)
                {
                    var cfop = itemNfe.codigoCFOP;
                    if (cfop.Substring(0, 2) == "54" || cfop.Substring(0, 2) == "64")
                    {
                            if (item.ProdutosICMS.codigoRegimeTributarioProd == 2)
                            {
                                item.codigoSituacaoTributariaECF = "FF";
                                item.ProdutosICMS.codigoSituacaoTributariaICMS = "41";
                            }
                            else
                            {
                                item.codigoSituacaoTributariaECF = "FF";
                                item.ProdutosICMS.codigoSituacaoTributariaICMS = "500";
                            }
                        // Only products whose matched CFOP prefix qualifies get a new update date.
                        item.ProdutosBase.dataUltUpdate = DateTime.Now;
                    }
                }
            }
            // A single SaveChanges commits every product changed in the loop.
            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Walks each account holder's movements in date order, keeping running credit and debit
        /// totals, and prefixes every credit's observacao with "(SALDO: x) ", where x is credits
        /// minus debits so far. Example: credit 100, debit 30, credit 50 gives 100.00 on the first
        /// credit and 120.00 on the second.
        /// </summary>
        public IQueryable<Produtos> GetShowSaldoPagContaCli()
        {
            var pessoas = ObjectContext.MovimentoContaPessoa.Select(it => it.idPessoaConta).Distinct();
            foreach (var item in pessoas)
            {
                // Ordering by dataMovimento fixes which debits count toward each credit's balance.
                var entradas = ObjectContext.MovimentoContaPessoa.Where(it => it.idPessoaConta == item).OrderBy(it => it.dataMovimento);

                decimal recebido = 0;
                decimal pago = 0;
                foreach (var entrada in entradas)
                {
                    if (entrada.credito)
                    {
                        recebido += entrada.valor;
                        // The "c2" format uses the current culture's currency symbol and
                        // separators. Nothing checks for an earlier prefix, so each run adds
                        // another one.
                        entrada.observacao = "(SALDO: " + (recebido - pago).ToString("c2") + ") " + entrada.observacao;
                    }
                    else
                    {
                        // Debits only raise pago; their observacao is left unchanged.
                        pago += entrada.valor;
                    }
                }
            }
            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Runs only when a default ParametrosGerais row exists with a non-empty bucketS3 and
        /// usarBucketS3 set. It uploads up to 100 images that have no pathS3 yet, in id order, so
        /// repeated calls work through the table batch by batch.
        /// </summary>
        public IQueryable<Produtos> GetMigrarImagensS3()
        {
            var param = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            if (param != null && !string.IsNullOrEmpty(param.bucketS3) && param.usarBucketS3)
            {
                var qtd = ObjectContext.ProdutosImagens.OrderBy(it => it.idProdutosImagens).Count();
                var s3 = new S3Service();
                // Images where both imagem and imagemPeq are null keep pathS3 null and are
                // selected again on every call.
                foreach (var img in ObjectContext.ProdutosImagens.Where(itensEntradaSaida => itensEntradaSaida.pathS3 == null).OrderBy(it => it.idProdutosImagens).Take(100))
                {
                    if (img.imagem != null)
                    {
                        s3.UploadS3(img.imagem, string.Format("prodImg/{0}_{1}.png", img.idProdutosImagens, img.idProdutosBase));
                        img.pathS3 = string.Format("prodImg/{0}_{1}.png", img.idProdutosImagens, img.idProdutosBase);
                    }
                    if (img.imagemPeq != null)
                    {
                        s3.UploadS3(img.imagemPeq, string.Format("prodImg/min/{0}_{1}.png", img.idProdutosImagens, img.idProdutosBase));
                        // When both sizes exist, pathS3 ends up holding the prodImg/min path,
                        // because this line overwrites the one set above.
                        img.pathS3 = string.Format("prodImg/min/{0}_{1}.png", img.idProdutosImagens, img.idProdutosBase);
                    }
                    // One-second pause per image, so a full batch of 100 takes at least 100
                    // seconds.
                    System.Threading.Thread.Sleep(1000);
                }
                // Paths are saved only after the whole batch, so an exception mid-batch leaves the
                // uploaded images without a stored pathS3.
                ObjectContext.SaveChanges();
            }
            return null;
        }

        /// <summary>
        /// Hands the shared context to ConsertarUtil.DuplicarVendas; this method calls no
        /// SaveChanges of its own.
        /// </summary>
        public IQueryable<Produtos> GetDesfazerEnviaRecebe()
        {
            ConsertarUtil.DuplicarVendas(ObjectContext);
            return null;
        }

        /// <summary>
        /// For each incoming transfer, opens the origin company's database and copies each item's
        /// unit cost and unit value from the origin item with the same transfer idu and product
        /// code. Line totals are recomputed from the origin quantity; decimal.Round uses banker's
        /// rounding, so 2.345 × 3 = 7.035 becomes 7.04.
        /// </summary>
        public IQueryable<Produtos> GetArrumaCustoTransf()
        {
            // Company list is loaded once so each transfer's origin lookup runs in memory.
            var lEmpsSinc = ObjectContext.EmpresaSinc.ToList();
            var transfs = ObjectContext.Transferencias.Include("ItensTransferencia").Where(it => it.entrada);
            foreach (var item in transfs)
            {
                var empOrigem = lEmpsSinc.FirstOrDefault(it => it.idEmpresaSinc == item.idEmpresaSincOrigem);
                // A new context per transfer, built from the origin company's connection string.
                var dbOrigem = new DadosEntities(empOrigem.stringConexao);
                decimal totCOriUp = 0, totVOriUp = 0;
                bool completo = true;
                foreach (var itTransf in item.ItensTransferencia)
                {
                    var itTransfOri = dbOrigem.ItensTransferencia.Include("Transferencias").FirstOrDefault(it => it.Transferencias.idu == item.idu && it.codigoProduto == itTransf.codigoProduto);
                    if (itTransfOri != null)
                    {
                        itTransf.custoUnitario = itTransfOri.custoUnitario;
                        itTransf.custoTotal = decimal.Round(itTransfOri.custoUnitario * itTransfOri.quantidade, 2);
                        totCOriUp += itTransf.custoTotal;

                        itTransf.valorUnitario = itTransfOri.valorUnitario;
                        itTransf.valorTotal = decimal.Round(itTransfOri.valorUnitario * itTransfOri.quantidade, 2);
                        totVOriUp += itTransf.valorTotal;
                    }
                    else
                    {
                        // Once one item has no origin match, the loop stops. Items already updated
                        // keep their new values and are still saved, but the transfer's totals
                        // stay as they were.
                        completo = false;
                        break;
                    }
                }
                // Header totals are replaced only when every item was matched, so they equal the
                // sum of the rounded line totals.
                if (completo)
                {
                    item.totalCusto = totCOriUp;
                    item.total = totVOriUp;
                }
            }
            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Gives every product lacking a ProdutosICMS row a new one with fixed defaults: origin 0,
        /// regime 1, ICMS code "400", base-calculation mode 3. Each such product also gets a new
        /// update date.
        /// </summary>
        public IQueryable<Produtos> GetVerificarProdutosICMS()
        {
            var produtos = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Where(it=>it.ProdutosICMS==null);
            foreach (var item in produtos)
            {
                item.ProdutosICMS = new ProdutosICMS { idOrigemICMS = 0, codigoRegimeTributarioProd = 1, codigoSituacaoTributariaICMS = "400", codigoModalidadeBaseCalculoICMS = 3 };
                item.ProdutosBase.dataUltUpdate = DateTime.Now;
            }
            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetIncluirProdMultiTodas(string codigosProdutos)
        {
            // Parses the code list with Util.ExtraiValoresString. ToList loads the matching
            // products before SincLib pushes them to all destinations, passing true as the extra
            // flag.
            var lCodigos = Util.ExtraiValoresString(codigosProdutos);
            var lProds = ObjectContext.Produtos.Include("ProdutosBase").Where(it => lCodigos.Contains(it.ProdutosBase.codigo)).ToList();
            var sinclib = new SincLib();
            sinclib.SincProdutosTodosDestinos(ObjectContext, lProds, true);
            return null;
        }

        public IQueryable<Produtos> GetAtuProdDescricaoMultiTodas(string codigosProdutos)
        {
            // Same selection as GetIncluirProdMultiTodas, but only descriptions are synchronised.
            var lCodigos = Util.ExtraiValoresString(codigosProdutos);
            var lProds = ObjectContext.Produtos.Include("ProdutosBase").Where(it => lCodigos.Contains(it.ProdutosBase.codigo)).ToList();
            var sinclib = new SincLib();
            sinclib.SincProdutosDescricoesTodosDestinos(ObjectContext, lProds);
            return null;
        }

        /// <summary>
        /// Two passes. First, each composition row's valorCusto is copied from the product its
        /// idProdutos points to. Then every product with ComposicaoProdutos2 rows gets cost = sum
        /// of component cost × quantity; for example 2.50 × 4 + 1.00 × 3 = 13.00.
        /// </summary>
        public IQueryable<Produtos> GetAtuCustosComposicoes()
        {
            var lComps = ObjectContext.ComposicaoProdutos;
            foreach (var item in lComps)
            {
                var p = ObjectContext.Produtos.FirstOrDefault(it => it.idProdutos == item.idProdutos);
                if (p != null)
                {
                    item.valorCusto = p.valorCusto;
                }
            }
            // Persists the component costs before the second pass reads them through
            // ComposicaoProdutos2.
            ObjectContext.SaveChanges();
            var prods = ObjectContext.Produtos.Include("ComposicaoProdutos2").Where(it => it.ComposicaoProdutos2.Any());
            foreach (var item in prods)
            {
                item.dataUltUpdate = DateTime.Now;
                // Both valorCusto and valorCustoSemIPI receive the same sum.
                item.valorCustoSemIPI = item.valorCusto = item.ComposicaoProdutos2.Sum(it => it.valorCusto * it.quantidade);
            }
            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Repairs sales whose custoTotalLiquido is null or not positive, but only if they have at
        /// least one confirmed item. It fills item costs, totals them, and copies payment-type
        /// flags from FormaPagamento onto each payment.
        /// </summary>
        public IQueryable<Produtos> GetAtuCustosPagsVenda()
        {
            var sales = ObjectContext.CupomFiscalVenda.Include("ItensCupomFiscal").Include("PagamentosCupomFiscal");
            foreach (var sale in sales)
            {
                if (sale.custoTotalLiquido == null || sale.custoTotalLiquido <= 0)
                {
                    if (sale.ItensCupomFiscal.Any(it => it.idSituacoesItens == (int)DraleRio.Models.Base.eSituacoesItensCupomFiscal.VendaConfirmada))
                    {
                        foreach (var it in sale.ItensCupomFiscal)
                        {
                            if (it.custoTotalLiquido <= 0)
                            {
                                // Missing item cost becomes valorCusto × quantidade, with null
                                // cost read as 0; for example 3.333 × 3 = 9.999 rounds to 10.00.
                                it.custoTotalLiquido = decimal.Round((it.valorCusto ?? 0) * it.quantidade, 2);
                            }
                        }
                        // Every item may receive a cost above, but only confirmed items count
                        // toward the sale total.
                        sale.custoTotalLiquido = decimal.Round(sale.ItensCupomFiscal.Where(it => it.idSituacoesItens == (int)DraleRio.Models.Base.eSituacoesItensCupomFiscal.VendaConfirmada).Sum(it => it.custoTotalLiquido), 2);

                        foreach (var pagamentosCupomFiscal in sale.PagamentosCupomFiscal)
                        {
                            // Payments whose FormaPagamento no longer exists keep their current
                            // flags.
                            var pg = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == pagamentosCupomFiscal.idFormaPagamento);
                            if (pg != null)
                            {
                                pagamentosCupomFiscal.boleto = pg.boleto;
                                pagamentosCupomFiscal.cartao = pg.cartao;
                                pagamentosCupomFiscal.debito = pg.debito;
                                pagamentosCupomFiscal.creditoAVista = pg.creditoAVista;
                                pagamentosCupomFiscal.dinheiro = pg.dinheiro;
                                pagamentosCupomFiscal.cheque = pg.cheque;
                                pagamentosCupomFiscal.bol = pg.bol;
                            }
                        }
                    }
                }
            }
            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetRemoverQuebraLinhasProdutos()
        {
            // The filter runs in the database and selects any product whose description or
            // supplier description contains "\n" or Environment.NewLine.
            var produtos = ObjectContext.Produtos.Include("ProdutosBase")
                .Where(it => it.ProdutosBase.descricao.Contains("\n") || it.ProdutosBase.descricao.Contains(Environment.NewLine)
                || it.ProdutosBase.descricaoFornecedor.Contains("\n") || it.ProdutosBase.descricaoFornecedor.Contains(Environment.NewLine));
            foreach (var item in produtos)
            {
                // Null checks are needed because only one of the two fields may be the one that
                // matched.
                if (item.ProdutosBase.descricao != null)
                    item.ProdutosBase.descricao = item.ProdutosBase.descricao.Replace("\n", "").Replace(Environment.NewLine, "");
                if (item.ProdutosBase.descricaoFornecedor != null)
                    item.ProdutosBase.descricaoFornecedor = item.ProdutosBase.descricaoFornecedor.Replace("\n", "").Replace(Environment.NewLine, "");
                item.ProdutosBase.dataUltUpdate = DateTime.Now;
            }
            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetSincNCMMulti()
        {
            // Delegates the NCM update for all companies; this method saves nothing itself.
            MultiEmpresasLib.AtualizarTodosNCMEmpresas(ObjectContext);
            return null;
        }

        /// <summary>
        /// Three steps run in order. First, products without a CEST take it from the NCM row
        /// matching their codigoNCM. Next, "FF" products in regime 1 with ICMS code 101, 102, 103
        /// or 400 and a CEST switch to "500". Last, NFe natures with CFOP "5102" or "1202" get a
        /// fixed ST CFOP.
        /// </summary>
        public IQueryable<Produtos> GetAtuCEST()
        {
            var produtos = ObjectContext.Produtos.Include("ProdutosBase").Where(it => it.cest == null || it.cest == "");
            foreach (var item in produtos)
            {
                if (!string.IsNullOrEmpty(item.ProdutosBase.codigoNCM))
                {
                    var ncm = ObjectContext.NCM.FirstOrDefault(it => it.codigoNCM == item.ProdutosBase.codigoNCM);
                    if (ncm != null && !string.IsNullOrEmpty(ncm.cest))
                    {
                        item.cest = ncm.cest;
                        item.ProdutosBase.dataUltUpdate = DateTime.Now;
                    }
                }
            }
            // Saving here persists the new CEST values before the second query, which depends on
            // them.
            ObjectContext.SaveChanges();

            var prodsST = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Where(it => it.codigoSituacaoTributariaECF == "FF");
            foreach (var item in prodsST)
            {
                if (item.ProdutosICMS.codigoRegimeTributarioProd == 1 &&
                    ((item.ProdutosICMS.codigoSituacaoTributariaICMS == "102"
                    || item.ProdutosICMS.codigoSituacaoTributariaICMS == "103"
                    || item.ProdutosICMS.codigoSituacaoTributariaICMS == "101")
                    || item.ProdutosICMS.codigoSituacaoTributariaICMS == "400"))
                {
                    // Products still without a CEST after the first step keep their ICMS code.
                    if (!string.IsNullOrEmpty(item.cest))
                    {
                        item.ProdutosBase.dataUltUpdate = DateTime.Now;
                        item.ProdutosICMS.codigoSituacaoTributariaICMS = "500";
                    }
                }
            }

            var naturezas = ObjectContext.NaturezaOperacaoNFE;
            foreach (var item in naturezas)
            {
                if (item.codigoCFOP == "5102")
                {
                    item.codigoCFOPST = "5405";
                }
                if (item.codigoCFOP == "1202")
                {
                    item.codigoCFOPST = "1411";
                }
            }
            // Commits both the ICMS code changes and the nature updates.
            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetAtuCESTNFE()
        {
            // Only items of NFes with status 600 are touched. Items whose NCM has a CEST get that
            // CEST plus CFOP "5405" and ICMS code "500"; the rest stay unchanged.
            var itens = ObjectContext.ItensNFE.Include("NFE").Where(it => it.NFE.idStatusNFE == 600);
            foreach (var item in itens)
            {
                var ncm = ObjectContext.NCM.FirstOrDefault(it => it.codigoNCM == item.codigoNCM);
                if (ncm != null && !string.IsNullOrEmpty(ncm.cest))
                {
                    item.cest = ncm.cest;
                    item.codigoCFOP = "5405";
                    item.codigoSituacaoTributariaICMS = "500";
                }
            }
            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Gives every product whose code has six or more characters the next code from
        /// GetProximoCodigoProduto. The product is reloaded in a separate context, and coupon items
        /// carrying the old code are updated to the new one. Both changes are saved in that context
        /// before the next product.
        /// </summary>
        public IQueryable<Produtos> GetGerarCodigoSeqProd()
        {
            var produtos = ObjectContext.Produtos.Include("ProdutosBase");
            foreach (var item in produtos)
            {
                if (item.ProdutosBase.codigo.Length >= 6)
                {
                    var dbP = new DadosEntities();
                    var p = dbP.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == item.idProdutos);
                    // Old code is read before the change so the coupon items can still be found by
                    // it.
                    var codigoAtual = item.ProdutosBase.codigo;
                    var novoCodigo = GetProximoCodigoProduto().FirstOrDefault();
                    p.ProdutosBase.codigo = novoCodigo.codigo.ToString();
                    p.ProdutosBase.dataUltUpdate = DateTime.Now;

                    var itsCup = dbP.ItensCupomFiscal.Where(it => it.codigoProduto == codigoAtual);
                    foreach (var it in itsCup)
                    {
                        it.codigoProduto = p.ProdutosBase.codigo;
                    }
                    dbP.SaveChanges();
                }
            }
            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// For each product with non-zero cost, compares valorVenda / valorCusto rounded to two
        /// places with margemVenda and sets vitrine when they differ. For example, 15 / 10 = 1.50
        /// matches a stored 1.5 and sets nothing. Prices and costs are not changed.
        /// </summary>
        public IQueryable<Produtos> GetCorrigeCustoPelaMargem()
        {
            var produtos = ObjectContext.Produtos;
            foreach (var item in produtos)
            {
                if (item.valorCusto != 0)
                {
                    var margem = decimal.Round(item.valorVenda / item.valorCusto, 2);
                    if (margem != item.margemVenda)
                    {
                        item.vitrine = true;
                    }
                }
            }
            ObjectContext.SaveChanges();
            return null;
        }

        public IQueryable<Produtos> GetInverterEANCodigo2()
        {
            // Selects products whose EAN starts with "2". Only those with exactly 13 characters
            // are changed below.
            var produtos = ObjectContext.Produtos.Include("ProdutosBase").Where(it => it.ProdutosBase.codigoEAN.StartsWith("2"));
            foreach (var item in produtos)
            {
                if (item.ProdutosBase.codigoEAN.Length == 13)
                {
                    var cod = item.ProdutosBase.codigo;
                    // Swaps codigo and codigoEAN. A second run swaps back only where the former
                    // code also starts with "2" and has 13 characters.
                    item.ProdutosBase.codigo = item.ProdutosBase.codigoEAN;
                    item.ProdutosBase.codigoEAN = cod;
                    // A null descricaoAlternativa becomes "*", because C# concatenation treats
                    // null as empty. Each run appends one more "*" and one more trailing space to
                    // descricao.
                    item.descricaoAlternativa += "*";
                    item.dataUltUpdate = DateTime.Now;
                    item.ProdutosBase.descricao += " ";
                    ProdutosLib.GerarHistoricoProd(item, "INVERTIDO CODIGO COM CODIGO EAN (compatibilidade tagComercio)", false);
                }
            }
            ObjectContext.SaveChanges();
            return null;
        }
    }
}
