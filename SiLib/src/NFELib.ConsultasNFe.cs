/*
 * Builds NF-e records for the static NFELib helpers, all of which work through a DadosEntities
 * context passed in by the caller. GetNFEByListaTransf reads the company, operation nature,
 * recipient, transfers and products. It assembles one new NFE in memory, with one item per
 * transfer line and taxes worked out from product and nature settings. The NFE is returned in a
 * single-element list and is never added to the context or saved here. The other methods return
 * deferred queries over ObjectContext.NFE that eager-load the same related sets, filtered by
 * status, id or access key.
 */
using DraleRio.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.DataClasses;
using SiLibUtil.Helpers;
using System.Data.Entity;

namespace SiLib
{
    public partial class NFELib
    {
        /// <summary>
        /// margem is a percentage applied to each product's cost to get the unit price. It is not
        /// an amount added on top, so 100 keeps the cost unchanged.
        /// </summary>
        public static List<NFE> GetNFEByListaTransf(string idsTransf,
            int idNaturezaOperacao, int idEmpresa, int idDestinatario,
            decimal margem,
            DadosEntities ObjectContext)
        {
            // Divisor for every rate-to-value step below; it is widened to decimal in each
            // division.
            int cem = 100;
            // These ids drive the transfer query at the IN-style Contains filter, so an empty or
            // unparsable idsTransf yields a note with no items.
            List<int> listaIdsTransferencias = Util.ExtraiValoresInt(idsTransf);
            NFE newNFE = new NFE();
            newNFE.tipo = 4;
            
            newNFE.exibeMultiTransf = true;

            newNFE.finalizada = true; // evita refazer entrada no estoque
            newNFE.naoFinalizar = true; // evita refazer entrada no estoque
            newNFE.modelo = "55";
            newNFE.idStatusNFE = 1;//evitar que inteli mude o modelo
            Empresas emp = ObjectContext.Empresas.Include("Pessoa")
                .Include("Pessoa.PessoaFisica")
                .Include("Pessoa.PessoaJuridica")
                .FirstOrDefault(it => it.idEmpresa == idEmpresa);
            // Deferred query; it only runs when enumerated in the foreach, and each transfer's
            // lines come with it through the Include.
            IQueryable<Transferencias> listaTransferenciasQ = ObjectContext.Transferencias
                .Include("ItensTransferencia")
                .Where(it => listaIdsTransferencias.Contains(it.idTransferencias));
            
            NaturezaOperacaoNFE naoa = ObjectContext.NaturezaOperacaoNFE.FirstOrDefault(it => it.idNaturezaOperacaoNFE == idNaturezaOperacao);
            Pessoa p = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == idDestinatario);
            // All three lookups finish before any check, so a missing company or nature is
            // reported before a missing recipient.
            if (emp == null || naoa == null)
            {
                throw new ValidationException("Empresa/Natureza Operação/Venda não localizada");
            }
            if (p == null)
            {
                throw new ValidationException("Destinatário não localizado");
            }
            if (emp != null)
            {
                // Reading emp.Pessoa may fail when the navigation is not loaded or null; the catch
                // turns any such error into a ValidationException with the same message.
                try
                {
                    newNFE.serie = emp.serieNFE;
                    newNFE.codigoUF = emp.Pessoa.codigoUF;
                    newNFE.codigoMunicipio = emp.Pessoa.codigoMunicipio;
                    newNFE.idPessoaEmitente = emp.idEmpresa;
                    newNFE.versaoXML = emp.versaoXMLNFe;
                    newNFE.tipoAmbiente = emp.tipoAmbienteNFe;
                }
                catch (Exception e)
                {
                    throw new ValidationException(e.Message);
                }
            }
            // Fixed header defaults; the nature may still replace idTipoDocumentoNFE just below.
            newNFE.idTipoDocumentoNFE = 1;
            newNFE.idFinalidadeNotaNFE = 1;
            newNFE.idTipoDANFE = 1;
            newNFE.idFormaEmissaoNFE = 1;
            newNFE.codigoModalidadeFrete = 9;
            newNFE.idTipoPagamentoNFE = 0;

