/*
 * Keeps a client-side list of all TipoMovimento entries and reports progress through
 * INotifyPropertyChanged. GetTodosTipoMovimento fills the list from a cached collection, taken
 * from application resources or else from isolated storage settings, and then requests up to 50
 * entries from the DadosContext. When that load finishes, LoadTipoMovimentoCompleto replaces or
 * adds entries by id, saves the list back through SetTodosTipoMovimento, and raises signal names
 * such as "loadCompleto", "temItens" and "Pronto".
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
    public class TipoMovimentoCadastrados : INotifyPropertyChanged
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

        public ObservableCollection<TipoMovimento> ListaTodosTipoMovimento
        {
            set { _listaTodosTipoMovimento = value; }
            get { return _listaTodosTipoMovimento; }
        }
        /// <summary>
        /// Created along with the instance, so the list exists even if a constructor fails partway.
        /// </summary>
        ObservableCollection<TipoMovimento> _listaTodosTipoMovimento = new ObservableCollection<TipoMovimento>();

        public TipoMovimentoCadastrados()
        {
            // Exceptions from creating the context or from starting the load are silently
            // swallowed.
            try
            {
                contexto = new DadosContext();
                GetTodosTipoMovimento();
            }
            catch
            {
            }
        }
        /// <summary>
        /// The cache read and the server load run only when carregarLista is true; otherwise the
        /// list starts empty.
        /// </summary>
        public TipoMovimentoCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosTipoMovimento();
                }
            }
            catch
            {
            }
        }
        private void LoadTipoMovimentoCompleto(LoadOperation<TipoMovimento> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled keeps the failed load from surfacing as an
                // exception; "loadErro" informs listeners, and the merge still runs.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            foreach (var item in lo.Entities)
            {
                // Entries are merged by id: the old entry is removed and the loaded one appended.
                // Held 3, 9 plus loaded 9 gives 3, 9 (new).
                var antigo = this.ListaTodosTipoMovimento.FirstOrDefault(
                    it => it.idTipoMovimento == item.idTipoMovimento);
                if (antigo != null)
                {
                    this.ListaTodosTipoMovimento.Remove(antigo);
                }
                this.ListaTodosTipoMovimento.Add(item);
            }
            // Saves the merged list after each completed load.
            SetTodosTipoMovimento();
            if (this.ListaTodosTipoMovimento.Count == 0)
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
        /// Seta a lista de todos os Tipo de TipoMovimento.
        /// </summary>
        public bool SetTodosTipoMovimento()
        {
            // GetTodosTipoMovimento reads the same key. Removing the resource entry makes the next
            // read use isolated storage.
            string variavel = "listaTipoMovimento";
            if (Application.Current.Resources.Contains(variavel))
            {
                Application.Current.Resources.Remove(variavel);
            }
            if (contexto != null)
            {
                // Empties the context's TipoMovimentos set; the list keeps its objects.
                contexto.TipoMovimentos.Clear();
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains(variavel))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(variavel);
            }
            IsolatedStorageSettings.ApplicationSettings[variavel] = this.ListaTodosTipoMovimento;
            return true;
        }
        /// <summary>
        /// Busca a lista de todos os Tipos de TipoMovimento suportados pelo sistema.
        /// </summary>
        public void GetTodosTipoMovimento()
        {
            ObservableCollection<TipoMovimento> retorno;

            string variavel = "listaTipoMovimento";

            if (Application.Current.Resources.Contains(variavel))
            {
                retorno = (ObservableCollection<TipoMovimento>)(Application.Current.Resources[variavel]);
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(variavel))
            {
                retorno = (ObservableCollection<TipoMovimento>)(IsolatedStorageSettings.ApplicationSettings[variavel]);
            }
            else
            {
                retorno = new ObservableCollection<TipoMovimento>();
            }

            // The snapshot protects against clearing the very collection being copied, which is
            // possible because SetTodosTipoMovimento stores this list under the key.
            List<TipoMovimento> copia = retorno.ToList();
            this.ListaTodosTipoMovimento.Clear();
            foreach (var item in copia)
            {
                this.ListaTodosTipoMovimento.Add(item);
            }
            if (this.ListaTodosTipoMovimento != null && this.ListaTodosTipoMovimento.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
            ///carregando a parte do servidor
            try
            {
                var query = contexto.GetTipoMovimentoQuery();

                // Requests at most 50 entries; cached entries that are not returned remain in the
                // list.
                query = query.Take<TipoMovimento>(50);

                // Exceptions while starting the load are caught below; later failures come back
                // through HasError.
                contexto.Load(query, LoadTipoMovimentoCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception eee)
            {
            }
        }
    }
}
