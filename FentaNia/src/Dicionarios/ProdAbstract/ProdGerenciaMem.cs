/*
 * Keeps a list of sellable products in memory, synchronized page by page from a RIA domain context
 * and persisted in isolated storage. ObtemProdutos starts a sync for products changed between the
 * stored update date and now. Each page arrives in LoadProdCompleto, which loads the stored list
 * through CarregaDoHDAsync on the first non-empty page, merges the page with GravaResposta and
 * requests the next page. After the last page, SetProdutosAsync writes the list as nine parallel
 * settings entries, the list is published in Application.Current.Resources under chave, the
 * settings are saved and the update date advances. Progress and outcome reach listeners only
 * through PropertyChanged, using status names such as "erro", "semMudancas" and "listaAtualizada"
 * instead of property names.
 */
using AcessoDados;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia.Erros;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Threading.Tasks;
using System.Windows;
// ReSharper disable once CheckNamespace
namespace FentaNia.Dicionarios.ProdAbstract
{
    /// <summary>
    /// Sync state lives in the fields below, so one sync must end before the next reuses them. The
    /// "carregandoProdutos" entry in application resources guards this, because ObtemProdutos
    /// returns while that entry exists.
    /// </summary>
    public class ProdGerenciaMem : INotifyPropertyChanged, IProdGerencia
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Accepts any string, so it also carries status names and progress text, not only property
        /// names.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Domain context created fresh in each ObtemProdutos. The later page queries and the
        /// detaching in SetProdutosAsync use this same instance, which tracks the entities loaded
        /// by the sync.
        /// </summary>
        private DadosContext contexto;
        /// <summary>
        /// Last update date this instance has seen, used only to notice that the stored date has
        /// moved.
        /// </summary>
        private DateTime? dataUltAtu;
        /// <summary>
        /// Time taken just after the first page is requested; it becomes the stored update date
        /// once every page is saved.
        /// </summary>
        private DateTime dataFim;
        #region Dicionario

        /// <summary>
        /// Base key: the product list is stored under it in settings and resources, and each
        /// related list under chave plus a dot and the type name.
        /// </summary>
        private const string chave = "listaProdutos";
        #endregion

        /// <summary>
        /// True once the stored list has been loaded in the current sync, so CarregaDoHDAsync runs
        /// at most once per sync.
        /// </summary>
        private bool carregado;
        /// <summary>
        /// Number of rows consumed so far, and the Skip offset of the next page.
        /// </summary>
        private int posicao = 0;
        /// <summary>
        /// Server total taken from the first reply; it is null until then, and a different total on
        /// a later page aborts the sync.
        /// </summary>
        private int? total = null;
        /// <summary>
        /// Page size, reread from DicionariosCurrent at each sync and capped at 200.
        /// </summary>
        private int tamanhoQuery = 10;
        /// <summary>
        /// Start of the sync window; null means everything since DateTime.MinValue.
        /// </summary>
        private DateTime? dataAtualizacao = null;
        public ProdGerenciaMem()
        {
            // The date is captured at construction so that ObtemProdutos can tell when it has
            // changed.
            dataUltAtu = DicionariosCurrent.GetUltimaAtualizacaoProdutos();
        }
        public async void ObtemProdutos()
        {
            // If a stored date existed both before and now and the two differ, listeners get
            // listaAtualizada before the new sync starts.
            dataAtualizacao = DicionariosCurrent.GetUltimaAtualizacaoProdutos();
            if (dataUltAtu != null && dataAtualizacao != null && dataAtualizacao != dataUltAtu)
            {
                dataUltAtu = dataAtualizacao;
                OnPropertyChanged("listaAtualizada");
            }
            // The resource works as a busy flag: while it exists this call does nothing, and the
            // ending paths of LoadProdCompleto remove it.
            if (Application.Current.Resources.Contains("carregandoProdutos")) return;
            Application.Current.Resources.Add("carregandoProdutos", 1);
            // Paging state is reset for the new sync.
            posicao = 0;
            total = null;
            // A configured size of 500, for example, gives pages of 200.
            tamanhoQuery = DicionariosCurrent.GetTamanhoPaginas();
            if (tamanhoQuery > 200)
                tamanhoQuery = 200;
            carregado = false;

            contexto = new DadosContext();
            EntityQuery<Produtos> query;
            // With no stored date the window starts at DateTime.MinValue, which gives a full load;
            // otherwise only products changed since that date up to now are requested.
            if (dataAtualizacao == null)
                query = contexto.GetProdutosSincQuery(DateTime.MinValue, DateTime.Now);
            else
                query = contexto.GetProdutosSincQuery(dataAtualizacao.Value, DateTime.Now);
            // Asking for the total count lets LoadProdCompleto learn from the first reply how many
            // rows remain.
            query.IncludeTotalCount = true;
            query = query.Take(tamanhoQuery);
            // Load is asynchronous; LoadProdCompleto receives the page and chains the requests
            // that follow.
            contexto.Load(query, LoadProdCompleto, null);
            // "..." tells listeners that loading has started.
            OnPropertyChanged("...");
            dataFim = DateTime.Now;

        }

