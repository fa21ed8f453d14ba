/*
 * Builds a per-product report for a date range by combining catalog products picked by a search
 * mode with the sales, purchase invoices and stock transfers recorded in that range. A single
 * static method first seeds a list of ProdFornDado rows from Produtos according to tipo. It then
 * walks sale items, invoice items and transfer items in that order, adding each item to an
 * existing row or creating a new row for it. Sales and transfers find their row by product id,
 * while purchases find it by supplier product code plus supplier id. After the three passes every
 * row receives the same grand totals, and the list is sorted and optionally cut to a page size.
 */
using DraleRio.Models;
using SiLib;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using SiLibUtil;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Web;
using DraleRio.MyModels;
using System.Transactions;
using System.Web.Security;
using System.ComponentModel.DataAnnotations;
using System.Data.OleDb;
using System.Web.Configuration;
using System.ServiceModel;


namespace SiLib {
    public partial class MultiEmpresasLib {

        /// <summary>
        /// Returns one row per product touched by the seed or by any movement pass. valor is the
        /// search text used by every pass; idFornecedor 0 means all suppliers, and any other value
        /// restricts the movement passes to that supplier; tamPag of 0 or less returns every row.
        /// tipo 1 to 8 selects the seed filter, and any other value seeds nothing. Any tipo above 0
        /// sorts the result by description, while 0 or below sorts it by quantity sold. All queries
        /// run on the DadosEntities context passed in, so its lifetime belongs to the caller.
        /// </summary>
        public static List<ProdFornDado> GetProdFornDado(DateTime dataInicio, DateTime dataFim, string valor, int idFornecedor, int tamPag, int tipo, DadosEntities ObjectContext)
        {
            // vInt holds valor as a number for the department and category id match in tipo 4 and
            // 5. When valor is not a whole number, TryParse leaves vInt at 0, so those modes then
            // compare ids against 0.
            int vInt = 0;
            int.TryParse(valor, out vInt);


            // Together with the next line this makes an inclusive whole-day window. A start at any
            // time on day A becomes A 00:00:00, and an end on day B at 15:30 becomes B 23:59:59.
            // Anything stamped after 23:59:59 of day B falls outside the window.
            dataInicio = dataInicio.Date;
            dataFim = dataFim.Date.AddDays(1).AddSeconds(-1);

            var lRet = new List<ProdFornDado>();
            // Running counter shared by all passes, used as the id of each new row. In the seed
            // passes it advances once per added row. The movement loops advance it once per item
            // even when the item only updates an existing row, so ids are unique and increasing
            // but can have gaps.
            int id = 1;

            // The eight seed branches test distinct values of tipo, so at most one of them runs.
            // Each builds rows in exactly the same way and differs only in its Where filter.
            if (tipo == 1)
            {
                // The Include calls eager-load every navigation read in the loop body. Tipo 1
                // keeps products whose code or description contains valor. Seed rows are not
                // filtered by idFornecedor, unlike the sale and transfer queries below.
                foreach (var p in ObjectContext.Produtos
                        .Include("ProdutosBase")
                        .Include("Departamentos")
                        .Include("Categorias")
                        .Include("ProdutosBase.Fornecedores")
                        .Include("ProdutosBase.Fornecedores.Pessoa")
                        .Include("ProdutosEstoque")
                        .Where(it => it.ProdutosBase.codigo.Contains(valor) || it.ProdutosBase.descricao.Contains(valor)))
                {
                    // Seed rows start with quantidadeVendida 0. Sales, purchase and transfer
                    // figures are added later, when a movement pass finds this row.
                    ProdFornDado regP = new ProdFornDado
                    {
                        idProduto = p.idProdutos,
                        codigoFornecedor = p.ProdutosBase.codigoFornecedor,
                        codigoProd = p.ProdutosBase.codigo,
                        codigoEAN = p.ProdutosBase.codigoEAN,
                        descricaoProduto = p.ProdutosBase.descricao,
                        descricaoFornecedor = p.ProdutosBase.descricaoFornecedor,
                        unidadeProd = p.ProdutosBase.codigoUnidade,
                        estoqueMinimo = p.estoqueMinimo,
                        estoqueMaximo = p.estoqueMaximo,
                        estoqueAtual = p.ProdutosEstoque.estoque,
                        estoqueFiscalAtual = p.ProdutosEstoque.estoqueFiscal,
                        custoAtual = p.valorCusto,
                        quantidadeVendida = 0,
                        id = id
                    };

                    // Department, category and supplier name are optional. Each one stays unset on
                    // the row when its navigation is null.
                    if (p.Departamentos != null)
                    {
                        regP.dept = p.Departamentos.descricao;
                    }

                    if (p.Categorias != null)
                    {
                        regP.categ = p.Categorias.descricao;
                    }

                    if (p.ProdutosBase.Fornecedores != null && p.ProdutosBase.Fornecedores.Pessoa != null)
                    {
                        regP.fornecedor = p.ProdutosBase.Fornecedores.Pessoa.nome;
                    }

                    // The row's idFornecedor is the key the purchase pass compares with an
                    // invoice's emitter. A product without idFornecedores can therefore never
                    // receive purchase items through this row.
                    if (p.ProdutosBase != null && p.ProdutosBase.idFornecedores != null)
                    {
                        regP.idFornecedor = (int)p.ProdutosBase.idFornecedores;
                    }

                    // id advances only after a row is added, so seed rows are numbered 1, 2, 3 and
                    // so on in query order.
                    lRet.Add(regP);
                    id++;
                }
            }

            if (tipo == 2)
            {
                // Tipo 2 is the prefix form of tipo 1: valor must be at the start of the code or
                // description. For example, valor "AB" matches code "AB12" but not "XAB".
                foreach (var p in ObjectContext.Produtos
                        .Include("ProdutosBase")
                        .Include("Departamentos")
                        .Include("Categorias")
                        .Include("ProdutosBase.Fornecedores")
                        .Include("ProdutosBase.Fornecedores.Pessoa")
                        .Include("ProdutosEstoque")
                        .Where(it => it.ProdutosBase.codigo.StartsWith(valor) || it.ProdutosBase.descricao.StartsWith(valor)))
                {
                    ProdFornDado regP = new ProdFornDado
                    {
                        idProduto = p.idProdutos,
                        codigoFornecedor = p.ProdutosBase.codigoFornecedor,
                        codigoProd = p.ProdutosBase.codigo,
                        codigoEAN = p.ProdutosBase.codigoEAN,
                        descricaoProduto = p.ProdutosBase.descricao,
                        descricaoFornecedor = p.ProdutosBase.descricaoFornecedor,
                        unidadeProd = p.ProdutosBase.codigoUnidade,
                        estoqueMinimo = p.estoqueMinimo,
                        estoqueMaximo = p.estoqueMaximo,
                        estoqueAtual = p.ProdutosEstoque.estoque,
                        estoqueFiscalAtual = p.ProdutosEstoque.estoqueFiscal,
                        custoAtual = p.valorCusto,
                        quantidadeVendida = 0,
                        id = id
                    };

                    if (p.Departamentos != null)
                    {
                        regP.dept = p.Departamentos.descricao;
                    }

                    if (p.Categorias != null)
                    {
                        regP.categ = p.Categorias.descricao;
                    }

                    if (p.ProdutosBase.Fornecedores != null && p.ProdutosBase.Fornecedores.Pessoa != null)
                    {
                        regP.fornecedor = p.ProdutosBase.Fornecedores.Pessoa.nome;
                    }

                    if (p.ProdutosBase != null && p.ProdutosBase.idFornecedores != null)
                    {
                        regP.idFornecedor = (int)p.ProdutosBase.idFornecedores;
                    }

                    lRet.Add(regP);
                    id++;
                }
            }

            if (tipo == 3)
            {
                // Tipo 3 searches the supplier's own code and description for the product instead
                // of the store's.
                foreach (var p in ObjectContext.Produtos
                        .Include("ProdutosBase")
                        .Include("Departamentos")
                        .Include("Categorias")
                        .Include("ProdutosBase.Fornecedores")
                        .Include("ProdutosBase.Fornecedores.Pessoa")
                        .Include("ProdutosEstoque")
                        .Where(it => it.ProdutosBase.codigoFornecedor.Contains(valor) || it.ProdutosBase.descricaoFornecedor.Contains(valor)))
                {
                    ProdFornDado regP = new ProdFornDado
                    {
                        idProduto = p.idProdutos,
                        codigoFornecedor = p.ProdutosBase.codigoFornecedor,
                        codigoProd = p.ProdutosBase.codigo,
                        codigoEAN = p.ProdutosBase.codigoEAN,
                        descricaoProduto = p.ProdutosBase.descricao,
                        descricaoFornecedor = p.ProdutosBase.descricaoFornecedor,
                        unidadeProd = p.ProdutosBase.codigoUnidade,
                        estoqueMinimo = p.estoqueMinimo,
                        estoqueMaximo = p.estoqueMaximo,
                        estoqueAtual = p.ProdutosEstoque.estoque,
                        estoqueFiscalAtual = p.ProdutosEstoque.estoqueFiscal,
                        custoAtual = p.valorCusto,
                        quantidadeVendida = 0,
                        id = id
                    };

                    if (p.Departamentos != null)
                    {
                        regP.dept = p.Departamentos.descricao;
                    }

                    if (p.Categorias != null)
                    {
                        regP.categ = p.Categorias.descricao;
                    }

                    if (p.ProdutosBase.Fornecedores != null && p.ProdutosBase.Fornecedores.Pessoa != null)
                    {
                        regP.fornecedor = p.ProdutosBase.Fornecedores.Pessoa.nome;
                    }

                    if (p.ProdutosBase != null && p.ProdutosBase.idFornecedores != null)
                    {
                        regP.idFornecedor = (int)p.ProdutosBase.idFornecedores;
                    }

                    lRet.Add(regP);
                    id++;
                }
            }

            if (tipo == 4)
            {
                // Tipo 4 selects by department, either by text in its description or by an id
                // equal to vInt. For example, valor "12" matches department id 12 and also any
                // department whose description contains "12".
                foreach (var p in ObjectContext.Produtos
                        .Include("ProdutosBase")
                        .Include("Departamentos")
                        .Include("Categorias")
                        .Include("ProdutosBase.Fornecedores")
                        .Include("ProdutosBase.Fornecedores.Pessoa")
                        .Include("ProdutosEstoque")
                        .Where(it => it.Departamentos.descricao.Contains(valor) || it.Departamentos.idDepartamentos == vInt))
                {
                    ProdFornDado regP = new ProdFornDado
                    {
                        idProduto = p.idProdutos,
                        codigoFornecedor = p.ProdutosBase.codigoFornecedor,
                        codigoProd = p.ProdutosBase.codigo,
                        codigoEAN = p.ProdutosBase.codigoEAN,
                        descricaoProduto = p.ProdutosBase.descricao,
                        descricaoFornecedor = p.ProdutosBase.descricaoFornecedor,
                        unidadeProd = p.ProdutosBase.codigoUnidade,
                        estoqueMinimo = p.estoqueMinimo,
                        estoqueMaximo = p.estoqueMaximo,
                        estoqueAtual = p.ProdutosEstoque.estoque,
                        estoqueFiscalAtual = p.ProdutosEstoque.estoqueFiscal,
                        custoAtual = p.valorCusto,
                        quantidadeVendida = 0,
                        id = id
                    };

                    if (p.Departamentos != null)
                    {
                        regP.dept = p.Departamentos.descricao;
                    }

                    if (p.Categorias != null)
                    {
                        regP.categ = p.Categorias.descricao;
                    }

                    if (p.ProdutosBase.Fornecedores != null && p.ProdutosBase.Fornecedores.Pessoa != null)
                    {
                        regP.fornecedor = p.ProdutosBase.Fornecedores.Pessoa.nome;
                    }

                    if (p.ProdutosBase != null && p.ProdutosBase.idFornecedores != null)
                    {
                        regP.idFornecedor = (int)p.ProdutosBase.idFornecedores;
                    }

                    lRet.Add(regP);
                    id++;
                }
            }

            if (tipo == 5)
            {
                // Tipo 5 is the same double match as tipo 4, applied to the category description
                // and idCategorias.
                foreach (var p in ObjectContext.Produtos
                        .Include("ProdutosBase")
                        .Include("Departamentos")
                        .Include("Categorias")
                        .Include("ProdutosBase.Fornecedores")
                        .Include("ProdutosBase.Fornecedores.Pessoa")
                        .Include("ProdutosEstoque")
                        .Where(it => it.Categorias.descricao.Contains(valor) || it.Categorias.idCategorias == vInt))
                {
                    ProdFornDado regP = new ProdFornDado
                    {
                        idProduto = p.idProdutos,
                        codigoFornecedor = p.ProdutosBase.codigoFornecedor,
                        codigoProd = p.ProdutosBase.codigo,
                        codigoEAN = p.ProdutosBase.codigoEAN,
                        descricaoProduto = p.ProdutosBase.descricao,
                        descricaoFornecedor = p.ProdutosBase.descricaoFornecedor,
                        unidadeProd = p.ProdutosBase.codigoUnidade,
                        estoqueMinimo = p.estoqueMinimo,
                        estoqueMaximo = p.estoqueMaximo,
                        estoqueAtual = p.ProdutosEstoque.estoque,
                        estoqueFiscalAtual = p.ProdutosEstoque.estoqueFiscal,
                        custoAtual = p.valorCusto,
                        quantidadeVendida = 0,
                        id = id
                    };

                    if (p.Departamentos != null)
                    {
                        regP.dept = p.Departamentos.descricao;
                    }

                    if (p.Categorias != null)
                    {
                        regP.categ = p.Categorias.descricao;
                    }

                    if (p.ProdutosBase.Fornecedores != null && p.ProdutosBase.Fornecedores.Pessoa != null)
                    {
                        regP.fornecedor = p.ProdutosBase.Fornecedores.Pessoa.nome;
                    }

                    if (p.ProdutosBase != null && p.ProdutosBase.idFornecedores != null)
                    {
                        regP.idFornecedor = (int)p.ProdutosBase.idFornecedores;
                    }

                    lRet.Add(regP);
                    id++;
                }
            }

            if (tipo == 6)
            {
                // Tipo 6 is tipo 1 restricted to products whose comNota flag is true.
                foreach (var p in ObjectContext.Produtos
                        .Include("ProdutosBase")
                        .Include("Departamentos")
                        .Include("Categorias")
                        .Include("ProdutosBase.Fornecedores")
                        .Include("ProdutosBase.Fornecedores.Pessoa")
                        .Include("ProdutosEstoque")
                        .Where(it => (it.ProdutosBase.codigo.Contains(valor) || it.ProdutosBase.descricao.Contains(valor)) && it.comNota == true))
                {
                    ProdFornDado regP = new ProdFornDado
                    {
                        idProduto = p.idProdutos,
                        codigoFornecedor = p.ProdutosBase.codigoFornecedor,
                        codigoProd = p.ProdutosBase.codigo,
                        codigoEAN = p.ProdutosBase.codigoEAN,
                        descricaoProduto = p.ProdutosBase.descricao,
                        descricaoFornecedor = p.ProdutosBase.descricaoFornecedor,
                        unidadeProd = p.ProdutosBase.codigoUnidade,
                        estoqueMinimo = p.estoqueMinimo,
                        estoqueMaximo = p.estoqueMaximo,
                        estoqueAtual = p.ProdutosEstoque.estoque,
                        estoqueFiscalAtual = p.ProdutosEstoque.estoqueFiscal,
                        custoAtual = p.valorCusto,
                        quantidadeVendida = 0,
                        id = id
                    };

                    if (p.Departamentos != null)
                    {
                        regP.dept = p.Departamentos.descricao;
                    }

                    if (p.Categorias != null)
                    {
                        regP.categ = p.Categorias.descricao;
                    }

                    if (p.ProdutosBase.Fornecedores != null && p.ProdutosBase.Fornecedores.Pessoa != null)
                    {
                        regP.fornecedor = p.ProdutosBase.Fornecedores.Pessoa.nome;
                    }

                    if (p.ProdutosBase != null && p.ProdutosBase.idFornecedores != null)
                    {
                        regP.idFornecedor = (int)p.ProdutosBase.idFornecedores;
                    }

                    lRet.Add(regP);
                    id++;
                }
            }

            if (tipo == 7)
            {
                // Tipo 7 is tipo 1 restricted to products whose comNota flag is false.
                foreach (var p in ObjectContext.Produtos
                        .Include("ProdutosBase")
                        .Include("Departamentos")
                        .Include("Categorias")
                        .Include("ProdutosBase.Fornecedores")
                        .Include("ProdutosBase.Fornecedores.Pessoa")
                        .Include("ProdutosEstoque")
                        .Where(it => (it.ProdutosBase.codigo.Contains(valor) || it.ProdutosBase.descricao.Contains(valor)) && it.comNota == false))
                {
                    ProdFornDado regP = new ProdFornDado
                    {
                        idProduto = p.idProdutos,
                        codigoFornecedor = p.ProdutosBase.codigoFornecedor,
                        codigoProd = p.ProdutosBase.codigo,
                        codigoEAN = p.ProdutosBase.codigoEAN,
                        descricaoProduto = p.ProdutosBase.descricao,
                        descricaoFornecedor = p.ProdutosBase.descricaoFornecedor,
                        unidadeProd = p.ProdutosBase.codigoUnidade,
                        estoqueMinimo = p.estoqueMinimo,
                        estoqueMaximo = p.estoqueMaximo,
                        estoqueAtual = p.ProdutosEstoque.estoque,
                        estoqueFiscalAtual = p.ProdutosEstoque.estoqueFiscal,
                        custoAtual = p.valorCusto,
                        quantidadeVendida = 0,
                        id = id
                    };

                    if (p.Departamentos != null)
                    {
                        regP.dept = p.Departamentos.descricao;
                    }

                    if (p.Categorias != null)
                    {
                        regP.categ = p.Categorias.descricao;
                    }

                    if (p.ProdutosBase.Fornecedores != null && p.ProdutosBase.Fornecedores.Pessoa != null)
                    {
                        regP.fornecedor = p.ProdutosBase.Fornecedores.Pessoa.nome;
                    }

                    if (p.ProdutosBase != null && p.ProdutosBase.idFornecedores != null)
                    {
                        regP.idFornecedor = (int)p.ProdutosBase.idFornecedores;
                    }

                    lRet.Add(regP);
                    id++;
                }
            }

            if (tipo == 8)
            {
                // Tipo 8 starts from products whose idSituacoesProduto is 1. The query is only
                // composed here and runs at the foreach below.
                var ps = ObjectContext.Produtos
                        .Include("ProdutosBase")
                        .Include("Departamentos")
                        .Include("Categorias")
                        .Include("ProdutosBase.Fornecedores")
                        .Include("ProdutosBase.Fornecedores.Pessoa")
                        .Include("ProdutosEstoque")
                        .Where(it => it.idSituacoesProduto == 1);

                // The text filter is added only when valor has content. With a null or empty
                // valor, tipo 8 lists every product in that situation.
                if (!string.IsNullOrEmpty(valor))
                {
                    ps = ps.Where(it => it.ProdutosBase.codigo.Contains(valor) || it.ProdutosBase.descricao.Contains(valor));
                }

                foreach (var p in ps)
                {
                    
                    ProdFornDado regP = new ProdFornDado
                    {
                        idProduto = p.idProdutos,
                        codigoFornecedor = p.ProdutosBase.codigoFornecedor,
                        codigoProd = p.ProdutosBase.codigo,
                        codigoEAN = p.ProdutosBase.codigoEAN,
                        descricaoProduto = p.ProdutosBase.descricao,
                        descricaoFornecedor = p.ProdutosBase.descricaoFornecedor,
                        unidadeProd = p.ProdutosBase.codigoUnidade,
                        estoqueMinimo = p.estoqueMinimo,
                        estoqueMaximo = p.estoqueMaximo,
                        estoqueAtual = p.ProdutosEstoque.estoque,
                        estoqueFiscalAtual = p.ProdutosEstoque.estoqueFiscal,
                        custoAtual = p.valorCusto,
                        quantidadeVendida = 0,
                        id = id
                    };

                    if (p.Departamentos != null)
                    {
                        regP.dept = p.Departamentos.descricao;
                    }

                    if (p.Categorias != null)
                    {
                        regP.categ = p.Categorias.descricao;
                    }

                    if (p.ProdutosBase.Fornecedores != null && p.ProdutosBase.Fornecedores.Pessoa != null)
                    {
                        regP.fornecedor = p.ProdutosBase.Fornecedores.Pessoa.nome;
                    }

                    if (p.ProdutosBase != null && p.ProdutosBase.idFornecedores != null)
                    {
                        regP.idFornecedor = (int)p.ProdutosBase.idFornecedores;
                    }

                    lRet.Add(regP);
                    id++;
                }
            }

            // vendas
            IQueryable<ItensCupomFiscal> itensVenda;

            // A sale item counts when the receipt was issued inside the window, the item's
            // situation is 1, the receipt's situation is 1 or 200, the product is not marked
            // naoComprar, and valor appears in the product's code, description or supplier code.
            // The branch for a non-zero idFornecedor adds a filter on the product's supplier and
            // is otherwise identical.
            if (idFornecedor == 0)
            {
                itensVenda = ObjectContext.ItensCupomFiscal
                                            .Include("CupomFiscalVenda")
                                            .Include("Produtos")
                                            .Include("Produtos.Departamentos")
                                            .Include("Produtos.Categorias")
                                            .Include("Produtos.ProdutosBase")
                                            .Include("Produtos.ProdutosBase.Fornecedores")
                                            .Include("Produtos.ProdutosBase.Fornecedores.Pessoa")
                                            .Include("Produtos.ProdutosEstoque")
                                            .Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dataInicio &&
                                                         it.CupomFiscalVenda.dataInicioEmissao <= dataFim && it.idSituacoesItens == 1 &&
                                                         ((it.CupomFiscalVenda.idSituacoesItens == 1) ||
                                                          (it.CupomFiscalVenda.idSituacoesItens == 200)) && it.Produtos.naoComprar == false &&
                                                          (it.Produtos.ProdutosBase.codigo.Contains(valor)
                                                          || it.Produtos.ProdutosBase.descricao.Contains(valor)
                                                          || it.Produtos.ProdutosBase.codigoFornecedor.Contains(valor)));
            }
            else
            {
                itensVenda = ObjectContext.ItensCupomFiscal
                                            .Include("CupomFiscalVenda")
                                            .Include("Produtos")
                                            .Include("Produtos.Departamentos")
                                            .Include("Produtos.Categorias")
                                            .Include("Produtos.ProdutosBase")
                                            .Include("Produtos.ProdutosBase.Fornecedores")
                                            .Include("Produtos.ProdutosBase.Fornecedores.Pessoa")
                                            .Include("Produtos.ProdutosEstoque")
                                            .Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dataInicio &&
                                                         it.CupomFiscalVenda.dataInicioEmissao <= dataFim && it.idSituacoesItens == 1 &&
                                                         ((it.CupomFiscalVenda.idSituacoesItens == 1) ||
                                                          (it.CupomFiscalVenda.idSituacoesItens == 200)) && it.Produtos.ProdutosBase.idFornecedores == idFornecedor && it.Produtos.naoComprar == false &&
                                                          (it.Produtos.ProdutosBase.codigo.Contains(valor)
                                                          || it.Produtos.ProdutosBase.descricao.Contains(valor)
                                                          || it.Produtos.ProdutosBase.codigoFornecedor.Contains(valor)));
            }

