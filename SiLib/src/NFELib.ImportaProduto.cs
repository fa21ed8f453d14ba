/*
 * Finds or creates the catalogue product for one NF-e item (`item.prod`), then updates it or
 * inserts it with its base, stock, info and tax records. Matching runs in stages, and each stage
 * can replace the result of the one before. First it matches on the product's own code or on the
 * supplier's code (optionally also the description). Then it can cross-match by EAN, picking the
 * most recently updated product. Last comes a lookup through `MultiEmpresasLib` by supplier code
 * and description. A matched product goes to `AtualizarProdJaTem`; a new one gets defaults from
 * `ParametrosGerais`, or values copied from the cross-company product, and is saved and added to
 * `listaProdutosIncluidos` and `listaProdutosTodos`. Supplier, unit and NCM rows are saved as soon
 * as they are created, before the product itself, and any failure while creating or updating
 * detaches unsaved product entities and rethrows a `ValidationException`.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.Mail;
using System.Transactions;
using Importador;
using SiBackupNuvem;
using DraleRio.Models;
using SiLibUtil.Helpers;
using Util = SiLibUtil.Helpers.Util;
using System.Data.Objects;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Entity;


namespace SiLib
{
    public partial class NFELib
    {
        /// <summary>
        /// `listaParametros` entries 5 and 8 go through `Convert.ToBoolean`, so they must be text
        /// such as "True" or "False". When entry 5 is true the array needs at least nine entries.
        /// `emitente` decides which party of the note is the supplier: the issuer when it is null,
        /// the recipient otherwise.
        /// </summary>
        public void ImportaProduto(string[] listaParametros, DadosEntities ObjectContext, notaNFE4.TNFeInfNFeDet item, Empresas emitente, NFE nf, CultureInfo ci, ParametrosGerais paramGerais, Int32 origemCadastro)
        {
            // With entry 5 false nothing is looked up, created or added to the lists.
            if (Convert.ToBoolean(listaParametros[5]) == false)
                return;

            // `details` stays null until some stage finds a product; later stages test it for null
            // to decide whether to search further, create, or update.
            Produtos details = null;
            // Only set on the supplier-matching path and passed on to `AtualizarProdJaTem`.
            Fornecedores fornecedor = null;

            // Entry 8 false matches the note's `cProd` against the product's own code; entry 8
            // true matches it against the supplier code of the supplier chosen by `emitente`.
            if (Convert.ToBoolean(listaParametros[8]) == false)
            {
                details = ObjectContext.Produtos.Include("ProdutosBase")
                    .Where(it => it.ProdutosBase.codigo == item.prod.cProd).FirstOrDefault();
            }
            else
            {
                if (emitente == null)
                {
                    // Issuer as supplier: match by issuer id plus the supplier's product code.
                    details = ObjectContext.Produtos.Include("ProdutosBase")
                    .Where(it => it.ProdutosBase.idFornecedores == nf.idPessoaEmitente && it.ProdutosBase.codigoFornecedor == item.prod.cProd).FirstOrDefault();
                    // Makes sure a `Fornecedores` row exists for the issuer, inserting one with
                    // only the id and timestamp and saving it at once.
                    fornecedor = ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == nf.idPessoaEmitente);
                    if (fornecedor == null)
                    {
                        ObjectContext.Fornecedores.AddObject(new Fornecedores { idFornecedores = nf.idPessoaEmitente ?? 0, dataUltUpdate = DateTime.Now });
                        ObjectContext.SaveChanges();
                    }

                    // When the supplier demands matching descriptions, the query is repeated with
                    // `descricaoFornecedor == xProd` and its result replaces the first one. For
                    // example, code "A1" stored with description "Caneta" but sent as "Caneta
                    // azul" gives null, so a new product is created later.
                    if (fornecedor != null && fornecedor.validarDescricao == true)
                        details = ObjectContext.Produtos.Include("ProdutosBase")
                            .Where(it => it.ProdutosBase.idFornecedores == nf.idPessoaEmitente && it.ProdutosBase.codigoFornecedor == item.prod.cProd && it.ProdutosBase.descricaoFornecedor == item.prod.xProd).FirstOrDefault();
                }
                else
                {
                    // Recipient as supplier: same match using the recipient's id.
                    details = ObjectContext.Produtos.Include("ProdutosBase")
                    .Where(it => it.ProdutosBase.idFornecedores == nf.idPessoaDestinatario && it.ProdutosBase.codigoFornecedor == item.prod.cProd).FirstOrDefault();

                    fornecedor = ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == nf.idPessoaDestinatario);

                    if (fornecedor == null)
                    {
                        // A new supplier row takes its description-checking rule from
                        // `diferenciarDescricaoProdForn`.
                        Fornecedores forn = new Fornecedores() { idFornecedores = nf.idPessoaDestinatario ?? 0, dataUltUpdate = DateTime.Now };
                        if (paramGerais != null && paramGerais.diferenciarDescricaoProdForn == true)
                            forn.validarDescricao = true;
                        ObjectContext.Fornecedores.AddObject(forn);
                        ObjectContext.SaveChanges();
                        // Assigned so the description check below and the later
                        // `AtualizarProdJaTem` call see the new row.
                        fornecedor = forn;
                    }

                    if (fornecedor != null && fornecedor.validarDescricao == true)
                        details = ObjectContext.Produtos.Include("ProdutosBase")
                            .Where(it => it.ProdutosBase.idFornecedores == nf.idPessoaDestinatario && it.ProdutosBase.codigoFornecedor == item.prod.cProd && it.ProdutosBase.descricaoFornecedor == item.prod.xProd).FirstOrDefault();
                }
            }

            // EAN cross-matching runs after supplier matching and overrides its result whenever
            // the EAN qualifies.
            if (paramGerais != null && paramGerais.cruzarEANImportarNFe)
            {
                String codEAN = item.prod.cEAN;

                // Only non-empty EANs shorter than 14 characters, and not the "SEM GTIN"
                // placeholder, are used.
                if (!String.IsNullOrEmpty(codEAN) && codEAN.Length < 14 && codEAN != "SEM GTIN")
                {
                    // Clearing here means a qualifying EAN that matches no product leaves
                    // `details` null, so a new product is created even if the supplier match had
                    // found one.
                    details = null;

                    var prods = ObjectContext.Produtos.Include("ProdutosBase")
                               .Where(it => it.ProdutosBase.codigoEAN == codEAN);

                    // Tracks the newest `dataUltUpdate`; products without a date are skipped, and
                    // because the comparison is strict, a tie keeps the first product seen.
                    DateTime maxDate = DateTime.MinValue;

                    if (prods.Any())
                    {
                        foreach (var prod in prods)
                        {
                            if (prod.dataUltUpdate.HasValue && prod.dataUltUpdate.Value > maxDate)
                            {
                                details = prod;
                                maxDate = prod.dataUltUpdate.Value;
                            }
                        }

                        // If none of the EAN matches has a date, the first one is taken.
                        if (details == null)
                            details = prods.FirstOrDefault();

                        // The matched product is rebound to this note's supplier, using the same
                        // issuer/recipient rule as the lookup.
                        if (emitente == null)
                        {
                            details.ProdutosBase.idFornecedores = nf.idPessoaEmitente;
                        }
                        else
                        {
                            details.ProdutosBase.idFornecedores = nf.idPessoaDestinatario;
                        }

                        details.ProdutosBase.codigoFornecedor = item.prod.cProd;
                        details.ProdutosBase.descricaoFornecedor = item.prod.xProd;
                        // Strips any existing " *" before appending one, so the marker appears
                        // once: "Caneta *" becomes "Caneta", then "Caneta *"; a null description
                        // becomes " *".
                        details.descricaoAlternativa = (details.descricaoAlternativa ?? "").Replace(" *", "");
                        details.descricaoAlternativa = details.descricaoAlternativa + " *";

                        // The product's own description is overwritten with the note's, and a
                        // history entry naming the note's access key records the change.
                        details.ProdutosBase.descricao = item.prod.xProd;
                        ProdutosLib.GerarHistoricoProd(details, "Modificação por COD. EAN de importação NFE " + nf.chaveAcesso, false);
                    }
                }
            }

            // Any exception while creating or updating ends in the catch below, which detaches
            // unsaved entities and wraps the error.
            try
            {
                // Reached when no stage matched: tries the cross-company product first, then
                // creates one.
                if (details == null)
                {
                    String codPai = "";
                    Produtos dAux = null;
                    Produtos prodXProd = null;
                    Pessoa p = null;
                    // If this lookup throws, for example when no `Pessoa` is found and
                    // `p.idPessoa` is read on null, the catch falls back to a generated code.
                    try
                    {
                        p = null;

                        if (emitente == null)
                        {
                            p = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == nf.idPessoaEmitente);
                        }
                        else
                        {
                            p = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == nf.idPessoaDestinatario);
                        }

                        // Looks up a product by the supplier's person id, supplier code and
                        // description.
                        prodXProd = MultiEmpresasLib.GetProdutoByProdForn(p.idPessoa, item.prod.cProd, item.prod.xProd, false);

                        // The product is reused only when its code also exists in this context;
                        // the cross-company result alone is not enough.
                        if (prodXProd != null && ProdutosLib.GetProdutosByCod(prodXProd.ProdutosBase.codigo, ObjectContext).Any())
                        {
                            dAux = ProdutosLib.GetProdutosByCod(prodXProd.ProdutosBase.codigo, ObjectContext).FirstOrDefault();
                            codPai = dAux.ProdutosBase.codigo;
                            // The local product takes this supplier's code and description before
                            // being updated.
                            details = dAux;

                            details.ProdutosBase.idFornecedores = p.idPessoa;
                            details.ProdutosBase.codigoFornecedor = item.prod.cProd;
                            details.ProdutosBase.descricaoFornecedor = item.prod.xProd;

                            // Goes through the same update path as a direct match and returns
                            // early, so it is added to `listaProdutosTodos` but not to
                            // `listaProdutosIncluidos`.
                            AtualizarProdJaTem(ObjectContext, item, nf, ci, paramGerais, details, fornecedor);
                            listaProdutosTodos.Add(details);
                            return;
                        }
                        else
                        {
                            // When the product exists elsewhere but not locally, its code is
                            // reused for the new product; otherwise a unique code is generated.
                            if (prodXProd != null && prodXProd.ProdutosBase != null && !String.IsNullOrEmpty(prodXProd.ProdutosBase.codigo))
                                codPai = prodXProd.ProdutosBase.codigo;

                            if (String.IsNullOrEmpty(codPai))
                                codPai = ProdutosLib.GeraCodigoUnico(ObjectContext);
                        }
                    }
                    catch
                    {
                        // An exception after `details` was set (inside the reuse branch) is
                        // rethrown to the outer catch instead of falling through to create a
                        // second product.
                        if (details != null)
                            throw;
                        codPai = ProdutosLib.GeraCodigoUnico(ObjectContext);
                    }

                    // Builds the full new graph; the base, stock and info objects are inserted
                    // together with the product at the `AddObject` below.
                    details = new Produtos();
                    details.comNota = true;
                    details.ProdutosEstoque = new ProdutosEstoque();
                    details.dataUltUpdate = DateTime.Now;
                    details.ProdutosBase = new ProdutosBase();
                    details.ProdutosBase.dataUltUpdate = DateTime.Now;

                    // Unit conversion factors come from the cross-company product when there is
                    // one; otherwise they are 1:1 with type 0.
                    if (prodXProd != null && prodXProd.ProdutosBase != null)
                    {
                        details.ProdutosBase.quantidadeUnidadeEstoque = prodXProd.ProdutosBase.quantidadeUnidadeEstoque;
                        details.ProdutosBase.quantidadeUnidadeEntrada = prodXProd.ProdutosBase.quantidadeUnidadeEntrada;
                        details.ProdutosBase.tipoQuantidadeUnidade = prodXProd.ProdutosBase.tipoQuantidadeUnidade;
                    }
                    else
                    {
                        details.ProdutosBase.quantidadeUnidadeEstoque = 1;
                        details.ProdutosBase.quantidadeUnidadeEntrada = 1;
                        details.ProdutosBase.tipoQuantidadeUnidade = 0;
                    }

                    details.ProdutosBase.codigo = codPai;
                    details.ProdutosBase.descricao = item.prod.xProd;
                    // The "SEM GTIN" placeholder is never stored; a null EAN passes the test and
                    // is stored as null.
                    if ((item.prod.cEAN ?? "") != "SEM GTIN")
                        details.ProdutosBase.codigoEAN = item.prod.cEAN;
                    if ((item.prod.cEANTrib ?? "") != "SEM GTIN")
                        details.ProdutosBase.codigoEANTributado = item.prod.cEANTrib;
                    details.ProdutosBase.codigoFornecedor = item.prod.cProd;
                    details.ProdutosBase.descricaoFornecedor = item.prod.xProd;
                    if (!String.IsNullOrEmpty(item.prod.CEST))
                        details.cest =  item.prod.CEST;

                    // With `origemCadastro` 0 the product is left without a supplier; any other
                    // value links it to the supplier chosen by `emitente`.
                    if (origemCadastro == 0)
                    {
                    }
                    else
                    {
                        if (emitente == null)
                        {
                            details.ProdutosBase.idFornecedores = nf.idPessoaEmitente;
                        }
                        else
                        {
                            details.ProdutosBase.idFornecedores = nf.idPessoaDestinatario;
                        }
                    }

                    // The commercial unit must exist before it is referenced; a missing one is
                    // created with its code as description and saved at once.
                    var und = ObjectContext.UnidadeMedida.FirstOrDefault(it => it.codigoUnidade == item.prod.uCom);
                    if (und == null)
                    {
                        und = new UnidadeMedida();
                        und.codigoUnidade = item.prod.uCom;
                        und.descricao = item.prod.uCom;
                        ObjectContext.UnidadeMedida.AddObject(und);
                        ObjectContext.SaveChanges();
                    }
                    details.ProdutosBase.codigoUnidade = item.prod.uCom;
                    details.ProdutosBase.unidadeEstoque = item.prod.uCom;


                    // The taxable unit follows the same rule and may be a different unit from the
                    // commercial one.
                    var unidadeTributo = ObjectContext.UnidadeMedida.FirstOrDefault(it => it.codigoUnidade == item.prod.uTrib);
                    if (unidadeTributo == null)
                    {
                        unidadeTributo = new UnidadeMedida();
                        unidadeTributo.codigoUnidade = item.prod.uTrib;
                        unidadeTributo.descricao = item.prod.uTrib;
                        ObjectContext.UnidadeMedida.AddObject(unidadeTributo);
                        ObjectContext.SaveChanges();
                    }

                    details.ProdutosBase.codigoUnidadeTributada = item.prod.uTrib;

                    // A missing NCM is created from the item's NCM code and CEST (empty when
                    // absent) and saved at once.
                    var ncm = ObjectContext.NCM.FirstOrDefault(it => it.codigoNCM == item.prod.NCM);

                    if (ncm == null)
                    {
                        ncm = new NCM();
                        ncm.codigoNCM = item.prod.NCM;
                        ncm.descricao = item.prod.NCM;
                        ncm.cest = item.prod.CEST ?? "";
                        if (!String.IsNullOrEmpty(item.prod.CEST))
                            ncm.cest = item.prod.CEST ?? "";
                        ObjectContext.NCM.AddObject(ncm);
                        ObjectContext.SaveChanges();
                    }

                    details.ProdutosBase.codigoNCM = item.prod.NCM;
                    // The product's `cest` is taken from the NCM record, so an existing NCM's
                    // value replaces the CEST set from the item above. For example, item CEST
                    // "123" with a stored NCM cest of "" ends as "".
                    details.cest = ncm.cest;


                    // `DefineImpostoProduto` fills the tax data; when it produces `ProdutosICMS`,
                    // the rate on entry is copied from its rate.
                    DefineImpostoProduto(ci, item, details, paramGerais);

                    if (details.ProdutosICMS != null)
                        details.ProdutosICMS.aliuqotaNFEntrada = details.ProdutosICMS.aliquota;

                    details.dataCadastro = DateTime.Now;
                    details.usaIDU = false;
                    details.idSituacoesProduto = 100; // valor constante para criar novo produto pela NFe...
                    if (details.ProdutosICMS != null && paramGerais != null)
                    {
                        // Differential is the general ICMS rate minus the entry rate, never below
                        // zero: 18 − 12 = 6, but 7 − 12 = −5 is stored as 0.
                        if (details.ProdutosICMS.aliuqotaNFEntrada > 0 && paramGerais.aliquotaICMS != null)
                        {
                            details.ProdutosICMS.diferencialAliquota = paramGerais.aliquotaICMS - details.ProdutosICMS.aliuqotaNFEntrada;

                            if (details.ProdutosICMS.diferencialAliquota < 0)
                                details.ProdutosICMS.diferencialAliquota = 0;
                        }

                        if (paramGerais.incluirDiferencialICMS)
                        {
                            details.ProdutosICMS.incluirDiferencialICMS = true;
                        }
                    }

                    // Cost is computed only when the item has a unit commercial value; otherwise
                    // all three cost fields are zero.
                    if (item.prod.vUnCom != null && item.prod.vUnCom != string.Empty)
                    {
                        NFECalculoCustoLib.DefineCustoProdutoImportacao(item, ci, paramGerais, details);
                    }
                    else
                    {
                        details.valorCustoSemIPI = 0;
                        details.valorCusto = 0;
                        details.valorCustoAtual = 0;
                    }

                    // `info` is kept in a local so the department and category defaults below can
                    // be set on it.
                    ProdutosINFO info = new ProdutosINFO();
                    info.dataUltUpdate = DateTime.Now;
                    details.ProdutosBase.ProdutosINFO = info;

                    details.ProdutosBase.ippt = "T";
                    details.ProdutosBase.iat = "A";

                    // Every new product starts with two decimal places for quantity and value.
                    details.ProdutosBase.casasDecimaisQuantidade = 2;
                    details.ProdutosBase.casasDecimaisValor = 2;

                    // Prices start at zero; they may be set by the price parametrization or copied
                    // from the cross-company product below.
                    details.valorAtacado = 0;
                    details.valorPromocional = 0;
                    details.valorVenda = 0;

                    // Each nullable general parameter falls back to a fixed default when it is
                    // empty.
                    if (paramGerais != null)
                    {
                        if (paramGerais.idCategoriasPagamento != null)
                            details.idCategoriasPagamento = paramGerais.idCategoriasPagamento.Value;
                        else
                            details.idCategoriasPagamento = 1;

                        if (paramGerais.idTipoProduto != null)
                            details.idTipoProduto = paramGerais.idTipoProduto.Value;
                        else
                            details.idTipoProduto = 1;


                        if (paramGerais.comercializavel != null)
                            details.comercializavel = paramGerais.comercializavel.Value;
                        else
                            details.comercializavel = true;

                        if (paramGerais.novidade != null)
                            details.novidade = paramGerais.novidade.Value;
                        else
                            details.novidade = true;

                        if (paramGerais.vendidoSeparadamente != null)
                            details.vendidoSeparadamente = paramGerais.vendidoSeparadamente.Value;
                        else
                            details.vendidoSeparadamente = true;

                        if (paramGerais.gerarEtiquetas != null)
                            details.gerarEtiqueta = paramGerais.gerarEtiquetas.Value;
                        else
                            details.gerarEtiqueta = true;

                        if (!String.IsNullOrEmpty(paramGerais.codigoSituacaoTributariaECF))
                            details.codigoSituacaoTributariaECF = paramGerais.codigoSituacaoTributariaECF;
                        else
                            details.codigoSituacaoTributariaECF = "00";

                        if (paramGerais.idFinalidadeNotaNFE != null)
                            details.idFinalidadeProdutos = paramGerais.idFinalidadeNotaNFE.Value;
                        else
                            details.idFinalidadeProdutos = 1;

                        if (paramGerais.idDepartamentos != null)
                            info.idDepartamentos = paramGerais.idDepartamentos.Value;

                        if (paramGerais.idCategorias != null)
                            info.idCategorias = paramGerais.idCategorias.Value;

                        if (paramGerais.aliquotaCOFINS != null)
                            details.aliquotaCOFINS = paramGerais.aliquotaCOFINS.Value;

                        if (paramGerais.aliquotaPIS != null)
                            details.aliquotaPIS = paramGerais.aliquotaPIS.Value;

                        if (paramGerais.comissao != null)
                            details.comissao = paramGerais.comissao.Value;

                        if (paramGerais.temGarantia != null)
                            details.temGarantia = paramGerais.temGarantia.Value;

                        if (paramGerais.diasGarantia != null)
                            details.garantia = paramGerais.diasGarantia.Value;

                        // These two flags are only switched on here, never off.
                        if (paramGerais.permiteAlterarPreco == true)
                            details.permiteAlterarPreco = true;

                        if (paramGerais.naoMudarPrecoProd == true)
                            details.naoMudarPrecoProd = true;

                        // Margins are copied from the matching `ParametrizacaoPreco` row; the
                        // three `AtualizaMargem*` calls receive whatever that lookup returned,
                        // including null.
                        if (paramGerais.idParametrizacaoPreco != null)
                        {
                            details.idParametrizacaoPreco = paramGerais.idParametrizacaoPreco.Value;
                            var param = ObjectContext.ParametrizacaoPreco.FirstOrDefault(it => it.idParametrizacaoPreco == paramGerais.idParametrizacaoPreco.Value);

                            if (param != null)
                            {
                                details.margemVenda = param.margemLucroVenda;
                                details.margemAtacado = param.margemLucroAtacado;
                                details.margemPromocao = param.margemLucroPromocao;
                            }

                            ProdutosLib.AtualizaMargemVenda(details, param);
                            ProdutosLib.AtualizaMargemAtacado(details, param);
                            ProdutosLib.AtualizaMargemPromocional(details, param);
                        }

                        // With a single general ICMS rate on import, that rate replaces the
                        // computed one and the ECF code is reset to "00".
                        if (paramGerais.icmsGeralImportNFE)
                        {
                            if (details != null && details.ProdutosICMS != null && paramGerais.aliquotaICMS != null)
                            {
                                details.ProdutosICMS.aliquota = paramGerais.aliquotaICMS;
                                details.codigoSituacaoTributariaECF = "00";
                            }
                        }
                        else
                        {
                            // A positive unit ST value sets the ECF code to "FF". When
                            // `importarUsarICMS500emST` is on, regime 1 products that have a CEST
                            // also get ICMS code "500".
                            if (details.ProdutosICMS != null && details.ProdutosICMS.valorUnitarioST != null && details.ProdutosICMS.valorUnitarioST.Value > 0)
                            {
                                details.codigoSituacaoTributariaECF = "FF";
                                if (paramGerais.importarUsarICMS500emST)
                                {
                                    if (details.ProdutosICMS.codigoRegimeTributarioProd == 1 && !String.IsNullOrEmpty(details.cest))
                                    {
                                        details.ProdutosICMS.codigoSituacaoTributariaICMS = "500";
                                    }
                                }
                            }

                            if (details.ProdutosICMS != null && paramGerais.importarUsarICMS500emST)
                            {
                                // The CFOP is checked by its first two characters; the length test
                                // keeps `Substring` from throwing on a short or null value.
                                String cfop = Util.ConverteItemToStr(item.prod.CFOP.ToString());

                                if ((cfop ?? "").Length >= 2)
                                {
                                    if (cfop.Substring(0, 2) == "54" || cfop.Substring(0, 2) == "64")
                                    {
                                        // Regime 2 gets ICMS code "41" and regime 1 gets "500";
                                        // other regimes keep what was set before.
                                        if (details.ProdutosICMS.codigoRegimeTributarioProd == 2)
                                        {
                                            details.codigoSituacaoTributariaECF = "FF";
                                            details.ProdutosICMS.codigoSituacaoTributariaICMS = "41";
                                        }
                                        else if (details.ProdutosICMS.codigoRegimeTributarioProd == 1)
                                        {
                                            details.codigoSituacaoTributariaECF = "FF";
                                            details.ProdutosICMS.codigoSituacaoTributariaICMS = "500";
                                        }
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // Without general parameters, fixed defaults are used and only the ST
                        // value can change the ECF code.
                        details.idCategoriasPagamento = 1;
                        details.idTipoProduto = 1;
                        details.comercializavel = true;
                        details.novidade = true;
                        details.vendidoSeparadamente = true;
                        details.gerarEtiqueta = true;
                        details.comercializavel = true;
                        details.novidade = true;
                        details.vendidoSeparadamente = true;
                        details.gerarEtiqueta = true;
                        details.codigoSituacaoTributariaECF = "00";
                        details.idFinalidadeProdutos = 1;

                        if (details.ProdutosICMS != null && details.ProdutosICMS.valorUnitarioST != null && details.ProdutosICMS.valorUnitarioST.Value > 0)
                        {
                            details.codigoSituacaoTributariaECF = "FF";
                        }
                    }

                    // The cross-company product's values override everything set above, including
                    // prices, margins, `cest` and `idSituacoesProduto`.
                    if (prodXProd != null)
                    {
                        details.gerarICMSST = prodXProd.gerarICMSST;
                        details.codigoProdutoPai = prodXProd.codigoProdutoPai;
                        details.impostoIBPT = prodXProd.impostoIBPT;
                        details.cest = prodXProd.cest ?? "";
                        details.valorFrete = prodXProd.valorFrete;

                        // The last cost is included only when a unit factor is positive and not 1;
                        // for example, `quantidadeUnidadeEntrada` of 12 triggers it.
                        if (((details.ProdutosBase.quantidadeUnidadeEstoque != 1 && details.ProdutosBase.quantidadeUnidadeEstoque > 0)) ||
                            ((details.ProdutosBase.quantidadeUnidadeEntrada != 1 && details.ProdutosBase.quantidadeUnidadeEntrada > 0)))
                            NFECalculoCustoLib.IncluiUltCustoProd(details);

                        details.margemAtacado = prodXProd.margemAtacado;
                        details.margemPromocao = prodXProd.margemPromocao;
                        details.margemVenda = prodXProd.margemVenda;
                        details.valorAtacado = prodXProd.valorAtacado;
                        details.valorPromocional = prodXProd.valorPromocional;
                        details.valorVenda = prodXProd.valorVenda;
                        details.permiteAlterarPreco = prodXProd.permiteAlterarPreco;
                        details.naoComprar = prodXProd.naoComprar;
                        details.publicaSite = prodXProd.publicaSite;
                        details.multiFornecedores = prodXProd.multiFornecedores;
                        details.multiFornecedores = prodXProd.multiFornecedores;
                        details.descontoMaximo = prodXProd.descontoMaximo;
                        details.naoMudarPrecoProd = prodXProd.naoMudarPrecoProd;
                        details.padraoComposicao = prodXProd.padraoComposicao;
                        details.impNaoFiscal = prodXProd.impNaoFiscal;
                        details.naoImprimirCupom = prodXProd.naoImprimirCupom;
                        details.idSituacoesProduto = prodXProd.idSituacoesProduto;
                    }

                    // Current price and current cost are kept equal to sale value and cost, and
                    // the cost is also recorded as the last entry-note cost.
                    if (details.valorVenda != details.valorPrecoAtual)
                        details.valorPrecoAtual = details.valorVenda;

                    if (details.valorCusto != details.valorCustoAtual)
                        details.valorCustoAtual = details.valorCusto;

                    details.custoUltNotaEntrada = details.valorCusto;

                    // Inserts the product with its whole graph in one save; the history entry and
                    // list additions happen only after that save succeeds.
                    ObjectContext.Produtos.AddObject(details);
                    ObjectContext.SaveChanges();

                    ProdutosLib.GerarHistoricoNovoProd(details, "Criação produto por importação NFE " + nf.chaveAcesso, null);
                    
                    // New products go to both lists, while updated ones go only to
                    // `listaProdutosTodos`.
                    listaProdutosIncluidos.Add(details);
                    listaProdutosTodos.Add(details);
                }
                else
                {
                    // Entry 5 was checked at the start of the method, so `details` is non-null
                    // here and goes through the update path.
                    if (details == null && Convert.ToBoolean(listaParametros[5]) == false)
                        throw new ValidationException(String.Format("Produto da nota não existe no cadastro.\n{0} - {1}",
                            item.prod.cProd, item.prod.xProd));
                    
                    if (details != null)
                    {
                        AtualizarProdJaTem(ObjectContext, item, nf, ci, paramGerais, details, fornecedor);
                        listaProdutosTodos.Add(details);
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    if (details != null)
                    {
                        // `ProdutosINFO` is reached through `ProdutosBase`, so it is detached only
                        // when the base exists.
                        if (details.ProdutosBase != null)
                            DetachSeNovo(ObjectContext, details.ProdutosBase.ProdutosINFO);
                        DetachSeNovo(ObjectContext, details.ProdutosBase);
                        DetachSeNovo(ObjectContext, details.ProdutosEstoque);
                        DetachSeNovo(ObjectContext, details.ProdutosICMS);
                    }
                    // Errors during detaching are swallowed so that the `ValidationException`
                    // below is still thrown.
                    ObjectContext.Produtos.Detach(details);
                }
                catch
                {
                }

                // The message carries the item's code and description, followed by the original
                // exception's message.
                throw new ValidationException(String.Format("Produto da nota não existe no cadastro e não pode ser gerado automáticamente.\n{0} - {1}",
                    item.prod.cProd, item.prod.xProd) + "\n\n" + ex.Message);
            }
        }

        /// <summary>
        /// Detaches an entity only when the context tracks it under a temporary key, meaning it was
        /// added and never saved. Null, untracked or already-saved entities are left as they are.
        /// </summary>
        private static void DetachSeNovo(DadosEntities ctx, object entidade)
        {
            ObjectStateEntry entry;
            if (entidade != null && ctx.ObjectStateManager.TryGetObjectStateEntry(entidade, out entry)
                && entry.EntityKey != null && entry.EntityKey.IsTemporary)
                ctx.Detach(entidade);
        }
    }
}
