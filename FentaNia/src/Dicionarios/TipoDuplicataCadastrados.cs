/*
 * Keeps a client-side list of all TipoDuplicata entries and a second, filtered list for searches,
 * and reports progress through INotifyPropertyChanged. GetTodosTipoDuplicata fills the full list
 * from a cached collection, looked up first in application resources and then in isolated storage
 * settings, and then asks the DadosContext for up to 50 entries. LoadTipoDuplicataCompleto merges
 * each answer by id and writes the full list back to isolated storage through
 * SetTodosTipoDuplicata. BuscaTipoDuplicata filters the full list locally at once and also sends a
 * server query whose result is merged into the search list. Names such as "loadIniciado",
 * "temItens" and "Pronto" are signals to listeners, not properties.
 */
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using DraleRio.Models;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public class TipoDuplicataCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        /// <summary>
        /// Operation started by the most recent BuscaTipoDuplicata call. It stays null until a
        /// search starts, and it decides which completed loads may change ListaTipoDuplicata.
        /// </summary>
        private LoadOperation<TipoDuplicata> ultimaBusca;

        #region Notificador
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        public ObservableCollection<TipoDuplicata> ListaTodosTipoDuplicata
        {
            set{ _listaTodosTipoDuplicata = value;}
            get{return _listaTodosTipoDuplicata;}
        }
        public ObservableCollection<TipoDuplicata> ListaTipoDuplicata { get; set; }




        /// <summary>
        /// Created along with the instance, so the list exists even if a constructor's try block
        /// fails.
        /// </summary>
        ObservableCollection<TipoDuplicata> _listaTodosTipoDuplicata = new ObservableCollection<TipoDuplicata>();

        public TipoDuplicataCadastrados()
        {
            // Any exception here, whether from creating the context or from starting the load, is
            // swallowed and leaves a partly built object.
            try
            {
                contexto = new DadosContext();
                this.ListaTipoDuplicata = new ObservableCollection<TipoDuplicata>();
                GetTodosTipoDuplicata();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Works like the parameterless constructor, except that the cache read and the server load
        /// run only when carregarLista is true; ListaTipoDuplicata is created in both cases.
        /// </summary>
        public TipoDuplicataCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                this.ListaTipoDuplicata = new ObservableCollection<TipoDuplicata>();
                if(carregarLista)
                {
                    GetTodosTipoDuplicata();
                }
            }
            catch
            {
            }
        }
        public void BuscaTipoDuplicata(string palavra)
        {
            // TryParse writes 0 when it fails, so a word that is not a number, such as "abc", also
            // matches an entry with id 0. The word "12" matches id 12 or any description that
            // contains "12".
            int valorInt = -1;
            int.TryParse(palavra, out valorInt);
            // Both sides are lowercased, so the description match ignores case. If palavra is
            // null, Contains throws when the query is enumerated inside the try below; the search
            // list is then left empty and no server query is sent.
            string valor = palavra == null ? null : palavra.ToLower();
            var achados = from it in this.ListaTodosTipoDuplicata
                          where it.idTipoDuplicata == valorInt ||
                                (it.descricao ?? "").ToLower().Contains(valor)
                          select it;
            try
            {
                // The query is lazy, so it runs here over the full list as it stands right after
                // the previous results are cleared.
                this.ListaTipoDuplicata.Clear();
                foreach (TipoDuplicata it in achados)
                {
                    this.ListaTipoDuplicata.Add(it);
                }
                if(this.ListaTipoDuplicata.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }

                var query = contexto.GetTipoDuplicataByValorQuery(palavra);

                // Storing the operation lets LoadTipoDuplicataCompleto tell this search apart from
                // older searches and from the initial full load.
                ultimaBusca = contexto.Load(query, LoadTipoDuplicataCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ee)
            {
            }
        }
        private void LoadTipoDuplicataCompleto(LoadOperation<TipoDuplicata> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled keeps the failed load from surfacing as an
                // exception. Listeners get "loadErro" instead, and the merge below still runs over
                // whatever entities the operation holds.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            foreach (var item in lo.Entities)
            {
                // Entries are merged by id: an existing entry with the same id is removed and the
                // new one is appended. For example, with ids 1 and 2 held and ids 2 and 3 loaded,
                // the list ends as 1, 2 (the new object), 3.
                TipoDuplicata antigo = this.ListaTodosTipoDuplicata.FirstOrDefault(
                    it => it.idTipoDuplicata == item.idTipoDuplicata);
                if (antigo != null)
                {
                    this.ListaTodosTipoDuplicata.Remove(antigo);
                }
                this.ListaTodosTipoDuplicata.Add(item);

                // Loaded entries are also merged into the search list: those of the full load
                // until a search starts, then only those of the latest search.
                if (ultimaBusca != null && lo != ultimaBusca)
                    continue;
                antigo = this.ListaTipoDuplicata.FirstOrDefault(
                    it => it.idTipoDuplicata == item.idTipoDuplicata);
                if (antigo != null)
                {
                    this.ListaTipoDuplicata.Remove(antigo);
                }
                this.ListaTipoDuplicata.Add(item);

            }
            // Saves the merged full list after every load, searches included.
            SetTodosTipoDuplicata();
            // Whether there are items is judged on the full list, not on the search results.
            if (this.ListaTodosTipoDuplicata.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }
        /// <summary>
        /// Seta a lista de todos os Tipo de TipoDuplicata.
        /// </summary>
        public bool SetTodosTipoDuplicata()
        {
            // GetTodosTipoDuplicata reads the same key. Removing the resource entry makes the next
            // read fall through to isolated storage, which holds this instance's list.
            string variavel = "listaTipoDuplicata";
            if (Application.Current.Resources.Contains(variavel))
            {
                Application.Current.Resources.Remove(variavel);
            }
            if (contexto != null)
            {
                // Empties the context's TipoDuplicatas entity set; the entities already copied
                // into the lists stay in them.
                contexto.TipoDuplicatas.Clear();
            }
            IsolatedStorageSettings.ApplicationSettings[variavel] = this.ListaTodosTipoDuplicata;
            return true;
        }
        /// <summary>
        /// Busca a lista de todos os Tipos de TipoDuplicata suportados pelo sistema.
        /// </summary>
        public void GetTodosTipoDuplicata()
        {
            ObservableCollection<TipoDuplicata> retorno;

            string variavel = "listaTipoDuplicata";

            if (Application.Current.Resources.Contains(variavel))
            {
                retorno = (ObservableCollection<TipoDuplicata>)(Application.Current.Resources[variavel]);
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(variavel))
            {
                retorno = (ObservableCollection<TipoDuplicata>)(IsolatedStorageSettings.ApplicationSettings[variavel]);
            }
            else
            {
                retorno = new ObservableCollection<TipoDuplicata>();
            }

            // ToList takes a snapshot first, so clearing ListaTodosTipoDuplicata cannot empty the
            // source, even when the cached collection is this very list, which
            // SetTodosTipoDuplicata stores under the key.
            List<TipoDuplicata> copia = retorno.ToList();
            this.ListaTodosTipoDuplicata.Clear();
            foreach (var item in copia)
            {
                this.ListaTodosTipoDuplicata.Add(item);
            }
            if( this.ListaTodosTipoDuplicata !=null && this.ListaTodosTipoDuplicata.Count>0)
            {
                OnPropertyChanged("temItens");
            }


            ///carregando a parte do servidor
            try
            {
                var query = contexto.GetTipoDuplicataQuery();

                // Caps the server answer at 50 entries. Cached entries that are not among them
                // stay, because the merge only adds or replaces.
                query = query.Take<TipoDuplicata>(50);

                // Exceptions thrown while the query is built or started are swallowed by the catch
                // below; failures that happen later arrive in LoadTipoDuplicataCompleto instead.
                contexto.Load(query, LoadTipoDuplicataCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception eee)
            {
            }
        }

    }
}
