/*
 * Copies product data from this database into the other company databases listed in EmpresaSinc,
 * and reads those databases back for stock comparison, while also building a local product search.
 * Each remote base is reached through a new DadosEntities built from the row's stringConexao. The
 * local ObjectContext supplies the source products, the EmpresaSinc rows and the ParametrosGerais
 * row marked padrao, whose flags choose between writing to remote bases directly and handing
 * products to SincLib. Where the single-entity update methods compare against stored values, they
 * read them through a fresh default-constructed context, so they need to run before the edited
 * entity is saved.
 */
using SiBackupNuvem;
using DraleRio.Models;
using DraleRio.MyModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;

namespace SiLib
{
    public partial class MultiEmpresasLib
    {
        /// <summary>
        /// For every local product whose ProdutosBase has an NCM, looks up the product with the
        /// same ProdutosBase.codigo in each EmpresaSinc base with sincDicas false, and fills its
        /// CEST and NCM only where the remote value is empty; values already set remotely are kept.
        /// </summary>
        public static void AtualizarTodosNCMEmpresas(DadosEntities ObjectContext)
        {
            // Deferred query: the inner foreach runs it again for each local product, so
            // EmpresaSinc is reread once per product.
            var condicoes = from it in ObjectContext.EmpresaSinc
                                where it.sincDicas == false
                                select it;

            // Returns when EmpresaSinc has no rows at all, whatever their sincDicas value.
            if (!ObjectContext.EmpresaSinc.Any())
            {
                return;
            }

            var itens = ObjectContext.Produtos.Include("ProdutosBase");
            foreach (var item in itens)
            {
                if (item.ProdutosBase != null && !string.IsNullOrEmpty(item.ProdutosBase.codigoNCM))
                {
                    foreach (var item1 in condicoes)
                    {
                        if (string.IsNullOrEmpty(item1.stringConexao))
                        {
                            continue;
                        }

                        // A new context per product and company, so each SaveChanges commits one
                        // pair alone; an exception midway leaves earlier companies already
                        // updated.
                        DadosEntities dc = new DadosEntities(item1.stringConexao);
                        var itemDestino = dc.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == item.ProdutosBase.codigo);
                        if (itemDestino != null && itemDestino.ProdutosBase != null)
                        {
                            if (string.IsNullOrEmpty(itemDestino.cest))
                            {
                                itemDestino.cest = item.cest;
                            }
                            if (string.IsNullOrEmpty(itemDestino.ProdutosBase.codigoNCM))
                            {
                                // Adds the code to the remote NCM table when absent, using the
                                // code itself as description, before the product is pointed at it.
                                if (!dc.NCM.Any(it=>it.codigoNCM == item.ProdutosBase.codigoNCM))
                                {
                                    dc.NCM.AddObject(new NCM
                                    {
                                        codigoNCM = item.ProdutosBase.codigoNCM,
                                        descricao = item.ProdutosBase.codigoNCM
                                    });
                                }
                                itemDestino.ProdutosBase.codigoNCM = item.ProdutosBase.codigoNCM;
                                itemDestino.ProdutosBase.dataUltUpdate = DateTime.Now;
                            }
                            // Runs whenever the remote product exists, even if neither field was
                            // empty and nothing changed.
                            dc.SaveChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends an edited ProdutosBase's new NCM and description to the remote bases, or, under
        /// clienteConecte, sends its description through SincLib.
        /// </summary>
        public static void AtualizarNCMEmpresas(ProdutosBase pb, DadosEntities ObjectContext)
        {
            var condicoes = from it in ObjectContext.EmpresaSinc
                                where it.sincDicas == false
                                select it;

            if (!ObjectContext.EmpresaSinc.Any())
            {
                return;
            }

            // No padrao row, or neither flag set, means the method does nothing.
            var parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it=>it.padrao);
            if (parametro != null && parametro.atualizarProdMultiEmpresa)
            {
                // pbOld reflects what is stored, not the edits held in pb; if pb is saved first,
                // both comparisons below see no change and nothing is sent.
                DadosEntities dcPb = new DadosEntities();
                ProdutosBase pbOld = dcPb.ProdutosBase.FirstOrDefault(it => it.idProdutosBase == pb.idProdutosBase);
                // Only a changed, non-empty NCM is sent; clearing the NCM locally never clears it
                // remotely.
                if (pbOld != null && pbOld.codigoNCM != pb.codigoNCM && !string.IsNullOrEmpty(pb.codigoNCM))
                {
                    foreach (var item1 in condicoes)
                    {
                        if (string.IsNullOrEmpty(item1.stringConexao))
                        {
                            continue;
                        }

                        DadosEntities dc = new DadosEntities(item1.stringConexao);
                        var itemDestino = dc.ProdutosBase.FirstOrDefault(it => it.codigo == pb.codigo);
                        if (itemDestino != null)
                        {
                            if (!dc.NCM.Any(it => it.codigoNCM == pb.codigoNCM))
                            {
                                dc.NCM.AddObject(new NCM
                                {
                                    codigoNCM = pb.codigoNCM,
                                    descricao = pb.codigoNCM
                                });
                            }
                            itemDestino.codigoNCM = pb.codigoNCM;
                            itemDestino.dataUltUpdate = DateTime.Now;
                            dc.SaveChanges();
                        }
                    }
                }

                // Checked apart from the NCM: a change in both fields walks the companies twice,
                // with separate contexts and saves.
                if (pbOld != null && pbOld.descricao != pb.descricao)
                {
                    foreach (var item1 in condicoes)
                    {
                        if (string.IsNullOrEmpty(item1.stringConexao))
                        {
                            continue;
                        }

                        DadosEntities dc = new DadosEntities(item1.stringConexao);
                        var itemDestino = dc.ProdutosBase.FirstOrDefault(it => it.codigo == pb.codigo);
                        if (itemDestino != null)
                        {
                            itemDestino.descricao = pb.descricao;
                            itemDestino.dataUltUpdate = DateTime.Now;
                            dc.SaveChanges();
                        }
                    }
                }
            }
            else if (parametro != null && parametro.clienteConecte)
            {
                DadosEntities dcPb = new DadosEntities();
                ProdutosBase pbOld = dcPb.ProdutosBase.FirstOrDefault(it => it.idProdutosBase == pb.idProdutosBase);
                // Here the trigger is pb's own descricaoFornecedor differing from its descricao,
                // not a change against the stored row.
                if (pb.descricaoFornecedor != pb.descricao)
                {
                    // The description is copied onto the row tracked by ObjectContext, which is
                    // then the single product handed to SincLib.
                    var itemMatriz = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it=>it.idProdutosBase == pb.idProdutosBase);
                    itemMatriz.ProdutosBase.descricao = pb.descricao;
                    List<Produtos> lista = new List<Produtos>();
                    lista.Add(itemMatriz);

                    SincLib sl = new SincLib();
                    sl.SincProdutosDescricoesTodosDestinos(ObjectContext, lista);
                }
            }
        }

        /// <summary>
        /// Sends an edited Produtos to every destination through SincLib when its prices or CEST
        /// changed, or only its description under clienteConecte.
        /// </summary>
        public static void AtualizarProdutoTodasMultiEmpresa(Produtos produtos, DadosEntities ObjectContext)
        {
            if (!ObjectContext.EmpresaSinc.Any())
            {
                return;
            }

            var parametro = ObjectContext.ParametrosGerais.FirstOrDefault(it=>it.padrao);
            if (parametro != null && (parametro.atualizarProdMultiEmpresa || parametro.incluirPodutoMultiEmpresa))
            {
                DadosEntities dcProd = new DadosEntities();
                Produtos prodOld = dcProd.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == produtos.idProdutos);
                // Sends when no stored row exists, when any of the four prices differs (stored
                // valorVenda 10.00 against 12.00), or when cest changed to a non-null value; equal
                // prices with a cest cleared to null send nothing.
                if (!(prodOld != null && prodOld.valorCusto == produtos.valorCusto && prodOld.valorVenda == produtos.valorVenda && prodOld.valorAtacado == produtos.valorAtacado && prodOld.valorPromocional == produtos.valorPromocional)
                    || (prodOld.cest != produtos.cest && produtos.cest != null))
                {
                    List<Produtos> lista = new List<Produtos>();
                    lista.Add(produtos);
                    // With incluirPodutoMultiEmpresa alone, only products whose idProdutos is 0 or
                    // less pass.
                    if (parametro.atualizarProdMultiEmpresa || produtos.idProdutos <= 0)
                    {
                        SincLib sl = new SincLib();
                        sl.SincProdutosTodosDestinos(ObjectContext, lista, false);
                    }
                }
            }
            else if (parametro != null && parametro.clienteConecte)
            {
                DadosEntities dcProd = new DadosEntities();
                Produtos prodOld = dcProd.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == produtos.idProdutos);
                // Under clienteConecte, price and CEST changes are ignored; only a changed
                // ProdutosBase description is sent.
                if (prodOld != null && produtos.ProdutosBase.descricao != prodOld.ProdutosBase.descricao)
                {
                    List<Produtos> lista = new List<Produtos>();
                    lista.Add(produtos);

                    SincLib sl = new SincLib();
                    sl.SincProdutosDescricoesTodosDestinos(ObjectContext, lista);
                }
            }
        }

