/*
 * Applies a product return (devolução) to stock and then to the customer's money or credit
 * records, either registering it or undoing it depending on the removendo flag. Each returned item
 * is resolved to the product whose stock should move, or to its composition components, and handed
 * to AlterarEstoqueDevolucoes. The return type then picks one financial effect: an account
 * movement, a credit balance change, or a cash-drawer movement. Finally, any item discounts are
 * credited or reversed as bonus in a separate, possibly remote, database. Changes on ObjectContext
 * are not saved here, while the bonus context and any newly created movement type are saved at
 * once.
 */
using System;
using System.Data.Objects;
using System.Linq;
using SiLib.Helpers;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using DraleRio.Models;
using System.Dynamic;
using System.Net.Http;

namespace SiLib
{
    public partial class EstoqueLib
    {
        /// <summary>
        /// Called with removendo false to register a return and true to reverse it; every branch
        /// below mirrors its effect by this flag.
        /// </summary>
        public static void AtualizaEstoqueDevolucoes(Devolucoes devolucoes, DadosEntities ObjectContext, bool removendo)
        {
            // soma is the stock direction passed to AlterarEstoqueDevolucoes: registering a return
            // adds stock back, removing it subtracts.
            bool soma = !removendo;
            // Only the first general-parameters row is read, and it may be null, so later uses
            // check it before reading flags.
            var parametros = ObjectContext.ParametrosGerais.FirstOrDefault();
            foreach (var item in devolucoes.DevolucoesProdutos)
            {
                var produto = new Produtos();
                // The product on the return line is first mapped to its principal product through
                // the duplicate-product helper; the new Produtos assigned just above is replaced
                // by this result.
                produto = SiLib.Helpers.ProdutosUtil.GetProdutoDuplicadoPrincipal(null, null, item.idProdutos, parametros, ObjectContext);

                // With merged stock enabled, stock is kept on the product whose base code equals
                // codigoProdutoEstoque; if no such product exists, the ?? keeps the principal
                // product.
                if (!string.IsNullOrEmpty(produto.codigoProdutoEstoque) && parametros != null && parametros.abaterEstoqueSaidaMesclado)
                {
                    produto = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosEstoque").Include("ProdutosFornecedorIPI").FirstOrDefault(it => it.ProdutosBase.codigo == produto.codigoProdutoEstoque) ?? produto;
                }

                // The quantity is computed against the resolved product, not the raw item, so unit
                // conversions follow the product whose stock actually moves.
                var qdeVenda = ObtemQuantidadeVendaProd(item, produto);
                // Composite products move no stock of their own; each component is adjusted
                // instead.
                if (produto.usaComposicaoProdutos)
                {
                    var listaCompostos = ObjectContext.ComposicaoProdutos.Include("Produtos").Include("Produtos.ProdutosBase").Include("Produtos.ProdutosEstoque").Where(it => it.idProdutosOrigem == produto.idProdutos);
                    foreach (var compProd in listaCompostos)
                    {
                        // Component quantity scales with the returned quantity, e.g. a component
                        // used 2 per unit with 3 units returned moves 6.
                        var qdeVendaProdComp = (compProd.quantidade * qdeVenda);
                        // The suffix tags the component's stock record with the code of the
                        // composite product that caused it.
                        AlterarEstoqueDevolucoes(devolucoes, ObjectContext, soma, qdeVendaProdComp, compProd.Produtos," (COMPOSICAO " + produto.ProdutosBase.codigo + ")");
                    }
                }
                else
                {
                    // A plain product moves by the returned quantity with no suffix.
                    AlterarEstoqueDevolucoes(devolucoes, ObjectContext, soma, qdeVenda, produto,"");
                }
            }
            if (devolucoes.idTipoDevolucoes == (int)TipoDevolucao.AltoCredito)
            {
                // Both account and credit modes need a customer; the exception stops the whole
                // operation after stock was already adjusted in the context, so the caller must
                // not save on failure.
                if (!devolucoes.idCliente.HasValue) throw new ValidationException("Cliente não definido, sem ele não é possível gerar créditos");
                if (!removendo)
                {
                    // Registering posts a credit movement for the net total and recomputes saldo
                    // from the running totals, e.g. credits 100, debits 30 and a return of 20 give
                    // credits 120 and saldo 90.
                    var pessoaConta = ObtemPessoaConta((int)devolucoes.idCliente, ObjectContext);
                    MovimentoContaPessoa mov = new MovimentoContaPessoa();
                    mov.dataMovimento = DateTime.Now;
                    mov.valor = devolucoes.totalLiquido;
                    mov.idDevolucoes = devolucoes.idDevolucoes;
                    // An operator id of zero is treated as unset, leaving the movement's operator
                    // id at its default.
                    if (devolucoes.idOperador != 0)
                    {
                        mov.idOperador = devolucoes.idOperador;
                    }
                    mov.operador = devolucoes.operador;
                    pessoaConta.MovimentoContaPessoa.Add(mov);
                    mov.observacao = "Crédido de Devolução de Produtos " + devolucoes.idu;
                    pessoaConta.totalCreditos += devolucoes.totalLiquido;
                    mov.credito = true;
                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                }
                else
                {
                    // Reversal does not delete the earlier credit; it posts an opposite debit of
                    // the same value, so the account history keeps both entries.
                    var pessoaConta = ObtemPessoaConta((int)devolucoes.idCliente, ObjectContext);
                    MovimentoContaPessoa mov = new MovimentoContaPessoa();
                    mov.dataMovimento = DateTime.Now;
                    mov.valor = devolucoes.totalLiquido;
                    mov.idDevolucoes = devolucoes.idDevolucoes;
                    if (devolucoes.idOperador != 0)
                    {
                        mov.idOperador = devolucoes.idOperador;
                    }
                    mov.operador = devolucoes.operador;
                    pessoaConta.MovimentoContaPessoa.Add(mov);
                    mov.observacao = "Estorno de Devolução de Produtos " + devolucoes.idu;
                    // Adding to debits rather than subtracting from credits keeps totalCreditos a
                    // pure sum of credits, and saldo stays credits minus debits.
                    pessoaConta.totalDebitos += devolucoes.totalLiquido;
                    mov.credito = false;
                    pessoaConta.saldo = pessoaConta.totalCreditos - pessoaConta.totalDebitos;
                }
            }
            else if (devolucoes.idTipoDevolucoes == (int)TipoDevolucao.Credito)
            {
                if (!devolucoes.idCliente.HasValue) throw new ValidationException("Cliente não definido, sem ele não é possível gerar créditos");
                var idPessoa = devolucoes.idCliente.Value;
                // A single credit row per person is kept; it is created on first use and added to
                // the context so the caller's save persists it.
                var cred = ObjectContext.CreditosPessoa.FirstOrDefault(it => it.idPessoa == idPessoa);
                if (cred == null)
                {
                    cred = new CreditosPessoa();
                    cred.idPessoa = idPessoa;
                    ObjectContext.CreditosPessoa.AddObject(cred);
                }
                cred.dataUltCredito = DateTime.Now;
                // Reversal subtracts the same net total, which can take the credit balance below
                // zero if it was spent in between.
                if (removendo)
                {
                    cred.credito -= devolucoes.totalLiquido;
                }
                else
                {
                    cred.credito += devolucoes.totalLiquido;
                }

            }
            else if (devolucoes.idTipoDevolucoes == (int)TipoDevolucao.Dinheiro)
            {
                if (!removendo)
                {
                    // The movement type is found by a substring of its description, so any type
                    // whose description contains this text matches.
                    var tipoMov = ObjectContext.TipoMovimento.FirstOrDefault(it => it.descricao.Contains("Devolução Dinheiro"));
                    if (tipoMov == null)
                    {
                        // A missing type is created in its own context and saved immediately so it
                        // gets an id, which the cash movement below needs.
                        var dadosNovo = new DadosEntities();
                        tipoMov = new TipoMovimento();
                        tipoMov.descricao = "Devolução Dinheiro";
                        tipoMov.idTipoContaCliente = 0;
                        tipoMov.Suprimento = false;
                        dadosNovo.TipoMovimento.AddObject(tipoMov);
                        dadosNovo.SaveChanges();
                    }
                    // Without a cash register (idECF) no cash movement is recorded, though the
                    // movement type may still have been created.
                    if (tipoMov != null && devolucoes.idECF.HasValue)
                    {
                        MaloteMovimentos malote = new MaloteMovimentos();
                        malote.idTipoMovimento = tipoMov.idTipoMovimento;
                        malote.idTipoContaPessoa = tipoMov.idTipoContaCliente;
                        malote.dataMovimento = DateTime.Now;
                        malote.valor = devolucoes.totalLiquido;
                        malote.idECF = devolucoes.idECF.Value; 
                        malote.idSituacoesItens = 1;
                        malote.idPessoa = devolucoes.idCliente;
                        // Suprimento false marks the refund as money leaving the drawer; the
                        // reversal branch sets it true.
                        malote.Suprimento = false;
                        malote.motivo = "Devolução Dinheiro por Devolução de Produto " + devolucoes.idu;
                        ObjectContext.MaloteMovimentos.AddObject(malote);
                    }
                }
                else
                {
                    // Both spellings are accepted when looking up the reversal type, but a newly
                    // created one always uses the second spelling.
                    var tipoMov = ObjectContext.TipoMovimento.FirstOrDefault(it => it.descricao.Contains("Extorno Devolução Dinheiro") || it.descricao.Contains("Estorno Devolução Dinheiro"));
                    if (tipoMov == null)
                    {
                        var dadosNovo = new DadosEntities();
                        tipoMov = new TipoMovimento();
                        tipoMov.descricao = "Estorno Devolução Dinheiro";
                        tipoMov.idTipoContaCliente = 0;
                        tipoMov.Suprimento = true;
                        dadosNovo.TipoMovimento.AddObject(tipoMov);
                        dadosNovo.SaveChanges();
                    }
                    // Same rule as registration: the reversal only reaches the drawer when the
                    // return carries a cash register.
                    if (tipoMov != null && devolucoes.idECF.HasValue)
                    {
                        MaloteMovimentos malote = new MaloteMovimentos();
                        malote.idTipoMovimento = tipoMov.idTipoMovimento;
                        malote.idTipoContaPessoa = tipoMov.idTipoContaCliente;
                        malote.dataMovimento = DateTime.Now;
                        malote.valor = devolucoes.totalLiquido;
                        malote.idECF = devolucoes.idECF.Value;
                        malote.idSituacoesItens = 1;
                        malote.idPessoa = devolucoes.idCliente;
                        malote.Suprimento = true;
                        malote.motivo = "Estorno Devolução Dinheiro por Devolução de Produto " + devolucoes.idu;
                        ObjectContext.MaloteMovimentos.AddObject(malote);
                    }
                }
            }
            // Bonus handling runs for every return type, but only with a positive customer id and
            // at least one discounted item.
            if (devolucoes.idCliente.HasValue && devolucoes.idCliente > 0 && devolucoes.DevolucoesProdutos.Any(it => it.desconto > 0))
            {
                // The bonus amount is the sum of item discounts, e.g. discounts 1.50 and 2.00 give
                // 3.50 credited or reversed.
                var totalDesconto = devolucoes.DevolucoesProdutos.Sum(it => it.desconto);
                var pessoa = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == devolucoes.idCliente);
                if (pessoa != null)
                {
                    // The document is the CPF for a natural person, otherwise the CNPJ; zero means
                    // neither is filled and bonus is skipped.
                    long documento = 0;
                    if (pessoa.PessoaFisica != null)
                    {
                        documento = pessoa.PessoaFisica.cpf;
                    }
                    else if (pessoa.PessoaJuridica != null)
                    {
                        documento = pessoa.PessoaJuridica.cnpj;
                    }
                    var cpfCnpj = documento;
                    if (cpfCnpj > 0)
                    {
                        // The bonus database is the synchronised company flagged to store bonus,
                        // falling back to the first one; if none exists the new context keeps its
                        // default connection.
                        var empresaSinc = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.armazenaBonus);
                        if (empresaSinc == null)
                        {
                            empresaSinc = ObjectContext.EmpresaSinc.FirstOrDefault();
                        }
                        // This company, picked separately by sincDicas, is only used to tag the
                        // movement's origin.
                        var empSinc = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.sincDicas == true);
                        var dadosBonus = new DadosEntities();
                        if (empresaSinc != null)
                        {
                            dadosBonus.Connection.ConnectionString = empresaSinc.stringConexao;
                        }
                        // A single document value is matched against both cpf and cnpj columns, so
                        // the same number finds the person whichever kind it is.
                        var bonusPessoa = dadosBonus.BonusPessoa.FirstOrDefault(it => it.cpf == cpfCnpj || it.cnpj == cpfCnpj);

                        if (bonusPessoa != null)
                        {
                            if (!removendo)
                            {
                                // Registration is idempotent: a credit with the same return idu,
                                // value and bonus person blocks a second one, so repeated calls
                                // credit once.
                                if (!dadosBonus.MovimentoBonusPessoa.Any(it => it.iduCupomFiscalVenda == devolucoes.idu && it.credito == true && it.valor == totalDesconto && it.idBonusPessoa== bonusPessoa.idBonusPessoa))
                                {
                                    MovimentoBonusPessoa movBonus = new MovimentoBonusPessoa();
                                    movBonus.dataMovimento = DateTime.Now;
                                    movBonus.valor = totalDesconto;
                                    movBonus.credito = true;
                                    movBonus.obsservacao = "CRÉDITO DE DEVOLUÇÃO";
                                    movBonus.manual = false;
                                    movBonus.operador = devolucoes.operador;
                                    movBonus.iduCupomFiscalVenda = devolucoes.idu;
                                    if (empSinc != null)
                                    {
                                        movBonus.idEmpresaSinc = empSinc.idEmpresaSinc;
                                    }
                                    bonusPessoa.MovimentoBonusPessoa.Add(movBonus);
                                    bonusPessoa.totalCreditos += totalDesconto;
                                    bonusPessoa.saldo = bonusPessoa.totalCreditos - bonusPessoa.totalDebitos;
                                    // The bonus is saved at once in its own context, so it
                                    // persists even if the caller later discards the stock and
                                    // financial changes.
                                    dadosBonus.SaveChanges();
                                }
                            }
                            else
                            {
                                // The reversal check looks for an existing debit with the same
                                // keys, so repeated removals post the reversal only once.
                                if (!dadosBonus.MovimentoBonusPessoa.Any(it => it.iduCupomFiscalVenda == devolucoes.idu && it.credito == false && it.valor == totalDesconto && it.idBonusPessoa == bonusPessoa.idBonusPessoa))
                                {
                                    MovimentoBonusPessoa movBonus = new MovimentoBonusPessoa();
                                    movBonus.dataMovimento = DateTime.Now;
                                    movBonus.valor = totalDesconto;
                                    movBonus.credito = false;
                                    movBonus.obsservacao = "ESTORNO DE CRÉDITO DE DEVOLUÇÃO";
                                    movBonus.manual = false;
                                    movBonus.operador = devolucoes.operador;
                                    movBonus.iduCupomFiscalVenda = devolucoes.idu;
                                    if (empSinc != null)
                                    {
                                        movBonus.idEmpresaSinc = empSinc.idEmpresaSinc;
                                    }
                                    bonusPessoa.MovimentoBonusPessoa.Add(movBonus);
                                    bonusPessoa.totalDebitos += totalDesconto;
                                    bonusPessoa.saldo = bonusPessoa.totalCreditos - bonusPessoa.totalDebitos;
                                    dadosBonus.SaveChanges();
                                }
                            }
                        }
                    }
                }


            }
        }
    }
}
