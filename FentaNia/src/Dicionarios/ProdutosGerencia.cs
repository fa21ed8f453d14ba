/*
 * Synchronizes a product dictionary. It pages products for the window from the last recorded
 * update date to now from a DadosContext domain service, merges each page into a list restored
 * from isolated storage, and writes the result back. ObtemProdutos starts a run, and
 * LoadProdCompleto handles each page: it restores the disk cache on the first non-empty page,
 * merges the page through GravaResposta, then either requests the next page or saves through
 * SetProdutosAsync. The resource "carregandoProdutos" in Application.Current.Resources acts as a
 * busy flag that blocks a second run until a terminal path removes it. Outcomes are reported as
 * PropertyChanged events named with status strings such as "erro", "listaAtualizada" and
 * "semMudancas", not property names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Collections.ObjectModel;

using System.ServiceModel.DomainServices.Client;
using System.Threading.Tasks;
using System.Linq;
using DraleRio.Models;
using ZenviRix.Services;
using System.Windows;

namespace FentaNia.Dicionarios
{

    public class ProdutosGerencia : INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Copies the delegate to a local so a handler removed between the null check and the
            // call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Key shared by isolated storage and application resources; the related lists are stored
        /// under this key plus a suffix such as ".ProdutosICMS".
        /// </summary>
        private const string chave = "listaProdutos";

        /// <summary>
        /// Number of records already consumed in the current run; it is advanced after each page
        /// and used as the Skip for the next request.
        /// </summary>
        private int posicao = 0;

        /// <summary>
        /// Server total taken from the first page; it stays null until then, and each later page
        /// must report the same value.
        /// </summary>
        private int? total = null;

        /// <summary>
        /// Page size, read from DicionariosCurrent at the start of each run and capped at 200.
        /// </summary>
        private int tamanhoQuery = 10;

        /// <summary>
        /// A new context is created by each ObtemProdutos run; SetProdutosAsync detaches entities
        /// from it, so saving depends on a run having created it.
        /// </summary>
        private DadosContext contexto;

        /// <summary>
        /// Start of the sync window; when null, queries start at DateTime.MinValue and cover the
        /// whole table.
        /// </summary>
        private DateTime? dataAtualizacao = null;

        /// <summary>
        /// Last update date seen by this instance, compared with the current one to detect a
        /// change.
        /// </summary>
        private DateTime? dataUltAtu;

        /// <summary>
        /// Tells whether the disk cache has already been merged during the current run, so it is
        /// read only once per run.
        /// </summary>
        private bool carregado;

        /// <summary>
        /// Records the current update date so that ObtemProdutos can tell whether it changed after
        /// construction.
        /// </summary>
        public ProdutosGerencia()
        {
            dataUltAtu = DicionariosCurrent.GetUltimaAtualizacaoProdutos();
        }

        /// <summary>
        /// Carries one page of loaded products to GravaResposta through its object parameter.
        /// </summary>
        public class ParamProdThread
        {
            private IEnumerable<Produtos> _objLoad = null;
            private List<Produtos> _objLista = null;

            public IEnumerable<Produtos> ObjLoad
            {
                get { return _objLoad; }
                set { _objLoad = value; }
            }


            public List<Produtos> ObjLista
            {
                get { return _objLista; }
                set { _objLista = value; }
            }
        }

        /// <summary>
        /// Starts a sync run and returns at once; all further work is driven by the
        /// LoadProdCompleto callback.
        /// </summary>
        public async void ObtemProdutos()
        {
            dataAtualizacao = DicionariosCurrent.GetUltimaAtualizacaoProdutos();
            // Only when both dates are known and they differ are listeners told with
            // "listaAtualizada" that the stored list was refreshed since this instance last saw
            // it.
            if (dataUltAtu != null && dataAtualizacao != null && dataUltAtu != dataAtualizacao)
            {
                dataUltAtu = dataAtualizacao;
                OnPropertyChanged("listaAtualizada");
            }
            // While a run is in progress, a second call exits here, after the date check above has
            // already run.
            if (Application.Current.Resources.Contains("carregandoProdutos"))
                return;
            Application.Current.Resources.Add("carregandoProdutos", 1);

            // Resetting the position and the total makes each run start a fresh paging sequence.
            posicao = 0;

            total = null;

            tamanhoQuery = DicionariosCurrent.GetTamanhoPaginas();
            if (tamanhoQuery > 200)
            {
                tamanhoQuery = 200; //sempre limitar a 200 no maximo, pq acima disso tem problemas de carregamento
                                    //isso foi feito para resolver busca de produto por id no oportunidadeview
            }

            carregado = false;
            contexto = new DadosContext();
            EntityQuery<Produtos> q;
            // Without a recorded update date the window starts at DateTime.MinValue, so every
            // product is requested.
            if (!dataAtualizacao.HasValue)
            {
                q = contexto.GetProdutosSincQuery(DateTime.MinValue, DateTime.Now);
            }
            else
            {
                q = contexto.GetProdutosSincQuery(dataAtualizacao.Value, DateTime.Now);
            }
            // The total count is requested so that the first callback learns how many records the
            // window holds.
            q.IncludeTotalCount = true;

            q = q.Take(tamanhoQuery);
            contexto.Load<Produtos>(q, LoadProdCompleto, null);
            // Raised once the first page request has been issued; the name refers to no property.
            OnPropertyChanged("...");
        }

        /// <summary>
        /// The setter raises no change notification, so holders of the old instance are not told
        /// when CarregaDoHDAsync replaces it.
        /// </summary>
        private ObservableCollection<Produtos> _listaTodosProdutos = new ObservableCollection<Produtos>();

        public ObservableCollection<Produtos> ListaTodosProdutos
        {
            get
            {
                return _listaTodosProdutos;
            }
            set
            {
                _listaTodosProdutos = value;
            }
        }

        /// <summary>
        /// Rebuilds ListaTodosProdutos from isolated storage on a background task. True means there
        /// was no cache or the restore succeeded; false means reading failed and the list was left
        /// empty.
        /// </summary>
        public Task<bool> CarregaDoHDAsync()
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                // With no cache, an empty list is a valid start; clearing dataAtualizacao also
                // makes the later page requests of this run use DateTime.MinValue as the window
                // start.
                if (!IsolatedStorageSettings.ApplicationSettings.Contains(chave))
                {
                    ListaTodosProdutos = new ObservableCollection<Produtos>();
                    dataAtualizacao = null;
                    return true; // não há arquivo de dicionario carregado
                }
                try
                {
                    ListaTodosProdutos = new ObservableCollection<Produtos>();
                    // Each related list was written aligned by index with the product list, so
                    // entry h of each list belongs to product h.
                    var lista0 = (ObservableCollection<Produtos>)IsolatedStorageSettings.ApplicationSettings[chave];
                    var k = (ObservableCollection<ProdutosICMS>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosICMS"];
                    var w = (ObservableCollection<ProdutosISSQN>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosISSQN"];
                    var y = (ObservableCollection<CategoriaPagamento>)IsolatedStorageSettings.ApplicationSettings[chave + ".CategoriaPagamento"];
                    var z = (ObservableCollection<ProdutosIPI>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosIPI"];
                    var z2 = (ObservableCollection<ProdutosFornecedorIPI>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosFornecedorIPI"];
                    var zb = (ObservableCollection<ProdutosBase>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosBase"];
                    var zi = (ObservableCollection<ProdutosINFO>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosINFO"];
                    var zj = (ObservableCollection<ProdutosEstoque>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosEstoque"];
                    int h = 0;
                    foreach (var item in lista0)
                    {
                        item.ProdutosICMS = k[h];
                        item.ProdutosISSQN = w[h];
                        // Categories are matched by id rather than by position, and null entries
                        // are skipped.
                        var cat = y.FirstOrDefault(it => it != null && it.idCategoriasPagamento == item.idCategoriasPagamento);
                        if (cat != null)
                        {
                            item.CategoriaPagamento = cat;
                        }
                        item.ProdutosIPI = z[h];
                        item.ProdutosFornecedorIPI = z2[h];
                        // Only zb and zj are checked for null before indexing; the other lists are
                        // indexed directly.
                        if (zb != null)
                        {
                            item.ProdutosBase = zb[h];
                            if (item.ProdutosBase != null)
                            {
                                // INFO is restored whenever the base object came back. This
                                // mirrors the save side, which writes null into the INFO
                                // list whenever the base was null.
                                item.ProdutosBase.ProdutosINFO = zi[h];
                            }
                        }
                        if (zj != null)
                        {
                            item.ProdutosEstoque = zj[h];
                        }
                        h++;
                    }
                    ListaTodosProdutos.Clear();

                    // Products whose ProdutosBase did not come back are dropped, so the next save
                    // leaves them out as well.
                    foreach (var item in lista0.ToList())
                    {
                        if (item.ProdutosBase == null) // precisa ter vindo a tabela base chamada por produtosbase, se não o objeto veio incompleto
                        {
                            continue;// nao adiciona porque no hd está "desatualizado"
                        }
                        ListaTodosProdutos.Add(item);
                    }
                    return true;
                }
                catch
                {
                    ListaTodosProdutos = new ObservableCollection<Produtos>();
                    // Any failure in casting or indexing, such as a related list shorter than the
                    // product list, ends with an empty list and false.
                    return false;
                }
            });
        }

        /// <summary>
        /// Runs once per page; it either ends the run or issues the next page request with itself
        /// as the callback again.
        /// </summary>
        private async void LoadProdCompleto(LoadOperation<Produtos> lo)
        {
            // On error the flag is removed so that a later ObtemProdutos can start again.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                Erros.TrataErros.GravaErroLocal(lo.Error);
                OnPropertyChanged("erro");
                if (Application.Current.Resources.Contains("carregandoProdutos"))
                {
                    Application.Current.Resources.Remove("carregandoProdutos");
                }
                return;
            }

            if (lo.Entities.Any())
            {
                // The disk cache is merged once per run, before the first non-empty page, so
                // server rows then replace cached rows that have the same id.
                if (!carregado)
                {
                    // When the restore fails, the update date and all stored lists are removed, so
                    // the next run has no date and requests everything.
                    if (!await CarregaDoHDAsync())
                    {
                        DicionariosCurrent.RemoveUltimaAtualizacaoProdutos();
                        ProdutosGerencia.RemoveListaProdutos();
                        OnPropertyChanged("erro");
                        if (Application.Current.Resources.Contains("carregandoProdutos"))
                        {
                            Application.Current.Resources.Remove("carregandoProdutos");
                        }
                        return;
                    }
                    carregado = true;
                }

                ParamProdThread p = new ParamProdThread();
                p.ObjLoad = lo.Entities.ToList();
                GravaResposta(p);
            }

            // The first page fixes the total; a different count on a later page ends the run with
            // "erro" and nothing is saved.
            if (!total.HasValue)
            {
                total = lo.TotalEntityCount;
            }
            else if (total != lo.TotalEntityCount)
            {
                OnPropertyChanged("erro");
                if (Application.Current.Resources.Contains("carregandoProdutos"))
                {
                    Application.Current.Resources.Remove("carregandoProdutos");
                }
                return;
            }

            // Advances by one page or stops exactly at the total. Example: with total 25 and page
            // 10 the position goes 0 → 10 → 20 → 25, since 20 + 10 > 25 gives 20 + (25 − 20).
            posicao = posicao + tamanhoQuery <= total ? posicao + tamanhoQuery : posicao + ((total ?? 0) - posicao);

            // All records have been consumed and there was at least one, so the list is persisted
            // and published.
            if (posicao >= total && total > 0)
            {
                bool gravou = await SetProdutosAsync();
                // The merged list replaces any earlier list under the same resource key.
                if (Application.Current.Resources.Contains(chave))
                {
                    Application.Current.Resources.Remove(chave);
                }
                Application.Current.Resources.Add(chave, ListaTodosProdutos);
                // ApplicationSettings.Save writes the values set by SetProdutosAsync; the update
                // date moves to now only after it succeeds, so a failed save keeps the old window
                // for the next run.
                if (gravou)
                {
                    try
                    {
                        IsolatedStorageSettings.ApplicationSettings.Save();
                    }
                    catch (Exception ex)
                    {
                        OnPropertyChanged("erro");
                        Erros.TrataErros.GravaErroLocal(ex);
                        if (Application.Current.Resources.Contains("carregandoProdutos"))
                        {
                            Application.Current.Resources.Remove("carregandoProdutos");
                        }
                        return;
                    }
                    DicionariosCurrent.SetUltimaAtualizacaoProdutos(DateTime.Now);
                }
                if (Application.Current.Resources.Contains("carregandoProdutos"))
                {
                    Application.Current.Resources.Remove("carregandoProdutos");
                }
                OnPropertyChanged("listaAtualizada");
            }
            else if (posicao >= total && total == 0)
            {
                if (Application.Current.Resources.Contains("carregandoProdutos"))
                {
                    Application.Current.Resources.Remove("carregandoProdutos");
                }
                OnPropertyChanged("semMudancas");
            }
            else
            {

                // Uses the same window as the first request and skips the records already
                // consumed.
                EntityQuery<Produtos> q;
                if (!dataAtualizacao.HasValue)
                {
                    q = contexto.GetProdutosSincQuery(DateTime.MinValue, DateTime.Now);
                }
                else
                {
                    q = contexto.GetProdutosSincQuery(dataAtualizacao.Value, DateTime.Now);
                }

                q.IncludeTotalCount = true;

                q = q.Skip(posicao);
                q = q.Take(tamanhoQuery);

                contexto.Load<Produtos>(q, LoadProdCompleto, null);
                // Progress is reported as a "posicao - total" string, for example "20 - 25".
                OnPropertyChanged(posicao.ToString() + " - " + total);
            }
        }

        /// <summary>
        /// Each incoming product first removes one existing entry with the same idProdutos. It is
        /// then added only if idSituacoesProduto is 1 and comercializavel is true, so a product
        /// that became inactive or non-saleable drops out. param must be a ParamProdThread whose
        /// ObjLoad is set.
        /// </summary>
        public void GravaResposta(Object param)
        {
            ParamProdThread objParam = param as ParamProdThread;

            foreach (var item in objParam.ObjLoad)
            {
                var it = ListaTodosProdutos.FirstOrDefault(it2 => it2.idProdutos == item.idProdutos);
                if (it != null)
                {
                    ListaTodosProdutos.Remove(it);
                }

                if (item.idSituacoesProduto == 1 && item.comercializavel)
                {
                    ListaTodosProdutos.Add(item);
                }
            }
        }

        /// <summary>
        /// Stores ListaTodosProdutos and its related objects as nine settings entries on a
        /// background task, but does not call Save; LoadProdCompleto does that afterwards. Each
        /// related object is detached from contexto.
        /// </summary>
        public Task<bool> SetProdutosAsync()
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                try
                {
                    var lista0 = new ObservableCollection<Produtos>();
                    var k = new ObservableCollection<ProdutosICMS>();
                    var w = new ObservableCollection<ProdutosISSQN>();
                    var y = new ObservableCollection<CategoriaPagamento>();
                    var z = new ObservableCollection<ProdutosIPI>();
                    var z2 = new ObservableCollection<ProdutosFornecedorIPI>();
                    var zb = new ObservableCollection<ProdutosBase>();
                    var zi = new ObservableCollection<ProdutosINFO>();
                    var zj = new ObservableCollection<ProdutosEstoque>();
                    // Nulls are added so that every list keeps the length and order of the product
                    // list. Example: if product 3 has no IPI, z[3] is null and product 4's IPI
                    // stays at z[4].
                    foreach (var item in ListaTodosProdutos)
                    {
                        var objk = item.ProdutosICMS;
                        if (item.ProdutosICMS != null)
                        {
                            contexto.ProdutosICMS.Detach(item.ProdutosICMS);
                        }
                        k.Add(objk);

                        var objw = item.ProdutosISSQN;
                        if (item.ProdutosISSQN != null)
                        {
                            contexto.ProdutosISSQNs.Detach(item.ProdutosISSQN);
                        }
                        w.Add(objw);

                        var objy = item.CategoriaPagamento;
                        y.Add(objy);

                        var objz = item.ProdutosIPI;
                        if (item.ProdutosIPI != null)
                        {
                            contexto.ProdutosIPIs.Detach(item.ProdutosIPI);
                        }
                        z.Add(objz);

                        var objz2 = item.ProdutosFornecedorIPI;
                        if (item.ProdutosFornecedorIPI != null)
                        {
                            contexto.ProdutosFornecedorIPIs.Detach(item.ProdutosFornecedorIPI);
                        }
                        z2.Add(objz2);
                        // INFO gets a null entry whenever the base is null, which keeps the INFO
                        // list aligned for the load side.
                        ProdutosINFO objzi = null;
                        if (item.ProdutosBase != null)
                        {
                            objzi = item.ProdutosBase.ProdutosINFO;
                            if (item.ProdutosBase.ProdutosINFO != null)
                            {
                                contexto.ProdutosINFOs.Detach(item.ProdutosBase.ProdutosINFO);
                            }
                            zi.Add(objzi);
                        }
                        else
                        {
                            zi.Add(null);
                        }
                        var objzb = item.ProdutosBase;
                        if (item.ProdutosBase != null)
                        {
                            contexto.ProdutosBases.Detach(item.ProdutosBase);
                        }
                        zb.Add(objzb);

                        var objzj = item.ProdutosEstoque;
                        if (item.ProdutosEstoque != null)
                        {
                            contexto.ProdutosEstoques.Detach(item.ProdutosEstoque);
                        }
                        zj.Add(objzj);

                        var objzk = item;
                        if (objzk != null)
                        {
                            contexto.Produtos.Detach(item);
                        }
                        lista0.Add(item);
                        // The references captured before detaching are assigned back, so each item
                        // still carries its related objects after the detaches.
                        item.ProdutosICMS = objk;
                        item.ProdutosISSQN = objw;
                        item.CategoriaPagamento = objy;
                        item.ProdutosIPI = objz;
                        item.ProdutosFornecedorIPI = objz2;
                        item.ProdutosBase = objzb;
                        if (objzb != null)
                        {
                            item.ProdutosBase.ProdutosINFO = objzi;
                        }
                        item.ProdutosEstoque = objzj;
                    }
                    // The stored product list is ListaTodosProdutos itself, whose order is the one
                    // the related lists were built in.
                    IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosProdutos;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosICMS"] = k;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosISSQN"] = w;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".CategoriaPagamento"] = y;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosIPI"] = z;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosFornecedorIPI"] = z2;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosBase"] = zb;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosINFO"] = zi;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosEstoque"] = zj;
                    return true;
                }
                catch
                {
                    // Any failure returns false; entries assigned before the failure stay in the
                    // settings.
                    return false;
                }
            });
        }

        /// <summary>
        /// Clears the published list and all stored entries; LoadProdCompleto calls it when a disk
        /// restore fails.
        /// </summary>
        public static void RemoveListaProdutos()
        {
            if (Application.Current.Resources.Contains(chave))
            {
                Application.Current.Resources.Remove(chave);
            }
            RemoveDicionariosHD();
        }


        /// <summary>
        /// Removes all nine entries without calling Save, so the removal is persisted only by a
        /// later ApplicationSettings.Save.
        /// </summary>
        public static void RemoveDicionariosHD()
        {
            IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            IsolatedStorageSettings.ApplicationSettings.Remove(chave + ".ProdutosICMS");
            IsolatedStorageSettings.ApplicationSettings.Remove(chave + ".ProdutosISSQN");
            IsolatedStorageSettings.ApplicationSettings.Remove(chave + ".CategoriaPagamento");
            IsolatedStorageSettings.ApplicationSettings.Remove(chave + ".ProdutosIPI");
            IsolatedStorageSettings.ApplicationSettings.Remove(chave + ".ProdutosFornecedorIPI");
            IsolatedStorageSettings.ApplicationSettings.Remove(chave + ".ProdutosBase");
            IsolatedStorageSettings.ApplicationSettings.Remove(chave + ".ProdutosINFO");
            IsolatedStorageSettings.ApplicationSettings.Remove(chave + ".ProdutosEstoque");
        }
    }
}