        /// <summary>
        /// Lists, per product found locally, its stock in each EmpresaSinc base as one text block,
        /// one line per company.
        /// </summary>
        public static List<BalancoComparaDado> GetComparaEstoquesByFiltro(string valorBusca, bool apenasNegativos, DadosEntities ObjectContext)
        {
            // Every EmpresaSinc row, active or not.
            var condicoes = ObjectContext.EmpresaSinc;

            List<BalancoComparaDado> lista = new List<BalancoComparaDado>();

            IQueryable<Produtos> itens = null;
            itens = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Where(it => it.ProdutosBase.codigo.Contains(valorBusca) 
                || it.ProdutosBase.descricao.Contains(valorBusca) || it.ProdutosBase.codigoFornecedor.Contains(valorBusca) || it.ProdutosBase.descricaoFornecedor.Contains(valorBusca));
            if (apenasNegativos)
            {
                itens = itens.Where(it => it.ProdutosEstoque.estoque < 0);
            }
            // Returns null, not an empty list, when nothing matches locally.
            if (!itens.Any())
            {
                return null;
            }

            // Local products only choose the codes; local stock never appears in the result.
            var listaCodigos = itens.Select(it => it.ProdutosBase.codigo).ToList();
            int cont = 1;
            if (condicoes.Any())
            {
                try
                {
                    foreach (var item1 in condicoes)
                    {
                        if (string.IsNullOrEmpty(item1.stringConexao))
                        {
                            // Thrown inside the try, so the catch below turns it into a new
                            // ValidationException whose text is "ERRO:" plus this message.
                            throw new ValidationException("Impossível executar análise."+(string.Concat(item1.descricao, "\nVerificar conexões de Empresa Sinc\n")));
                        }

                        DadosEntities dc = new DadosEntities();
                        // The connection string is set on the context after construction, before
                        // the first query runs.
                        dc.Connection.ConnectionString = item1.stringConexao;
                        // listaCodigos is sent to the database as a list of values matched against
                        // ProdutosBase.codigo.
                        var itensComp = dc.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Where(it=>listaCodigos.Contains(it.ProdutosBase.codigo));
                        foreach (var item in itensComp)
                        {
                            // Entries are merged by codigo across companies: the first company to
                            // return a code creates the entry and takes the next id from 1; later
                            // ones append lines.
                            var itemNovo = lista.FirstOrDefault(it => it.codigoProduto == item.ProdutosBase.codigo);
                            if (itemNovo == null)
                            {
                                itemNovo = new BalancoComparaDado();
                                itemNovo.id = cont;
                                itemNovo.codigoProduto = item.ProdutosBase.codigo;
                                itemNovo.descricaoProduto = item.ProdutosBase.descricao;
                                // Stock printed with three decimals, e.g. estoque 12.5 gives
                                // "12.500" under an invariant culture; the decimal separator
                                // follows the current culture.
                                itemNovo.estoqueEmpresa = item1.descricao + ": " + item.ProdutosEstoque.estoque.ToString("f3") + "\n";
                                lista.Add(itemNovo);
                                cont++;
                            }
                            else
                            {
                                itemNovo.estoqueEmpresa += item1.descricao + ": " + item.ProdutosEstoque.estoque.ToString("f3") + "\n";
                            }
                        }
                    }
                }
                catch (Exception exx)
                {
                    throw new ValidationException("Impossível executar análise." + (string.Concat("\nERRO:"+exx.Message, "\n")));
                }
            }

            // Empty list when there are no EmpresaSinc rows, unlike the null returned above.
            return lista;
        }

