/*
 * Keeps a bindable list of DestinoNFE records filled in two phases: a copy cached under the key
 * "listaDestinoNFE" (application resources first, then isolated storage) is shown at once, then up
 * to 50 records are requested from DadosContext. When the server answers, the returned records are
 * merged into the list by idDestinoNFE and the merged list is stored back in isolated storage.
 * Progress reaches listeners only through PropertyChanged, using status names rather than property
 * names. The loaded signal always comes first, the item count signal next, and "Pronto" last.
 */
using DraleRio.Models;
using ZenviRix.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Linq;

namespace FentaNia.Dicionarios
{
    public class DestinoNFECadastrados : INotifyPropertyChanged
    {

        /// <summary>
        /// Shared by the load and by SetTodosDestinoNFE. If the DadosContext constructor throws,
        /// the constructors swallow the exception and this field stays null.
        /// </summary>
        private DadosContext contexto;

        #region Implementação PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Listeners tell the status signals (loadIniciado, loadErro, loadCompleto, temItens,
        /// semItens, Pronto) apart only by PropertyName, so renaming a string here breaks whoever
        /// waits for it.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate first means a subscriber removed between the check and the call
            // cannot make the call hit null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region Implementação da Propriedade

        public ObservableCollection<DestinoNFE> ListaTodosDestinoNFE
        {
            get
            {
                return _listaTodosDestinoNFE;
            }
            set
            {
                _listaTodosDestinoNFE = value;
            }
        }

        private ObservableCollection<DestinoNFE> _listaTodosDestinoNFE = new ObservableCollection<DestinoNFE>();

        #endregion

        public DestinoNFECadastrados()
        {
            try
            {
                // instância o contexto
                contexto = new DadosContext();

                // faz o load inicial dos DestinoNFECadastrados
                GetTodosDestinoNFE();
            }
            catch
            {

            }
        }

        /// <summary>
        /// With carregarLista false only the context is built, and the list stays empty until
        /// GetTodosDestinoNFE is called.
        /// </summary>
        public DestinoNFECadastrados(bool carregarLista)
        {
            try
            {
                // instância o contexto
                contexto = new DadosContext();

                if (carregarLista)
                {
                    // faz o load inicial dos DestinoNFECadastrados
                    GetTodosDestinoNFE();
                }
            }
            catch
            {

            }
        }

        private void LoadDestinoNFECompleto(LoadOperation<DestinoNFE> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled stops the failed load from throwing; the merge
                // below still runs over whatever entities the operation holds.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            foreach (var item in lo.Entities)
            {
                // An existing record with the same id is replaced and the new one goes to the end.
                // For example, a cached 1,2,3 with the server returning 1 becomes 2,3,1.
                DestinoNFE removeItem = ListaTodosDestinoNFE.FirstOrDefault(it => it.idDestinoNFE == item.idDestinoNFE);
                if (removeItem != null)
                {
                    ListaTodosDestinoNFE.Remove(removeItem);
                }
                ListaTodosDestinoNFE.Add(item);
            }
            // Runs after the merge so that storage receives the merged list, not the cached one.
            SetTodosDestinoNFE();
            if(ListaTodosDestinoNFE.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public bool SetTodosDestinoNFE()
        {
            // apaga a lista atual do contexto
            String keyAplic = "listaDestinoNFE";
            if (Application.Current.Resources.Contains(keyAplic))
                Application.Current.Resources.Remove(keyAplic);
            // Detaches the loaded entities from the context's set; the list keeps its own
            // references to them.
            if (contexto != null)
                contexto.DestinoNFEs.Clear();
            // apaga a antiga
            if (IsolatedStorageSettings.ApplicationSettings.Contains(keyAplic))
                IsolatedStorageSettings.ApplicationSettings.Remove(keyAplic);
            // inclui a nova
            IsolatedStorageSettings.ApplicationSettings[keyAplic] = ListaTodosDestinoNFE;
            return true;
        }
        /// <summary>
        /// The cached copy is shown before the query, so the UI has data while the server call is
        /// pending.
        /// </summary>
        public void GetTodosDestinoNFE()
        {
            String keyAplic = "listaDestinoNFE";
            ObservableCollection<DestinoNFE> value;
            if (Application.Current.Resources.Contains(keyAplic))
            {
                value = (ObservableCollection<DestinoNFE>)Application.Current.Resources[keyAplic];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(keyAplic))
            {
                value = (ObservableCollection<DestinoNFE>)IsolatedStorageSettings.ApplicationSettings[keyAplic];
            }
            else
            {
                value = new ObservableCollection<DestinoNFE>();
            }
            // SetLista sits outside the try, so a failing cast above reaches the constructor's
            // catch instead of being swallowed here.
            SetLista(value);

            try
            {
                EntityQuery<DestinoNFE> query = contexto.GetDestinoNFEQuery();
                query = query.Take(50);
                contexto.Load(query, LoadDestinoNFECompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {

            }
        }

        private void SetLista(ObservableCollection<DestinoNFE> l)
        {
            // Takes a snapshot first because the source can be this same collection, coming back
            // from isolated storage after an earlier save, and clearing it would also empty the
            // source.
            List<DestinoNFE> copia = l.ToList();
            ListaTodosDestinoNFE.Clear();

            foreach (var item in copia)
            {
                ListaTodosDestinoNFE.Add(item);
            }
            if (ListaTodosDestinoNFE != null)
            {
                if (ListaTodosDestinoNFE.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }
            }
        }

    }
}