            // A sold product that the seed did not include gets its own row here. As a result, the
            // output can contain products that the tipo filter left out; for example, with tipo 6
            // a sold product whose comNota is false still appears.
            foreach (var item in itensVenda)
            {
                // Linear search by product id over the rows built so far. The first sale of an
                // unseeded product creates its row, so later items of the same product add into
                // that row.
                var pReg = lRet.FirstOrDefault(it => it.idProduto == item.idProdutos);

                if (pReg == null)
                {
                    // A new row takes this item's quantity as its starting quantidadeVendida.
                    // quantidadeComprada and the transfer fields are left for the later passes.
                    ProdFornDado regP = new ProdFornDado
                    {
                        idProduto = item.idProdutos,
                        codigoFornecedor = item.Produtos.ProdutosBase.codigoFornecedor,
                        codigoProd = item.Produtos.ProdutosBase.codigo,
                        codigoEAN = item.Produtos.ProdutosBase.codigoEAN,
                        descricaoProduto = item.Produtos.ProdutosBase.descricao,
                        descricaoFornecedor = item.Produtos.ProdutosBase.descricaoFornecedor,
                        unidadeProd = item.Produtos.ProdutosBase.codigoUnidade,
                        estoqueMinimo = item.Produtos.estoqueMinimo,
                        estoqueMaximo = item.Produtos.estoqueMaximo,
                        estoqueAtual = item.Produtos.ProdutosEstoque.estoque,
                        estoqueFiscalAtual = item.Produtos.ProdutosEstoque.estoqueFiscal,
                        custoAtual = item.Produtos.valorCusto,
                        quantidadeVendida = item.quantidade,
                        id = id
                    };

                    if (item.Produtos != null && item.Produtos.Departamentos != null)
                    {
                        regP.dept = item.Produtos.Departamentos.descricao;
                    }

                    if (item.Produtos != null && item.Produtos.Categorias != null)
                    {
                        regP.categ = item.Produtos.Categorias.descricao;
                    }

                    if (item.Produtos.ProdutosBase.Fornecedores != null && item.Produtos.ProdutosBase.Fornecedores.Pessoa != null)
                    {
                        regP.fornecedor = item.Produtos.ProdutosBase.Fornecedores.Pessoa.nome;
                    }

                    if (item.Produtos != null && item.Produtos.ProdutosBase != null && item.Produtos.ProdutosBase.idFornecedores != null)
                    {
                        regP.idFornecedor = (int)item.Produtos.ProdutosBase.idFornecedores;
                    }

                    lRet.Add(regP);
                    pReg = regP;
                }
                else
                {
                    // An existing row, whether seeded or created by an earlier sale item,
                    // accumulates the quantity.
                    pReg.quantidadeVendida += item.quantidade;
                }

                // The item's net total is adjusted by the receipt-level discount and surcharge,
                // applied as a percentage of the receipt subtotal.
                decimal vTotal = item.valorTotalLiquido;

                if (item.CupomFiscalVenda.desconto > 0)
                {
                    // The discount share is rounded to two decimal places before it is applied.
                    // Desconto 10 on subtotal 80 gives 12.50%, so an item of 40.00 becomes 35.00;
                    // desconto 1 on subtotal 3 gives 33.33% rather than 33.333... A positive
                    // discount on a zero subtotal throws DivideByZeroException, because this is
                    // decimal division.
                    decimal perc = decimal.Round(item.CupomFiscalVenda.desconto * 100 / item.CupomFiscalVenda.subtotal, 2);

                    vTotal = vTotal - (vTotal * (perc / 100));
                }

                if (item.CupomFiscalVenda.acrescimo > 0)
                {
                    // The surcharge applies after the discount, to the already reduced value.
                    // Subtotal 200 with desconto 20 (10%) and acrescimo 10 (5%) turns an item of
                    // 50 into 45 and then 47.25.
                    decimal perc = decimal.Round(item.CupomFiscalVenda.acrescimo * 100 / item.CupomFiscalVenda.subtotal, 2);

                    vTotal = vTotal + (vTotal * (perc / 100));
                }

                // valorVenda accumulates the adjusted value of every counted item for the product,
                // whether the row was just created or already existed.
                pReg.valorVenda += vTotal;
                // id advances for every sale item, including items that only updated an existing
                // row.
                id++;
            }

