/*
 * Keeps an observable list of SituacaoTributariaECF entities that comes from a cached copy,
 * falling back to the data service only when that copy is empty. GetTodasSituacaoTributariaECF
 * reads the cache from application resources or isolated storage and passes it to SetLista.
 * SetLista either announces the items at once or starts a query of up to 50 rows. The query's
 * callback merges the rows by codigoSituacaoTributariaECF, and SetTodasSituacaoTributariaECF
 * stores the list in isolated storage, so later runs are served from the cache.
 */
#pragma warning disable 109

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using System.IO.IsolatedStorage;
using ZenviRix.Services;
using DraleRio.Models;


namespace FentaNia.Dicionarios
{
    public class SituacaoTributariaECFCadastradas: INotifyPropertyChanged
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

        ObservableCollection<SituacaoTributariaECF> _listaTodosSituacaoTributariaEcf = new ObservableCollection<SituacaoTributariaECF>();

        public ObservableCollection<SituacaoTributariaECF> ListaTodosSituacaoTributariaECF
        {
            get { return _listaTodosSituacaoTributariaEcf; }
            set { _listaTodosSituacaoTributariaEcf = value; }
        }

        public SituacaoTributariaECFCadastradas()
        {
            try
            {
                this.contexto = new DadosContext();
                this.GetTodasSituacaoTributariaECF();
            }
            catch
            {
            }
        }

        /// <summary>
        /// With false the list stays empty until GetTodasSituacaoTributariaECF is called.
        /// </summary>
        public SituacaoTributariaECFCadastradas(bool carregarLista)
        {
            try
            {
                this.contexto = new DadosContext();
                if (carregarLista)
                    this.GetTodasSituacaoTributariaECF();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reached only when the cache was empty. Raises loadErro or loadCompleto, then semItens or
        /// temItens, then Pronto.
        /// </summary>
        private void LoadSituacaoTributariaECFCompleto(LoadOperation<SituacaoTributariaECF> lo)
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

            foreach (SituacaoTributariaECF item in lo.Entities)
            {
                // Matches on codigoSituacaoTributariaECF, and a match is removed so each code
                // appears once, with the loaded entity at the end.
                SituacaoTributariaECF it = ListaTodosSituacaoTributariaECF.FirstOrDefault(o => o.codigoSituacaoTributariaECF == item.codigoSituacaoTributariaECF); ;
                if (it != null)
                {
                    ListaTodosSituacaoTributariaECF.Remove(it);
                }
                ListaTodosSituacaoTributariaECF.Add(item);
            }

            // Once saved, a non-empty list makes later loads skip the server, since SetLista
            // queries only for an empty cache.
            this.SetTodasSituacaoTributariaECF();
            if (ListaTodosSituacaoTributariaECF.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");
            OnPropertyChanged("Pronto");
        }


        public bool SetTodasSituacaoTributariaECF()
        {
            string nomeRecurso = "listaSituacaoTributariaECF";

            if (Application.Current.Resources.Contains(nomeRecurso))
                Application.Current.Resources.Remove(nomeRecurso);
            // contexto is null if the constructor failed to create it, and this check keeps the
            // method usable then.
            if (this.contexto != null)
                this.contexto.SituacaoTributariaECFs.Clear();

            if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
                IsolatedStorageSettings.ApplicationSettings.Remove(nomeRecurso);

            IsolatedStorageSettings.ApplicationSettings[nomeRecurso] = ListaTodosSituacaoTributariaECF;

            return true;
        }

        #region GetTodosSituacaoTributariaECF

        /// <summary>
        /// The casts run outside any try, so a cached value of another type throws here unless a
        /// constructor swallows it.
        /// </summary>
        public void GetTodasSituacaoTributariaECF()
        {
            string nomeRecurso = "listaSituacaoTributariaECF";

            ObservableCollection<SituacaoTributariaECF> ls;

            if (Application.Current.Resources.Contains(nomeRecurso))
                ls = (ObservableCollection<SituacaoTributariaECF>)Application.Current.Resources[nomeRecurso];
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
                    ls = (ObservableCollection<SituacaoTributariaECF>)IsolatedStorageSettings.ApplicationSettings[nomeRecurso];
                else
                    ls = new ObservableCollection<SituacaoTributariaECF>();
            }
            SetLista(ls);
        }
        #endregion

        private void SetLista(ObservableCollection<SituacaoTributariaECF> l)
        {
            // The snapshot protects the items when l is this object's own list, read back from the
            // stored key. Clear would otherwise empty it first.
            List<SituacaoTributariaECF> copia = l.ToList();
            ListaTodosSituacaoTributariaECF.Clear();
            foreach (SituacaoTributariaECF i in copia)
            {
                ListaTodosSituacaoTributariaECF.Add(i);
            }

            // With a non-empty cache, temItens and Pronto are raised at once and the server is not
            // asked. With an empty cache, the query below runs and Pronto comes from its callback.
            if (ListaTodosSituacaoTributariaECF != null && ListaTodosSituacaoTributariaECF.Count > 0)
            {
                OnPropertyChanged("temItens");
                OnPropertyChanged("Pronto");
            }
            else
            {
                try
                {
                    EntityQuery<SituacaoTributariaECF> q = contexto.GetSituacaoTributariaECFQuery();
                    q = q.Take(50);
                    contexto.Load(q, LoadSituacaoTributariaECFCompleto, null);
                    OnPropertyChanged("loadIniciado");
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
