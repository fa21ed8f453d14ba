/*
 * Downloads changed products from the server page by page and saves them to the local SQLite
 * store. ObtemProdutos starts a sync for products changed between the stored last-update date and
 * now, and it asks for the first page. LoadProdCompleto runs after each page: it converts that
 * page into local records, moves the position forward, and either asks for the next page or saves
 * everything at once. The application resource "carregandoProdutos" marks a sync as running, so
 * that a second sync cannot start until the first one ends. Results are reported through
 * PropertyChanged with names such as "erro", "listaAtualizada", "semMudancas" and a progress text.
 */
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia.Erros;
using FentaNia.Helpers;
using FentaNia.MyModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;

namespace FentaNia.Dicionarios.ProdAbstract
{
    public class ProdGerenciaSQLite : INotifyPropertyChanged, ProdAbstract.IProdGerencia
    {
        /// <summary>
        /// Created new for each sync and set to null when the sync ends.
        /// </summary>
        DadosContext contexto;
        /// <summary>
        /// Last-update date seen by this instance, used to tell whether another sync has moved it.
        /// </summary>
        DateTime? dataUltAtu;
        /// <summary>
        /// Moment the sync started; after a full save it becomes the new last-update date, so the
        /// next sync starts from there.
        /// </summary>
        DateTime dataFim;
        bool carregado;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }

