/*
 * Applies one data action to an Entity Framework ObjectContext, chosen by the integer
 * AcaoDado.tipo: delete products, persons or NF-e records together with their dependent rows,
 * merge pairs of products, or hand XML content to an importer. InsertAcaoDado parses
 * AcaoDado.conteudo, marks entities for deletion or change (directly or through RemoverProduto and
 * RemoverPessoa), and then calls SaveChanges once, so the pending changes on db are committed in
 * one call. GravarlogErro writes an exception as a LogErrosAlertas row and discards any failure
 * that happens while logging.
 */
using System;
using System.Linq;
using DraleRio.Models;
using DraleRio.MyModels;
using System.Data;
using SiLibUtil.Helpers;

namespace SiLib
{
    public class AcaoLib
    {
        /// <summary>
        /// Builds the log row from the exception and saves it on the given context. Because
        /// SaveChanges is called here, any other pending changes already tracked by that same
        /// context are committed along with the log row.
        /// </summary>
        public static void GravarlogErro(System.Exception ex, DadosEntities ObjectContext)
        {
            // Every exception raised while logging is swallowed by the empty catch, including a
            // null context or a failing save, so this method never throws to its caller.
            try
            {
                var erro = new LogErrosAlertas();
                erro.data = DateTime.Now;
                erro.idTipoErroAlerta = 5;
                erro.erro = ex.Message;
                // Only one level of inner exception is recorded; when there is none, detalhes is
                // left unset.
                if (ex.InnerException != null)
                {
                    erro.detalhes = ex.InnerException.Message;
                }
                erro.stackTrace = ex.StackTrace;
                ObjectContext.LogErrosAlertas.AddObject(erro);
                ObjectContext.SaveChanges();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Dispatches on AcaoDado.tipo (1 products, 2 persons, 3 product merge, 4 NF-e, 5 XML
        /// import). Tipos 1 to 4 only mark changes on db, and the single SaveChanges at the end
        /// commits them. A tipo outside 1 to 5 makes no changes here but still saves whatever db
        /// already tracks.
        /// </summary>
        public static void InsertAcaoDado(AcaoDado AcaoDado, DadosEntities db)
        {
            // Computed for every tipo, even though tipos 3 and 5 read conteudo in their own way
            // and never use this list.
            var listaIds = Util.ExtraiValoresInt(AcaoDado.conteudo);
            if (AcaoDado.tipo == 1)
            {
                // The Include paths load the one-to-one children that RemoverProduto checks and
                // deletes, so they are tracked by db when each product is removed.
                var listaProdutos  = db.Produtos.Include("ProdutosBase").Include("ProdutosBase.ProdutosINFO").Include("ProdutosEstoque").Include("ProdutosICMS")
                                .Include("ProdutosIPI").Include("ProdutosFornecedorIPI").Include("ProdutosISSQN").Where(it => listaIds.Contains(it.idProdutos));
                foreach (Produtos item in listaProdutos)
                {
                    RemoverProduto(db, item);
                }
            }
            else if (AcaoDado.tipo == 2)
            {
                // These Include paths match the role rows that RemoverPessoa null-checks, so its
                // checks see the rows that are really present.
                var listaProdutos = db.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").Include("Clientes").Include("Funcionarios").Include("Fornecedores")
                                .Include("Transportadoras").Include("Contador").Include("Empresas").Include("CertificadosDigitais")
                                .Where(it => listaIds.Contains(it.idPessoa));
                foreach (Pessoa item in listaProdutos)
                {
                    RemoverPessoa(db, item);
                }
            }
            else if (AcaoDado.tipo == 3)
            {
                // Each non-empty line is "origem;destino", e.g. "12;34\n56;78" merges product 12
                // into 34 and 56 into 78. A trailing "\r" is tolerated because Convert.ToInt32
                // accepts trailing white space, but a line without ';' or with a non-numeric id
                // throws and aborts the whole action before SaveChanges.
                string[] arrLinha = AcaoDado.conteudo.Split('\n');
                foreach(string itArr in arrLinha)
                {
                    if (string.IsNullOrEmpty(itArr))
                    {
                        continue;
                    }
                    string[] arr = itArr.Split(';');
                    int idOrigem = Convert.ToInt32(arr[0]);
                    int idDestino = Convert.ToInt32(arr[1]);
                    // Merging a product into itself would double its stock at the summing step and
                    // then zero it and deactivate it, because both variables would refer to the
                    // same entity. For example, stock 10 would become 20 and then 0.
                    if (idOrigem == idDestino)
                    {
                        continue;
                    }

                    // FirstOrDefault yields null for an unknown id, and the copying below
                    // dereferences both products and their ProdutosBase, ProdutosEstoque and
                    // ProdutosICMS without checks. Both ids must therefore exist with those
                    // children.
                    Produtos prodSwap = db.Produtos.Include("ProdutosBase").Include("ProdutosBase.ProdutosINFO").Include("ProdutosEstoque").Include("ProdutosICMS")
                                .Include("ProdutosIPI").Include("ProdutosFornecedorIPI").Include("ProdutosISSQN").FirstOrDefault(it => it.idProdutos == idOrigem);
                    Produtos prodDestino = db.Produtos.Include("ProdutosBase")
                                .Include("ProdutosBase.ProdutosINFO")
                                .Include("ProdutosEstoque")
                                .Include("ProdutosICMS")
                                .Include("ProdutosIPI")
                                .Include("ProdutosFornecedorIPI")
                                .Include("ProdutosISSQN").FirstOrDefault(it => it.idProdutos == idDestino);

                    // Identity, supplier, unit, NCM and cost fields overwrite the destination's
                    // values; the destination keeps only its own code and whatever is not copied
                    // here.
                    prodDestino.ProdutosBase.codigoEAN = prodSwap.ProdutosBase.codigoEAN;
                    prodDestino.ProdutosBase.codigoEANTributado = prodSwap.ProdutosBase.codigoEANTributado;
                    prodDestino.ProdutosBase.idFornecedores = prodSwap.ProdutosBase.idFornecedores;
                    prodDestino.ProdutosBase.codigoFornecedor = prodSwap.ProdutosBase.codigoFornecedor;
                    prodDestino.ProdutosBase.descricaoFornecedor = prodSwap.ProdutosBase.descricaoFornecedor;
                    prodDestino.ProdutosBase.codigoUnidade = prodSwap.ProdutosBase.codigoUnidade;
                    prodDestino.ProdutosBase.codigoUnidadeTributada = prodSwap.ProdutosBase.codigoUnidadeTributada;
                    prodDestino.ProdutosBase.unidadeEstoque = prodSwap.ProdutosBase.unidadeEstoque;
                    prodDestino.ProdutosBase.codigoNCM = prodSwap.ProdutosBase.codigoNCM;
                    prodDestino.custoUltNotaEntrada = prodSwap.custoUltNotaEntrada;
                    prodDestino.valorCusto = prodSwap.valorCusto;
                    prodDestino.valorCustoAtual = prodSwap.valorCustoAtual;
                    prodDestino.valorCustoSemIPI = prodSwap.valorCustoSemIPI;
                    prodDestino.valorFrete = prodSwap.valorFrete;
                    prodDestino.valorSeguroOutros = prodSwap.valorSeguroOutros;
                    prodDestino.impostoIBPT = prodSwap.impostoIBPT;

                    // Stock is added rather than copied, so the total is preserved once the origin
                    // is zeroed further down. For example, destination 5 plus origin 3 gives 8.
                    prodDestino.ProdutosEstoque.estoque += prodSwap.ProdutosEstoque.estoque;
                    prodDestino.ProdutosEstoque.estoqueFiscal += prodSwap.ProdutosEstoque.estoqueFiscal;

                    prodDestino.ProdutosICMS.codigoSituacaoTributariaICMS = prodSwap.ProdutosICMS.codigoSituacaoTributariaICMS;
                    prodDestino.ProdutosICMS.idOrigemICMS = prodSwap.ProdutosICMS.idOrigemICMS;
                    prodDestino.ProdutosICMS.calculoCredito = prodSwap.ProdutosICMS.calculoCredito;
                    prodDestino.ProdutosICMS.codigoModalidadeBaseCalculoICMS = prodSwap.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    prodDestino.ProdutosICMS.reducaoBaseCalculo = prodSwap.ProdutosICMS.reducaoBaseCalculo;
                    prodDestino.ProdutosICMS.aliquota = prodSwap.ProdutosICMS.aliquota;

                    prodDestino.ProdutosICMS.codigoModalidadeBaseCalculoICMSST = prodSwap.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    prodDestino.ProdutosICMS.reducaoBaseCalculoST = prodSwap.ProdutosICMS.reducaoBaseCalculoST;
                    prodDestino.ProdutosICMS.margemValorAdicICMSST = prodSwap.ProdutosICMS.margemValorAdicICMSST;
                    prodDestino.ProdutosICMS.aliquotaST = prodSwap.ProdutosICMS.aliquotaST;
                    prodDestino.ProdutosICMS.aliquotaAplicadaCalcCred = prodSwap.ProdutosICMS.aliquotaAplicadaCalcCred;
                    prodDestino.ProdutosICMS.codigoMotivoDesoneracao = prodSwap.ProdutosICMS.codigoMotivoDesoneracao;
                    prodDestino.ProdutosICMS.baseCalculoOperacaoPropria = prodSwap.ProdutosICMS.baseCalculoOperacaoPropria;
                    prodDestino.ProdutosICMS.codigoUF = prodSwap.ProdutosICMS.codigoUF;
                    prodDestino.ProdutosICMS.descricao = prodSwap.ProdutosICMS.descricao;
                    prodDestino.ProdutosICMS.obs = prodSwap.ProdutosICMS.obs;
                    prodDestino.ProdutosICMS.codigoRegimeTributarioProd = prodSwap.ProdutosICMS.codigoRegimeTributarioProd;
                    prodDestino.ProdutosICMS.dataUltUpdate = prodSwap.ProdutosICMS.dataUltUpdate;
                    prodDestino.ProdutosICMS.valorUnitarioST = prodSwap.ProdutosICMS.valorUnitarioST;

                    // IPI data is copied only when the origin has it, and a destination row is
                    // created if needed. When the origin has none, the destination keeps its
                    // existing IPI unchanged.
                    if (prodSwap.ProdutosIPI != null)
                    {
                        if (prodDestino.ProdutosIPI == null)
                        {
                            prodDestino.ProdutosIPI = new ProdutosIPI();
                        }
                        prodDestino.ProdutosIPI.idSituacaoTributariaIPI = prodSwap.ProdutosIPI.idSituacaoTributariaIPI;
                        prodDestino.ProdutosIPI.codigoEnquadramentoLegal = prodSwap.ProdutosIPI.codigoEnquadramentoLegal;
                        prodDestino.ProdutosIPI.classeEnquadramento = prodSwap.ProdutosIPI.classeEnquadramento;
                        prodDestino.ProdutosIPI.cnpjProdutor = prodSwap.ProdutosIPI.cnpjProdutor;
                        prodDestino.ProdutosIPI.aliquota = prodSwap.ProdutosIPI.aliquota;
                        prodDestino.ProdutosIPI.codigoSeloControle = prodSwap.ProdutosIPI.codigoSeloControle;                        
                        prodDestino.ProdutosIPI.dataUltUpdate = prodSwap.ProdutosIPI.dataUltUpdate;
                    }

                    // Supplier IPI follows the same rule as the IPI block above.
                    if (prodSwap.ProdutosFornecedorIPI != null)
                    {
                        if (prodDestino.ProdutosFornecedorIPI == null)
                        {
                            prodDestino.ProdutosFornecedorIPI = new ProdutosFornecedorIPI();
                        }
                        prodDestino.ProdutosFornecedorIPI.idSituacaoTributariaIPI = prodSwap.ProdutosFornecedorIPI.idSituacaoTributariaIPI;
                        prodDestino.ProdutosFornecedorIPI.codigoEnquadramentoLegal = prodSwap.ProdutosFornecedorIPI.codigoEnquadramentoLegal;
                        prodDestino.ProdutosFornecedorIPI.classeEnquadramento = prodSwap.ProdutosFornecedorIPI.classeEnquadramento;
                        prodDestino.ProdutosFornecedorIPI.cnpjProdutor = prodSwap.ProdutosFornecedorIPI.cnpjProdutor;
                        prodDestino.ProdutosFornecedorIPI.aliquota = prodSwap.ProdutosFornecedorIPI.aliquota;
                        prodDestino.ProdutosFornecedorIPI.codigoSeloControle = prodSwap.ProdutosFornecedorIPI.codigoSeloControle;
                        prodDestino.ProdutosFornecedorIPI.dataUltUpdate = prodSwap.ProdutosFornecedorIPI.dataUltUpdate;
                    }

                    prodDestino.dataUltUpdate = DateTime.Now;
                    // The history entry on the destination names the origin's code, so the merge
                    // can be traced from either product.
                    ProdutosLib.GerarHistoricoProd(prodDestino, "MESCLAGEM DE PRODUTO ORIGEM: " + prodSwap.ProdutosBase.codigo, false);

                    // The origin is kept but deactivated rather than deleted, so rows that
                    // reference it stay valid.
                    prodSwap.idSituacoesProduto = 500; // DESATIVAR 
                    // The supplier code is saved into descricaoFornecedor before codigoFornecedor
                    // is overwritten with "-1000". Swapping these two lines would lose the code.
                    prodSwap.ProdutosBase.descricaoFornecedor = prodSwap.ProdutosBase.codigoFornecedor;
                    prodSwap.ProdutosBase.codigoFornecedor = "-1000";
                    prodSwap.dataUltUpdate = DateTime.Now;
                    // Records the mapping as "origin code => destination code", e.g. "A01 => B02".
                    prodSwap.descricaoAlternativa = prodSwap.ProdutosBase.codigo + " => " + prodDestino.ProdutosBase.codigo;
                    // Zeroed only after its stock was added to the destination, so no stock is
                    // counted twice.
                    prodSwap.ProdutosEstoque.estoque = 0;
                    prodSwap.ProdutosEstoque.estoqueFiscal = 0;
                    ProdutosLib.GerarHistoricoProd(prodSwap, "PRODUTO EXCLUIDO NA MESCLAGEM DE PRODUTO DESTINO: " + prodDestino.ProdutosBase.codigo, false);
                }
            }
            else if (AcaoDado.tipo == 4)
            {
                // The NF-e list is materialised with ToList, and so is every child collection
                // below, because DeleteObject also removes an entity from the related navigation
                // collections, which would change a collection while it is being enumerated.
                var listaNfe = db.NFE.Include("ItensNFE").Include("VolumesNFE").Include("DuplicatasNFE").Include("TransmiteNFE").Include("PagamentosNFCe")
                                .Include("ArquivosNFE").Include("ArquivosXML").Where(it => listaIds.Contains(it.idNFE));
                foreach (NFE item in listaNfe.ToList())
                {
                    foreach (ItensNFE itemObj in item.ItensNFE.ToList())
                    {
                        itemObj.idProdutos = null;
                        db.ItensNFE.DeleteObject(itemObj);
                    }
                    foreach (VolumesNFE itemObj in item.VolumesNFE.ToList())
                    {
                        db.VolumesNFE.DeleteObject(itemObj);
                    }
                    foreach (DuplicatasNFE itemObj in item.DuplicatasNFE.ToList())
                    {
                        db.DuplicatasNFE.DeleteObject(itemObj);
                    }
                    foreach (TransmiteNFE itemObj in item.TransmiteNFE.ToList())
                    {
                        // DFe rows linked through a transmission are deleted before the
                        // transmission itself, so no remaining row refers to it when the changes
                        // are saved.
                        var listaExtrasTransmite = db.DFe.Where(it => it.idTransmiteNFE == itemObj.idTransmiteNFE);
                        foreach (DFe itemObj2 in listaExtrasTransmite.ToList())
                        {
                            db.DFe.DeleteObject(itemObj2);
                        }
                        db.TransmiteNFE.DeleteObject(itemObj);
                    }
                    foreach (PagamentosNFCe itemObj in item.PagamentosNFCe.ToList())
                    {
                        db.PagamentosNFCe.DeleteObject(itemObj);
                    }
                    foreach (ArquivosNFE itemObj in item.ArquivosNFE.Where(it => it.idNFE == item.idNFE).ToList())
                    {
                        db.ArquivosNFE.DeleteObject(itemObj);
                    }

                    foreach (ArquivosXML itemObj in item.ArquivosXML.Where(it => it.idNFE == item.idNFE).ToList())
                    {
                        db.ArquivosXML.DeleteObject(itemObj);
                    }

                    // NFEImportadas and directly linked DFe rows are not among the Include paths,
                    // so they are queried by idNFE here.
                    foreach (NFEImportadas itemObj in db.NFEImportadas.Where(it => it.idNFE == item.idNFE).ToList())
                    {
                        db.NFEImportadas.DeleteObject(itemObj);
                    }

                    foreach (DFe itemObj in db.DFe.Where(it => it.idNFE == item.idNFE).ToList())
                    {
                        db.DFe.DeleteObject(itemObj);
                    }
                                        
                    // The NF-e itself is marked last, after all of its dependent rows.
                    db.NFE.DeleteObject(item);
                }
            }
            else if (AcaoDado.tipo == 5)
            {
                // The import runs on its own new context, so its work is separate from db and is
                // not part of the SaveChanges below. conteudo is passed through as-is to the
                // importer.
                var db2 = new DadosEntities();
                NFEImportLib NFEImportLib = new NFEImportLib();
                NFEImportLib.ImportarXMLNFe(db2, AcaoDado.conteudo, true, true, true, false);
            }
            db.SaveChanges();
        }

        /// <summary>
        /// Marks a person, each of its one-to-one role rows, its certificates, and its accounts
        /// with their movements for deletion. Nothing is saved here, so the caller must call
        /// SaveChanges. The role null checks only see rows already loaded, which the Include paths
        /// in InsertAcaoDado provide.
        /// </summary>
        public static void RemoverPessoa(DadosEntities db, Pessoa item)
        {
            if (item.PessoaFisica != null)
            {
                db.PessoaFisica.DeleteObject(item.PessoaFisica);
            }

            if (item.PessoaJuridica != null)
            {
                db.PessoaJuridica.DeleteObject(item.PessoaJuridica);
            }

            if (item.Clientes != null)
            {
                db.Clientes.DeleteObject(item.Clientes);
            }

            if (item.Funcionarios != null)
            {
                db.Funcionarios.DeleteObject(item.Funcionarios);
            }

            if (item.Fornecedores != null)
            {
                db.Fornecedores.DeleteObject(item.Fornecedores);
            }

            if (item.Transportadoras != null)
            {
                db.Transportadoras.DeleteObject(item.Transportadoras);
            }

            if (item.Empresas != null)
            {
                db.Empresas.DeleteObject(item.Empresas);
            }

            if (item.Contador != null)
            {
                db.Contador.DeleteObject(item.Contador);
            }
                        
            // Unlike the role rows, the certificate collection is not null-checked, so it must be
            // loaded or empty. It is copied with ToList before the deletions change it.
            foreach (CertificadosDigitais itemObj in item.CertificadosDigitais.ToList())
            {
                db.CertificadosDigitais.DeleteObject(itemObj);
            }

            // Accounts are not part of the caller's Include paths, so they are queried here
            // together with their movements. The movements are deleted before each account that
            // owns them.
            foreach (PessoaConta itemObj in db.PessoaConta.Include("MovimentoContaPessoa").Where(it => it.idPessoa == item.idPessoa).ToList())
            {
                foreach (MovimentoContaPessoa itemObj2 in itemObj.MovimentoContaPessoa.ToList())
                {
                    db.MovimentoContaPessoa.DeleteObject(itemObj2);
                }
                db.PessoaConta.DeleteObject(itemObj);
            }


            // The person row is marked last, after every row that refers to it.
            db.Pessoa.DeleteObject(item);
        }

        /// <summary>
        /// Marks a product, its one-to-one tax, stock and base rows, its supplier links and its
        /// change history for deletion. As with RemoverPessoa, saving is left to the caller.
        /// </summary>
        private static void RemoverProduto(DadosEntities db, Produtos item)
        {
            // ProdutosBase is dereferenced here before its own null check below, so the product
            // must have a ProdutosBase. ProdutosINFO hangs off the base row and is removed first.
            if (item.ProdutosBase.ProdutosINFO != null)
            {
                db.ProdutosINFO.DeleteObject(item.ProdutosBase.ProdutosINFO);
            }

            if (item.ProdutosBase != null)
            {
                db.ProdutosBase.DeleteObject(item.ProdutosBase);
            }

            if (item.ProdutosEstoque != null)
            {
                db.ProdutosEstoque.DeleteObject(item.ProdutosEstoque);
            }

            if (item.ProdutosICMS != null)
            {
                db.ProdutosICMS.DeleteObject(item.ProdutosICMS);
            }

            if (item.ProdutosISSQN != null)
            {
                db.ProdutosISSQN.DeleteObject(item.ProdutosISSQN);
            }

            if (item.ProdutosFornecedorIPI != null)
            {
                db.ProdutosFornecedorIPI.DeleteObject(item.ProdutosFornecedorIPI);
            }

            if (item.ProdutosIPI != null)
            {
                db.ProdutosIPI.DeleteObject(item.ProdutosIPI);
            }

            // Supplier links and history rows are not loaded by the caller's Include paths, so
            // they are queried by idProdutos and copied with ToList before being deleted.
            foreach (ProdutosFornecedores itemObj in db.ProdutosFornecedores.Where(it => it.idProdutos == item.idProdutos).ToList())
            {
                db.ProdutosFornecedores.DeleteObject(itemObj);
            }

            foreach (ProdutosHistMudanca itemObj in db.ProdutosHistMudanca.Where(it => it.idProdutos == item.idProdutos).ToList())
            {
                db.ProdutosHistMudanca.DeleteObject(itemObj);
            }
            // The product row is marked last, after all rows that depend on it.
            db.Produtos.DeleteObject(item);
        }
    }
}
