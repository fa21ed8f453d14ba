/*
 * Builds cross-company product views and supplier-code lookups by opening a separate DadosEntities
 * context for each EmpresaSinc row and querying each company database in turn. The two analysis
 * methods merge the rows from all databases into one ProdEstoqueDado per product code. For each
 * database they append a line of the form "company description: value" to each text field, so a
 * field holds one line per company where the product was found. The two lookup methods first read
 * a supplier's cpf or cnpj in the default database, then search the company databases in
 * EmpresaSinc order and return the first acceptable match. A company row without a connection
 * string raises a ValidationException, and any failure inside the company loop, that one included,
 * is rewrapped in a new ValidationException whose message carries the inner message after "ERRO:".
 */
using DraleRio.Models;
using DraleRio.MyModels;
using SiLib;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.ServiceModel.DomainServices.EntityFramework;

namespace SiLib
{
    public partial class MultiEmpresasLib
    {
        /// <summary>
        /// Gathers stock, reserved stock and last update for one product code across all company
        /// databases. For companies with sincDicas set, it also gathers the last purchase. Entries
        /// are keyed by ProdutosBase.codigo, so the same code found in several databases merges
        /// into one entry. An empty EmpresaSinc set gives an empty list.
        /// </summary>
        public static List<ProdEstoqueDado> GetAnaTransfDado(string codigoProduto, DadosEntities ObjectContext)
        {
            // The caller's context only supplies the list of company connections; all product and
            // invoice data below is read through the per-company contexts.
            var empSinc = ObjectContext.EmpresaSinc;
            List<ProdEstoqueDado> lista = new List<ProdEstoqueDado>();
            // Sequential id for new list entries, starting at 1. It advances only when an entry is
            // created, not when a later database is merged into an existing entry.
            int x = 1;

            // With no EmpresaSinc rows nothing is queried and the empty list is returned.
            if (empSinc.Any())
            {
                try
                {
                    foreach (var it in empSinc)
                    {
                        // This throw sits inside the try, so the catch below rewraps it and the
                        // caller sees it prefixed with "Impossível executar análise.\nERRO:".
                        if (string.IsNullOrEmpty(it.stringConexao))
                            throw new ValidationException("Impossível executar análise." + it.descricao + "\nVerificar conexões de Empresa Sinc\n");
                        var dados = new DadosEntities();
                        // Points the new context at the company database; every query in this
                        // iteration, the invoice lookups included, runs against it rather than
                        // against ObjectContext.
                        dados.Connection.ConnectionString = it.stringConexao;
                        IQueryable<Produtos> prodInicial = null;
                        // Eager-loads stock, base data and status so the loop can read
                        // ProdutosEstoque and ProdutosBase of each product directly.
                        prodInicial = dados.Produtos.Include("ProdutosEstoque").Include("ProdutosBase").Include("SituacoesProdutos");
                        prodInicial = prodInicial.Where(it2 => it2.ProdutosBase.codigo == codigoProduto);
                        foreach (var item in prodInicial)
                        {
                            decimal quantUltCompra = 0;
                            // Looks for an entry already created for this product code by an
                            // earlier database or an earlier row. Found means merge; not found
                            // means create.
                            var comp = lista.FirstOrDefault(it2 => it2.codigoProduto == item.ProdutosBase.codigo);
                            if (comp == null)
                            {
                                var compt = new ProdEstoqueDado();
                                compt.id = x;
                                compt.codigoProduto = item.ProdutosBase.codigo;
                                compt.codigoFornecedor = item.ProdutosBase.codigoFornecedor;
                                
                                compt.descricaoProduto = item.ProdutosBase.descricao;
                                // A product without dataUltUpdate contributes no update line for
                                // this database.
                                if (item.dataUltUpdate.HasValue)
                                {
                                    compt.dataUltUpdate = it.descricao + ": " + item.dataUltUpdate.Value.ToString("dd/MM/yy HH:mm") + "\n";
                                }
                                // Last-purchase figures are gathered only for companies flagged
                                // with sincDicas; for the others the purchase fields of the entry
                                // are left as they are.
                                if (it.sincDicas)
                                {
                                    // Invoice items are matched by the supplier's product code and
                                    // by the invoice emitter being the product's supplier.
                                    // Checking Any first keeps a product with no such purchase
                                    // from getting lines built from a null id and the DateTime.Now
                                    // placeholder.
                                    if (dados.ItensNFE.Include("NFE").Where(it2 => it2.codigoProduto == item.ProdutosBase.codigoFornecedor && it2.NFE.idPessoaEmitente == item.ProdutosBase.idFornecedores).Any())
                                    {
                                        int? idUltCompra = null;
                                        decimal quantidadeComercial = 0;
                                        DateTime dataUltCompra = DateTime.Now;
                                        // Items come newest invoice first. The loop sums
                                        // quantidadeComercial over all items of the highest idNFE
                                        // and stops at the first item of an older invoice. For
                                        // example, items of NFE 50, 50 and 42 with quantities 10,
                                        // 14 and 5 give idUltCompra 50 and a total of 24.
                                        foreach (var IT in dados.ItensNFE.Include("NFE").Where(it2 => it2.codigoProduto == item.ProdutosBase.codigoFornecedor && it2.NFE.idPessoaEmitente == item.ProdutosBase.idFornecedores).OrderByDescending(IT => IT.idNFE))
                                        {
                                            // The first item fixes which invoice is summed; any
                                            // item from a different invoice ends the scan.
                                            if (!idUltCompra.HasValue)
                                                idUltCompra = IT.idNFE;
                                            else if (idUltCompra.HasValue && idUltCompra.Value != IT.idNFE)
                                                break;
                                            quantidadeComercial = quantidadeComercial + IT.quantidadeComercial;
                                            // All summed items belong to one invoice, so
                                            // overwriting the date on each pass leaves that
                                            // invoice's emission date.
                                            dataUltCompra = IT.NFE.dataEmissao;
                                        }
                                        // The purchase fields start as null on a new entry, and
                                        // concatenating onto null yields just the appended text,
                                        // so += also works for the first line.
                                        compt.idUltCompra += it.descricao + ": " + idUltCompra.ToString() + "\n";
                                        // Converts the purchased quantity into stock units. A
                                        // quantidadeUnidadeEntrada other than 1 and above 0
                                        // divides; otherwise a quantidadeUnidadeEstoque other than
                                        // 1 and above 0 multiplies; otherwise the raw sum is kept.
                                        // With a total of 24, entrada 12 gives 2.000, entrada 1
                                        // with estoque 6 gives 144.000, and both at 1 gives
                                        // 24.000.
                                        if (item.ProdutosBase.quantidadeUnidadeEntrada != 1 && item.ProdutosBase.quantidadeUnidadeEntrada > 0)
                                        {
                                            decimal quantUltCompratIn = quantidadeComercial / item.ProdutosBase.quantidadeUnidadeEntrada;
                                            compt.quantUltCompra += it.descricao + ": " + quantUltCompratIn.ToString("f3") + "\n";
                                            quantUltCompra = quantUltCompratIn;
                                        }
                                        else if (item.ProdutosBase.quantidadeUnidadeEstoque != 1 && item.ProdutosBase.quantidadeUnidadeEstoque > 0)
                                        {
                                            decimal quantUltCompratOut = quantidadeComercial * item.ProdutosBase.quantidadeUnidadeEstoque;
                                            compt.quantUltCompra += it.descricao + ": " + quantUltCompratOut.ToString("f3") + "\n";
                                            quantUltCompra = quantUltCompratOut;
                                        }
                                        else
                                        {
                                            compt.quantUltCompra += it.descricao + ": " + quantidadeComercial.ToString("f3") + "\n";
                                            quantUltCompra = quantidadeComercial;
                                        }
                                        // Shows the invoice id and its emission date on one line,
                                        // as "company: id - dd/MM/yy".
                                        compt.dataUltCompra += it.descricao + ": " + idUltCompra.ToString() + " - " + dataUltCompra.ToString("dd/MM/yy") + "\n";
                                    }
                                }
                                // Stock lines are assigned with = because the entry is new; the
                                // merge branch appends with += instead.
                                compt.estoque = it.descricao + ": " + item.ProdutosEstoque.estoque.ToString("f3") + "\n";
                                compt.estoqueReservado = it.descricao + ": " + item.ProdutosEstoque.estoqueReservado.ToString("f3") + "\n";

                                lista.Add(compt);
                                // x advances only after an entry is added, so ids stay consecutive
                                // in list order.
                                x++;
                            }
                            else
                            {
                                // Merge branch: the same last-purchase calculation as in the
                                // create branch, appended to the existing entry as this database's
                                // lines.
                                if (it.sincDicas)
                                {
                                    if (dados.ItensNFE.Include("NFE").Where(it2 => it2.codigoProduto == item.ProdutosBase.codigoFornecedor && it2.NFE.idPessoaEmitente == item.ProdutosBase.idFornecedores).Any())
                                    {
                                        int? idUltCompra = null;
                                        decimal quantidadeComercial = 0;
                                        DateTime dataUltCompra = DateTime.Now;
                                        foreach (var IT in dados.ItensNFE.Include("NFE").Where(it2 => it2.codigoProduto == item.ProdutosBase.codigoFornecedor && it2.NFE.idPessoaEmitente == item.ProdutosBase.idFornecedores).OrderByDescending(IT => IT.idNFE))
                                        {
                                            if (!idUltCompra.HasValue)
                                                idUltCompra = IT.idNFE;
                                            else if (idUltCompra.HasValue && idUltCompra.Value != IT.idNFE)
                                                break;
                                            quantidadeComercial = quantidadeComercial + IT.quantidadeComercial;
                                            dataUltCompra = IT.NFE.dataEmissao;
                                        }
                                        comp.idUltCompra += it.descricao + ": " + idUltCompra.ToString() + "\n";
                                        if (item.ProdutosBase.quantidadeUnidadeEntrada != 1 && item.ProdutosBase.quantidadeUnidadeEntrada > 0)
                                        {
                                            decimal quantUltCompratIn = quantidadeComercial / item.ProdutosBase.quantidadeUnidadeEntrada;
                                            comp.quantUltCompra += it.descricao + ": " + quantUltCompratIn.ToString("f3") + "\n";
                                            quantUltCompra = quantUltCompratIn;
                                        }
                                        else if (item.ProdutosBase.quantidadeUnidadeEstoque != 1 && item.ProdutosBase.quantidadeUnidadeEstoque > 0)
                                        {
                                            decimal quantUltCompratOut = quantidadeComercial * item.ProdutosBase.quantidadeUnidadeEstoque;
                                            comp.quantUltCompra += it.descricao + ": " + quantUltCompratOut.ToString("f3") + "\n";
                                            quantUltCompra = quantUltCompratOut;
                                        }
                                        else
                                        {
                                            comp.quantUltCompra += it.descricao + ": " + quantidadeComercial.ToString("f3") + "\n";
                                            quantUltCompra = quantidadeComercial;
                                        }
                                        comp.dataUltCompra += it.descricao + ": " + idUltCompra.ToString() + " - " + dataUltCompra.ToString("dd/MM/yy") + "\n";
                                    }
                                }
                                // Appends this database's stock and reserved-stock lines. A
                                // product here without dataUltUpdate adds no update line, so the
                                // update field can have fewer lines than the stock field.
                                comp.estoque += it.descricao + ": " + item.ProdutosEstoque.estoque.ToString("f3") + "\n";
                                comp.estoqueReservado += it.descricao + ": " + item.ProdutosEstoque.estoqueReservado.ToString("f3") + "\n";
                                if (item.dataUltUpdate.HasValue)
                                {
                                    comp.dataUltUpdate += it.descricao + ": " + item.dataUltUpdate.Value.ToString("dd/MM/yy HH:mm") + "\n";
                                }
                            }
                        }
                    }
                }
                catch (Exception fe)
                {
                    // Any exception in the loop, including a failed connection or query in a
                    // single company database, aborts the whole analysis and no partial list is
                    // returned.
                    throw new ValidationException("Impossível executar análise.\nERRO:" + fe.Message + "\n");
                }
            }
            // Entries keep the order in which their codes were first met, with databases visited
            // in EmpresaSinc enumeration order.
            return lista;
        }
        /// <summary>
        /// Searches products in every company database either by text (tipoBusca 0) or by the items
        /// of an invoice (tipoBusca 1), merging results by product code like GetAnaTransfDado.
        /// Unlike that method, it reads purchases regardless of sincDicas and reports a single
        /// newest invoice item instead of summing the latest invoice.
        /// </summary>
        public static List<ProdEstoqueDado> GetProdAnaTransfDado(string valor, int tipoBusca, DadosEntities ObjectContext)
        {          
            var empSinc = ObjectContext.EmpresaSinc;
            List<ProdEstoqueDado> lista = new List<ProdEstoqueDado>();
            int x = 1;
            // A non-numeric valor leaves valorInt at -1, so the id comparisons below only match
            // rows whose id is -1, and the text or access-key criteria decide the search.
            int valorInt = -1;
            if (!int.TryParse(valor, out valorInt))
                valorInt = -1;

            List<string> listaCodigos = null;
            if (tipoBusca == 1)
            {
                // Runs once against the primary context. An invoice is matched by access key or by
                // numeric id, and the product codes of its items are kept for matching in each
                // company database.
                listaCodigos = ObjectContext.ItensNFE.Include("NFE").Where(it => it.NFE.chaveAcesso == valor || it.NFE.idNFE == valorInt).Select(it => it.codigoProduto).ToList();
            }
            if (empSinc.Any())
            {
                try
                {
                    foreach (var it in empSinc)
                    {
                        if (string.IsNullOrEmpty(it.stringConexao))
                            throw new ValidationException("Impossível executar análise." + it.descricao + "\nVerificar conexões de Empresa Sinc\n");
                        var dados = new DadosEntities();
                        dados.Connection.ConnectionString = it.stringConexao;
                        IQueryable<Produtos> prodInicial = null;
                        // Mode 0 matches by product id, by description prefix, or by a substring
                        // of the product code or EAN. Column values are lowercased and nulls
                        // treated as empty, while valor is compared as given. Results are ordered
                        // by description.
                        if (tipoBusca == 0)
                        {
                            prodInicial = dados.Produtos.Include("ProdutosEstoque").Include("ProdutosBase").Include("SituacoesProdutos");
                            prodInicial = prodInicial.Where(it2 => it2.idProdutos == valorInt || ((it2.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor) || (it2.ProdutosBase.codigo ?? "").ToLower().Contains(valor) || (it2.ProdutosBase.codigoEAN ?? "").ToLower().Contains(valor))).OrderBy(it2 => it2.ProdutosBase.descricao);
                        }
                        else if (tipoBusca == 1)
                        {
                            prodInicial = dados.Produtos.Include("ProdutosEstoque").Include("ProdutosBase").Include("SituacoesProdutos");
                            // Mode 1 accepts products whose own code or supplier code appears
                            // among the invoice item codes; the in-memory list becomes a
                            // membership test inside the query.
                            prodInicial = prodInicial.Where(it2 => listaCodigos.Contains(it2.ProdutosBase.codigo) || listaCodigos.Contains(it2.ProdutosBase.codigoFornecedor)).OrderBy(it2 => it2.ProdutosBase.descricao);
                        }
                        foreach (var item in prodInicial)
                        {
                            // Same merge-or-create decision as in GetAnaTransfDado, keyed by
                            // ProdutosBase.codigo across all databases.
                            var comp = lista.FirstOrDefault(it2 => it2.codigoProduto == item.ProdutosBase.codigo);
                            if (comp == null)
                            {
                                var compt = new ProdEstoqueDado();
                                compt.id = x;
                                compt.codigoProduto = item.ProdutosBase.codigo;
                                compt.codigoFornecedor = item.ProdutosBase.codigoFornecedor;
                                compt.descricaoProduto = item.ProdutosBase.descricao;
                                if (item.dataUltUpdate.HasValue)
                                {
                                    compt.dataUltUpdate = it.descricao + ": " + item.dataUltUpdate.Value.ToString("dd/MM/yy HH:mm") + "\n";
                                }
                                compt.estoque = it.descricao + ": " + item.ProdutosEstoque.estoque.ToString("f3") + "\n";
                                compt.estoqueReservado = it.descricao + ": " + item.ProdutosEstoque.estoqueReservado.ToString("f3") + "\n";
                                // Takes only one matching invoice item, from the highest idNFE, so
                                // with several items of the product on that invoice only one
                                // item's quantity is shown. It is converted to stock units by the
                                // same three-way rule as in GetAnaTransfDado. With no matching
                                // item the body never runs and the purchase fields stay unset.
                                foreach (var ItNFE in dados.ItensNFE.Include("NFE").Where(it2 => it2.codigoProduto == item.ProdutosBase.codigoFornecedor && it2.NFE.idPessoaEmitente == item.ProdutosBase.idFornecedores).OrderByDescending(IT => IT.idNFE).Take(1))
                                {
                                    if (item.ProdutosBase.quantidadeUnidadeEntrada != 1 && item.ProdutosBase.quantidadeUnidadeEntrada > 0)
                                    {
                                        decimal quantUltCompratIn = ItNFE.quantidadeComercial / item.ProdutosBase.quantidadeUnidadeEntrada;
                                        compt.quantUltCompra = it.descricao + ": " + quantUltCompratIn.ToString("f3") + "\n";
                                    }
                                    else if (item.ProdutosBase.quantidadeUnidadeEstoque != 1 && item.ProdutosBase.quantidadeUnidadeEstoque > 0)
                                    {
                                        decimal quantUltCompratOut = ItNFE.quantidadeComercial * item.ProdutosBase.quantidadeUnidadeEstoque;
                                        compt.quantUltCompra = it.descricao + ": " + quantUltCompratOut.ToString("f3") + "\n";
                                    }
                                    else
                                    {
                                        compt.quantUltCompra = it.descricao + ": " + ItNFE.quantidadeComercial.ToString("f3") + "\n";
                                    }
                                    // The invoice id and date come through the NFE navigation
                                    // property loaded by the Include in the query above.
                                    compt.dataUltCompra =  it.descricao + ": " + ItNFE.NFE.idNFE + " - " + ItNFE.NFE.dataEmissao.ToString("dd/MM/yy") + "\n";
                                }
                                lista.Add(compt);
                                x++;
                            }
                            else
                            {
                                // Merge branch: the same newest-item lookup, appended as this
                                // database's purchase lines on the existing entry.
                                foreach (var ItNFE in dados.ItensNFE.Include("NFE").Where(it2 => it2.codigoProduto == item.ProdutosBase.codigoFornecedor && it2.NFE.idPessoaEmitente == item.ProdutosBase.idFornecedores).OrderByDescending(IT => IT.idNFE).Take(1))
                                {
                                    if (item.ProdutosBase.quantidadeUnidadeEntrada != 1 && item.ProdutosBase.quantidadeUnidadeEntrada > 0)
                                    {
                                        decimal quantUltCompratIn = ItNFE.quantidadeComercial / item.ProdutosBase.quantidadeUnidadeEntrada;
                                        comp.quantUltCompra += it.descricao + ": " + quantUltCompratIn.ToString("f3") + "\n";
                                    }
                                    else if (item.ProdutosBase.quantidadeUnidadeEstoque != 1 && item.ProdutosBase.quantidadeUnidadeEstoque > 0)
                                    {
                                        decimal quantUltCompratOut = ItNFE.quantidadeComercial * item.ProdutosBase.quantidadeUnidadeEstoque;
                                        comp.quantUltCompra += it.descricao + ": " + quantUltCompratOut.ToString("f3") + "\n";
                                    }
                                    else
                                    {
                                        comp.quantUltCompra += it.descricao + ": " + ItNFE.quantidadeComercial.ToString("f3") + "\n";
                                    }
                                    comp.dataUltCompra += it.descricao + ": " + ItNFE.NFE.idNFE + " - " + ItNFE.NFE.dataEmissao.ToString("dd/MM/yy") + "\n";
                                }
                                // Every database that returns the product adds one stock line and
                                // one reserved-stock line, so these fields have as many lines as
                                // there are databases holding the product.
                                comp.estoque += it.descricao + ": " + item.ProdutosEstoque.estoque.ToString("f3") + "\n";
                                comp.estoqueReservado += it.descricao + ": " + item.ProdutosEstoque.estoqueReservado.ToString("f3") + "\n";
                                if (item.dataUltUpdate.HasValue)
                                {
                                    comp.dataUltUpdate += it.descricao + ": " + item.dataUltUpdate.Value.ToString("dd/MM/yy HH:mm") + "\n";
                                }
                            }
                        }
                    }
                }
                catch (Exception fe)
                {
                    // Failures anywhere in the company loop surface as one ValidationException
                    // that carries the inner message.
                    throw new ValidationException("Impossível executar análise.\nERRO:" + fe.Message + "\n");
                }
            }
            // Entries are ordered by first appearance: databases in EmpresaSinc order and, within
            // each database, by description.
            return lista;
        }
        /// <summary>
        /// Maps a supplier's product code to the internal product code by recognising the supplier
        /// by document number in each company database. Returns null when the supplier is unknown,
        /// when it has neither a positive cpf nor a positive cnpj, or when no company database
        /// holds a matching product.
        /// </summary>
        public static string GetCodigoProdByProdForn(int idFornecedor, string codigoFornecedor)
        {            
            // Default-constructed context: the supplier and the EmpresaSinc list come from the
            // database DadosEntities connects to by default, not from a caller-supplied context.
            var dados = new DadosEntities();

            var fornecedor = dados.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == idFornecedor);
            if (fornecedor == null)
                return null;
            else
            {
                long docFornecedor = 0;
                // A positive cpf takes precedence; the cnpj is used only when there is no
                // individual record with a positive cpf.
                if (fornecedor.PessoaFisica != null && fornecedor.PessoaFisica.cpf > 0)
                    docFornecedor = fornecedor.PessoaFisica.cpf;
                else if (fornecedor.PessoaJuridica != null && fornecedor.PessoaJuridica.cnpj > 0)
                    docFornecedor = fornecedor.PessoaJuridica.cnpj;
                // Without a document number the supplier cannot be matched in the company
                // databases, so the search is skipped.
                if (docFornecedor == 0)
                    return null;

                var empSinc = dados.EmpresaSinc;
                if (empSinc.Any())
                {
                    try
                    {
                        foreach (var it in empSinc)
                        {
                            if (string.IsNullOrEmpty(it.stringConexao))
                                throw new ValidationException("Impossível executar análise." + it.descricao + "\nVerificar conexões de Empresa Sinc\n");

                            var dados2 = new DadosEntities();

                            dados2.Connection.ConnectionString = it.stringConexao;

                            if (docFornecedor > 0)
                            {
                                // Matches the supplier by cpf or cnpj, not by idFornecedor.
                                // Because && binds tighter than ||, the two document tests are
                                // alternatives, and the outer parentheses make the supplier-code
                                // condition apply to both.
                                var prodF = dados2.ProdutosBase.Include("Fornecedores").Include("Fornecedores.Pessoa").Include("Fornecedores.Pessoa.PessoaFisica").Include("Fornecedores.Pessoa.PessoaJuridica").FirstOrDefault(it2 => (it2.Fornecedores != null && it2.Fornecedores.Pessoa != null && it2.Fornecedores.Pessoa.PessoaFisica.cpf == docFornecedor || (it2.Fornecedores != null && it2.Fornecedores.Pessoa != null && it2.Fornecedores.Pessoa.PessoaJuridica.cnpj == docFornecedor)) && it2.codigoFornecedor == codigoFornecedor);
                                if (prodF != null)
                                {
                                    // The first company database in EmpresaSinc order that has a
                                    // match decides the result; later databases are not queried.
                                    return prodF.codigo;
                                }
                            }
                        }
                    }
                    catch (Exception fe)
                    {
                        // The rewrapping also covers the missing-connection error thrown at the
                        // top of the loop.
                        throw new ValidationException("Impossível executar análise.\nERRO:" + fe.Message + "\n");
                    }
                }
                // Reached when no company database had a matching product.
                return null;
            }
        }
        /// <summary>
        /// Finds the product entity, not just its code, for a supplier's product code across the
        /// company databases. It can also require a matching supplier description and an active
        /// status. Returns null for an unknown supplier, for one without a positive cpf or cnpj, or
        /// when no database yields an acceptable product.
        /// </summary>
        public static Produtos GetProdutoByProdForn(int idFornecedor, string codigoFornecedor, string descricaoFornecedor, bool apenasAtivos)
        {
            var dados = new DadosEntities();
            bool validarDescricao = false;
            // Fornecedores is loaded so that its validarDescricao flag can decide whether the
            // description must also match.
            var fornecedor = dados.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").Include("Fornecedores").FirstOrDefault(it => it.idPessoa == idFornecedor);

            if (fornecedor == null)
                return null;
            else
            {
                // The flag is read from the supplier as stored in the default database and governs
                // the search in every company database.
                if (fornecedor.Fornecedores != null && fornecedor.Fornecedores.validarDescricao)
                    validarDescricao = true;
                long docFornecedor = 0;
                if (fornecedor.PessoaFisica != null && fornecedor.PessoaFisica.cpf > 0)
                    docFornecedor = fornecedor.PessoaFisica.cpf;
                else if (fornecedor.PessoaJuridica != null && fornecedor.PessoaJuridica.cnpj > 0)
                    docFornecedor = fornecedor.PessoaJuridica.cnpj;
                if (docFornecedor == 0)
                    return null;

                var empSinc = dados.EmpresaSinc;
                if (empSinc.Any())
                {
                    try
                    {
                        foreach (var it in empSinc)
                        {
                            if (string.IsNullOrEmpty(it.stringConexao))
                                throw new ValidationException("Impossível executar análise." + it.descricao + "\nVerificar conexões de Empresa Sinc\n");

                            var dados2 = new DadosEntities();

                            dados2.Connection.ConnectionString = it.stringConexao;

                            if (docFornecedor > 0)
                            {
                                Produtos prod = null;
                                // Both queries match the supplier by cpf or cnpj together with the
                                // supplier product code; the first also requires
                                // descricaoFornecedor to equal the given description. The returned
                                // entity comes with ProdutosBase and its supplier chain loaded.
                                if (validarDescricao)
                                    prod = dados2.Produtos.Include("ProdutosBase").Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosBase.Fornecedores.Pessoa.PessoaFisica").Include("ProdutosBase.Fornecedores.Pessoa.PessoaJuridica").FirstOrDefault(it2 => (it2.ProdutosBase != null && it2.ProdutosBase.Fornecedores != null && it2.ProdutosBase.Fornecedores.Pessoa != null && it2.ProdutosBase.Fornecedores.Pessoa.PessoaFisica.cpf == docFornecedor || (it2.ProdutosBase != null && it2.ProdutosBase.Fornecedores != null && it2.ProdutosBase.Fornecedores.Pessoa != null && it2.ProdutosBase.Fornecedores.Pessoa.PessoaJuridica.cnpj == docFornecedor)) && it2.ProdutosBase.codigoFornecedor == codigoFornecedor && it2.ProdutosBase.descricaoFornecedor == descricaoFornecedor);
                                else
                                    prod = dados2.Produtos.Include("ProdutosBase").Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosBase.Fornecedores.Pessoa.PessoaFisica").Include("ProdutosBase.Fornecedores.Pessoa.PessoaJuridica").FirstOrDefault(it2 => (it2.ProdutosBase != null && it2.ProdutosBase.Fornecedores != null && it2.ProdutosBase.Fornecedores.Pessoa != null && it2.ProdutosBase.Fornecedores.Pessoa.PessoaFisica.cpf == docFornecedor || (it2.ProdutosBase != null && it2.ProdutosBase.Fornecedores != null && it2.ProdutosBase.Fornecedores.Pessoa != null && it2.ProdutosBase.Fornecedores.Pessoa.PessoaJuridica.cnpj == docFornecedor)) && it2.ProdutosBase.codigoFornecedor == codigoFornecedor);
                                // Only the first match per database is examined. With apenasAtivos
                                // set and that product's idSituacoesProduto not equal to 1, the
                                // search moves on to the next company database, not to another
                                // product in the same one.
                                if (prod != null)
                                {
                                    if (!apenasAtivos)
                                        return prod;
                                    else if (prod.idSituacoesProduto == 1)
                                        return prod;
                                }
                            }
                        }
                    }
                    catch (Exception fe)
                    {
                        throw new ValidationException("Impossível executar análise.\nERRO:" + fe.Message + "\n");
                    }
                }
                // Reached when every company database had either no match or, with apenasAtivos
                // set, only an inactive one.
                return null;
            }
        }
    }
}
