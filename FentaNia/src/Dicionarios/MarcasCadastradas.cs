/*
 * Keeps a bindable list of Marcas entities that is seeded from a cached collection under the key
 * listaMarcas and then refreshed from the server through DadosContext. GetTodosMarcas reads the
 * cache, with application resources checked before isolated storage, hands it to SetLista and
 * starts the query. LoadMarcasCompleto merges the results by id and calls SetTodosMarcas.
 * SetTodosMarcas removes the resources entry without adding it back, so after a save only isolated
 * storage holds the list.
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
    /// Gerencia as informacoes dos Marcas
    /// </summary>  
    public class MarcasCadastradas : INotifyPropertyChanged
    {
        private DadosContext contexto;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is read once into a local so that the null check and the call see the same
        /// delegate. The names passed here are status signals, not property names.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        
        public ObservableCollection<Marcas> ListaTodosMarcas
        {
            get
            {
                return _listaTodosMarcas;
            }
            set
            {
                _listaTodosMarcas = value;
            }
        }
        
        private ObservableCollection<Marcas> _listaTodosMarcas = new ObservableCollection<Marcas>();
        
        public MarcasCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                this.GetTodosMarcas();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// When carregarLista is false, the context exists but the list stays empty until
        /// GetTodosMarcas is called.
        /// </summary>
        public MarcasCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    this.GetTodosMarcas();
                }
            }
            catch
            {
            }
        }
        
        private void LoadMarcasCompleto(LoadOperation<Marcas> lo)
        {
            // Check whether any error occurred
            if (lo.HasError)
            {
                // Marking the error as handled keeps the load failure from being raised as an
                // exception, and loadErro is the only signal of it.
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
            {
                this.OnPropertyChanged("loadCompleto");
            }
            // Transfer data from what was loaded into the one you are binding to 
            foreach (Marcas item in lo.Entities)
            {
                // An entry with a matching idMarcas is replaced by the loaded entity, which is
                // appended at the end, while cached entries that are absent from the result
                // remain. For example, ids 1,2,3 merged with a result of 3,5 give 1,2,3,5, where 3
                // is now the server instance.
                Marcas reg = this.ListaTodosMarcas.FirstOrDefault(
                    it => it.idMarcas == item.idMarcas);
                if (reg != null)
                {
                    this.ListaTodosMarcas.Remove(reg);
                }
                this.ListaTodosMarcas.Add(item);
            }
            this.SetTodosMarcas();
            // contexto is not null at this point because Load was called on it. SetTodosMarcas has
            // already cleared this set.
            this.contexto.Marcas.Clear();
            if (this.ListaTodosMarcas.Count == 0)
            {
                this.OnPropertyChanged("semItens");
            }
            else
            {
                this.OnPropertyChanged("temItens");
            }
            this.OnPropertyChanged("Pronto");
        }
        
        public bool SetTodosMarcas()
        {
            // Apaga o Storage se ele existe
            string chave = "listaMarcas";
            if (Application.Current.Resources.Contains(chave))
            {
                // Only the removal happens here, so a later GetTodosMarcas skips resources and
                // reads the isolated storage entry.
                Application.Current.Resources.Remove(chave);
            }
            if ((contexto != null))
            {
                contexto.Marcas.Clear();
            }
            // Isolated Storage (persistente)
            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }
            // This stores a reference to the live collection, so later changes to the list are
            // what the setting holds.
            IsolatedStorageSettings.ApplicationSettings[chave] = this.ListaTodosMarcas;
            return true;
        }
        
        public void GetTodosMarcas()
        {
            // Recupera de armazenamento caso exista
            string chave = "listaMarcas";
            ObservableCollection<Marcas> l;
            if (Application.Current.Resources.Contains(chave))
            {
                // retorna a versao em memoria
                l = ((ObservableCollection<Marcas>)(Application.Current.Resources[chave]));
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
                {
                    // retorna do Isolated storage
                    l = ((ObservableCollection<Marcas>)(IsolatedStorageSettings.ApplicationSettings[chave]));
                }
                else
                {
                    l = new ObservableCollection<Marcas>();
                }
            }
            this.SetLista(l);
            try
            {
                // The query has no Take limit, so every entity the query returns is merged.
                EntityQuery<Marcas> qryMarcas = contexto.GetMarcasQuery();
                contexto.Load(qryMarcas, this.LoadMarcasCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
        
        private void SetLista(ObservableCollection<Marcas> l)
        {
            // The items are copied out first because the cached collection may be this same list
            // object, and Clear would otherwise empty the source.
            List<Marcas> copia = l.ToList();
            this.ListaTodosMarcas.Clear();
            foreach (Marcas item in copia)
            {
                this.ListaTodosMarcas.Add(item);
            }
            if ((this.ListaTodosMarcas != null))
            {
                // temItens fires only for a non-empty cache. An empty cache raises nothing until
                // the load completes and signals semItens.
                if ((this.ListaTodosMarcas.Count > 0))
                {
                    this.OnPropertyChanged("temItens");
                }
            }
        }
    }
}
