/*
 * Keeps a local list of NaturezaOperacaoRPS records for binding. The list is filled first from the
 * application resource or isolated-storage setting under "listaNaturezaOperacaoRPS", and from a
 * DadosContext server query only when both yield nothing. The load callback merges the returned
 * entities into the list by id, stores the list in isolated storage and drops the resource entry.
 * Progress is reported through PropertyChanged using status names ("loadIniciado", "loadErro",
 * "loadCompleto", "semItens", "temItens", "Pronto") rather than property names.
 * BuscaNaturezaOperacao filters the cached list into ListaNaturezaOperacao and also starts a
 * server load.
 */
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

namespace FentaNia.Dicionarios
{
    public class NaturezaOperacaoRPSCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// Created in each constructor; it stays null if DadosContext's constructor throws, since
        /// the catch swallows the exception, and SetTodosNaturezaOperacaoRPS checks for that null.
        /// </summary>
        private DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local first so that a listener unsubscribing between the null
        /// check and the call cannot cause a null reference.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Never null unless the setter assigns null; every load, merge and search works on this
        /// one instance in place, so bindings to it see the changes.
        /// </summary>
        private ObservableCollection<NaturezaOperacaoRPS> _listaTodosNaturezaOperacaoRPS = new ObservableCollection<NaturezaOperacaoRPS>();
        /// <summary>
        /// No constructor sets this; it stays null until the first BuscaNaturezaOperacao call
        /// creates it.
        /// </summary>
        public ObservableCollection<NaturezaOperacaoRPS> ListaNaturezaOperacao { get; set; }
        public ObservableCollection<NaturezaOperacaoRPS> ListaTodosNaturezaOperacaoRPS 
        {
          get { return _listaTodosNaturezaOperacaoRPS; }
          set { _listaTodosNaturezaOperacaoRPS = value; }
        }

