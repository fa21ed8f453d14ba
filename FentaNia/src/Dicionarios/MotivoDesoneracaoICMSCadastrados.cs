/*
 * Keeps a bindable list of MotivoDesoneracaoICMS records that is shown at once from a stored copy
 * and then refreshed from the server. GetTodosMotivoDesoneracaoICMS fills the list from
 * application resources or isolated storage and then starts an asynchronous DadosContext load.
 * LoadMotivoDesoneracaoICMSCompleto merges the returned entities into the same collection by
 * codigoMotivoDesoneracao and calls SetTodosMotivoDesoneracaoICMS to write it back to storage.
 * Progress is reported through PropertyChanged under names such as "loadIniciado" and "Pronto"
 * that are not properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Collections.ObjectModel;
using ZenviRix.Services;
using DraleRio.Models;
using System.Windows;
using System.IO.IsolatedStorage;

namespace FentaNia.Dicionarios
{
    public class MotivoDesoneracaoICMSCadastrados : INotifyPropertyChanged
    {
        /// <summary>
        /// Created in both constructors; if creation throws, it stays null, which
        /// SetTodosMotivoDesoneracaoICMS checks and GetTodosMotivoDesoneracaoICMS only touches
        /// inside its try.
        /// </summary>
        private DadosContext contexto;        

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Also carries load-progress signals whose names match no property, so listeners must
        /// compare the name they receive.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local keeps an unsubscribe between the check and the call
            // from leaving it null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// SetLista and the load callback clear and refill this one collection rather than
        /// replacing it, so anything bound to it keeps seeing the updates.
        /// </summary>
        private ObservableCollection<MotivoDesoneracaoICMS> _listaTodosMotivoDesoneracaoIcms = new ObservableCollection<MotivoDesoneracaoICMS>();
        public ObservableCollection<MotivoDesoneracaoICMS> ListaTodosMotivoDesoneracaoICMS
        {
            get
            {
                return _listaTodosMotivoDesoneracaoIcms;
            }
            set
            {
                _listaTodosMotivoDesoneracaoIcms = value;
            }
        }
        public ObservableCollection<MotivoDesoneracaoICMS> ListaMotivoDesoneracaoICMS { get; set; }

        public MotivoDesoneracaoICMSCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                // Only this constructor creates ListaMotivoDesoneracaoICMS; with the Boolean
                // constructor it stays null, and nothing in this class adds to it.
                ListaMotivoDesoneracaoICMS = new ObservableCollection<MotivoDesoneracaoICMS>();
                GetTodosMotivoDesoneracaoICMS();
            }
            catch { }
        }

        /// <summary>
        /// With false, only the context is created, and the list stays empty until a caller runs
        /// GetTodosMotivoDesoneracaoICMS.
        /// </summary>
        public MotivoDesoneracaoICMSCadastrados(Boolean carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosMotivoDesoneracaoICMS();
                }
            }
            catch { }
        }

        #region Método de carregar a consulta

        private void LoadMotivoDesoneracaoICMSCompleto(LoadOperation<MotivoDesoneracaoICMS> lo)
        {
            if (lo.HasError)
            {
                // Marking the error handled keeps the framework from raising the failed load as an
                // unhandled exception; the method then carries on with whatever entities came
                // back.
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
            {
                this.OnPropertyChanged("loadCompleto");
            }

            // Add new entries to existing observable collection
            foreach (var item in lo.Entities)
            {
                // Merge by code: with stored entries A(1) and B(2) and a load returning B'(2) and
                // C(3), the list becomes A, B', C, so a replaced entry moves to the end and stored
                // entries absent from the reply are kept.
                MotivoDesoneracaoICMS existing = ListaTodosMotivoDesoneracaoICMS.FirstOrDefault(it => it.codigoMotivoDesoneracao == item.codigoMotivoDesoneracao);
                if (existing != null) ListaTodosMotivoDesoneracaoICMS.Remove(existing);
                ListaTodosMotivoDesoneracaoICMS.Add(item);
            }

            // Runs after failed loads too, so the list is written back every time a load finishes.
            SetTodosMotivoDesoneracaoICMS();

            // Counts the whole merged list, so a failed load over a non-empty stored list still
            // reports "temItens".
            if (ListaTodosMotivoDesoneracaoICMS.Count == 0)
            {
                this.OnPropertyChanged("semItens");
            }
            else
            {
                this.OnPropertyChanged("temItens");
            }
            this.OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosMotivoDesoneracaoICMS()
        {
            string key = "listaMotivoDesoneracaoICMS";
            // Dropping the resources entry makes the next GetTodosMotivoDesoneracaoICMS read the
            // isolated-storage copy written below.
            if (Application.Current.Resources.Contains(key)) Application.Current.Resources.Remove(key);

            if (contexto != null) contexto.MotivoDesoneracaoICMS.Clear();
            // Stores a reference to the live collection, so later changes in this session are seen
            // by any reader of the setting.
            IsolatedStorageSettings.ApplicationSettings[key] = ListaTodosMotivoDesoneracaoICMS;
            return true;
        }

        public void GetTodosMotivoDesoneracaoICMS()
        {
            string key = "listaMotivoDesoneracaoICMS";
            ObservableCollection<MotivoDesoneracaoICMS> lista;
            // Application resources win over isolated storage; a value of another type under this
            // key makes the cast throw, which is only swallowed when called from a constructor.
            if (Application.Current.Resources.Contains(key))
            {
                lista = (ObservableCollection<MotivoDesoneracaoICMS>)Application.Current.Resources[key];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(key))
            {
                lista = (ObservableCollection<MotivoDesoneracaoICMS>)IsolatedStorageSettings.ApplicationSettings[key];
            }
            else
            {
                lista = new ObservableCollection<MotivoDesoneracaoICMS>();
            }
            // The stored list is shown before the server request, so views have data while the
            // load runs.
            SetLista(lista);

            try
            {
                // Requests at most 50 records per load.
                var consulta = contexto.GetMotivoDesoneracaoICMSQuery().Take(50);

                contexto.Load(consulta, LoadMotivoDesoneracaoICMSCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }

        private void SetLista(ObservableCollection<MotivoDesoneracaoICMS> l)
        {
            // The source may be this very collection, read back from settings, so it is copied
            // before Clear would empty it.
            List<MotivoDesoneracaoICMS> copia = l.ToList();
            ListaTodosMotivoDesoneracaoICMS.Clear();
            foreach (MotivoDesoneracaoICMS m in copia)
            {
                ListaTodosMotivoDesoneracaoICMS.Add(m);
            }

            if (ListaTodosMotivoDesoneracaoICMS != null && ListaTodosMotivoDesoneracaoICMS.Count > 0)
            {
                // Only the non-empty case is signalled here; "semItens" comes from the load
                // callback.
                this.OnPropertyChanged("temItens");
            }
        }

        #endregion

    }
}
