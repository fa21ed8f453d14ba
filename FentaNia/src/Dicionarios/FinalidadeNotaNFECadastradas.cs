/*
 * Keeps an observable list of FinalidadeNotaNFE entities, filled first from a cached copy and then
 * refreshed from the data service. GetTodosFinalidadeNotaNFE takes the cache from application
 * resources or isolated storage, copies it in through SetLista and starts a load of up to 50 rows.
 * LoadFinalidadeNotaNFECompleto merges the results by id, and SetTodosFinalidadeNotaNFE saves the
 * list to isolated storage. Progress is reported as PropertyChanged events whose names, such as
 * "loadIniciado" and "Pronto", are signals rather than properties.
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
    public class FinalidadeNotaNFECadastradas : INotifyPropertyChanged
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

        ObservableCollection<FinalidadeNotaNFE> _listaTodosFinalidadeNotaNfe = new ObservableCollection<FinalidadeNotaNFE>();

        public ObservableCollection<FinalidadeNotaNFE> ListaTodosFinalidadeNotaNFE
        {
            get { return _listaTodosFinalidadeNotaNfe; }
            set { _listaTodosFinalidadeNotaNfe = value; }
        }

        /// <summary>
        /// Any exception, including a failed cast of the cached value, is swallowed. The list is
        /// left as far as it got, and contexto may stay null.
        /// </summary>
        public FinalidadeNotaNFECadastradas()
        {
            try
            {
                this.contexto = new DadosContext();
                this.GetTodosFinalidadeNotaNFE();
            }
            catch
            {
            }
        }

        public FinalidadeNotaNFECadastradas(bool carregarLista)
        {
            try
            {
                this.contexto = new DadosContext();
                if (carregarLista)
                    this.GetTodosFinalidadeNotaNFE();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raises loadErro or loadCompleto, then semItens or temItens, then Pronto. After an error,
        /// which is marked handled so it is not thrown, the merge and save still run.
        /// </summary>
        private void LoadFinalidadeNotaNFECompleto(LoadOperation<FinalidadeNotaNFE> lo)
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

            // Merges by id: a match is removed and the loaded entity appended, so cached items the
            // server did not return stay. Example: cached ids 1, 2, 3 and loaded ids 2, 4 give 1,
            // 3, 2, 4.
            foreach (FinalidadeNotaNFE item in lo.Entities)
            {
                FinalidadeNotaNFE it = ListaTodosFinalidadeNotaNFE.FirstOrDefault(o => o.idFinalidadeNotaNFE == item.idFinalidadeNotaNFE); ;
                if (it != null)
                {
                    ListaTodosFinalidadeNotaNFE.Remove(it);
                }
                ListaTodosFinalidadeNotaNFE.Add(item);
            }

            this.SetTodosFinalidadeNotaNFE();
            if (ListaTodosFinalidadeNotaNFE.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");
            OnPropertyChanged("Pronto");
        }


        public bool SetTodosFinalidadeNotaNFE()
        {
            string nomeRecurso = "listaFinalidadeNotaNFE";

            // The resource entry is removed and not put back, so unless it is set again the next
            // GetTodosFinalidadeNotaNFE reads the isolated-storage copy.
            if (Application.Current.Resources.Contains(nomeRecurso))
                Application.Current.Resources.Remove(nomeRecurso);
            if (this.contexto != null)
                this.contexto.FinalidadeNotaNFEs.Clear();

            if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
                IsolatedStorageSettings.ApplicationSettings.Remove(nomeRecurso);

            IsolatedStorageSettings.ApplicationSettings[nomeRecurso] = ListaTodosFinalidadeNotaNFE;

            return true;
        }

        #region GetTodosFinalidadeNotaNFE

        public void GetTodosFinalidadeNotaNFE()
        {
            string nomeRecurso = "listaFinalidadeNotaNFE";


            ObservableCollection<FinalidadeNotaNFE> ls;

            // Lookup order is application resources, then isolated storage, then an empty
            // collection. The casts are outside the try, so a cached value of another type throws.
            if (Application.Current.Resources.Contains(nomeRecurso))
                ls = (ObservableCollection<FinalidadeNotaNFE>)Application.Current.Resources[nomeRecurso];
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
                    ls = (ObservableCollection<FinalidadeNotaNFE>)IsolatedStorageSettings.ApplicationSettings[nomeRecurso];
                else
                    ls = new ObservableCollection<FinalidadeNotaNFE>();
            }
            SetLista(ls);

            try
            {
                EntityQuery<FinalidadeNotaNFE> q = contexto.GetFinalidadeNotaNFEQuery();
                // At most 50 rows are requested per call.
                q = q.Take(50);
                contexto.Load(q, LoadFinalidadeNotaNFECompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }

        }
        #endregion

        /// <summary>
        /// The ToList snapshot comes before Clear because l can be this very list, as when the
        /// stored instance is read back. Clearing first would lose every item.
        /// </summary>
        private void SetLista(ObservableCollection<FinalidadeNotaNFE> l)
        {
            List<FinalidadeNotaNFE> copia = l.ToList();
            ListaTodosFinalidadeNotaNFE.Clear();
            foreach (FinalidadeNotaNFE i in copia)
            {
                ListaTodosFinalidadeNotaNFE.Add(i);
            }

            if (ListaTodosFinalidadeNotaNFE != null && ListaTodosFinalidadeNotaNFE.Count > 0)
            {

                OnPropertyChanged("temItens");

            }
        }
    }
}
