/*
 * Holds payment categories in two lists: ListaTodasCategoriaPagamento, the full set filled from
 * the "listaCategoriasPagamento" cache in application resources or isolated storage and refreshed
 * by a DadosContext load capped at 50 records, and ListaCategoriaPagamento, a view the Busca
 * methods rebuild from the full set by text or id, by all items, or by maxParcelamento above 1.
 * Each Busca method fills the view from the set as it is at call time and then starts a load whose
 * callback, LoadCategoriaCompleto, updates only the full set and writes it back to the cache, so
 * the view does not change until a Busca method runs again. Status is signalled through
 * PropertyChanged with names such as loadIniciado, temItens and Pronto.
 */
using ZenviRix.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;

namespace FentaNia.Dicionarios
{
    public class CategoriaPagamentoCadastradas : INotifyPropertyChanged
    {
        DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        public ObservableCollection<CategoriaPagamento> ListaTodasCategoriaPagamento
        {
            get { return _listaTodasCategoriaPagamento; }
            set { _listaTodasCategoriaPagamento = value; }
        }
        private ObservableCollection<CategoriaPagamento> _listaTodasCategoriaPagamento = new ObservableCollection<CategoriaPagamento>();

        /// <summary>
        /// Filtered view rebuilt by the Busca methods; only the parameterless constructor creates
        /// it.
        /// </summary>
        public ObservableCollection<CategoriaPagamento> ListaCategoriaPagamento { get; set; }

        public CategoriaPagamentoCadastradas()
        {
            try
            {
                contexto = new DadosContext();

                ListaCategoriaPagamento = new ObservableCollection<CategoriaPagamento>();
                GetTodasCategoriasPagamnto();
            }
            catch { }
        }

        /// <summary>
        /// With carregarLista false neither list is filled and no load starts.
        /// </summary>
        public CategoriaPagamentoCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();

