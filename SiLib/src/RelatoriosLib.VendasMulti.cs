/*
 * Builds the rows of a sales report for the EmpresaSinc record chosen by id. It finds that record
 * through a default context and points a second context at the record's own database. From there
 * it loads CupomFiscalVenda receipts, Devolucoes returns and EntradaSaida records for the date
 * range. Optional parameter/value pairs narrow those three queries, and each pair adds the ids it
 * matches, so several pairs combine as a union. Company-wide totals are computed once and copied
 * into every row. Receipts become positive rows and returns negated rows; agrupar then either sums
 * these rows per key or, for an unlisted code, returns them flat with each row's share of the net
 * value.
 */
using DraleRio.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;

using System.Data.SqlClient;
using SiLibUtil.Helpers;
using DraleRio.MyModels;
using System.Transactions;

namespace SiLib
{
    public partial class RelatoriosLib
    {
        /// <summary>
        /// dataI and dataF name whole days, both included. parametro and valor are parsed into int
        /// lists paired by position. agrupar picks the grouping, idEmpresaMulti the company, and
        /// filtro applies only to the product grouping.
        /// </summary>
        public static List<DraleRio.MyModels.RelatVendaDado> GetRelatVendaDadoMulti(DateTime dataI, DateTime dataF, string parametro, string valor, int agrupar, int idEmpresaMulti, string filtro, int apenasDescontos)
        {
            // ent is redirected to the company's own database below; entSinc keeps the default
            // connection and only serves to find the EmpresaSinc record.
            DadosEntities ent = new DadosEntities();
            DadosEntities entSinc = new DadosEntities();

            // FirstOrDefault yields null for an unknown id, which the next check turns into a
            // ValidationException before any report query runs.
            EmpresaSinc empresa = entSinc.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == idEmpresaMulti);
            if (empresa == null)
            {
                throw new ValidationException("Empresa não localizada.");
            }
            // A company with an empty connection string also stops the report, and the message
            // includes the company's descricao.
            if (string.IsNullOrEmpty(empresa.stringConexao))
            {
                throw new ValidationException("Impossível executar análise." + empresa.descricao + "\nVerificar conexões de Empresa Sinc\n");
            }
            // Replaces the whole connection string of ent, so every later query in this method,
            // including the per-row Pessoa lookups, reads the company's database.
            ent.Connection.ConnectionString = empresa.stringConexao;


