/*
 * Builds Entity Framework queries for service orders (OrdemServico) and generic service orders
 * (OrdemServicoGenerica), opens new orders for a list of people, and reopens orders whose status
 * closes them. The lookup methods return deferred IQueryable results with related entities
 * eager-loaded through Include paths, so nothing runs until the caller enumerates.
 * GetOrdemServicoByIduPreVenda, GetAbrirOS and the two reopen methods also change tracked entities
 * and call SaveChanges on the context they are given. The caller therefore owns that context and
 * must keep it alive until any returned query has been enumerated. Reopening first credits any
 * unpaid balance to the recipient's account, then sets the status to 1.
 */
using System;
using System.Collections.Generic;
using DraleRio.Models;
using System.Linq;
using SiLibUtil.Helpers;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using SiLib.Helpers;

namespace SiLib
{
    public partial class OrdemServicoLib
    {
        /// <summary>
        /// Matches on either the numeric key or the idu string. For example, "42" finds the row
        /// with idOrdemServicoGenerica 42 or idu "42". A non-numeric id such as "abc" leaves valInt
        /// at 0, so the query compares the key with 0 and idu with "abc".
        /// </summary>
        public static IQueryable<OrdemServicoGenerica> GetOrdemServicoGenericaById(string id, DadosEntities ObjectContext)
        {
            int valInt = 0;
            // TryParse writes 0 into valInt when parsing fails. That 0 then takes part in the key
            // comparison below.
            int.TryParse(id, out valInt);
            // The Include strings are navigation paths loaded with the order in one query. A
            // misspelled path fails only when the query is enumerated, not here.
            IQueryable<OrdemServicoGenerica> query =
                                from c in ObjectContext.OrdemServicoGenerica
                                .Include("Pessoa1").Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").Include("Pessoa2")
                                .Include("Municipios").Include("SatisfacaoOrdemServico").Include("StatusOrdemServico").Include("ObjetosProd")
                                .Include("PessoasOrdemServicoGenerica").Include("TipoOS")
                                .Include("ProdutosOrdemServicoGenerica").Include("ProdutosOrdemServicoGenerica.ProdutosOrdemServicoGenericaSeriais").Include(
                                "SolucoesOrdemServicoGenerica").Include("SolucoesOrdemServicoGenerica.Pessoa")
                                .Include("PagamentoOrdemServicoGenerica").Include(
                                "ServicosOrdemServicoGenerica")
                                .Include("PagamentoOrdemServicoGenerica.FormasPagamentoOrdemServico")
                                where c.idOrdemServicoGenerica == valInt || c.idu == id
                                select c;
            return query;
        }


        /// <summary>
        /// Returns every generic order whose idDestinatario equals id. It uses the same Include set
        /// as the lookup by key.
        /// </summary>
        public static IQueryable<OrdemServicoGenerica> GetOrdemServicoGenericaByIdPessoa(int id, DadosEntities ObjectContext)
        {
            IQueryable<OrdemServicoGenerica> query =
                                from c in ObjectContext.OrdemServicoGenerica
                                .Include("Pessoa1").Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").Include("Pessoa2")
                                .Include("Municipios").Include("SatisfacaoOrdemServico").Include("StatusOrdemServico").Include("ObjetosProd")
                                .Include("PessoasOrdemServicoGenerica").Include("TipoOS")
                                .Include("ProdutosOrdemServicoGenerica").Include("ProdutosOrdemServicoGenerica.ProdutosOrdemServicoGenericaSeriais").Include(
                                "SolucoesOrdemServicoGenerica").Include("SolucoesOrdemServicoGenerica.Pessoa")
                                .Include("PagamentoOrdemServicoGenerica").Include(
                                "ServicosOrdemServicoGenerica")
                                .Include("PagamentoOrdemServicoGenerica.FormasPagamentoOrdemServico")
                                where c.idDestinatario == id
                                select c;
            return query;
        }

