/*
 * Serves searches and edits of fiscal receipt sales (CupomFiscalVenda) and pre-sales (PreVendas)
 * through the domain service's shared ObjectContext. The search methods written here compose
 * deferred IQueryable filters in stages, and the caller runs them by enumerating. Other queries
 * pass their arguments plus the context to CupomFiscalVendaLib or PreVendasLib. Several Get
 * methods change data, call SaveChanges and return null, so they are called for their side effects
 * and not for a result set.
 */
using DraleRio.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using DraleRio.MyModels;
using SiLib;
using System.Data.SqlClient;

namespace ZenviRix.Services
{
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Looks up the sale by id, keeps its current NF key in the observation text, clears the
        /// key and saves. An unknown id changes nothing, and both paths return null.
        /// </summary>
        public IQueryable<CupomFiscalVenda> GetDelChaveNFCupomFiscalVenda(int idVenda)
        {
            CupomFiscalVenda dados = ObjectContext.CupomFiscalVenda.FirstOrDefault(it => it.idCupomFiscalVenda == idVenda);
            if (dados != null)
            {
                // The key is appended before it is cleared, otherwise the old value would be lost.
                // A null obsVenda concatenates as empty, so the text then starts with the newline.
                dados.obsVenda = dados.obsVenda + "\nCHAVE ANTERIOR NF: " + dados.chaveNFe;
                dados.chaveNFe = null;
                ObjectContext.SaveChanges();
            }
            return null;
        }
        public IQueryable<CupomFiscalVenda> GetCupomFiscalVendaByCliente(int idCliente)
        {
            // Eager-loads customers, the employee and their person, items with their status, and
            // payments with payment form and card-transaction records, keeping only sales with
            // status 1.
            var dados = ObjectContext.CupomFiscalVenda.Include("Pessoa").Include("Pessoa2").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("PagamentosCupomFiscal").Include("ItensCupomFiscal").Include("ItensCupomFiscal.SituacoesItens").Include("PagamentosCupomFiscal.FormaPagamento").Include("PagamentosCupomFiscal.SITEF").Include("PagamentosCupomFiscal.TEFDial").Where(IT => IT.idSituacoesItens == 1);
            // Narrows to the client, newest emission first, and caps the result at 20 rows.
            dados = dados.Where(it => it.idClientes == idCliente).OrderByDescending(it => it.dataInicioEmissao).Take(20);
            return dados;
        }

        /// <summary>
        /// The grouping and the meaning of the string filters are decided inside
        /// CupomFiscalVendaLib; this method only adds the context.
        /// </summary>
        public List<RelatorioCartaoDado> GetCupomFiscalVendaByResumoCartoes(int idECF, DateTime dIni, DateTime dFim, string idModalidadePagamento, string NumParcelas, string idInstituicao, int agrupamento)
        {
            return CupomFiscalVendaLib.GetCupomFiscalVendaByResumoCartoes(idECF, dIni, dFim, idModalidadePagamento, NumParcelas, idInstituicao, agrupamento, ObjectContext);
        }
        public IQueryable<CupomFiscalVenda> GetCupomFiscalVendaByBuscaResumoCartoes(DateTime dataInicio, DateTime dataFim, int idModalidadePagamento)
        {
            return CupomFiscalVendaLib.GetCupomFiscalVendaByBuscaResumoCartoes(dataInicio, dataFim, idModalidadePagamento, ObjectContext);
        }
        public IQueryable<CupomFiscalVenda> GetCupomFiscalVendaById(int idCupomFiscalVenda)
        {
            return CupomFiscalVendaLib.GetCupomFiscalVendaById(idCupomFiscalVenda, ObjectContext);
        }
        public IQueryable<CupomFiscalVenda> GetCupomFiscalVendaByIDU(string iduCupomFiscalVenda)
        {
            return CupomFiscalVendaLib.GetCupomFiscalVendaByIDU(iduCupomFiscalVenda, ObjectContext);
        }

        /// <summary>
        /// Builds the query in order: base set, optional product filter, optional ECF, seller and
        /// client filters, a whole-day date range, then valorBusca read according to tipoBusca.
        /// Only the product id list and the serial existence check run against the database here;
        /// everything else stays deferred.
        /// </summary>
        public IQueryable<CupomFiscalVenda> GetCupomFiscalVendaByBusca(int? idVendedor, int? idECF, int? idCliente, DateTime dataInicio, DateTime dataFim, string valorBusca, string valorBuscaProduto, int tipoBusca)
        {
            IQueryable<CupomFiscalVenda> listaDados = null;

            // Default parameters are the first row marked padrao; if there is none, the branch
            // with full includes is taken.
            ParametrosGerais param = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);

