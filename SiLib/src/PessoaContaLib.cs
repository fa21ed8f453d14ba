/*
 * Builds Entity Framework queries over person accounts (PessoaConta), filtering them by person,
 * balance state, an overdue rule and the kind of person linked to the account. Each method chains
 * Where clauses onto one IQueryable and returns it unexecuted, so the caller's enumeration runs
 * the final SQL. For the overdue modes, an in-memory pass loads candidate accounts with their
 * movements, picks the matching account ids into a list, and then narrows the query with Contains
 * on that list. GetPessoaContaByToHist repeats most of the filters but is limited to open
 * accounts, maps the overdue-by-last-credit rule to a different tipo code, and returns at most one
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio;
using DraleRio.Models;
using System.Web;

namespace SiLib
{
    /// <summary>
    /// Holds only static methods; every query runs against the DadosEntities instance the caller
    /// passes in, apart from the overdue-by-last-credit mode, which opens its own.
    /// </summary>
    public class PessoaContaLib
    {
        public static IQueryable<PessoaConta> GetPessoaContaByIdCliente(int idCliente, int tipo, int tipoPessoa, DadosEntities ObjectContext)
        {
            // The first ParametrosGerais row flagged padrao decides how much related data is
            // eager-loaded; when no such row exists, the fuller include set is used.
            var param = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            IQueryable<PessoaConta> query = null;
            // The two branches differ only in whether coupon line items (ItensCupomFiscal) are
            // loaded with each coupon.
            if (param != null && param.naoIncluirItensRelat)
            {
                query = ObjectContext.PessoaConta.Include("Pessoa")
                                                        .Include("Pessoa.Funcionarios")
                                                        .Include("Pessoa.Fornecedores")
                                                        .Include("Pessoa.Clientes")
                                                        .Include("MovimentoContaPessoa")
                                                        .Include("MovimentoContaPessoa.Pessoa")
                                                        .Include("MovimentoContaPessoa.CupomFiscalVenda");
            }
            else
            {
                query = ObjectContext.PessoaConta.Include("Pessoa")
                                                        .Include("Pessoa.Funcionarios")
                                                        .Include("Pessoa.Fornecedores")
                                                        .Include("Pessoa.Clientes")
                                                        .Include("MovimentoContaPessoa")
                                                        .Include("MovimentoContaPessoa.Pessoa")
                                                        .Include("MovimentoContaPessoa.CupomFiscalVenda")
                                                        .Include("MovimentoContaPessoa.CupomFiscalVenda.ItensCupomFiscal");
            }

            // Zero or a negative id means no person filter.
            if (idCliente > 0)
                query = query.Where(it => it.idPessoa == idCliente);

            // tipo 1 to 4 filter directly on the stored saldo; any tipo outside 1 to 10 adds no
            // balance or status filter.
            if (tipo == 1)
                query = query.Where(it => it.saldo != 0);
            else if (tipo == 2)
                query = query.Where(it => it.saldo == 0);
            else if (tipo == 3)
                query = query.Where(it => it.saldo < 0);
            else if (tipo == 4)
                query = query.Where(it => it.saldo > 0);
            else if (tipo == 5)
            {
                // tipo 5 keeps accounts whose first uncovered debit is more than 30 days old.
                // Example: credits 100, debits 40, 50 and 30 in date order give running totals 40,
                // 90 and 120, so the 30 debit is the first one not covered; if its date falls
                // before midnight 30 days ago, the account id is listed.
                var listaIdsContas = new List<int>();
                // Scans every account with a nonzero balance, not only the requested person's; the
                // outer query narrows the result later.
                var contas = ObjectContext.PessoaConta.Include("Pessoa")
                                                        .Include("Pessoa.Funcionarios")
                                                        .Include("Pessoa.Fornecedores")
                                                        .Include("Pessoa.Clientes")
                                                        .Include("MovimentoContaPessoa")
                                                        .Include("MovimentoContaPessoa.Pessoa")
                                                        .Where(it => it.saldo != 0);

                // Enumerating here runs the query immediately, so the id list is complete before
                // it is captured by the Where below.
                foreach (var item in contas)
                {
                    var creditos = item.MovimentoContaPessoa.Where(it => it.credito).Sum(it => it.valor);
                    var val = 0M;
                    MovimentoContaPessoa primeiroDebitoDescoberto = null;
                    foreach (var debito in item.MovimentoContaPessoa.Where(it => !it.credito).OrderBy(it => it.dataMovimento))
                    {
                        val += debito.valor;

                        // Uses a strict comparison, so debits whose total exactly equals the
                        // credits count as covered and the account is not listed.
                        if (val > creditos)
                        {
                            primeiroDebitoDescoberto = debito;
                            break;
                        }
                    }

                    if (primeiroDebitoDescoberto != null)
                    {
                        // The cutoff is recomputed for each account and compared strictly against
                        // midnight 30 days before now.
                        if (primeiroDebitoDescoberto.dataMovimento < DateTime.Now.AddDays(-30).Date)
                            listaIdsContas.Add(primeiroDebitoDescoberto.idPessoaConta);
                    }
                }

                // The captured list is translated into an IN condition; an empty list yields no
                // rows.
                query = query.Where(it => listaIdsContas.Contains(it.idPessoaConta));
            }
            // A new if chain, but since tipo values are exclusive, tipo 5 never also matches 6 to
            // 10. idSituacao equal to 1 splits persons into two status groups.
            if (tipo == 6)
                query = query.Where(it => it.Pessoa.idSituacao != 1);
            else if (tipo == 7)
                query = query.Where(it => it.Pessoa.idSituacao == 1);

            else if (tipo == 8)
                query = query.Where(it => it.Pessoa.idSituacao != 1 && it.saldo < 0);

            else if (tipo == 9)
                query = query.Where(it => it.Pessoa.idSituacao == 1 && it.saldo < 0);

            else if (tipo == 10)
            {
                // tipo 10 keeps negative-balance accounts that have debits older than 30 days not
                // followed by a newer credit.
                var listaIdsContas = new List<int>();
                // A separate context instance loads these accounts, so the entities read here are
                // not tracked by the caller's context.
                var ObjectContextTemp = new DadosEntities();
                var contas = ObjectContextTemp.PessoaConta.Include("MovimentoContaPessoa").Where(it => it.saldo < 0);
                var dataRef = DateTime.Now.AddDays(-30).Date;

                foreach (var item in contas)
                {
                    var creditos = item.MovimentoContaPessoa.Where(it => it.credito);

                    // With no credit at all, any debit dated before the cutoff is enough to list
                    // the account.
                    if (!creditos.Any())
                    {
                        if (item.MovimentoContaPessoa.Any(it => !it.credito && it.dataMovimento < dataRef))
                            listaIdsContas.Add(item.idPessoaConta);
                    }
                    else
                    {
                        // Only the most recent credit matters. Example: last credit 45 days ago
                        // and a movement 40 days ago lists the account; if the only later
                        // movements are 10 days old, or the last credit is 20 days old, it is not
                        // listed.
                        var itemCred = creditos.OrderByDescending(it => it.dataMovimento).FirstOrDefault();

                        if (itemCred.dataMovimento < dataRef)
                        {
                            // Movements dated on the same instant as the last credit are excluded
                            // by the strict comparison.
                            var mov = item.MovimentoContaPessoa.Where(it => it.dataMovimento > itemCred.dataMovimento);
                            foreach (var itemMov in mov.OrderBy(it => it.dataMovimento))
                            {
                                // The id can be added once per qualifying movement; repeated ids
                                // do not change the Contains result.
                                if (itemMov.dataMovimento < dataRef)
                                    listaIdsContas.Add(item.idPessoaConta);
                            }
                        }
                    }
                }

                query = query.Where(it => listaIdsContas.Contains(it.idPessoaConta));
            }

            // Modes 1 to 5 also exclude persons marked pessoaRMA, mode 6 returns only those, and
            // other values add no person-kind filter. Mode 3 means neither supplier nor employee,
            // or registered as a client.
            if (tipoPessoa == 1)
                query = query.Where(it => it.Pessoa.pessoaRMA == false && it.Pessoa.Funcionarios != null);
            else if (tipoPessoa == 2)
                query = query.Where(it => it.Pessoa.pessoaRMA == false && it.Pessoa.Fornecedores != null);
            else if (tipoPessoa == 3)
                query = query.Where(it => it.Pessoa.pessoaRMA == false && ((it.Pessoa.Fornecedores == null && it.Pessoa.Funcionarios == null) || it.Pessoa.Clientes != null));
            else if (tipoPessoa == 4)
                query = query.Where(it => it.Pessoa.pessoaRMA == false && it.Pessoa.Funcionarios != null && it.Pessoa.Funcionarios.vendedor);
            else if (tipoPessoa == 5)
                query = query.Where(it => it.Pessoa.pessoaRMA == false && it.Pessoa.recebeMerchan == true);
            else if (tipoPessoa == 6)
                query = query.Where(it => it.Pessoa.pessoaRMA == true);

            // Newest accounts first by opening date; the query is still deferred when returned.
            var query2 = query.OrderByDescending(it => it.dataAbertura);

            return query2;
        }

        /// <summary>
        /// Same filter codes as above, restricted to open accounts (no dataFechamento) with a
        /// nonzero balance, and reduced to the single most recently opened match. Here tipo 8
        /// applies the last-credit overdue rule, tipos 9 and 10 add no filter, and the person-kind
        /// modes ignore pessoaRMA.
        /// </summary>
        public static IQueryable<PessoaConta> GetPessoaContaByToHist(int idCliente, int tipo, int tipoPessoa, DadosEntities ObjectContext)
        {
            // Always uses the smaller include set; the ParametrosGerais flag is not consulted in
            // this method.
            var query2 = ObjectContext.PessoaConta.Include("Pessoa")
                                                        .Include("Pessoa.Funcionarios")
                                                        .Include("Pessoa.Fornecedores")
                                                        .Include("Pessoa.Clientes")
                                                        .Include("MovimentoContaPessoa")
                                                        .Include("MovimentoContaPessoa.Pessoa")
                                                        .Where(it => it.dataFechamento == null);

            if (idCliente > 0)
                query2 = query2.Where(it => it.idPessoa == idCliente);

            if (tipo == 1)
                query2 = query2.Where(it => it.saldo != 0);
            else if (tipo == 2)
                query2 = query2.Where(it => it.saldo == 0);
            else if (tipo == 3)
                query2 = query2.Where(it => it.saldo < 0);
            else if (tipo == 4)
                query2 = query2.Where(it => it.saldo > 0);
            else if (tipo == 5)
            {
                // Same first-uncovered-debit rule as tipo 5 above, scanning all nonzero-balance
                // accounts in the caller's context.
                var listaIdsContas = new List<int>();
                var contas = ObjectContext.PessoaConta.Include("Pessoa")
                                                        .Include("Pessoa.Funcionarios")
                                                        .Include("Pessoa.Fornecedores")
                                                        .Include("Pessoa.Clientes")
                                                        .Include("MovimentoContaPessoa")
                                                        .Include("MovimentoContaPessoa.Pessoa")
                                                        .Where(it => it.saldo != 0);

                foreach (var item in contas)
                {
                    var creditos = item.MovimentoContaPessoa.Where(it => it.credito).Sum(it => it.valor);
                    var val = 0M;
                    MovimentoContaPessoa primeiroDebitoDescoberto = null;
                    foreach (var debito in item.MovimentoContaPessoa.Where(it => !it.credito).OrderBy(it => it.dataMovimento))
                    {
                        val += debito.valor;

                        if (val > creditos)
                        {
                            primeiroDebitoDescoberto = debito;
                            break;
                        }
                    }

                    if (primeiroDebitoDescoberto != null)
                    {
                        if (primeiroDebitoDescoberto.dataMovimento < DateTime.Now.AddDays(-30).Date)
                            listaIdsContas.Add(primeiroDebitoDescoberto.idPessoaConta);
                    }
                }

                query2 = query2.Where(it => listaIdsContas.Contains(it.idPessoaConta));
            }
            // tipo 6 and 7 split by idSituacao as in the other method.
            if (tipo == 6)
                query2 = query2.Where(it => it.Pessoa.idSituacao != 1);
            else if (tipo == 7)
                query2 = query2.Where(it => it.Pessoa.idSituacao == 1);

            else if (tipo == 8)
            {
                // Same rule as tipo 10 in the other method: negative balance with debits older
                // than 30 days after the latest credit, or with no credit at all.
                var listaIdsContas = new List<int>();
                var ObjectContextTemp = new DadosEntities();
                // Loaded through a separately created context, so these entities are independent
                // of the caller's context.
                var contas = ObjectContextTemp.PessoaConta.Include("MovimentoContaPessoa")
                                    .Where(it => it.saldo < 0);
                var dataRef = DateTime.Now.AddDays(-30).Date;

                foreach (var item in contas)
                {
                    var creditos = item.MovimentoContaPessoa.Where(it => it.credito);

                    // With no credits, any debit before the cutoff qualifies the account.
                    if (!creditos.Any())
                    {
                        if (item.MovimentoContaPessoa.Any(it => !it.credito && it.dataMovimento < dataRef))
                            listaIdsContas.Add(item.idPessoaConta);
                    }
                    else
                    {
                        // The latest credit must itself be older than the cutoff before later
                        // movements are examined.
                        var itemCred = creditos.OrderByDescending(it => it.dataMovimento).FirstOrDefault();

                        if (itemCred.dataMovimento < dataRef)
                        {
                            var mov = item.MovimentoContaPessoa.Where(it => it.dataMovimento > itemCred.dataMovimento);
                            foreach (var itemMov in mov.OrderBy(it => it.dataMovimento))
                            {
                                if (itemMov.dataMovimento < dataRef)
                                    listaIdsContas.Add(item.idPessoaConta);
                            }
                        }
                    }
                }

                // The list was filled by enumeration above, so its contents are fixed when the IN
                // condition is built.
                query2 = query2.Where(it => listaIdsContas.Contains(it.idPessoaConta));
            }

            // Unlike the first method, these person-kind filters do not check pessoaRMA, and there
            // is no mode 6.
            if (tipoPessoa == 1)
                query2 = query2.Where(it => it.Pessoa.Funcionarios != null);
            else if (tipoPessoa == 2)
                query2 = query2.Where(it => it.Pessoa.Fornecedores != null);
            else if (tipoPessoa == 3)
                query2 = query2.Where(it => (it.Pessoa.Fornecedores == null && it.Pessoa.Funcionarios == null) || it.Pessoa.Clientes != null);
            else if (tipoPessoa == 4)
                query2 = query2.Where(it => it.Pessoa.Funcionarios != null && it.Pessoa.Funcionarios.vendedor);
            else if (tipoPessoa == 5)
                query2 = query2.Where(it => it.Pessoa.recebeMerchan == true);

            // The nonzero-balance condition applies whatever tipo was given, and Take(1) leaves at
            // most one account, the most recently opened; an empty result is possible.
            var query3 = query2.Where(it => it.saldo != 0).OrderByDescending(it => it.dataAbertura).Take(1);

            return query3;
        }
    }
}