        /// <summary>
        /// Has the same key-or-idu matching as the generic lookup. On this entity, PessoaFisica and
        /// PessoaJuridica hang off Pessoa1 rather than Pessoa, and Animais is also loaded.
        /// </summary>
        public static IQueryable<OrdemServico> GetOrdemServicoById(string id, DadosEntities ObjectContext)
        {
            int valInt = 0;
            int.TryParse(id, out valInt);
            IQueryable<OrdemServico> query =
                                from c in ObjectContext.OrdemServico
                                .Include("Pessoa").Include("Pessoa1").Include("Pessoa1.PessoaFisica").Include("Pessoa1.PessoaJuridica").Include("Animais").Include("Pessoa2")
                                .Include("Municipios").Include("SatisfacaoOrdemServico").Include("StatusOrdemServico")
                                .Include("ProdutosOrdemServico").Include("ProdutosOrdemServico.ProdutosOrdemServicoSeriais").Include("SolucoesOrdemServico").Include("SolucoesOrdemServico.Pessoa")
                                .Include("PagamentoOrdemServico").Include("ServicosOrdemServico")
                                .Include("PagamentoOrdemServico.FormasPagamentoOrdemServico")
                                where c.idOrdemServico == valInt || c.idu == id
                                select c;
            return query;
        }

        /// <summary>
        /// Takes a PreVendas key, not an order key. Int64.Parse throws on null, non-numeric or
        /// out-of-range text. Unlike the other lookups, this method writes to the database before
        /// it returns its query.
        /// </summary>
        public static IQueryable<OrdemServico> GetOrdemServicoByIduPreVenda(string id, DadosEntities ObjectContext)
        {
            long longId = Int64.Parse(id);
            PreVendas preVendas = ObjectContext.PreVendas.FirstOrDefault(it => it.idPreVendas == longId);
            if (preVendas == null)
            {
                // An always-false Where gives callers an empty, still-composable query instead of
                // null.
                return ObjectContext.OrdemServico.Where(it => false);
            }
            // From here on, id holds the text that Util.ExtraiNumeros returns for the pre-sale's
            // nomeReferencia. Both the lookup below and the final query use that value.
            id = SiLibUtil.Helpers.Util.ExtraiNumeros(preVendas.nomeReferencia);
            int valInt = 0;
            int.TryParse(id, out valInt);
            // The order is loaded as a tracked entity, so the idu assignments below are picked up
            // by SaveChanges.
            var ordemServico = ObjectContext.OrdemServico.FirstOrDefault(it => it.idOrdemServico == valInt || it.idu == id);
            if (ordemServico == null)
            {
                return ObjectContext.OrdemServico.Where(it => false);
            }
            // Both records get an idu if they lack one. This keeps the link written below from
            // being empty.
            if (String.IsNullOrEmpty(ordemServico.idu))
            {
                ordemServico.idu = SiLib.Helpers.Util.GetIDU();
            }
            if (String.IsNullOrEmpty(preVendas.idu))
            {
                preVendas.idu = SiLib.Helpers.Util.GetIDU();
            }
            // Links the pre-sale to the order through the order's idu.
            preVendas.iduOrdemServico = ordemServico.idu;
            // Persists the new identifiers and the link immediately, before the query below is
            // built. The query itself only runs when the caller enumerates it.
            ObjectContext.SaveChanges();

            // Reuses valInt and id from the reference. When the order was found by its numeric
            // key, a freshly generated idu does not affect the match.
            IQueryable<OrdemServico> query =
                                from c in ObjectContext.OrdemServico
                                .Include("Pessoa").Include("Pessoa1").Include("Pessoa1.PessoaFisica").Include("Pessoa1.PessoaJuridica").Include("Animais").Include("Pessoa2")
                                .Include("Municipios").Include("SatisfacaoOrdemServico").Include("StatusOrdemServico")
                                .Include("ProdutosOrdemServico").Include("ProdutosOrdemServico.ProdutosOrdemServicoSeriais").Include("SolucoesOrdemServico").Include("SolucoesOrdemServico.Pessoa")
                                .Include("PagamentoOrdemServico").Include("ServicosOrdemServico")
                                .Include("PagamentoOrdemServico.FormasPagamentoOrdemServico")
                                where c.idOrdemServico == valInt || c.idu == id
                                select c;
            return query;
        }

