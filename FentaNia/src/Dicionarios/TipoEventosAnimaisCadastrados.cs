/*
 * Keeps a client-side list of all TipoEventosAnimais entries and reports progress through
 * INotifyPropertyChanged. GetTodosTipoEventosAnimais copies a cached collection into the list
 * through SetLista, looking first in application resources and then in isolated storage settings,
 * and then asks the DadosContext for up to 50 entries. LoadTipoEventosAnimaisCompleto merges the
 * reply by id, saves the whole list back to isolated storage through SetTodosTipoEventosAnimais,
 * and raises signal names such as "loadCompleto", "temItens" and "Pronto" for listeners.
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
    public class TipoEventosAnimaisCadastrados : INotifyPropertyChanged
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

        public ObservableCollection<TipoEventosAnimais> ListaTodosTipoEventosAnimais
        {
            set { _listaTodosTipoEventosAnimais = value; }
            get { return _listaTodosTipoEventosAnimais; }
        }
        public ObservableCollection<TipoEventosAnimais> ListaTipoEventosAnimais { get; set; }




        /// <summary>
        /// Created along with the instance, so the list exists even if a constructor fails partway.
        /// </summary>
        ObservableCollection<TipoEventosAnimais> _listaTodosTipoEventosAnimais = new ObservableCollection<TipoEventosAnimais>();

        public TipoEventosAnimaisCadastrados()
        {
            // Exceptions from creating the context or from starting the load are swallowed.
            try
            {
                contexto = new DadosContext();
                this.ListaTipoEventosAnimais = new ObservableCollection<TipoEventosAnimais>();
                GetTodosTipoEventosAnimais();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one does not assign ListaTipoEventosAnimais,
        /// which therefore stays null. The cache read and the server load run only when
        /// carregarLista is true.
        /// </summary>
        public TipoEventosAnimaisCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosTipoEventosAnimais();
                }
            }
            catch
            {
            }
        }
        private void LoadTipoEventosAnimaisCompleto(LoadOperation<TipoEventosAnimais> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled stops the failed load from surfacing as an
                // exception; "loadErro" tells listeners instead, and the merge below still runs.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            foreach (var item in lo.Entities)
            {
                // Entries are matched by id: an entry with the same id is replaced by the loaded
                // object and moves to the end. For example, 5, 6 merged with 6, 7 gives 5, 6
                // (new), 7.
                var antigo = this.ListaTodosTipoEventosAnimais.FirstOrDefault(
                    it => it.idTipoEventosAnimais == item.idTipoEventosAnimais);
                if (antigo != null)
                {
                    this.ListaTodosTipoEventosAnimais.Remove(antigo);
                }
                this.ListaTodosTipoEventosAnimais.Add(item);
            }
            // Saves the merged list after every completed load, including a failed one.
            SetTodosTipoEventosAnimais();
            if (this.ListaTodosTipoEventosAnimais.Count == 0)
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
        /// Seta a lista de todos os Tipo de TipoEventosAnimais.
        /// </summary>
        public bool SetTodosTipoEventosAnimais()
        {
            // GetTodosTipoEventosAnimais reads the same key. Dropping the resource entry sends the
            // next read to isolated storage, where this instance's list is stored.
            string variavel = "listaTipoEventosAnimais";
            if (Application.Current.Resources.Contains(variavel))
            {
                Application.Current.Resources.Remove(variavel);
            }
            if (contexto != null)
            {
                // Empties the context's entity set; the objects already copied into the list
                // remain.
                contexto.TipoEventosAnimais.Clear();
            }
            IsolatedStorageSettings.ApplicationSettings[variavel] = this.ListaTodosTipoEventosAnimais;
            return true;
        }
        /// <summary>
        /// Busca a lista de todos os Tipos de TipoEventosAnimais suportados pelo sistema.
        /// </summary>
        public void GetTodosTipoEventosAnimais()
        {
            ObservableCollection<TipoEventosAnimais> retorno;

            string variavel = "listaTipoEventosAnimais";

            if (Application.Current.Resources.Contains(variavel))
            {
                retorno = (ObservableCollection<TipoEventosAnimais>)(Application.Current.Resources[variavel]);
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(variavel))
            {
                retorno = (ObservableCollection<TipoEventosAnimais>)(IsolatedStorageSettings.ApplicationSettings[variavel]);
            }
            else
            {
                retorno = new ObservableCollection<TipoEventosAnimais>();
            }

            // Fills the existing collection rather than replacing it, so anything bound to
            // ListaTodosTipoEventosAnimais keeps seeing the same object.
            this.SetLista(retorno);
            ///carregando a parte do servidor
            try
            {
                var query = contexto.GetTipoEventosAnimaisQuery();

                // At most 50 entries are requested. Cached entries outside that set are kept,
                // since the merge never removes an entry without adding one with the same id.
                query = query.Take<TipoEventosAnimais>(50);

                contexto.Load(query, LoadTipoEventosAnimaisCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception eee)
            {
            }
        }
        private void SetLista(ObservableCollection<TipoEventosAnimais> l)
        {
            // A snapshot is taken before clearing, so the copy still works when l is this same
            // list, as it can be after SetTodosTipoEventosAnimais stored it under the key.
            List<TipoEventosAnimais> copia = l.ToList();
            this.ListaTodosTipoEventosAnimais.Clear();
            foreach (var item in copia)
            {
                this.ListaTodosTipoEventosAnimais.Add(item);
            }
            // Nothing is raised for an empty cache; "semItens" comes only after a server load
            // completes.
            if (this.ListaTodosTipoEventosAnimais != null && this.ListaTodosTipoEventosAnimais.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