            // compras
            IQueryable<ItensNFE> itensCompra;

            // Without a supplier filter, invoices whose emitter is one of the Empresas are
            // excluded, so only documents from other emitters count as purchases.
            if (idFornecedor == 0)
            {
                List<int?> listaEmpresas = new List<int?>();

                // The company ids are loaded into memory with ToList, and the local list is then
                // used inside the invoice query's filter.
                foreach (int idEmpresa in ObjectContext.Empresas.Select(it => it.idEmpresa).ToList())
                {
                    listaEmpresas.Add(idEmpresa);
                }

                // An invoice item counts when its invoice is modelo "01" with status 2, or modelo
                // "55" or "65" with status 100, was finalized inside the window, and is not
                // flagged naoContabilizar. Only NFE is included; the product is looked up
                // separately below.
                itensCompra = ObjectContext.ItensNFE.Include("NFE")
                        .Where(it => ((it.NFE.modelo == "01" && it.NFE.idStatusNFE == 2) ||
                                      (it.NFE.modelo == "55" && it.NFE.idStatusNFE == 100) ||
                                      (it.NFE.modelo == "65" && it.NFE.idStatusNFE == 100)) &&
                                      it.NFE.dataFinalizada >= dataInicio &&
                                      it.NFE.dataFinalizada <= dataFim && it.NFE.naoContabilizar == false &&
                                      !listaEmpresas.Contains(it.NFE.idPessoaEmitente));
            }
            else
            {
                // With a supplier filter, only invoices whose emitter equals idFornecedor count.
                // The same number is therefore compared with supplier ids on products and with
                // invoice emitters.
                itensCompra = ObjectContext.ItensNFE.Include("NFE")
                        .Where(it => ((it.NFE.modelo == "01" && it.NFE.idStatusNFE == 2) ||
                                      (it.NFE.modelo == "55" && it.NFE.idStatusNFE == 100) ||
                                      (it.NFE.modelo == "65" && it.NFE.idStatusNFE == 100)) &&
                                      it.NFE.dataFinalizada >= dataInicio &&
                                      it.NFE.dataFinalizada <= dataFim && it.NFE.naoContabilizar == false &&
                                      it.NFE.idPessoaEmitente == idFornecedor);
            }

