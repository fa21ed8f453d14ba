/*
 * Builds a filtered, newest-first query of NFE records from search-screen parameters, and adjusts
 * a running per-item accumulator according to a note's document type. GetNFEByBusca starts from
 * the context's NFE set with eager-loaded relations and adds one Where per supplied filter.
 * Because IQueryable composes, the filters are ANDed and the main query only runs when the caller
 * enumerates it. Search modes 3 and 7 are the exception: they first run item lookups immediately
 * through ToList. SetMaisMenos does not query anything; it changes the caller's accumulator object
 * in place from one item of one note.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using DraleRio.Models;
using SiLibUtil;

namespace SiLib
{
    public partial class NFELib
    {
        /// <summary>
        /// Parameters set to null, zero or empty generally mean "no filter" for that criterion. The
        /// emission or finalization date range is the one filter that is always applied.
        /// </summary>
        public static IQueryable<NFE> GetNFEByBusca(DateTime dataInicioEmissao, DateTime dataFinalEmissao, DateTime? dataHora, int? idFormaEmissao, int? idStatusNFe, int? idTipoDocumento, string codUF, string serie, string numeroInicio, string numeroFim, int paramPesquisa, string valorPesquisa, int modeloPesq, int finalizada, int tipoPessoa, int idPessoa, bool semXML, bool porFinalizacao, DadosEntities ObjectContext)
        {
            ///filtros de busca!
            IQueryable<NFE> source = null;
            // When semXML is true, only both people, the items and the duplicates are loaded.
            // Otherwise the person subtypes, volumes, transmissions with their XML files, NFC-e
            // payments and attached files are also loaded.
            if (semXML)
            {
                source = ObjectContext.NFE.Include("Pessoa").Include("Pessoa1").Include("ItensNFE").Include("DuplicatasNFE");
            }
            else
            {
                source = ObjectContext.NFE.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").Include("Pessoa1").Include("Pessoa1.PessoaFisica").Include("Pessoa1.PessoaJuridica").Include("ItensNFE").Include("DuplicatasNFE").Include("VolumesNFE").Include("TransmiteNFE").Include("TransmiteNFE.ArquivosXML").Include("PagamentosNFCe").Include("ArquivosNFE").Include("ArquivosXML");
            }
            
            int n = 0;
            int.TryParse(serie, out n);

            // TryParse leaves 0 for null, empty or non-integer text, for example "abc". Below, 0
            // means "no bound", so a note number of 0 can never be used as a limit.
            int nInicioInt = 0;
            int nFimInt = 0;
            int.TryParse(numeroInicio, out nInicioInt);
            int.TryParse(numeroFim, out nFimInt);
            if (idFormaEmissao.HasValue)
            {
                source = source.Where(it => it.idFormaEmissaoNFE == idFormaEmissao);
            }
            if (!porFinalizacao)
            {
                DateTime dataI = dataInicioEmissao.Date;
                // Moves the end to the last second of the final day. With both dates on the same
                // day, the query covers that day from 00:00:00 to 23:59:59.
                DateTime dataF = dataFinalEmissao.Date.AddDays(1).AddSeconds(-1);
                source = source.Where(it => it.dataEmissao >= dataI && it.dataEmissao <= dataF);
            }
            else
            {
                // Uses the same whole-day range, but applied to the finalization date instead of
                // the emission date.
                DateTime dataI = dataInicioEmissao.Date;
                DateTime dataF = dataFinalEmissao.Date.AddDays(1).AddSeconds(-1);
                source = source.Where(it => it.dataFinalizada >= dataI && it.dataFinalizada <= dataF);
            }
            // A status of 0 is treated like a missing status, so no status filter is added.
            if (idStatusNFe.HasValue && idStatusNFe != 0)
            {
                source = source.Where(it => it.idStatusNFE == idStatusNFe);
            }
            if (idTipoDocumento.HasValue)
            {
                source = source.Where(it => it.idTipoDocumentoNFE == idTipoDocumento);
            }
            // Each number bound is applied independently, so giving only a start number produces
            // an open-ended range.
            if (nInicioInt != 0)
            {
                source = source.Where(it => it.numero >= nInicioInt);
            }
            if (nFimInt != 0)
            {
                source = source.Where(it => it.numero <= nFimInt);
            }
            // A UF code matches when it equals the note's own code or the code of either linked
            // person, whichever of those persons is present.
            if (codUF != null && codUF != "")
            {
                source = source.Where(it => it.codigoUF == codUF || (it.Pessoa != null && it.Pessoa.codigoUF == codUF) || (it.Pessoa1 != null && it.Pessoa1.codigoUF == codUF));
            }

            #region Modelo da nota!
            // Mode 0 accepts models 55, 65 and 59 together but excludes 01, which only mode 3
            // returns. Values outside 0–4 add no model filter at all.
            if (modeloPesq == 0)
            {
                source = source.Where(it => it.modelo == "55" || it.modelo == "65" || it.modelo == "59");
            }
            else if (modeloPesq == 1)
            {
                source = source.Where(it => it.modelo == "55");
            }
            else if (modeloPesq == 2)
            {
                source = source.Where(it => it.modelo == "65");
            }
            else if (modeloPesq == 3)
            {
                source = source.Where(it => it.modelo == "01");
            }
            else if (modeloPesq == 4)
            {
                source = source.Where(it => it.modelo == "59");
            }
            #endregion
            #region Pesquisa por Finalizada, Importada ou Tipo ...
            // Only one of these status, import, payment-type, emission-form or usage filters can
            // apply per search. A value of 0, or anything above 11, adds none of them.
            if (finalizada == 1)
            {
                source = source.Where(it => it.finalizada == true);
            }
            else if (finalizada == 2)
            {
                source = source.Where(it => it.finalizada == false);
            }
            else if (finalizada == 3)
            {
                source = source.Where(it => it.importada == true);
            }
            else if (finalizada == 4)
            {
                source = source.Where(it => it.importada == false);
            }
            else if (finalizada == 5)
            {
                source = source.Where(it => it.idTipoPagamentoNFE == 0);
            }
            else if (finalizada == 6)
            {
                source = source.Where(it => it.idTipoPagamentoNFE == 1);
            }
            else if (finalizada == 7)
            {
                source = source.Where(it => it.idTipoPagamentoNFE == 2);
            }
            else if (finalizada == 8)
            {
                source = source.Where(it => it.naoContabilizar == true);
            }
            else if (finalizada == 9)
            {
                // Selects notes whose observation text contains the "#@" marker.
                source = source.Where(it => it.observacao.Contains("#@"));
            }
            else if (finalizada == 10)
            {
                source = source.Where(it => it.idFormaEmissaoNFE == 9);
            }
            else if (finalizada == 11)
            {
                source = source.Where(it => it.usoConsumo == true);
            }
            #endregion 
            
            // tipoPessoa picks which person column idPessoa is compared against. An idPessoa of 0,
            // or a tipoPessoa outside 0–3, leaves the query unfiltered by person.
            if (idPessoa != 0)
            {
                switch (tipoPessoa)
                {
                    case 0:
                        source = source.Where(it => it.idPessoaEmitente == idPessoa);
                        break;
                    case 1:
                        source = source.Where(it => it.idPessoaDestinatario == idPessoa);
                        break;
                    case 2:
                        source = source.Where(it => it.idPessoaTransportadora == idPessoa);
                        break;
                    case 3:
                        source = source.Where(it => it.idOperador == idPessoa);
                        break;
                }
            }

            // The search text is parsed once as both integer and decimal, so each mode can use
            // whichever form it needs. Text that fails to parse gives 0; for example "150" yields
            // 150 for both, and "abc" yields 0 for both.
            int valorPesquisaInt = 0;
            int.TryParse(valorPesquisa, out valorPesquisaInt);
            decimal valorPesquisaDec = 0;
            decimal.TryParse(valorPesquisa, out valorPesquisaDec);

            // Null or empty search text skips paramPesquisa entirely, whatever mode was chosen.
            if (!String.IsNullOrEmpty(valorPesquisa))
            {
                List<string> lCodForn;
                List<int> listaIdsNFe, listaIdsNFe2;
                switch (paramPesquisa)
                {
                    case 0: ///isso eh pesquisa generica e deve retornar dos locais pertinentes! 
                        // The generic search ORs together several matches: the note id, the name
                        // of the person reached through Pessoa1, the CNPJ/CPF of either person,
                        // the access key, the operation-nature description, and both
                        // additional-information fields.
                        source = source.Where(it => it.idNFE == valorPesquisaInt
                            || it.Pessoa1.nome.Contains(valorPesquisa)
                            || it.Pessoa1.PessoaJuridica.cnpj == valorPesquisaInt
                            || it.Pessoa1.PessoaFisica.cpf == valorPesquisaInt
                            || it.Pessoa.PessoaJuridica.cnpj == valorPesquisaInt
                            || it.Pessoa.PessoaFisica.cpf == valorPesquisaInt
                            || it.chaveAcesso.Contains(valorPesquisa)
                            || it.NaturezaOperacaoNFE.descricao.Contains(valorPesquisa)
                            || it.informacoesContribuinte.Contains(valorPesquisa)
                            || it.informacoesFisco.Contains(valorPesquisa));
                        break;

                    case 1:
                        source = source.Where(it => it.idNFE == valorPesquisaInt
                            || it.chaveAcesso.Contains(valorPesquisa));
                        break;

                    case 2:
                        source = source.Where(it => it.NaturezaOperacaoNFE.descricao.Contains(valorPesquisa));
                        break;

                    case 3: ///item da nota!
                        // Runs immediately against Produtos and collects supplier codes of
                        // products whose code, supplier code or description contains the text.
                        // These codes then let items be matched by supplier code as well as by
                        // their own fields.
                        lCodForn = ObjectContext.Produtos.Include("ProdutosBase").Where(it => it.ProdutosBase.codigo.Contains(valorPesquisa)
                            || it.ProdutosBase.codigoFornecedor.Contains(valorPesquisa)
                            || it.ProdutosBase.descricao.Contains(valorPesquisa)).Select(it => it.ProdutosBase.codigoFornecedor).ToList();
                        // This second query also executes right away and returns the ids of notes
                        // that have a matching item. An id can appear more than once, which does
                        // not affect the Contains test below.
                        listaIdsNFe = ObjectContext.ItensNFE.Where(it => lCodForn.Contains(it.codigoProduto)
                            || it.codigoProduto.Contains(valorPesquisa)
                            || it.descricaoProduto.Contains(valorPesquisa)
                            || it.codigoEANComercial.Contains(valorPesquisa)
                            || it.codigoNCM.Contains(valorPesquisa)
                            || it.codigoCFOP.Contains(valorPesquisa)
                            || it.unidadeComercial.Contains(valorPesquisa)).Select(it => it.idNFE).ToList();

                        // The in-memory id list is sent to the database as part of the main
                        // query's filter.
                        source = source.Where(it => listaIdsNFe.Contains(it.idNFE));
                        break;

                    case 4: //informacoes complementares e Adicionais!
                        source = source.Where(it => it.informacoesContribuinte.Contains(valorPesquisa)
                            || it.informacoesFisco.Contains(valorPesquisa));
                        break;

                    // Modes 5 and 6 are a minimum and a maximum on the note total. Text that does
                    // not parse leaves the bound at 0, so mode 5 then matches any total of 0 or
                    // more.
                    case 5: ///total da nota!
                        source = source.Where(it => it.totalNota >= valorPesquisaDec);
                        break;
                    case 6: ///total da nota!
                        source = source.Where(it => it.totalNota <= valorPesquisaDec);
                        break;
                    // A narrower item search than mode 3: only item code and description are
                    // checked, with no lookup in the product table.
                    case 7: ///item da nota!
                        listaIdsNFe2 = ObjectContext.ItensNFE.Where(it => it.codigoProduto.Contains(valorPesquisa)
                        || it.descricaoProduto.Contains(valorPesquisa)).Select(it => it.idNFE).ToList();

                        source = source.Where(it => listaIdsNFe2.Contains(it.idNFE));
                        break;
                }
            }

            // The result is still deferred; ordering by emission date puts the newest notes first.
            return source.OrderByDescending(it => it.dataEmissao);
        }

        /// <summary>
        /// When the document type is 0, item values are subtracted only if tipo is 1. For any other
        /// type, they are added only if tipo is 0, and every other combination leaves atual
        /// unchanged. For example, type 0 with tipo 1 and an item of quantity 3, total 30 lowers
        /// atual.quantidade by 3 and atual.total by 30.
        /// </summary>
        public static void SetMaisMenos(DraleRio.MyModels.ValoresUnitarioClienteDado atual, ItensNFE itemNFe, NFE item, int tipo)
        {
            if (item.idTipoDocumentoNFE == 0)
            {
                if (tipo == 1)
                {
                    atual.quantidade -= itemNFe.quantidadeComercial;
                    atual.total -= itemNFe.totalComercial;
                    // A missing ICMS or ICMS-ST value counts as zero, so items without tax still
                    // update the quantity and total.
                    atual.icms -= itemNFe.valorICMS ?? 0;
                    atual.icmsST -= itemNFe.valorICMSST ?? 0;
                }
            }
            else
            {
                if (tipo == 0)
                {
                    atual.quantidade += itemNFe.quantidadeComercial;
                    atual.total += itemNFe.totalComercial;
                    atual.icms += itemNFe.valorICMS ?? 0;
                    atual.icmsST += itemNFe.valorICMSST ?? 0;
                }
            }
        }
    }
}
