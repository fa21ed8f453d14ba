/*
 * Keeps a client-side list of all TipoInstrucoesCedentes entries and reports progress through
 * INotifyPropertyChanged. GetTodosTipoInstrucoesCedentes first copies a cached collection into the
 * list, looking in application resources and then in isolated storage settings, and then starts a
 * server load of up to 50 entries through the DadosContext. LoadTipoInstrucoesCedentesCompleto
 * merges that reply by id, stores the full list back under the shared key through
 * SetTodosTipoInstrucoesCedentes, and raises signal names such as "loadErro", "semItens" or
 * "temItens", ending with "Pronto".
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
    public class TipoInstrucoesCedentesCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;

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

        public ObservableCollection<TipoInstrucoesCedentes> ListaTodosTipoInstrucoesCedentes
        {
            set { _listaTodosTipoInstrucoesCedentes = value; }
            get { return _listaTodosTipoInstrucoesCedentes; }
        }
        /// <summary>
        /// Created along with the instance, so the list exists even when a constructor's try block
        /// fails.
        /// </summary>
        ObservableCollection<TipoInstrucoesCedentes> _listaTodosTipoInstrucoesCedentes = new ObservableCollection<TipoInstrucoesCedentes>();

        public TipoInstrucoesCedentesCadastrados()
        {
            // Failures while creating the context or starting the load are swallowed, leaving the
            // object partly set up.
            try
            {
                contexto = new DadosContext();
                GetTodosTipoInstrucoesCedentes();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same setup as the parameterless constructor, except that the cache read and the server
        /// load happen only when carregarLista is true.
        /// </summary>
        public TipoInstrucoesCedentesCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosTipoInstrucoesCedentes();
                }
            }
            catch
            {
            }
        }
        private void LoadTipoInstrucoesCedentesCompleto(LoadOperation<TipoInstrucoesCedentes> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled keeps the failed load from surfacing as an
                // exception. Listeners get "loadErro", and the code below still merges and saves.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            foreach (var item in lo.Entities)
            {
                // Entries are merged by id: a held entry with the same id is removed and the
                // loaded one appended. Held 1, 4 plus loaded 4, 8 gives 1, 4 (new), 8.
                var antigo = this.ListaTodosTipoInstrucoesCedentes.FirstOrDefault(
                    it => it.idTipoInstrucoesCedentes == item.idTipoInstrucoesCedentes);
                if (antigo != null)
                {
                    this.ListaTodosTipoInstrucoesCedentes.Remove(antigo);
                }
                this.ListaTodosTipoInstrucoesCedentes.Add(item);
            }
            // Saves the merged list after every completed load.
            SetTodosTipoInstrucoesCedentes();
            if (this.ListaTodosTipoInstrucoesCedentes.Count == 0)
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
        /// Seta a lista de todos os Tipo de TipoInstrucoesCedentes.
        /// </summary>
        public bool SetTodosTipoInstrucoesCedentes()
        {
            // GetTodosTipoInstrucoesCedentes reads the same key. Removing the resource entry makes
            // the next read fall through to isolated storage.
            string variavel = "listaTiposInstrucoesCedentes";
            if (Application.Current.Resources.Contains(variavel))
            {
                Application.Current.Resources.Remove(variavel);
            }
            if (contexto != null)
            {
                // Empties the context's entity set; the objects already in the list are not
                // affected.
                contexto.TipoInstrucoesCedentes.Clear();
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains(variavel))
            {
                // Any previous entry is removed before this instance's list is stored under the
                // key.
                IsolatedStorageSettings.ApplicationSettings.Remove(variavel);
            }
            IsolatedStorageSettings.ApplicationSettings[variavel] = this.ListaTodosTipoInstrucoesCedentes;
            return true;
        }
        /// <summary>
        /// Busca a lista de todos os Tipos de TipoInstrucoesCedentes suportados pelo sistema.
        /// </summary>
        public void GetTodosTipoInstrucoesCedentes()
        {
            ObservableCollection<TipoInstrucoesCedentes> retorno;

            string variavel = "listaTiposInstrucoesCedentes";

            if (Application.Current.Resources.Contains(variavel))
            {
                retorno = (ObservableCollection<TipoInstrucoesCedentes>)(Application.Current.Resources[variavel]);
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(variavel))
            {
                retorno = (ObservableCollection<TipoInstrucoesCedentes>)(IsolatedStorageSettings.ApplicationSettings[variavel]);
            }
            else
            {
                retorno = new ObservableCollection<TipoInstrucoesCedentes>();
            }

            // ToList snapshots the cached collection before clearing, so the items survive even
            // when that collection is this same list, as stored by SetTodosTipoInstrucoesCedentes.
            List<TipoInstrucoesCedentes> copia = retorno.ToList();
            this.ListaTodosTipoInstrucoesCedentes.Clear();
            foreach (var item in copia)
            {
                this.ListaTodosTipoInstrucoesCedentes.Add(item);
            }
            // "temItens" is raised only for a non-empty cache; an empty cache raises nothing until
            // a server load completes.
            if (this.ListaTodosTipoInstrucoesCedentes != null && this.ListaTodosTipoInstrucoesCedentes.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
            ///carregando a parte do servidor
            try
            {
                var query = contexto.GetTipoInstrucoesCedentesQuery();

                // Limits the server answer to 50 entries. Cached entries that are not returned
                // stay in the list.
                query = query.Take<TipoInstrucoesCedentes>(50);

                // Exceptions raised while starting the load are caught below; failures during the
                // load reach LoadTipoInstrucoesCedentesCompleto through HasError.
                contexto.Load(query, LoadTipoInstrucoesCedentesCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception eee)
            {
            }
        }

    }
}