            // When naoIncluirItensRelat is true, payments and items are not eager-loaded, giving
            // lighter rows.
            if (param != null && param.naoIncluirItensRelat == true)
                listaDados = ObjectContext.CupomFiscalVenda.Include("Pessoa").Include("Pessoa2").Include("SituacoesItens").Include("Funcionarios").Include("Funcionarios.Pessoa").Where(IT => IT.idSituacoesItens == 1);
            else
                listaDados = ObjectContext.CupomFiscalVenda.Include("Pessoa").Include("Pessoa2").Include("SituacoesItens").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("PagamentosCupomFiscal").Include("ItensCupomFiscal").Include("ItensCupomFiscal.SituacoesItens").Include("PagamentosCupomFiscal.FormaPagamento").Include("PagamentosCupomFiscal.SITEF").Include("PagamentosCupomFiscal.TEFDial").Where(IT => IT.idSituacoesItens == 1);

            if (!string.IsNullOrEmpty(valorBuscaProduto))
            {
                // Matches product text against the alternative description, base code or base
                // description, and materializes the sale ids into a list used as an IN set below;
                // repeated ids do no harm.
                var ListaIdProdutos = ObjectContext.ItensCupomFiscal.Where(it => it.Produtos.descricaoAlternativa.Contains(valorBuscaProduto) || it.Produtos.ProdutosBase.codigo.Contains(valorBuscaProduto) || it.Produtos.ProdutosBase.descricao.Contains(valorBuscaProduto)).Select(it => it.idCupomFiscalVenda).ToList();
                // This replaces the base query entirely, so a product search always carries the
                // full includes, whatever naoIncluirItensRelat says.
                listaDados = ObjectContext.CupomFiscalVenda.Include("Pessoa").Include("Pessoa2").Include("SituacoesItens").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("PagamentosCupomFiscal").Include("ItensCupomFiscal").Include("ItensCupomFiscal.SituacoesItens").Include("PagamentosCupomFiscal.FormaPagamento").Include("PagamentosCupomFiscal.SITEF").Include("PagamentosCupomFiscal.TEFDial").Where(it => ListaIdProdutos.Contains(it.idCupomFiscalVenda) && it.idSituacoesItens == 1);
            }

            if (idECF.HasValue)
                listaDados = listaDados.Where(it => it.idECF == idECF);
            if (idVendedor.HasValue)
                listaDados = listaDados.Where(it => it.idVendedor == idVendedor);
            if (idCliente.HasValue)
                listaDados = listaDados.Where(it => it.idClientes == idCliente);

            { DateTime dI = dataInicio.Date; listaDados = listaDados.Where(it => it.dataInicioEmissao >= dI); }
            { DateTime dF = dataFim.Date; dF = dF.AddDays(1).AddSeconds(-1); listaDados = listaDados.Where(it => it.dataInicioEmissao <= dF); }
            // The date filters above widen the range to whole days: a dataFim at 15:30 becomes
            // 23:59:59 of that day, and dataInicio drops to midnight. TryParse leaves 0 for null,
            // empty or non-numeric text, and 0 then means "not a number" downstream.
            int valorInt = 0;
            int.TryParse(valorBusca, out valorInt);

            long valorLong = 0;
            // The long parse feeds the documento comparison and accepts values above int range;
            // for example, a ten-digit number parses here but leaves valorInt at 0.
            long.TryParse(valorBusca, out valorLong);

            int valorInt2 = 0;
            // For 13-character values, characters 2 to 12 are tried as an int. For example,
            // "2000000012345" gives "00000001234", which is 1234. Most 11-digit slices overflow
            // int, so the parse fails and valorInt2 stays 0.
            if ((valorBusca ?? "").Length == 13)
            {
                string pp = valorBusca.Substring(1, 11);
                int.TryParse(pp, out valorInt2);
            }