        public static IQueryable<OrdemServico> GetOrdemServicoByIdPessoa(int id, DadosEntities ObjectContext)
        {
            IQueryable<OrdemServico> query =
                                from c in ObjectContext.OrdemServico
                                .Include("Pessoa").Include("Pessoa1").Include("Pessoa1.PessoaFisica").Include("Pessoa1.PessoaJuridica").Include("Animais").Include("Pessoa2")
                                .Include("Municipios").Include("SatisfacaoOrdemServico").Include("StatusOrdemServico")
                                .Include("ProdutosOrdemServico").Include("ProdutosOrdemServico.ProdutosOrdemServicoSeriais").Include("SolucoesOrdemServico").Include("SolucoesOrdemServico.Pessoa")
                                .Include("PagamentoOrdemServico").Include("ServicosOrdemServico")
                                .Include("PagamentoOrdemServico.FormasPagamentoOrdemServico")
                                where c.idDestinatario == id
                                select c;
            return query;
        }

        /// <summary>
        /// Creates one open order per integer that SiLibUtil.Helpers.Util.ExtraiValoresInt returns
        /// for idsPessoa. Every new order is persisted in one SaveChanges after the loop, so a
        /// failure there saves none of them. The method returns null.
        /// </summary>
        public static List<OrdemServico> GetAbrirOS(string idsPessoa, string identManual, int idOperador, int idECF, DadosEntities ObjectContext, string usuario, int quantidade)
        {
            List<int> idsPessoaList = SiLibUtil.Helpers.Util.ExtraiValoresInt(idsPessoa);
            OrdemServico ordemServico;

            // pesca ids pessoa para fazer lista e fazer OS pro cada um
            foreach (var item in idsPessoaList)
            {
                ordemServico = new OrdemServico();
                ordemServico = new OrdemServico();
                ordemServico.idStatusOrdemServico = 1; // aberta;
                ordemServico.dataAbertura = DateTime.Now;
                ordemServico.idu = SiLib.Helpers.Util.GetIDU();
                ordemServico.identManual = identManual;
                ordemServico.quantEntrada = quantidade;
                ordemServico.prazo = 3;
                // When idOperador is 0, idPessoaRecebeu keeps the new entity's default value.
                if (idOperador != 0)
                {
                    ordemServico.idPessoaRecebeu = idOperador;
                }
                ordemServico.externa = false;
                ordemServico.idStatusOrdemServico = 1; // aberta
                ordemServico.idDestinatario = item;
                // The contact name and phone are copied from the recipient person. If no person
                // has that id, the fields stay unset and the order is still created.
                var temppessoa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == item);
                if (temppessoa != null)
                {
                    ordemServico.pessoaContato = temppessoa.nome;
                    ordemServico.telefone = temppessoa.telefone;
                }
                if (!String.IsNullOrEmpty(usuario))
                {
                    ordemServico.operador = usuario;
                }
                ordemServico.idECF = idECF;
                // The ParametrosGerais row flagged padrao is read again on every pass of the loop.
                // Its incluirProdOS text lists product codes separated by ';'.
                ParametrosGerais pdr = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
                if (pdr != null && !String.IsNullOrEmpty(pdr.incluirProdOS))
                {
                    // Split keeps empty segments, so "A;;B" also searches for the code "". A
                    // segment with no matching product is simply skipped.
                    string[] arrayParam = pdr.incluirProdOS.Split(';');
                    foreach (string itemCodigo in arrayParam)
                    {
                        // incluir produtos (servicos) na OS
                        var produto = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == itemCodigo);
                        if (produto != null)
                        {
                            // Starts from the product's own sale price. The person-specific slots
                            // below may replace it.
                            var valorVenda = produto.valorVenda;
                            // Loads the same person as temppessoa to read the six code/price
                            // slots.
                            var pessoa2 = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == item);
                            if (pessoa2 != null)
                            {
                                string cod = produto.ProdutosBase.codigo;
                                // The slots are checked in order without else, so when a code sits
                                // in several slots the last match wins. A matching slot whose
                                // price is null sets the price to 0. For example, if codProd2
                                // matches and valorProd2 is null, valorVenda becomes 0.
                                if (pessoa2.codProd1 == cod)
                                {
                                    valorVenda = pessoa2.valorProd1 ?? 0;
                                }
                                if (pessoa2.codProd2 == cod)
                                {
                                    valorVenda = pessoa2.valorProd2 ?? 0;
                                }
                                if (pessoa2.codProd3 == cod)
                                {
                                    valorVenda = pessoa2.valorProd3 ?? 0;
                                }
                                if (pessoa2.codProd4 == cod)
                                {
                                    valorVenda = pessoa2.valorProd4 ?? 0;
                                }
                                if (pessoa2.codProd5 == cod)
                                {
                                    valorVenda = pessoa2.valorProd5 ?? 0;
                                }
                                if (pessoa2.codProd6 == cod)
                                {
                                    valorVenda = pessoa2.valorProd6 ?? 0;
                                }
                            }
                            // Each preset item starts with quantity 0 and total 0. Only the unit
                            // price is filled in.
                            var temp9 = new ProdutosOrdemServico()
                            {
                                idProdutos = produto.idProdutos,
                                quantidade = 0,
                                descricaoOcorrencia = "",
                                codigoProduto = produto.ProdutosBase.codigo,
                                descricaoProduto = produto.ProdutosBase.descricao,
                                codigoEAN = produto.ProdutosBase.codigoEAN,
                                unidade = produto.ProdutosBase.codigoUnidade,
                                valorUnitario = valorVenda,
                                valorTotal = 0,
                                entrada = false
                            };
                            // Adding through the order's collection ties the item to the new
                            // order, so both are inserted together.
                            ordemServico.ProdutosOrdemServico.Add(temp9);
                        }
                    }
                }
                // AddObject only registers the order with the context. The insert happens at the
                // SaveChanges after the loop.
                ObjectContext.OrdemServico.AddObject(ordemServico);
            }
            ObjectContext.SaveChanges();
            // Always returns null, so callers cannot use the result to reach the created orders.
            return null;
        }

        /// <summary>
        /// Reopens a service order by key and throws ValidationException when none exists. It sums
        /// the loaded payments, and if the current status has fechaOS set and the payments fall
        /// short of valor, it credits the difference to the recipient's account. The status then
        /// becomes 1.
        /// </summary>
        public static IQueryable<OrdemServico> AbrirOSFechada(int id, DadosEntities ObjectContext)
        {
            OrdemServico ordemServico = ObjectContext.OrdemServico.Include("Pessoa").Include("Pessoa1").Include("Pessoa1.PessoaFisica").Include("Pessoa1.PessoaJuridica").Include("Pessoa2")
                                .Include("Municipios").Include("SatisfacaoOrdemServico").Include("StatusOrdemServico")
                                .Include("ProdutosOrdemServico")
                                .Include("SolucoesOrdemServico").Include("SolucoesOrdemServico.Pessoa")
                                .Include("PagamentoOrdemServico").Include("ServicosOrdemServico")
                                .Include("PagamentoOrdemServico.FormasPagamentoOrdemServico").FirstOrDefault(it => it.idOrdemServico == id);

            if (ordemServico == null)
            {
                throw new ValidationException("O.S. não localizada");
            }
            // The payment sum uses the eager-loaded PagamentoOrdemServico rows. With no payments
            // the sum is 0.
            decimal valorPagoOrdemServico = ordemServico.PagamentoOrdemServico.Sum(it => it.valor);
            var status = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == ordemServico.idStatusOrdemServico);
            // The credit applies only when the current status is flagged fechaOS and the order is
            // underpaid. Otherwise the order is just reopened.
            if (status.fechaOS == true && valorPagoOrdemServico < ordemServico.valor)
            {
                // The recipient's account comes from EstoqueLib.ObtemPessoaConta, using the
                // order's idDestinatario.
                PessoaConta contaPessoa = EstoqueLib.ObtemPessoaConta(ordemServico.idDestinatario.Value, ObjectContext);
                // The unpaid remainder is the amount credited. For example, valor 100 with
                // payments of 60 gives a credit of 40.
                var valorDigitado = ordemServico.valor - valorPagoOrdemServico;
                if (valorDigitado > 0)
                {
                    MovimentoContaPessoa movimentoContaPessoa = new MovimentoContaPessoa();
                    movimentoContaPessoa.dataMovimento = Convert.ToDateTime(DateTime.Now);
                    movimentoContaPessoa.valor = valorDigitado;
                    movimentoContaPessoa.idOrdemServico = ordemServico.idOrdemServico;
                    if (ordemServico.idPessoaRecebeu != 0)
                    {
                        movimentoContaPessoa.idOperador = ordemServico.idPessoaRecebeu;
                    }
                    movimentoContaPessoa.operador = ordemServico.operador;
                    // The movement is added through the account's collection, so it is saved with
                    // the account changes.
                    contaPessoa.MovimentoContaPessoa.Add(movimentoContaPessoa);
                    movimentoContaPessoa.observacao = "Estorno Valor Restante não pago do O.S. de ID:" + ordemServico.idOrdemServico + " e IDU:" + ordemServico.idu;
                    // Account totals are updated in memory, and saldo is recomputed as credits
                    // minus debits. For example, credits 200 plus 40 makes 240, and with debits of
                    // 150 saldo becomes 90.
                    contaPessoa.totalCreditos += valorDigitado;
                    movimentoContaPessoa.credito = true;
                    contaPessoa.saldo = contaPessoa.totalCreditos - contaPessoa.totalDebitos;
                }
            }
            // The order is reopened whether or not a credit was posted.
            ordemServico.idStatusOrdemServico = 1;
            // One SaveChanges persists the movement, the account totals and the new status
            // together.
            ObjectContext.SaveChanges();

            return null;
        }

        /// <summary>
        /// Follows the same reopen flow for generic orders. It uses their own payment collection,
        /// the same StatusOrdemServico table, and the message "O.S. Genérica não localizada" when
        /// the key is not found.
        /// </summary>
        public static IQueryable<OrdemServicoGenerica> AbrirOSGenericaFechada(int id, DadosEntities ObjectContext)
        {
            OrdemServicoGenerica ordemServicoGenerica = ObjectContext.OrdemServicoGenerica.Include("Pessoa1").Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").Include("Pessoa2")
                                .Include("Municipios").Include("SatisfacaoOrdemServico").Include("StatusOrdemServico")
                                .Include("ProdutosOrdemServicoGenerica")
                                .Include("SolucoesOrdemServicoGenerica").Include("SolucoesOrdemServicoGenerica.Pessoa")
                                .Include("PagamentoOrdemServicoGenerica").Include("ServicosOrdemServicoGenerica")
                                .Include("PagamentoOrdemServicoGenerica.FormasPagamentoOrdemServico").FirstOrDefault(it => it.idOrdemServicoGenerica == id);

            if (ordemServicoGenerica == null)
            {
                throw new ValidationException("O.S. Genérica não localizada");
            }
            // An empty payment collection sums to 0, so the whole valor counts as unpaid.
            decimal valorPagoOrdemServico = ordemServicoGenerica.PagamentoOrdemServicoGenerica.Sum(it => it.valor);
            var status = ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == ordemServicoGenerica.idStatusOrdemServico);
            if (status.fechaOS == true && valorPagoOrdemServico < ordemServicoGenerica.valor)
            {
                PessoaConta contaPessoa = EstoqueLib.ObtemPessoaConta(ordemServicoGenerica.idDestinatario.Value, ObjectContext);
                // The difference between valor and the payments is credited only if it is
                // positive.
                var valorDigitado = ordemServicoGenerica.valor - valorPagoOrdemServico;
                if (valorDigitado > 0)
                {
                    MovimentoContaPessoa movimentoContaPessoa = new MovimentoContaPessoa();
                    movimentoContaPessoa.dataMovimento = Convert.ToDateTime(DateTime.Now);
                    movimentoContaPessoa.valor = valorDigitado;
                    // The movement's idOrdemServico receives the generic order's key.
                    movimentoContaPessoa.idOrdemServico = ordemServicoGenerica.idOrdemServicoGenerica;
                    if (ordemServicoGenerica.idPessoaRecebeu != 0)
                    {
                        movimentoContaPessoa.idOperador = ordemServicoGenerica.idPessoaRecebeu;
                    }
                    movimentoContaPessoa.operador = ordemServicoGenerica.operador;
                    contaPessoa.MovimentoContaPessoa.Add(movimentoContaPessoa);
                    movimentoContaPessoa.observacao = "Estorno Valor Restante não pago do O.S. Generica de ID:" + ordemServicoGenerica.idOrdemServicoGenerica + " e IDU:" + ordemServicoGenerica.idu;
                    // The credit increases totalCreditos, and saldo is recomputed from both
                    // totals, just as for regular orders.
                    contaPessoa.totalCreditos += valorDigitado;
                    movimentoContaPessoa.credito = true;
                    contaPessoa.saldo = contaPessoa.totalCreditos - contaPessoa.totalDebitos;
                }
            }
            // The status is set back to 1, and everything is saved in a single SaveChanges.
            ordemServicoGenerica.idStatusOrdemServico = 1;
            ObjectContext.SaveChanges();

            return null;
        }
    }
}
