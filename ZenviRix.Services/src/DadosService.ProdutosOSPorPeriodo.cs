/*
 * Builds per-customer product quantity summaries for a date range, drawing on either fiscal-coupon
 * sale items or service-order products, and also wraps a sales report computed by SiLib. Each
 * summary method follows the same path. It narrows an Entity Framework query by a whole-day range
 * and by optional customer and product ids, then enumerates the query once. While enumerating, it
 * folds the rows into ListaDado entries keyed by product and customer, and in the Datas variants
 * also by calendar day, summing quantidade into Valor. It then drops entries whose total is zero
 * and orders the rest by customer name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using DraleRio.Models;
using DraleRio.MyModels;
using SiLib;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        #region Produtos OS x Periodo

        /// <summary>
        /// Totals fiscal-coupon item quantities per product and customer whose coupon emission
        /// start falls inside the range. Id3 holds the product id, Id2 the customer id (0 when
        /// absent), Descricao the item description, Descricao2 the product code, Descricao3 the
        /// customer name and Valor the summed quantity.
        /// </summary>
        public List<ListaDado> GetProdutosOSByPeriodo(DateTime dataI, DateTime dataF, int idCliente, int idProd)
        {
            List<ListaDado> retorno = new List<ListaDado>();

            var dI = dataI.Date;   
            // Stretches the end to the last second of dataF's day, so a dataF at 15:30 becomes
            // 23:59:59 on that same day and items emitted later that day are still included; dI
            // likewise drops the time so the range starts at midnight.
            DateTime dF = dataF.Date.AddDays(1).AddSeconds(-1);

            // The Include calls load the coupon and its person with each item, so reading
            // Pessoa.nome inside the loop needs no separate load.
            var qry = this.ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda").Include("CupomFiscalVenda.Pessoa").Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dI && it.CupomFiscalVenda.dataInicioEmissao <= dF);
            
            // A zero or negative id means no customer filter; the extra Where composes onto the
            // same query, so it still runs in the database.
            if (idCliente > 0)
                qry = qry.Where(it => it.CupomFiscalVenda.idClientes == idCliente);
            
            if (idProd > 0)
                qry = qry.Where(it => it.idProdutos == idProd);

            // i counts every enumerated row, not every group, so Ids are unique and rising but can
            // skip values: if row 2 merges into row 1's entry, the entries get Ids 1 and 3.
            int i = 1;
            // The query executes here, once, with all the filters composed above.
            foreach (var item in qry)
            {
                // Linear search of the entries built so far on the product and customer key; a new
                // entry is created only when no entry with that key exists yet.
                if( !retorno.Any(it => it.Id3 == item.idProdutos && it.Id2 == item.CupomFiscalVenda.idClientes) )
                {
                    retorno.Add( new ListaDado {
                        Id = i, 
                        Id3 = item.idProdutos, 
                        Id2 = item.CupomFiscalVenda.idClientes.HasValue ? item.CupomFiscalVenda.idClientes.GetValueOrDefault() : 0 , 
                        Descricao = item.descricao,
                        Descricao2 = item.codigoProduto, 
                        Descricao3 = item.CupomFiscalVenda.Pessoa != null ? item.CupomFiscalVenda.Pessoa.nome : null, 
                        Valor = item.quantidade
                    });
                }
                else
                {
                    // Reached only when the Any check above matched, so an entry with this key
                    // exists to add the quantity to.
                    ListaDado p = retorno.FirstOrDefault(it => it.Id3 == item.idProdutos && it.Id2 == item.CupomFiscalVenda.idClientes);
                    p.Valor += item.quantidade;
                }

                i++;
            }

            // Iterates over a copy because removing from the list being enumerated would throw
            // InvalidOperationException. An entry can reach zero when its quantities cancel out,
            // for example 3 plus -3.
            foreach (var p in retorno.ToList())
            {
                if (p.Valor == 0)
                    retorno.Remove(p);
            }

            // Orders by customer name; with the default string comparer, entries whose name is
            // null come first.
            var retornar = retorno.OrderBy(it => it.Descricao3).ToList();

            return retornar;
        }
       

        /// <summary>
        /// Same aggregation over service-order products filtered by the order's opening date, but
        /// keyed additionally by the opening day. Each product and customer pair therefore gets one
        /// entry per day, with that day in data and as dd/MM/yyyy text in Descricao.
        /// </summary>
        public List<ListaDado> GetProdutosOSByPeriodoDatas(DateTime dataI, DateTime dataF, int idCliente, int idProd)
        {
            List<ListaDado> retorno = new List<ListaDado>();

            var dI = dataI.Date;
            DateTime dF = dataF.Date.AddDays(1).AddSeconds(-1);

            // Filters on the order's dataAbertura and idDestinatario and takes the customer name
            // from Pessoa1, unlike the coupon query, which uses dataInicioEmissao, idClientes and
            // Pessoa.
            var qry = this.ObjectContext.ProdutosOrdemServico.Include("OrdemServico").Include("OrdemServico.Pessoa1").Where(it => it.OrdemServico.dataAbertura >= dI && it.OrdemServico.dataAbertura <= dF);
            
            if (idCliente > 0)
                qry = qry.Where(it => it.OrdemServico.idDestinatario == idCliente);
            
            if (idProd > 0)
                qry = qry.Where(it => it.idProdutos == idProd);

            int i = 1;
            foreach (var item in qry)
            {
                // The key includes the day of dataAbertura, so two rows for the same product and
                // customer on different days produce two entries. Rows whose dataAbertura is null
                // fail the range comparison in the database and never reach this point.
                if (!retorno.Any(it => it.Id3 == item.idProdutos && it.Id2 == item.OrdemServico.idDestinatario && it.data == item.OrdemServico.dataAbertura.Value.Date))
                {
                    // The "/" in the format string is replaced by the current culture's date
                    // separator, so the text in Descricao depends on the server culture.
                    retorno.Add(new ListaDado
                    {
                        Id = i,
                        Id3 = item.idProdutos,
                        Id2 = item.OrdemServico.idDestinatario.HasValue ? item.OrdemServico.idDestinatario.GetValueOrDefault() : 0,
                        data = item.OrdemServico.dataAbertura.Value.Date,
                        Descricao = item.OrdemServico.dataAbertura.Value.Date.ToString("dd/MM/yyyy"),
                        Descricao2 = item.codigoProduto,
                        Descricao3 = item.OrdemServico.Pessoa1 != null ? item.OrdemServico.Pessoa1.nome : null,
                        Valor = item.quantidade
                    });
                }
                else
                {
                    ListaDado p = retorno.FirstOrDefault(it => it.Id3 == item.idProdutos && it.Id2 == item.OrdemServico.idDestinatario && it.data == item.OrdemServico.dataAbertura.Value.Date);
                    p.Valor += item.quantidade;
                }

                i++;
            }

            foreach (var p in retorno.ToList())
            {
                if (p.Valor == 0)
                    retorno.Remove(p);
            }

            var retornar = retorno.OrderBy(it => it.Descricao3).ToList();

            return retornar;
        }

        #endregion

        #region Produtos OS x Periodo Nova
        /// <summary>
        /// Returns the same per-product, per-customer totals as GetProdutosOSByPeriodo, with vendas
        /// choosing the source: true reads fiscal-coupon items, false reads service-order products.
        /// </summary>
        public List<ListaDado> GetProdutosOSByPeriodoNova(DateTime dataI, DateTime dataF, int idCliente, int idProd, bool vendas)
        {
            if (vendas)
            { 
                List<ListaDado> retorno = new List<ListaDado>();

                var dI = dataI.Date;
                DateTime dF = dataF.Date.AddDays(1).AddSeconds(-1);

                // Unlike GetProdutosOSByPeriodo, counts only items in the VendaConfirmada
                // situation whose coupon has idSituacoesItens equal to 1.
                var qry = this.ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda").Include("CupomFiscalVenda.Pessoa").Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dI && it.CupomFiscalVenda.dataInicioEmissao <= dF && it.idSituacoesItens == (int)DraleRio.Models.Base.eSituacoesItensCupomFiscal.VendaConfirmada && it.CupomFiscalVenda.idSituacoesItens == 1);

                if (idCliente > 0)
                    qry = qry.Where(it => it.CupomFiscalVenda.idClientes == idCliente);

                if (idProd > 0)
                    qry = qry.Where(it => it.idProdutos == idProd);

                int i = 1;
                foreach (var item in qry)
                {
                    // The key is product and customer only; no day is part of it, so all dates in
                    // the range merge into one total.
                    if (!retorno.Any(it => it.Id3 == item.idProdutos && it.Id2 == item.CupomFiscalVenda.idClientes))
                    {
                        retorno.Add(new ListaDado
                        {
                            Id = i,
                            Id3 = item.idProdutos,
                            Id2 = item.CupomFiscalVenda.idClientes.HasValue ? item.CupomFiscalVenda.idClientes.GetValueOrDefault() : 0,
                            Descricao = item.descricao,
                            Descricao2 = item.codigoProduto,
                            Descricao3 = item.CupomFiscalVenda.Pessoa != null ? item.CupomFiscalVenda.Pessoa.nome : null,
                            Valor = item.quantidade
                        });
                    }
                    else
                    {
                        ListaDado p = retorno.FirstOrDefault(it => it.Id3 == item.idProdutos && it.Id2 == item.CupomFiscalVenda.idClientes);
                        p.Valor += item.quantidade;
                    }

                    i++;
                }

                foreach (var p in retorno.ToList())
                {
                    if (p.Valor == 0)
                        retorno.Remove(p);
                }

                var retornar = retorno.OrderBy(it => it.Descricao3).ToList();

                return retornar;
            }
            else
            {

                // Service-order branch. It is keyed by product and customer without the day, and
                // takes Descricao from descricaoProduto rather than from a date.
                List<ListaDado> retorno = new List<ListaDado>();

                var dI = dataI.Date;
                DateTime dF = dataF.Date.AddDays(1).AddSeconds(-1);

                var qry = this.ObjectContext.ProdutosOrdemServico.Include("OrdemServico").Include("OrdemServico.Pessoa1").Where(it => it.OrdemServico.dataAbertura >= dI && it.OrdemServico.dataAbertura <= dF);

                if (idCliente > 0)
                    qry = qry.Where(it => it.OrdemServico.idDestinatario == idCliente);

                if (idProd > 0)
                    qry = qry.Where(it => it.idProdutos == idProd);

                int i = 1;
                foreach (var item in qry)
                {
                    // Unlike GetProdutosOSByPeriodoDatas, this key leaves out the opening day, so
                    // each product and customer pair yields a single entry for the whole range.
                    if (!retorno.Any(it => it.Id3 == item.idProdutos && it.Id2 == item.OrdemServico.idDestinatario))
                    {
                        retorno.Add(new ListaDado
                        {
                            Id = i,
                            Id3 = item.idProdutos,
                            Id2 = item.OrdemServico.idDestinatario.HasValue ? item.OrdemServico.idDestinatario.GetValueOrDefault() : 0,
                            Descricao = item.descricaoProduto,
                            Descricao2 = item.codigoProduto,
                            Descricao3 = item.OrdemServico.Pessoa1 != null ? item.OrdemServico.Pessoa1.nome : null,
                            Valor = item.quantidade
                        });
                    }
                    else
                    {
                        ListaDado p = retorno.FirstOrDefault(it => it.Id3 == item.idProdutos && it.Id2 == item.OrdemServico.idDestinatario);
                        p.Valor += item.quantidade;
                    }

                    i++;
                }

                foreach (var p in retorno.ToList())
                {
                    if (p.Valor == 0)
                        retorno.Remove(p);
                }

                var retornar = retorno.OrderBy(it => it.Descricao3).ToList();

                return retornar;
            }
        }

        /// <summary>
        /// Per-day variant of GetProdutosOSByPeriodoNova. Each branch keys entries by product,
        /// customer and calendar day, and puts the day in data and, as dd/MM/yyyy text, in
        /// Descricao.
        /// </summary>
        public List<ListaDado> GetProdutosOSByPeriodoDatasNova(DateTime dataI, DateTime dataF, int idCliente, int idProd, bool vendas)
        {
            if (vendas)
            {
                List<ListaDado> retorno = new List<ListaDado>();

                var dI = dataI.Date;
                DateTime dF = dataF.Date.AddDays(1).AddSeconds(-1);

                // Applies the same confirmed-sale situation filters as the coupon branch of
                // GetProdutosOSByPeriodoNova.
                var qry = this.ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda").Include("CupomFiscalVenda.Pessoa").Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dI && it.CupomFiscalVenda.dataInicioEmissao <= dF && it.idSituacoesItens == (int)DraleRio.Models.Base.eSituacoesItensCupomFiscal.VendaConfirmada && it.CupomFiscalVenda.idSituacoesItens == 1);

                if (idCliente > 0)
                    qry = qry.Where(it => it.CupomFiscalVenda.idClientes == idCliente);

                if (idProd > 0)
                    qry = qry.Where(it => it.idProdutos == idProd);

                int i = 1;
                foreach (var item in qry)
                {
                    // dataInicioEmissao is read without .Value here, unlike dataAbertura, and its
                    // Date part is the third key component, so each emission day gets its own
                    // entry.
                    if (!retorno.Any(it => it.Id3 == item.idProdutos && it.Id2 == item.CupomFiscalVenda.idClientes && it.data == item.CupomFiscalVenda.dataInicioEmissao.Date))
                    {
                        retorno.Add(new ListaDado
                        {
                            Id = i,
                            Id3 = item.idProdutos,
                            Id2 = item.CupomFiscalVenda.idClientes.HasValue ? item.CupomFiscalVenda.idClientes.GetValueOrDefault() : 0,
                            data = item.CupomFiscalVenda.dataInicioEmissao.Date,
                            Descricao = item.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yyyy"),
                            Descricao2 = item.codigoProduto,
                            Descricao3 = item.CupomFiscalVenda.Pessoa != null ? item.CupomFiscalVenda.Pessoa.nome : null,
                            Valor = item.quantidade
                        });
                    }
                    else
                    {
                        ListaDado p = retorno.FirstOrDefault(it => it.Id3 == item.idProdutos && it.Id2 == item.CupomFiscalVenda.idClientes && it.data == item.CupomFiscalVenda.dataInicioEmissao.Date);
                        p.Valor += item.quantidade;
                    }

                    i++;
                }

                foreach (var p in retorno.ToList())
                {
                    if (p.Valor == 0)
                        retorno.Remove(p);
                }

                var retornar = retorno.OrderBy(it => it.Descricao3).ToList();

                return retornar;
            }
            else
            {

                List<ListaDado> retorno = new List<ListaDado>();

                var dI = dataI.Date;
                DateTime dF = dataF.Date.AddDays(1).AddSeconds(-1);

                var qry = this.ObjectContext.ProdutosOrdemServico.Include("OrdemServico").Include("OrdemServico.Pessoa1").Where(it => it.OrdemServico.dataAbertura >= dI && it.OrdemServico.dataAbertura <= dF);

                if (idCliente > 0)
                    qry = qry.Where(it => it.OrdemServico.idDestinatario == idCliente);

                if (idProd > 0)
                    qry = qry.Where(it => it.idProdutos == idProd);

                int i = 1;
                foreach (var item in qry)
                {
                    // Same day-keyed grouping as GetProdutosOSByPeriodoDatas, including the null
                    // dataAbertura rows being excluded by the range filter.
                    if (!retorno.Any(it => it.Id3 == item.idProdutos && it.Id2 == item.OrdemServico.idDestinatario && it.data == item.OrdemServico.dataAbertura.Value.Date))
                    {
                        retorno.Add(new ListaDado
                        {
                            Id = i,
                            Id3 = item.idProdutos,
                            Id2 = item.OrdemServico.idDestinatario.HasValue ? item.OrdemServico.idDestinatario.GetValueOrDefault() : 0,
                            data = item.OrdemServico.dataAbertura.Value.Date,
                            Descricao = item.OrdemServico.dataAbertura.Value.Date.ToString("dd/MM/yyyy"),
                            Descricao2 = item.codigoProduto,
                            Descricao3 = item.OrdemServico.Pessoa1 != null ? item.OrdemServico.Pessoa1.nome : null,
                            Valor = item.quantidade
                        });
                    }
                    else
                    {
                        ListaDado p = retorno.FirstOrDefault(it => it.Id3 == item.idProdutos && it.Id2 == item.OrdemServico.idDestinatario && it.data == item.OrdemServico.dataAbertura.Value.Date);
                        p.Valor += item.quantidade;
                    }

                    i++;
                }

                foreach (var p in retorno.ToList())
                {
                    if (p.Valor == 0)
                        retorno.Remove(p);
                }

                var retornar = retorno.OrderBy(it => it.Descricao3).ToList();

                return retornar;
            }
        }
        #endregion

        #region Relatorio Vendas

        /// <summary>
        /// Exposes a report object computed by SiLib as a list holding exactly that one element.
        /// </summary>
        public List<RelatVendasQV> GetRelatVendasQV(DateTime dataI, DateTime dataF, int tipo, string valor)
        {
            // Passes this service's ObjectContext, so the library queries through the same context
            // as the other methods here; tipo and valor are forwarded unchanged.
            RelatVendasQV v = SiLib.RelatVendasLib.GetRelatVendas(dataI, dataF, tipo, valor, this.ObjectContext);

            List<RelatVendasQV> l = new List<RelatVendasQV>();

            // If the library returns null, the list still holds one element, and that element is
            // null.
            l.Add(v);

            return l;
        }

        #endregion
    }
}