        /// <summary>
        /// Any exception, including one from the cache read or the load call, is swallowed, leaving
        /// the list in whatever state it had reached. Statuses raised during construction reach no
        /// listener, because none can subscribe yet.
        /// </summary>
        public NaturezaOperacaoRPSCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosNaturezaOperacaoRPS();

            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// With carregarLista false only the context is created, and the list stays empty until
        /// GetTodosNaturezaOperacaoRPS is called.
        /// </summary>
        public NaturezaOperacaoRPSCadastradas(Boolean carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosNaturezaOperacaoRPS();
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// The status is raised before the merge, and the merge still runs after an error over
        /// whatever entities the operation holds. MarkErrorAsHandled keeps the failed load from
        /// surfacing as an unhandled exception.
        /// </summary>
        private void LoadNaturezaOperacaoRPSCompleto(LoadOperation<NaturezaOperacaoRPS> lo)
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

            foreach (var item in lo.Entities)
            {
                // Matching is by id, and rows the server did not return are kept. Example: the
                // list holds ids [1, 2] and the server returns [2, 3]; 2 is removed and re-added
                // as the server's instance, 3 is appended, giving [1, 2, 3].
                var removerItem = ListaTodosNaturezaOperacaoRPS.FirstOrDefault(it => it.idNaturezaOperacaoRPS == item.idNaturezaOperacaoRPS);
                if (removerItem != null)
                {
                    ListaTodosNaturezaOperacaoRPS.Remove(removerItem);
                }
                ListaTodosNaturezaOperacaoRPS.Add(item);
            }
            // Persists the merged list and clears the context's entity set so entities do not pile
            // up across loads.
            SetTodosNaturezaOperacaoRPS();

            if (ListaTodosNaturezaOperacaoRPS.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }

            //COMUNICA FIM DO LOAD PARA ESPERAR DIALOG ATUALIZACAO
            OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// A record matches if its description contains palavra, ignoring case, or if its id equals
        /// palavra read as a number. When palavra is not numeric, TryParse sets valorInt to 0, so
        /// the id test compares against 0. A null or empty palavra matches every record, because
        /// Contains("") is true.
        /// </summary>
        public void BuscaNaturezaOperacao(string palavra)
        {
            long valorInt = -1;
            long.TryParse(palavra, out valorInt);
            var valor = (palavra ?? "").ToLower();
            var rs = ListaTodosNaturezaOperacaoRPS.Where(it => (it.descricao ?? "").ToLower().Contains(valor)
                                                               || it.idNaturezaOperacaoRPS == valorInt);

            try
            {
                if (ListaNaturezaOperacao == null)
                {
                    ListaNaturezaOperacao = new ObservableCollection<NaturezaOperacaoRPS>();
                }
                ListaNaturezaOperacao.Clear();
                foreach (var rsd in rs)
                {
                    ListaNaturezaOperacao.Add(rsd);
                }
                // Only "temItens" is raised here; an empty result raises no status.
                if (ListaNaturezaOperacao.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }

                // The server load runs after the filtered list is built. Its callback merges into
                // ListaTodosNaturezaOperacaoRPS but does not rebuild ListaNaturezaOperacao, which
                // keeps the matches from the cache as it was when the search was called.
                var query = contexto.GetNaturezaOperacaoRPSQuery().Take(250);
                contexto.Load(query, lo => LoadNaturezaOperacaoRPSCompleto(lo), null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Drops the resource entry without re-adding it, so the next GetTodosNaturezaOperacaoRPS
        /// falls through to the isolated-storage setting. It always returns true.
        /// </summary>
        public bool SetTodosNaturezaOperacaoRPS()
        {
            const string chave = "listaNaturezaOperacaoRPS";

            if (Application.Current.Resources.Contains(chave))
            {
                Application.Current.Resources.Remove(chave);
            }

            if (contexto != null)
            {
                contexto.NaturezaOperacaoRPS.Clear();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }
            // The collection object itself is stored, so later changes to the list show through
            // the setting in memory. Nothing here calls Save.
            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosNaturezaOperacaoRPS;
            return true;
        }

        //LISTA Natureza operacao DO APP.CONTEXT
        public void GetTodosNaturezaOperacaoRPS()
        {
            // Lookup order is the application resource, then the isolated-storage setting, then an
            // empty list.
            const string chave = "listaNaturezaOperacaoRPS";
            ObservableCollection<NaturezaOperacaoRPS> listaNaturezaOperacaoRPSLocal;

            if (Application.Current.Resources.Contains(chave))
            {
                listaNaturezaOperacaoRPSLocal = (ObservableCollection<NaturezaOperacaoRPS>)Application.Current.Resources[chave];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                listaNaturezaOperacaoRPSLocal = (ObservableCollection<NaturezaOperacaoRPS>)IsolatedStorageSettings.ApplicationSettings[chave];
            }
            else
            {
                listaNaturezaOperacaoRPSLocal = new ObservableCollection<NaturezaOperacaoRPS>();
            }

            // The copy is taken before Clear because the cached collection can be this same
            // ListaTodosNaturezaOperacaoRPS instance, since SetTodosNaturezaOperacaoRPS stores it
            // in the settings. Clearing first would then empty the source as well.
            List<NaturezaOperacaoRPS> copia = listaNaturezaOperacaoRPSLocal.ToList();
            ListaTodosNaturezaOperacaoRPS.Clear();
            foreach (var item in copia)
            {
                ListaTodosNaturezaOperacaoRPS.Add(item);
            }

            // The server is queried only when the cache gave nothing, capped at 200 rows. A
            // non-empty cache is used as it is and only raises "temItens".
            if (ListaTodosNaturezaOperacaoRPS != null && ListaTodosNaturezaOperacaoRPS.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
            else
            {
                try
                {
                    var query = contexto.GetNaturezaOperacaoRPSQuery().Take(200);
                    contexto.Load(query, lo => LoadNaturezaOperacaoRPSCompleto(lo), null);
                    OnPropertyChanged("loadIniciado");
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
