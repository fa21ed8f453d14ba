/*
 * Keeps a bindable list of Modelos entities that is seeded from a cache under the key listaModelos
 * and then refreshed from the server through DadosContext. GetTodosModelos takes the cached
 * collection from application resources or else isolated storage, copies it in through SetLista
 * and starts the query. LoadModelosCompleto merges the results by idModelos and saves with
 * SetTodosModelos, which drops the resources entry and stores the list only in isolated storage.
 * State changes are signalled through PropertyChanged with status names rather than property
 * names.
 */
namespace FentaNia.Dicionarios
{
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
    
    /// <summary>  
    /// Gerencia as informacoes dos Modelos
    /// </summary>  
    public class ModelosCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(string name)
        {
            // The handler is captured once so that the check and the invocation use the same
            // delegate.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        
        public ObservableCollection<Modelos> ListaTodosModelos
        {
            get
            {
                return _listaTodosModelos;
            }
            set
            {
                _listaTodosModelos = value;
            }
        }
        
        private ObservableCollection<Modelos> _listaTodosModelos = new ObservableCollection<Modelos>();
        
        public ModelosCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                this.GetTodosModelos();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Passing false builds the context only. The list stays empty until GetTodosModelos runs.
        /// </summary>
        public ModelosCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    this.GetTodosModelos();
                }
            }
            catch
            {
            }
        }
        
        private void LoadModelosCompleto(LoadOperation<Modelos> lo)
        {
            // Check whether any error occurred
            if (lo.HasError)
            {
                // Handling the error stops the load operation from raising it as an exception, and
                // loadErro reports it instead.
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
            {
                this.OnPropertyChanged("loadCompleto");
            }
            // Transfer data from what was loaded into the one you are binding to 
            foreach (Modelos item in lo.Entities)
            {
                // Each loaded entity replaces any entry with the same idModelos and goes to the
                // end, while cached entries missing from the result stay. For example, 4,7 merged
                // with a result of 7,9 gives 4,7,9, where 7 is the new instance.
                Modelos reg = this.ListaTodosModelos.FirstOrDefault(
                    it => it.idModelos == item.idModelos);
                if (reg != null)
                {
                    this.ListaTodosModelos.Remove(reg);
                }
                this.ListaTodosModelos.Add(item);
            }
            this.SetTodosModelos();
            // contexto is not null here because the query ran on it. This set was already cleared
            // inside SetTodosModelos.
            this.contexto.Modelos.Clear();
            if (this.ListaTodosModelos.Count == 0)
            {
                this.OnPropertyChanged("semItens");
            }
            else
            {
                this.OnPropertyChanged("temItens");
            }
            this.OnPropertyChanged("Pronto");
        }
        
        public bool SetTodosModelos()
        {
            // Apaga o Storage se ele existe
            string chave = "listaModelos";
            if (Application.Current.Resources.Contains(chave))
            {
                // This is removal only, so afterwards GetTodosModelos reads the list back from
                // isolated storage.
                Application.Current.Resources.Remove(chave);
            }
            if ((contexto != null))
            {
                contexto.Modelos.Clear();
            }
            // Isolated Storage (persistente)
            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }
            // The setting stores a reference to the live list, not a copy.
            IsolatedStorageSettings.ApplicationSettings[chave] = this.ListaTodosModelos;
            return true;
        }
        
        public void GetTodosModelos()
        {
            // Recupera de armazenamento caso exista
            string chave = "listaModelos";
            ObservableCollection<Modelos> l;
            if (Application.Current.Resources.Contains(chave))
            {
                // retorna a versao em memoria
                l = ((ObservableCollection<Modelos>)(Application.Current.Resources[chave]));
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
                {
                    // retorna do Isolated storage
                    l = ((ObservableCollection<Modelos>)(IsolatedStorageSettings.ApplicationSettings[chave]));
                }
                else
                {
                    l = new ObservableCollection<Modelos>();
                }
            }
            this.SetLista(l);
            try
            {
                // There is no Take limit, so all Modelos the query returns are loaded. The merge
                // happens later, in LoadModelosCompleto.
                EntityQuery<Modelos> qryModelos = contexto.GetModelosQuery();
                contexto.Load(qryModelos, this.LoadModelosCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
        
        private void SetLista(ObservableCollection<Modelos> l)
        {
            // The items are copied before Clear because the cached collection may be
            // ListaTodosModelos itself.
            List<Modelos> copia = l.ToList();
            this.ListaTodosModelos.Clear();
            foreach (Modelos item in copia)
            {
                this.ListaTodosModelos.Add(item);
            }
            if ((this.ListaTodosModelos != null))
            {
                if ((this.ListaTodosModelos.Count > 0))
                {
                    // temItens is raised only for a non-empty cache. The empty case is reported
                    // later, by the load callback.
                    this.OnPropertyChanged("temItens");
                }
            }
        }
    }
}
