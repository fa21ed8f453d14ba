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
    /// Guarda os funcionários: primeiro a lista do cache (Resources e depois armazenamento isolado,
    /// chave "listaFuncionarios"), depois a resposta do servidor juntada a ela. Avisa o andamento por
    /// PropertyChanged ("loadIniciado", "loadErro", "loadCompleto", "temItens", "semItens", "Pronto").
    /// </summary>
    public class FuncionariosCadastrados : INotifyPropertyChanged
    {
        /// <summary>
        /// Set by the constructors; the shown methods never assign it again.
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

        private ObservableCollection<Funcionarios> _lista = new ObservableCollection<Funcionarios>();

        public ObservableCollection<Funcionarios> ListaTodosFuncionarios
        {
            get { return _lista; }
            set { _lista = value; }
        }

        /// <summary>
        /// Always starts loading: cache first, then the server.
        /// </summary>
        public FuncionariosCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosFuncionarios();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Com false só cria o contexto; quem chama decide quando carregar.
        /// </summary>
        public FuncionariosCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosFuncionarios();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on both success and failure. After an error it still merges lo.Entities, stores the
        /// list and raises "Pronto".
        /// </summary>
        private void LoadFuncionariosCompleto(LoadOperation<Funcionarios> lo)
        {
            if (lo.HasError)
            {
                // A handled error is not thrown by the load operation; listeners only see
                // "loadErro".
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            // Merged by idFuncionarios. A server item replaces the cached item with the same id.
            // Cached items missing from the response are kept.
            foreach (var item in lo.Entities)
            {
                var item1 = item;
                var obj = ListaTodosFuncionarios.FirstOrDefault(it => it.idFuncionarios == item1.idFuncionarios);
                if (obj != null)
                    ListaTodosFuncionarios.Remove(obj);
                ListaTodosFuncionarios.Add(item);
            }
            SetTodosFuncionarios();
            if (ListaTodosFuncionarios.Count == 0)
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
        /// The stored value is ListaTodosFuncionarios itself, not a copy. Removing the Resources
        /// entry makes the next Get use it. No Save() is called here.
        /// </summary>
        public bool SetTodosFuncionarios()
        {
            string s = "listaFuncionarios";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }
            if (contexto != null) contexto.Funcionarios.Clear();

            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosFuncionarios;
            return true;
        }

        public void GetTodosFuncionarios()
        {
            string s = "listaFuncionarios";

            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<Funcionarios>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<Funcionarios>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<Funcionarios>();

            // The copy is needed because listTmp can be _lista itself once SetTodosFuncionarios
            // has run; Clear would otherwise empty the source.
            List<Funcionarios> copia = listTmp.ToList();
            ListaTodosFuncionarios.Clear();
            foreach (var item in copia)
            {
                ListaTodosFuncionarios.Add(item);
            }

            // "semItens" is only raised after the server answers.
            if (ListaTodosFuncionarios.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            // If the load cannot start, no later event is raised.
            try
            {
                var query = contexto.GetFuncionariosQuery();
                contexto.Load(query, LoadFuncionariosCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