        /// <summary>
        /// Builds a deferred query over active local products matching valor in the way tipoBusca
        /// selects.
        /// </summary>
        public static IQueryable<Produtos> GetProdutosTotaisProdutos(long documento, string valor, int tipoBusca, DadosEntities ObjectContext)
        {
            DadosEntities dc = ObjectContext;
            int idPessoa = 0;
            if (documento > 0)
            {
                var itemPessoa = dc.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => (it.PessoaFisica != null && it.PessoaFisica.cpf == documento)
                        || (it.PessoaJuridica != null && it.PessoaJuridica.cnpj == documento));
                if (itemPessoa != null)
                {
                    idPessoa = itemPessoa.idPessoa;
                }
            }

            //se passar o codigo de barras grande 
            if (valor.Length == 14 && valor.Substring(0, 1) == "0")
            {
                // A 14-character value starting with "0" loses that digit, e.g. "07891234567890"
                // becomes "7891234567890", and is then treated as 13 characters.
                valor = valor.Substring(1);
            }
            string valorCompatibilidade = "";
            if (!string.IsNullOrEmpty(valor) && valor.Length == 8)
            {
                // For 8 characters this takes the four characters at positions 3 to 6: "20000125"
                // gives "0012", parsed to 12 and compared as "12"; non-digits leave it empty.
                valorCompatibilidade = valor.Substring((valor.Length - 5), 4);
                int novoCodigoCompat = 0;
                if (int.TryParse(valorCompatibilidade, out novoCodigoCompat))
                {
                    valorCompatibilidade = novoCodigoCompat.ToString();
                }
                else
                {
                    valorCompatibilidade = "";
                }
            }
            else if (!string.IsNullOrEmpty(valor) && valor.Length == 13 && valor.Substring(0, 3) == "133")
            {
                // For 13 characters starting "133" this takes positions 3 to 11: "1330000045678"
                // gives "000004567", compared as "4567".
                valorCompatibilidade = valor.Substring((valor.Length - 10), 9);
                int novoCodigoCompat = 0;
                if (int.TryParse(valorCompatibilidade, out novoCodigoCompat))
                {
                    valorCompatibilidade = novoCodigoCompat.ToString();
                }
                else
                {
                    valorCompatibilidade = "";
                }
            }