            // Unlike the sale and transfer queries, this query does not apply valor or naoComprar.
            // Those checks happen only when a new row has to be created.
            foreach (var item in itensCompra)
            {
                // Purchases are matched on the supplier's product code and the emitter, not on
                // product id. A row counts only if its codigoFornecedor equals the item's
                // codigoProduto and its idFornecedor equals the invoice emitter.
                var pReg = lRet.FirstOrDefault(it =>
                    it.codigoFornecedor == item.codigoProduto && it.idFornecedor == item.NFE.idPessoaEmitente);

                if (pReg == null)
                {
                    // When no row matches, a separate query finds the catalog product with the
                    // same supplier code and supplier. This query runs once for each unmatched
                    // invoice item.
                    var pLoja = ObjectContext.Produtos
                                .Include("ProdutosBase")
                                .Include("Departamentos")
                                .Include("Categorias")
                                .Include("ProdutosBase.Fornecedores")
                                .Include("ProdutosBase.Fornecedores.Pessoa")
                                .Include("ProdutosEstoque")
                                .FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.NFE.idPessoaEmitente);

                    // Invoice items with no matching catalog product are dropped, and because of
                    // the continue they do not advance id.
                    if (pLoja == null)
                    {
                        continue;
                    }

                    // A new row is also refused when the product is naoComprar, or when neither
                    // its code nor its description contains valor. Items that match an existing
                    // row are added without these checks.
                    if (pLoja.naoComprar == true || (pLoja.ProdutosBase != null && (!pLoja.ProdutosBase.codigo.Contains(valor) && !pLoja.ProdutosBase.descricao.Contains(valor))))
                    {
                        continue;
                    }

                    // Rows created here start with quantidadeComprada from the invoice's
                    // commercial quantity; sale and transfer fields are left to the other passes.
                    ProdFornDado regP = new ProdFornDado
                    {
                        idProduto = pLoja.idProdutos,
                        codigoFornecedor = pLoja.ProdutosBase.codigoFornecedor,
                        codigoProd = pLoja.ProdutosBase.codigo,
                        codigoEAN = pLoja.ProdutosBase.codigoEAN,
                        descricaoProduto = pLoja.ProdutosBase.descricao,
                        descricaoFornecedor = pLoja.ProdutosBase.descricaoFornecedor,
                        unidadeProd = pLoja.ProdutosBase.codigoUnidade,
                        estoqueMinimo = pLoja.estoqueMinimo,
                        estoqueMaximo = pLoja.estoqueMaximo,
                        estoqueAtual = pLoja.ProdutosEstoque.estoque,
                        estoqueFiscalAtual = pLoja.ProdutosEstoque.estoqueFiscal,
                        custoAtual = pLoja.valorCusto,
                        quantidadeComprada = item.quantidadeComercial,
                        id = id
                    };

                    if (pLoja.Departamentos != null)
                    {
                        regP.dept = pLoja.Departamentos.descricao;
                    }

                    if (pLoja.Categorias != null)
                    {
                        regP.categ = pLoja.Categorias.descricao;
                    }

                    if (pLoja.ProdutosBase.Fornecedores != null && pLoja.ProdutosBase.Fornecedores.Pessoa != null)
                    {
                        regP.fornecedor = pLoja.ProdutosBase.Fornecedores.Pessoa.nome;
                    }

                    if (pLoja != null && pLoja.ProdutosBase != null && pLoja.ProdutosBase.idFornecedores != null)
                    {
                        regP.idFornecedor = (int)pLoja.ProdutosBase.idFornecedores;
                    }

                    lRet.Add(regP);
                    pReg = regP;
                }
                else
                {
                    // An existing row adds the invoice item's commercial quantity to its purchased
                    // quantity.
                    pReg.quantidadeComprada += item.quantidadeComercial;
                }

