/*
 * Caches the FormaEmissaoNFE entities in an observable list that is shown from a stored copy and
 * then refreshed from the data service. GetTodosFormaEmissaoNFE reads the stored copy and SetLista
 * copies it into the list. An asynchronous query of at most 50 rows is then started, and its
 * callback merges the rows by idFormaEmissaoNFE. SetTodosFormaEmissaoNFE writes the list back
 * under the same key. Callers follow progress through PropertyChanged events whose names are
 * signals, not properties.
 */
#pragma warning disable 109

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using ZenviRix.Services;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;

namespace FentaNia.Dicionarios
{
    public class FormaEmissaoNFECadastradas : INotifyPropertyChanged
    {

        DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        ObservableCollection<FormaEmissaoNFE> _listaTodosFormaEmissaoNFE = new ObservableCollection<FormaEmissaoNFE>();

        public ObservableCollection<FormaEmissaoNFE> ListaTodosFormaEmissaoNFE
        {
            get { return _listaTodosFormaEmissaoNFE; }
            set { _listaTodosFormaEmissaoNFE = value; }
        }

        public FormaEmissaoNFECadastradas()
        {
            try
            {
                this.contexto = new DadosContext();
                this.GetTodosFormaEmissaoNFE();
            }
            catch
            {
            }
        }

        /// <summary>
        /// With false only the context is made, and the list stays empty until
        /// GetTodosFormaEmissaoNFE runs.
        /// </summary>
        public FormaEmissaoNFECadastradas(bool carregarLista)
        {
            try
            {
                this.contexto = new DadosContext();
                if (carregarLista)
                    this.GetTodosFormaEmissaoNFE();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Events come in this order: loadErro or loadCompleto, then semItens or temItens, then
        /// Pronto, which is raised even when the load failed.
        /// </summary>
        private void LoadFormaEmissaoNFECompleto(LoadOperation<FormaEmissaoNFE> lo)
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

            foreach (FormaEmissaoNFE item in lo.Entities)
            {
                // Replacing rather than only adding keeps one entry per id, and a replaced entry
                // moves to the end. Example: cached ids 5, 6 with loaded id 5 give 6, 5.
                FormaEmissaoNFE it = ListaTodosFormaEmissaoNFE.FirstOrDefault(o => o.idFormaEmissaoNFE == item.idFormaEmissaoNFE); ;
                if (it != null)
                {
                    ListaTodosFormaEmissaoNFE.Remove(it);
                }
                ListaTodosFormaEmissaoNFE.Add(item);
            }

            this.SetTodosFormaEmissaoNFE();
            if (ListaTodosFormaEmissaoNFE.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");
            OnPropertyChanged("Pronto");
        }


        public bool SetTodosFormaEmissaoNFE()
        {
            string nomeRecurso = "listaFormaEmissaoNFE";

            if (Application.Current.Resources.Contains(nomeRecurso))
                Application.Current.Resources.Remove(nomeRecurso);
            // contexto stays null if the constructor's DadosContext creation threw, and this check
            // lets the method still save the list then.
            if (this.contexto != null)
                this.contexto.FormaEmissaoNFEs.Clear();

            if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
                IsolatedStorageSettings.ApplicationSettings.Remove(nomeRecurso);

            // The list instance itself is stored, so reading this key back can yield the same
            // collection this object holds.
            IsolatedStorageSettings.ApplicationSettings[nomeRecurso] = ListaTodosFormaEmissaoNFE;

            return true;
        }

        #region GetTodosFormaEmissaoNFE

        public void GetTodosFormaEmissaoNFE()
        {
            string nomeRecurso = "listaFormaEmissaoNFE";


            ObservableCollection<FormaEmissaoNFE> ls;

            if (Application.Current.Resources.Contains(nomeRecurso))
                ls = (ObservableCollection<FormaEmissaoNFE>)Application.Current.Resources[nomeRecurso];
            else
            {
                // Isolated storage is used only when application resources lack the key. With
                // neither, the list starts empty.
                if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
                    ls = (ObservableCollection<FormaEmissaoNFE>)IsolatedStorageSettings.ApplicationSettings[nomeRecurso];
                else
                    ls = new ObservableCollection<FormaEmissaoNFE>();
            }
            SetLista(ls);

            try
            {
                EntityQuery<FormaEmissaoNFE> q = contexto.GetFormaEmissaoNFEQuery();
                q = q.Take(50);
                contexto.Load(q, LoadFormaEmissaoNFECompleto, null);
                // Raised once Load has been started, and the callback's events follow later.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }

        }
        #endregion

        private void SetLista(ObservableCollection<FormaEmissaoNFE> l)
        {
            // Copying first matters when l is this object's own list, as after the stored instance
            // is read back. Clear would otherwise empty the source before the loop.
            List<FormaEmissaoNFE> copia = l.ToList();
            ListaTodosFormaEmissaoNFE.Clear();
            foreach (FormaEmissaoNFE i in copia)
            {
                ListaTodosFormaEmissaoNFE.Add(i);
            }

            // An empty cache raises nothing here, so semItens can only come from the load
            // callback.
            if (ListaTodosFormaEmissaoNFE != null && ListaTodosFormaEmissaoNFE.Count > 0)
            {

                OnPropertyChanged("temItens");

            }
        }
    }
}
