/*
 * Synchronizes products changed since the last recorded sync date from a DadosContext query into
 * the Sterling database kept in application resources, one page at a time. ObtemProdutos takes a
 * run lock, issues the first page query and shows a progress window. LoadProdCompleto handles each
 * loaded page, saving it through CarregaReposta on a worker task and requesting the next page with
 * Skip until the total from the first page is reached. A code-to-date map shared through resources
 * skips products not newer than those already saved. On completion the database is flushed and the
 * run start time becomes the new sync date.
 */
using DraleRio.Models;
using ZenviRix.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using ZenviRix;
using System.Threading.Tasks;
using System.ComponentModel;
using DraleRio.MyModels;
using FentaNia.Erros;
using System.Windows;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using Wintellect.Sterling.IsolatedStorage;
using Wintellect.Sterling;

namespace FentaNia.Dicionarios.ProdAbstract
{
    /// <summary>
    /// PropertyChanged also serves as a status channel: names such as "erro", "semMudancas",
    /// "listaAtualizada" and progress text like "20 - 45" announce sync events rather than property
    /// changes.
    /// </summary>
    public class ProdGerenciaSterling : INotifyPropertyChanged, IProdGerencia
    {
        /// <summary>
        /// Carries one page of loaded entities into CarregaReposta, which reads ObjLoad.
        /// </summary>
        public class ParamProdThread
        {
            /// <summary>
            /// Produtos obtidos do webservice
            /// </summary>
            public IEnumerable<DraleRio.Models.Produtos> ObjLoad { get; set; }

            public List<DraleRio.Models.Produtos> ObjLista { get; set; }

        }

