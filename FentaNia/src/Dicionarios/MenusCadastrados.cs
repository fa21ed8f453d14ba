/*
 * Keeps a bindable list of Menu entities that is loaded first from a cache under the key listaMenu
 * and then refreshed from the server through DadosContext. It also leaves out menu entries that
 * are flagged for other uses. GetTodosMenu seeds the list through SetLista, with application
 * resources checked before isolated storage, and starts the query. LoadMenuCompleto replaces
 * entries by idMenu, keeps only unflagged items and saves through SetTodosMenu. Completion is
 * reported with PropertyChanged status names such as loadErro, temItens, semItens and Pronto.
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
    /// Gerencia as informacoes dos Menu
    /// </summary>  
    public class MenusCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(string name)
        {
            // The delegate is copied to a local so that a handler removed after the null check
            // cannot be invoked as null.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        
        public ObservableCollection<Menu> ListaTodosMenu
        {
            get
            {
                return _listaTodosMenu;
            }
            set
            {
                _listaTodosMenu = value;
            }
        }
        
        private ObservableCollection<Menu> _listaTodosMenu = new ObservableCollection<Menu>();
        
        public MenusCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                this.GetTodosMenu();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// With false, no cache read and no query happen, so GetTodosMenu must be called to fill
        /// the list.
        /// </summary>
        public MenusCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    this.GetTodosMenu();
                }
            }
            catch
            {
            }
        }
        
        private void LoadMenuCompleto(LoadOperation<Menu> lo)
        {
            // Check whether any error occurred
            if (lo.HasError)
            {
                // This handles the failed load so that it is not raised as an exception. Listeners
                // only see loadErro.
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
            {
                this.OnPropertyChanged("loadCompleto");
            }
            // Transfer data from what was loaded into the one you are binding to 
            foreach (Menu item in lo.Entities)
            {
                // The old entry with the same idMenu is removed whether or not the new one is
                // added back.
                Menu reg = this.ListaTodosMenu.FirstOrDefault(
                    it => it.idMenu == item.idMenu);
                if (reg != null)
                {
                    this.ListaTodosMenu.Remove(reg);
                }
                // NAO EXIBE no menu: banner, semana, home, tutoriais, flash, splash, outros, outros2, outros3
                if ((item.banner 
                            || (item.semana 
                            || (item.home 
                            || (item.tutorial 
                            || (item.flash 
                            || (item.splash 
                            || (item.outros 
                            || (item.outros2 
                            || item.outros3)))))))))
                {
                }
                else
                {
                    // An item is appended only when all nine flags are false. Because the matching
                    // cached entry was already removed, an item the server now returns flagged
                    // disappears from the list. For example, cached id 5 plus a loaded id 5 with
                    // home true leaves no id 5.
                    this.ListaTodosMenu.Add(item);
                }
            }
            this.SetTodosMenu();
            // contexto is not null here since the load ran on it. SetTodosMenu already emptied
            // this set.
            this.contexto.Menus.Clear();
            if (this.ListaTodosMenu.Count == 0)
            {
                this.OnPropertyChanged("semItens");
            }
            else
            {
                this.OnPropertyChanged("temItens");
            }
            this.OnPropertyChanged("Pronto");
        }
        
        public bool SetTodosMenu()
        {
            // Apaga o Storage se ele existe
            string chave = "listaMenu";
            if (Application.Current.Resources.Contains(chave))
            {
                // The resources entry is removed and not re-added, so the next GetTodosMenu falls
                // back to isolated storage.
                Application.Current.Resources.Remove(chave);
            }
            if ((contexto != null))
            {
                contexto.Menus.Clear();
            }
            // Isolated Storage (persistente)
            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }
            // The setting holds a reference to the live list, so it reflects the filtered contents
            // at every later point.
            IsolatedStorageSettings.ApplicationSettings[chave] = this.ListaTodosMenu;
            return true;
        }
        
        public void GetTodosMenu()
        {
            // Recupera de armazenamento caso exista
            string chave = "listaMenu";
            ObservableCollection<Menu> l;
            if (Application.Current.Resources.Contains(chave))
            {
                // retorna a versao em memoria
                l = ((ObservableCollection<Menu>)(Application.Current.Resources[chave]));
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
                {
                    // retorna do Isolated storage
                    l = ((ObservableCollection<Menu>)(IsolatedStorageSettings.ApplicationSettings[chave]));
                }
                else
                {
                    l = new ObservableCollection<Menu>();
                }
            }
            this.SetLista(l);
            try
            {
                // This requests every Menu the query returns, with no Take limit. LoadMenuCompleto
                // runs asynchronously when the load finishes.
                EntityQuery<Menu> qryMenu = contexto.GetMenuQuery();
                contexto.Load(qryMenu, this.LoadMenuCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
        
        private void SetLista(ObservableCollection<Menu> l)
        {
            // A snapshot is taken before Clear because the cached collection can be the same
            // object as ListaTodosMenu, and clearing would then empty the source.
            List<Menu> copia = l.ToList();
            this.ListaTodosMenu.Clear();
            foreach (Menu item in copia)
            {
                this.ListaTodosMenu.Add(item);
            }
            if ((this.ListaTodosMenu != null))
            {
                if ((this.ListaTodosMenu.Count > 0))
                {
                    // Only a non-empty cache raises temItens here. An empty one waits for the load
                    // to report semItens or temItens.
                    this.OnPropertyChanged("temItens");
                }
            }
        }
    }
}
