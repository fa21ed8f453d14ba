/*
 * Holds a cached list of EmpresaSinc records, refreshed from the server, plus a second list
 * filtered by a search word. GetEmpresaSinc fills ListaTodasEmpresaSinc from application resources
 * or isolated-storage settings, then asks DadosContext for up to 50 records.
 * LoadEmpresaSincCompleto merges those into the full list, and SetTodasEmpresaSinc writes it back
 * to settings. The two BuscaEmpresaSinc overloads copy from the full list into ListaEmpresaSinc
 * and start another load. Status is reported through PropertyChanged with names that are not
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Signals raised: loadIniciado from the search methods, loadCompleto or loadErro when a load
    /// returns, temItens, semItens only from the load callback, and Pronto last.
    /// </summary>
    public class EmpresaSincCadastradas : INotifyPropertyChanged
    {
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

        /// <summary>
        /// Full cached list that loads merge into and that searches read from; ListaEmpresaSinc
        /// holds only the latest search result.
        /// </summary>
        public ObservableCollection<EmpresaSinc> ListaTodasEmpresaSinc
        {
            get { return _listaTodasEmpresaSinc; }
            set
            {
                _listaTodasEmpresaSinc = value;
            }
        }
        private ObservableCollection<EmpresaSinc> _listaTodasEmpresaSinc = new ObservableCollection<EmpresaSinc>();

        // Coleção de empresas buscadas.
        public ObservableCollection<EmpresaSinc> ListaEmpresaSinc { get; set; }

        /// <summary>
        /// Both constructors create ListaEmpresaSinc.
        /// </summary>
        public EmpresaSincCadastradas()
        {

            try
            {
                contexto = new DadosContext();
                ListaEmpresaSinc = new ObservableCollection<EmpresaSinc>();
                GetEmpresaSinc();
            }
            catch { }
        }

        public EmpresaSincCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                ListaEmpresaSinc = new ObservableCollection<EmpresaSinc>();

                if (carregarLista) GetEmpresaSinc();
            }
            catch { }
        }


        /// <summary>
        /// Matching is done only against the cached ListaTodasEmpresaSinc at the moment of the
        /// call.
        /// </summary>
        public void BuscaEmpresaSinc(string palavra)
        {
            long idEmpresaSinc = -1;
            long.TryParse(palavra, out idEmpresaSinc);
            // A null word becomes empty, and since every string contains the empty string, every
            // entry then matches.
            string valor = (palavra ?? "").ToLower();

            // Case-insensitive substring match on descricao, with null treated as empty: the word
            // "Loja" becomes "loja" and matches a descricao of "Minha LOJA". The query is deferred
            // and runs in the foreach below.
            var filtrados =
                from it in ListaTodasEmpresaSinc
                where ( (it.descricao ?? "").ToLower().Contains(valor))

                select it;

            try
            {
                ListaEmpresaSinc.Clear();
                foreach (var item in filtrados)
                {

                    ListaEmpresaSinc.Add(item);
                }

                // No semItens is raised when nothing matches, so listeners see no signal for an
                // empty result here.
                if (ListaEmpresaSinc.Count > 0)
                    OnPropertyChanged("temItens");

                //Get da Internet         
                
                EntityQuery<EmpresaSinc> queryOperation = contexto.GetEmpresaSincQuery();
                // At most 50 records per load; the callback merges them into
                // ListaTodasEmpresaSinc, so ListaEmpresaSinc keeps only what was cached when the
                // search ran.
                queryOperation = queryOperation.Take(50);
                contexto.Load(queryOperation, LoadEmpresaSincCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies every cached entry into ListaEmpresaSinc without filtering and, unlike the other
        /// overload, raises no temItens.
        /// </summary>
        public void BuscaEmpresaSinc()
        {
            var filtrados = ListaTodasEmpresaSinc;

            try
            {
                ListaEmpresaSinc.Clear();
                foreach (var item in filtrados)
                {

                    ListaEmpresaSinc.Add(item);
                }

                //Get da Internet         
                
                EntityQuery<EmpresaSinc> queryOperation = contexto.GetEmpresaSincQuery();
                queryOperation = queryOperation.Take(50);
                contexto.Load(queryOperation, LoadEmpresaSincCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Merges returned records by idEmpresaSinc: with ids 5 and 7 cached and 7 and 9 returned,
        /// the list becomes 5, 7 (new object), 9, and unreturned entries are kept.
        /// </summary>
        private void LoadEmpresaSincCompleto(LoadOperation<EmpresaSinc> lo)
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


            // Adiciona nova lista de empresas.
            foreach (EmpresaSinc item in lo.Entities)
            {
                EmpresaSinc existente = ListaTodasEmpresaSinc.FirstOrDefault(it =>
                    it.idEmpresaSinc == item.idEmpresaSinc);
                if (existente != null)
                    ListaTodasEmpresaSinc.Remove(existente);

                ListaTodasEmpresaSinc.Add(item);

            }


            // Also clears the context's EmpresaSincs, detaching the entities just merged, and
            // saves the list before the status signals go out.
            SetTodasEmpresaSinc();

            if (ListaTodasEmpresaSinc.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");

            OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// The indexer assignment replaces any existing settings entry, and removing the resource
        /// entry makes later reads fall through to settings; always returns true.
        /// </summary>
        public bool SetTodasEmpresaSinc()
        {
            string appSetting = "listaEmpresaSinc";
            if (Application.Current.Resources.Contains(appSetting))
                Application.Current.Resources.Remove(appSetting);

            if (contexto != null)
            {
                contexto.EmpresaSincs.Clear();
            }

            IsolatedStorageSettings.ApplicationSettings[appSetting] = ListaTodasEmpresaSinc;
            
            return true;
             
        }

        /// <summary>
        /// Shows the cached entries at once, then requests fresh ones; no loadIniciado is raised
        /// here.
        /// </summary>
        public void GetEmpresaSinc()
        {
            //Cache
              
            string appSetting = "listaEmpresaSinc";
            ObservableCollection<EmpresaSinc> olist;


            // get 1st from App object, 2nd from Settings, 3rd from scratch
            if (Application.Current.Resources.Contains(appSetting))
                olist = (ObservableCollection<EmpresaSinc>)Application.Current.Resources[appSetting];

            else 
            if (IsolatedStorageSettings.ApplicationSettings.Contains(appSetting))
                olist = (ObservableCollection<EmpresaSinc>)IsolatedStorageSettings.ApplicationSettings[appSetting];
            
            else
                olist = new ObservableCollection<EmpresaSinc>();


            // Snapshot before clearing, since the settings entry can be this same collection
            // instance as stored by SetTodasEmpresaSinc, and clearing it first would leave nothing
            // to copy.
            List<EmpresaSinc> copia = olist.ToList();
            ListaTodasEmpresaSinc.Clear();
            foreach (EmpresaSinc item in copia)
            {
                ListaTodasEmpresaSinc.Add(item);
            }

            if(ListaTodasEmpresaSinc != null && ListaTodasEmpresaSinc.Count > 0)
                OnPropertyChanged("temItens");

            try
            {
                //Get da Internet 
                EntityQuery<EmpresaSinc> queryOperation = contexto.GetEmpresaSincQuery();
                // Only the first 50 records are requested; entries beyond that are added to the
                // list only if they are already in the cache.
                queryOperation = queryOperation.Take(50);
                contexto.Load(queryOperation, LoadEmpresaSincCompleto, null);
            }
            catch (Exception)
            {
            }
        }

       

    }
}