        /// <summary>
        /// Evento que informa que a propriedade foi alterada.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Dispara o evento informando a alteração da propriedade.
        /// </summary>
        /// <param name="name">O nome da propriedade.</param>
        protected void OnPropertyChanged(string name)
        {
            // Copying the handler first keeps the null check valid if the last listener
            // unsubscribes between the check and the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Replaced with a new instance after each run ends, so entities from a finished or failed
        /// run are not kept.
        /// </summary>
        private DadosContext contexto;

        /// <summary>
        /// posicao counts rows already requested; total is the count reported by the first page and
        /// stays null until that page arrives.
        /// </summary>
        private int posicao = 0;
        private int? total = null;
        /// <summary>
        /// Page size, overwritten from settings at each run.
        /// </summary>
        private int tamanhoQuery = 10;
        /// <summary>
        /// dataAtualizacao is the lower date bound of the current run, with null meaning a full
        /// load. dataUltAtu is the last bound this instance has seen. dataFim is the run's start
        /// time, stored as the next bound on success.
        /// </summary>
        private DateTime? dataAtualizacao = null;
        private DateTime? dataUltAtu;
        private DateTime dataFim;
        public ProdGerenciaSterling()
        {
            this.dataUltAtu = DicionariosCurrent.GetUltimaAtualizacaoProdutos();

        }

        public void ObtemProdutos()
        {
            // Products are saved to the Sterling database kept under this resource key, so without
            // it there is nowhere to write.
            if (!Application.Current.Resources.Contains("database"))
            {
                MessageBox.Show("Dificuldade ao obter produtos (Sterling)");
                return;
            }
            dataAtualizacao = DicionariosCurrent.GetUltimaAtualizacaoProdutos();

            // If the stored sync date differs from the one this instance last read, listeners are
            // told the list changed.
            if (this.dataUltAtu.HasValue && this.dataAtualizacao.HasValue && this.dataAtualizacao.Value != this.dataUltAtu.Value)
            {
                this.dataUltAtu = dataAtualizacao;
                this.OnPropertyChanged("listaAtualizada");
            }
            // The "carregandoProdutos" resource acts as a run lock: a call made while a run is in
            // progress returns here, and every ending branch of LoadProdCompleto removes it.
            if (Application.Current.Resources.Contains("carregandoProdutos")) return;
            Application.Current.Resources.Add("carregandoProdutos", 1);

            posicao = 0;
            total = null;
            tamanhoQuery = DicionariosCurrent.GetTamanhoPaginas();
            // A configured page size of 500, for example, is cut to 200.
            if (tamanhoQuery > 200) tamanhoQuery = 200;

            if (contexto == null) contexto = new DadosContext();

            EntityQuery<DraleRio.Models.Produtos> q;
            // Without a stored date the range starts at DateTime.MinValue, fetching every product.
            if (!this.dataAtualizacao.HasValue)
            {
                q = contexto.GetProdutosSincQuery(DateTime.MinValue, DateTime.Now);
            }
            else
            {
                q = contexto.GetProdutosSincQuery(this.dataAtualizacao.Value, DateTime.Now);
            }

            database = Application.Current.Resources["database"] as Wintellect.Sterling.ISterlingDatabaseInstance;

            // IncludeTotalCount makes TotalEntityCount available in the callback, which
            // LoadProdCompleto uses to know when paging is done.
            q.IncludeTotalCount = true;
            q = q.Take(tamanhoQuery);
            // Load is asynchronous: this method returns after showing the wait window, and
            // LoadProdCompleto continues the run page by page.
            contexto.Load<DraleRio.Models.Produtos>(q, lo => LoadProdCompleto(lo), null);
            OnPropertyChanged("...");

            // Captured here and saved only after the last page is flushed, so the next run queries
            // from this moment.
            dataFim = DateTime.Now;
            this.ExibirTelaAguarde();
        }

        GravandoProdWindow tt = null;
        private void ExibirTelaAguarde()
        {
            try
            {
                tt = new GravandoProdWindow();
                tt.ObjetoFocus = FocusManager.GetFocusedElement();
                tt.Show();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Recreates the window if none exists; UI failures are swallowed so they cannot stop the
        /// sync.
        /// </summary>
        private void AtualizarTelaAguarde(string texto)
        {
            try
            {
                if (tt == null)
                {
                    ExibirTelaAguarde();
                }
                tt.txtProgresso.Text = texto;
            }
            catch { }
        }

        /// <summary>
        /// A null total makes .Value throw, which the catch swallows.
        /// </summary>
        private void SetaProrgesso(int posicao, int? total)
        {
            try
            {
                tt.SetaProgresso(posicao, total.Value);
            }
            catch { }
        }

        /// <summary>
        /// The Fechar flag makes repeated calls harmless; the completion branch calls this twice.
        /// </summary>
        private void FecharTelaAguarde()
        {
            try
            {
                if (tt != null && tt.Fechar == false)
                {
                    tt.Fechar = true;
                    tt.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Load callback for each page; it awaits the save of the page before deciding whether to
        /// finish, stop or request the next page.
        /// </summary>
        private async void LoadProdCompleto(LoadOperation<DraleRio.Models.Produtos> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled keeps RIA Services from rethrowing it; the run is
                // then ended and its lock released.
                lo.MarkErrorAsHandled();
                TrataErros.GravaErroLocal(lo.Error);
                OnPropertyChanged("erro");
                if (Application.Current.Resources.Contains("carregandoProdutos")) Application.Current.Resources.Remove("carregandoProdutos");
                contexto = null;
                contexto = new DadosContext();
                this.FecharTelaAguarde();
                return;
            }
            if (lo.Entities.Any())
            {
                ParamProdThread pp = new ParamProdThread();
                // ToList copies the entities so the worker task iterates a fixed list.
                pp.ObjLoad = lo.Entities.ToList();

                // The code-to-date map lives in application resources, so it survives across runs
                // and lets later runs skip unchanged products.
                if (Application.Current.Resources.Contains("listaAtuProd"))
                {
                    this.listaAtuProd = (Dictionary<string, DateTime>)Application.Current.Resources["listaAtuProd"];
                }
                else
                {
                    this.listaAtuProd = new Dictionary<string, DateTime>();
                }

                await CarregaReposta(pp);
                // The map is published back only when at least one product was saved; Remove comes
                // first because the key may already exist.
                if (this.precisaFlush)
                {
                    if (Application.Current.Resources.Contains("listaAtuProd"))
                    {
                        Application.Current.Resources.Remove("listaAtuProd");
                    }
                    Application.Current.Resources.Add("listaAtuProd", this.listaAtuProd);
                }
                pp = null;
            }

            // The first page fixes total; if a later page reports a different count, the Skip
            // offsets no longer match a stable result set, so the run stops with "erro".
            if (!this.total.HasValue)
            {
                this.total = lo.TotalEntityCount;
            }
            else if (this.total != lo.TotalEntityCount)
            {
                OnPropertyChanged("erro");
                if (Application.Current.Resources.Contains("carregandoProdutos")) Application.Current.Resources.Remove("carregandoProdutos");
                contexto = null;
                contexto = new DadosContext();
                this.FecharTelaAguarde();
                return;
            }


            // With total 25 and page size 10, posicao goes 0, 10, 20 and then 25, since 30 is not
            // below 25; the else branch sets posicao to total.
            if ((this.posicao + this.tamanhoQuery) < this.total)
            {
                this.posicao += this.tamanhoQuery;
            }
            else
            {
                this.posicao += (this.total ?? 0) - this.posicao;
            }
            // Every row has been requested: flush the database off the UI thread, then store
            // dataFim as the new sync date.
            if ((this.posicao >= this.total) && this.total > 0)
            {
                this.OnPropertyChanged("concluindo...");
                this.AtualizarTelaAguarde("concluindo...");
                await CarregaReposta2();
                this.FecharTelaAguarde();
                DicionariosCurrent.SetUltimaAtualizacaoProdutos(this.dataFim);
                if(Application.Current.Resources.Contains("carregandoProdutos"))Application.Current.Resources.Remove("carregandoProdutos");
                OnPropertyChanged("listaAtualizada");
                this.contexto = null;
                this.contexto = new DadosContext();
                this.FecharTelaAguarde();
            }
            else if (this.posicao >= this.total && this.total == 0)
            {
                // A total of 0 means nothing changed since the last sync, so no flush happens and
                // no new date is recorded.
                if (Application.Current.Resources.Contains("carregandoProdutos")) Application.Current.Resources.Remove("carregandoProdutos");
                OnPropertyChanged("semMudancas");
                this.contexto = null;
                this.contexto = new DadosContext();
                this.FecharTelaAguarde();
            }
            else
            {
                // More rows remain: the same date range is queried again from posicao, with a
                // fresh DateTime.Now as the upper bound.
                EntityQuery<DraleRio.Models.Produtos> q;
                if (!this.dataAtualizacao.HasValue)
                {
                    q = contexto.GetProdutosSincQuery(DateTime.MinValue, DateTime.Now);
                }
                else
                {
                    q = contexto.GetProdutosSincQuery(this.dataAtualizacao.Value, DateTime.Now);
                }

                q.IncludeTotalCount = true;

                q = q.Skip(this.posicao);
                q = q.Take(this.tamanhoQuery);
                contexto.Load<DraleRio.Models.Produtos>(q, lo2 => LoadProdCompleto(lo2), null);
                // Progress is reported as "posicao - total", for example "20 - 45".
                OnPropertyChanged(this.posicao + " - " + this.total);
                AtualizarTelaAguarde(this.posicao + " - " + this.total);
                SetaProrgesso(this.posicao, this.total);
            }
        }

        /// <summary>
        /// Runs on a thread-pool task; for each product with a ProdutosBase, it saves only those
        /// newer than the date recorded for their codigo or those with no date.
        /// </summary>
        public Task<bool> CarregaReposta(object param)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                ParamProdThread pp = param as ParamProdThread;
                foreach (DraleRio.Models.Produtos item in pp.ObjLoad)
                {
                    DraleRio.Models.Produtos item1 = this.Desatachar(item);
                    // Without ProdutosBase there is no table key (ProdutosBase.codigo) for SaveAs.
                    if (item1.ProdutosBase == null) continue;

                    // With 10:00 recorded, an item updated at 09:00 or 10:00 is skipped. One
                    // updated at 11:00 is saved and records 11:00. One without a date is saved and
                    // records the current time.
                    if (this.listaAtuProd.ContainsKey(item1.ProdutosBase.codigo))
                    {
                        if (item1.dataUltUpdate.HasValue && item1.dataUltUpdate.Value <= listaAtuProd[item1.ProdutosBase.codigo])
                        {
                            continue;
                        }
                        else
                        {
                            if (!item1.dataUltUpdate.HasValue)
                            {
                                listaAtuProd[item1.ProdutosBase.codigo] = DateTime.Now;
                            }
                            else
                            {
                                listaAtuProd[item1.ProdutosBase.codigo] = item1.dataUltUpdate.Value;
                            }

                        }
                    }
                    else
                    {
                        if (item1.ProdutosBase != null && item1.dataUltUpdate.HasValue)
                        {
                            listaAtuProd.Add(item1.ProdutosBase.codigo, item1.dataUltUpdate.Value);
                        }
                        else if (item1.ProdutosBase != null && !item1.dataUltUpdate.HasValue)
                        {
                            listaAtuProd.Add(item1.ProdutosBase.codigo, DateTime.Now);
                        }
                    }

                    // Null codigoEAN, descricao and descricaoAlternativa are stored as empty
                    // strings.
                    if (item1.ProdutosBase != null && item1.ProdutosBase.codigoEAN == null)
                    {
                        item1.ProdutosBase.codigoEAN = "";
                    }
                    if (item1.ProdutosBase != null && item1.ProdutosBase.descricao == null)
                    {
                        item1.ProdutosBase.descricao = "";
                    }
                    if (item1.descricaoAlternativa == null)
                    {
                        item1.descricaoAlternativa = "";
                    }
                    // precisaFlush tells CarregaReposta2 to flush and tells LoadProdCompleto to
                    // publish the map.
                    this.precisaFlush = true;
                    database.SaveAs<Produtos>(item1);
                }
                return true;
            });
        }

        private bool precisaFlush = false;
        /// <summary>
        /// Flushes the database on a worker task once per set of saves, then clears the flag.
        /// </summary>
        public Task<bool> CarregaReposta2()
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                if (this.precisaFlush)
                {
                    this.database.Flush();
                    this.precisaFlush = false;
                }
                return true;
            });
        }


