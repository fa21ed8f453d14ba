/*
 * Holds the RelatoriosECF entities in an observable list, filled first from a cached copy and then
 * from the data service. GetTodosRelatoriosECF copies the cached collection into the list itself.
 * It then starts a query limited to 50 rows, whose callback merges the results by idRelatoriosECF
 * and calls SetTodosRelatoriosECF to store the list in isolated storage. Each stage is announced
 * through PropertyChanged with names like "loadIniciado", "loadCompleto", "loadErro" and "Pronto".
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
    public class RelatoriosECFCadastrados : INotifyPropertyChanged
    {

        /// <summary>
        /// May be null, because both constructors swallow any exception, including one from
        /// creating the context.
        /// </summary>
        DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        ObservableCollection<RelatoriosECF> _listaTodosRelatoriosEcf = new ObservableCollection<RelatoriosECF>();

        /// <summary>
        /// Replacing the collection raises no notification, and later loads fill the new one.
        /// </summary>
        public ObservableCollection<RelatoriosECF> ListaTodosRelatoriosECF
        {
            get { return _listaTodosRelatoriosEcf; }
            set { _listaTodosRelatoriosEcf = value; }
        }

        public RelatoriosECFCadastrados()
        {
            try
            {
                this.contexto = new DadosContext();
                this.GetTodosRelatoriosECF();
            }
            catch
            {
            }
        }

        public RelatoriosECFCadastrados(bool carregarLista)
        {
            try
            {
                this.contexto = new DadosContext();
                if (carregarLista)
                    this.GetTodosRelatoriosECF();
            }
            catch
            {
            }
        }

        private void LoadRelatoriosECFCompleto(LoadOperation<RelatoriosECF> lo)
        {
            if (lo.HasError)
            {
                // The error is marked handled so the load does not throw. Merging, saving and the
                // semItens or temItens and Pronto events still follow.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            // Cached entries not in the result stay in the list. Example: cached ids 1, 2 and
            // loaded ids 2, 3 give 1, 2, 3, with 2 now the loaded entity.
            foreach (RelatoriosECF item in lo.Entities)
            {
                RelatoriosECF it = ListaTodosRelatoriosECF.FirstOrDefault(o => o.idRelatoriosECF == item.idRelatoriosECF); ;
                if (it != null)
                {
                    ListaTodosRelatoriosECF.Remove(it);
                }
                ListaTodosRelatoriosECF.Add(item);
            }

            this.SetTodosRelatoriosECF();
            if (ListaTodosRelatoriosECF.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");
            OnPropertyChanged("Pronto");
        }


        public bool SetTodosRelatoriosECF()
        {
            string nomeRecurso = "listaRelatoriosECF";

            // Dropping the resource entry means that, unless it is set again, later reads of this
            // key come from isolated storage.
            if (Application.Current.Resources.Contains(nomeRecurso))
                Application.Current.Resources.Remove(nomeRecurso);
            if (this.contexto != null)
                this.contexto.ECFs.Clear();

            if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
                IsolatedStorageSettings.ApplicationSettings.Remove(nomeRecurso);

            IsolatedStorageSettings.ApplicationSettings[nomeRecurso] = ListaTodosRelatoriosECF;

            return true;
        }

        #region GetTodosRelatoriosECF

        public void GetTodosRelatoriosECF()
        {
            string nomeRecurso = "listaRelatoriosECF";

            ObservableCollection<RelatoriosECF> ls;

            // The casts here are outside the try, so a cached value of another type throws to the
            // caller, or is swallowed when this runs from a constructor.
            if (Application.Current.Resources.Contains(nomeRecurso))
                ls = (ObservableCollection<RelatoriosECF>)Application.Current.Resources[nomeRecurso];
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
                    ls = (ObservableCollection<RelatoriosECF>)IsolatedStorageSettings.ApplicationSettings[nomeRecurso];
                else
                    ls = new ObservableCollection<RelatoriosECF>();
            }

            // Copied before Clear because ls may be the list itself, read back from the key
            // SetTodosRelatoriosECF stored it under.
            List<RelatoriosECF> copia = ls.ToList();
            ListaTodosRelatoriosECF.Clear();
            foreach (RelatoriosECF i in copia)
            {
                ListaTodosRelatoriosECF.Add(i);
            }

            if (ListaTodosRelatoriosECF != null && ListaTodosRelatoriosECF.Count > 0)
            {

                OnPropertyChanged("temItens");

            }


            try
            {
                EntityQuery<RelatoriosECF> qRelatoriosECF = contexto.GetRelatoriosECFQuery();
                qRelatoriosECF = qRelatoriosECF.Take(50);
                contexto.Load(qRelatoriosECF, LoadRelatoriosECFCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }

        }
        #endregion
    }
}
