/*
 * Loads NCM tax rates from a semicolon-separated text file whose path comes from the tabelaIBPT
 * app setting. It inserts or updates them in the NCM table, copies the matching rate onto
 * products, and offers NCM and product-base lookups. AtualizarNCMIBPT and AtualizaIBPTProd both
 * read the file and hand its text to AtualizaTabelaIBPT, which saves the NCM rows first and then
 * refreshes every product's impostoIBPT. Which of the two stored rates a product receives depends
 * on its ProdutosICMS.idOrigemICMS, with the same rule in AtualizaIBPTProd and in the product
 * loop. The query methods return deferred IQueryable results that run against the context passed
 * in.
 */
using DraleRio.Models;
using System;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.IO;
using System.Globalization;

namespace SiLib
{
    public class NCMLib
    {
        /// <summary>
        /// Atualiza o campo de imposto IBPT da tabela de NCM.
        /// Faz a leitura do arquivo configurado em tabelaIBPT.
        /// </summary>
        /// <param name="ObjectContext"></param>
        public static void AtualizarNCMIBPT(DadosEntities ObjectContext)
        {
            // A missing setting silently skips the update, and so does an empty file, while a path
            // that does not exist makes File.ReadAllText throw.
            var tabelaIBPT = ConfigurationManager.AppSettings["tabelaIBPT"];

            if (tabelaIBPT != null)
            {
                var value = File.ReadAllText(tabelaIBPT);

                if (!String.IsNullOrEmpty(value))
                {
                    AtualizaTabelaIBPT(value, ObjectContext);
                }
            }
        }

        /// <summary>
        /// Atualiza o valor de imposto IBPT do produto passado como parametro.
        /// Caso nenhum NCM tenha o imposto IBPT preenchido, atualiza a tabela a partir do arquivo configurado em tabelaIBPT.
        /// </summary>
        /// <param name="idProdutos"></param>
        /// <param name="pCur"></param>
        public static void AtualizaIBPTProd(int idProdutos, Produtos pCur)
        {
            // A zero id or a null target product leaves nothing to look up, so the method returns
            // before any context is created.
            if (idProdutos == 0 || pCur == null){
                return;
            }

            DadosEntities ObjectContext = new DadosEntities();

            // The file is read only when no NCM row has impostoIBPT set, so once any rate is
            // stored this call never reloads the table; AtualizarNCMIBPT is the path that reloads
            // it without that check.
            if (!ObjectContext.NCM.Any(it => it.impostoIBPT != null))
            {
                //Se nenhum indice do IBPT estiver populado, realiza a leitura do arquivo texto que contem esses dados
                var tabelaIBPT = ConfigurationManager.AppSettings["tabelaIBPT"];

                if (tabelaIBPT != null)
                {
                    var value = File.ReadAllText(tabelaIBPT);

                    if (!String.IsNullOrEmpty(value))
                    {
                        AtualizaTabelaIBPT(value, ObjectContext);
                    }
                }
            }

            // The includes load ProdutosBase, ProdutosICMS and the NCM navigation in the same
            // query, so the checks below need no further loads.
            Produtos pb = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosBase.NCM").FirstOrDefault(it => it.idProdutos == idProdutos);

            if (pb != null && pb.ProdutosBase != null && pb.ProdutosICMS != null && !String.IsNullOrEmpty(pb.ProdutosBase.codigoNCM))
            {
                NCM n = ObjectContext.NCM.FirstOrDefault(it => it.codigoNCM == pb.ProdutosBase.codigoNCM);

                if (n != null)
                {
                    // The condition holds when idOrigemICMS is 0, 3, 4, 5 or 8; for example,
                    // origin 3 takes impostoIBPT (file column 4) and origin 1 takes impostoIBPT2
                    // (file column 5). The rate is written onto pCur, not onto pb.
                    if (!(pb.ProdutosICMS.idOrigemICMS != 0 && pb.ProdutosICMS.idOrigemICMS != 3
                        && pb.ProdutosICMS.idOrigemICMS != 4 && pb.ProdutosICMS.idOrigemICMS != 5)
                        || pb.ProdutosICMS.idOrigemICMS == 8)
                    { // Se não tiver merceadoria importada
                        pCur.impostoIBPT = n.impostoIBPT;
                    }
                    else
                    {
                        pCur.impostoIBPT = n.impostoIBPT2;
                    }
                }
                // SaveChanges persists what this context tracks, such as rows added by a table
                // reload above; pCur is not attached to this context here.
                ObjectContext.SaveChanges();
            }

            ParametrosGerais p = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            // The background sync runs only when the default ParametrosGerais row enables
            // sincNCMEANWelreRen and the product was found, even if the product had no NCM code.
            if (p != null && p.sincNCMEANWelreRen && pb != null)
            {
                ApoioWelreRenLib apoIOWelreRen = new ApoioWelreRenLib();
                apoIOWelreRen.Produto = pb;
                // The thread is started and never joined, so this method can return while
                // InsertNCMEAN is still working with pb.
                ThreadStart ts = new ThreadStart(apoIOWelreRen.InsertNCMEAN);
                Thread thread = new Thread(ts);
                thread.Start();
            }
        }

