/*
 * Keeps a list of TipoDevolucoes records that comes from a cache when one exists, and from the
 * server only otherwise. GetTodosTipoDevolucoes copies the cached collection into
 * ListaTodosTipoDevolucoes. If that collection holds records, the method signals "temItens" and
 * "Pronto" at once. If not, it starts an asynchronous load whose callback,
 * LoadTipoDevolucoesCompleto, merges the results by idTipoDevolucoes and calls
 * SetTodosTipoDevolucoes to store the list in isolated storage. Listeners follow progress through
 * PropertyChanged status names rather than properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using System.Collections.ObjectModel;
using ZenviRix.Services;
using DraleRio.Models;
using System.IO.IsolatedStorage;
using System.ComponentModel;

namespace FentaNia.Dicionarios
{
    public class TipoDevolucoesCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// Null if DadosContext creation threw, since both constructors swallow exceptions.
        /// </summary>
        private DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<TipoDevolucoes> _listaTodosTipoDevolucoes = new ObservableCollection<TipoDevolucoes>();

        public ObservableCollection<TipoDevolucoes> ListaTodosTipoDevolucoes
        {
            get
            {
                return _listaTodosTipoDevolucoes; 
            }
            set
            {
                _listaTodosTipoDevolucoes = value; 
            }
        }

        public TipoDevolucoesCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosTipoDevolucoes();
            }
            catch { }
        }

        /// <summary>
        /// With false, the list stays empty until GetTodosTipoDevolucoes is called.
        /// </summary>
        public TipoDevolucoesCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosTipoDevolucoes();
                }
            }
            catch { }
        }

        private void LoadTipoDevolucoesCompleto(LoadOperation<TipoDevolucoes> lo)
        {
            if (lo.HasError)
            {
                // Handling the error prevents the failed load from throwing; the merge and save
                // still run over whatever Entities holds.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            foreach (TipoDevolucoes di in lo.Entities)
            {
                // Records with the same id are replaced, and the replacement goes to the end: list
                // ids 5, 7 plus loaded id 5 give 7, 5.
                var item = ListaTodosTipoDevolucoes.FirstOrDefault(it => it.idTipoDevolucoes == di.idTipoDevolucoes);
                if (item != null) ListaTodosTipoDevolucoes.Remove(item);
                ListaTodosTipoDevolucoes.Add(di);
            }
            SetTodosTipoDevolucoes();

            if (ListaTodosTipoDevolucoes.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosTipoDevolucoes()
        {
            var toCache = "listaTipoDevolucoes";
            if (Application.Current.Resources.Contains(toCache))
            { Application.Current.Resources.Remove(toCache); }
            
            // Clears the context's entity set once the list holds the records; the list keeps its
            // own references.
            if (contexto != null) contexto.TipoDevolucoes.Clear();
            
            if (IsolatedStorageSettings.ApplicationSettings.Contains(toCache))
            { IsolatedStorageSettings.ApplicationSettings.Remove(toCache); }
            // Stores the collection instance itself under the same key GetTodosTipoDevolucoes
            // reads.
            IsolatedStorageSettings.ApplicationSettings[toCache] = ListaTodosTipoDevolucoes;
            return true;
        }

        public void GetTodosTipoDevolucoes()
        {
            ObservableCollection<TipoDevolucoes> dics;
            var cached = "listaTipoDevolucoes";
            if (Application.Current.Resources.Contains(cached))
            { dics = (ObservableCollection<TipoDevolucoes>)Application.Current.Resources[cached]; }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(cached))
            { dics = (ObservableCollection<TipoDevolucoes>)IsolatedStorageSettings.ApplicationSettings[cached]; }
            else
            { dics = new ObservableCollection<TipoDevolucoes>(); }

            // Copied before clearing because the cached collection may be this same list instance.
            List<TipoDevolucoes> copia = dics.ToList();
            ListaTodosTipoDevolucoes.Clear();
            foreach (TipoDevolucoes dic in copia) { ListaTodosTipoDevolucoes.Add(dic); }
            // A non-empty cache ends the call here: no server query runs, so cached records are
            // not refreshed by this method.
            if ((ListaTodosTipoDevolucoes != null) && (ListaTodosTipoDevolucoes.Count > 0))
            {
                OnPropertyChanged("temItens");
                OnPropertyChanged("Pronto");
            }
            else
            {
                try
                {
                    // At most 50 records per load.
                    var dicss = contexto.GetTipoDevolucoesQuery().Take(50);
                    contexto.Load<TipoDevolucoes>(dicss, LoadTipoDevolucoesCompleto, null);

                    // Raised after the request is queued; completion comes later through
                    // LoadTipoDevolucoesCompleto.
                    OnPropertyChanged("loadIniciado");
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
