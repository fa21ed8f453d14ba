/*
 * Keeps one shared list of Tamanhos entities. On each load it shows cached data first and then
 * always asks the server for the full set. GetTodosTamanhos reads the cache from application
 * resources or isolated storage and passes it to SetLista. It then starts an uncapped asynchronous
 * query whose callback, LoadTamanhosCompleto, merges rows by idTamanhos and persists the list
 * through SetTodosTamanhos. Listeners follow progress through PropertyChanged names such as
 * "loadIniciado", "temItens" and "Pronto" rather than real properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public class TamanhosCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        protected void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        public event PropertyChangedEventHandler PropertyChanged;

        private ObservableCollection<Tamanhos> _listaTodosTamanhos = new ObservableCollection<Tamanhos>();
        public ObservableCollection<Tamanhos> ListaTodosTamanhos
        {
            get { return _listaTodosTamanhos; }
            set { _listaTodosTamanhos = value; }
        }
        public TamanhosCadastrados()
        {
            try
            {
                // The context is created before any load, because GetTodosTamanhos uses it
                // unconditionally after showing the cache. If construction throws, the exception
                // is discarded.
                contexto = new DadosContext();
                GetTodosTamanhos();
            }
            catch
            { }
        }
        public TamanhosCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                    GetTodosTamanhos();
            }
            catch
            { }
        }

        private void LoadTamanhosCompleto(LoadOperation<Tamanhos> lo)
        {
            if (lo.HasError)
            {
                // The error is only flagged. The loop below still runs over whatever entities the
                // operation holds.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            foreach (var item in lo.Entities)
            {
                // Each loaded row replaces a cached row with the same id and is appended at the
                // end. For example, cached ids 5,6 merged with loaded ids 6,7 give 5,6,7, with the
                // new 6 object now in the list.
                var eleminar = ListaTodosTamanhos.FirstOrDefault(it => it.idTamanhos == item.idTamanhos);
                if (eleminar != null)
                    ListaTodosTamanhos.Remove(eleminar);

                ListaTodosTamanhos.Add(item);
            }
            SetTodosTamanhos();
            contexto.Tamanhos.Clear();
            if (ListaTodosTamanhos.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");

            // "Pronto" is raised here on both success and error, so it means the attempt finished,
            // not that it succeeded.
            OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosTamanhos()
        {
            const string xch = "listaTamanhos";
            // verifica se já foi carregada e remove se necesário
            if (Application.Current.Resources.Contains(xch))
                Application.Current.Resources.Remove(xch);

            if (contexto != null)
                contexto.Tamanhos.Clear();

            // Removes the key before assigning so the same live collection is written under it
            // again. GetTodosTamanhos falls back to this entry once the resources entry is gone.
            if (IsolatedStorageSettings.ApplicationSettings.Contains(xch)) IsolatedStorageSettings.ApplicationSettings.Remove(xch);
            IsolatedStorageSettings.ApplicationSettings[xch] = ListaTodosTamanhos;
            return true;
        }
        public void GetTodosTamanhos()
        {
            const string xch = "listaTamanhos";
            ObservableCollection<Tamanhos> l;
            // verifica se já foi carregada e carrega da memória ou do isolated storage se for o caso
            if (Application.Current.Resources.Contains(xch))
                l = (ObservableCollection<Tamanhos>)Application.Current.Resources[xch];
            else
                if (IsolatedStorageSettings.ApplicationSettings.Contains(xch))
                l = (ObservableCollection<Tamanhos>)IsolatedStorageSettings.ApplicationSettings[xch];
            else
                l = new ObservableCollection<Tamanhos>();

            // Cached items reach the list right away; the server result later merges over them
            // rather than replacing the whole list.
            SetLista(l);
            try
            {
                var ta = contexto.GetTamanhosQuery();
                // The query has no Take, so every row the server returns is loaded.
                contexto.Load(ta, LoadTamanhosCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            { }
        }
        private void SetLista(ObservableCollection<Tamanhos> l)
        {
            // The list is copied before Clear because l can be ListaTodosTamanhos itself when it
            // came back from settings.
            List<Tamanhos> copia = l.ToList();
            ListaTodosTamanhos.Clear();

            foreach (var x in copia)
            {
                ListaTodosTamanhos.Add(x);
            }

            // Only "temItens" is raised here; "Pronto" waits for the server callback.
            if (ListaTodosTamanhos != null && ListaTodosTamanhos.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
