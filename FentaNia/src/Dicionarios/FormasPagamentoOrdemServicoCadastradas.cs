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
    /// <summary>
    /// Guarda as formas de pagamento de ordens de serviço: primeiro a lista do cache (Resources e depois armazenamento isolado,
    /// chave "listaFormasPagamentoOrdemServico"), depois a resposta do servidor juntada a ela. Avisa o andamento por
    /// PropertyChanged ("loadIniciado", "loadErro", "loadCompleto", "temItens", "semItens", "Pronto").
    /// </summary>
    public class FormasPagamentoOrdemServicoCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// Set by the constructor; the shown methods never assign it again.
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

        private ObservableCollection<FormasPagamentoOrdemServico> _lista = new ObservableCollection<FormasPagamentoOrdemServico>();

        public ObservableCollection<FormasPagamentoOrdemServico> ListaTodosFormasPagamentoOrdemServico
        {
            get { return _lista; }
            set { _lista = value; }
        }

        /// <summary>
        /// Com false só cria o contexto; quem chama decide quando carregar.
        /// </summary>
        public FormasPagamentoOrdemServicoCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosFormasPagamentoOrdemServico();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on both success and failure. After an error it still merges whatever lo.Entities
        /// holds, stores the list and raises "semItens"/"temItens" and "Pronto". Listeners should
        /// treat "Pronto" as the end of the load either way.
        /// </summary>
        private void LoadFormasPagamentoOrdemServicoCompleto(LoadOperation<FormasPagamentoOrdemServico> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled keeps the load operation from throwing it, so a
                // server failure only shows up as "loadErro".
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            // Entries are merged by idFormasPagamentoOrdemServico. A server item replaces the
            // cached one with the same id and goes to the end of the list. Cached items the server
            // did not return stay in the list.
            foreach (var item in lo.Entities)
            {
                var item1 = item;
                var obj = ListaTodosFormasPagamentoOrdemServico.FirstOrDefault(it => it.idFormasPagamentoOrdemServico == item1.idFormasPagamentoOrdemServico);
                if (obj != null)
                    ListaTodosFormasPagamentoOrdemServico.Remove(obj);
                ListaTodosFormasPagamentoOrdemServico.Add(item);
            }
            // The list is written to the cache before "temItens"/"semItens" is raised.
            SetTodosFormasPagamentoOrdemServico();
            if (ListaTodosFormasPagamentoOrdemServico.Count == 0)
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
        /// The Resources entry is removed, so the next Get reads the isolated-storage entry. That
        /// entry is the live list object itself, so later changes to the list change the stored
        /// value too. No Save() is called here.
        /// </summary>
        public bool SetTodosFormasPagamentoOrdemServico()
        {
            string s = "listaFormasPagamentoOrdemServico";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }
            if (contexto != null) contexto.FormasPagamentoOrdemServicos.Clear();

            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosFormasPagamentoOrdemServico;
            return true;
        }

        public void GetTodosFormasPagamentoOrdemServico()
        {
            string s = "listaFormasPagamentoOrdemServico";

            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<FormasPagamentoOrdemServico>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<FormasPagamentoOrdemServico>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<FormasPagamentoOrdemServico>();

            // Copied before Clear because listTmp can be this same collection: after SetTodos...
            // the stored value is _lista. Clearing first would empty the source.
            List<FormasPagamentoOrdemServico> copia = listTmp.ToList();
            ListaTodosFormasPagamentoOrdemServico.Clear();
            foreach (var item in copia)
            {
                ListaTodosFormasPagamentoOrdemServico.Add(item);
            }

            // Only "temItens" is raised from the cache. "semItens" waits for the server response.
            if (ListaTodosFormasPagamentoOrdemServico.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            // If starting the load throws, "loadIniciado" and "Pronto" are never raised.
            try
            {
                var query = contexto.GetFormasPagamentoOrdemServicoQuery();
                contexto.Load(query, LoadFormasPagamentoOrdemServicoCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