            newNFE.dataEmissao = DateTime.Now;
            newNFE.idPessoaDestinatario = p.idPessoa;
            
            newNFE.idNaturezaOperacao = idNaturezaOperacao;            
            // aplicarValores gates both these header texts and all per-item tax settings taken
            // from the nature further down.
            if (naoa.aplicarValores)
            {
                newNFE.informacoesContribuinte = naoa.infoContribuinte;
                newNFE.informacoesFisco = naoa.infoFisco;
            }
            if (naoa.idTipoDocumentoNFE != null)
            {
                newNFE.idTipoDocumentoNFE = naoa.idTipoDocumentoNFE;
            }

            // Each transfer's idu is appended with a trailing space, e.g. two transfers give
            // "...IDU:12 15 ".
            newNFE.observacao = "Gerado Transferência de IDU:";

            // Both counters start at 1 and run across all transfers without resetting, so item
            // numbers stay unique and consecutive in the note.
            int auxIdItensNFE = 1;
            int idxItens = 1;
            foreach (Transferencias item in listaTransferenciasQ)
            {
                if (item != null)
                {
                    newNFE.observacao = newNFE.observacao + item.idu + " ";
                }

                foreach (ItensTransferencia itensTransf in item.ItensTransferencia) // para cada item , cria o item de nota
                {
                    // The product must exist, because p1 is read on the next lines with no null
                    // check.
                    var p1 = ProdutosLib.GetProdutosById(itensTransf.idProdutos, ObjectContext).FirstOrDefault();

                    // correção margem de adição de tributos na venda , ICMS ST calculado no valor de custo e n venda
                    decimal valorTotal = decimal.Round(p1.valorCusto, 2);
                    
                    // The unit price is built from the product's current cost, not from any value
                    // stored on the transfer line.
                    ItensNFE newItem = new ItensNFE();
                    newItem.idItensNFE = auxIdItensNFE;
                    newItem.item = idxItens;
                    newItem.abateEstoque = true;
                    newItem.finalizado = false;
                    newItem.comercialIgualTributado = true;
                    // A missing NCM becomes an empty string rather than null.
                    newItem.codigoNCM = p1.ProdutosBase.codigoNCM ?? "";
                    newItem.idTipoProduto = p1.idTipoProduto;
                    newItem.origemCadastro = 0;
                    newItem.codigoProduto = itensTransf.codigoProduto;
                    newItem.descricaoProduto = itensTransf.descricaoProduto;
                    newItem.codigoEANComercial = p1.ProdutosBase.codigoEAN;
                    newItem.codigoEANTributada = p1.ProdutosBase.codigoEANTributado;
                    newItem.unidadeComercial = p1.ProdutosBase.unidadeEstoque;
                    // The taxable unit falls back to the stock unit when no separate taxable unit
                    // code is set.
                    if (!string.IsNullOrEmpty(p1.ProdutosBase.codigoUnidadeTributada))
                    {
                        newItem.unidadeTributada = p1.ProdutosBase.codigoUnidadeTributada;
                    }
                    else
                    {
                        newItem.unidadeTributada = p1.ProdutosBase.unidadeEstoque;
                    }
                    newItem.quantidadeComercial = itensTransf.quantidade;
                    newItem.quantidadeTributada = itensTransf.quantidade;
                    // Example: cost 12.345 rounds to 12.34 (decimal.Round uses banker's rounding),
                    // and with margem 110 that gives 12.34 × 110 / 100 = 13.574, which rounds to
                    // 13.57.
                    decimal valorTotalComMargem = decimal.Round(valorTotal * margem / 100, 2);
                    newItem.valorUnitarioComercial = valorTotalComMargem;
                    newItem.valorUnitarioTributado = valorTotalComMargem;
                    // Totals are not rounded again, e.g. quantity 3 × 13.57 = 40.71; every tax
                    // base below uses totalComercial.
                    newItem.totalComercial = itensTransf.quantidade * newItem.valorUnitarioComercial;
                    newItem.totalTributado = itensTransf.quantidade * newItem.valorUnitarioTributado;
                    newItem.contabilizarTotal = true;

                    if (naoa.aplicarValores)
                    {
                        // The alternative CFOP is used only when the nature has one and the
                        // product's ICMS code is one of the two listed values.
                        if (!string.IsNullOrEmpty(naoa.codigoCFOPST) && p1.ProdutosICMS != null && (p1.ProdutosICMS.codigoSituacaoTributariaICMS == "500" || p1.ProdutosICMS.codigoSituacaoTributariaICMS == "41"))
                        {
                            newItem.codigoCFOP = naoa.codigoCFOPST;
                        }
                        else
                        {
                            newItem.codigoCFOP = naoa.codigoCFOP;
                        }

                        // A nonzero estoqueReservadoN overrides the CFOP chosen above. Its value
                        // is formatted with "n0" (rounded, with group separators) and then passed
                        // through Util.ExtraiNumeros.
                        if (p1.estoqueReservadoN != 0)
                        {
                            newItem.codigoCFOP = Util.ExtraiNumeros(p1.estoqueReservadoN.ToString("n0"));
                        }

                        if (naoa.codigoSituacaoTributariaCOFINS != null)
                        {
                            newItem.codigoSituacaoTributariaCOFINS = (int)naoa.codigoSituacaoTributariaCOFINS;
                        }
                        if(naoa.aliquotaCOFINS != null)
                        {
                            newItem.aliquotaCOFINS = (decimal)naoa.aliquotaCOFINS;
                        }
                        // A missing calculation type becomes -1, so the COFINS value step below is
                        // skipped for this item.
                        if (naoa.tipoCalculoCOFINS != null)
                        {
                            newItem.tipoCalculoCOFINS = (int)naoa.tipoCalculoCOFINS;
                        }
                        else
                        {
                            newItem.tipoCalculoCOFINS = -1;
                        }
                        if (naoa.aliquotaCOFINSST != null)
                        {
                            newItem.aliquotaCOFINSST = (decimal)naoa.aliquotaCOFINSST;
                        }
                        if (naoa.tipoCalculoCOFINSST != null)
                        {
                            newItem.tipoCalculoCOFINSST = (int)naoa.tipoCalculoCOFINSST;                            
                        }
                        if (naoa.codigoSituacaoTributariaPIS != null)
                        {
                            newItem.codigoSituacaoTributariaPIS = (int)naoa.codigoSituacaoTributariaPIS;
                        }
                        if (naoa.aliquotaPIS != null)
                        {
                            newItem.aliquotaPIS = (decimal)naoa.aliquotaPIS;
                        }
                        // Same -1 fallback as for COFINS, which keeps PIS from being computed when
                        // the nature leaves the type empty.
                        if (naoa.tipoCalculoPIS != null)
                        {
                            newItem.tipoCalculoPIS = (int)naoa.tipoCalculoPIS;
                        }
                        else
                        {
                            newItem.tipoCalculoPIS = -1;
                        }
                        if (naoa.aliquotaPISST != null)
                        {
                            newItem.aliquotaPISST = (decimal)naoa.aliquotaPISST;
                        }
                        if (naoa.tipoCalculoPISST != null)
                        {
                            newItem.tipoCalculoPISST = (int)naoa.tipoCalculoPISST;
                        }
                    }

                    //valoresTotaisPIS&COFINS
                    if (newItem.tipoCalculoCOFINS == 0)
                    {
                        newItem.baseCalculoCOFINS = newItem.totalComercial;
                        newItem.valorCOFINS = (newItem.baseCalculoCOFINS * newItem.aliquotaCOFINS) / cem;
                    }
                    if (newItem.tipoCalculoCOFINSST == 1)
                    {
                        newItem.baseCalculoCOFINSST = newItem.totalComercial;
                        newItem.valorCOFINSST = (newItem.baseCalculoCOFINSST * newItem.aliquotaCOFINSST) / cem;
                    }
                    if (newItem.tipoCalculoPIS == 0)
                    {
                        newItem.baseCalculoPIS = newItem.totalComercial;
                        newItem.valorPIS = (newItem.baseCalculoPIS * newItem.aliquotaPIS) / cem;
                    }
                    if (newItem.tipoCalculoPISST == 1)
                    {
                        newItem.baseCalculoPISST = newItem.totalComercial;
                        newItem.valorPISST = (newItem.baseCalculoPISST * newItem.aliquotaPISST) / cem;
                    }
                    newItem.EXTIPI = p1.EXTIPI;
                    // Without a ProdutosICMS row the item gets no ICMS fields at all.
                    if (p1.ProdutosICMS != null) // se tiver preenchido...
                    {
                        // alimenta itemNFE
                        newItem.codigoRegimeTributarioProd = p1.ProdutosICMS.codigoRegimeTributarioProd;
                        newItem.idOrigemICMS = p1.ProdutosICMS.idOrigemICMS;
                        newItem.codigoSituacaoTributariaICMS = p1.ProdutosICMS.codigoSituacaoTributariaICMS;
                        // The length of the ICMS situation code picks the branch: two characters
                        // fill base, rate and value, and three characters only set the credit
                        // rate. A null code throws here.
                        if (p1.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                        {
                            if (p1.ProdutosICMS.aliquota != null)
                            {
                                newItem.baseCalculoICMS = newItem.totalComercial;
                                newItem.aliquotaICMS = p1.ProdutosICMS.aliquota;
                                newItem.valorICMS = (newItem.aliquotaICMS * newItem.baseCalculoICMS) / cem;
                            }
                        }
                        if (p1.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                        {
                            if (p1.ProdutosICMS.aliquota != null)
                            {
                                newItem.aliquotaAplicadaCalculoCreditoICMS = p1.ProdutosICMS.aliquota;
                            }
                        }
                        newItem.codigoUFICMS = p1.ProdutosICMS.codigoUF;
                        newItem.calculoCreditoICMS = p1.ProdutosICMS.calculoCredito;
                        newItem.reducaoBaseCalcICMS = p1.ProdutosICMS.reducaoBaseCalculo;
                        newItem.reducaoBaseCalcICMSST = p1.ProdutosICMS.reducaoBaseCalculoST;
                        newItem.codigoModalidadeBaseCalculoICMS = p1.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                        newItem.codigoModalidadeBaseCalculoICMSST = p1.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                        newItem.margemValorAdicionadoICMSST = p1.ProdutosICMS.margemValorAdicICMSST;
                        // This assignment runs after the three-character branch above, so the
                        // product's own credit rate, when set, replaces the rate set there.
                        newItem.aliquotaAplicadaCalculoCreditoICMS = p1.ProdutosICMS.aliquotaAplicadaCalcCred ?? newItem.aliquotaAplicadaCalculoCreditoICMS;
                    }
                    // ISSQN is computed on the full item total, with no check on the rate as there
                    // is for ICMS and IPI.
                    if (p1.ProdutosISSQN != null)
                    {
                        newItem.baseCalculoISSQN = newItem.totalComercial;
                        newItem.aliquotaISSQN = p1.ProdutosISSQN.aliquota;
                        newItem.valorISSQN = (newItem.baseCalculoISSQN * newItem.aliquotaISSQN) / cem;
                        newItem.codigoTributacaoISSQN = p1.ProdutosISSQN.codigoTributacaoISSQN;
                        newItem.codigoServicosISSQN = p1.ProdutosISSQN.codigoServicosISSQN;
                    }
                    // tipoCalculoIPI is set to 1 whenever an IPI row exists, even when no rate is
                    // present and no IPI value is computed.
                    if (p1.ProdutosIPI != null)
                    {
                        if (p1.ProdutosIPI.aliquota != null)
                        {
                            newItem.baseCalculoIPI = newItem.totalComercial;
                            newItem.aliquotaIPI = p1.ProdutosIPI.aliquota;
                            newItem.valorIPI = (newItem.aliquotaIPI * newItem.baseCalculoIPI) / cem;
                        }
                        newItem.tipoCalculoIPI = 1;
                        newItem.codigoEnquadramentoLegalIPI = p1.ProdutosIPI.codigoEnquadramentoLegal;
                        newItem.codigoSeloControle = p1.ProdutosIPI.codigoSeloControle;
                        newItem.classeEnquadramentoIPI = p1.ProdutosIPI.classeEnquadramento;
                    }

                    // Items are only added to the in-memory NFE; nothing is attached to
                    // ObjectContext.
                    newNFE.ItensNFE.Add(newItem);
                    idxItens = idxItens + 1;
                    auxIdItensNFE = auxIdItensNFE + 1;
                }
            }

            // montagem cobrança
            newNFE.idTipoPagamentoNFE = 0;
            // Ensures the note carries at least one payment entry, valued at zero, when none has
            // been added.
            if (!newNFE.PagamentosNFCe.Any())
            {
                var pag = new PagamentosNFCe() { valorPago = 0 };
                pag.idFormaPagamentoNFCe = 1;// dinheiro
                newNFE.PagamentosNFCe.Add(pag);
            }

            // The caller receives a list holding exactly this one NFE.
            List<NFE> newListNFE = new List<NFE>();
            newListNFE.Add(newNFE);
            return newListNFE;
        }

        /// <summary>
        /// Eager-loads both Pessoa navigations, the nature, items, duplicates, transmissions with
        /// their XML files, payments and file sets, so callers can read them without further
        /// queries.
        /// </summary>
        public static IQueryable<NFE> GetNFEByContingencia(DadosEntities ObjectContext)
        {
            var i = ObjectContext.NFE
                .Include("Pessoa")
                .Include("Pessoa1")
                .Include("NaturezaOperacaoNFE")
                .Include("ItensNFE")
                .Include("DuplicatasNFE")
                .Include("TransmiteNFE")
                .Include("TransmiteNFE.ArquivosXML")
                .Include("PagamentosNFCe")
                .Include("ArquivosNFE")
                .Include("ArquivosXML");

            // Filters on the same status code 600 that GetTemNFEByContingencia tests, with the
            // newest emission date first.
            return i.Where(it => it.idStatusNFE == 600).OrderByDescending(it => it.dataEmissao);
        }

        /// <summary>
        /// Returns whether any NFE has status 600, with no includes, so a cheap existence check
        /// runs instead of loading rows.
        /// </summary>
        public static bool GetTemNFEByContingencia(DadosEntities ObjectContext)
        {
            var i = ObjectContext.NFE;

            return i.Any(it => it.idStatusNFE == 600);
        }

        /// <summary>
        /// The query yields zero or one row per id; callers materialise it themselves, for example
        /// with FirstOrDefault.
        /// </summary>
        public static IQueryable<NFE> GetNFEById(int id, DadosEntities ObjectContext)
        {
            var i = ObjectContext.NFE
                .Include("Pessoa")
                .Include("Pessoa1")
                .Include("NaturezaOperacaoNFE")
                .Include("ItensNFE")
                .Include("DuplicatasNFE")
                .Include("TransmiteNFE")
                .Include("TransmiteNFE.ArquivosXML")
                .Include("PagamentosNFCe")
                .Include("ArquivosNFE")
                .Include("ArquivosXML");

            return i.Where(it => it.idNFE == id);
        }

        /// <summary>
        /// Same eager-load set as GetNFEById, but it matches on chaveAcesso with an exact string
        /// comparison done by the database.
        /// </summary>
        public static IQueryable<NFE> GetNFEByChave(String chave, DadosEntities ObjectContext)
        {
            var i = ObjectContext.NFE
                .Include("Pessoa")
                .Include("Pessoa1")
                .Include("NaturezaOperacaoNFE")
                .Include("ItensNFE")
                .Include("DuplicatasNFE")
                .Include("TransmiteNFE")
                .Include("TransmiteNFE.ArquivosXML")
                .Include("PagamentosNFCe")
                .Include("ArquivosNFE")
                .Include("ArquivosXML");

            return i.Where(it => it.chaveAcesso == chave);
        }
    }
}