        public ProdGerenciaSQLite()
            : base()
        {
            // Takes a first reading of the date so that ObtemProdutos has something to compare
            // against.
            this.dataUltAtu = DicionariosCurrent.GetUltimaAtualizacaoProdutos();
        }
        private int posicao = 0;
        private int? total = null;
        private int tamanhoQuery = 10;
        private DateTime? dataAtualizacao = null;
        /// <summary>
        /// Collects every page, so nothing is written to SQLite until the last page arrives.
        /// </summary>
        private List<ProdutosLocal> listaResposta = new List<ProdutosLocal>();
        public async void ObtemProdutos()
        {
            this.dataAtualizacao = DicionariosCurrent.GetUltimaAtualizacaoProdutos();
            // Both dates must be known, so a first reading that is null never counts as a change.
            if (this.dataUltAtu != null && this.dataAtualizacao != null && this.dataUltAtu != this.dataAtualizacao)
            {
                this.dataUltAtu = this.dataAtualizacao;
                this.OnPropertyChanged("listaAtualizada");
            }
            // If a sync already owns the resource flag, this call only does the date check above.
            if (!Application.Current.Resources.Contains("carregandoProdutos"))
            {
                Application.Current.Resources.Add("carregandoProdutos", 1);
                this.posicao = 0;
                this.total = null;
                this.tamanhoQuery = DicionariosCurrent.GetTamanhoPaginas();
                // The page size from settings is capped at 200 rows per request.
                if (this.tamanhoQuery > 200)
                    this.tamanhoQuery = 200;
                this.carregado = false;
                this.contexto = new DadosContext();
                EntityQuery<Produtos> ep;
                // With no stored date, the query covers all dates from DateTime.MinValue.
                if (this.dataAtualizacao == null)
                    ep = contexto.GetProdutosSincQuery(DateTime.MinValue, DateTime.Now);
                else
                    ep = contexto.GetProdutosSincQuery(this.dataAtualizacao.Value, DateTime.Now);
                // The total count is needed to know when the last page has been read.
                ep.IncludeTotalCount = true;
                ep = ep.Take(this.tamanhoQuery);
                contexto.Load<Produtos>(ep, this.LoadProdCompleto, null);
                this.OnPropertyChanged("...");
                dataFim = DateTime.Now;
                this.listaResposta = new List<ProdutosLocal>();
            }
        }
        /// <summary>
        /// Load callback, called once per page; it calls itself again through Load until the
        /// position reaches the total.
        /// </summary>
        private async void LoadProdCompleto(LoadOperation<Produtos> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                TrataErros.GravaErroLocal(lo.Error);

                this.OnPropertyChanged("erro");
                if (Application.Current.Resources.Contains("carregandoProdutos"))
                    Application.Current.Resources.Remove("carregandoProdutos");
            }
            else
            {
                if (lo.Entities.Any())
                {
                    foreach (var prod in lo.Entities)
                    {
                        listaResposta.Add(
                            UtilSQLite.GetProdutoLocalByProduto(prod)
                        );

                    }
                }
                // The first page fixes the total. If a later page reports a different total, the
                // data changed during the sync, so the sync stops without saving anything.
                if (this.total == null)
                    this.total = lo.TotalEntityCount;
                else if (this.total != lo.TotalEntityCount)
                {
                    this.OnPropertyChanged("erro");
                    if (Application.Current.Resources.Contains("carregandoProdutos"))
                        Application.Current.Resources.Remove("carregandoProdutos");
                    this.LimparContexto();
                    this.contexto = null;
                    return;
                }

                // Moves forward by one page, or jumps straight to the total on the last page. With
                // a total of 25 and a page size of 10, the position goes 0, 10, 20, 25.
                if (this.posicao + this.tamanhoQuery < this.total)
                    this.posicao = this.posicao += this.tamanhoQuery;
                else
                    this.posicao = this.posicao += ((this.total ?? 0) - this.posicao);

                if (this.posicao >= this.total && this.total > 0)
                {
                    // A pending clear request wipes all local products once, just before the new
                    // set is inserted.
                    if (UtilSQLite.limpar)
                    {
                        UtilSQLite.limpar = false;
                        UtilSQLite.RemoverTodosProdutos();
                    }
                    if (!UtilSQLite.InsertProduto(this.listaResposta))
                        this.OnPropertyChanged("erro");
                    else
                    {
                        // The date is saved only when the insert succeeds, so a failed sync is
                        // tried again from the old date.
                        DicionariosCurrent.SetUltimaAtualizacaoProdutos(dataFim);
                        this.OnPropertyChanged("listaAtualizada");
                    }
                    this.listaResposta.Clear();
                    if (Application.Current.Resources.Contains("carregandoProdutos"))
                        Application.Current.Resources.Remove("carregandoProdutos");
                    this.LimparContexto();
                    this.contexto = null;
                }
                else if (this.posicao >= this.total && this.total == 0)
                {
                    if (Application.Current.Resources.Contains("carregandoProdutos"))
                        Application.Current.Resources.Remove("carregandoProdutos");
                    this.OnPropertyChanged("semMudancas");
                    this.LimparContexto();
                    this.contexto = null;
                }
                else
                {
                    // Clears the entities already loaded so that the context does not hold every
                    // page at once.
                    this.LimparContexto();
                    EntityQuery<Produtos> ep;
                    if (this.dataAtualizacao == null)
                        ep = contexto.GetProdutosSincQuery(DateTime.MinValue, DateTime.Now);
                    else
                        ep = contexto.GetProdutosSincQuery(this.dataAtualizacao.Value, DateTime.Now);
                    ep.IncludeTotalCount = true;
                    ep = ep.Skip(this.posicao);
                    ep = ep.Take(this.tamanhoQuery);
                    contexto.Load<Produtos>(ep, this.LoadProdCompleto, null);
                    // Sends progress as a property name, for example "10 - 25".
                    this.OnPropertyChanged(this.posicao + " - " + this.total);
                }
            }
        }
        /// <summary>
        /// Empties each entity set of the context that this sync loads.
        /// </summary>
        private void LimparContexto()
        {
            this.contexto.Produtos.Clear();
            this.contexto.ProdutosBases.Clear();
            this.contexto.ProdutosICMS.Clear();
            this.contexto.ProdutosISSQNs.Clear();
            this.contexto.CategoriaPagamentos.Clear();
            this.contexto.ProdutosIPIs.Clear();
            this.contexto.ProdutosFornecedorIPIs.Clear();
            this.contexto.ProdutosINFOs.Clear();
            this.contexto.ProdutosEstoques.Clear();
        }
        /// <summary>
        /// Param must be a ParamProdThread with ObjLoad set; its products are converted and
        /// inserted in one step.
        /// </summary>
        public void GravaResposta(Object param)
        {
            var vparam = param as ParamProdThread;

            var lprodutosIn = vparam.ObjLoad.ToList();
            var lprodlocal = UtilSQLite.GetProdutoLocalByProduto(lprodutosIn);
            UtilSQLite.InsertProduto(lprodlocal);
        }

        public class ParamProdThread
        {
            public IEnumerable<Produtos> ObjLoad
            {
                get;
                set;
            }
            public List<Produtos> ObjLista
            {
                get;
                set;
            }
        }

        public static void RemoveListaProdutos()
        {
            UtilSQLite.RemoverTodosProdutos();
        }
    }
}
