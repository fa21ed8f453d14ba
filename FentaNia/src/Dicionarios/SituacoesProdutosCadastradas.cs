/*
 * Maintains ListaTodosSituacoesProdutos, a bindable list of SituacoesProdutos rows seeded from a
 * cache and then refreshed by an asynchronous domain-service query capped at 50 rows.
 * GetTodosSituacoesProdutos refills the list from Application resources or isolated storage and
 * starts the query. LoadSituacoesProdutosCompleto merges the returned rows by idSituacoesProdutos,
 * persists them via SetTodosSituacoesProdutos and raises signal names such as temItens, semItens
 * and Pronto through PropertyChanged. It does the same work as SituacoesProdutoCadastrados under
 * the same key, listaSituacoesProdutos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;

namespace FentaNia.Dicionarios
{
    public class SituacoesProdutosCadastradas : INotifyPropertyChanged
    {
        DadosContext contexto;

        /// <summary>
        /// Kept as one instance that the methods clear and refill, so bindings follow the changes;
        /// assigning through the setter raises no notification.
        /// </summary>
        private ObservableCollection<SituacoesProdutos> _listaTodosSituacoesProdutos = new ObservableCollection<SituacoesProdutos>();
        public ObservableCollection<SituacoesProdutos> ListaTodosSituacoesProdutos
        {
            get { return _listaTodosSituacoesProdutos; }
            set { _listaTodosSituacoesProdutos = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public SituacoesProdutosCadastradas()
        {                
            // If creating the context throws, the exception is swallowed and no load starts,
            // leaving the list empty.
            try
            {
                contexto = new DadosContext();
                GetTodosSituacoesProdutos();
            }
            catch { }
        }
        public SituacoesProdutosCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista) GetTodosSituacoesProdutos();
            }
            catch { }
        }

        void LoadSituacoesProdutosCompleto(LoadOperation<SituacoesProdutos> lo)
        {
            if (lo.HasError)
            {
                // Marking the error handled keeps the failed load from being rethrown; listeners
                // learn of it only through loadErro, and the merge and Pronto still follow.
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
                this.OnPropertyChanged("loadCompleto");



            foreach (var item in lo.Entities)
            {
                // Matching on idSituacoesProdutos removes the older copy before appending, so the
                // server's copy replaces the cached one: cached [1, 2] and loaded [2] end as [1,
                // 2], with 2 now the server's row.
                var it = ListaTodosSituacoesProdutos.FirstOrDefault((it1) => it1.idSituacoesProdutos == item.idSituacoesProdutos);
                if (it != null) ListaTodosSituacoesProdutos.Remove(it);
                ListaTodosSituacoesProdutos.Add(item);
            }
            var res = SetTodosSituacoesProdutos();
            if (ListaTodosSituacoesProdutos.Count == 0)
                this.OnPropertyChanged("semItens");
            else
                this.OnPropertyChanged("temItens");

            this.OnPropertyChanged("Pronto");
        }


        public bool SetTodosSituacoesProdutos()
        {
            var strDic = "listaSituacoesProdutos";
            // Removing the resource entry leaves isolated storage as the only cached source for
            // the next GetTodosSituacoesProdutos.
            if (Application.Current.Resources.Contains(strDic))
                Application.Current.Resources.Remove(strDic);
            if (contexto != null)
                contexto.SituacoesProdutos.Clear();
            if (IsolatedStorageSettings.ApplicationSettings.Contains(strDic))
                IsolatedStorageSettings.ApplicationSettings.Remove(strDic);
            // The list instance itself is stored, replacing whatever SituacoesProdutoCadastrados
            // may have written under this key.
            IsolatedStorageSettings.ApplicationSettings[strDic] = ListaTodosSituacoesProdutos;
            return true;
        }

        public void GetTodosSituacoesProdutos()
        {
            var strDic = "listaSituacoesProdutos";
            ObservableCollection<SituacoesProdutos> todosSituacoesProdutoss;
            if (Application.Current.Resources.Contains(strDic))
                todosSituacoesProdutoss = (ObservableCollection<SituacoesProdutos>)Application.Current.Resources[strDic];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(strDic))
                todosSituacoesProdutoss = (ObservableCollection<SituacoesProdutos>)IsolatedStorageSettings.ApplicationSettings[strDic];
            else
                todosSituacoesProdutoss = new ObservableCollection<SituacoesProdutos>();
            // A snapshot is taken because the cached collection may be this same list, which Clear
            // would otherwise empty before it is copied.
            List<SituacoesProdutos> copia = todosSituacoesProdutoss.ToList();
            ListaTodosSituacoesProdutos.Clear();
            foreach (var i in copia)
            {
                ListaTodosSituacoesProdutos.Add(i);
            }
            if (ListaTodosSituacoesProdutos != null && ListaTodosSituacoesProdutos.Count > 0)
                this.OnPropertyChanged("temItens");
            try
            {
                // Take(50) caps the request. The callback runs later, and a failure while starting
                // the load is swallowed before loadIniciado is raised.
                EntityQuery<SituacoesProdutos> ObjetoQuery = contexto.GetSituacoesProdutosQuery().Take(50);
                contexto.Load<SituacoesProdutos>(ObjetoQuery, LoadSituacoesProdutosCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }
    }
}