                // Purchase cost uses totalNotaInteira when it is present and positive; otherwise
                // the cost is rebuilt from its parts below.
                if (item.totalNotaInteira != null && item.totalNotaInteira > 0)
                {
                    pReg.valorCusto += (decimal)item.totalNotaInteira;
                }
                else
                {
                    // The rebuilt cost is the commercial total minus discount, plus freight,
                    // insurance, other expenses, IPI and ICMS ST, with a null tax counting as 0.
                    // For example, 100 − 5 + 3 + 0 + 2 + 10 with ICMSST null gives 110.
                    decimal vTotal = item.totalComercial - item.totalDesconto + item.totalFrete + item.totalSeguro +
                                     item.totalOutrasDespesas + (item.valorIPI != null ? (decimal)item.valorIPI : 0) +
                                     (item.valorICMSST != null ? (decimal)item.valorICMSST : 0);

                    pReg.valorCusto += vTotal;
                }

                // id advances for each invoice item that reaches this point, including items that
                // only updated an existing row.
                id++;
            }

            // transferencias
            IQueryable<ItensTransferencia> itensTransf;

            // A transfer item counts when its transfer was closed (dataFechamento) inside the
            // window, the transfer's situation is 1 or 200, the product is not naoComprar, and
            // valor appears in its code, description or supplier code. A non-zero idFornecedor
            // also restricts the products to that supplier.
            if (idFornecedor == 0)
            {
                itensTransf = ObjectContext.ItensTransferencia
                    .Include("Transferencias")
                    .Include("Produtos")
                    .Include("Produtos.Departamentos")
                    .Include("Produtos.Categorias")
                    .Include("Produtos.ProdutosBase")
                    .Include("Produtos.ProdutosBase.Fornecedores")
                    .Include("Produtos.ProdutosBase.Fornecedores.Pessoa")
                    .Include("Produtos.ProdutosEstoque")
                    .Where(it => it.Transferencias.dataFechamento >= dataInicio && it.Transferencias.dataFechamento <= dataFim &&
                                ((it.Transferencias.idSituacoesItens == 1) ||
                                 (it.Transferencias.idSituacoesItens == 200)) && it.Produtos.naoComprar == false &&
                                (it.Produtos.ProdutosBase.codigo.Contains(valor)
                                    || it.Produtos.ProdutosBase.descricao.Contains(valor)
                                    || it.Produtos.ProdutosBase.codigoFornecedor.Contains(valor)));
            }
            else
            {
                itensTransf = ObjectContext.ItensTransferencia
                    .Include("Transferencias")
                    .Include("Produtos")
                    .Include("Produtos.Departamentos")
                    .Include("Produtos.Categorias")
                    .Include("Produtos.ProdutosBase")
                    .Include("Produtos.ProdutosBase.Fornecedores")
                    .Include("Produtos.ProdutosBase.Fornecedores.Pessoa")
                    .Include("Produtos.ProdutosEstoque")
                    .Where(it => it.Transferencias.dataFechamento >= dataInicio && it.Transferencias.dataFechamento <= dataFim &&
                                ((it.Transferencias.idSituacoesItens == 1) ||
                                 (it.Transferencias.idSituacoesItens == 200)) && it.Produtos.ProdutosBase.idFornecedores == idFornecedor
                                 && it.Produtos.naoComprar == false &&
                                (it.Produtos.ProdutosBase.codigo.Contains(valor)
                                    || it.Produtos.ProdutosBase.descricao.Contains(valor)
                                    || it.Produtos.ProdutosBase.codigoFornecedor.Contains(valor)));
            }

            foreach (var item in itensTransf)
            {
                // Transfers find their row by product id, in the same way as sales, so they can
                // also add products that neither the seed nor the sales pass produced.
                var pReg = lRet.FirstOrDefault(it => it.idProduto == item.idProdutos);

                if (pReg == null)
                {
                    ProdFornDado regP = new ProdFornDado
                    {
                        idProduto = item.idProdutos,
                        codigoFornecedor = item.Produtos.ProdutosBase.codigoFornecedor,
                        codigoProd = item.Produtos.ProdutosBase.codigo,
                        codigoEAN = item.Produtos.ProdutosBase.codigoEAN,
                        descricaoProduto = item.Produtos.ProdutosBase.descricao,
                        descricaoFornecedor = item.Produtos.ProdutosBase.descricaoFornecedor,
                        unidadeProd = item.Produtos.ProdutosBase.codigoUnidade,
                        estoqueMinimo = item.Produtos.estoqueMinimo,
                        estoqueMaximo = item.Produtos.estoqueMaximo,
                        estoqueAtual = item.Produtos.ProdutosEstoque.estoque,
                        estoqueFiscalAtual = item.Produtos.ProdutosEstoque.estoqueFiscal,
                        custoAtual = item.Produtos.valorCusto,
                        id = id
                    };

                    if (item.Produtos != null && item.Produtos.Departamentos != null)
                    {
                        regP.dept = item.Produtos.Departamentos.descricao;
                    }

                    if (item.Produtos != null && item.Produtos.Categorias != null)
                    {
                        regP.categ = item.Produtos.Categorias.descricao;
                    }

                    // The transfer's entrada flag decides the direction: true fills the incoming
                    // quantity, false fills the outgoing one.
                    if (item.Transferencias.entrada)
                    {
                        regP.quantidadeEntraTransf = item.quantidade;
                    }
                    else
                    {
                        regP.quantidadeSaiTransf = item.quantidade;
                    }

                    if (item.Produtos.ProdutosBase.Fornecedores != null && item.Produtos.ProdutosBase.Fornecedores.Pessoa != null)
                    {
                        regP.fornecedor = item.Produtos.ProdutosBase.Fornecedores.Pessoa.nome;
                    }

                    if (item.Produtos != null && item.Produtos.ProdutosBase != null && item.Produtos.ProdutosBase.idFornecedores != null)
                    {
                        regP.idFornecedor = (int)item.Produtos.ProdutosBase.idFornecedores;
                    }

                    lRet.Add(regP);
                    pReg = regP;
                }
                else
                {
                    // An existing row accumulates the quantity on the side given by the same
                    // entrada flag.
                    if (item.Transferencias.entrada)
                    {
                        pReg.quantidadeEntraTransf += item.quantidade;
                    }
                    else
                    {
                        pReg.quantidadeSaiTransf += item.quantidade;
                    }
                }

                // A transfer is valued at unit cost times quantity. For example, 4 units at 2.50
                // add 10.00 to valorEntraTransf for an incoming transfer, or to valorSaiTransf for
                // an outgoing one.
                decimal vTotal = (item.custoUnitario * item.quantidade);

                if (item.Transferencias.entrada)
                {
                    pReg.valorEntraTransf += vTotal;
                }
                else
                {
                    pReg.valorSaiTransf += vTotal;
                }

                // id advances once for every transfer item, including items that only updated an
                // existing row.
                id++;
            }

            // total vendas e entradas/ saidas para totais
            decimal totalVendas = lRet.Sum(it => it.valorVenda);
            // The grand totals are summed over every row, before any paging, and copied onto each
            // row. Each row therefore carries the whole report's totals next to its own values.
            foreach (var item in lRet)
            {
                item.totalVendido = totalVendas;
            }

            decimal totalEntraTransf = lRet.Sum(it => it.valorEntraTransf);
            foreach (var item in lRet)
            {
                item.totalEntraTransf = totalEntraTransf;
            }

            decimal totalSaiTransf = lRet.Sum(it => it.valorSaiTransf);
            foreach (var item in lRet)
            {
                item.totalSaiTransf = totalSaiTransf;
            }

            // totalComprado is the sum of valorCusto, which holds only the purchase-invoice costs
            // added in the purchase pass.
            decimal totalComprado = lRet.Sum(it => it.valorCusto);
            foreach (var item in lRet)
            {
                item.totalComprado = totalComprado;
            }

            // Purchases plus incoming transfers minus outgoing transfers. For example, 1000 + 200
            // − 50 gives 1150 on every row.
            decimal totalCompraTransf = lRet.Sum(it => it.valorCusto) + totalEntraTransf - totalSaiTransf;
            foreach (var item in lRet)
            {
                item.totalCompraTransf = totalCompraTransf;
            }

            // Tipo above 0 sorts by product description ascending; tipo 0 or below sorts by
            // quantity sold, largest first. With a positive tamPag only the first tamPag rows are
            // returned, but their totals still cover all rows: 35 rows with tamPag 20 return 20
            // rows carrying the totals of all 35.
            if (tipo > 0)
            {
                if (tamPag > 0)
                {
                    return lRet.OrderBy(it => it.descricaoProduto).Take(tamPag).ToList();
                }
                else
                {
                    return lRet.OrderBy(it => it.descricaoProduto).ToList();
                }
            }
            else
            {
                // Without a seed, this branch ranks the products that moved in the window by units
                // sold. Transfer-only or purchase-only products have no sales and sort at the end.
                if (tamPag > 0)
                {
                    return lRet.OrderByDescending(it => it.quantidadeVendida).Take(tamPag).ToList();
                }
                else
                {
                    return lRet.OrderByDescending(it => it.quantidadeVendida).ToList();
                }
            }
            
        }
    }
}
