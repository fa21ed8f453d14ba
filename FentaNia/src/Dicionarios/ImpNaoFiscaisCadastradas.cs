/*
 * Keeps a bindable list of ImpNaoFiscais entities that is filled first from a cached collection
 * and then refreshed from the server through DadosContext. GetTodasImpNaoFiscais looks for the
 * collection under the key listaImpNaoFiscais, first in application resources and then in isolated
 * storage, copies it into the list and starts an asynchronous query. LoadImpNaoFiscaisCompleto
 * merges the returned entities by id and calls SetTodasImpNaoFiscais to write the list back to
 * both stores. Progress is reported through PropertyChanged using status names such as
 * loadIniciado, loadErro, temItens and Pronto instead of property names.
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
    /// Gerencia as informacoes dos ImpNaoFiscais
    /// </summary>  
    public class ImpNaoFiscaisCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// If the DadosContext constructor throws, the constructors catch the exception and this
        /// field stays null.
        /// </summary>
        private DadosContext contexto;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(string name)
        {
            // The delegate is copied so that a handler removed between the null check and the call
            // cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        
        public ObservableCollection<ImpNaoFiscais> ListaTodosImpNaoFiscais
        {
            get
            {
                return _listaTodosImpNaoFiscais;
            }
            set
            {
                _listaTodosImpNaoFiscais = value;
            }
        }
        
        private ObservableCollection<ImpNaoFiscais> _listaTodosImpNaoFiscais = new ObservableCollection<ImpNaoFiscais>();
        
        public ImpNaoFiscaisCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                this.GetTodasImpNaoFiscais();
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// When carregarLista is false, only the context is created, and GetTodasImpNaoFiscais must
        /// be called later to fill the list.
        /// </summary>
        public ImpNaoFiscaisCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    this.GetTodasImpNaoFiscais();
                }
            }
            catch
            {
            }
        }
        
        private void LoadImpNaoFiscaisCompleto(LoadOperation<ImpNaoFiscais> lo)
        {
            // Check whether any error occurred
            if (lo.HasError)
            {
                // Marking the error as handled keeps the failed load from being raised as an
                // exception, so listeners learn of it only through loadErro.
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
            {
                this.OnPropertyChanged("loadCompleto");
            }
            // Transfer data from what was loaded into the one you are binding to 
            foreach (ImpNaoFiscais item in lo.Entities)
            {
                // Entities are merged by id: an existing entry with the same id is removed and the
                // loaded one is appended. Refreshed items therefore move to the end, and cached
                // items the server did not return stay in the list. For example, a list with ids
                // 1,2,3 and loaded ids 2,4 becomes 1,3,2,4.
                ImpNaoFiscais reg = this.ListaTodosImpNaoFiscais.FirstOrDefault(
                    it => it.idImpNaoFiscais == item.idImpNaoFiscais);
                if (reg != null)
                {
                    this.ListaTodosImpNaoFiscais.Remove(reg);
                }
                this.ListaTodosImpNaoFiscais.Add(item);
            }
            // This stores the merged list and clears the context's entity set, so the list keeps
            // the loaded entities and the context does not.
            this.SetTodasImpNaoFiscais();
            if (this.ListaTodosImpNaoFiscais.Count == 0)
            {
                this.OnPropertyChanged("semItens");
            }
            else
            {
                this.OnPropertyChanged("temItens");
            }
            this.OnPropertyChanged("Pronto");
        }
        
        public bool SetTodasImpNaoFiscais()
        {
            // Apaga o Storage se ele existe
            string chave = "listaImpNaoFiscais";
            if (Application.Current.Resources.Contains(chave))
            {
                // The resource is removed and then re-added with the live list instance, and
                // isolated storage receives the same reference, so later readers get this
                // collection object.
                Application.Current.Resources.Remove(chave);
            }
            if ((contexto != null))
            {
                contexto.ImpNaoFiscais.Clear();
            }
            // Application Storage (nao persistente)
            Application.Current.Resources.Add(chave, this.ListaTodosImpNaoFiscais);
            // Isolated Storage (persistente)
            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }
            IsolatedStorageSettings.ApplicationSettings[chave] = this.ListaTodosImpNaoFiscais;
            return true;
        }
        
        public void GetTodasImpNaoFiscais()
        {
            // Recupera de armazenamento caso exista
            string chave = "listaImpNaoFiscais";
            ObservableCollection<ImpNaoFiscais> l;
            if (Application.Current.Resources.Contains(chave))
            {
                // retorna a versao em memoria
                l = ((ObservableCollection<ImpNaoFiscais>)(Application.Current.Resources[chave]));
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
                {
                    // retorna do Isolated storage
                    l = ((ObservableCollection<ImpNaoFiscais>)(IsolatedStorageSettings.ApplicationSettings[chave]));
                }
                else
                {
                    l = new ObservableCollection<ImpNaoFiscais>();
                }
            }
            // The snapshot is taken before clearing because the stored collection can be this very
            // list, which SetTodasImpNaoFiscais stores by reference. Clearing first would also
            // empty the source.
            List<ImpNaoFiscais> copia = l.ToList();
            this.ListaTodosImpNaoFiscais.Clear();
            foreach (ImpNaoFiscais item in copia)
            {
                this.ListaTodosImpNaoFiscais.Add(item);
            }
            if ((this.ListaTodosImpNaoFiscais != null))
            {
                if ((this.ListaTodosImpNaoFiscais.Count > 0))
                {
                    this.OnPropertyChanged("temItens");
                }
            }
            try
            {
                // The query asks for only the first 50 entities. Load returns at once, and
                // LoadImpNaoFiscaisCompleto runs when the results arrive. If starting the load
                // throws, the exception is caught and loadIniciado is not raised.
                EntityQuery<ImpNaoFiscais> qryImpNaoFiscais = contexto.GetImpNaoFiscaisQuery().Take(50);
                contexto.Load(qryImpNaoFiscais, this.LoadImpNaoFiscaisCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