        public static void AtualizaTabelaIBPT(String value, DadosEntities ObjectContext)
        {
            CultureInfo format = new CultureInfo("en-US");
            List<string> listaNCM = new List<string>();

            // Lines are split only on "\r\n", so a file with bare "\n" line endings comes through
            // as a single line.
            var lista = value.Split(new string[] { "\r\n" }, StringSplitOptions.None);

            foreach (var colunas in lista)
            {
                var coluna = colunas.Split(';');
                string codigo = coluna[0];

                // Only rows whose first column is exactly eight characters are used, which skips
                // headers and blank lines. Such rows need at least six columns (indices 0 to 5).
                if (codigo.Length == 8)
                {
                    string pNac = coluna[4].ToString();
                    string pImp = coluna[5].ToString();

                    decimal pNacDecimal = 0;
                    decimal pImpDecimal = 0;
                    // Parsing with en-US makes "." the decimal separator, so "13.45" reads as
                    // 13.45. A value TryParse cannot read leaves the rate at 0 rather than
                    // failing.
                    decimal.TryParse(pNac, System.Globalization.NumberStyles.Float, format, out pNacDecimal);
                    decimal.TryParse(pImp, System.Globalization.NumberStyles.Float, format, out pImpDecimal);

                    var ncm = ObjectContext.NCM.FirstOrDefault(it => it.codigoNCM == codigo);
                    // Every "--" is removed from the description, and the result is cut to its
                    // first 200 characters.
                    string desc = coluna[3].Replace("--", "");
                    if (desc.Length > 200)
                    {
                        desc = desc.Substring(0, 200);
                    }

                    if (ncm == null)
                    {
                        // FirstOrDefault above queries the database, so an NCM added earlier in
                        // this loop but not yet saved is not found. listaNCM holds the codes
                        // already seen, so a repeated code is inserted only once. A repeated code
                        // that already exists in the database is overwritten again, so the last
                        // line wins.
                        if (!listaNCM.Any(it => it == codigo))
                        {
                            ObjectContext.NCM.AddObject(new NCM()
                            {
                                codigoNCM = codigo,
                                descricao = desc,
                                impostoIBPT = pNacDecimal,
                                impostoIBPT2 = pImpDecimal,
                                dataUltUpdate = DateTime.Now
                            });
                        }
                    }
                    else
                    {
                        ncm.descricao = desc;
                        ncm.impostoIBPT = pNacDecimal;
                        ncm.impostoIBPT2 = pImpDecimal;
                        ncm.dataUltUpdate = DateTime.Now;
                    }

                    listaNCM.Add(codigo);
                }
            }

            // NCM rows are saved before the product pass, so its lookups can see the newly
            // inserted codes.
            ObjectContext.SaveChanges();

            //Atualiza os produtos
            foreach (var item in ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS"))
            {
                // Products with no ProdutosBase or NCM code, or whose code has no NCM row, keep
                // their current impostoIBPT.
                if (item.ProdutosBase != null && !String.IsNullOrEmpty(item.ProdutosBase.codigoNCM))
                {
                    var ncm = ObjectContext.NCM.FirstOrDefault(it => it.codigoNCM == item.ProdutosBase.codigoNCM);
                    if (ncm != null)
                    {
                        if (item.ProdutosICMS != null)
                        {
                            if (!(item.ProdutosICMS.idOrigemICMS != 0
                                && item.ProdutosICMS.idOrigemICMS != 3 && item.ProdutosICMS.idOrigemICMS != 4 && item.ProdutosICMS.idOrigemICMS != 5)
                                || item.ProdutosICMS.idOrigemICMS == 8)
                            { // Se não tiver merceadoria importada
                                item.impostoIBPT = ncm.impostoIBPT;
                            }
                            else
                            {
                                item.impostoIBPT = ncm.impostoIBPT2;
                            }
                        }
                        else
                        {
                            // A product without ProdutosICMS gets impostoIBPT2, whereas
                            // AtualizaIBPTProd leaves such a product untouched.
                            item.impostoIBPT = ncm.impostoIBPT2;
                        }

                        item.ProdutosBase.dataUltUpdate = DateTime.Now;
                    }

                }
            }

            ObjectContext.SaveChanges();
        }

        /// <summary>
        /// Matches valor as a substring of either the code or the description, ordered by code. The
        /// query runs only when the caller enumerates it.
        /// </summary>
        public static IQueryable<NCM> GetNCMByValor(String valor, DadosEntities ObjectContext)
        {
            var lista = ObjectContext.NCM.Where(it => it.codigoNCM.Contains(valor)
                || it.descricao.Contains(valor)).OrderBy(it => it.codigoNCM);

            return lista;
        }

        /// <summary>
        /// Returns at most one ProdutosBase per distinct codigoNCM among products whose description
        /// contains any word of valor, ordered by description.
        /// </summary>
        public static IQueryable<ProdutosBase> GetProdutosBaseNCMSimilares(string valor, DadosEntities ObjectContext)
        {
            List<int> listaProdutos = new List<int>();
            List<string> listaNCM = new List<string>();

            // Splitting on single spaces yields empty entries wherever spaces repeat, and the
            // check below skips them.
            var listaPalavras = valor.Split(' ');

            IQueryable<ProdutosBase> itens = ObjectContext.ProdutosBase;

            foreach (var listaPalavra in listaPalavras)
            {
                if (!String.IsNullOrEmpty(listaPalavra))
                {
                    var lista = itens.Where(it => it.descricao.Contains(listaPalavra));

                    foreach (var itlista in lista)
                    {
                        // The first product seen for an NCM code is kept. For example, if products
                        // 7 and 9 share a code and both match, only the one the query returns
                        // first is listed, and later words cannot replace it.
                        if (!listaNCM.Contains(itlista.codigoNCM))
                        {
                            listaNCM.Add(itlista.codigoNCM);
                            listaProdutos.Add(itlista.idProdutosBase);
                        }
                    }
                }
            }

            // The final query is rebuilt from all of ProdutosBase and filtered only by the
            // collected ids, not by the per-word filters.
            itens = itens.Where(it => listaProdutos.Contains(it.idProdutosBase));

            var listaOrdenada = itens.OrderBy(it => it.descricao);

            return listaOrdenada;
        }
    }
}
