using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.IO.IsolatedStorage;
using ZenviRix.Services;	
using DraleRio.Models;
using FentaNia.Erros;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Threading;
using System.Windows.Browser;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Downloads changed products page by page through a DadosContext and merges them into nine
    /// parallel collections kept in isolated storage. It reports progress and outcome through
    /// PropertyChanged under the names "listaAtualizada", "erro", "semMudancas", "..." and a
    /// "position - total" string. The application resource "carregandoProdutos" is an app-wide busy
    /// flag, so while it exists no instance starts another download. The normal finishing paths of
    /// a download remove it.
    /// </summary>
    public class ProdutosGerencia2 : INotifyPropertyChanged
    {
        #region Atributos
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <param name="name">Name of that changed</param>
        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local so the null check and the call use the same
            // delegate, even if a subscriber detaches in between.
            var handler = this.PropertyChanged;
            if ((object)handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Loads every page of one download and tracks the received entities, which the merge
        /// methods detach before storing them; a new one is created for each download.
        /// </summary>
        DadosContext contexto;

        /// <summary>
        /// Accumulates every entity received during the current download; ObtemProdutos resets it,
        /// and both merge methods read it.
        /// </summary>
        List<Produtos> listaProdutos;
        /// <summary>
        /// Last stored update time seen by this instance, compared in ObtemProdutos with the stored
        /// value to notice that it has moved.
        /// </summary>
        DateTime? dataUltAtu;
        /// <summary>
        /// Count of rows already received, used as the Skip offset of the next page request.
        /// </summary>
        int posicao = 0;
        /// <summary>
        /// Row count reported by the first page; null until then, and later pages must report the
        /// same count or the download stops.
        /// </summary>
        int? total = null;
        /// <summary>
        /// Page size, replaced at each download by DicionariosCurrent.GetTamanhoPaginas capped at
        /// 200.
        /// </summary>
        int tamanhoQuery = 10;
        /// <summary>
        /// Lower bound of the sync query; when null the query starts at DateTime.MinValue, so
        /// everything up to now is requested.
        /// </summary>
        DateTime? dataAtualizacao = null;
        /// <summary>
        /// Exception captured by SetTodosProdutosNovo while it runs inside a task, read and cleared
        /// by LoadProdCompleto after the await.
        /// </summary>
        Exception erro;
        #endregion

        #region Construtores
        public ProdutosGerencia2()
        {
            // Caches the stored update time so a later ObtemProdutos can tell whether it has
            // changed since this instance was built.
            dataUltAtu = DicionariosCurrent.GetUltimaAtualizacaoProdutos();
        }
        #endregion // Construtores

        #region Metodos
        /// <summary>
        /// Faz a chamada assincrona pra carregar os produtos diferentes dos já carregados
        /// </summary>
        public void ObtemProdutos()
        {
            // The stored time is read again at each call and also becomes the lower bound of this
            // download's query.
            dataAtualizacao = DicionariosCurrent.GetUltimaAtualizacaoProdutos();
            // Listeners hear "listaAtualizada" only when both values exist and differ, meaning the
            // stored time moved since this instance last looked; a first run with no stored time
            // raises nothing here.
            if (dataUltAtu.HasValue && dataAtualizacao.HasValue && dataAtualizacao != dataUltAtu)
            {
                dataUltAtu = dataAtualizacao;
                OnPropertyChanged("listaAtualizada");
            }
            // If the flag is present, a download is already running somewhere in the application
            // and this call does nothing more.
            if (!Application.Current.Resources.Contains("carregandoProdutos"))
            {

                // The flag is set before the first request, so a second call made while pages are
                // still loading returns at the check above.
                Application.Current.Resources.Add("carregandoProdutos", 1);

                // Paging state is reset so a previous download's position and total do not affect
                // this one.
                posicao = 0;
                total = null;
                tamanhoQuery = DicionariosCurrent.GetTamanhoPaginas();
                // Page size is capped, e.g. a configured 500 becomes 200 while 50 stays 50.
                if (tamanhoQuery > 200)
                {
                    tamanhoQuery = 200;
                }

                // A fresh list and context mean entities from an earlier download are neither
                // accumulated again nor still tracked.
                listaProdutos = new List<Produtos>();

                contexto = new DadosContext();
                EntityQuery<Produtos> pro;
                // Without a stored time the whole range from DateTime.MinValue is requested; with
                // one, only rows from that time up to now.
                if (!dataAtualizacao.HasValue)
                    pro = contexto.GetProdutosSincQuery(DateTime.MinValue, DateTime.Now);
                else
                    pro = contexto.GetProdutosSincQuery((DateTime)dataAtualizacao, DateTime.Now);



                // The total count comes back with the first page, and LoadProdCompleto needs it to
                // know how many pages to chain.
                pro.IncludeTotalCount = true;
                // The first page has no Skip; later pages add Skip(posicao) in LoadProdCompleto.
                pro = pro.Take(tamanhoQuery);
                // LoadProdCompleto handles each page's completion and issues the next request
                // itself, so the pages are fetched one after another.
                contexto.Load(pro, LoadProdCompleto, null);
                OnPropertyChanged("...");
            }
        }

        /// <summary>
        /// Completion callback for each page. On error it logs and clears the flag. Otherwise it
        /// appends the page, checks that the total is stable, advances the position, and then
        /// either requests the next page or, once every row has arrived, merges the result into
        /// storage.
        /// </summary>
        private async void LoadProdCompleto(LoadOperation<Produtos> lo)
        {
            if (lo.HasError)
            {
                // Marking the error handled keeps the load operation from throwing it; it is
                // logged locally and listeners receive "erro" instead.
                lo.MarkErrorAsHandled();
                TrataErros.GravaErroLocal(lo.Error);
                OnPropertyChanged("erro");
                if (Application.Current.Resources.Contains("carregandoProdutos"))
                    Application.Current.Resources.Remove("carregandoProdutos");
                return;
            }

            // Pairs the accumulator with this page's entities so GravaResposta can append the
            // page.
            ParamProdThread params1 = new ParamProdThread();
            params1.ObjLista = listaProdutos;
            params1.ObjLoad = lo.Entities.ToList();
            GravaResposta(params1);

            // The first page fixes the total. A later page reporting another count ends the
            // download with "erro" and a cleared flag, and the accumulated rows are not stored.
            if (!total.HasValue)
                total = lo.TotalEntityCount;
            else if (total != lo.TotalEntityCount)
            {
                OnPropertyChanged("erro");
                if (Application.Current.Resources.Contains("carregandoProdutos"))
                    Application.Current.Resources.Remove("carregandoProdutos");
                return;
            }

            // Advances by a full page while rows remain beyond it, otherwise jumps to the total;
            // e.g. total 25 and page 10 gives 0, 10, 20, then 20+10 is not below 25, so 5 is added
            // to reach 25.
            if (posicao + tamanhoQuery < total)
            {
                posicao += tamanhoQuery;
            }
            else
            {
                // total is already set at this point, so the nullable difference is never null and
                // the `?? 0` only satisfies the int assignment.
                posicao += (total - posicao) ?? 0;
            }
            // Every row has arrived and there was at least one, so the downloaded products are
            // merged into storage.
            if (posicao >= total && total > 0)
            {
                Empresas resultado = DicionariosCurrent.GetEmpresaCurrent();
                // The task-based merge is used only when the current company has asyncAdiciona set
                // and the application runs out of browser; in every other case the merge runs on
                // the calling thread.
                if (resultado != null && resultado.asyncAdiciona && Application.Current.IsRunningOutOfBrowser)
                {
                    // SetTodosProdutosNovo reports failure through erro rather than throwing, so
                    // the outcome is checked after the await.
                    await SetTodosProdutosAsync();
                    if (erro != null)
                    {
                        OnPropertyChanged("erro");
                        TrataErros.GravaErroLocal(erro);
                        if (Application.Current.Resources.Contains("carregandoProdutos"))
                            Application.Current.Resources.Remove("carregandoProdutos");
                        // erro is cleared so the next download does not report this failure again.
                        erro = null;
                    }
                    else
                    {
                        // This path removes the in-memory resource and does not put the merged
                        // list there; the merged data is only in isolated storage.
                        if (Application.Current.Resources.Contains("listaProdutos"))
                            Application.Current.Resources.Remove("listaProdutos");
                        // The current time is recorded as the last update and becomes the lower
                        // bound of the next download's query.
                        DicionariosCurrent.SetUltimaAtualizacaoProdutos(DateTime.Now);
                        if (Application.Current.Resources.Contains("carregandoProdutos"))
                            Application.Current.Resources.Remove("carregandoProdutos");
                        OnPropertyChanged("listaAtualizada");
                    }
                }
                else
                {
                    SetTodosProdutosNormal();
                }
            }
            else if (posicao >= total && total == 0)
            {
                if (Application.Current.Resources.Contains("carregandoProdutos"))
                    Application.Current.Resources.Remove("carregandoProdutos");
                OnPropertyChanged("semMudancas");
            }
            else
            {
                {
                    // The next page is requested with the same lower bound; DateTime.Now is taken
                    // again here, so the upper bound is read anew at each page.
                    EntityQuery<Produtos> pro;
                    if (!dataAtualizacao.HasValue)
                        pro = contexto.GetProdutosSincQuery(DateTime.MinValue, DateTime.Now);
                    else
                        pro = contexto.GetProdutosSincQuery((DateTime)dataAtualizacao, DateTime.Now);

                    pro.IncludeTotalCount = true;


                    // Skip(posicao) then Take(tamanhoQuery) selects the next slice, e.g. rows 10
                    // to 19 after the first page of 10.
                    pro = pro.Skip(posicao);
                    pro = pro.Take(tamanhoQuery);
                    contexto.Load(pro, LoadProdCompleto, null);
                    // Progress is reported under a property name built from position and total,
                    // e.g. "20 - 25".
                    OnPropertyChanged((posicao.ToString() + " - " + total));
                }
            }
        }

        /// <summary>
        /// Appends the page's entities to the accumulator in arrival order. param must be a
        /// ParamProdThread; with any other object the as cast yields null, and reading ObjLoad
        /// throws.
        /// </summary>
        public void GravaResposta(object param)
        {
            ParamProdThread lo = param as ParamProdThread;
            foreach (Produtos item in lo.ObjLoad)
            {
                lo.ObjLista.Add(item);
            }
        }

        /// <summary>
        /// Runs SetTodosProdutosNovo inside a task created by Task.Factory.StartNew, so
        /// LoadProdCompleto can await it and resume when the merge ends.
        /// </summary>
        public Task SetTodosProdutosAsync()
        {
            return Task.Factory.StartNew(delegate()
                {
                    SetTodosProdutosNovo();
                });
        }
        /// <summary>
        /// Coloca os produtos na memora em um dicionario
        /// </summary>
        public void SetTodosProdutosNovo()
        {
            try
            {
                ObservableCollection<Produtos> listaNova = new ObservableCollection<Produtos>();
                ObservableCollection<ProdutosICMS> listaProdutosICMSNova = new ObservableCollection<ProdutosICMS>();
                ObservableCollection<ProdutosISSQN> listaProdutosISSQNNova = new ObservableCollection<ProdutosISSQN>();
                ObservableCollection<CategoriaPagamento> listaCategoriaPagamentoNova = new ObservableCollection<CategoriaPagamento>();
                ObservableCollection<ProdutosIPI> listaProdutosIPINova = new ObservableCollection<ProdutosIPI>();
                ObservableCollection<ProdutosFornecedorIPI> listaProdutosFornecedorIPINova = new ObservableCollection<ProdutosFornecedorIPI>();
                ObservableCollection<ProdutosBase> listaProdutosBaseNova = new ObservableCollection<ProdutosBase>();
                ObservableCollection<ProdutosINFO> listaProdutosINFONova = new ObservableCollection<ProdutosINFO>();
                ObservableCollection<ProdutosEstoque> listaProdutosEstoqueNova = new ObservableCollection<ProdutosEstoque>();
                // Only the main key is checked, and the other eight keys are then read as if they
                // were saved with it.
                if (IsolatedStorageSettings.ApplicationSettings.Contains("listaProdutos"))
                {
                    listaNova = (ObservableCollection<Produtos>)IsolatedStorageSettings.ApplicationSettings["listaProdutos"];
                    listaProdutosICMSNova = (ObservableCollection<ProdutosICMS>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosICMS"];
                    listaProdutosISSQNNova = (ObservableCollection<ProdutosISSQN>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosISSQN"];
                    listaCategoriaPagamentoNova = (ObservableCollection<CategoriaPagamento>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.CategoriaPagamento"];
                    listaProdutosIPINova = (ObservableCollection<ProdutosIPI>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosIPI"];
                    listaProdutosFornecedorIPINova = (ObservableCollection<ProdutosFornecedorIPI>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosFornecedorIPI"];
                    listaProdutosBaseNova = (ObservableCollection<ProdutosBase>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosBase"];
                    listaProdutosINFONova = (ObservableCollection<ProdutosINFO>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosINFO"];
                    listaProdutosEstoqueNova = (ObservableCollection<ProdutosEstoque>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosEstoque"];
                }
                int n = 0;
                // The loop walks a snapshot because listaNova itself shrinks inside the loop; n is
                // the index into the live collections.
                foreach (Produtos item in listaNova.ToList())
                {
                    //se for editado, deleta ele, pois ele pode nao ter mais o que era antes, onde ja foi restaurado o backup
                    Produtos prod = listaProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos); ;
                    // A stored product that was downloaded again is removed at the same index from
                    // all nine collections to keep them aligned, and n-- cancels the following
                    // n++; e.g. stored ids 1,2,3 with 2 downloaded remove index 1, and id 3 is
                    // then read at index 1.
                    if (prod != null)
                    {
                        listaNova.RemoveAt(n);
                        listaProdutosICMSNova.RemoveAt(n);
                        listaProdutosISSQNNova.RemoveAt(n);
                        listaCategoriaPagamentoNova.RemoveAt(n);
                        listaProdutosIPINova.RemoveAt(n);
                        listaProdutosFornecedorIPINova.RemoveAt(n);
                        listaProdutosBaseNova.RemoveAt(n);
                        listaProdutosINFONova.RemoveAt(n);
                        listaProdutosEstoqueNova.RemoveAt(n);
                        n--;
                    }
                    else
                    {
                        // Each kept product gets back the related objects stored at its own index.
                        item.ProdutosICMS = listaProdutosICMSNova[n];
                        item.ProdutosISSQN = listaProdutosISSQNNova[n];
                        // The payment category is matched by id across the whole stored list
                        // rather than by index, and is assigned only when one matches.
                        CategoriaPagamento temp1 = listaCategoriaPagamentoNova.FirstOrDefault(it => it != null && it.idCategoriasPagamento == item.idCategoriasPagamento);
                        if (temp1 != null)
                        {
                            item.CategoriaPagamento = temp1;
                        }
                        item.ProdutosIPI = listaProdutosIPINova[n];
                        item.ProdutosFornecedorIPI = listaProdutosFornecedorIPINova[n];
                        // The null checks let the Base, INFO and Estoque entries be skipped when
                        // the loaded collection is null.
                        if (listaProdutosBaseNova != null)
                        {
                            item.ProdutosBase = listaProdutosBaseNova[n];
                            if (item.ProdutosBase != null)
                            {
                                item.ProdutosBase.ProdutosINFO = listaProdutosINFONova[n];
                            }
                        }
                        if (listaProdutosEstoqueNova != null)
                        {
                            item.ProdutosEstoque = listaProdutosEstoqueNova[n];
                        }
                    }
                    n++;
                }
                // Each downloaded product has its related objects saved in locals, detached from
                // the context and appended at the index the product will take in listaNova, so the
                // nine collections stay aligned.
                foreach (Produtos item in listaProdutos)
                {
                    ProdutosICMS temp = item.ProdutosICMS;
                    if (item.ProdutosICMS != null)
                        contexto.ProdutosICMS.Detach(item.ProdutosICMS);
                    listaProdutosICMSNova.Add(temp);
                    ProdutosISSQN temp2 = item.ProdutosISSQN;
                    if (item.ProdutosISSQN != null)
                        contexto.ProdutosISSQNs.Detach(item.ProdutosISSQN);
                    listaProdutosISSQNNova.Add(temp2);
                    CategoriaPagamento temp3 = item.CategoriaPagamento;
                    listaCategoriaPagamentoNova.Add(temp3);
                    ProdutosIPI temp4 = item.ProdutosIPI;
                    if (item.ProdutosIPI != null)
                        contexto.ProdutosIPIs.Detach(item.ProdutosIPI);
                    listaProdutosIPINova.Add(temp4);
                    ProdutosFornecedorIPI temp5 = item.ProdutosFornecedorIPI;
                    if (item.ProdutosFornecedorIPI != null)
                        contexto.ProdutosFornecedorIPIs.Detach(item.ProdutosFornecedorIPI);
                    listaProdutosFornecedorIPINova.Add(temp5);
                    // INFO is reached through ProdutosBase, so a product without a base appends
                    // null here to keep the indexes aligned.
                    ProdutosINFO temp7 = null;
                    if (item.ProdutosBase != null)
                    {
                        temp7 = item.ProdutosBase.ProdutosINFO;
                        if (item.ProdutosBase.ProdutosINFO != null)
                            contexto.ProdutosINFOs.Detach(item.ProdutosBase.ProdutosINFO);
                        listaProdutosINFONova.Add(temp7);
                    }
                    else
                    {
                        listaProdutosINFONova.Add(null);
                    }
                    // The base is detached only after its INFO was taken and detached above.
                    ProdutosBase temp6 = item.ProdutosBase;
                    if (item.ProdutosBase != null)
                        contexto.ProdutosBases.Detach(item.ProdutosBase);
                    listaProdutosBaseNova.Add(temp6);



                    ProdutosEstoque temp8 = item.ProdutosEstoque;
                    if (item.ProdutosEstoque != null)
                        contexto.ProdutosEstoques.Detach(item.ProdutosEstoque);
                    listaProdutosEstoqueNova.Add(temp8);

                    Produtos temp9 = item;
                    if (temp9 != null)
                    {
                        contexto.Produtos.Detach(item);
                    }
                    // After detaching, the saved references are assigned back to the product, so
                    // the stored product carries the same related objects as when it was
                    // downloaded.
                    listaNova.Add(item);
                    item.ProdutosICMS = temp;
                    item.ProdutosISSQN = temp2;
                    item.CategoriaPagamento = temp3;
                    item.ProdutosIPI = temp4;
                    item.ProdutosFornecedorIPI = temp5;
                    item.ProdutosBase = temp6;
                    if (item.ProdutosBase != null)
                    {
                        item.ProdutosBase.ProdutosINFO = temp7;
                    }
                    item.ProdutosEstoque = temp8;
                }
                // All nine collections are written back under their keys, and Save persists them
                // together.
                IsolatedStorageSettings.ApplicationSettings["listaProdutos"] = listaNova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosICMS"] = listaProdutosICMSNova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosISSQN"] = listaProdutosISSQNNova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.CategoriaPagamento"] = listaCategoriaPagamentoNova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosIPI"] = listaProdutosIPINova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosFornecedorIPI"] = listaProdutosFornecedorIPINova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosBase"] = listaProdutosBaseNova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosINFO"] = listaProdutosINFONova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosEstoque"] = listaProdutosEstoqueNova;
                IsolatedStorageSettings.ApplicationSettings.Save();
            }
            catch (Exception ex)
            {
                // The failure is kept in erro instead of being thrown so LoadProdCompleto can
                // report it after the await.
                erro = ex;
            }
        }

        /// <summary>
        /// Performs the same merge as SetTodosProdutosNovo on the calling thread. It also publishes
        /// the merged list as the "listaProdutos" resource, records the update time, clears the
        /// busy flag and raises "listaAtualizada" or "erro" itself.
        /// </summary>
        public void SetTodosProdutosNormal()
        {
            try
            {
                ObservableCollection<Produtos> listaNova = new ObservableCollection<Produtos>();
                ObservableCollection<ProdutosICMS> listaProdutosICMSNova = new ObservableCollection<ProdutosICMS>();
                ObservableCollection<ProdutosISSQN> listaProdutosISSQNNova = new ObservableCollection<ProdutosISSQN>();
                ObservableCollection<CategoriaPagamento> listaCategoriaPagamentoNova = new ObservableCollection<CategoriaPagamento>();
                ObservableCollection<ProdutosIPI> listaProdutosIPINova = new ObservableCollection<ProdutosIPI>();
                ObservableCollection<ProdutosFornecedorIPI> listaProdutosFornecedorIPINova = new ObservableCollection<ProdutosFornecedorIPI>();
                ObservableCollection<ProdutosBase> listaProdutosBaseNova = new ObservableCollection<ProdutosBase>();
                ObservableCollection<ProdutosINFO> listaProdutosINFONova = new ObservableCollection<ProdutosINFO>();
                ObservableCollection<ProdutosEstoque> listaProdutosEstoqueNova = new ObservableCollection<ProdutosEstoque>();
                if (IsolatedStorageSettings.ApplicationSettings.Contains("listaProdutos"))
                {
                    listaNova = (ObservableCollection<Produtos>)IsolatedStorageSettings.ApplicationSettings["listaProdutos"];
                    listaProdutosICMSNova = (ObservableCollection<ProdutosICMS>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosICMS"];
                    listaProdutosISSQNNova = (ObservableCollection<ProdutosISSQN>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosISSQN"];
                    listaCategoriaPagamentoNova = (ObservableCollection<CategoriaPagamento>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.CategoriaPagamento"];
                    listaProdutosIPINova = (ObservableCollection<ProdutosIPI>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosIPI"];
                    listaProdutosFornecedorIPINova = (ObservableCollection<ProdutosFornecedorIPI>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosFornecedorIPI"];
                    listaProdutosBaseNova = (ObservableCollection<ProdutosBase>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosBase"];
                    listaProdutosINFONova = (ObservableCollection<ProdutosINFO>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosINFO"];
                    listaProdutosEstoqueNova = (ObservableCollection<ProdutosEstoque>)IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosEstoque"];
                }
                int n = 0;
                // As in SetTodosProdutosNovo, the snapshot and the n-- after removal keep n
                // pointing at the same item across all nine collections.
                foreach (Produtos item in listaNova.ToList())
                {
                    //se for editado, deleta ele, pois ele pode nao ter mais o que era antes, onde ja foi restaurado o backup
                    Produtos prod = listaProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos); ;
                    if (prod != null)
                    {
                        listaNova.RemoveAt(n);
                        listaProdutosICMSNova.RemoveAt(n);
                        listaProdutosISSQNNova.RemoveAt(n);
                        listaCategoriaPagamentoNova.RemoveAt(n);
                        listaProdutosIPINova.RemoveAt(n);
                        listaProdutosFornecedorIPINova.RemoveAt(n);
                        listaProdutosBaseNova.RemoveAt(n);
                        listaProdutosINFONova.RemoveAt(n);
                        listaProdutosEstoqueNova.RemoveAt(n);
                        n--;
                    }
                    else
                    {
                        item.ProdutosICMS = listaProdutosICMSNova[n];
                        item.ProdutosISSQN = listaProdutosISSQNNova[n];
                        CategoriaPagamento temp1 = listaCategoriaPagamentoNova.FirstOrDefault(it => it != null && it.idCategoriasPagamento == item.idCategoriasPagamento);
                        if (temp1 != null)
                        {
                            item.CategoriaPagamento = temp1;
                        }
                        item.ProdutosIPI = listaProdutosIPINova[n];
                        item.ProdutosFornecedorIPI = listaProdutosFornecedorIPINova[n];
                        if (listaProdutosBaseNova != null)
                        {
                            item.ProdutosBase = listaProdutosBaseNova[n];
                            if (item.ProdutosBase != null)
                            {
                                item.ProdutosBase.ProdutosINFO = listaProdutosINFONova[n];
                            }
                        }
                        if (listaProdutosEstoqueNova != null)
                        {
                            item.ProdutosEstoque = listaProdutosEstoqueNova[n];
                        }
                    }
                    n++;
                }
                // Downloaded products are detached and appended with their related objects at
                // matching indexes, then get their references back.
                foreach (Produtos item in listaProdutos)
                {
                    ProdutosICMS temp = item.ProdutosICMS;
                    if (item.ProdutosICMS != null)
                        contexto.ProdutosICMS.Detach(item.ProdutosICMS);
                    listaProdutosICMSNova.Add(temp);
                    ProdutosISSQN temp2 = item.ProdutosISSQN;
                    if (item.ProdutosISSQN != null)
                        contexto.ProdutosISSQNs.Detach(item.ProdutosISSQN);
                    listaProdutosISSQNNova.Add(temp2);
                    CategoriaPagamento temp3 = item.CategoriaPagamento;
                    listaCategoriaPagamentoNova.Add(temp3);
                    ProdutosIPI temp4 = item.ProdutosIPI;
                    if (item.ProdutosIPI != null)
                        contexto.ProdutosIPIs.Detach(item.ProdutosIPI);
                    listaProdutosIPINova.Add(temp4);
                    ProdutosFornecedorIPI temp5 = item.ProdutosFornecedorIPI;
                    if (item.ProdutosFornecedorIPI != null)
                        contexto.ProdutosFornecedorIPIs.Detach(item.ProdutosFornecedorIPI);
                    listaProdutosFornecedorIPINova.Add(temp5);
                    ProdutosINFO temp7 = null;
                    if (item.ProdutosBase != null)
                    {
                        temp7 = item.ProdutosBase.ProdutosINFO;
                        if (item.ProdutosBase.ProdutosINFO != null)
                            contexto.ProdutosINFOs.Detach(item.ProdutosBase.ProdutosINFO);
                        listaProdutosINFONova.Add(temp7);
                    }
                    else
                    {
                        listaProdutosINFONova.Add(null);
                    }
                    ProdutosBase temp6 = item.ProdutosBase;
                    if (item.ProdutosBase != null)
                        contexto.ProdutosBases.Detach(item.ProdutosBase);
                    listaProdutosBaseNova.Add(temp6);



                    ProdutosEstoque temp8 = item.ProdutosEstoque;
                    if (item.ProdutosEstoque != null)
                        contexto.ProdutosEstoques.Detach(item.ProdutosEstoque);
                    listaProdutosEstoqueNova.Add(temp8);

                    Produtos temp9 = item;
                    if (temp9 != null)
                    {
                        contexto.Produtos.Detach(item);
                    }
                    listaNova.Add(item);
                    item.ProdutosICMS = temp;
                    item.ProdutosISSQN = temp2;
                    item.CategoriaPagamento = temp3;
                    item.ProdutosIPI = temp4;
                    item.ProdutosFornecedorIPI = temp5;
                    item.ProdutosBase = temp6;
                    if (item.ProdutosBase != null)
                    {
                        item.ProdutosBase.ProdutosINFO = temp7;
                    }
                    item.ProdutosEstoque = temp8;
                }
                // The resource is removed before Add because adding an existing key to the
                // resource dictionary fails.
                if (Application.Current.Resources.Contains("listaProdutos"))
                    Application.Current.Resources.Remove("listaProdutos");
                Application.Current.Resources.Add("listaProdutos", listaNova);
                IsolatedStorageSettings.ApplicationSettings["listaProdutos"] = listaNova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosICMS"] = listaProdutosICMSNova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosISSQN"] = listaProdutosISSQNNova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.CategoriaPagamento"] = listaCategoriaPagamentoNova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosIPI"] = listaProdutosIPINova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosFornecedorIPI"] = listaProdutosFornecedorIPINova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosBase"] = listaProdutosBaseNova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosINFO"] = listaProdutosINFONova;
                IsolatedStorageSettings.ApplicationSettings["listaProdutos.ProdutosEstoque"] = listaProdutosEstoqueNova;
                // The update time is recorded before Save and becomes the lower bound of the next
                // download.
                DicionariosCurrent.SetUltimaAtualizacaoProdutos(DateTime.Now);
                IsolatedStorageSettings.ApplicationSettings.Save();
                if (Application.Current.Resources.Contains("carregandoProdutos"))
                    Application.Current.Resources.Remove("carregandoProdutos");
                OnPropertyChanged("listaAtualizada");
            }
            catch (Exception ex)
            {
                // On any failure listeners get "erro", the exception is logged, and the flag is
                // cleared so a later ObtemProdutos can start a new download.
                OnPropertyChanged("erro");
                TrataErros.GravaErroLocal(ex);
                if (Application.Current.Resources.Contains("carregandoProdutos"))
                    Application.Current.Resources.Remove("carregandoProdutos");
            }
        }

        /// <summary>
        /// Clears the in-memory resource and all nine stored keys, so the next merge starts from
        /// empty collections. It does not call Save or touch the stored update time, so the next
        /// download still uses that time as its lower bound.
        /// </summary>
        static public void RemoveListaProdutos()
        {
            if (Application.Current.Resources.Contains("listaProdutos"))
                Application.Current.Resources.Remove("listaProdutos");
            IsolatedStorageSettings.ApplicationSettings.Remove("listaProdutos");
            IsolatedStorageSettings.ApplicationSettings.Remove("listaProdutos.ProdutosICMS");
            IsolatedStorageSettings.ApplicationSettings.Remove("listaProdutos.ProdutosISSQN");
            IsolatedStorageSettings.ApplicationSettings.Remove("listaProdutos.CategoriaPagamento");
            IsolatedStorageSettings.ApplicationSettings.Remove("listaProdutos.ProdutosIPI");
            IsolatedStorageSettings.ApplicationSettings.Remove("listaProdutos.ProdutosFornecedorIPI");
            IsolatedStorageSettings.ApplicationSettings.Remove("listaProdutos.ProdutosBase");
            IsolatedStorageSettings.ApplicationSettings.Remove("listaProdutos.ProdutosINFO");
            IsolatedStorageSettings.ApplicationSettings.Remove("listaProdutos.ProdutosEstoque");
        }
        #endregion // Metodos

        #region Classe
        /// <summary>
        /// Carries one page (ObjLoad) and the accumulator it is appended to (ObjLista) into
        /// GravaResposta.
        /// </summary>
        public class ParamProdThread
        {
            private IEnumerable<Produtos> objLoad;
            public IEnumerable<Produtos> ObjLoad { get => objLoad; set => objLoad = value; }
            private List<Produtos> objLista;
            public List<Produtos> ObjLista { get => objLista; set => objLista = value; }
        }
        #endregion
    }
}