            int valorInt = -1;
            // TryParse replaces the -1 with 0 when valor is not a valid int, so the idProdutos
            // comparisons then test against 0.
            int.TryParse(valor, out valorInt);


            // Only products with idSituacoesProduto 1 are searched, in every mode.
            IQueryable<Produtos> itens = dc.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Where(it => it.idSituacoesProduto == 1);

            switch (tipoBusca)
            {
                //por codigo
                case 1:
                    // Columns are lowercased before comparison but valor is not, so text matches
                    // need valor already in lower case.
                    itens = itens.Where(it => (it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.codigo ?? "").ToLower() == valor || (it.ProdutosBase.codigoEAN ?? "").ToLower() == valor));
                    break;
                //por codigo de fpornecedor
                case 2:
                    // Exact supplier code, or supplier description beginning with valor.
                    itens = itens.Where(it => ((it.ProdutosBase.codigoFornecedor ?? "").ToLower() == valor || 
                        (it.ProdutosBase.descricaoFornecedor ?? "").ToLower().StartsWith(valor)));
                    break;
                case 4:
                    // Each ProdutosINFO text field must equal valor in full; a partial match does
                    // not count.
                    itens = itens.Where(it => (it.ProdutosBase.ProdutosINFO.tags ?? "").ToLower() == valor || 
                        (it.ProdutosBase.ProdutosINFO.descricaoCurta ?? "").ToLower() == valor || (it.ProdutosBase.ProdutosINFO.descricaoLonga ?? "").ToLower() == valor || 
                        (it.ProdutosBase.ProdutosINFO.espeficicacao ?? "").ToLower() == valor);
                    break;
                //por contem na descrição
                case 3:
                    // The only mode using Contains, and the only one with no lowercasing on either
                    // side.
                    itens = itens.Where(it => (it.ProdutosBase.descricao ?? "").Contains(valor) || (it.ProdutosBase.descricaoFornecedor ?? "").Contains(valor));
                    break;
                //todos (precisa ser por padrão)
                default:
                    // Any tipoBusca other than 1 to 4 lands here, combining the code checks of
                    // mode 1 with a description prefix match.
                    itens = itens.Where(it => (it.idProdutos == valorInt || it.ProdutosBase.codigo == valorCompatibilidade || (it.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor)
                        || (it.ProdutosBase.codigo ?? "").ToLower() == valor || (it.ProdutosBase.codigoEAN ?? "").ToLower() == valor));
                    break;

            }
            // Nothing has been queried yet; the caller's enumeration runs it against
            // ObjectContext.
            return itens;
        }
    }
}