        /// <summary>
        /// Same instance as the "listaAtuProd" resource once published, so edits made in
        /// CarregaReposta reach later runs.
        /// </summary>
        private Dictionary<string, DateTime> listaAtuProd = null;
        private Wintellect.Sterling.ISterlingDatabaseInstance database;

        /// <summary>
        /// Each related entity is captured and detached from its entity set in contexto. After the
        /// product itself is detached, they are reassigned to it, so the returned product keeps
        /// those references outside the context.
        /// </summary>
        public DraleRio.Models.Produtos Desatachar(DraleRio.Models.Produtos item)
        {
            var prodICMS = item.ProdutosICMS;
            if (item.ProdutosICMS != null)
            {
                contexto.ProdutosICMS.Detach(item.ProdutosICMS);
            }

            var prodISSQN = item.ProdutosISSQN;
            if (item.ProdutosISSQN != null)
            {
                contexto.ProdutosISSQNs.Detach(item.ProdutosISSQN);
            }
            var catPag = item.CategoriaPagamento;
            if (item.CategoriaPagamento != null)
            {
                contexto.CategoriaPagamentos.Detach(item.CategoriaPagamento);
            }
            var prodIPI = item.ProdutosIPI;
            if (item.ProdutosIPI != null)
            {
                contexto.ProdutosIPIs.Detach(item.ProdutosIPI);
            }
            var prodFornIPI = item.ProdutosFornecedorIPI;
            if (item.ProdutosFornecedorIPI != null)
            {
                contexto.ProdutosFornecedorIPIs.Detach(item.ProdutosFornecedorIPI);
            }

            // prodInfo stays null, so the returned ProdutosBase has ProdutosINFO set to null.
            ProdutosINFO prodInfo = null;

            var prodBase = item.ProdutosBase;
            if (item.ProdutosBase != null)
            {
                contexto.ProdutosBases.Detach(item.ProdutosBase);
            }

            var prodEst = item.ProdutosEstoque;
            if (item.ProdutosEstoque != null)
            {
                contexto.ProdutosEstoques.Detach(item.ProdutosEstoque);
            }

            var prod = item;
            if (item != null)
            {
                contexto.Produtos.Detach(item);

                item.ProdutosICMS = prodICMS;
                item.ProdutosISSQN = prodISSQN;
                item.CategoriaPagamento = catPag;
                item.ProdutosIPI = prodIPI;
                item.ProdutosFornecedorIPI = prodFornIPI;
                item.ProdutosBase = prodBase;
                if (prodBase != null)
                {
                    item.ProdutosBase.ProdutosINFO = prodInfo;
                }

                item.ProdutosEstoque = prodEst;
            }



            return item;
        }

        /// <summary>
        /// Drops the cached "listaProdutos" resource and does nothing when it is absent.
        /// </summary>
        public static void RemoveListaProdutos()
        {
            if (Application.Current.Resources.Contains("listaProdutos"))
            {
                Application.Current.Resources.Remove("listaProdutos");
            }
        }

    }
}
