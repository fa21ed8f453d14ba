/*
 * Keeps a bindable list of SituacoesProdutos records, filled first from a local cache and then
 * refreshed from the domain service. GetTodosSituacoesProdutos picks the cached collection and
 * hands it to SetLista, which refills ListaTodosSituacoesProdutos in place. It then starts an
 * asynchronous load of up to 50 rows. The callback, LoadSituacoesProdutosCompleto, merges the rows
 * by id and calls SetTodosSituacoesProdutos to store the list in isolated storage. The key
 * listaSituacoesProdutos is the same one SituacoesProdutosCadastradas uses, so the two classes
 * read and overwrite each other's cached list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;

namespace FentaNia.Dicionarios
{
    public class SituacoesProdutoCadastrados : INotifyPropertyChanged
    {
        DadosContext contexto;

        private ObservableCollection<SituacoesProdutos> _listaTodosSituacoesProdutos = new ObservableCollection<SituacoesProdutos>();
        public ObservableCollection<SituacoesProdutos> ListaTodosSituacoesProdutos
        {
            get { return _listaTodosSituacoesProdutos; }
            set { _listaTodosSituacoesProdutos = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // Reading the event into a local first means a handler removed after the null check
            // cannot leave a null delegate to call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public SituacoesProdutoCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosSituacoesProdutos();
            }
            catch { }
        }
        /// <summary>
        /// Passing false creates only the context; nothing is loaded until
        /// GetTodosSituacoesProdutos runs.
        /// </summary>
        public SituacoesProdutoCadastrados(bool carregarLista)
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
            // The status signal is raised before the merge, so a listener reacting to loadCompleto
            // still sees the previous list contents.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
                this.OnPropertyChanged("loadCompleto");



            foreach (var item in lo.Entities)
            {
                // Cached ids [4, 7] merged with loaded [7, 9] give [4, 7, 9]: the cached 7 is
                // removed and the server's 7 appended, and 4 stays because rows the server omits
                // are never dropped.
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
            if (Application.Current.Resources.Contains(strDic))
                Application.Current.Resources.Remove(strDic);
            // The context's entity set is emptied, while the list keeps holding the entities it
            // already references.
            if (contexto != null)
                contexto.SituacoesProdutos.Clear();
            if (IsolatedStorageSettings.ApplicationSettings.Contains(strDic))
                IsolatedStorageSettings.ApplicationSettings.Remove(strDic);
            IsolatedStorageSettings.ApplicationSettings[strDic] = ListaTodosSituacoesProdutos;
            return true;
        }

        public void GetTodosSituacoesProdutos()
        {
            var strDic = "listaSituacoesProdutos";
            ObservableCollection<SituacoesProdutos> todosSituacoesProdutos;
            // Application resources win over isolated storage; with neither entry the list is
            // cleared to empty.
            if (Application.Current.Resources.Contains(strDic))
                todosSituacoesProdutos = (ObservableCollection<SituacoesProdutos>)Application.Current.Resources[strDic];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(strDic))
                todosSituacoesProdutos = (ObservableCollection<SituacoesProdutos>)IsolatedStorageSettings.ApplicationSettings[strDic];
            else
                todosSituacoesProdutos = new ObservableCollection<SituacoesProdutos>();
            SetLista(todosSituacoesProdutos);
            try
            {
                EntityQuery<SituacoesProdutos> ObjetoQuery = contexto.GetSituacoesProdutosQuery().Take(50);
                contexto.Load<SituacoesProdutos>(ObjetoQuery, LoadSituacoesProdutosCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }

        void SetLista(ObservableCollection<SituacoesProdutos> l)
        {
            // The snapshot lets the loop survive when l is ListaTodosSituacoesProdutos itself, as
            // can happen once SetTodosSituacoesProdutos has stored that instance.
            List<SituacoesProdutos> copia = l.ToList();
            ListaTodosSituacoesProdutos.Clear();
            foreach (var i in copia)
            {
                ListaTodosSituacoesProdutos.Add(i);
            }
            if (ListaTodosSituacoesProdutos != null && ListaTodosSituacoesProdutos.Count > 0)
                this.OnPropertyChanged("temItens");
        }

    }
}