            // Widens the range to whole days: dataI becomes midnight of its day and dataF one
            // second before the next midnight. For example, an end value at 14:30 becomes 23:59:59
            // of that same day, so both bounds are inclusive.
            dataI = dataI.Date;
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);
            DateTime dataFinal = dataF;
            /***************
            * CUPOM FISCAL *
            ****************/
            IQueryable<CupomFiscalVenda> cupom = null;
            // 0 keeps every receipt in state 1. Any other value keeps receipts in state 1 that
            // have a header discount or any discounted item.
            if (apenasDescontos == 0)
            {
                // The Include paths eager-load items, their product chain and the ECF, which the
                // row loop reads (ECF.modeloECF, item quantities and costs) after the query has
                // run.
                cupom = ent.CupomFiscalVenda.Include("ItensCupomFiscal").Include("ItensCupomFiscal.Produtos")
                    .Include("ItensCupomFiscal.Produtos.ProdutosBase")
                    .Include("ItensCupomFiscal.Produtos.ProdutosBase.ProdutosINFO")
                    .Include("ECF")
                    .Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataFinal && it.idSituacoesItens == 1);
            }
            else
            {
                cupom = ent.CupomFiscalVenda.Include("ItensCupomFiscal").Include("ItensCupomFiscal.Produtos")
                    .Include("ItensCupomFiscal.Produtos.ProdutosBase")
                    .Include("ItensCupomFiscal.Produtos.ProdutosBase.ProdutosINFO")
                    .Include("ECF")
                    .Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataFinal
                        && it.idSituacoesItens == 1 && (it.desconto > 0
                            || it.ItensCupomFiscal.Any(it2 => it2.desconto > 0)));
            }
            // cupomBase keeps the unfiltered query; every parameter case rebuilds cupom from it,
            // never from the previous parameter's result.
            IQueryable<CupomFiscalVenda> cupomBase = cupom;
            // Receives the receipt ids matched by each parameter in turn; duplicates are allowed
            // here and removed after the loop.
            List<int> listaCupom_ItensCupomFiscal = new List<int>();

            // Returns in state 1 dated inside the range, with their products loaded for the
            // product grouping.
            IQueryable<Devolucoes> devolucao = ent.Devolucoes.Include("DevolucoesProdutos").Include("DevolucoesProdutos.Produtos")
                .Include("DevolucoesProdutos.Produtos.ProdutosBase")
                .Include("DevolucoesProdutos.Produtos.ProdutosBase.ProdutosINFO")
                .Where(it => it.data >= dataI && it.data <= dataFinal && it.idSituacoesItens == 1);
            // Same pattern as for receipts: an unfiltered base plus a list that gathers the ids
            // matched per parameter.
            IQueryable<Devolucoes> devolucaoBase = devolucao;
            List<int> listaDevolucoes_ItensCupomFiscal = new List<int>();

            // EntradaSaida records are filtered by dataFinalizacao and only feed the pg2 total,
            // never a row of their own.
            IQueryable<EntradaSaida> entrada = ent.EntradaSaida.Include("ItensEntradaSaida").Include("ItensEntradaSaida.Produtos")
                .Include("ItensEntradaSaida.Produtos.ProdutosBase")
                .Include("ItensEntradaSaida.Produtos.ProdutosBase.ProdutosINFO")
                .Where(it => it.dataFinalizacao >= dataI && it.dataFinalizacao <= dataFinal && it.idSituacoesItens == 1);
            IQueryable<EntradaSaida> entradaBase = entrada;
            List<int> listaEntrada_ItensCupomFiscal = new List<int>();

            // NFE records summed into vc. Model and status must match one of the three listed
            // pairs, the person must have a Fornecedores record, dataFinalizada must fall in the
            // range and naoContabilizar must be false.
            IQueryable<NFE> nfeEnt = ent.NFE.Include("Pessoa.Fornecedores")
                .Where(it => (it.modelo == "01" && it.idStatusNFE == 2
                        || it.modelo == "55" && it.idStatusNFE == 100
                        || it.modelo == "65" && it.idStatusNFE == 100)
                    && it.Pessoa.Fornecedores != null
                    && it.dataFinalizada >= dataI && it.dataFinalizada <= dataF
                    && !it.naoContabilizar);

            // Parameters and values are paired by position, so valor needs at least as many
            // entries as parametro; otherwise listaValores[indiceValor] throws
            // ArgumentOutOfRangeException.
            List<int> listaParametros = Util.ExtraiValoresInt(parametro);
            List<int> listaValores = Util.ExtraiValoresInt(valor);
            int indiceValor = 0;

            /**FILTRO**/
            List<int> listaIdItensCF;
            List<int> listaIdItensCFDep;
            List<int> listaIdItensCFDepDev;
            List<int> listaIdItensCFDepEntSai;

            List<int> listaIdItensCFCat;
            List<int> listaIdItensCFCatDev;
            List<int> listaIdItensCFCatEntSai;

            List<int> listaIdItensCFForn;
            List<int> listaIdItensCFFornDev;
            List<int> listaIdItensCFFornEntSai;

            List<int> listaIdItensCFDev;
            List<int> listaIdItensCFEntSai;

            // Each pass rebuilds the three queries from the bases for one parameter, runs them and
            // appends the ids found. Parameters therefore combine as OR: a product pair and a
            // client pair keep receipts matching either one.
            foreach (int tipoParametro in listaParametros)
            {
                int valorInteiro = listaValores[indiceValor];
                switch (tipoParametro)
                {
                    // Department, category, supplier and product filters first load the ids of
                    // documents that have at least one matching item. They then keep the base
                    // documents whose id is in that list.
                    case 1://DEPARTAMENTO
                        listaIdItensCFDep = (from it in ent.ItensCupomFiscal where it.Produtos.ProdutosBase.ProdutosINFO.idDepartamentos == valorInteiro select it.idCupomFiscalVenda).ToList();
                        cupom = cupomBase.Where(it => listaIdItensCFDep.Contains(it.idCupomFiscalVenda));
                        listaIdItensCFDepDev = (from it in ent.DevolucoesProdutos where it.Produtos.ProdutosBase.ProdutosINFO.idDepartamentos == valorInteiro select it.idDevolucoes).ToList();
                        devolucao = devolucaoBase.Where(it => listaIdItensCFDepDev.Contains(it.idDevolucoes));
                        listaIdItensCFDepEntSai = (from it in ent.itensEntradaSaida where it.Produtos.ProdutosBase.ProdutosINFO.idDepartamentos == valorInteiro select it.idEntradaSaida).ToList();
                        entrada = entradaBase.Where(it => listaIdItensCFDepEntSai.Contains(it.idEntradaSaida));
                        break;
                    case 2://CATEGORIA
                        listaIdItensCFCat = (from it in ent.ItensCupomFiscal where it.Produtos.ProdutosBase.ProdutosINFO.idCategorias == valorInteiro select it.idCupomFiscalVenda).ToList();
                        cupom = cupomBase.Where(it => listaIdItensCFCat.Contains(it.idCupomFiscalVenda));
                        listaIdItensCFCatDev = (from it in ent.DevolucoesProdutos where it.Produtos.ProdutosBase.ProdutosINFO.idCategorias == valorInteiro select it.idDevolucoes).ToList();
                        devolucao = devolucaoBase.Where(it => listaIdItensCFCatDev.Contains(it.idDevolucoes));
                        listaIdItensCFCatEntSai = (from it in ent.itensEntradaSaida where it.Produtos.ProdutosBase.ProdutosINFO.idCategorias == valorInteiro select it.idEntradaSaida).ToList();
                        entrada = entradaBase.Where(it => listaIdItensCFCatEntSai.Contains(it.idEntradaSaida));
                        break;
                    // Client, seller and operator filters compare a column of the document itself;
                    // each kind of document stores the id under its own column name.
                    case 3://CLIENTE
                        cupom = cupomBase.Where(it => it.idClientes == valorInteiro);
                        devolucao = devolucaoBase.Where(it => it.idCliente == valorInteiro);
                        entrada = entradaBase.Where(it => it.idEntidade == valorInteiro);
                        break;
                    case 4://FORNECEDOR
                        listaIdItensCFForn = (from it in ent.ItensCupomFiscal where it.Produtos.ProdutosBase.idFornecedores == valorInteiro select it.idCupomFiscalVenda).ToList();
                        cupom = cupomBase.Where(it => listaIdItensCFForn.Contains(it.idCupomFiscalVenda));
                        listaIdItensCFFornDev = (from it in ent.DevolucoesProdutos where it.Produtos.ProdutosBase.idFornecedores == valorInteiro select it.idDevolucoes).ToList();
                        devolucao = devolucaoBase.Where(it => listaIdItensCFFornDev.Contains(it.idDevolucoes));
                        listaIdItensCFFornEntSai = (from it in ent.itensEntradaSaida where it.Produtos.ProdutosBase.idFornecedores == valorInteiro select it.idEntradaSaida).ToList();
                        entrada = entradaBase.Where(it => listaIdItensCFFornEntSai.Contains(it.idEntradaSaida));
                        break;
                    // Codes 5 and 8, and any unlisted code, change no query. The loop below then
                    // collects the previous parameter's results again, or every base record on the
                    // first pass.
                    case 5:
                        break;
                    case 6://VENDEDOR
                        cupom = cupomBase.Where(it => it.idVendedor == valorInteiro);
                        devolucao = devolucaoBase.Where(it => it.idFuncionario == valorInteiro);
                        entrada = entradaBase.Where(it => it.idFuncionario == valorInteiro);
                        break;
                    case 7://OPERADOR
                        cupom = cupomBase.Where(it => it.idOperador == valorInteiro);
                        devolucao = devolucaoBase.Where(it => it.idOperador == valorInteiro);
                        entrada = entradaBase.Where(it => it.idOperador == valorInteiro);
                        break;
                    case 8:
                        break;
                    // Only receipts are filtered by ECF. Returns and EntradaSaida keep whatever
                    // query the previous parameter left, which is the unfiltered base on the first
                    // pass, and their ids are collected as well.
                    case 9://ECF
                        cupom = cupomBase.Where(it => it.idECF == valorInteiro);
                        break;
                    case 10://PRODUTO
                        listaIdItensCF = (from it in ent.ItensCupomFiscal where it.idProdutos == valorInteiro select it.idCupomFiscalVenda).ToList();
                        cupom = cupomBase.Where(it => listaIdItensCF.Contains(it.idCupomFiscalVenda));
                        listaIdItensCFDev = (from it in ent.DevolucoesProdutos where it.idProdutos == valorInteiro select it.idDevolucoes).ToList();
                        devolucao = devolucaoBase.Where(it => listaIdItensCFDev.Contains(it.idDevolucoes));
                        listaIdItensCFEntSai = (from it in ent.itensEntradaSaida where it.idProdutos == valorInteiro select it.idEntradaSaida).ToList();
                        entrada = entradaBase.Where(it => listaIdItensCFEntSai.Contains(it.idEntradaSaida));
                        break;
                }
                // Executes each query now, while it still reflects the current parameter, because
                // the next pass reassigns the variables.
                foreach (var it in cupom)
                {
                    listaCupom_ItensCupomFiscal.Add(it.idCupomFiscalVenda);
                }
                foreach (var it in devolucao)
                {
                    listaDevolucoes_ItensCupomFiscal.Add(it.idDevolucoes);
                }
                foreach (var it in entrada)
                {
                    listaEntrada_ItensCupomFiscal.Add(it.idEntradaSaida);
                }

                if (cupom == null)
                {
                    return null;
                }
                indiceValor++;
            }

            // With at least one parameter, the queries become the union of all collected ids, and
            // an empty id list keeps no rows, so every total below stays 0. With no parameters,
            // the unfiltered bases are used.
            if (listaParametros.Count > 0)
            {
                IEnumerable<int> idsCupom = listaCupom_ItensCupomFiscal.Distinct();
                cupom = cupomBase.Where(it => idsCupom.Contains(it.idCupomFiscalVenda));
                IEnumerable<int> idsDevolucao = listaDevolucoes_ItensCupomFiscal.Distinct();
                devolucao = devolucaoBase.Where(it => idsDevolucao.Contains(it.idDevolucoes));
                IEnumerable<int> idsEntrada = listaEntrada_ItensCupomFiscal.Distinct();
                entrada = entradaBase.Where(it => idsEntrada.Contains(it.idEntradaSaida));
            }

            // Detail row ids are numbered from 0, first across receipts and then continuing across
            // returns.
            int idmovimento = 0;

            List<DraleRio.MyModels.RelatVendaDado> lista = new List<DraleRio.MyModels.RelatVendaDado>();

            // Company-wide totals, copied unchanged into every row. Worked example: receipts with
            // net 1000, subtotal 1100, quantity 50 and cost 600 give ex 1000, id 50, imd 20, ip
            // 1100, ipe 100, ic 600, il 400 and ilp 500.
            decimal ex = 0;
            decimal id = 0;
            decimal imd = 0;
            decimal ip = 0;
            decimal ipe = 0;
            decimal ic = 0;
            decimal il = 0;
            decimal ilp = 0;
            decimal id2 = 0;
            decimal cd = 0;
            decimal vc = 0;

            //TOTAIS
            if (cupom.Any())
            {
                // The Any check guards these sums, because Entity Framework's Sum of a
                // non-nullable decimal over no rows fails on the null the database returns.
                ex = cupom.Sum(it => it.valorTotalLiquido);
                // Counts only items in state 1, matching the per-row Quantidade below.
                id = cupom.Sum(it => it.ItensCupomFiscal.Where(IT => IT.idSituacoesItens == 1).Sum(itC => itC.quantidade));
                imd = ex / id;
                ip = cupom.Sum(it => it.subtotal);
                ipe = ip - cupom.Sum(it => it.valorTotalLiquido);
                // The quantity-times-valorCusto sum is nullable, so a receipt set with no cost
                // values gives 0 here.
                ic = cupom.Sum(it => it.ItensCupomFiscal.Where(IT => IT.idSituacoesItens == 1).Sum(it2 => it2.quantidade * it2.valorCusto)) ?? 0;
                il = ex - ic;
                ilp = ip - ic;
            }
            if (devolucao.Any())
            {
                // Returns are subtracted from the receipt totals. Continuing the example, returns
                // with net 100, subtotal 110, quantity 5 and cost 60 give ex 900, id 45, imd 20,
                // ip 1000, ipe 90, ic 540, il 360 and ilp 460, plus id2 100 and cd 60.
                ex -= devolucao.Sum(it => it.totalLiquido);
                id -= devolucao.Sum(it => it.DevolucoesProdutos.Sum(itC => itC.quantidade));
                imd = ex / id;
                ip -= devolucao.Sum(it => it.totalLiquido);
                ipe -= devolucao.Sum(it => it.subtotal - it.totalLiquido);
                ic -= devolucao.Sum(it => it.totalCusto);
                il = ex - ic;
                ilp = ip - ic;
                id2 = devolucao.Sum(it => it.totalLiquido);
                cd = devolucao.Sum(it => it.totalCusto);
            }
            // pg2 is the totalLiquidoCusto of entries minus that of exits; for example, entries
            // 300 and exits 120 give 180.
            decimal pp = 0;
            decimal pv = 0;
            if (entrada.Where(it => it.entrada == true).Any())
            {
                pp = entrada.Where(it => it.entrada == true).Sum(it => it.totalLiquidoCusto);
            }

            if (entrada.Where(it => it.entrada == false).Any())
            {
                pv = entrada.Where(it => it.entrada == false).Sum(it => it.totalLiquidoCusto);
            }
            decimal pg2 = pp - pv;

            // vc sums totalNota of the matched NFE records; the parameter pairs never narrow this
            // query.
            if (nfeEnt.Any())
            {
                vc = nfeEnt.Sum(it => it.totalNota);
            }

            // Enumerating cupom runs the query again. Each receipt becomes one Tipo 0 row that
            // carries its own figures plus the shared totals.
            foreach (var itemVenda in cupom)//Dados CUPOM FISCAL
            {
                DraleRio.MyModels.RelatVendaDado relVenda = new DraleRio.MyModels.RelatVendaDado();
                relVenda.Tipo = 0;
                relVenda.Id = idmovimento;
                relVenda.DataMovimento = itemVenda.dataInicioEmissao;
                // Quantity and cost count only items in state 1, and a receipt whose items have no
                // cost gets Custo 0.
                relVenda.Quantidade = itemVenda.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1).Sum(it => it.quantidade);
                relVenda.Valor = itemVenda.valorTotalLiquido;
                relVenda.PrecoCad = itemVenda.subtotal;
                relVenda.IdCupomFiscalVenda = itemVenda.idCupomFiscalVenda;
                // This text is the key for the ECF model grouping: ECF 3 gives "3 - " followed by
                // its modeloECF.
                relVenda.idModeloEcf = itemVenda.idECF + " - " + itemVenda.ECF.modeloECF;
                relVenda.Perda = itemVenda.subtotal - itemVenda.valorTotalLiquido;
                // Share of the full price given away: subtotal 200 and net 180 give 100 - 90 = 10.
                relVenda.PorcentagemPerda = 100M - (100M * itemVenda.valorTotalLiquido / itemVenda.subtotal);
                relVenda.Custo = itemVenda.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1).Sum(it => (decimal?)((it.quantidade * it.valorCusto)) ?? 0);
                relVenda.Lucro = relVenda.Valor - relVenda.Custo;
                relVenda.LucroPoderia = relVenda.PrecoCad - relVenda.Custo;
                // Every row repeats the same totals, so a consumer can read them from any row.
                relVenda.TotalVendas = ex;
                relVenda.TotalQuantidade = id;
                relVenda.TotalMedia = imd;
                relVenda.TotalPoderia = ip;
                relVenda.TotalPerda = ipe;
                relVenda.TotalCusto = ic;
                relVenda.TotalLucro = il;
                relVenda.TotalLucroPoderia = ilp;
                relVenda.TotalDevolucoes = id2;
                relVenda.TotalCustoDevolucoes = cd;
                relVenda.TotalPerdasGanhos = pg2;
                relVenda.TotalCompras = vc;
                relVenda.COO = itemVenda.COO;
                // The kept item list feeds the product grouping; the flat result clears it before
                // returning.
                relVenda.listaItensCupom = itemVenda.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1).ToList();

                //qnd ninguem for null
                if (itemVenda.documento == null && itemVenda.nome == null)
                    relVenda.Cliente = "Sem Cliente";
                else
                {//se um for null, deixará de mostrar a virgula caso o outro seja null
                    // Cliente is built from documento, then " - " only when both parts exist, then
                    // nome; documento 123 with nome N gives "123 - N". A null documento leaves
                    // Cliente null, and appending nome to null yields just nome.
                    if (itemVenda.documento.HasValue)
                    {
                        relVenda.Cliente = itemVenda.documento.ToString();
                        if (itemVenda.nome != null)
                            relVenda.Cliente += " - ";
                    }
                }
                if (itemVenda.nome != null)
                    relVenda.Cliente += itemVenda.nome;

                // Looks the seller up in Pessoa by id, running one query per receipt; the partner
                // block below repeats the same lookup.
                if (itemVenda.idVendedor.HasValue)
                    relVenda.Vendedor = ent.Pessoa.Where(it => it.idPessoa == itemVenda.idVendedor).FirstOrDefault().nome;
                else
                    relVenda.Vendedor = "Sem Vendedor";

                // Parceiro holds the seller's name only when that person has recebeMerchan set.
                // Otherwise it is empty, and the partner grouping puts all such rows under the
                // empty key.
                if (itemVenda.idVendedor.HasValue)
                {
                    var Vend = ent.Pessoa.Where(it => it.idPessoa == itemVenda.idVendedor).FirstOrDefault();
                    if (Vend != null && Vend.recebeMerchan)
                    {
                        relVenda.Parceiro = Vend.nome;
                    }
                    else
                    {
                        relVenda.Parceiro = "";
                    }
                }
                else
                {
                    relVenda.Parceiro = "";
                }

                if (itemVenda.idOperador.HasValue)
                    relVenda.Operador = ent.Pessoa.Where(it => it.idPessoa == itemVenda.idOperador).FirstOrDefault().nome;
                else
                    relVenda.Operador = "Sem Operador";

                lista.Add(relVenda);
                idmovimento++;
            }//Fim do CUPOM FISCAL
            // Each return becomes one Tipo 1 row whose quantity, values, cost and loss are
            // negated, so summing rows nets returns against sales.
            foreach (var item in devolucao)//Dados DEVOLUÇÂO
            {
                DraleRio.MyModels.RelatVendaDado rvd = new DraleRio.MyModels.RelatVendaDado();
                rvd.Tipo = 1;
                rvd.Id = idmovimento;
                // A return without a date is stamped with the current time.
                rvd.DataMovimento = item.data ?? DateTime.Now;
                rvd.Quantidade = item.DevolucoesProdutos.Sum(it => it.quantidade) * -1;
                rvd.Valor = item.totalLiquido * -1;
                rvd.PrecoCad = item.subtotal * -1;
                rvd.IdDevolucoes = item.idDevolucoes;
                rvd.Perda = (item.subtotal - item.totalLiquido) * -1;
                // The percentage is not negated: subtotal 110 and net 100 give about 9.09, the
                // same sign as for a sale.
                rvd.PorcentagemPerda = 100M - (100M * item.totalLiquido / item.subtotal);
                rvd.Custo = item.totalCusto * -1;
                // Valor and Custo are already negative, so the difference is a negative
                // profit. For example, -100 minus -60 gives -40.
                rvd.Lucro = (rvd.Valor - rvd.Custo);
                rvd.LucroPoderia = (rvd.PrecoCad - rvd.Custo);

                rvd.TotalVendas = ex;
                rvd.TotalQuantidade = id;
                rvd.TotalMedia = imd;
                rvd.TotalPoderia = ip;
                rvd.TotalPerda = ipe;
                rvd.TotalCusto = ic;
                rvd.TotalLucro = il;
                rvd.TotalLucroPoderia = ilp;
                rvd.TotalDevolucoes = id2;
                rvd.TotalCustoDevolucoes = cd;
                rvd.TotalPerdasGanhos = pg2;
                rvd.TotalCompras = vc;
                // Return rows carry no receipt item list, but they keep their returned products
                // for the product grouping.
                rvd.listaItensDevolucao = item.DevolucoesProdutos.ToList();
                // Client, seller and operator names come from Pessoa by id, as for receipts; the
                // seller of a return is its idFuncionario.
                if (item.idCliente.HasValue)
                {
                    rvd.Cliente = ent.Pessoa.Where(it => it.idPessoa == item.idCliente).FirstOrDefault().nome;
                }
                else
                {
                    rvd.Cliente = "Sem Cliente";
                }
                if (item.idFuncionario.HasValue)
                    rvd.Vendedor = ent.Pessoa.Where(it => it.idPessoa == item.idFuncionario).FirstOrDefault().nome;
                else
                    rvd.Vendedor = "Sem Vendedor";

                if (item.idFuncionario.HasValue)
                {
                    var Vend = ent.Pessoa.Where(it => it.idPessoa == item.idFuncionario).FirstOrDefault();
                    if (Vend != null && Vend.recebeMerchan)
                    {
                        rvd.Parceiro = Vend.nome;
                    }
                    else
                    {
                        rvd.Parceiro = "";
                    }
                }
                else
                {
                    rvd.Parceiro = "";
                }

                if (item.idOperador.HasValue)
                    rvd.Operador = ent.Pessoa.Where(it => it.idPessoa == item.idOperador).FirstOrDefault().nome;
                else
                    rvd.Operador = "Sem Operador";

                lista.Add(rvd);
                idmovimento++;
            }//Fim da DEVOLUÇÂO

            // Grouped rows collect here, and idmov numbers them from 0 independently of the detail
            // row ids.
            List<DraleRio.MyModels.RelatVendaDado> listaTmp = new List<DraleRio.MyModels.RelatVendaDado>();
            Int32 idmov = 0;

            // agrupar picks the key: 1 seller, 2 COO, 3 day, 4 client, 5 ECF model, 6 product, 7
            // partner. Any other value returns the detail rows.
            switch (agrupar)
            {
                case 1://VENDEDOR
                    // One Tipo 2 row per distinct seller name. It sums the detail rows' values,
                    // profits, losses, percentages, prices and quantities, and copies the shared
                    // totals.
                    foreach (var item in lista.Select(it => it.Vendedor).Distinct())
                    {
                        DraleRio.MyModels.RelatVendaDado rvd = new DraleRio.MyModels.RelatVendaDado();
                        rvd.Tipo = 2;
                        rvd.Id = idmov;
                        idmov++;
                        rvd.Campo = item;
                        rvd.Valor = lista.Where(it => it.Vendedor == item).Sum(it => it.Valor);
                        rvd.Lucro = lista.Where(it => it.Vendedor == item).Sum(it => it.Lucro);
                        rvd.LucroPoderia = lista.Where(it => it.Vendedor == item).Sum(it => it.LucroPoderia);
                        rvd.Operador = "Varios";
                        rvd.Cliente = "Varios";
                        rvd.Perda = lista.Where(it => it.Vendedor == item).Sum(it => it.Perda);
                        rvd.Porcentagem = lista.Where(it => it.Vendedor == item).Sum(it => it.Porcentagem);
                        rvd.PorcentagemPerda = lista.Where(it => it.Vendedor == item).Sum(it => it.PorcentagemPerda);
                        rvd.PrecoCad = lista.Where(it => it.Vendedor == item).Sum(it => it.PrecoCad);
                        rvd.Quantidade = lista.Where(it => it.Vendedor == item).Sum(it => it.Quantidade);
                        rvd.Vendedor = item;
                        rvd.TotalVendas = ex;
                        rvd.TotalQuantidade = id;
                        rvd.TotalMedia = imd;
                        rvd.TotalPoderia = ip;
                        rvd.TotalPerda = ipe;
                        rvd.TotalCusto = ic;
                        rvd.TotalLucro = il;
                        rvd.TotalLucroPoderia = ilp;
                        rvd.TotalDevolucoes = id2;
                        rvd.TotalCustoDevolucoes = cd;
                        rvd.TotalPerdasGanhos = pg2;
                        rvd.TotalCompras = vc;
                        listaTmp.Add(rvd);
                    }

                    break;
                case 2://COO
                    // Return rows never set COO, so they all fall together under its default
                    // value.
                    foreach (var item in lista.Select(it => it.COO).Distinct())
                    {
                        DraleRio.MyModels.RelatVendaDado rvd = new DraleRio.MyModels.RelatVendaDado();
                        rvd.Tipo = 2;
                        rvd.Id = idmov;
                        idmov++;
                        rvd.Campo = item.ToString();
                        rvd.Valor = lista.Where(it => it.COO == item).Sum(it => it.Valor);
                        rvd.Lucro = lista.Where(it => it.COO == item).Sum(it => it.Lucro);
                        rvd.LucroPoderia = lista.Where(it => it.COO == item).Sum(it => it.LucroPoderia);
                        rvd.Perda = lista.Where(it => it.COO == item).Sum(it => it.Perda);
                        rvd.Porcentagem = lista.Where(it => it.COO == item).Sum(it => it.Porcentagem);
                        rvd.PorcentagemPerda = lista.Where(it => it.COO == item).Sum(it => it.PorcentagemPerda);
                        rvd.PrecoCad = lista.Where(it => it.COO == item).Sum(it => it.PrecoCad);
                        rvd.Quantidade = lista.Where(it => it.COO == item).Sum(it => it.Quantidade);
                        rvd.Vendedor = "Varios";
                        rvd.Operador = "Varios";
                        rvd.Cliente = "Varios";

                        rvd.TotalVendas = ex;
                        rvd.TotalQuantidade = id;
                        rvd.TotalMedia = imd;
                        rvd.TotalPoderia = ip;
                        rvd.TotalPerda = ipe;
                        rvd.TotalCusto = ic;
                        rvd.TotalLucro = il;
                        rvd.TotalLucroPoderia = ilp;
                        rvd.TotalDevolucoes = id2;
                        rvd.TotalCustoDevolucoes = cd;
                        rvd.TotalPerdasGanhos = pg2;
                        rvd.TotalCompras = vc;

                        listaTmp.Add(rvd);
                    }
                    break;
                case 3://DATA
                    // Groups by the calendar day of DataMovimento; Campo shows that day in the
                    // current culture's short date format.
                    foreach (var item in lista.Select(it => it.DataMovimento.Date).Distinct())
                    {
                        DraleRio.MyModels.RelatVendaDado rvd = new DraleRio.MyModels.RelatVendaDado();
                        rvd.Tipo = 2;
                        rvd.Id = idmov;
                        idmov++;
                        rvd.Campo = item.Date.ToShortDateString();
                        rvd.Valor = lista.Where(it => it.DataMovimento.Date == item).Sum(it => it.Valor);
                        rvd.Lucro = lista.Where(it => it.DataMovimento.Date == item).Sum(it => it.Lucro);
                        rvd.LucroPoderia = lista.Where(it => it.DataMovimento.Date == item).Sum(it => it.LucroPoderia);
                        rvd.Perda = lista.Where(it => it.DataMovimento.Date == item).Sum(it => it.Perda);
                        rvd.Porcentagem = lista.Where(it => it.DataMovimento.Date == item).Sum(it => it.Porcentagem);
                        rvd.PorcentagemPerda = lista.Where(it => it.DataMovimento.Date == item).Sum(it => it.PorcentagemPerda);
                        rvd.PrecoCad = lista.Where(it => it.DataMovimento.Date == item).Sum(it => it.PrecoCad);
                        rvd.Quantidade = lista.Where(it => it.DataMovimento.Date == item).Sum(it => it.Quantidade);
                        rvd.TotalVendas = ex;
                        rvd.TotalQuantidade = id;
                        rvd.TotalMedia = imd;
                        rvd.TotalPoderia = ip;
                        rvd.TotalPerda = ipe;
                        rvd.TotalCusto = ic;
                        rvd.TotalLucro = il;
                        rvd.TotalLucroPoderia = ilp;
                        rvd.TotalDevolucoes = id2;
                        rvd.TotalCustoDevolucoes = cd;
                        rvd.TotalPerdasGanhos = pg2;
                        rvd.TotalCompras = vc;
                        rvd.Vendedor = "Varios";
                        rvd.Operador = "Varios";
                        rvd.Cliente = "Varios";
                        listaTmp.Add(rvd);
                    }
                    break;
                case 4://CLIENTE
                    // Receipts use the built client text while returns use the Pessoa name, so the
                    // same person can appear under two keys when a receipt has a documento.
                    foreach (var item in lista.Select(it => it.Cliente).Distinct())
                    {
                        DraleRio.MyModels.RelatVendaDado rvd = new DraleRio.MyModels.RelatVendaDado();
                        rvd.Tipo = 2;
                        rvd.Id = idmov;
                        idmov++;
                        rvd.Campo = item.ToString();
                        rvd.Valor = lista.Where(it => it.Cliente == item).Sum(it => it.Valor);
                        rvd.Lucro = lista.Where(it => it.Cliente == item).Sum(it => it.Lucro);
                        rvd.LucroPoderia = lista.Where(it => it.Cliente == item).Sum(it => it.LucroPoderia);
                        rvd.Perda = lista.Where(it => it.Cliente == item).Sum(it => it.Perda);
                        rvd.Porcentagem = lista.Where(it => it.Cliente == item).Sum(it => it.Porcentagem);
                        rvd.PorcentagemPerda = lista.Where(it => it.Cliente == item).Sum(it => it.PorcentagemPerda);
                        rvd.PrecoCad = lista.Where(it => it.Cliente == item).Sum(it => it.PrecoCad);
                        rvd.Quantidade = lista.Where(it => it.Cliente == item).Sum(it => it.Quantidade);

                        rvd.TotalVendas = ex;
                        rvd.TotalQuantidade = id;
                        rvd.TotalMedia = imd;
                        rvd.TotalPoderia = ip;
                        rvd.TotalPerda = ipe;
                        rvd.TotalCusto = ic;
                        rvd.TotalLucro = il;
                        rvd.TotalLucroPoderia = ilp;
                        rvd.TotalDevolucoes = id2;
                        rvd.TotalCustoDevolucoes = cd;
                        rvd.TotalPerdasGanhos = pg2;
                        rvd.TotalCompras = vc;
                        rvd.Vendedor = "Varios";
                        rvd.Operador = "Varios";
                        rvd.Cliente = item;
                        listaTmp.Add(rvd);
                    }
                    break;
                case 5://MODELO ECF
                    // Return rows leave idModeloEcf null, so they form one group whose Campo
                    // becomes an empty string.
                    foreach (var item in lista.Select(it => it.idModeloEcf).Distinct())
                    {
                        DraleRio.MyModels.RelatVendaDado rvd = new DraleRio.MyModels.RelatVendaDado();
                        rvd.Tipo = 2;
                        rvd.Id = idmov;
                        idmov++;
                        rvd.Campo = (item ?? "").ToString();
                        rvd.Valor = lista.Where(it => it.idModeloEcf == item).Sum(it => it.Valor);
                        rvd.Lucro = lista.Where(it => it.idModeloEcf == item).Sum(it => it.Lucro);
                        rvd.LucroPoderia = lista.Where(it => it.idModeloEcf == item).Sum(it => it.LucroPoderia);
                        rvd.Perda = lista.Where(it => it.idModeloEcf == item).Sum(it => it.Perda);
                        rvd.Porcentagem = lista.Where(it => it.idModeloEcf == item).Sum(it => it.Porcentagem);
                        rvd.PorcentagemPerda = lista.Where(it => it.idModeloEcf == item).Sum(it => it.PorcentagemPerda);
                        rvd.PrecoCad = lista.Where(it => it.idModeloEcf == item).Sum(it => it.PrecoCad);
                        rvd.Quantidade = lista.Where(it => it.idModeloEcf == item).Sum(it => it.Quantidade);
                        rvd.TotalVendas = ex;
                        rvd.TotalQuantidade = id;
                        rvd.TotalMedia = imd;
                        rvd.TotalPoderia = ip;
                        rvd.TotalPerda = ipe;
                        rvd.TotalCusto = ic;
                        rvd.TotalLucro = il;
                        rvd.TotalLucroPoderia = ilp;
                        rvd.TotalDevolucoes = id2;
                        rvd.TotalCustoDevolucoes = cd;
                        rvd.TotalPerdasGanhos = pg2;
                        rvd.TotalCompras = vc;
                        rvd.Vendedor = "Varios";
                        rvd.Operador = "Varios";
                        rvd.Cliente = "Varios";
                        listaTmp.Add(rvd);
                    }
                    break;
                case 6://PRODUTO
                    // Collects every product code sold, then builds one Tipo 0 row per distinct
                    // code; the second half of this case does the same for returned codes as Tipo
                    // 1 rows.
                    List<string> cItens = new List<string>();
                    foreach (var itemC in lista.Where(it => it.listaItensCupom != null))
                    {
                        foreach (var itemI in itemC.listaItensCupom.Select(it => it.codigoProduto).Distinct())
                        {
                            cItens.Add(itemI);
                        }
                    }
                    foreach (var item in cItens.Distinct())
                    {
                        DraleRio.MyModels.RelatVendaDado rvd = new DraleRio.MyModels.RelatVendaDado();
                        rvd.Tipo = 0;
                        rvd.Id = idmov;
                        idmov++;
                        string desc = "";
                        // When the code exists in ProdutosBase, its description must contain
                        // filtro, compared in lower case, or the product is skipped. Unknown codes
                        // keep an empty description and always get a row.
                        if (ent.ProdutosBase.Where(it => it.codigo == item).Count() > 0)
                        {
                            desc = ent.ProdutosBase.Where(it => it.codigo == item).FirstOrDefault().descricao;
                            if (!desc.ToLower().Contains(filtro.ToLower()))
                            {
                                continue;
                            }
                        }
                        // Campo reads as the description, then "( ", the code and " )".
                        rvd.Campo = desc + "( " + item.ToString() + " )";
                        rvd.Quantidade = lista.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.quantidade));
                        // Figures sum across every receipt row holding the code. Cost is quantity
                        // times valorCusto, PrecoMedio is valorUnitario times quantity, and valorV
                        // is the net value. For example, 4 units at 10 with net 36 and cost 6 each
                        // give PrecoMedio 40, valorV 36, Perda 4, Custo 24, Lucro 12 and
                        // LucroPoderia 16.
                        rvd.Custo = lista.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.quantidade * (decimal?)ix.valorCusto) ?? 0);
                        decimal PrecoMedio = lista.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.valorUnitario * ix.quantidade));
                        decimal valorV = lista.Where(it => it.listaItensCupom != null).Sum(it => it.listaItensCupom.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.valorTotalLiquido));
                        decimal valorP = PrecoMedio - valorV;
                        decimal lucro = valorV - rvd.Custo;
                        rvd.Perda = valorP;
                        rvd.LucroPoderia = PrecoMedio - rvd.Custo;
                        rvd.TotalMedia = valorV / rvd.Quantidade;
                        // Shares are taken against the company net total ex: valorV 36 with ex 900
                        // gives 4.
                        rvd.Porcentagem = 100 * valorV / ex;
                        rvd.PorcentagemPerda = 100 * valorP / ex;
                        // PrecoCad is the unit price of the first matching item in the first row
                        // that sold the code.
                        DraleRio.MyModels.RelatVendaDado PRD = lista.Where(it => it.listaItensCupom != null && it.listaItensCupom.Where(itItem => itItem.codigoProduto == item).Count() > 0).FirstOrDefault();
                        rvd.PrecoCad = PRD.listaItensCupom.Where(it => it.codigoProduto == item).FirstOrDefault().valorUnitario;
                        rvd.Lucro = lucro;
                        rvd.Valor = valorV;

                        rvd.TotalVendas = ex;
                        rvd.TotalQuantidade = id;
                        rvd.TotalMedia = imd;
                        rvd.TotalPoderia = ip;
                        rvd.TotalPerda = ipe;
                        rvd.TotalCusto = ic;
                        rvd.TotalLucro = il;
                        rvd.TotalLucroPoderia = ilp;
                        rvd.TotalDevolucoes = id2;
                        rvd.TotalCustoDevolucoes = cd;
                        rvd.TotalPerdasGanhos = pg2;
                        rvd.TotalCompras = vc;

                        rvd.Vendedor = "Varios";
                        rvd.Operador = "Varios";
                        rvd.Cliente = "Varios";

                        listaTmp.Add(rvd);
                    }
                    // Returned product rows are built like the sold ones, but from
                    // listaItensDevolucao, using valorUnit and valor in place of valorUnitario and
                    // valorTotalLiquido.
                    List<string> devItens = new List<string>();
                    foreach (var itemC in lista.Where(it => it.listaItensDevolucao != null))
                    {
                        foreach (var itemI in itemC.listaItensDevolucao.Select(it => it.codigoProduto).Distinct())
                        {
                            devItens.Add(itemI);
                        }
                    }
                    foreach (var item in devItens.Distinct())
                    {
                        DraleRio.MyModels.RelatVendaDado rvd = new DraleRio.MyModels.RelatVendaDado();
                        rvd.Tipo = 1;
                        rvd.Id = idmov;
                        idmov++;
                        string desc = "";
                        if (ent.ProdutosBase.Where(it => it.codigo == item).Count() > 0)
                        {
                            desc = ent.ProdutosBase.Where(it => it.codigo == item).FirstOrDefault().descricao;
                            if (!desc.ToLower().Contains(filtro.ToLower()))
                            {
                                continue;
                            }
                        }
                        rvd.Campo = desc + "( " + item.ToString() + " )";
                        rvd.Quantidade = lista.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.quantidade)) * -1;
                        rvd.Custo = lista.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.valorCusto)) * -1;
                        // Trace: 2 units at valorUnit 10 with valor 18 give Quantidade -2,
                        // PrecoMedio -20, valorV -18, valorP 2 and Perda -2. Porcentagem is then
                        // 100 * -18 / ex and PorcentagemPerda is 100 * 2 / ex.
                        decimal PrecoMedio = lista.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.valorUnit * ix.quantidade)) * -1;
                        decimal valorV = lista.Where(it => it.listaItensDevolucao != null).Sum(it => it.listaItensDevolucao.Where(itItem => itItem.codigoProduto == item).Sum(ix => ix.valor)) * -1;
                        decimal valorP = (PrecoMedio - valorV) * -1;
                        decimal lucro = (valorV - rvd.Custo) * -1;
                        rvd.Perda = valorP * -1;
                        rvd.LucroPoderia = (PrecoMedio - rvd.Custo) * -1;
                        rvd.TotalMedia = (valorV / rvd.Quantidade) * -1;
                        rvd.Porcentagem = 100 * valorV / ex;
                        rvd.PorcentagemPerda = 100 * valorP / ex;
                        DraleRio.MyModels.RelatVendaDado PRD = lista.Where(it => it.listaItensDevolucao != null && it.listaItensDevolucao.Where(itItem => itItem.codigoProduto == item).Count() > 0).FirstOrDefault();
                        rvd.PrecoCad = PRD.listaItensDevolucao.Where(it => it.codigoProduto == item).FirstOrDefault().valorUnit;
                        rvd.Lucro = lucro;
                        rvd.Valor = valorV;

                        rvd.TotalVendas = ex;
                        rvd.TotalQuantidade = id;
                        rvd.TotalMedia = imd;
                        rvd.TotalPoderia = ip;
                        rvd.TotalPerda = ipe;
                        rvd.TotalCusto = ic;
                        rvd.TotalLucro = il;
                        rvd.TotalLucroPoderia = ilp;
                        rvd.TotalDevolucoes = id2;
                        rvd.TotalCustoDevolucoes = cd;
                        rvd.TotalPerdasGanhos = pg2;
                        rvd.TotalCompras = vc;

                        rvd.Vendedor = "Varios";
                        rvd.Operador = "Varios";
                        rvd.Cliente = "Varios";

                        listaTmp.Add(rvd);
                    }
                    break;
                // Partner rows put the partner name in Vendedor and set every shared total to 0,
                // unlike the other groupings.
                case 7://PARCEIRO
                    foreach (var item in lista.Select(it => it.Parceiro).Distinct())
                    {
                        DraleRio.MyModels.RelatVendaDado rvd = new DraleRio.MyModels.RelatVendaDado();
                        rvd.Tipo = 2;
                        rvd.Id = idmov;
                        idmov++;
                        rvd.Campo = item;
                        rvd.Valor = lista.Where(it => it.Parceiro == item).Sum(it => it.Valor);
                        rvd.Lucro = lista.Where(it => it.Parceiro == item).Sum(it => it.Lucro);
                        rvd.LucroPoderia = lista.Where(it => it.Parceiro == item).Sum(it => it.LucroPoderia);
                        rvd.Operador = "Varios";
                        rvd.Cliente = "Varios";
                        rvd.Perda = lista.Where(it => it.Parceiro == item).Sum(it => it.Perda);
                        rvd.Porcentagem = lista.Where(it => it.Parceiro == item).Sum(it => it.Porcentagem);
                        rvd.PorcentagemPerda = lista.Where(it => it.Parceiro == item).Sum(it => it.PorcentagemPerda);
                        rvd.PrecoCad = lista.Where(it => it.Parceiro == item).Sum(it => it.PrecoCad);
                        rvd.Quantidade = lista.Where(it => it.Parceiro == item).Sum(it => it.Quantidade);
                        rvd.Vendedor = item;
                        rvd.TotalVendas = 0;
                        rvd.TotalQuantidade = 0;
                        rvd.TotalMedia = 0;
                        rvd.TotalPoderia = 0;
                        rvd.TotalPerda = 0;
                        rvd.TotalCusto = 0;
                        rvd.TotalLucro = 0;
                        rvd.TotalLucroPoderia = 0;
                        rvd.TotalDevolucoes = 0;
                        rvd.TotalCustoDevolucoes = 0;
                        rvd.TotalPerdasGanhos = 0;
                        rvd.TotalCompras = 0;
                        listaTmp.Add(rvd);
                    }
                    break;
                // Without grouping, the detail rows are returned with Porcentagem as each row's
                // share of the summed Valor, which counts returns as negatives: Valor 90 with a
                // sum of 900 gives 10.
                default:
                    decimal c = lista.Sum(it => it.Valor);
                    foreach (DraleRio.MyModels.RelatVendaDado item in lista)
                    {
                        // Receipt item lists are dropped from the flat result, while return item
                        // lists stay.
                        item.listaItensCupom = null;
                        item.Porcentagem = item.Valor * 100 / c;
                    }
                    return lista;
            }
            return listaTmp;
        }
    }
}
