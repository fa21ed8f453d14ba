/*
 * Builds sales-ranking reports and manages ASP.NET Membership accounts and roles. The five
 * GetTotal* aggregators share one pattern. Each picks a date window: the caller's, or the current
 * month as adjusted by VerificarPeriodo from the default ParametrosGerais row. It then walks up to
 * eight windows (the base one, three earlier months, and the same four months a year back), adding
 * paid CupomFiscalVenda net totals and subtracting Devolucoes per grouping key, and finishes with
 * year-over-year percentages and a sort by current total. GetTotalVendedorDado and GetComissaoDado
 * dispatch to those aggregators. The account methods keep extra per-user settings as eleven
 * newline-separated fields in MembershipUser.Comment: InsertUsuarios, UpdateUsuarios, MudarSenha
 * and RecuperarSenha write that layout, and RetorneUsuario reads it back into a Usuario.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Web.Security;
using System.Linq.Expressions;
using DraleRio.Models;
using DraleRio.MyModels;
using SiLibUtil.Helpers;
using DraleRio;

namespace SiLib
{
    /// <summary>
    /// Holds only static methods and no fields. Every call works from its arguments, the
    /// DadosEntities context passed in, or the static Membership and Roles APIs, and nothing is
    /// cached between calls.
    /// </summary>
    public class FuncionariosLib
    {
        /// <summary>
        /// Metodo que desbloqueia um usuario que esta inativo por excesso de tentativas de login
        /// </summary>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public static IQueryable<Funcionarios> GetDesbloquearUsuario(string usuario)
        {
            // Looks the account up by user name through the configured Membership provider. An
            // unknown name ends in a ValidationException before any change is made to any account.
            MembershipUser user = Membership.GetUser(usuario);

            if (user == null)
            {
                throw new ValidationException("USUÁRIO NÃO LOCALIZADO");
            }

            // UnlockUser clears the lockout left by failed login attempts and saves through the
            // provider on its own. Setting IsApproved re-enables a disabled account, but that flag
            // is stored only by the UpdateUser call that follows.
            user.UnlockUser();
            user.IsApproved = true;

            Membership.UpdateUser(user);

            // Returns null in every case, so callers get no query back and only the side effect on
            // the account.
            return null;
        }

        /// <summary>
        /// Vendas por pessoa
        /// </summary>
        /// <param name="dataIni"></param>
        /// <param name="dataFim"></param>
        /// <param name="ObjectContext"></param>
        /// <returns></returns>
        public static List<ComissaoDado> GetComissaoDado(int idPessoa, int tipo, DateTime? dataI, DateTime? dataF, DadosEntities ObjectContext)
        {
            // Builds one ComissaoDado per row of the chosen aggregator and keeps the aggregator's
            // order, highest totalVendido first. The dates go straight to the aggregator, without
            // the hour-23 shift that GetTotalVendedorDado applies.
            List<ComissaoDado> lista = new List<ComissaoDado>();

            List<TotalVendedorDado> dadosVend = new List<TotalVendedorDado>();

            // tipo 0 groups by seller through GetTotalVendedores. Every other value, not only 1,
            // groups by the sale's partner through GetTotalParceiros.
            if (tipo == 0) //Vendedores
                dadosVend = GetTotalVendedores(dataI, dataF, ObjectContext);
            else //Parceiros
                dadosVend = GetTotalParceiros(dataI, dataF, ObjectContext);

            // x is a display sequence, not a database key. With three aggregated rows the items
            // get ids 1, 2 and 3, while the seller or partner key goes to idPessoa, which is 0 for
            // the unassigned bucket.
            int x = 1;
            foreach (TotalVendedorDado it in dadosVend)
            {
                ComissaoDado item = new ComissaoDado();
                item.id = x;
                item.idPessoa = it.id;
                item.nomePessoa = it.nome;
                // valorVendido takes the base-window total, which already has the returns of that
                // window subtracted.
                item.valorVendido = it.totalVendido;
                lista.Add(item);

                x++;
            }

            return lista;
        }

        /// <summary>
        /// Efetua a busca dos totais de vendas de vendedores
        /// </summary>
        /// <param name="dataIni"></param>
        /// <param name="dataFim"></param>
        /// <returns></returns>
        public static List<TotalVendedorDado> GetTotalVendedorDado(int tipo, DateTime? dataI, DateTime? dataF, DadosEntities ObjectContext)
        {
            //data inicial eh o dia todo
            if (dataI.HasValue && dataI.Value.Hour == 23)
                dataI = dataI.Value.AddHours(1);
            //data final eh o dia todo
            if (dataF.HasValue && dataF.Value.Hour == 23)
                dataF = dataF.Value.AddHours(1);

            // The adjustment above moves a start or end that falls at hour 23 one hour forward, so
            // 23:00 of one day becomes 00:00 of the next. The aggregators keep only the date part,
            // so that instant then counts as the following day. tipo selects the grouping: 0
            // sellers, 1 clients, 2 partners, 3 partner clients, and any other value partner
            // sellers.
            if (tipo == 0)
                return GetTotalVendedores(dataI, dataF, ObjectContext);
            else if (tipo == 1)
                return GetTotalClientes(dataI, dataF, ObjectContext);
            else if (tipo == 2)
                return GetTotalParceiros(dataI, dataF, ObjectContext);
            else if (tipo == 3)
                return GetTotalParceirosClientes(dataI, dataF, ObjectContext);
            else return GetTotalParceirosVendedores(dataI, dataF, ObjectContext);
        }

        /// <summary>
        /// Obtem o total por parceiro
        /// </summary>
        /// <param name="ObjectContext"></param>
        /// <returns></returns>
        public static List<TotalVendedorDado> GetTotalParceirosVendedores(DateTime? dataIni, DateTime? dataFim, DadosEntities ObjectContext)
        {
            // Groups sales by seller, but only sellers whose Pessoa has recebeMerchan set keep
            // their own row. Sales with no seller, or with a seller lacking that flag, fall into
            // row id 0 named SEM PARCEIRO, and returns are split the same way. The result holds
            // one TotalVendedorDado per key.
            List<TotalVendedorDado> result = new List<TotalVendedorDado>();
            //primeiro dia do mes corrente
            int dias = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            // The default window starts on the first day of the current month at midnight, built
            // by parsing a year/month/day string. The end starts as today at 00:00; with today
            // being day 20 it becomes day 20 at 23:59:59 after the widening below.
            DateTime dataI = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");
            //data final eh o dia de hoje
            DateTime dataF = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
            // A caller window is used only when both bounds are given; with just one of them the
            // current-month default stays. Times of day are dropped here, so a start of 14:30
            // counts from midnight of that day.
            if (dataIni.HasValue && dataFim.HasValue)
            {
                dataI = dataIni.Value.Date;
                dataF = dataFim.Value.Date;
            }
            //a data final eh sempre um dia completo ate 23:59:59
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);

            // Changes the window only when both caller dates are null. See VerificarPeriodo for
            // how the month-closing day moves the bounds.
            VerificarPeriodo(dataIni, dataFim, ObjectContext, ref dataI, ref dataF);

            // dataInicio and dataFatorada keep the base window, and every later window is derived
            // from them rather than from the previous iteration's dates. AddMonths clamps to the
            // last valid day: a window ending on day 31 at 23:59:59, shifted one month back into a
            // 30-day month, ends on day 30 at 23:59:59.
            DateTime dataInicio = dataI;
            DateTime dataFatorada = dataF;
            // Eight passes fill eight buckets. x = 0 is the base window (totalVendido). x = 1 to 3
            // are one, two and three months earlier (totalMes1 to totalMes3). x = 4 to 7 are the
            // base window one year back and then one, two and three months before that
            // (totalMes1AnoPas to totalMes4AnoPas). Each pass runs its own sales, parameter and
            // return queries against the database.
            for (int x = 0; x < 8; x++)
            {
                //soma todas as vendas que foi paga
                var vendas = (from it in ObjectContext.CupomFiscalVenda.Include("Funcionarios").Include("Funcionarios.Pessoa")
                              where (it.idSituacoesItens == 1 && it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF)
                              select it);

                // Only sales with idSituacoesItens 1 emitted inside the current window are read.
                // Funcionarios and its Pessoa are loaded by Include, so the name and recebeMerchan
                // checks below need no extra lookups. The query executes when this foreach
                // enumerates it.
                foreach (CupomFiscalVenda item in vendas)
                {
                    // When idVendedor is null, the || short-circuits before item.Funcionarios is
                    // touched. Otherwise the seller's recebeMerchan flag decides whether the sale
                    // keeps its own row or joins row 0.
                    if (item.idVendedor == null || !item.Funcionarios.Pessoa.recebeMerchan)
                    {
                        // Rows are found by a linear search on id in result. Each key therefore
                        // gets exactly one row across all eight passes, and a later pass adds to
                        // the row an earlier pass created.
                        var venda = result.FirstOrDefault(it => it.id == 0);

                        if (venda == null)
                        {
                            // A new row gets the sale's value only in the field of the current
                            // pass. Fields for other passes keep their initial values until a
                            // later pass reaches them.
                            venda = new TotalVendedorDado();
                            venda.id = 0;
                            venda.nome = "SEM PARCEIRO";
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 = item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 = item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 = item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.valorTotalLiquido;

                            result.Add(venda);
                        }
                        else
                        {
                            // An existing row adds to the bucket of the current pass. Example: a
                            // seller with sales of 300 and 200 in the base window and 150 one
                            // month earlier ends with totalVendido 500 and totalMes1 150.
                            if (x == 0)
                                venda.totalVendido += item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 += item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 += item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 += item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.valorTotalLiquido;
                        }
                        // quantidade counts sales only in the base window (x = 0). Earlier windows
                        // add money but not counts, and returns never change it.
                        if (x == 0)
                            venda.quantidade++;
                    }
                    else
                    {
                        // The seller row is keyed by idVendedor. Row 0 and the seller rows share
                        // the same list and are told apart only by id.
                        var venda = result.FirstOrDefault(it => it.id == item.idVendedor);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            // idVendedor is non-null in this branch, so the ?? 0 fallback does not
                            // apply here.
                            venda.id = item.idVendedor ?? 0;
                            venda.nome = item.Funcionarios.Pessoa.nome;
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 = item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 = item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 = item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.valorTotalLiquido;

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 += item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 += item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 += item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.valorTotalLiquido;
                        }
                        if (x == 0)
                            venda.quantidade++;
                    }
                }

                // The default ParametrosGerais row (padrao) is read again on every pass. Its
                // naoAbaterDevolucaoPreVenda flag chooses which returns are subtracted.
                ParametrosGerais pg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                IQueryable<Devolucoes> devs = null;
                // When the flag is true, a return counts only if it is dated in the window with
                // status 1 and is linked to at least one paid sale emitted in the same window.
                // Otherwise every status-1 return dated in the window counts. A missing parameter
                // row takes the second path.
                if (pg != null && pg.naoAbaterDevolucaoPreVenda == true)
                {
                    devs = (from it in ObjectContext.Devolucoes.Include("Pessoa1").Include("CupomFiscalVenda")
                            where (it.CupomFiscalVenda.Any(it2 => it2.dataInicioEmissao >= dataI && it2.dataInicioEmissao <= dataF && it2.idSituacoesItens == 1) &&
                             it.idSituacoesItens == 1 && it.data >= dataI && it.data <= dataF)
                            select it);
                }
                else
                {
                    devs = (from it in ObjectContext.Devolucoes.Include("Pessoa1")
                            where (it.idSituacoesItens == 1 && it.data >= dataI && it.data <= dataF)
                            select it);
                }

                // Returns subtract their totalLiquido from the same buckets as sales. They are
                // grouped by idFuncionario, with the name taken from Pessoa1. Example: a seller
                // with 500 of sales and one return of 80 in the base window ends with totalVendido
                // 420.
                foreach (Devolucoes item in devs)
                {
                    // A return with no idFuncionario, or whose Pessoa1 lacks recebeMerchan,
                    // subtracts from row 0, just as the matching sales did.
                    if (item.idFuncionario == null || !item.Pessoa1.recebeMerchan)
                    {
                        var venda = result.FirstOrDefault(it => it.id == 0);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = 0;
                            venda.nome = "SEM PARCEIRO";
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 = item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 = item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 = item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.totalLiquido * (-1);

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 += item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 += item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 += item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.totalLiquido * (-1);
                        }
                    }
                    else
                    {
                        // A return can create a row for a seller who had no sale in that window,
                        // so the row starts negative, for example totalVendido -80.
                        var venda = result.FirstOrDefault(it => it.id == item.idFuncionario);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = item.idFuncionario ?? 0;
                            venda.nome = item.Pessoa1.nome;
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 = item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 = item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 = item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.totalLiquido * (-1);

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 += item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 += item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 += item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.totalLiquido * (-1);
                        }
                    }
                }

                // A caller window longer than 31 days stops after the base pass, so only
                // totalVendido and quantidade are filled. The AnoPas fields are never assigned,
                // and the percentage checks below see their initial values. Example: days 1 to 31
                // of one month differ by 30 days and still get all eight passes, while a two-month
                // span ends after x = 0.
                if ((dataIni != null && dataFim != null) && ((dataFim.Value - dataIni.Value).TotalDays > 31))
                    break;

                //encontra os dados do mes anterior
                if (x < 3)
                {
                    // For x = 0, 1 and 2, the next pass looks 1, 2 and 3 months before the base
                    // window. After x = 3 the else branch gives the base window one year back,
                    // since the offset (3 - 4 + 1) is 0 months. It then gives 1, 2 and 3 months
                    // before that for x = 4, 5 and 6. The dates computed after x = 7 are never
                    // used.
                    dataI = dataInicio.AddMonths((x + 1) * -1);
                    dataF = dataFatorada.AddMonths((x + 1) * -1);
                }
                else
                {
                    // Example with a base window of days 1 to 20 of month M in year Y: x = 4 reads
                    // days 1 to 20 of M in Y-1, and x = 5 reads the same days of M-1 in Y-1.
                    dataI = dataInicio.AddYears(-1).AddMonths((x - 4 + 1) * -1);
                    dataF = dataFatorada.AddYears(-1).AddMonths((x - 4 + 1) * -1);
                }
            }

            //lancar as porcentagens
            foreach (TotalVendedorDado item in result)
            {
                // porcentagem1 compares the base window with the same window a year earlier. Sales
                // of 1500 now against 1200 then give Round(150000 / 1200, 2) = 125.00. A zero or
                // negative year-ago total leaves the percentage unset, which also avoids a
                // division by zero.
                if (item.totalMes1AnoPas > 0)
                    item.porcentagem1 = Decimal.Round((item.totalVendido * 100) / item.totalMes1AnoPas, 2);

                // Each later percentage pairs month k back with the same month a year earlier:
                // totalMes1 with totalMes2AnoPas, totalMes2 with totalMes3AnoPas, and totalMes3
                // with totalMes4AnoPas. The AnoPas fields are shifted one slot because
                // totalMes1AnoPas holds month 0.
                if (item.totalMes2AnoPas > 0)
                    item.porcentagem2 = Decimal.Round((item.totalMes1 * 100) / item.totalMes2AnoPas, 2);

                if (item.totalMes3AnoPas > 0)
                    item.porcentagem3 = Decimal.Round((item.totalMes2 * 100) / item.totalMes3AnoPas, 2);

                if (item.totalMes4AnoPas > 0)
                    item.porcentagem4 = Decimal.Round((item.totalMes3 * 100) / item.totalMes4AnoPas, 2);
            }

            // Sorted by base-window total, highest first. A row with no base-window sales has
            // totalVendido 0 or a negative value from returns, so it sorts at the bottom.
            List<TotalVendedorDado> totalAgrup = result.OrderByDescending(it => it.totalVendido).ToList();

            return totalAgrup;
        }

        /// <summary>
        /// Obtem o total por cliente-parceiro
        /// </summary>
        /// <param name="ObjectContext"></param>
        /// <returns></returns>
        public static List<TotalVendedorDado> GetTotalParceirosClientes(DateTime? dataIni, DateTime? dataFim, DadosEntities ObjectContext)
        {
            // Same eight-window pass structure as GetTotalParceirosVendedores, but keyed by the
            // sale's client (idClientes) and the return's idCliente. Clients whose Pessoa has
            // recebeMerchan set get their own row, and everything else goes into row 0.
            List<TotalVendedorDado> result = new List<TotalVendedorDado>();
            //primeiro dia do mes corrente
            int dias = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            // The default window runs from the first day of the current month to the end of today,
            // unless both caller dates are given.
            DateTime dataI = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");
            //data final eh o dia de hoje
            DateTime dataF = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
            // Both bounds are truncated to midnight and the end is then pushed to 23:59:59. A
            // one-day range such as day 5 to day 5 therefore covers 00:00:00 to 23:59:59 of day 5.
            if (dataIni.HasValue && dataFim.HasValue)
            {
                dataI = dataIni.Value.Date;
                dataF = dataFim.Value.Date;
            }
            //a data final eh sempre um dia completo ate 23:59:59
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);

            // VerificarPeriodo runs after the end-of-day widening. With no caller dates it can
            // replace dataF with a midnight value, as its own comments show.
            VerificarPeriodo(dataIni, dataFim, ObjectContext, ref dataI, ref dataF);

            DateTime dataInicio = dataI;
            DateTime dataFatorada = dataF;
            // x picks the bucket exactly as in the partner-seller report: 0 is the base window, 1
            // to 3 are earlier months, and 4 to 7 are the year-back series.
            for (int x = 0; x < 8; x++)
            {
                //soma todas as vendas que foi paga
                var vendas = (from it in ObjectContext.CupomFiscalVenda.Include("Pessoa")
                              where (it.idSituacoesItens == 1 && it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF)
                              select it);

                // Sales are loaded with the client's Pessoa. The null check on idClientes runs
                // first, so item.Pessoa is read only when a client is set.
                foreach (CupomFiscalVenda item in vendas)
                {
                    if (item.idClientes == null || !item.Pessoa.recebeMerchan)
                    {
                        // Row 0 gathers sales with no client or with a client lacking
                        // recebeMerchan. Its name is set by whichever pass creates it first: SEM
                        // CLIENTE PARCEIRO when a sale creates it, SEM PARCEIRO CLIENTE when a
                        // return does.
                        var venda = result.FirstOrDefault(it => it.id == 0);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = 0;
                            venda.nome = "SEM CLIENTE PARCEIRO";
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 = item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 = item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 = item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.valorTotalLiquido;

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 += item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 += item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 += item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.valorTotalLiquido;
                        }
                        // Only base-window sales raise quantidade. Comparison windows and returns
                        // leave it alone.
                        if (x == 0)
                            venda.quantidade++;

                    }
                    else
                    {
                        // Client rows share the id space of result with row 0, because a client
                        // key is matched against TotalVendedorDado.id.
                        var venda = result.FirstOrDefault(it => it.id == item.idClientes);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = item.idClientes ?? 0;
                            venda.nome = item.Pessoa.nome;
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 = item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 = item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 = item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.valorTotalLiquido;

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 += item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 += item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 += item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.valorTotalLiquido;
                        }
                        if (x == 0)
                            venda.quantidade++;

                    }
                }

                // The return filter depends on naoAbaterDevolucaoPreVenda as in the other
                // aggregators. Here the return's Pessoa is loaded so the recebeMerchan test can
                // read it.
                ParametrosGerais pg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                IQueryable<Devolucoes> devs = null;
                if (pg != null && pg.naoAbaterDevolucaoPreVenda == true)
                {
                    devs = (from it in ObjectContext.Devolucoes.Include("Pessoa").Include("CupomFiscalVenda")
                            where (it.CupomFiscalVenda.Any(it2 => it2.dataInicioEmissao >= dataI && it2.dataInicioEmissao <= dataF && it2.idSituacoesItens == 1) &&
                             it.idSituacoesItens == 1 && it.data >= dataI && it.data <= dataF)
                            select it);
                }
                else
                {
                    devs = (from it in ObjectContext.Devolucoes.Include("Pessoa")
                            where (it.idSituacoesItens == 1 && it.data >= dataI && it.data <= dataF)
                            select it);
                }

                foreach (Devolucoes item in devs)
                {
                    // Returns follow the same split: a missing idCliente, or a client without
                    // recebeMerchan, subtracts from row 0.
                    if (item.idCliente == null || !item.Pessoa.recebeMerchan)
                    {
                        var venda = result.FirstOrDefault(it => it.id == 0);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = 0;
                            venda.nome = "SEM PARCEIRO CLIENTE";
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 = item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 = item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 = item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.totalLiquido * (-1);

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 += item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 += item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 += item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.totalLiquido * (-1);
                        }

                    }
                    else
                    {
                        // A client who has only a return in a window gets a row that starts
                        // negative.
                        var venda = result.FirstOrDefault(it => it.id == item.idCliente);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = item.idCliente ?? 0;
                            venda.nome = item.Pessoa.nome;
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 = item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 = item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 = item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.totalLiquido * (-1);

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 += item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 += item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 += item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.totalLiquido * (-1);
                        }

                    }
                }

                // A caller range over 31 days skips all comparison windows, so only the base pass
                // is summed.
                if ((dataIni != null && dataFim != null) && ((dataFim.Value - dataIni.Value).TotalDays > 31))
                    break;

                //encontra os dados do mes anterior
                if (x < 3)
                {
                    // Shifts back one more month from the base window. The saved base dates are
                    // never modified, so each shift is computed from the same starting point.
                    dataI = dataInicio.AddMonths((x + 1) * -1);
                    dataF = dataFatorada.AddMonths((x + 1) * -1);
                }
                else
                {
                    // The year-back series uses offsets of 0, -1, -2 and -3 months from the base
                    // window one year earlier.
                    dataI = dataInicio.AddYears(-1).AddMonths((x - 4 + 1) * -1);
                    dataF = dataFatorada.AddYears(-1).AddMonths((x - 4 + 1) * -1);
                }
            }

            //lancar as porcentagens
            foreach (TotalVendedorDado item in result)
            {
                // The year-over-year ratio is rounded to two places. Example: totalVendido 900
                // against totalMes1AnoPas 1000 gives 90.00.
                if (item.totalMes1AnoPas > 0)
                    item.porcentagem1 = Decimal.Round((item.totalVendido * 100) / item.totalMes1AnoPas, 2);

                if (item.totalMes2AnoPas > 0)
                    item.porcentagem2 = Decimal.Round((item.totalMes1 * 100) / item.totalMes2AnoPas, 2);

                if (item.totalMes3AnoPas > 0)
                    item.porcentagem3 = Decimal.Round((item.totalMes2 * 100) / item.totalMes3AnoPas, 2);

                if (item.totalMes4AnoPas > 0)
                    item.porcentagem4 = Decimal.Round((item.totalMes3 * 100) / item.totalMes4AnoPas, 2);
            }

            // Highest base-window total first. Ties keep their insertion order, because
            // OrderByDescending is a stable sort.
            List<TotalVendedorDado> totalAgrup = result.OrderByDescending(it => it.totalVendido).ToList();

            return totalAgrup;
        }

        /// <summary>
        /// Obtem o total por cliente
        /// </summary>
        /// <param name="ObjectContext"></param>
        /// <returns></returns>
        public static List<TotalVendedorDado> GetTotalClientes(DateTime? dataIni, DateTime? dataFim, DadosEntities ObjectContext)
        {
            // Groups by client without any recebeMerchan filter. Every sale and return with a
            // client id gets that client's row, and only those with no client go to row 0, named
            // CLIENTE INDEFINIDO.
            List<TotalVendedorDado> result = new List<TotalVendedorDado>();
            //primeiro dia do mes corrente
            int dias = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            // The default window is the current month up to today, built from a parsed
            // year/month/day string.
            DateTime dataI = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");
            //data final eh o dia de hoje
            DateTime dataF = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
            // Caller dates replace the default only when both are present, and their time of day
            // is discarded.
            if (dataIni.HasValue && dataFim.HasValue)
            {
                dataI = dataIni.Value.Date;
                dataF = dataFim.Value.Date;
            }
            //a data final eh sempre um dia completo ate 23:59:59
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);

            // The closing-day adjustment applies only when no caller date was given at all.
            VerificarPeriodo(dataIni, dataFim, ObjectContext, ref dataI, ref dataF);

            DateTime dataInicio = dataI;
            DateTime dataFatorada = dataF;
            // The same eight passes as the other aggregators: base window, three prior months,
            // then the year-back series.
            for (int x = 0; x < 8; x++)
            {
                //soma todas as vendas que foi paga
                var vendas = (from it in ObjectContext.CupomFiscalVenda.Include("Pessoa")
                              where (it.idSituacoesItens == 1 && it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF)
                              select it);

                // Sales load only the client's Pessoa, whose name is read when a new client row is
                // created.
                foreach (CupomFiscalVenda item in vendas)
                {
                    // Only a null idClientes sends the sale to row 0. Any client, flagged or not,
                    // gets its own row here.
                    if (item.idClientes == null)
                    {
                        var venda = result.FirstOrDefault(it => it.id == 0);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = 0;
                            venda.nome = "CLIENTE INDEFINIDO";
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 = item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 = item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 = item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.valorTotalLiquido;

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 += item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 += item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 += item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.valorTotalLiquido;
                        }
                        // quantidade counts base-window sales only, including those in row 0.
                        if (x == 0)
                            venda.quantidade++;

                    }
                    else
                    {
                        // Client rows are matched by idClientes against the row id.
                        var venda = result.FirstOrDefault(it => it.id == item.idClientes);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = item.idClientes ?? 0;
                            venda.nome = item.Pessoa.nome;
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 = item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 = item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 = item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.valorTotalLiquido;

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 += item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 += item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 += item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.valorTotalLiquido;
                        }
                        if (x == 0)
                            venda.quantidade++;

                    }
                }

                // The default ParametrosGerais row is reloaded on every one of the eight passes.
                ParametrosGerais pg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                IQueryable<Devolucoes> devs = null;
                // Both Pessoa and Pessoa1 are loaded for returns, but only Pessoa's name is read
                // below.
                if (pg != null && pg.naoAbaterDevolucaoPreVenda == true)
                {
                    devs = (from it in ObjectContext.Devolucoes.Include("Pessoa").Include("Pessoa1").Include("CupomFiscalVenda")
                            where (it.CupomFiscalVenda.Any(it2 => it2.dataInicioEmissao >= dataI && it2.dataInicioEmissao <= dataF && it2.idSituacoesItens == 1) &&
                             it.idSituacoesItens == 1 && it.data >= dataI && it.data <= dataF)
                            select it);
                }
                else
                {
                    devs = (from it in ObjectContext.Devolucoes.Include("Pessoa").Include("Pessoa1")
                            where (it.idSituacoesItens == 1 && it.data >= dataI && it.data <= dataF)
                            select it);
                }

                // Each return subtracts its totalLiquido from the bucket of the current pass for
                // its client.
                foreach (Devolucoes item in devs)
                {
                    // A return without idCliente goes to row 0, CLIENTE INDEFINIDO, mirroring the
                    // sales rule.
                    if (item.idCliente == null)
                    {
                        var venda = result.FirstOrDefault(it => it.id == 0);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = 0;
                            venda.nome = "CLIENTE INDEFINIDO";
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 = item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 = item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 = item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.totalLiquido * (-1);

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 += item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 += item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 += item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.totalLiquido * (-1);
                        }

                    }
                    else
                    {
                        // A return for a client with no earlier row creates that row with a
                        // negative value.
                        var venda = result.FirstOrDefault(it => it.id == item.idCliente);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = item.idCliente ?? 0;
                            venda.nome = item.Pessoa.nome;
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 = item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 = item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 = item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.totalLiquido * (-1);

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 += item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 += item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 += item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.totalLiquido * (-1);
                        }

                    }
                }

                // A caller range over 31 days stops here after the base window, so no
                // year-over-year percentages are set.
                if ((dataIni != null && dataFim != null) && ((dataFim.Value - dataIni.Value).TotalDays > 31))
                    break;

                //encontra os dados do mes anterior
                if (x < 3)
                {
                    // Prior months 1 to 3 are computed from the saved base window, not from the
                    // last one used.
                    dataI = dataInicio.AddMonths((x + 1) * -1);
                    dataF = dataFatorada.AddMonths((x + 1) * -1);
                }
                else
                {
                    // Year-back windows start with the base window one year earlier and then step
                    // back one month at a time.
                    dataI = dataInicio.AddYears(-1).AddMonths((x - 4 + 1) * -1);
                    dataF = dataFatorada.AddYears(-1).AddMonths((x - 4 + 1) * -1);
                }
            }

            //lancar as porcentagens
            foreach (TotalVendedorDado item in result)
            {
                // Each percentage is computed only when its year-back denominator is above zero.
                if (item.totalMes1AnoPas > 0)
                    item.porcentagem1 = Decimal.Round((item.totalVendido * 100) / item.totalMes1AnoPas, 2);

                if (item.totalMes2AnoPas > 0)
                    item.porcentagem2 = Decimal.Round((item.totalMes1 * 100) / item.totalMes2AnoPas, 2);

                if (item.totalMes3AnoPas > 0)
                    item.porcentagem3 = Decimal.Round((item.totalMes2 * 100) / item.totalMes3AnoPas, 2);

                if (item.totalMes4AnoPas > 0)
                    item.porcentagem4 = Decimal.Round((item.totalMes3 * 100) / item.totalMes4AnoPas, 2);
            }

            // The final list is sorted by current net total, highest first.
            List<TotalVendedorDado> totalAgrup = result.OrderByDescending(it => it.totalVendido).ToList();

            return totalAgrup;
        }

        /// <summary>
        /// Obtem o total por parceiro
        /// </summary>
        /// <param name="ObjectContext"></param>
        /// <returns></returns>
        public static List<TotalVendedorDado> GetTotalParceiros(DateTime? dataIni, DateTime? dataFim, DadosEntities ObjectContext)
        {
            // Groups sales by idParceiro, with the partner name from Pessoa2; sales with no
            // partner go to row 0, SEM PARCEIRO. Returns are not split by partner at all and each
            // one subtracts from row 0. Partner rows therefore hold gross sales, while row 0 holds
            // unassigned sales minus every return.
            List<TotalVendedorDado> result = new List<TotalVendedorDado>();
            //primeiro dia do mes corrente
            int dias = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            // The default window runs from the first of the current month to the end of today, as
            // in the other aggregators.
            DateTime dataI = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");
            //data final eh o dia de hoje
            DateTime dataF = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
            // Both caller dates must be set for them to replace the default window.
            if (dataIni.HasValue && dataFim.HasValue)
            {
                dataI = dataIni.Value.Date;
                dataF = dataFim.Value.Date;
            }
            //a data final eh sempre um dia completo ate 23:59:59
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);

            // Only when no dates were passed does the closing-day setting from ParametrosGerais
            // reshape the window.
            VerificarPeriodo(dataIni, dataFim, ObjectContext, ref dataI, ref dataF);

            DateTime dataInicio = dataI;
            DateTime dataFatorada = dataF;
            // Eight passes feed the same eight bucket fields, with an early exit for long caller
            // ranges.
            for (int x = 0; x < 8; x++)
            {
                //soma todas as vendas que foi paga
                var vendas = (from it in ObjectContext.CupomFiscalVenda.Include("Pessoa2")
                              where (it.idSituacoesItens == 1 && it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF)
                              select it);

                // Pessoa2 is the included navigation for the partner, and it is read only when
                // idParceiro is set.
                foreach (CupomFiscalVenda item in vendas)
                {
                    // A null idParceiro sends the sale to row 0. No recebeMerchan test is applied
                    // in this report.
                    if (item.idParceiro == null)
                    {
                        var venda = result.FirstOrDefault(it => it.id == 0);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = 0;
                            venda.nome = "SEM PARCEIRO";
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 = item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 = item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 = item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.valorTotalLiquido;

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 += item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 += item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 += item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.valorTotalLiquido;
                        }
                        // Only base-window sales raise quantidade.
                        if (x == 0)
                            venda.quantidade++;

                    }
                    else
                    {
                        // Partner rows are matched by idParceiro against the row id.
                        var venda = result.FirstOrDefault(it => it.id == item.idParceiro);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            // idParceiro is non-null here, so the row id is the partner key
                            // itself.
                            venda.id = item.idParceiro ?? 0;
                            venda.nome = item.Pessoa2.nome;
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 = item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 = item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 = item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.valorTotalLiquido;

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 += item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 += item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 += item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.valorTotalLiquido;
                        }
                        if (x == 0)
                            venda.quantidade++;

                    }
                }

                // The return filter is chosen per pass from the naoAbaterDevolucaoPreVenda flag of
                // the default parameter row.
                ParametrosGerais pg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                IQueryable<Devolucoes> devs = null;
                if (pg != null && pg.naoAbaterDevolucaoPreVenda == true)
                {
                    devs = (from it in ObjectContext.Devolucoes.Include("Pessoa1").Include("CupomFiscalVenda")
                            where (it.CupomFiscalVenda.Any(it2 => it2.dataInicioEmissao >= dataI && it2.dataInicioEmissao <= dataF && it2.idSituacoesItens == 1) &&
                             it.idSituacoesItens == 1 && it.data >= dataI && it.data <= dataF)
                            select it);
                }
                else
                {
                    devs = (from it in ObjectContext.Devolucoes.Include("Pessoa1")
                            where (it.idSituacoesItens == 1 && it.data >= dataI && it.data <= dataF)
                            select it);
                }

                // Every return, whatever its seller or client, lands in row 0. Example: partner
                // sales of 700 plus 100 unassigned, with one return of 50, give a partner row of
                // 700 and row 0 of 50.
                foreach (Devolucoes item in devs)
                {
                    // Row 0 is created by the first sale or return that needs it, so it exists
                    // whenever any return is found.
                    var venda = result.FirstOrDefault(it => it.id == 0);

                    if (venda == null)
                    {
                        venda = new TotalVendedorDado();
                        venda.id = 0;
                        venda.nome = "SEM PARCEIRO";
                        venda.totalVendido = 0;
                        venda.totalMes1 = 0;
                        venda.totalMes2 = 0;
                        venda.totalMes3 = 0;

                        if (x == 0)
                            venda.totalVendido = item.totalLiquido * (-1);
                        else if (x == 1)
                            venda.totalMes1 = item.totalLiquido * (-1);
                        else if (x == 2)
                            venda.totalMes2 = item.totalLiquido * (-1);
                        else if (x == 3)
                            venda.totalMes3 = item.totalLiquido * (-1);
                        else if (x == 4)
                            venda.totalMes1AnoPas = item.totalLiquido * (-1);
                        else if (x == 5)
                            venda.totalMes2AnoPas = item.totalLiquido * (-1);
                        else if (x == 6)
                            venda.totalMes3AnoPas = item.totalLiquido * (-1);
                        else if (x == 7)
                            venda.totalMes4AnoPas = item.totalLiquido * (-1);

                        result.Add(venda);
                    }
                    else
                    {
                        if (x == 0)
                            venda.totalVendido += item.totalLiquido * (-1);
                        else if (x == 1)
                            venda.totalMes1 += item.totalLiquido * (-1);
                        else if (x == 2)
                            venda.totalMes2 += item.totalLiquido * (-1);
                        else if (x == 3)
                            venda.totalMes3 += item.totalLiquido * (-1);
                        else if (x == 4)
                            venda.totalMes1AnoPas += item.totalLiquido * (-1);
                        else if (x == 5)
                            venda.totalMes2AnoPas += item.totalLiquido * (-1);
                        else if (x == 6)
                            venda.totalMes3AnoPas += item.totalLiquido * (-1);
                        else if (x == 7)
                            venda.totalMes4AnoPas += item.totalLiquido * (-1);
                    }
                }

                // A caller range over 31 days stops after the base pass.
                if ((dataIni != null && dataFim != null) && ((dataFim.Value - dataIni.Value).TotalDays > 31))
                    break;

                //encontra os dados do mes anterior
                if (x < 3)
                {
                    // Months 1 to 3 back are taken from the saved base window.
                    dataI = dataInicio.AddMonths((x + 1) * -1);
                    dataF = dataFatorada.AddMonths((x + 1) * -1);
                }
                else
                {
                    // The year-back series starts at offset 0, then -1, -2 and -3 months.
                    dataI = dataInicio.AddYears(-1).AddMonths((x - 4 + 1) * -1);
                    dataF = dataFatorada.AddYears(-1).AddMonths((x - 4 + 1) * -1);
                }
            }

            //lancar as porcentagens
            foreach (TotalVendedorDado item in result)
            {
                // Partner rows, which carry no returns, are compared on gross sales, while row 0
                // is compared on its net value.
                if (item.totalMes1AnoPas > 0)
                    item.porcentagem1 = Decimal.Round((item.totalVendido * 100) / item.totalMes1AnoPas, 2);

                if (item.totalMes2AnoPas > 0)
                    item.porcentagem2 = Decimal.Round((item.totalMes1 * 100) / item.totalMes2AnoPas, 2);

                if (item.totalMes3AnoPas > 0)
                    item.porcentagem3 = Decimal.Round((item.totalMes2 * 100) / item.totalMes3AnoPas, 2);

                if (item.totalMes4AnoPas > 0)
                    item.porcentagem4 = Decimal.Round((item.totalMes3 * 100) / item.totalMes4AnoPas, 2);
            }

            // Highest base-window total first.
            List<TotalVendedorDado> totalAgrup = result.OrderByDescending(it => it.totalVendido).ToList();

            return totalAgrup;
        }

        /// <summary>
        /// Totals net sales per seller for the most recent MaloteCuponsFiscais of one ECF and
        /// returns ListaDado rows sorted by Valor. It returns null when that ECF has no malote at
        /// all. There is no month comparison here, only one pass over that malote's paid sales and
        /// one pass over returns dated between its first and last sale.
        /// </summary>
        public static List<ListaDado> GetTotalVendedoresUltimoCaixa(int idECF, DadosEntities ObjectContext)
        {
            List<ListaDado> result = new List<ListaDado>();

            // The latest malote is the one with the highest idMaloteCuponsFiscais for this idECF,
            // not the latest by date.
            var ultCaixa = (from it in ObjectContext.MaloteCuponsFiscais
                            where it.idECF == idECF
                            orderby it.idMaloteCuponsFiscais descending
                            select it).Take(1).FirstOrDefault();

            if (ultCaixa != null)
            {
                // dataComeco and dataFim start null. They become the earliest and latest
                // dataInicioEmissao among the malote's sales, and they bound the return query
                // below.
                DateTime? dataComeco = null;
                DateTime? dataFim = null;

                //soma todas as vendas que foi paga do caixa
                var vendas = (from it in ObjectContext.CupomFiscalVenda.Include("Funcionarios").Include("Funcionarios.Pessoa")
                              where (it.idSituacoesItens == 1 && it.idECF == idECF && it.idMaloteCuponsFiscais == ultCaixa.idMaloteCuponsFiscais)
                              select it);

                foreach (CupomFiscalVenda item in vendas)
                {
                    // A sale with no idVendedor goes to row 0, SEM VENDEDOR. Unlike the
                    // partner-seller report, there is no recebeMerchan test here.
                    if (item.idVendedor == null)
                    {
                        var venda = result.FirstOrDefault(it => it.Id == 0);

                        if (venda == null)
                        {
                            venda = new ListaDado();
                            venda.Id = 0;
                            venda.Descricao = "SEM VENDEDOR";
                            venda.Valor = item.valorTotalLiquido;

                            result.Add(venda);
                        }
                        else
                        {
                            venda.Valor += item.valorTotalLiquido;
                        }
                    }
                    else
                    {
                        var venda = result.FirstOrDefault(it => it.Id == item.idVendedor);

                        if (venda == null)
                        {
                            venda = new ListaDado();
                            venda.Id = item.idVendedor ?? 0;
                            venda.Descricao = item.Funcionarios.Pessoa.nome;
                            venda.Valor = item.valorTotalLiquido;

                            result.Add(venda);
                        }
                        else
                        {
                            venda.Valor += item.valorTotalLiquido;
                        }
                    }

                    // Example: sales at 09:10, 11:45 and 08:30 leave dataComeco at 08:30 and
                    // dataFim at 11:45 of that day, so a return at 12:00 falls outside the window.
                    if (dataComeco == null || item.dataInicioEmissao < dataComeco)
                    {
                        dataComeco = item.dataInicioEmissao;
                    }
                    if (dataFim == null || item.dataInicioEmissao > dataFim)
                    {
                        dataFim = item.dataInicioEmissao;
                    }
                }

                // The default ParametrosGerais row decides whether returns must be linked to a
                // paid sale in the same time span.
                ParametrosGerais pg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                IQueryable<Devolucoes> devs = null;
                // Returns are selected by date only, not by idECF or malote. Any status-1 return
                // between the first and last sale time counts, whichever terminal it came from.
                if (pg != null && pg.naoAbaterDevolucaoPreVenda == true)
                {
                    devs = (from it in ObjectContext.Devolucoes.Include("Pessoa1").Include("CupomFiscalVenda")
                            where (it.CupomFiscalVenda.Any(it2 => it2.dataInicioEmissao >= dataComeco && it2.dataInicioEmissao <= dataFim && it2.idSituacoesItens == 1) &&
                             it.idSituacoesItens == 1 && it.data >= dataComeco && it.data <= dataFim)
                            select it);
                }
                else
                {
                    devs = (from it in ObjectContext.Devolucoes.Include("Pessoa1")
                            where (it.idSituacoesItens == 1 && it.data >= dataComeco && it.data <= dataFim)
                            select it);
                }

                foreach (Devolucoes item in devs)
                {
                    // A return with no idFuncionario subtracts from SEM VENDEDOR; otherwise it
                    // subtracts from the row of that funcionário, named from Pessoa1.
                    if (item.idFuncionario == null)
                    {
                        var venda = result.FirstOrDefault(it => it.Id == 0);

                        if (venda == null)
                        {
                            venda = new ListaDado();
                            venda.Id = 0;
                            venda.Descricao = "SEM VENDEDOR";
                            venda.Valor = item.totalLiquido * (-1);

                            result.Add(venda);
                        }
                        else
                        {
                            venda.Valor += item.totalLiquido * (-1);
                        }
                    }
                    else
                    {
                        var venda = result.FirstOrDefault(it => it.Id == item.idFuncionario);

                        if (venda == null)
                        {
                            venda = new ListaDado();
                            venda.Id = item.idFuncionario ?? 0;
                            venda.Descricao = item.Pessoa1.nome;
                            venda.Valor = item.totalLiquido * (-1);

                            result.Add(venda);
                        }
                        else
                        {
                            venda.Valor += item.totalLiquido * (-1);
                        }
                    }
                }

                // Sorted by net value, highest first.
                return result.OrderByDescending(it => it.Valor).ToList();
            }
            else
            {
                // null means only that the ECF has no malote, and callers must tell it apart from
                // a list.
                return null;
            }
        }

        /// <summary>
        /// Obtem o total por vendedor
        /// </summary>
        /// <param name="ObjectContext"></param>
        /// <returns></returns>
        public static List<TotalVendedorDado> GetTotalVendedores(DateTime? dataIni, DateTime? dataFim, DadosEntities ObjectContext)
        {
            List<TotalVendedorDado> result = new List<TotalVendedorDado>();
            //primeiro dia do mes corrente
            int dias = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            DateTime dataI = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");
            //data final eh o dia de hoje
            DateTime dataF = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
            if (dataIni.HasValue && dataFim.HasValue)
            {
                dataI = dataIni.Value.Date;
                dataF = dataFim.Value.Date;
            }
            //a data final eh sempre um dia completo ate 23:59:59
            dataF = dataF.Date.AddDays(1).AddSeconds(-1);

            VerificarPeriodo(dataIni, dataFim, ObjectContext, ref dataI, ref dataF);

            DateTime dataInicio = dataI;
            DateTime dataFatorada = dataF;
            for (int x = 0; x < 8; x++)
            {
                //soma todas as vendas que foi paga
                var vendas = (from it in ObjectContext.CupomFiscalVenda.Include("Funcionarios").Include("Funcionarios.Pessoa")
                              where (it.idSituacoesItens == 1 && it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF)
                              select it);

                foreach (CupomFiscalVenda item in vendas)
                {
                    if (item.idVendedor == null)
                    {
                        var venda = result.FirstOrDefault(it => it.id == 0);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = 0;
                            venda.nome = "SEM VENDEDOR";
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 = item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 = item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 = item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.valorTotalLiquido;

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 += item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 += item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 += item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.valorTotalLiquido;
                        }
                        if (x == 0)
                            venda.quantidade++;
                    }
                    else
                    {
                        var venda = result.FirstOrDefault(it => it.id == item.idVendedor);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = item.idVendedor ?? 0;
                            venda.nome = item.Funcionarios.Pessoa.nome;
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 = item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 = item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 = item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.valorTotalLiquido;

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.valorTotalLiquido;
                            else if (x == 1)
                                venda.totalMes1 += item.valorTotalLiquido;
                            else if (x == 2)
                                venda.totalMes2 += item.valorTotalLiquido;
                            else if (x == 3)
                                venda.totalMes3 += item.valorTotalLiquido;
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.valorTotalLiquido;
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.valorTotalLiquido;
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.valorTotalLiquido;
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.valorTotalLiquido;
                        }
                        if (x == 0)
                            venda.quantidade++;
                    }
                }

                ParametrosGerais pg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                IQueryable<Devolucoes> devs = null;
                if (pg != null && pg.naoAbaterDevolucaoPreVenda == true)
                {
                    devs = (from it in ObjectContext.Devolucoes.Include("Pessoa1").Include("CupomFiscalVenda")
                            where (it.CupomFiscalVenda.Any(it2 => it2.dataInicioEmissao >= dataI && it2.dataInicioEmissao <= dataF && it2.idSituacoesItens == 1) &&
                             it.idSituacoesItens == 1 && it.data >= dataI && it.data <= dataF)
                            select it);
                }
                else
                {
                    devs = (from it in ObjectContext.Devolucoes.Include("Pessoa1")
                            where (it.idSituacoesItens == 1 && it.data >= dataI && it.data <= dataF)
                            select it);
                }

                foreach (Devolucoes item in devs)
                {
                    if (item.idFuncionario == null)
                    {
                        var venda = result.FirstOrDefault(it => it.id == 0);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = 0;
                            venda.nome = "SEM VENDEDOR";
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 = item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 = item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 = item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.totalLiquido * (-1);

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 += item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 += item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 += item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.totalLiquido * (-1);
                        }
                    }
                    else
                    {
                        var venda = result.FirstOrDefault(it => it.id == item.idFuncionario);

                        if (venda == null)
                        {
                            venda = new TotalVendedorDado();
                            venda.id = item.idFuncionario ?? 0;
                            venda.nome = item.Pessoa1.nome;
                            venda.totalVendido = 0;
                            venda.totalMes1 = 0;
                            venda.totalMes2 = 0;
                            venda.totalMes3 = 0;

                            if (x == 0)
                                venda.totalVendido = item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 = item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 = item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 = item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas = item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas = item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas = item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas = item.totalLiquido * (-1);

                            result.Add(venda);
                        }
                        else
                        {
                            if (x == 0)
                                venda.totalVendido += item.totalLiquido * (-1);
                            else if (x == 1)
                                venda.totalMes1 += item.totalLiquido * (-1);
                            else if (x == 2)
                                venda.totalMes2 += item.totalLiquido * (-1);
                            else if (x == 3)
                                venda.totalMes3 += item.totalLiquido * (-1);
                            else if (x == 4)
                                venda.totalMes1AnoPas += item.totalLiquido * (-1);
                            else if (x == 5)
                                venda.totalMes2AnoPas += item.totalLiquido * (-1);
                            else if (x == 6)
                                venda.totalMes3AnoPas += item.totalLiquido * (-1);
                            else if (x == 7)
                                venda.totalMes4AnoPas += item.totalLiquido * (-1);
                        }
                    }
                }

                if ((dataIni != null && dataFim != null) && ((dataFim.Value - dataIni.Value).TotalDays > 31))
                    break;

                //encontra os dados do mes anterior
                if (x < 3)
                {
                    dataI = dataInicio.AddMonths((x + 1) * -1);
                    dataF = dataFatorada.AddMonths((x + 1) * -1);
                }
                else
                {
                    dataI = dataInicio.AddYears(-1).AddMonths((x - 4 + 1) * -1);
                    dataF = dataFatorada.AddYears(-1).AddMonths((x - 4 + 1) * -1);
                }
            }

            //lancar as porcentagens
            foreach (TotalVendedorDado item in result)
            {
                if (item.totalMes1AnoPas > 0)
                    item.porcentagem1 = Decimal.Round((item.totalVendido * 100) / item.totalMes1AnoPas, 2);

                if (item.totalMes2AnoPas > 0)
                    item.porcentagem2 = Decimal.Round((item.totalMes1 * 100) / item.totalMes2AnoPas, 2);

                if (item.totalMes3AnoPas > 0)
                    item.porcentagem3 = Decimal.Round((item.totalMes2 * 100) / item.totalMes3AnoPas, 2);

                if (item.totalMes4AnoPas > 0)
                    item.porcentagem4 = Decimal.Round((item.totalMes3 * 100) / item.totalMes4AnoPas, 2);
            }

            List<TotalVendedorDado> totalAgrup = result.OrderByDescending(it => it.totalVendido).ToList();

            return totalAgrup;
        }

        /// <summary>
        /// Adjusts the default current-month window to a closing day taken from the default
        /// ParametrosGerais row. It does so only when the caller gave neither date; a single given
        /// date also leaves the window untouched. dataI must arrive as the first day of the current
        /// month, because the offsets below are added to it.
        /// </summary>
        private static void VerificarPeriodo(DateTime? dataIni, DateTime? dataFim, DadosEntities ObjectContext, ref DateTime dataI, ref DateTime dataF)
        {
            //se nao tiver nenhum periodo preenchido, busca na parametroGeral o dia de fechamento do mes para fazer os calculos
            if (dataIni == null && dataFim == null)
            {
                ParametrosGerais item = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                if (item != null)
                {
                    if (item.diaFechamentoMes != null)
                    {
                        // diaFechamentoMes is treated as the closing day, and the resulting period
                        // starts on the day after it.
                        int dia = (int)item.diaFechamentoMes;

                        int diaSubtrair = dia;
                        // After the closing day, the period runs from day dia + 1 of this month to
                        // the end of today. Example: with dia 10 and today being day 20, dataI =
                        // day 1 + 10 days = day 11, and dataF stays at day 20, 23:59:59.
                        if (DateTime.Now.Day > dia)
                        {
                            dataI = dataI.AddDays(dia);
                        }
                        else
                        {
                            // On or before the closing day, the period starts after last month's
                            // closing day. Example: with dia 10 and today being day 5, dataF = day
                            // 1 + 5 days = day 6 at 00:00, and dataI = day 1 of last month + 10 =
                            // day 11 of last month. dataF is a midnight value in this branch, not
                            // 23:59:59.
                            dataF = dataI.AddDays(DateTime.Now.Day);

                            dataI = dataI.AddMonths(-1).AddDays(diaSubtrair);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the name of the user of the current request, as resolved by Membership.GetUser()
        /// with no arguments, or null when that call returns no user.
        /// </summary>
        public static string GetUsuarioCurrent()
        {
            MembershipUser user = System.Web.Security.Membership.GetUser();
            if (user != null)
            {
                return user.UserName;
            }

            return null;
        }

        /// <summary>
        /// Loads every account through Membership.GetAllUsers and maps each one with
        /// RetorneUsuario. Each mapping also calls Roles.GetRolesForUser, so the cost grows with
        /// the number of accounts. ValidarUsuario calls this on every insert and update.
        /// </summary>
        public static List<Usuario> ObterUsuariosMemberShip()
        {
            MembershipUserCollection users = System.Web.Security.Membership.GetAllUsers();

            List<Usuario> result = new List<Usuario>();
            foreach (MembershipUser w in users)
            {
                Usuario usuario = RetorneUsuario(w);

                result.Add(usuario);
            }

            return result;
        }

        /// <summary>
        /// A null or empty name and an unknown name both give null instead of an exception.
        /// </summary>
        public static Usuario ObterUsuariosByName(string nome)
        {
            if (string.IsNullOrEmpty(nome))
                return null;

            MembershipUser user = Membership.GetUser(nome);
            if (user == null)
                return null;
            return RetorneUsuario(user);
        }

        /// <summary>
        /// Turns a MembershipUser into a Usuario. Name, e-mail, approval and roles come from
        /// Membership and Roles, and the rest comes from the Comment text, read as
        /// newline-separated fields in this order: 0 ModuloGenerico, 1 ModuloSiADM, 2
        /// ModuloSiApoio, 3 ModuloSiNFe, 4 ModuloSiPDV, 5 idFuncionario, 6 tamanhoPaginas, 7
        /// senhaHash, 8 obrigaMudaSenha, 9 tempoExpiraSenha, 10 ultimaMudancaSenha.
        /// </summary>
        private static Usuario RetorneUsuario(MembershipUser item)
        {
            MembershipUser i = item;
            Usuario usuario = new Usuario
            {
                Nome = i.UserName,
                Roles = Roles.GetRolesForUser(item.UserName),
                email = i.Email,
                IsApproved = i.IsApproved
            };

            string[] campos;
            // A comment written by InsertUsuarios or UpdateUsuarios ends with a newline, so Split
            // gives 12 pieces with the last one empty. Only indexes 0 to 10 are read.
            if (!String.IsNullOrEmpty(i.Comment))
            {
                campos = i.Comment.Split('\n');
            }
            else
            {
                // An empty or null comment becomes 11 null entries, so every field below takes its
                // default.
                campos = new string[11];
            }

            // A comment that splits into 6 pieces or into 1 is treated like an empty one. All 11
            // fields fall back to defaults, including the five module strings it did contain.
            if (campos.Length == 6 || (campos.Length == 1))
            {
                campos = new string[11];
            }

            // Numeric fields go through Convert, which throws on text that is not a number; an
            // empty field becomes 0.
            if (!String.IsNullOrEmpty(campos[5]))
            {
                usuario.idFuncionario = Convert.ToInt32(campos[5]);
            }
            else
            {
                usuario.idFuncionario = 0;
            }

            if (!String.IsNullOrEmpty(campos[6]))
            {
                usuario.tamanhoPaginas = Convert.ToInt32(campos[6]);
            }
            else
            {
                usuario.tamanhoPaginas = 0;
            }

            if (!String.IsNullOrEmpty(campos[7]))
            {
                usuario.senhaHash = campos[7];
            }
            else
            {
                usuario.senhaHash = "";
            }

            if (!String.IsNullOrEmpty(campos[8]))
            {
                // obrigaMudaSenha parses the True/False text that bool.ToString writes. A missing
                // value defaults to true.
                usuario.obrigaMudaSenha = Convert.ToBoolean(campos[8]);
            }
            else
            {
                usuario.obrigaMudaSenha = true; //Forca o usuario a mudar a senha quando logar (primeira vez)
            }

            if (!String.IsNullOrEmpty(campos[9]))
            {
                usuario.tempoExpiraSenha = Convert.ToInt32(campos[9]);
            }
            else
            {
                usuario.tempoExpiraSenha = 0;
            }

            // ultimaMudancaSenha is parsed with Convert.ToDateTime under the current culture,
            // matching the culture-dependent DateTime.ToString used when writing. A missing value
            // becomes the current time. RecuperarSenha writes DateTime.MinValue into this field.
            if (!String.IsNullOrEmpty(campos[10]))
            {
                usuario.ultimaMudancaSenha = Convert.ToDateTime(campos[10]);
            }
            else
            {
                usuario.ultimaMudancaSenha = DateTime.Now;
            }

            if (!String.IsNullOrEmpty(campos[0]))
            {
                usuario.ModuloGenerico = campos[0];
            }
            else
            {
                // Each missing module field becomes a 255-character string of '0' characters; the
                // same default is used for all five module fields below.
                usuario.ModuloGenerico = "".PadLeft(255, '0');
            }

            if (!String.IsNullOrEmpty(campos[1]))
            {
                usuario.ModuloSiADM = campos[1];
            }
            else
            {
                usuario.ModuloSiADM = "".PadLeft(255, '0');
            }

            if (!String.IsNullOrEmpty(campos[2]))
            {
                usuario.ModuloSiApoio = campos[2];
            }
            else
            {
                usuario.ModuloSiApoio = "".PadLeft(255, '0');
            }

            if (!String.IsNullOrEmpty(campos[3]))
            {
                usuario.ModuloSiNFe = campos[3];
            }
            else
            {
                usuario.ModuloSiNFe = "".PadLeft(255, '0');
            }

            if (!String.IsNullOrEmpty(campos[4]))
            {
                usuario.ModuloSiPDV = campos[4];
            }
            else
            {
                usuario.ModuloSiPDV = "".PadLeft(255, '0');
            }

            return usuario;
        }

        /// <summary>
        /// Creates the Membership account, assigns roles and then writes the eleven-line settings
        /// comment. The steps run in that order, and each later step assumes the earlier one
        /// succeeded.
        /// </summary>
        public static void InsertUsuarios(Usuario usuario)
        {
            // Validation runs before the account is created, so a duplicate funcionário link or a
            // page size below 1 stops the insert with no changes.
            ValidarUsuario(usuario);

            MembershipCreateStatus createStatus;
            // Creates an approved account (isApproved true) with senhaNormal as the password and a
            // fixed question and answer for every user. The created MembershipUser is not kept; it
            // is read back by name further down.
            System.Web.Security.Membership.CreateUser(usuario.Nome, usuario.senhaNormal,
                usuario.email, "WELREREN", "Resposta Padrao", true, out createStatus);

            if (createStatus != MembershipCreateStatus.Success)
            {
                // Every failure status maps to a ValidationException with a Portuguese message.
                // DuplicateUserName and InvalidUserName also mention e-mail, and any unlisted
                // status gets the generic message.
                switch (createStatus)
                {
                    case MembershipCreateStatus.DuplicateEmail:
                        throw new ValidationException("E-Mail já cadastrado.");
                    case MembershipCreateStatus.DuplicateProviderUserKey:
                        throw new ValidationException("Identificador de usuário duplicado.");
                    case MembershipCreateStatus.DuplicateUserName:
                        throw new ValidationException("Usuário / E-Mail já cadastrado.");
                    case MembershipCreateStatus.InvalidAnswer:
                        throw new ValidationException("Resposta inválida.");
                    case MembershipCreateStatus.InvalidEmail:
                        throw new ValidationException("E-Mail inválido.");
                    case MembershipCreateStatus.InvalidPassword:
                        throw new ValidationException("Senha inválida. Digite uma senha com no mínimo 6 caracteres.");
                    case MembershipCreateStatus.InvalidProviderUserKey:
                        throw new ValidationException("Identificador de usuário inválido.");
                    case MembershipCreateStatus.InvalidQuestion:
                        throw new ValidationException("Pergunta inválida.");
                    case MembershipCreateStatus.InvalidUserName:
                        throw new ValidationException("Usuário / E-Mail inválido.");
                    case MembershipCreateStatus.ProviderError:
                        throw new ValidationException("Erro no provedor de dados.");
                    case MembershipCreateStatus.UserRejected:
                        throw new ValidationException("Usuário / E-Mail foi rejeitado.");
                    default:
                        throw new ValidationException("Falha ao criar usuário.");
                }
            }
            else
            {
                // The account already exists at this point. An exception while adding roles or
                // writing the comment leaves it created without a settings comment, and
                // RetorneUsuario would then read all defaults.
                if (usuario.Roles != null && usuario.Roles.Count() > 0)
                    Roles.AddUserToRoles(usuario.Nome, usuario.Roles.ToArray());

                // comentario is built as eleven lines, each ending in a newline, in the order
                // RetorneUsuario reads them back.
                string comentario = "";

                if (!String.IsNullOrEmpty(usuario.ModuloGenerico))
                {
                    comentario += usuario.ModuloGenerico + "\n";
                }
                else
                {
                    comentario += "\n";
                }

                if (!String.IsNullOrEmpty(usuario.ModuloSiADM))
                {
                    comentario += usuario.ModuloSiADM + "\n";
                }
                else
                {
                    comentario += "\n";
                }

                if (!String.IsNullOrEmpty(usuario.ModuloSiApoio))
                {
                    comentario += usuario.ModuloSiApoio + "\n";
                }
                else
                {
                    comentario += "\n";
                }

                if (!String.IsNullOrEmpty(usuario.ModuloSiNFe))
                {
                    comentario += usuario.ModuloSiNFe + "\n";
                }
                else
                {
                    comentario += "\n";
                }

                if (!String.IsNullOrEmpty(usuario.ModuloSiPDV))
                {
                    comentario += usuario.ModuloSiPDV + "\n";
                }
                else
                {
                    comentario += "\n";
                }

                // idFuncionario 0 is written as the text 0, the same value RetorneUsuario gives an
                // empty field.
                if (usuario.idFuncionario != 0)
                {
                    comentario += usuario.idFuncionario + "\n";
                }
                else
                {
                    comentario += "0\n";
                }

                if (usuario.tamanhoPaginas != 0)
                {
                    comentario += usuario.tamanhoPaginas + "\n";
                }
                else
                {
                    comentario += "50\n";
                }

                // senhaHash is recomputed from senhaNormal with Criptografia.GerarSHA1, replacing
                // any value the caller set. This hash in field 7 is kept apart from the provider's
                // own password storage.
                usuario.senhaHash = SiLibUtil.Helpers.Criptografia.GerarSHA1(usuario.senhaNormal);

                if (!String.IsNullOrEmpty(usuario.senhaHash))
                {
                    comentario += usuario.senhaHash + "\n";
                }
                else
                {
                    comentario += "\n";
                }

                // obrigaMudaSenha is written as True or False, which Convert.ToBoolean reads back.
                comentario += usuario.obrigaMudaSenha.ToString() + "\n";

                // A negative tempoExpiraSenha is stored as 10, while zero and positive values are
                // kept as given.
                if (usuario.tempoExpiraSenha >= 0)
                {
                    comentario += usuario.tempoExpiraSenha + "\n";
                }
                else
                {
                    comentario += "10\n";
                }

                // ultimaMudancaSenha is written with the current culture's default format, the
                // format RetorneUsuario parses back.
                comentario += usuario.ultimaMudancaSenha.ToString() + "\n";

                // The new account is reloaded by name so that Comment can be set and saved with
                // UpdateUser.
                MembershipUser user = Membership.GetUser(usuario.Nome);

                user.Comment = comentario;
                System.Web.Security.Membership.UpdateUser(user);
            }
        }

        /// <summary>
        /// Checks two rules and throws one ValidationException. When both fail, the page-size
        /// message overwrites the funcionário message, so only the last failing rule is reported.
        /// </summary>
        private static void ValidarUsuario(Usuario usuario)
        {
            string mensagem = string.Empty;

            // idFuncionario 0 means no link and is never checked. Otherwise, any other account
            // (different Nome) already linked to the same funcionário fails the check; re-saving
            // the same user passes because its own name is excluded. Example: with users A and B
            // and A linked to 7, inserting C with 7 fails and updating A with 7 passes.
            if (usuario.idFuncionario != 0)
            {
                if (ObterUsuariosMemberShip().Any(i => i.idFuncionario == usuario.idFuncionario && i.Nome != usuario.Nome))
                {
                    mensagem = "Ja existe um Usuário para esse Funcionário";
                }
            }
            // The page size must be at least 1.
            if (usuario.tamanhoPaginas < 1)
            {
                mensagem = "Informe o Tamanho da Página";
            }

            if (!string.IsNullOrEmpty(mensagem))
            {
                throw new ValidationException(mensagem);
            }
        }

        /// <summary>
        /// Saves e-mail, approval, role membership and the settings comment for an existing
        /// account. It does not change the account's password.
        /// </summary>
        public static void UpdateUsuarios(Usuario usuario)
        {
            ValidarUsuario(usuario);

            // An unknown name turns the whole update into a no-op with no error, after validation
            // has already passed.
            MembershipUser user = System.Web.Security.Membership.GetUser(usuario.Nome);

            if (user != null)
            {
                user.Email = usuario.email;
                user.IsApproved = usuario.IsApproved;

                // Roles are synced by difference. Roles held but absent from usuario.Roles are
                // removed, and roles in usuario.Roles not yet held are added, so unchanged
                // memberships are never touched. Example: held {A, B} and wanted {B, C} removes A
                // and adds C.
                string[] usuarioRoles = Roles.GetRolesForUser(usuario.Nome);

                //pegar as permissões removidas
                string[] permissoesRemovidas = usuarioRoles.Where(i => !usuario.Roles.Contains(i)).ToArray();

                //pegar as permissões que foram adicionadas
                string[] permissoesAdicionadas = usuario.Roles.Where(i => !usuarioRoles.Contains(i)).ToArray();

                // Each Roles call runs only with a non-empty array.
                if (permissoesRemovidas.Any())
                {
                    Roles.RemoveUserFromRoles(usuario.Nome, permissoesRemovidas);
                }

                if (permissoesAdicionadas.Any())
                {
                    Roles.AddUserToRoles(usuario.Nome, permissoesAdicionadas);
                }

                // The settings comment is fully rewritten from usuario in the same eleven-line
                // layout as InsertUsuarios. Unlike insert, senhaHash is taken as given and not
                // recomputed.
                string comentario = "";

                if (!String.IsNullOrEmpty(usuario.ModuloGenerico))
                {
                    comentario += usuario.ModuloGenerico + "\n";
                }
                else
                {
                    comentario += "\n";
                }

                if (!String.IsNullOrEmpty(usuario.ModuloSiADM))
                {
                    comentario += usuario.ModuloSiADM + "\n";
                }
                else
                {
                    comentario += "\n";
                }

                if (!String.IsNullOrEmpty(usuario.ModuloSiApoio))
                {
                    comentario += usuario.ModuloSiApoio + "\n";
                }
                else
                {
                    comentario += "\n";
                }

                if (!String.IsNullOrEmpty(usuario.ModuloSiNFe))
                {
                    comentario += usuario.ModuloSiNFe + "\n";
                }
                else
                {
                    comentario += "\n";
                }

                if (!String.IsNullOrEmpty(usuario.ModuloSiPDV))
                {
                    comentario += usuario.ModuloSiPDV + "\n";
                }
                else
                {
                    comentario += "\n";
                }

                if (usuario.idFuncionario != 0)
                {
                    comentario += usuario.idFuncionario + "\n";
                }
                else
                {
                    comentario += "0\n";
                }

                if (usuario.tamanhoPaginas != 0)
                {
                    comentario += usuario.tamanhoPaginas + "\n";
                }
                else
                {
                    comentario += "50\n";
                }

                if (!String.IsNullOrEmpty(usuario.senhaHash))
                {
                    comentario += usuario.senhaHash + "\n";
                }
                else
                {
                    comentario += "\n";
                }

                comentario += usuario.obrigaMudaSenha.ToString() + "\n";

                if (usuario.tempoExpiraSenha >= 0)
                {
                    comentario += usuario.tempoExpiraSenha + "\n";
                }
                else
                {
                    comentario += "10\n";
                }

                // ultimaMudancaSenha is taken from the object passed in and written with the
                // current culture.
                comentario += usuario.ultimaMudancaSenha.ToString() + "\n";

                user.Comment = comentario;

                // UpdateUser saves Email, IsApproved and Comment together. Roles were already
                // stored by the Roles calls above, so they persist even if this call fails.
                System.Web.Security.Membership.UpdateUser(user);
            }
        }

        /// <summary>
        /// Deletes the account by name through Membership.DeleteUser; only usuario.Nome is read.
        /// </summary>
        public static void DeleteUsuarios(Usuario usuario)
        {
            System.Web.Security.Membership.DeleteUser(usuario.Nome);
        }

        /// <summary>
        /// Changes a user's password and then records its hash and change time in the settings
        /// comment. Each failure is reported as a ValidationException.
        /// </summary>
        public static bool MudarSenha(string nome, string senhaAntiga, string senha)
        {
            MembershipUser user = System.Web.Security.Membership.GetUser(nome);

            if (user == null)
            {
                throw new ValidationException("Usuário não localizado no sistema.");
            }

            // A null, empty or whitespace-only new password is refused before the old one is
            // checked.
            if (string.IsNullOrEmpty((senha ?? "").Trim()))
            {
                throw new ValidationException("Informe uma nova senha.");
            }

            // The old password is checked with ValidateUser before any change. A mismatch stops
            // here, with the user name in the message.
            if (!System.Web.Security.Membership.ValidateUser(nome, senhaAntiga))
            {
                throw new ValidationException("A senha informada não é válida para o usuário." + '\n' + user.UserName);
            }

            //troca a senha antes de gravar o hash no comentario, para o hash nao ficar com uma senha recusada
            if (!user.ChangePassword(senhaAntiga, senha))
            {
                throw new ValidationException("A nova senha não foi aceita pelo sistema." + '\n' + user.UserName);
            }

            // The SHA1 helper's output goes into field 7 of the comment, apart from the provider's
            // password storage.
            string senhaNova = SiLibUtil.Helpers.Criptografia.GerarSHA1(senha);

            //pegar o comentario do login
            string[] campos = string.IsNullOrEmpty(user.Comment) ? new string[11] : user.Comment.Split('\n');

            // A comment that splits into 6 or 1 pieces is widened to 11 entries, keeping the first
            // six (modules and idFuncionario) and leaving fields 6 to 10 null, which
            // RetorneUsuario reads as defaults. Any other length is used as split, with indexes 7
            // and 10 overwritten in place.
            if (campos.Length == 6 || (campos.Length == 1))
            {
                string[] novo = new string[11];
                novo[0] = campos[0];
                novo[1] = campos[1];
                novo[2] = campos[2];
                novo[3] = campos[3];
                novo[4] = campos[4];
                novo[5] = campos[5];
                campos = novo;
            }

            // Field 7 gets the new hash and field 10 the current time, so ultimaMudancaSenha
            // reflects this change.
            campos[7] = senhaNova;
            campos[10] = DateTime.Now.ToString();

            string comment = "";
            // Every entry, null ones included (which concatenate as empty text), is written back
            // followed by a newline.
            foreach (string campo in campos)
            {
                comment += campo + "\n";
            }

            user.Comment = comment;
            System.Web.Security.Membership.UpdateUser(user);

            // Returns true whenever execution reaches this point; every failure is reported by an
            // exception instead.
            return true;
        }

        /// <summary>
        /// Resets a user's password to a random six-digit number, stores its hash in the comment
        /// and e-mails the new password to the account's address.
        /// </summary>
        public static void RecuperarSenha(string login)
        {
            string senha = "";

            // Any failure inside, including the e-mail step, is caught below and rethrown as one
            // ValidationException.
            try
            {
                MembershipUser user = System.Web.Security.Membership.GetUser(login);

                if (user == null)
                {
                    throw new Exception("Usuário " + login + " não cadastrado no sistema");
                }

                //Desbloqueia o usuario e gera nova senha aleatoria
                user.UnlockUser();
                // ResetPassword with a fixed answer returns a provider-generated password. That
                // password then serves as the old password for the switch to the six-digit one.
                senha = user.ResetPassword("resposta padrao");

                //Gera senha aleatoria e troca a senha
                byte[] bytesAleatorios = new byte[4];
                // Four random bytes from RNGCryptoServiceProvider form one UInt32.
                using (System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
                {
                    rng.GetBytes(bytesAleatorios);
                }
                // Maps the UInt32 n to 100000 + (n mod 899999), a number from 100000 to 999998, so
                // it always has six digits. Example: n = 1000000 gives 1000000 mod 899999 =
                // 100001, so the password is 200001.
                string newSenha = (100000 + (BitConverter.ToUInt32(bytesAleatorios, 0) % 899999)).ToString();
                // The numeric password replaces the generated one, and senha now holds it for the
                // hash and the e-mail.
                user.ChangePassword(senha, newSenha);
                senha = newSenha;

                //gera o hash da senha
                string senhaNova = SiLibUtil.Helpers.Criptografia.GerarSHA1(senha);

                //pegar o comentario do login
                string[] campos = string.IsNullOrEmpty(user.Comment) ? new string[11] : user.Comment.Split('\n');

                // A comment of 6 pieces or 1 piece is widened to 11 entries with the first six
                // kept, the same rule MudarSenha uses.
                if (campos.Length == 6 || (campos.Length == 1))
                {
                    string[] novo = new string[11];
                    novo[0] = campos[0];
                    novo[1] = campos[1];
                    novo[2] = campos[2];
                    novo[3] = campos[3];
                    novo[4] = campos[4];
                    novo[5] = campos[5];
                    campos = novo;
                }

                campos[7] = senhaNova;
                // Field 10 is set to DateTime.MinValue, written with the current culture, so
                // ultimaMudancaSenha reads back as the minimum date rather than the current time.
                campos[10] = DateTime.MinValue.ToString();

                string comment = "";
                foreach (string campo in campos)
                {
                    comment += campo + "\n";
                }

                user.Comment = comment;
                // The password and comment are saved before the e-mail is sent, so if sending
                // fails, the new password is already in effect.
                System.Web.Security.Membership.UpdateUser(user);

                //se nao deu exception aki, envia o e-mail com a nova senha
                bool result = !string.IsNullOrEmpty(senha);

                try
                {
                    // EMailLib.EnviaSenhaRecuperada receives the plain new password together with
                    // the user's name and e-mail address.
                    EMailLib.EnviaSenhaRecuperada(user.UserName, user.Email, senha);
                }
                catch (Exception fe)
                {
                    // A send failure is wrapped with its message and then wrapped again by the
                    // outer catch.
                    throw new Exception("ERRO AO ENVIAR E-MAIL COM NOVA SENHA" + "\n\nERRO: " + fe.Message);
                }
            }
            catch (Exception fe)
            {
                // The final message combines the caught message and, when present, one level of
                // InnerException message.
                string mensagem = fe.Message;
                if (fe.InnerException != null)
                {
                    mensagem += "\nInner: " + fe.InnerException.Message;
                }

                throw new ValidationException("Erro ao gerar nova senha." + "\n" + mensagem);
            }
        }

        #region Funcionários

        /// <summary>
        /// Returns a deferred query over all Funcionarios with Pessoa, its Situacao and the
        /// PessoaFisica and PessoaJuridica details included. Nothing runs until the caller
        /// enumerates it, and no situation filter is applied.
        /// </summary>
        public static IQueryable<Funcionarios> GetFuncionarios(DadosEntities ObjectContext)
        {
            return ObjectContext.Funcionarios.
                Include("Pessoa").Include("Pessoa.Situacao").
                Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica");
        }

        public static IQueryable<Funcionarios> GetVendedoresByFiltro(int idParam, string valor, DadosEntities objectContext)
        {
            // Starts from funcionários flagged vendedor, with the same Includes as
            // GetFuncionarios.
            IQueryable<Funcionarios> retorno = objectContext.Funcionarios.
                Include("Pessoa").Include("Pessoa.Situacao").
                Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").Where(it => it.vendedor);

            // idParam picks the fields searched with valor: 1 is name or trade name, 2 is CPF or
            // CNPJ, 3 is contact fields, 4 is address fields, and any other value chooses based on
            // whether valor is a number.
            switch (idParam)
            {
                case 1:
                    retorno = retorno.Where(it => it.Pessoa.nome.Contains(valor) || it.Pessoa.PessoaJuridica.nomeFantasia.Contains(valor));
                    break;

                case 2:                    
                    // If valor is not a whole number, TryParse sets valorInt to 0, so the query
                    // then looks for a CPF or CNPJ equal to 0. The -1 initial value is always
                    // overwritten.
                    long valorInt = -1;
                    long.TryParse(valor, out valorInt);

                    retorno = retorno.Where(it => it.Pessoa.PessoaFisica.cpf == valorInt || it.Pessoa.PessoaJuridica.cnpj == valorInt);
                    break;

                case 3:
                    // Contains becomes a substring match in the generated SQL, so a partial phone
                    // number matches.
                    retorno = retorno.Where(it => it.Pessoa.celular.Contains(valor) || it.Pessoa.telefone.Contains(valor) || it.Pessoa.telefone2.Contains(valor) ||
                        it.Pessoa.fax.Contains(valor) || it.Pessoa.messenger.Contains(valor) || it.Pessoa.facebook.Contains(valor));
                    break;

                case 4:
                    retorno = retorno.Where(it => it.Pessoa.bairro.Contains(valor) || it.Pessoa.cep.Contains(valor) || it.Pessoa.complemento.Contains(valor) || 
                        it.Pessoa.pontoReferencia.Contains(valor) || it.Pessoa.numero.Contains(valor) || it.Pessoa.UF.nome.Contains(valor) || it.Pessoa.Municipios.nome.Contains(valor));
                    break;

                default:
                    long valorInt2 = -1;                    

                    // Numeric text searches id, CPF, CNPJ and the phone and fax fields; other text
                    // searches names, messenger and facebook. Example: 123 matches funcionário id
                    // 123 or any phone containing 123.
                    if (long.TryParse(valor, out valorInt2))
                    {
                        retorno = retorno.Where(it => it.idFuncionarios == valorInt2 || it.Pessoa.PessoaFisica.cpf == valorInt2 || it.Pessoa.PessoaJuridica.cnpj == valorInt2
                            || it.Pessoa.celular.Contains(valor) || it.Pessoa.telefone.Contains(valor) || it.Pessoa.telefone2.Contains(valor) ||
                        it.Pessoa.fax.Contains(valor));
                    }
                    else
                    {
                        retorno = retorno.Where(it => it.Pessoa.nome.Contains(valor) || it.Pessoa.PessoaJuridica.nomeFantasia.Contains(valor) || 
                            it.Pessoa.messenger.Contains(valor) || it.Pessoa.facebook.Contains(valor));
                    }
                    break;
            }

            // Ordered by person name; the query is still deferred when returned.
            retorno = retorno.OrderBy(it => it.Pessoa.nome);

            return retorno;
        }

        public static IQueryable<Funcionarios> GetFuncionariosByFiltro(int idParam, string valor, bool lixeira, DadosEntities objectContext)
        {
            // Offers the same search cases as GetVendedoresByFiltro over all funcionários, sellers
            // or not, plus a lixeira filter.
            IQueryable<Funcionarios> retorno = objectContext.Funcionarios.
                Include("Pessoa").Include("Pessoa.Situacao").
                Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica");

            switch (idParam)
            {
                case 1:
                    retorno = retorno.Where(it => it.Pessoa.nome.Contains(valor) || it.Pessoa.PessoaJuridica.nomeFantasia.Contains(valor));
                    break;

                case 2:
                    // Non-numeric text leaves valorInt at 0 after TryParse, so the CPF and CNPJ
                    // comparison is made against 0.
                    long valorInt = -1;
                    long.TryParse(valor, out valorInt);

                    retorno = retorno.Where(it => it.Pessoa.PessoaFisica.cpf == valorInt || it.Pessoa.PessoaJuridica.cnpj == valorInt);
                    break;

                case 3:
                    retorno = retorno.Where(it => it.Pessoa.celular.Contains(valor) || it.Pessoa.telefone.Contains(valor) || it.Pessoa.telefone2.Contains(valor) ||
                        it.Pessoa.fax.Contains(valor) || it.Pessoa.messenger.Contains(valor) || it.Pessoa.facebook.Contains(valor));
                    break;

                case 4:
                    retorno = retorno.Where(it => it.Pessoa.bairro.Contains(valor) || it.Pessoa.cep.Contains(valor) || it.Pessoa.complemento.Contains(valor) || 
                        it.Pessoa.pontoReferencia.Contains(valor) || it.Pessoa.numero.Contains(valor) || it.Pessoa.UF.nome.Contains(valor) || it.Pessoa.Municipios.nome.Contains(valor));
                    break;

                default:
                    long valorInt2 = -1;

                    // The default case uses the numeric search when valor parses as a long and the
                    // name search otherwise.
                    if (long.TryParse(valor, out valorInt2))
                    {
                        retorno = retorno.Where(it => it.idFuncionarios == valorInt2 || it.Pessoa.PessoaFisica.cpf == valorInt2 || it.Pessoa.PessoaJuridica.cnpj == valorInt2
                            || it.Pessoa.celular.Contains(valor) || it.Pessoa.telefone.Contains(valor) || it.Pessoa.telefone2.Contains(valor) ||
                        it.Pessoa.fax.Contains(valor));
                    }
                    else
                    {
                        retorno = retorno.Where(it => it.Pessoa.nome.Contains(valor) || it.Pessoa.PessoaJuridica.nomeFantasia.Contains(valor) || 
                            it.Pessoa.messenger.Contains(valor) || it.Pessoa.facebook.Contains(valor));
                    }
                    break;
            }

            // lixeira true keeps only persons whose idSituacao is 500; false keeps those whose
            // idSituacao is not 500.
            if (lixeira == true)
                retorno = retorno.Where(it => it.Pessoa.idSituacao == 500);
            else
                retorno = retorno.Where(it => it.Pessoa.idSituacao != 500);

            // Ordered by person name; the query runs only when the caller enumerates it.
            retorno = retorno.OrderBy(it => it.Pessoa.nome);

            return retorno;
        }

        #endregion

        #region Roles

        /// <summary>
        /// Returns every role name wrapped in RolesDados. As a side step it creates the role
        /// Substitui Estoque Entrada when that role does not exist, so the first call on a new
        /// store adds it.
        /// </summary>
        public static List<RolesDados> GetAllRoles()
        {
            if (!Roles.RoleExists("Substitui Estoque Entrada"))
            {
                Roles.CreateRole("Substitui Estoque Entrada");
            }


            return Roles.GetAllRoles().Select(role => new RolesDados(role)).ToList();
        }

        public static List<RolesDados> GetRolesByUser(string usuario)
        {
            // Returns the role names of one user, each wrapped in RolesDados.
            return Roles.GetRolesForUser(usuario).Select(role => new RolesDados(role)).ToList();
        }

        public static List<RolesDados> GetUsersInRoles(string regra)
        {
            // Wraps user names, not role names, in RolesDados: each item is a member of the given
            // role.
            return Roles.GetUsersInRole(regra).Select(role => new RolesDados(role)).ToList();
        }

        public static void InsertRole(RolesDados NovaRole)
        {
            // Roles.CreateRole throws when a role with that name already exists.
            Roles.CreateRole(NovaRole.Nome);
        }

        public static void DeleteRole(RolesDados Role)
        {
            // Roles.DeleteRole with only a name refuses to delete a role that still has users.
            Roles.DeleteRole(Role.Nome);
        }

        public static void UpdateRole(RolesDados Role)
        {
            // Recreates the role under the same name. Members are saved first, the role is deleted
            // even though populated (false), created again, and the saved members re-added. The
            // name before and after is Role.Nome, so the membership ends the same; if creation or
            // re-adding throws, the role or its members are not restored.
            string[] users = Roles.GetUsersInRole(Role.Nome);
            Roles.DeleteRole(Role.Nome, false);
            Roles.CreateRole(Role.Nome);
            // AddUsersToRole is skipped when the role had no members.
            if (users.Length > 0)
                Roles.AddUsersToRole(users, Role.Nome);
        }

        #endregion
    }
}