                if (carregarLista)
                {
                    GetTodasCategoriasPagamnto();
                }
            }
            catch { }
        }

        /// <summary>
        /// An item matches when its descricao, lowercased with null read as empty, contains palavra
        /// lowercased, or when its id equals palavra read as a number. TryParse overwrites the -1
        /// with 0 when palavra is not a whole number. A null or empty palavra matches every item,
        /// since every string contains the empty string. Example: "12" matches id 12 and any
        /// description containing "12".
        /// </summary>
        public void BuscaCategoriaPagamento(string palavra)
        {
            long valorInt = -1;
            long.TryParse(palavra, out valorInt);
            string valor = (palavra ?? "").ToLower();

            // The Where is lazy and is enumerated in the foreach below, over the full list rather
            // than over the view being cleared.
            IEnumerable<DraleRio.Models.CategoriaPagamento> l = this.ListaTodasCategoriaPagamento.Where(
                it => (it.descricao ?? "").ToLower().Contains(valor)
                    || it.idCategoriasPagamento == valorInt
                );

            try
            {
                ListaCategoriaPagamento.Clear();
                foreach (CategoriaPagamento item in l)
                {
                    ListaCategoriaPagamento.Add(item);
                }
                // An empty result raises no status from this method; semItens comes only from the
                // load callback, and only when the full set is empty.
                if (ListaCategoriaPagamento.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }

                EntityQuery<CategoriaPagamento> query = this.contexto.GetCategoriaPagamentoQuery();
                query = query.Take(50); // maximo de resultados buscados deve ser 50, para chamada curta

                contexto.Load(query, LoadCategoriaCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception e2)
            {

            }
        }

        /// <summary>
        /// Copies the whole cached set into the view without filtering and, unlike the text search,
        /// raises no temItens.
        /// </summary>
        public void BuscaCategoriaPagamento()
        {
            ObservableCollection<CategoriaPagamento> l = ListaTodasCategoriaPagamento;

            try
            {
                ListaCategoriaPagamento.Clear();
                foreach (CategoriaPagamento item in l)
                {
                    ListaCategoriaPagamento.Add(item);
                }

                EntityQuery<CategoriaPagamento> query = this.contexto.GetCategoriaPagamentoQuery();
                query = query.Take(50); // maximo de resultados buscados deve ser 50, para chamada curta

                contexto.Load(query, LoadCategoriaCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception e2)
            {

            }
        }


        /// <summary>
        /// Keeps only categories whose maxParcelamento is above 1, so a value of 1 or less is left
        /// out of the view.
        /// </summary>
        public void BuscaCategoriaPagamentoParcelado()
        {
            IEnumerable<DraleRio.Models.CategoriaPagamento> l = this.ListaTodasCategoriaPagamento.Where(
                it => it.maxParcelamento > 1
                );

            try
            {
                ListaCategoriaPagamento.Clear();
                foreach (CategoriaPagamento item in l)
                {
                    ListaCategoriaPagamento.Add(item);
                }

                EntityQuery<CategoriaPagamento> query = this.contexto.GetCategoriaPagamentoQuery();
                query = query.Take(50); // maximo de resultados buscados deve ser 50, para chamada curta

                contexto.Load(query, LoadCategoriaCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception e2)
            {

            }
        }

        /// <summary>
        /// Callback for every load started in this class; the error is marked handled so the merge
        /// below still runs.
        /// </summary>
        private void LoadCategoriaCompleto(LoadOperation<DraleRio.Models.CategoriaPagamento> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            // Merges by idCategoriasPagamento: a matching item is removed and the new one appended
            // at the end, so ids 1,2,3 with 2,4 returned become 1,3,2,4.
            foreach (DraleRio.Models.CategoriaPagamento item in lo.Entities)
            {
                DraleRio.Models.CategoriaPagamento it = ListaTodasCategoriaPagamento.FirstOrDefault(i => i.idCategoriasPagamento == item.idCategoriasPagamento);
                if (it != null)
                    ListaTodasCategoriaPagamento.Remove(it);

                ListaTodasCategoriaPagamento.Add(item);

            }
            // Writes the merged set back to the cache before the item-count and Pronto events are
            // raised.
            SetTodasCategoriasPagamento();
            if (ListaTodasCategoriaPagamento.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");

            OnPropertyChanged("Pronto");
        }

        public bool SetTodasCategoriasPagamento()
        {
            string dataBaseName = "listaCategoriasPagamento";
            if (Application.Current.Resources.Contains(dataBaseName))
            {
                Application.Current.Resources.Remove(dataBaseName);
            }

            // Emptying the context's entity set leaves the loaded entities held only by the full
            // list.
            if (contexto != null)
                contexto.CategoriaPagamentos.Clear();

            // The indexer replaces any existing entry and stores the list instance itself, which
            // is why SetLista copies before clearing.
            IsolatedStorageSettings.ApplicationSettings[dataBaseName] = ListaTodasCategoriaPagamento;
            return true;
        }
        /// <summary>
        /// Unlike the Busca methods, this raises no loadIniciado.
        /// </summary>
        public void GetTodasCategoriasPagamnto()
        {
            string dataBaseName = "listaCategoriasPagamento";
            ObservableCollection<CategoriaPagamento> l;
            if (Application.Current.Resources.Contains(dataBaseName))
                l = (ObservableCollection<CategoriaPagamento>)Application.Current.Resources[dataBaseName];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(dataBaseName))
                l = (ObservableCollection<CategoriaPagamento>)IsolatedStorageSettings.ApplicationSettings[dataBaseName];
            else
                l = new ObservableCollection<CategoriaPagamento>();

            SetLista(l);

            // taEmMemoria belongs to the instance, so each new object makes its own first load. It
            // is set before the try, so a Load that throws is not retried here. The Busca methods
            // load regardless of this flag.
            if (!taEmMemoria) // liga apenas uma vez
            {
                taEmMemoria = true;
                try
                {
                    EntityQuery<CategoriaPagamento> query = this.contexto.GetCategoriaPagamentoQuery();
                    query = query.Take(50); // maximo de resultados buscados deve ser 50, para chamada curta

                    contexto.Load(query, LoadCategoriaCompleto, null);
                }
                catch (Exception e2)
                {

                }
            }
        }

        private bool taEmMemoria = false;

        /// <summary>
        /// Replaces the contents of the full set without replacing the collection, so bindings to
        /// ListaTodasCategoriaPagamento keep working.
        /// </summary>
        private void SetLista(ObservableCollection<CategoriaPagamento> l)
        {
            // Snapshot taken before Clear: when l is the collection stored by
            // SetTodasCategoriasPagamento, clearing first would also empty l and leave nothing to
            // copy.
            List<CategoriaPagamento> copia = l.ToList();
            ListaTodasCategoriaPagamento.Clear();
            foreach (DraleRio.Models.CategoriaPagamento it in copia)
            {
                ListaTodasCategoriaPagamento.Add(it);
            }
            if (ListaTodasCategoriaPagamento != null && ListaTodasCategoriaPagamento.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
