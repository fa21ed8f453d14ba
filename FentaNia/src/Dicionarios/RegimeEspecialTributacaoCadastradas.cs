/*
 * Keeps a local, observable list of RegimeEspecialTributacao records that is filled from a cache
 * and refreshed from the server through DadosContext. GetTodosRegimeEspecialTributacao fills
 * ListaTodosRegimeEspecialTributacao from application resources or isolated storage and then
 * starts an asynchronous load. When the load finishes, LoadRegimeEspecialTributacaoCompleto merges
 * the entities by id, and SetTodosRegimeEspecialTributacao writes the list back to isolated
 * storage under the same key. BuscaIdentManualNFE filters the local list into
 * ListaRegimeEspecialTributacao and also starts a reload. Progress is reported only through
 * PropertyChanged names such as loadIniciado, temItens and Pronto, which are not properties of
 * this class.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using DraleRio;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public class RegimeEspecialTributacaoCadastradas: INotifyPropertyChanged
    {
        DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name){
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Created once and then only cleared and refilled by the loaders, so bindings keep seeing
        /// the same instance unless the setter replaces it.
        /// </summary>
        ObservableCollection<RegimeEspecialTributacao> _listaTodosRegimeEspecialTributacao = new ObservableCollection<RegimeEspecialTributacao>();

        public ObservableCollection<RegimeEspecialTributacao> ListaTodosRegimeEspecialTributacao
        {
            get { return _listaTodosRegimeEspecialTributacao; }
            set {

                _listaTodosRegimeEspecialTributacao = value; 
            }
        }

        /// <summary>
        /// Holds search results and stays null until the first BuscaIdentManualNFE call.
        /// </summary>
        public ObservableCollection<RegimeEspecialTributacao> ListaRegimeEspecialTributacao { get; set; }


        
        /// <summary>
        /// Always loads. An exception from creating the context or from the load is caught here,
        /// and if the context itself failed, contexto stays null.
        /// </summary>
        public RegimeEspecialTributacaoCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosRegimeEspecialTributacao();

            }
            catch
            { }
           
        }

        public RegimeEspecialTributacaoCadastradas(bool carregarLista) {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosRegimeEspecialTributacao();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Matches a case-insensitive substring of descricao, or an exact id. long.TryParse sets
        /// valorInt to 0 when palavra is not a number, which overwrites the -1. So "ab" matches
        /// descriptions containing "ab" plus any item with id 0, while "12" matches id 12 or
        /// descriptions containing "12". A null or empty palavra becomes "", which every
        /// description contains, so all items match.
        /// </summary>
        public void BuscaIdentManualNFE(string palavra)
        {
            var valorInt = -1L;
            long.TryParse(palavra,out valorInt);
            var valor = (palavra??"").ToLower();
            // The query is deferred and only runs during the foreach below, against the list as it
            // is at that moment.
            var lista = ListaTodosRegimeEspecialTributacao.Where(it => (it.descricao??"").ToLower().Contains(valor) || it.idRegimeEspecialTributacao == valorInt);
            try
            {
                // The same instance is reused across calls, so a reference taken earlier sees the
                // new results.
                if (ListaRegimeEspecialTributacao == null)
                    ListaRegimeEspecialTributacao = new ObservableCollection<RegimeEspecialTributacao>();
                ListaRegimeEspecialTributacao.Clear();

                foreach(var item in lista)
                {
                    ListaRegimeEspecialTributacao.Add(item);

                }

                
                // temItens is raised only when the search found something; an empty result raises
                // nothing here.
                if (ListaRegimeEspecialTributacao.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }

                // The search also starts a server load of up to 250 records. Those records arrive
                // later in LoadRegimeEspecialTributacaoCompleto and update
                // ListaTodosRegimeEspecialTributacao, not the search results.
                var consultaRegimeEspecialTributacao = contexto.GetRegimeEspecialTributacaoQuery();
                consultaRegimeEspecialTributacao = consultaRegimeEspecialTributacao.Take(250);
                contexto.Load(consultaRegimeEspecialTributacao, LoadRegimeEspecialTributacaoCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception erro)
            {
            }
        }

        /// <summary>
        /// Runs when a load ends, whether it succeeded or failed. Marking the error as handled
        /// stops the failed operation from being thrown, and the returned entities are merged in
        /// both cases.
        /// </summary>
        private void LoadRegimeEspecialTributacaoCompleto(LoadOperation<RegimeEspecialTributacao> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }


            // Each server entity replaces a local one with the same id, so ids stay unique. The
            // replacement is appended, which moves that record to the end of the list.
            foreach (var item in lo.Entities)
            {
                var entRem = ListaTodosRegimeEspecialTributacao.FirstOrDefault(it => it.idRegimeEspecialTributacao == item.idRegimeEspecialTributacao);
                if (entRem != null)
                    ListaTodosRegimeEspecialTributacao.Remove(entRem);
                ListaTodosRegimeEspecialTributacao.Add(item);
            }
            SetTodosRegimeEspecialTributacao();
            
            
            if (ListaTodosRegimeEspecialTributacao.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }

            // Pronto is raised after every load, including failed ones.
            OnPropertyChanged("Pronto");


        }

        /// <summary>
        /// Saves the current list to isolated storage and removes any application-resource entry
        /// with the same key, so GetTodosRegimeEspecialTributacao then reads the saved list.
        /// Clearing the context's entity set detaches the loaded entities from DadosContext, but
        /// the list still holds them. Always returns true.
        /// </summary>
        public bool SetTodosRegimeEspecialTributacao()
        {
            string storeLista = "listaRegimeEspecialTributacao";


            if (Application.Current.Resources.Contains(storeLista))
            {

                Application.Current.Resources.Remove(storeLista);
            }

            if (contexto != null)
            {
                contexto.RegimeEspecialTributacaos.Clear();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(storeLista))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(storeLista);
            }


            // Stores the ListaTodosRegimeEspecialTributacao instance itself, not a copy.
            IsolatedStorageSettings.ApplicationSettings[storeLista] = ListaTodosRegimeEspecialTributacao;

            return true;
        }
        public void GetTodosRegimeEspecialTributacao()
        {
            string storeLista = "listaRegimeEspecialTributacao";
            ObservableCollection<RegimeEspecialTributacao> listaCache;


            if (Application.Current.Resources.Contains(storeLista))
            {

                listaCache = (ObservableCollection<RegimeEspecialTributacao>)Application.Current.Resources[storeLista];
            }

            else if (IsolatedStorageSettings.ApplicationSettings.Contains(storeLista))
            {

                listaCache = (ObservableCollection<RegimeEspecialTributacao>)IsolatedStorageSettings.ApplicationSettings[storeLista];

            }
            else
            {

                listaCache = new ObservableCollection<RegimeEspecialTributacao>();

            }

            // The cached collection may be the very instance held in
            // ListaTodosRegimeEspecialTributacao, because SetTodosRegimeEspecialTributacao stores
            // that instance. Copying first stops Clear from emptying the source before it is read.
            List<RegimeEspecialTributacao> copia = listaCache.ToList();
            ListaTodosRegimeEspecialTributacao.Clear();
            
            foreach(var item in copia)
            {
               ListaTodosRegimeEspecialTributacao.Add(item);
            
            }

            if (ListaTodosRegimeEspecialTributacao != null && ListaTodosRegimeEspecialTributacao.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
                        
            try
            {
                // Starts a server load of up to 50 records whether or not the cache already had
                // items.
                EntityQuery<RegimeEspecialTributacao> consultaRegimeEspecialTributacao = contexto.GetRegimeEspecialTributacaoQuery();
                consultaRegimeEspecialTributacao = consultaRegimeEspecialTributacao.Take(50);
                contexto.Load(consultaRegimeEspecialTributacao, LoadRegimeEspecialTributacaoCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception erro)
            {
            }
        }
    }
}