            if (!string.IsNullOrEmpty(valorBusca))
            {
                // tipoBusca 0 searches sale identifiers; any other value searches payment forms.
                if (tipoBusca == 0) //cupom
                {
                    //procurar itens seriais
                    if (ObjectContext.ItensCupomFiscalSeriais.Include("ProdutosSeriais").Include("ItensCupomFiscal").Include("ItensCupomFiscal.CupomFiscalVenda").Any(it => it.ProdutosSeriais.serial == valorBusca || it.ProdutosSeriais.EANSistema == valorBusca))
                    {
                        // A match on serial or EANSistema takes precedence over the numeric cases
                        // and restricts results to the distinct sales containing those serialized
                        // items. Any already proved matches exist, so the inner check is true.
                        IQueryable<int> listaIdsCupom = ObjectContext.ItensCupomFiscalSeriais.Include("ProdutosSeriais").Include("ItensCupomFiscal").Include("ItensCupomFiscal.CupomFiscalVenda").Where(it => it.ProdutosSeriais.serial == valorBusca || it.ProdutosSeriais.EANSistema == valorBusca).Select(it => it.ItensCupomFiscal.CupomFiscalVenda.idCupomFiscalVenda).Distinct();
                        if (listaIdsCupom.Any())
                        {
                            listaDados = listaDados.Where(it => listaIdsCupom.Contains(it.idCupomFiscalVenda));
                        }
                    }
                    else
                    {
                        // Precedence: a plain int first, then the 13-character slice, then text
                        // matching.
                        if (valorInt != 0)
                        {
                            // One number is tried against several identifiers at once (sale id,
                            // CCF_CVC_CBP, COO, pre-sale id, documento), so a sale matching any of
                            // them is returned.
                            listaDados = listaDados.Where(it => it.idCupomFiscalVenda == valorInt || it.CCF_CVC_CBP == valorInt || it.COO == valorInt || it.idPreVendas == valorInt || it.documento == valorLong);
                        }
                        else if (valorInt2 != 0)
                        {
                            // Here valorInt is 0 and valorInt2 came from the 13-character slice.
                            listaDados = listaDados.Where(it => it.idCupomFiscalVenda == valorInt2 || it.documento == valorLong);

                        }
                        else
                        {
                            // Text search: idu substring, exact NF key, or documento equal to the
                            // parsed long.
                            listaDados = listaDados.Where(it => it.idu.Contains(valorBusca) || it.chaveNFe == valorBusca || it.documento == valorLong);
                        }
                    }
                }
                else //forma de pagamento
                {
                    // Payments of status-1 sales whose form description contains the text, or
                    // whose form id equals the parsed int.
                    var listaVendasPagamentos = ObjectContext.PagamentosCupomFiscal.Include("CupomFiscalVenda").Include("FormaPagamento").Where(it => it.CupomFiscalVenda.idSituacoesItens == 1 && (it.FormaPagamento.descricao.Contains(valorBusca) || it.idFormaPagamento == valorInt));

                    { DateTime dI = dataInicio.Date; listaVendasPagamentos = listaVendasPagamentos.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dI); }
                    { DateTime dF = dataFim.Date; dF = dF.AddDays(1).AddSeconds(-1); listaVendasPagamentos = listaVendasPagamentos.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dF); }
                    // Applies the same whole-day range to the payments' sales, then uses the
                    // distinct sale ids as a subquery on the main list.
                    var listaIdsPagamentos = listaVendasPagamentos.Select(it => it.idCupomFiscalVenda).Distinct();
                    listaDados = listaDados.Where(it => listaIdsPagamentos.Contains(it.idCupomFiscalVenda));
                }
            }

            // Newest emission first.
            return listaDados.OrderByDescending(it => it.dataInicioEmissao);
        }


        #region PreVenda
        /// <summary>
        /// Same staging as the sale search, but without the parameters switch, ECF filter or search
        /// type: a numeric valorBusca matches COO or id, and anything else matches an idu
        /// substring.
        /// </summary>
        public IQueryable<PreVendas> GetPreVendasByBusca(int? idVendedor, int? idCliente, DateTime dataInicio, DateTime dataFim, string valorBusca, string valorBuscaProduto)
        {
            IQueryable<PreVendas> listaDados = null;

            listaDados = ObjectContext.PreVendas.Include("Pessoa").Include("Pessoa1").Include("SituacoesItens").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("ItensPreVenda").Include("ItensPreVenda.SituacoesItens").Where(IT => IT.idSituacoesItens == 1);

            if (!string.IsNullOrEmpty(valorBuscaProduto))
            {
                var ListaIdProdutos = ObjectContext.ItensPreVenda.Where(it => it.Produtos.descricaoAlternativa.Contains(valorBuscaProduto) || it.Produtos.ProdutosBase.codigo.Contains(valorBuscaProduto) || it.Produtos.ProdutosBase.descricao.Contains(valorBuscaProduto)).Select(it => it.idPreVendas).ToList();
                // Replaces the base query, keeping the same includes and the status-1 rule.
                listaDados = ObjectContext.PreVendas.Include("Pessoa").Include("Pessoa1").Include("SituacoesItens").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("ItensPreVenda").Include("ItensPreVenda.SituacoesItens").Where(it => ListaIdProdutos.Contains(it.idPreVendas) && it.idSituacoesItens == 1);
            }

            if (idVendedor.HasValue)
                listaDados = listaDados.Where(it => it.idVendedor == idVendedor);
            if (idCliente.HasValue)
                listaDados = listaDados.Where(it => it.idClientes == idCliente);

            { DateTime dI = dataInicio.Date; listaDados = listaDados.Where(it => it.dataInicioEmissao >= dI); }
            { DateTime dF = dataFim.Date; dF = dF.AddDays(1).AddSeconds(-1); listaDados = listaDados.Where(it => it.dataInicioEmissao <= dF); }
            // Non-numeric or empty text leaves 0, which sends the search to the idu branch.
            int valorInt = 0;
            int.TryParse(valorBusca, out valorInt);

            if (!string.IsNullOrEmpty(valorBusca))
            {
                //Pesquisar COO
                if (valorInt != 0)
                {
                    listaDados = listaDados.Where(it => it.COO == valorInt || it.idPreVendas == valorInt);
                }
                else
                {
                    listaDados = listaDados.Where(it => it.idu.Contains(valorBusca));
                }
            }

            return listaDados.OrderByDescending(it => it.dataInicioEmissao);
        }

        /// <summary>
        /// The rename rules live in PreVendasLib; this method only supplies the context.
        /// </summary>
        public IQueryable<PreVendas> GetPreVendasAlterarNome(string nomeAtual, string nomeNovo)
        {
            return PreVendasLib.GetPreVendasAlterarNome(nomeAtual, nomeNovo, ObjectContext);
        }

        /// <summary>
        /// Throws ValidationException when the id is not found. Status 500 is set before
        /// ExcluirPreVenda runs, so the library sees the changed status, and one SaveChanges
        /// commits both.
        /// </summary>
        public IQueryable<PreVendas> GetPreVendasExcluirPreVenda(long idPreVenda)
        {
            var dados = PreVendasLib.GetPreVendasById(idPreVenda, ObjectContext).FirstOrDefault();
            if (dados == null)
                throw new ValidationException("PRÉ-VENDA NÃO LOCALIZADA");
            dados.idSituacoesItens = 500;

            PreVendasLib.ExcluirPreVenda(dados, ObjectContext);
            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Splits each active item with a whole quantity above 1 into that many single-unit items,
        /// then renumbers the pre-sale's items.
        /// </summary>
        public IQueryable<PreVendas> GetPreVendasAbrirItens(long idPreVenda)
        {
            var dados = PreVendasLib.GetPreVendasById(idPreVenda, ObjectContext).FirstOrDefault();
            if (dados == null)
                throw new ValidationException("PRÉ-VENDA NÃO LOCALIZADA");

            bool apagarOld = false;
            // Copies are added to this separate context and committed by it, while the originals
            // are deleted through ObjectContext and committed only at the end.
            DraleRio.Models.DadosEntities contexto = new DraleRio.Models.DadosEntities();
            foreach (var item in dados.ItensPreVenda.Where(it => it.idSituacoesItens == 1).ToList())
            {
                // The % 1 check accepts whole quantities only: 3 is split, but 2.5 and 1 are not.
                if (item.quantidade > 1 && item.quantidade % 1 == 0)
                {
                    apagarOld = true;
                    for (int i = 0; i < item.quantidade; i++)
                    {
                        // The serialize and deserialize round trip produces a detached copy with
                        // the same field values, including idPreVendas, and it then gets its own
                        // idu.
                        string json = SiLib.Helpers.Util.Serializar(item);
                        ItensPreVenda dataCopy = (ItensPreVenda)SiLib.Helpers.Util.Deserializar(json, typeof(ItensPreVenda));
                        dataCopy.idu = SiLib.Helpers.Util.GetIDU();
                        dataCopy.quantidade = 1;
                        dataCopy.valorTotalLiquido = dataCopy.valorUnitario;
                        // Totals are shared per unit: a desconto of 3.00 on quantity 3 gives 1.00
                        // per copy. valorTotalLiquido is set to the unit price.
                        dataCopy.desconto = item.desconto / item.quantidade;
                        dataCopy.acrescimo = item.acrescimo / item.quantidade;
                        dataCopy.vTotTrib = item.vTotTrib / item.quantidade;
                        contexto.ItensPreVenda.AddObject(dataCopy);
                    }
                    // The original is only marked for deletion here; it remains in the database
                    // until ObjectContext saves.
                    ObjectContext.DeleteObject(item);
                }
            }

            contexto.SaveChanges();
            if (apagarOld)
            {
                contexto.SaveChanges();
                // The renumbering reads from the database through the second context, so the
                // originals, not yet deleted, are included in the count. Numbers start at 1 in the
                // order the rows are returned.
                var listaAll = contexto.ItensPreVenda.Where(it => it.idPreVendas == idPreVenda);
                int ct = 1;
                foreach (var item in listaAll)
                {
                    item.numeroItem = ct;
                    ct++;
                }
                contexto.SaveChanges();
            }

            // Commits the deletion of the split originals.
            ObjectContext.SaveChanges();

            return null;

        }
        /// <summary>
        /// Merges the open pre-sales whose nomeReferencia is in the given list into one of them,
        /// moving the items and deleting the rest.
        /// </summary>
        public IQueryable<DraleRio.Models.PreVendas> GetPreVendasJuntar(string ids)
        {
            // ExtraiValoresString turns the input string into the list of reference names compared
            // with nomeReferencia.
            var listaRef = SiLib.Helpers.Util.ExtraiValoresString(ids);
            List<long> listaLong = null;
            // Only open pre-sales count: status 1 and no COO.
            if (ObjectContext.PreVendas.Any(it => listaRef.Contains(it.nomeReferencia) && it.idSituacoesItens == 1 && it.COO == null))
            {
                listaLong = ObjectContext.PreVendas.Where(it => listaRef.Contains(it.nomeReferencia) && it.idSituacoesItens == 1 && it.COO == null).Select(it => it.idPreVendas).ToList();
            }

            // An empty name list or no match throws before anything is changed.
            if (listaRef.Count == 0 || listaLong == null || listaLong.Count == 0)
            {
                throw new ValidationException("NENHUMA PRÉ-VENDA ENCONTRADA");
            }


            // The target is the first id as returned by the query, which applies no ordering.
            long idPreVendaFim = listaLong.FirstOrDefault();
            var itens = ObjectContext.ItensPreVenda.Where(it => listaLong.Contains(it.idPreVendas));

            // Every item of the matched pre-sales, whatever its status, is moved to the target.
            foreach (var item in itens)
            {
                item.idPreVendas = idPreVendaFim;
            }

            var preVendaEsc = SiLib.PreVendasLib.GetPreVendasById(idPreVendaFim, ObjectContext).FirstOrDefault();

            if (preVendaEsc != null)
            {
                // Names are joined with underscores, so "A" and "B" give "A_B". The check above
                // guarantees a non-empty list, so there is always a trailing underscore to trim.
                string nm = "";
                foreach (string item in listaRef)
                {
                    nm += item + "_";
                }
                nm = nm.Substring(0, nm.Length - 1);
                preVendaEsc.nomeReferencia = nm;

                // Runs after the items have been reassigned, so the automatic surcharge check sees
                // the merged state.
                SiLib.PreVendasLib.VerificaAcrescimoAutomatico(preVendaEsc, ObjectContext);
            }

            // Each matched pre-sale except the target is deleted; the single SaveChanges below
            // commits the moves, the rename and the deletions together.
            var listaPre = ObjectContext.PreVendas.Where(it => listaLong.Contains(it.idPreVendas));
            foreach (var item in listaPre.ToList())
            {
                if (item.idPreVendas == idPreVendaFim)
                    continue;
                ObjectContext.PreVendas.DeleteObject(item);
            }

            ObjectContext.SaveChanges();


            return null;
        }

        #endregion
    }
}
