/*
 * Pushes local products' EAN and NCM pairs to a remote OData service, pulls NCM codes back for
 * products that lack one, and posts single products and error logs to the same service. Both sync
 * chains run on continuations: each finished HTTP call queries the next database page and advances
 * the shared offset posicao, so only one request per chain is in flight. A chain stops when a page
 * comes back empty or an exception ends it. Both chains read and write posicao and tot, so running
 * them at once on one instance would interleave their offsets. The single-item posts read the
 * Produto and Erro properties, which must be set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DraleRio.Models;

namespace SiLib
{
    public class ApoioWelreRenLib
    {
        private Produtos produto;
        LogErrosAlertas erro;

        /// <summary>
        /// One client per instance, used by every request below; relative paths such as
        /// odata/NCMEAN resolve against its BaseAddress.
        /// </summary>
        HttpClient comp = new HttpClient();

        string endereco = "http://api.example/";

        /// <summary>
        /// Stays null when no ParametrosGerais row has padrao set, which makes SincNCMEAN return at
        /// once.
        /// </summary>
        ParametrosGerais param = null;

        int tot = 0;

        /// <summary>
        /// Zero-based offset into the ordered query of whichever chain is running; the
        /// continuations advance it between requests.
        /// </summary>
        int posicao = 0;

        /// <summary>
        /// Products whose EANs went into the last GET filter; Resposta reads it after the response
        /// arrives.
        /// </summary>
        List<Produtos> listaProdutos = new List<Produtos>();

        /// <summary>
        /// Page size for AtualizaNCMEANProdutosCadastro, and the step posicao advances by when a
        /// page yields nothing to send.
        /// </summary>
        int tamanhoItens = 20;

        public ApoioWelreRenLib()
        {
            DadosEntities ctx = new DadosEntities();
            param = ctx.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            if (param != null)
            {
                if (!string.IsNullOrEmpty(param.webServiceWelreRen))
                {
                    // An empty webServiceWelreRen keeps the default address.
                    endereco = param.webServiceWelreRen;
                }                
            }
            // A configured address without a trailing slash would lose its last path segment when
            // the relative odata paths are resolved.
            comp.BaseAddress = new Uri(endereco);
        }

        public void SincNCMEAN()
        {
            if 
                (param == null ||
                    param.sincNCMEANWelreRen == false
                )
            {
                return;
            }

            DadosEntities ctx = new DadosEntities();
            // The count includes products that GetProximo will skip for short EANs, because
            // posicao also moves past those.
            tot = ctx.ProdutosBase.Include("NCM").Count(it => it.codigoNCM != null && it.codigoEAN != null && it.codigoEAN != "" );
            if (tot <= 0)
            {
                // Aqui deu ruim, não tem produtos com codigo EAN e NCM
                return;
            }
            GetProximo();                        
        }

        private void GetProximo()
        {
            try
            {                
                DadosEntities ctx = new DadosEntities();

                // Fetches one product per call at offset posicao; when the offset is past the last
                // row the loop body never runs and the chain ends.
                var takeEntity = ctx.ProdutosBase.Include("NCM").Where(it => it.codigoNCM != null && it.codigoEAN != null && it.codigoEAN != "").OrderBy(IT => IT.descricaoFornecedor).Skip(posicao).Take(1);

                foreach (ProdutosBase prod in takeEntity)
                {
                    // EANs under 8 characters are not sent; the method recurses on the next
                    // offset, so a run of short EANs nests that many calls before a post.
                    if ((prod.codigoEAN ?? "").Length < 8)
                    {
                        posicao++;
                        GetProximo();
                        return;
                    }

                    SiLib.ApoioWelreRenModels.NCMEAN insert = new ApoioWelreRenModels.NCMEAN()
                    {
                        ativo = true,
                        codigoEAN = prod.codigoEAN,
                        codigoNCM = prod.codigoNCM,
                        descricao = prod.descricaoFornecedor,
                        impostoIBPT = prod.NCM.impostoIBPT,
                        impostoIBPT2 = prod.NCM.impostoIBPT2
                    };                    

                    string postJson = JsonConvert.SerializeObject(insert);

                    // Pronto runs when the post completes, whatever the outcome, and only then
                    // fetches the next product, so posts go out one after another.
                    comp.PostAsync("odata/NCMEAN", new StringContent(postJson, Encoding.UTF8, "application/json"))
                        .ContinueWith(t => Pronto((t as Task<HttpResponseMessage>)));                    
                }
            }
            catch (Exception e)
            {
                
            }           
        }

        private void Pronto(Task<HttpResponseMessage> e)
        {
            try
            {
                // Only a faulted task stops the chain; an HTTP error status does not fault
                // PostAsync, so the chain goes on after such responses.
                if (e.Exception != null)
                {
                    return;
                }
                // With tot 3, the post at offset 2 is followed by posicao 3, and GetProximo then
                // finds no row and stops there.
                if (posicao > tot)
                {
                    // Acabou a sincronização com provável sucesso;
                    return;
                }
                posicao++;
                GetProximo();
            }
            catch (Exception ex)
            {
                DadosEntities ctx = new DadosEntities();
                AcaoLib.GravarlogErro(ex, ctx);
            }
        }

        public void AtualizaNCMEANProdutosCadastro()
        {
            DadosEntities ctx = new DadosEntities();
            // Counts products with an EAN but no NCM; only the zero check uses it, as paging ends
            // on an empty page.
            tot = ctx.Produtos.Include("ProdutosBase").Include("ProdutosBase.NCM").Count(it => it.ProdutosBase.codigoEAN != null && it.ProdutosBase.codigoNCM == null);
            if (tot <= 0)
            {                
                return;
            }
            GetProximoProduto();
        }

        private void GetProximoProduto()
        {
            try
            {
                listaProdutos.Clear();
                string queryWEb = "odata/NCMEAN?$filter=";

                DadosEntities ctx = new DadosEntities();
                // Takes up to 20 unmatched products from offset posicao in supplier-description
                // order; an empty page ends the chain.
                var takeEntity = ctx.Produtos.Include("ProdutosBase").Include("ProdutosBase.NCM").Where(it => it.ProdutosBase.codigoEAN != null && it.ProdutosBase.codigoNCM == null).OrderBy(IT => IT.ProdutosBase.descricaoFornecedor).Skip(posicao).Take(tamanhoItens);
                if (takeEntity.Any())
                {
                    foreach (Produtos prod in takeEntity)
                    {
                        if ((prod.ProdutosBase.codigoEAN ?? "").Length < 8)
                        {
                            continue;
                        }
                        // Quotes are doubled as OData string literals require, then the value is
                        // percent-encoded to travel in the URL query.
                        queryWEb += "codigoEAN eq " + "'" + Uri.EscapeDataString(prod.ProdutosBase.codigoEAN.Replace("'", "''")) + "'" + " or ";
                        listaProdutos.Add(prod);
                    }

                    if (listaProdutos.Count > 0)
                    {
                        // Removes the trailing " or ": for EANs A and B the string ends "'A' or
                        // codigoEAN eq 'B' or ", and cutting 4 characters leaves a valid filter.
                        queryWEb = queryWEb.Substring(0, queryWEb.Length - 4);
                        comp.GetAsync(queryWEb)
                       .ContinueWith(t => ProntoGet((t as Task<HttpResponseMessage>)));
                    } else
                    {
                        // Every product in the page had a short EAN and still matches the filter,
                        // so the whole page is skipped.
                        posicao += tamanhoItens;
                        GetProximoProduto();
                    }
                }
            }
            catch (Exception ex)
            {
                DadosEntities ctx = new DadosEntities();
                AcaoLib.GravarlogErro(ex, ctx);
            }
        }

        private void ProntoGet(Task<HttpResponseMessage> e)
        {
            try
            {
                // Reading Result rethrows a failed GET as an exception, which is logged and ends
                // the chain; error bodies are passed on to Resposta.
                Task teste = e.Result.Content.ReadAsStringAsync()
                    .ContinueWith(t => Resposta((t as Task<string>)));
            }
            catch (Exception ex)
            {
                DadosEntities ctx = new DadosEntities();
                AcaoLib.GravarlogErro(ex, ctx);
            }
        }

        private void Resposta(Task<string> e)
        {
            try
            {
                // Expects an OData body whose value array holds the matches; a missing value makes
                // the next step throw into the log.
                JObject m_JObject = JsonConvert.DeserializeObject<JObject>(e.Result);
                JToken value = m_JObject["value"];

                List<SiLib.ApoioWelreRenModels.NCMEAN> lista = JsonConvert.DeserializeObject<List<SiLib.ApoioWelreRenModels.NCMEAN>>(value.ToString());
                int atualizados = 0;
                if (lista.Count > 0)
                {
                    DadosEntities ctx = new DadosEntities();

                    IEnumerable<int> listaIds = listaProdutos.Select(it => it.idProdutos);

                    // The batch was loaded in another context, so the rows are reloaded here to be
                    // tracked by the context that saves them.
                    var itProds = ctx.Produtos.Include("ProdutosBase").Where(it => listaIds.Contains(it.idProdutos));


                    foreach (Produtos prod in itProds.ToList())
                    {
                        {
                            // If the service returns several records for one EAN, the first one
                            // wins.
                            SiLib.ApoioWelreRenModels.NCMEAN resp = lista.FirstOrDefault(it => it.codigoEAN == prod.ProdutosBase.codigoEAN);
                            if (resp != null)
                            {

                                // Any queries the database, so an NCM saved through ctx2 for an
                                // earlier product of the same batch is found and not inserted
                                // twice.
                                if (!ctx.NCM.Any(it => it.codigoNCM == resp.codigoNCM))
                                {
                                    // Aqui perciso inserir o NCM
                                    DadosEntities ctx2 = new DadosEntities();
                                    ctx2.NCM.AddObject(new NCM() { codigoNCM = resp.codigoNCM, descricao = resp.descricao, impostoIBPT = resp.impostoIBPT, impostoIBPT2 = resp.impostoIBPT2 });
                                    // Saved right away so the NCM row exists before the final
                                    // SaveChanges stores products pointing at that code.
                                    ctx2.SaveChanges();
                                }

                                prod.ProdutosBase.codigoNCM = resp.codigoNCM;
                                prod.ProdutosBase.dataUltUpdate = DateTime.Now;
                                atualizados++;
                            }
                        }
                    }
                    ctx.SaveChanges();

                }
                // Updated products drop out of the filter (codigoNCM is now set), so the offset
                // advances only over the products of this batch that still match it; otherwise
                // the next page would skip still-unmatched products.
                posicao += tamanhoItens - atualizados;
                // With 20 fetched and 5 updated, posicao grows by 15.
                GetProximoProduto();
            }
            catch (Exception ex)
            {
                DadosEntities ctx = new DadosEntities();
                AcaoLib.GravarlogErro(ex, ctx);
            }
        }

        public Produtos Produto
        {
            get
            {
                return produto;
            }
            set
            {
                produto = value;
            }
        }

        /// <summary>
        /// Requires Produto set, its EAN at least 8 characters and an NCM code; otherwise nothing
        /// is sent. It also reads the NCM navigation for the tax fields.
        /// </summary>
        public void InsertNCMEAN()
        {
            try
            {
                Produtos prod = produto;
                if (prod != null && prod.ProdutosBase != null && (prod.ProdutosBase.codigoEAN ?? "").Length >= 8 && prod.ProdutosBase.codigoNCM != null)
                {
                    SiLib.ApoioWelreRenModels.NCMEAN insert = new ApoioWelreRenModels.NCMEAN()
                    {
                        ativo = true,
                        codigoEAN = prod.ProdutosBase.codigoEAN,
                        codigoNCM = prod.ProdutosBase.codigoNCM,
                        descricao = prod.ProdutosBase.descricaoFornecedor,
                        impostoIBPT = prod.ProdutosBase.NCM.impostoIBPT,
                        impostoIBPT2 = prod.ProdutosBase.NCM.impostoIBPT2
                    };

                    

                    string postJson = JsonConvert.SerializeObject(insert);

                    comp.PostAsync("odata/NCMEAN", new StringContent(postJson, Encoding.UTF8, "application/json"))
                        .ContinueWith(t => Pronto2((t as Task<HttpResponseMessage>)));
                }
            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Continuation for both single-item posts; the response is left unread, so callers get no
        /// result from those posts.
        /// </summary>
        private void Pronto2(Task<HttpResponseMessage> arg)
        {
            try
            {
            } catch (Exception)
            {}
        }

        public LogErrosAlertas Erro
        {
            get
            {
                return erro;
            }
            set
            {
                erro = value;
            }
        }

        /// <summary>
        /// If Erro is unset, reading its fields throws and the catch drops the call, so nothing is
        /// posted.
        /// </summary>
        public void InsertLogErroSistema()
        {
            try
            {
                SiLib.ApoioWelreRenModels.LogErrosSistema insert = new ApoioWelreRenModels.LogErrosSistema()
                {
                    tratado = erro.tratado,
                    dataErro = erro.data,
                    detalhes = erro.detalhes,
                    erro = erro.erro,
                    hostName = erro.hostName,
                    idModulos = 1,
                    idPessoa = erro.idPessoa,
                    requestHost = erro.requestHost,
                    stackTrace = erro.stackTrace,
                    uri = erro.uri
                };               

                string postJson = JsonConvert.SerializeObject(insert);

                comp.PostAsync("odata/LogErrosSistema", new StringContent(postJson, Encoding.UTF8, "application/json"))
                    .ContinueWith(t => Pronto2((t as Task<HttpResponseMessage>)));
            }
            catch (Exception)
            { }
        }
    }
}
