/*
 * Runs one-off maintenance jobs and a few lookups over the entity model for the domain service.
 * Most jobs load a set of rows through the shared ObjectContext, rewrite fields in memory and
 * persist them with SaveChanges, then return null because the caller only needs the side effect.
 * GetAnaliseImportarXML and the per-match writes in GetSincNCMCEST work through separately created
 * DadosEntities contexts, so those changes are saved apart from the shared one. The batch jobs
 * walk whole tables and issue further queries per row, so their cost grows with table size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using DraleRio.MyModels;
using SiLib;
using System.Data;
using SiLib.Helpers;
using System.Data.Entity;
using System.Data.Objects;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Checks each semicolon-separated supplier code against the products of the supplier whose
        /// CPF or CNPJ equals docForneecdor. It returns one entry per non-empty code: Id is a
        /// running number from 1, Descricao is the code, and Descricao2 is "NOVO" or the product's
        /// situation description. Example: codigos "A1;;B2;" yields Id 1 for A1 and Id 2 for B2.
        /// </summary>
        public List<ListaDado> GetAnaliseImportarXML(long docForneecdor, string codigos)
        {
            var ctx = new DadosEntities();

            var itens = codigos.Split(';');

            List<ListaDado> retorno = new List<ListaDado>();

            var fornecedor = ctx.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.PessoaFisica.cpf == docForneecdor || it.PessoaJuridica.cnpj == docForneecdor);
            // When no person matches the document, idForn stays 0, so the product lookup below
            // only finds products whose idFornecedores equals 0.
            var idForn = 0;
            if (fornecedor != null)
            {
                idForn = fornecedor.idPessoa;
            }

            var i = 1;
            foreach (var item in itens)
            {
                // Split keeps the empty segments made by doubled or trailing separators. Skipping
                // them before i is incremented keeps the Ids consecutive.
                if (string.IsNullOrEmpty(item))
                {
                    continue;
                }

                // If several products share the same code and supplier, only the first one
                // returned decides the situation.
                var prodCad = ctx.Produtos.Include("ProdutosBase").Include("SituacoesProdutos").FirstOrDefault(it => it.ProdutosBase.codigoFornecedor == item && it.ProdutosBase.idFornecedores == idForn);
                ListaDado li = null;
                if (prodCad == null)
                {
                    li = new ListaDado { Id = i, Descricao = item, Descricao2 = "NOVO" };
                }
                else
                {
                    li = new ListaDado { Id = i, Descricao = item, Descricao2 = prodCad.SituacoesProdutos.descricao };
                }

                retorno.Add(li);

                i++;
            }

            return retorno;
        }

        /// <summary>
        /// For every product that appears in more than one balance item, deletes that product's
        /// items with quantity 0, then saves once. Example: three rows for one product with
        /// quantities 0, 5 and 0 lose the two zero rows. If all of a product's rows are zero, all
        /// of them are deleted.
        /// </summary>
        public List<AcaoDado> GetCorrigeItensDuplicadosBalanco()
        {
            var ctx = new DadosEntities();

            var itensDist = ObjectContext.ItensBalancos.Select(it => it.idProdutos).Distinct();


            foreach (var item in itensDist)
            {
                // Each distinct product is counted with its own query, which makes one round trip
                // per product.
                var count = ObjectContext.ItensBalancos.Where(it => it.idProdutos == item).Count();

                if (count > 1)
                {
                    var itBal = ObjectContext.ItensBalancos.Where(it => it.idProdutos == item);

                    var itens = ObjectContext.ItensBalancos.Where(it => it.idProdutos == item && it.quantidade == 0);

                    foreach(var it in itens)
                    {
                        ObjectContext.ItensBalancos.DeleteObject(it);
                    }

                }
            }

            ObjectContext.SaveChanges();

            return null;
        }

        /// <summary>
        /// Moves a malote to dataMovimento. It appends an audit note to observacoes, sets both
        /// emission dates on each linked fiscal coupon and the movement date on each movement, then
        /// sets the closing date and saves everything in one SaveChanges.
        /// </summary>
        public List<AcaoDado> GetAlterarDataMalote(int idMalote, DateTime dataMovimento)
        {
            var malote = ObjectContext.MaloteCuponsFiscais.Include("CupomFiscalVenda").Include("MaloteMovimentos").Include("MaloteValoresInformados").FirstOrDefault(it => it.idMaloteCuponsFiscais == idMalote);

            if (malote == null)
            {
                // An unknown id aborts the call before anything is modified.
                throw new ValidationException("Malote não localizado");
            }

            // The note must be built before dataFiscalFechamento is overwritten below, because it
            // reads the old value. A null old date leaves an empty slot before " para ", and both
            // dates use the dd/MM/yyyy format.
            malote.observacoes = malote.observacoes + "[Data alterada de " + (malote.dataFiscalFechamento.HasValue ? malote.dataFiscalFechamento.Value.ToString("dd/MM/yyyy") : "") + " para " + dataMovimento.ToString("dd/MM/yyyy") + "]";

            foreach (var item in malote.CupomFiscalVenda)
            {
                item.dataInicioEmissao = dataMovimento;
                item.dataTerminoEmissao = dataMovimento;
            }

            foreach (var item in malote.MaloteMovimentos)
            {
                item.dataMovimento = dataMovimento;
            }

            malote.dataFiscalFechamento = dataMovimento;

            ObjectContext.SaveChanges();

            return null;
        }

        /// <summary>
        /// The query side of AcaoDado returns null. Actions enter only through InsertAcaoDado.
        /// </summary>
        public List<AcaoDado> GetAcaoDado()
        {
            return null;
        }

        public void InsertAcaoDado(AcaoDado AcaoDado)
        {
            // Hands the entity and the shared context to AcaoLib, which does the insert work.
            AcaoLib.InsertAcaoDado(AcaoDado, ObjectContext);
        }

        /// <summary>
        /// Counts the notes issued today with idStatusNFE 100 and returns them as a single
        /// ListaDado with Id 0 and Valor set to the count.
        /// </summary>
        public List<ListaDado> GetNFeHoje()
        {
            var dataI = DateTime.Now.Date;
            // The range ends at 23:59:59 of the current day, measured on the server's local clock.
            var dataF = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            int qtd = 0;


            // When no row matches, qtd keeps its initial 0, so the result is the same as counting
            // directly.
            if (ObjectContext.NFE
                        .Any(it => it.dataEmissao >= dataI && it.dataEmissao <= dataF && it.idStatusNFE == 100))
            {
                qtd = ObjectContext.NFE
                    .Where(it => it.dataEmissao >= dataI && it.dataEmissao <= dataF && it.idStatusNFE == 100).Count();
            }

            var result = new ListaDado();
            result.Id = 0;
            result.Valor = qtd;

            var lista = new List<ListaDado>();
            lista.Add(result);
            
            return lista;
        }

        public IQueryable<NFE> GetAtualizaMeiaNota()
        {
            // Passes the shared context to NFELib and returns its query unchanged. The next two
            // methods follow the same pattern.
            var resultado = NFELib.GetAtualizaMeiaNota(this.ObjectContext);

            return resultado;
        }

        public IQueryable<NFE> GetAtualizaNFENaoContablizar()
        {
            var resultado = NFELib.GetAtualizaNFENaoContablizar(this.ObjectContext);

            return resultado;
        }

        public IQueryable<NFE> GetAtualizaDatasNotas()
        {
            var resultado = NFELib.GetAtualizaDatasNotas(this.ObjectContext);

            return resultado;
        }

        /// <summary>
        /// Upper-cases every product description using the current culture and stamps
        /// dataUltUpdate. A null descricao raises NullReferenceException and stops the run before
        /// SaveChanges.
        /// </summary>
        public IQueryable<Produtos> GetDescProdMaiuscula()
        {
            var itens = this.ObjectContext.Produtos.Include("ProdutosBase");

            foreach (var item in itens)
            {
                item.ProdutosBase.descricao = item.ProdutosBase.descricao.ToUpper();
                item.ProdutosBase.dataUltUpdate = DateTime.Now;
            }

            this.ObjectContext.SaveChanges();

            return null;
        }

        /// <summary>
        /// Rewrites every product description through Util.RemoverAcentos and stamps dataUltUpdate.
        /// </summary>
        public IQueryable<Produtos> GetRemoveAcentos()
        {
            var itens = this.ObjectContext.Produtos.Include("ProdutosBase");

            foreach (var item in itens)
            {
                item.ProdutosBase.descricao = Util.RemoverAcentos(item.ProdutosBase.descricao);
                item.ProdutosBase.dataUltUpdate = DateTime.Now;
            }

            this.ObjectContext.SaveChanges();


            return null;
        }

        /// <summary>
        /// Runs two passes with a save after each. Products without a ProdutosFornecedorIPI row get
        /// one with idSituacaoTributariaIPI -1, and products without idParametrizacaoPreco get 1.
        /// </summary>
        public IQueryable<Produtos> GetAjustarProdutosFornIPI()
        {
            var itens = this.ObjectContext.Produtos.Include("ProdutosFornecedorIPI").Where(it => it.ProdutosFornecedorIPI == null);

            foreach (var item in itens)
            {
                item.ProdutosFornecedorIPI = new ProdutosFornecedorIPI() { idSituacaoTributariaIPI = -1 };
            }

            this.ObjectContext.SaveChanges();

            var itens1 = this.ObjectContext.Produtos.Where(it => it.idParametrizacaoPreco == null);

            foreach (var item in itens1)
            {
                item.idParametrizacaoPreco = 1;
            }

            ObjectContext.SaveChanges();


            ObjectContext.SaveChanges();


            return null;
        }

        /// <summary>
        /// Fills the CEST table from a script when it is empty. Then, for each NCM, it looks for a
        /// CEST with the exact code and, for codes of 8 or more characters, retries with prefixes
        /// of length 7 down to 2, stopping at the first hit. Example: "12345678" with no exact
        /// match tries "1234567", then "123456", and so on.
        /// </summary>
        public IQueryable<Produtos> GetSincNCMCEST()
        {
            if (!ObjectContext.CEST.Any())
            {
                try
                {
                    ObjectContext.ExecuteStoreCommand(ScriptsLib.GetScriptCEST());
                }
                catch (Exception ex)
                {
                    // A script failure is re-raised as ValidationException carrying the original
                    // message, so the NCM loop never runs on an empty table.
                    throw new ValidationException("DIFICULDADE AO RODAR SCRIPT DO CEST: ERRO: " + ex.Message);
                }
            }

            var ncms = ObjectContext.NCM;

            foreach (var item in ncms)
            {
                var codNCM = item.codigoNCM;

                var cest = ObjectContext.CEST.FirstOrDefault(it => it.ncm == codNCM);

                // Codes shorter than 8 characters only get the exact-match lookup.
                if (cest == null && item.codigoNCM.Length >= 8)
                {
                    codNCM = item.codigoNCM.Substring(0, 7);

                    cest = ObjectContext.CEST.FirstOrDefault(it => it.ncm == codNCM);

                    if (cest == null)
                    {
                        codNCM = item.codigoNCM.Substring(0, 6);

                        cest = ObjectContext.CEST.FirstOrDefault(it => it.ncm == codNCM);
                    }

                    if (cest == null)
                    {
                        codNCM = item.codigoNCM.Substring(0, 5);

                        cest = ObjectContext.CEST.FirstOrDefault(it => it.ncm == codNCM);
                    }

                    if (cest == null)
                    {
                        codNCM = item.codigoNCM.Substring(0, 4);

                        cest = ObjectContext.CEST.FirstOrDefault(it => it.ncm == codNCM);
                    }

                    if (cest == null)
                    {
                        codNCM = item.codigoNCM.Substring(0, 3);

                        cest = ObjectContext.CEST.FirstOrDefault(it => it.ncm == codNCM);
                    }

                    if (cest == null)
                    {
                        codNCM = item.codigoNCM.Substring(0, 2);

                        cest = ObjectContext.CEST.FirstOrDefault(it => it.ncm == codNCM);
                    }
                }
                if (cest != null)
                {
                    // Each matched NCM is reloaded in a new DadosEntities and saved at once, so
                    // every cest update commits on its own rather than through ObjectContext.
                    DadosEntities dadosNCM;
                    dadosNCM = new DadosEntities();
                    NCM ctx = dadosNCM.NCM.FirstOrDefault(it => it.codigoNCM == item.codigoNCM);
                    if (ctx != null) { ctx.cest = cest.cest1; }
                    dadosNCM.SaveChanges();
                }
            }

            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// For products with a supplier, sets comNota when any NF-e item from that supplier carries
        /// the product's supplier code. Then every coupon item of a product with comNota true gets
        /// prodComNota. Neither flag is ever set back to false here.
        /// </summary>
        public IQueryable<Produtos> GetAtuComSemNotaProdVenda()
        {
            var produtos = ObjectContext.Produtos.Include("ProdutosBase");

            foreach (var item in produtos)
            {
                if (item.ProdutosBase.idFornecedores == null)
                {
                    continue;
                }


                if (ObjectContext.ItensNFE.Include("NFE").Any(it => it.codigoProduto == item.ProdutosBase.codigoFornecedor && it.NFE.idPessoaEmitente == item.ProdutosBase.idFornecedores))
                {
                    item.comNota = true;
                }

                // Products already marked comNota before this run also pass this check and have
                // their coupon items flagged.
                if (!item.comNota)
                {
                    continue;
                }

                var itens = ObjectContext.ItensCupomFiscal.Where(it => it.idProdutos == item.idProdutos);

                foreach (var it in itens)
                {
                    it.prodComNota = true;
                }


            }

            ObjectContext.SaveChanges();

            return null;
        }

        /// <summary>
        /// Saves the current supplier code into descricaoCurta first, then replaces the code with
        /// the result of Util.ExtraiNumeros.
        /// </summary>
        public IQueryable<Produtos> GetRemoveLetrasCodForn()
        {
            var itens = this.ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosBase.ProdutosINFO");

            foreach (var item in itens)
            {
                item.ProdutosBase.ProdutosINFO.descricaoCurta = item.ProdutosBase.codigoFornecedor;
                var x = Util.ExtraiNumeros(item.ProdutosBase.codigoFornecedor);

                long codForn = 0;
                // A value that parses as long is stored without leading zeros, so "0012" becomes
                // "12". A value that does not parse, such as an empty or too-long string, is
                // stored as returned.
                if (long.TryParse(x, out codForn))
                {
                    item.ProdutosBase.codigoFornecedor = codForn.ToString();
                }
                else
                {
                    item.ProdutosBase.codigoFornecedor = x;
                }

                item.ProdutosBase.dataUltUpdate = DateTime.Now;
            }

            ObjectContext.SaveChanges();

            return null;
        }

        public IQueryable<Produtos> GetVerifiXMLNotas()
        {
            var notas = this.ObjectContext.NFE.Include("ArquivosXML").Where(it => it.versaoXML == "3.10" || it.versaoXML == "4.00");

            foreach (var nf in notas)
            {
                // This call sits outside the try block, so its exceptions stop the whole run,
                // while errors inside the block skip only that note.
                var xmlNfe = UtilLib.GetXMLNota(nf, ObjectContext);

                try
                {
                    // Only the " #@" separator is removed, so amounts written after it by an
                    // earlier run stay in the text.
                    if (nf.observacao != null && nf.observacao.Contains(" #@"))
                    {
                        nf.observacao = nf.observacao.Replace(" #@", "");
                    }

                    var totNFe = Util.GetTotXMLNFe(xmlNfe);
                    var arredTotNFe = decimal.Round(nf.totalNota, 2);

                    if (totNFe != arredTotNFe)
                    {
                        nf.observacao = nf.observacao + " #@" + totNFe.ToString("n2") + " -> " + arredTotNFe.ToString("n2");
                    }
                }
                catch (Exception)
                {
                }
            }

            ObjectContext.SaveChanges();

            return null;
        }

        /// <summary>
        /// Finds EAN codes shared by more than one product. Within each group it orders by
        /// dataUltUpdate descending, sets situation 1 on the first product and 500 on the rest, and
        /// stamps every row. Example: three products with one EAN leave the most recently updated
        /// one at 1 and the other two at 500.
        /// </summary>
        public IQueryable<Produtos> GetExcluirEANBarrasDuplicado()
        {
            // Search duplicates
            List<string> duplicates = this.ObjectContext.Produtos.Include("ProdutosBase")
                 .GroupBy(x => x.ProdutosBase.codigoEAN)
                 .Where(g => g.Count() > 1)
                 .Select(y => y.Key)
                 .ToList();


            foreach (var item in duplicates)
            {
                var prods = this.ObjectContext.Produtos.Include("ProdutosBase")
                    .Where(it => it.ProdutosBase.codigoEAN == item);

                bool primeiro = false;
                foreach (var it in prods.OrderByDescending(it => it.dataUltUpdate))
                {
                    if (!primeiro)
                    {
                        primeiro = true;
                        it.idSituacoesProduto = 1;
                    }
                    else
                    {
                        it.idSituacoesProduto = 500;
                    }

                    it.dataUltUpdate = DateTime.Now;
                }
            }

            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Copies client, seller and partner from the linked pre-sale onto each coupon that has
        /// idPreVendas. Coupons whose pre-sale no longer exists are left unchanged.
        /// </summary>
        public IQueryable<Produtos> GetAtuVendaPreVenda()
        {
            var itens = ObjectContext.CupomFiscalVenda.Where(it => it.idPreVendas != null);

            foreach (var item in itens)
            {
                var preVenda = ObjectContext.PreVendas.FirstOrDefault(it => it.idPreVendas == item.idPreVendas);
                if (preVenda != null)
                {
                    item.idClientes = preVenda.idClientes;
                    item.idVendedor = preVenda.idVendedor;
                    item.idParceiro = preVenda.idParceiro;

                }
            }

            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Moves department and category ids from ProdutosINFO onto Produtos and clears the source,
        /// so a rerun only selects rows that gained new values since. A null source value leaves
        /// the product's existing id untouched.
        /// </summary>
        public IQueryable<Produtos> GetAtuProdDeptCateg()
        {
            var itens = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosBase.ProdutosINFO").Where(it => it.ProdutosBase.ProdutosINFO.idDepartamentos != null || it.ProdutosBase.ProdutosINFO.idCategorias != null);

            foreach (var item in itens)
            {
                if (item.ProdutosBase.ProdutosINFO.idDepartamentos != null)
                {
                    item.idDepartamentos = item.ProdutosBase.ProdutosINFO.idDepartamentos;
                    item.ProdutosBase.ProdutosINFO.idDepartamentos = null;
                }

                if (item.ProdutosBase.ProdutosINFO.idCategorias != null)
                {
                    item.idCategorias = item.ProdutosBase.ProdutosINFO.idCategorias;
                    item.ProdutosBase.ProdutosINFO.idCategorias = null;
                }

                item.ProdutosBase.dataUltUpdate = DateTime.Now;
            }

            ObjectContext.SaveChanges();

            return null;
        }

    }
}
