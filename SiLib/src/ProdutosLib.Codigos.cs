/*
 * Matches invoice items to products and generates product and supplier codes that are not already
 * in use. When EmpresaSinc lists other databases, every check opens a context on each listed
 * connection string; otherwise only the given context is queried. Suppliers are matched across
 * databases by CPF or CNPJ, because the same supplier can have a different idPessoa in each
 * database. GetProximoCodigoFornecedor and GeraCodigoUnico(DadosEntities) also write their
 * last-used counters back with SaveChanges, so calling them changes stored data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using DraleRio.MyModels;
using SiLibUtil.Helpers;
using System.Transactions;
using System.ComponentModel.DataAnnotations;

namespace SiLib {
    public static partial class ProdutosLib {
        /// <summary>
        /// Returns a deferred query over the products matched by the items of the given invoices.
        /// Items with no matching product are left out, duplicate ids are harmless because the
        /// filter uses Contains, and an empty id list gives an empty query.
        /// </summary>
        public static IQueryable<Produtos> GetListaProdutosByNFe(string listaNFe, DadosEntities ObjectContext) {
            //quebrar string em array
            List<int> listaNotas = Util.ExtraiValoresInt(listaNFe);

            // NFE is included because the loop reads each item's emitter and receiver ids.
            var listaitensnfe = ObjectContext.ItensNFE.Include("NFE").Where(it => listaNotas.Contains(it.idNFE));

            List<int> listaIdsProdutos = new List<int>();

            // Enumerating runs the item query, and each item then runs its own lookups, so the
            // cost grows with the item count.
            foreach (var item in listaitensnfe) {
                // A match here means the emitter is one of the local companies, so the supplier to
                // assume is the receiver. With no match, the emitter is taken as the supplier.
                var objEmp = ObjectContext.Empresas.FirstOrDefault(it => it.idEmpresa == item.NFE.idPessoaEmitente);

                Produtos produtoNFE = null;

                if (objEmp == null) {
                    // An origemCadastro of 0 tries the base code first and the supplier label code
                    // second; any other value tries them in the reverse order.
                    if (item.origemCadastro == 0) {
                        //produto pelo codigo base
                        produtoNFE = ObjectContext.Produtos.FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto);
                        if (produtoNFE == null) {
                            //nao existe produto pelo codigo base. Buscar pelo codigo etiqueta
                            produtoNFE = ObjectContext.Produtos.FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.NFE.idPessoaEmitente);
                            // The id is recorded only when one of the two lookups finds a product;
                            // otherwise the item is dropped.
                            if (produtoNFE != null) {
                                listaIdsProdutos.Add(produtoNFE.idProdutos);
                            }//else continue, nao manda produto
                        } else {
                            listaIdsProdutos.Add(produtoNFE.idProdutos);
                        }
                    } else {
                        //produto pelo codigo da etiqueta do forn
                        if (item.idFornecedorProd.HasValue) {
                            // An explicit idFornecedorProd on the item takes precedence over the
                            // supplier inferred from the invoice parties.
                            produtoNFE = ObjectContext.Produtos.FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.idFornecedorProd);
                        } else {
                            produtoNFE = ObjectContext.Produtos.FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.NFE.idPessoaEmitente);
                        }
                        if (produtoNFE == null) {
                            //nao existe produto pelo codigo da etiqueta do forn
                            produtoNFE = ObjectContext.Produtos.FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto);
                            if (produtoNFE != null) {
                                listaIdsProdutos.Add(produtoNFE.idProdutos);
                            }
                        } else {
                            listaIdsProdutos.Add(produtoNFE.idProdutos);
                        }
                    }
                } else {
                    // Same two orders as above, but the label lookup falls back to the receiver,
                    // because the emitter is a local company here.
                    if (item.origemCadastro == 0) {
                        //produto pelo codigo base
                        produtoNFE = ObjectContext.Produtos.FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto);
                        if (produtoNFE == null) {
                            //nao existe produto pelo codigo base. Buscar pelo codigo etiqueta
                            if (item.idFornecedorProd.HasValue) {
                                produtoNFE = ObjectContext.Produtos.FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.idFornecedorProd);
                            } else {
                                produtoNFE = ObjectContext.Produtos.FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.NFE.idPessoaDestinatario);
                            }

                            if (produtoNFE != null) {
                                listaIdsProdutos.Add(produtoNFE.idProdutos);
                            }
                        } else {
                            listaIdsProdutos.Add(produtoNFE.idProdutos);
                        }

                    } else {
                        //produto pelo codigo etiqueta
                        if (item.idFornecedorProd.HasValue) {
                            produtoNFE = ObjectContext.Produtos.FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.idFornecedorProd);
                        } else {
                            produtoNFE = ObjectContext.Produtos.FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item.codigoProduto && it.ProdutosBase.idFornecedores == item.NFE.idPessoaDestinatario);
                        }
                        if (produtoNFE == null) {
                            //nao existe produto pelo codigo da etiqueta do forn
                            produtoNFE = ObjectContext.Produtos.FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto);
                            if (produtoNFE != null) {
                                listaIdsProdutos.Add(produtoNFE.idProdutos);
                            }
                        } else {
                            listaIdsProdutos.Add(produtoNFE.idProdutos);
                        }
                    }
                }
            }


            // The filter uses the ids collected above, so the returned products keep no link to
            // the items they came from.
            IQueryable<Produtos> result = null;
            // The query is not executed here, so ObjectContext must stay usable until the caller
            // enumerates the result.
            result = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque")
                .Include("ProdutosBase.ProdutosINFO").Include("ProdutosBase.UnidadeMedida").Include("ProdutosBase.Fornecedores")
                .Include("ProdutosBase.Fornecedores.Pessoa")
                .Include("ProdutosICMS")
                .Include("ProdutosISSQN")
                .Include("ProdutosIPI")
                .Include("ProdutosFornecedorIPI")
                .Include("CategoriaPagamento")
                .Include("SituacoesProdutos")
                .Where(it => listaIdsProdutos.Contains(it.idProdutos));

            return result;
        }

        /// <summary>
        /// Returns the descricao of the first sync database in which this supplier already has a
        /// product with this label code. It returns "ATUAL" when no sync databases exist and the
        /// code is found locally, and null in every other case.
        /// </summary>
        public static string ExisteCodigoFornecedor(int idFornecedor, string codigoFornecedor, DadosEntities ObjectContext) {
            var fornecedorVerifica = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == idFornecedor);

            if (fornecedorVerifica == null) {
                return null;
            }

            // This stays 0 when the person has neither a PessoaFisica nor a PessoaJuridica.
            long docFornecedor = 0;

            if (fornecedorVerifica.PessoaFisica != null) {
                docFornecedor = fornecedorVerifica.PessoaFisica.cpf;
            } else if (fornecedorVerifica.PessoaJuridica != null) {
                docFornecedor = fornecedorVerifica.PessoaJuridica.cnpj;
            }

            // A supplier with no usable document returns null before any code lookup, including
            // the local one.
            if (docFornecedor <= 0) {
                return null;
            }

            // This is a query, so Any and the foreach below each read the table.
            var listaSinc = ObjectContext.EmpresaSinc;

            string retorno = null;

            if (listaSinc.Any()) {
                foreach (EmpresaSinc db in listaSinc) {
                    if (string.IsNullOrEmpty(db.stringConexao)) {
                        // One empty connection string aborts the whole check, even when other
                        // databases could be queried.
                        throw new ValidationException("Impossível executar análise." + db.descricao + "\nVerificar conexões de Empresa Sinc\n");
                    }

                    // Each sync database gets its own context, pointed at it by replacing the
                    // connection string.
                    DadosEntities Context2 = new DadosEntities();
                    Context2.Connection.ConnectionString = db.stringConexao;

                    // The supplier is located by document number, because its id in that database
                    // can differ from idFornecedor.
                    Pessoa fornVerifica = Context2.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.PessoaFisica != null && it.PessoaFisica.cpf == docFornecedor || it.PessoaJuridica != null && it.PessoaJuridica.cnpj == docFornecedor);

                    if (fornVerifica == null) {
                        continue;
                    }

                    // The code is compared for the supplier id that belongs to that database.
                    var codFornVerifica = Context2.Produtos.Include("ProdutosBase").Any(it => it.ProdutosBase.codigoFornecedor == codigoFornecedor && it.ProdutosBase.idFornecedores == fornVerifica.idPessoa);

                    if (codFornVerifica) {
                        retorno = db.descricao;
                        break;
                    }
                }
            } else {
                // Without sync databases, idFornecedor is used directly as the supplier id of the
                // products.
                var codFornVerifica = ObjectContext.Produtos.Include("ProdutosBase").Any(it => it.ProdutosBase.codigoFornecedor == codigoFornecedor && it.ProdutosBase.idFornecedores == idFornecedor);

                if (codFornVerifica) {
                    retorno = "ATUAL";
                }
            }
            return retorno;
        }

        /// <summary>
        /// Returns a list with one entry whose Id stays 0 and whose Descricao is set to the next
        /// free numeric label code. When the person is not found, Descricao is left unset.
        /// </summary>
        public static List<ListaDado> GetProximoCodigoFornecedor(int idFornecedor, DadosEntities ObjectContext) {
            List<ListaDado> retorno = new List<ListaDado>();

            ListaDado item = new ListaDado();
            item.Id = 0; //0 nao acha prox codigo

            retorno.Add(item);

            // This record's ultimoCodigoUsado is the starting hint for the local searches.
            Fornecedores fornecedorJaUsado = ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == idFornecedor);

            long i = 0;

            string iSTR = "";

            bool existe = false;

            var fornecedorVerifica = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == idFornecedor);

            if (fornecedorVerifica == null) {
                return retorno;
            }

            long docFornecedor = 0;

            if (fornecedorVerifica.PessoaFisica != null) {
                docFornecedor = fornecedorVerifica.PessoaFisica.cpf;
            } else if (fornecedorVerifica.PessoaJuridica != null) {
                docFornecedor = fornecedorVerifica.PessoaJuridica.cnpj;
            }

            // A supplier without a document cannot be matched in other databases, so only the
            // local products are searched.
            if (docFornecedor <= 0) {
                // Example: with ultimoCodigoUsado "40", the first pass jumps i from 1 to 40. If
                // "40" is taken, the next pass checks 41, and the loop stops at the first free
                // code.
                do {
                    i++;
                    //passar como string para verificar no banco
                    iSTR = i.ToString();

                    long codigoAtualForn = 0;
                    if (long.TryParse(fornecedorJaUsado.ultimoCodigoUsado, out codigoAtualForn)) {
                        if (codigoAtualForn > i) {
                            i = codigoAtualForn;
                            iSTR = i.ToString();
                        }
                    }

                    // Codes are stored as strings, so the candidate is compared as its decimal
                    // text.
                    if (ObjectContext.Produtos.Include("ProdutosBase").Any(it => it.ProdutosBase.codigoFornecedor == iSTR && it.ProdutosBase.idFornecedores == idFornecedor)) {
                        existe = true;
                    } else {
                        existe = false;
                    }
                } while (existe);

                // One less than the returned code is stored, so the returned code itself is not
                // recorded as used here.
                fornecedorJaUsado.ultimoCodigoUsado = (i - 1) + "";
                ObjectContext.SaveChanges();

                item.Descricao = i + "";

                return retorno;
            } else {
                // With sync databases, a code must be free for this supplier in every database
                // that has the supplier.
                var listaSinc = ObjectContext.EmpresaSinc;

                if (listaSinc.Any()) {
                    // Each pass raises i and walks the databases in order. A conflict ends the
                    // pass early, and the next pass tries i + 1.
                    do {
                        bool temConflito = false;
                        i++;

                        foreach (EmpresaSinc db in listaSinc) {
                            if (string.IsNullOrEmpty(db.stringConexao)) {
                                throw new ValidationException("Impossível executar análise." + db.descricao + "\nVerificar conexões de Empresa Sinc\n");
                            }

                            DadosEntities Context2 = new DadosEntities();
                            Context2.Connection.ConnectionString = db.stringConexao;
                            //passar como string para verificar no banco
                            iSTR = i.ToString();

                            // Fornecedores is included because that database's ultimoCodigoUsado
                            // is read below.
                            Pessoa fornVerifica = Context2.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").Include("Fornecedores").FirstOrDefault(it => it.PessoaFisica != null && it.PessoaFisica.cpf == docFornecedor || it.PessoaJuridica != null && it.PessoaJuridica.cnpj == docFornecedor);

                            // Databases that lack this supplier, or its Fornecedores record, do
                            // not constrain the code.
                            if (fornVerifica == null || fornVerifica.Fornecedores == null) {
                                continue;
                            }

                            long codigoAtualForn = 0;
                            if (long.TryParse(fornVerifica.Fornecedores.ultimoCodigoUsado, out codigoAtualForn)) {
                                // A branch whose last used code is ahead restarts the pass at that
                                // code, so every branch is checked at the raised value.
                                if (codigoAtualForn > i) {
                                    // Example: if i is 5 and a database holds 12, i becomes 11,
                                    // and the next pass's increment makes it 12.
                                    i = codigoAtualForn - 1;
                                    existe = true;
                                    temConflito = true;
                                    break;
                                }
                            }

                            // The supplier id from that database is used, not idFornecedor.
                            if (Context2.Produtos.Include("ProdutosBase").Any(it => it.ProdutosBase.codigoFornecedor == iSTR && it.ProdutosBase.idFornecedores == fornVerifica.idPessoa)) {
                                existe = true;
                                temConflito = true;
                                break;
                            } else {
                                // When the code is free in a database, that database's counter is
                                // set to i and saved at once, before later databases are checked.
                                // A conflict further on leaves these earlier writes in place.
                                Fornecedores fornEncontrado = Context2.Fornecedores.FirstOrDefault(it => it.idFornecedores == fornVerifica.idPessoa);

                                fornEncontrado.ultimoCodigoUsado = i + "";

                                Context2.SaveChanges();
                            }
                        }

                        //so chega aqui se nao existe em todas conexoes
                        if (!temConflito) {
                            // A full pass with no conflict ends the search; this includes a pass
                            // in which every database was skipped, which returns 1.
                            break;
                        }
                    } while (existe);
                } else {
                    // Without sync databases, the search is the same as in the branch for a
                    // supplier without a document.
                    do {
                        i++;
                        //passar como string para verificar no banco
                        iSTR = i.ToString();

                        long codigoAtualForn = 0;
                        if (long.TryParse(fornecedorJaUsado.ultimoCodigoUsado, out codigoAtualForn)) {
                            if (codigoAtualForn > i) {
                                i = codigoAtualForn;
                                iSTR = i.ToString();
                            }
                        }

                        if (ObjectContext.Produtos.Include("ProdutosBase").Any(it => it.ProdutosBase.codigoFornecedor == iSTR && it.ProdutosBase.idFornecedores == idFornecedor)) {
                            existe = true;
                        } else {
                            existe = false;
                        }
                    } while (existe);

                    fornecedorJaUsado.ultimoCodigoUsado = (i - 1) + "";
                    ObjectContext.SaveChanges();
                }

                item.Descricao = i + "";

                return retorno;
            }
        }

        /// <summary>
        /// Returns codigoSugestao when it is free. Otherwise it returns a code from
        /// GeraCodigoUnico(DadosEntities).
        /// </summary>
        public static string GeraCodigoUnico(string codigoSugestao, int? idReferencia, int? idPontoVenda, DadosEntities ObjectContext) {
            var listaSinc = ObjectContext.EmpresaSinc;

            // With sync databases, the point of sale is not considered, and every database is
            // checked before deciding.
            if (listaSinc.Any()) {
                try {
                    bool existe = false;
                    foreach (EmpresaSinc db in listaSinc) {
                        if (string.IsNullOrEmpty(db.stringConexao)) {
                            throw new ValidationException("Impossível determinar código único.\nVerificar conexões de Empresa Sinc\n");
                        }

                        DadosEntities Context2 = new DadosEntities();
                        Context2.Connection.ConnectionString = db.stringConexao;

                        if (Context2.ProdutosBase.Any(it => it.codigo == codigoSugestao)) {
                            // With a reference id, the code does not conflict when its owner is
                            // the referenced record itself, as happens when that record is being
                            // edited.
                            if (idReferencia.HasValue) {
                                ProdutosBase obj = Context2.ProdutosBase.FirstOrDefault(it => it.codigo == codigoSugestao);

                                // Only the first row carrying the code is compared with the
                                // reference.
                                if (obj.idProdutosBase != idReferencia) {
                                    existe = true;
                                }
                            } else {
                                existe = true;
                            }
                        }
                    }
                    if (!existe) {
                        return codigoSugestao;
                    }
                    //se retornou aqui existe o codigo
                    if (existe) {
                        // Any exception from the generator is also caught below and wrapped again,
                        // so its message appears nested.
                        return GeraCodigoUnico(ObjectContext);
                    }

                    return null;
                } catch (Exception ex) {
                    // This catch also wraps the ValidationException thrown for an empty connection
                    // string.
                    throw new ValidationException("Impossível determinar código único.\nERRO:" + ex.Message + "\n");
                }
            } else {
                // With a point of sale, the code only has to be free within that point of sale;
                // without one, it must be free across all of ProdutosBase.
                if (idPontoVenda.HasValue) {
                    //verifica se o codigo escolhido ja existe para o mesmo ponto de venda
                    if (!ObjectContext.ProdutosBase.Any(it => it.codigo == codigoSugestao && it.idPontoVenda == idPontoVenda)) {
                        return codigoSugestao;
                    } else {
                        return GeraCodigoUnico(ObjectContext);
                    }
                } else if (!ObjectContext.ProdutosBase.Any(it => it.codigo == codigoSugestao)) {
                    return codigoSugestao;
                } else {
                    return GeraCodigoUnico(ObjectContext);
                }
            }
        }

        /// <summary>
        /// Generates a code that no ProductsBase row holds in any sync database, or locally when
        /// there are none. Sequential mode counts up from the stored counter; otherwise random
        /// EAN13 values are drawn until one is free.
        /// </summary>
        public static string GeraCodigoUnico(DadosEntities ObjectContext) {
            // Without a default parameters row, codes come from Util.GerarEAN13 and no counter is
            // saved.
            ParametrosGerais objParam = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            var listaSinc = ObjectContext.EmpresaSinc;

            bool existe = false;
            string codigoSugestao = "";

            int i = 0;
            // Sequential codes start right after the stored counter, or at 1 when there is none.
            if (objParam != null && objParam.ultimoCodigoSequencial.HasValue) {
                i = objParam.ultimoCodigoSequencial.Value;
            }
            do {
                existe = false;

                // The flag is read on every pass, but it does not change during the loop, so a
                // single call uses only one mode.
                if (objParam != null && objParam.codigoProdutoSequencial) {
                    i++;

                    codigoSugestao = i.ToString();
                } else {
                    codigoSugestao = Util.GerarEAN13();
                }

                // Every database is queried even after a hit, and a hit in any of them rejects the
                // candidate.
                if (listaSinc.Any()) {
                    try {
                        foreach (EmpresaSinc db in listaSinc) {
                            if (string.IsNullOrEmpty(db.stringConexao)) {
                                throw new ValidationException("Impossível determinar código único.\nVerificar conexões de Empresa Sinc\n");
                            }

                            DadosEntities Context2 = new DadosEntities();
                            Context2.Connection.ConnectionString = db.stringConexao;

                            if (Context2.ProdutosBase.Any(it => it.codigo == codigoSugestao)) {
                                existe = true;
                            }
                        }
                    } catch (Exception ex) {
                        // Any failure while checking, including an empty connection string, is
                        // reported as a ValidationException.
                        throw new ValidationException("Impossível determinar código único.\nERRO:" + ex.Message + "\n");
                    }
                } else {
                    if (ObjectContext.ProdutosBase.Any(it => it.codigo == codigoSugestao)) {
                        existe = true;
                    }
                }
            } while (existe);

            // The counter is saved 5 below the last candidate, with a floor of 1. Example: i of
            // 103 stores 98, so the next call starts at 99; i of 3 gives -2, so 1 is stored. In
            // EAN13 mode i is not incremented, so each call lowers the stored counter by 5, down
            // to 1.
            if (objParam != null) {
                try {
                    objParam.ultimoCodigoSequencial = Convert.ToInt32(i - 5);
                    if (objParam.ultimoCodigoSequencial <= 0) {
                        objParam.ultimoCodigoSequencial = 1;
                    }

                    // A failed save is swallowed, and the generated code is still returned.
                    ObjectContext.SaveChanges();
                } catch {
                }
            }
            return codigoSugestao;
        }



        /// <summary>
        /// Draws serials from Util.GerarSerialEAN13 until one matches no EANSistema in
        /// ProdutosSeriais, checking every sync database or, when there are none, the local one. No
        /// counter is kept.
        /// </summary>
        public static string GeraSerialUnico(DadosEntities ObjectContext) {
            var listaSinc = ObjectContext.EmpresaSinc;

            bool existe = false;
            string codigoSugestao = "";

            do {
                existe = false;

                codigoSugestao = Util.GerarSerialEAN13();


                if (listaSinc.Any()) {
                    try {
                        foreach (EmpresaSinc db in listaSinc) {
                            if (string.IsNullOrEmpty(db.stringConexao)) {
                                throw new ValidationException("Impossível determinar código único.\nVerificar conexões de Empresa Sinc\n");
                            }

                            DadosEntities Context2 = new DadosEntities();
                            Context2.Connection.ConnectionString = db.stringConexao;

                            // A hit in any database sends the loop back for a new serial.
                            if (Context2.ProdutosSeriais.Any(it => it.EANSistema == codigoSugestao)) {
                                existe = true;
                            }
                        }
                    } catch (Exception ex) {
                        throw new ValidationException("Impossível determinar código único.\nERRO:" + ex.Message + "\n");
                    }
                } else {
                    if (ObjectContext.ProdutosSeriais.Any(it => it.EANSistema == codigoSugestao)) {
                        existe = true;
                    }
                }
            } while (existe);

            return codigoSugestao;
        }
    }
}