        /// <summary>
        /// Current merged list; CarregaDoHDAsync replaces it, and the same instance is published in
        /// resources at the end of a sync.
        /// </summary>
        private ObservableCollection<Produtos> _listaTodosProdutos = new ObservableCollection<Produtos>();
        public ObservableCollection<Produtos> ListaTodosProdutos { get { return _listaTodosProdutos; } set { _listaTodosProdutos = value; } }

        /// <summary>
        /// Rebuilds the product list from the nine settings entries inside a task and returns
        /// whether that worked; a missing main entry counts as success with an empty list.
        /// </summary>
        public Task<bool> CarregaDoHDAsync()
        {
            return Task.Factory.StartNew(() =>
            {

                // With nothing stored, the list starts empty and dataAtualizacao is cleared, so
                // the later page queries in LoadProdCompleto start at DateTime.MinValue.
                if (!IsolatedStorageSettings.ApplicationSettings.Contains(chave))
                {
                    ListaTodosProdutos = new ObservableCollection<Produtos>();
                    dataAtualizacao = null;
                    return true;
                }
                #region Carrega Lista

                try
                {
                    ListaTodosProdutos = new ObservableCollection<Produtos>();
                    // The related lists are parallel to the main list: element i of each belongs
                    // to product i, as SetProdutosAsync writes them. An entry that fails the cast
                    // or the index lookup throws into the catch below.
                    var lstPr = (ObservableCollection<Produtos>)IsolatedStorageSettings.ApplicationSettings[chave];
                    var lstPrICMS = (ObservableCollection<ProdutosICMS>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosICMS"];
                    var lstPrISSQN = (ObservableCollection<ProdutosISSQN>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosISSQN"];
                    var lstCatPag = (ObservableCollection<CategoriaPagamento>)IsolatedStorageSettings.ApplicationSettings[chave + ".CategoriaPagamento"];
                    var lstPrIPI = (ObservableCollection<ProdutosIPI>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosIPI"];
                    var lstPriFornIPI = (ObservableCollection<ProdutosFornecedorIPI>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosFornecedorIPI"];
                    var lstProdBase = (ObservableCollection<ProdutosBase>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosBase"];
                    var lstProdInfo = (ObservableCollection<ProdutosINFO>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosINFO"];
                    var lstProdEstoque = (ObservableCollection<ProdutosEstoque>)IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosEstoque"];
                    // i walks every related list in step with lstPr, so a shorter related list
                    // makes the index throw.
                    int i = 0;
                    foreach (var item in lstPr)
                    {
                        item.ProdutosICMS = lstPrICMS[i];
                        item.ProdutosISSQN = lstPrISSQN[i];
                        // The category is matched by id, not by position, and null entries are
                        // skipped; with no match the product's category is left as it was
                        // deserialized.
                        var catPg = lstCatPag.FirstOrDefault(it => it != null && it.idCategoriasPagamento == item.idCategoriasPagamento);
                        if (catPg != null)
                        {
                            item.CategoriaPagamento = catPg;
                        }
                        item.ProdutosIPI = lstPrIPI[i];
                        item.ProdutosFornecedorIPI = lstPriFornIPI[i];
                        // Only the base and stock lists are checked for null.
                        if (lstProdBase != null)
                        {
                            item.ProdutosBase = lstProdBase[i];
                            // ProdutosINFO comes from its own list, because the stored base does
                            // not carry it.
                            if (item.ProdutosBase != null)
                                item.ProdutosBase.ProdutosINFO = lstProdInfo[i];
                        }
                        if (lstProdEstoque != null)
                        {
                            item.ProdutosEstoque = lstProdEstoque[i];
                        }
                        i++;
                    }
                    // Only products with a base enter the list; of three stored products where one
                    // has no base, two are added.
                    ListaTodosProdutos.Clear();
                    foreach (var item in lstPr.ToList())
                    {
                        if (item.ProdutosBase == null) continue;
                        ListaTodosProdutos.Add(item);
                    }
                    return true;
                }
                catch (Exception)
                {

                    // Any failure leaves an empty list and reports false, which LoadProdCompleto
                    // treats as unreadable storage.
                    ListaTodosProdutos = new ObservableCollection<Produtos>();
                    return false;
                }

            });
            #endregion
        }

        /// <summary>
        ///  Carrega a lista inteira de produtos, para separar somente os comercializáveis.
        /// </summary>
        private async void LoadProdCompleto(LoadOperation<Produtos> lo)
        {

            // On error it records the error, raises erro and clears the busy flag. Otherwise it
            // merges the page, checks the total, advances posicao, and then either finishes the
            // sync or requests the next page with itself as the callback again.
            if (lo.HasError)
            {
                // Marking the error handled keeps the domain context from throwing it as
                // unhandled.
                lo.MarkErrorAsHandled();
                TrataErros.GravaErroLocal(lo.Error);
                OnPropertyChanged("erro");
                if (Application.Current.Resources.Contains("carregandoProdutos"))
                {

                    Application.Current.Resources.Remove("carregandoProdutos");
                }
                return;
            }
            else
            {
                if (lo.Entities.Any())
                {
                    // The stored list is loaded only on the first page that carries entities, so
                    // the page is merged into the stored list rather than into an empty one.
                    if (!carregado)
                    {
                        var carregouHD = await CarregaDoHDAsync();
                        // Unreadable storage: the stored date and all stored lists are removed,
                        // and the sync stops with erro.
                        if (!carregouHD)
                        {
                            DicionariosCurrent.RemoveUltimaAtualizacaoProdutos();
                            ProdGerenciaMem.RemoveListaProdutos();
                            OnPropertyChanged("erro");
                            if (Application.Current.Resources.Contains("carregandoProdutos"))
                            {

                                Application.Current.Resources.Remove("carregandoProdutos");
                            }
                            return;
                        }
                        carregado = true;
                    }
                    // The page is wrapped in ParamProdThread because GravaResposta takes an
                    // object.
                    ParamProdThread pthread = new ParamProdThread();
                    pthread.ObjLoad = lo.Entities.ToList();
                    GravaResposta(pthread);
                    pthread = null;
                }
                // The first reply fixes the total. If a later page reports a different total, the
                // offsets no longer line up, so the sync stops with erro.
                if (total == null) total = lo.TotalEntityCount;
                else if (total != lo.TotalEntityCount)
                {
                    OnPropertyChanged("erro");
                    if (Application.Current.Resources.Contains("carregandoProdutos"))
                    {
                        Application.Current.Resources.Remove("carregandoProdutos");
                    }
                    return;
                }
                // posicao advances by one page but never past total: with tamanhoQuery 10 and
                // total 25 it goes 0, 10, 20; then 20 + 10 is not below 25, so it becomes 20 + (25
                // - 20) = 25.
                if (posicao + tamanhoQuery < total)
                {
                    posicao += tamanhoQuery;
                }
                else
                    posicao += total.GetValueOrDefault() - posicao;
                // All rows are read and there were some: the list is written to settings,
                // published and saved, and then the stored date advances to dataFim.
                if (posicao >= total && total > 0)
                {
                    var situacaoAtualizada = await SetProdutosAsync();
                    // The old resource is removed first so that Add does not meet an existing key.
                    if (Application.Current.Resources.Contains(chave))
                    {
                        Application.Current.Resources.Remove(chave);
                    }
                    Application.Current.Resources.Add(chave, ListaTodosProdutos);
                    if (situacaoAtualizada)
                    {

                        try
                        {
                            // Save persists the entries that SetProdutosAsync placed in
                            // ApplicationSettings; a failure here returns before the stored update
                            // date is changed.
                            IsolatedStorageSettings.ApplicationSettings.Save();
                        }
                        catch (Exception ex)
                        {
                            var Erro = ex;
                            OnPropertyChanged("erro");
                            TrataErros.GravaErroLocal(Erro);
                            if (Application.Current.Resources.Contains("carregandoProdutos"))
                            {
                                Application.Current.Resources.Remove("carregandoProdutos");
                            }
                            return;
                        }
                    }
                    else
                    {
                        // Writing the lists failed, so the sync stops with erro and again leaves
                        // the stored update date untouched.
                        OnPropertyChanged("erro");
                        if (Application.Current.Resources.Contains("carregandoProdutos"))
                        {
                            Application.Current.Resources.Remove("carregandoProdutos");
                        }
                        return;
                    }
                    // dataFim, taken when the first page was requested, becomes the start of the
                    // next sync's window.
                    DicionariosCurrent.SetUltimaAtualizacaoProdutos(dataFim);
                    if (Application.Current.Resources.Contains("carregandoProdutos"))
                    {

                        Application.Current.Resources.Remove("carregandoProdutos");
                    }
                    OnPropertyChanged("listaAtualizada");
                    return;
                }
                else if ((posicao >= total) && total == 0)
                {
                    if (Application.Current.Resources.Contains("carregandoProdutos"))
                    {

                        Application.Current.Resources.Remove("carregandoProdutos");
                    }
                    OnPropertyChanged("semMudancas");
                    contexto = null;
                    contexto = new DadosContext();
                    return;
                }
                // The sync is not finished, so the next page is requested from the same start
                // date, skipping the posicao rows already read; after a first page of 10 this is
                // Skip(10).Take(10). The window end is the current time again, so it moves forward
                // on each page.
                EntityQuery<Produtos> query;

                if (dataAtualizacao == null)
                    query = contexto.GetProdutosSincQuery(DateTime.MinValue, DateTime.Now);
                else
                    query = contexto.GetProdutosSincQuery(dataAtualizacao.Value, DateTime.Now);
                query.IncludeTotalCount = true;
                query = query.Skip(posicao);
                query = query.Take(tamanhoQuery);
                contexto.Load(query, LoadProdCompleto, null);
                // Progress is raised as text such as "10 - 25".
                OnPropertyChanged(posicao + " - " + total);
            }
        }
        /// <summary>
        /// Carries a loaded page to GravaResposta; only ObjLoad is read in this class.
        /// </summary>
        public class ParamProdThread
        {
            public IEnumerable<Produtos> ObjLoad { get; set; }
            public List<Produtos> ObjLista { get; set; }
        }
        /// <summary>
        /// Merges a page into ListaTodosProdutos: any product with the same idProdutos is removed,
        /// and the incoming one is added back only if idSituacoesProduto is 1 and comercializavel
        /// is true. A product that stops being sellable therefore drops out. param is expected to
        /// be a ParamProdThread.
        /// </summary>
        public void GravaResposta(object param)
        {

            ParamProdThread pt = param as ParamProdThread;
            foreach (var item in pt.ObjLoad)
            {
                var item1 = ListaTodosProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos);
                if (item1 != null)
                            ListaTodosProdutos.Remove(item1);
                if (item.idSituacoesProduto != 1 || !item.comercializavel) continue;
                ListaTodosProdutos.Add(item);
                
            }
        }

        /// <summary>
        /// Writes the list into ApplicationSettings inside a task, without saving, and returns
        /// whether that worked. Each product adds exactly one entry, null included, to every
        /// related list, so index i matches across all nine lists as CarregaDoHDAsync expects.
        /// </summary>
        public Task<bool> SetProdutosAsync()
        {
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    ObservableCollection<Produtos> lstProd = new ObservableCollection<Produtos>();
                    ObservableCollection<ProdutosICMS> lstProdICMS = new ObservableCollection<ProdutosICMS>();
                    ObservableCollection<ProdutosISSQN> lstIssqn = new ObservableCollection<ProdutosISSQN>();
                    ObservableCollection<CategoriaPagamento> lstCatPg = new ObservableCollection<CategoriaPagamento>();
                    ObservableCollection<ProdutosIPI> lstIpi = new ObservableCollection<ProdutosIPI>();
                    ObservableCollection<ProdutosFornecedorIPI> lstPrFornIpi = new ObservableCollection<ProdutosFornecedorIPI>();
                    ObservableCollection<ProdutosBase> lstProdBase = new ObservableCollection<ProdutosBase>();
                    ObservableCollection<ProdutosINFO> lstProdInfo = new ObservableCollection<ProdutosINFO>();
                    ObservableCollection<ProdutosEstoque> lstProdEstoque = new ObservableCollection<ProdutosEstoque>();
                    foreach (var item in ListaTodosProdutos)
                    {
                        // Each related entity, and then the product, is detached from contexto
                        // when that context holds it; the reference is read into a local first.
                        var icms = item.ProdutosICMS;
                        if (item.ProdutosICMS != null)
                        {
                            if (contexto.ProdutosICMS.Contains(item.ProdutosICMS))
                            {
                                contexto.ProdutosICMS.Detach(item.ProdutosICMS);
                            }
                        }
                        lstProdICMS.Add(icms);
                        var issqn = item.ProdutosISSQN;
                        if (item.ProdutosISSQN != null)
                        {
                            if (contexto.ProdutosISSQNs.Contains(item.ProdutosISSQN))
                            {
                                contexto.ProdutosISSQNs.Detach(item.ProdutosISSQN);
                            }
                        }
                        lstIssqn.Add(issqn);
                        // The payment category is stored without detaching; loading matches it
                        // back by id.
                        var cat = item.CategoriaPagamento;
                        lstCatPg.Add(cat);
                        var ipi = item.ProdutosIPI;
                        if (item.ProdutosIPI != null)
                        {
                            if (contexto.ProdutosIPIs.Contains(item.ProdutosIPI))
                            {
                                contexto.ProdutosIPIs.Detach(item.ProdutosIPI);
                            }
                        }
                        lstIpi.Add(ipi);
                        var pfIpi = item.ProdutosFornecedorIPI;
                        if (item.ProdutosFornecedorIPI != null)
                        {
                            if (contexto.ProdutosFornecedorIPIs.Contains(item.ProdutosFornecedorIPI))
                            {
                                contexto.ProdutosFornecedorIPIs.Detach(item.ProdutosFornecedorIPI);
                            }
                        }
                        lstPrFornIpi.Add(pfIpi);
                        // ProdutosINFO hangs off ProdutosBase, so a product without a base gets a
                        // null INFO entry to keep the lists aligned.
                        ProdutosINFO prinfo = null;
                        if (item.ProdutosBase != null)
                        {
                            prinfo = item.ProdutosBase.ProdutosINFO;
                            if (item.ProdutosBase.ProdutosINFO != null)
                            {
                                if (contexto.ProdutosINFOs.Contains(item.ProdutosBase.ProdutosINFO))
                                {
                                    contexto.ProdutosINFOs.Detach(item.ProdutosBase.ProdutosINFO);
                                }
                            }
                            lstProdInfo.Add(prinfo);
                        }
                        else
                        {
                            lstProdInfo.Add(null);
                        }
                        var prbase = item.ProdutosBase;
                        if (item.ProdutosBase != null)
                        {
                            if (contexto.ProdutosBases.Contains(item.ProdutosBase))
                            {
                                contexto.ProdutosBases.Detach(item.ProdutosBase);
                            }
                        }
                        lstProdBase.Add(prbase);
                        var produtosEstoque = item.ProdutosEstoque;
                        if (item.ProdutosEstoque != null)
                        {
                            if (contexto.ProdutosEstoques.Contains(item.ProdutosEstoque))
                            {
                                contexto.ProdutosEstoques.Detach(item.ProdutosEstoque);
                            }
                        }
                        lstProdEstoque.Add(produtosEstoque);
                        var prod = item;
                        if (prod != null)
                        {
                            if (contexto.Produtos.Contains(item))
                            {
                                contexto.Produtos.Detach(item);
                            }
                        }
                        lstProd.Add(item);
                        // The references read before detaching are assigned back, so each product
                        // in memory still points to its related entities.
                        item.ProdutosICMS = icms;
                        item.ProdutosISSQN = issqn;
                        item.CategoriaPagamento = cat;
                        item.ProdutosIPI = ipi;
                        item.ProdutosFornecedorIPI = pfIpi;
                        item.ProdutosBase = prbase;
                        if (prbase != null)
                        {
                            item.ProdutosBase.ProdutosINFO = prinfo;
                        }
                        item.ProdutosEstoque = produtosEstoque;
                    }
                    // Only the settings dictionary is updated here; LoadProdCompleto calls Save
                    // afterwards.
                    IsolatedStorageSettings.ApplicationSettings[chave] = lstProd;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosICMS"] = lstProdICMS;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosISSQN"] = lstIssqn;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".CategoriaPagamento"] = lstCatPg;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosIPI"] = lstIpi;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosFornecedorIPI"] = lstPrFornIpi;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosBase"] = lstProdBase;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosINFO"] = lstProdInfo;
                    IsolatedStorageSettings.ApplicationSettings[chave + ".ProdutosEstoque"] = lstProdEstoque;
                    return true;
                }
                catch (Exception)
                {
                    // Any exception reports false, and LoadProdCompleto then stops with erro.
                    return false;
                }
            });
        }

        /// <summary>
        /// Drops the published list from application resources and then all stored entries.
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
        /// Removes the main entry and the eight related entries from ApplicationSettings without
        /// calling Save.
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
