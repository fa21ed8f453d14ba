/*
 * Keeps the client's list of payment forms in two collections: a master collection that is merged
 * from server loads and cached app-wide, and a filtered collection that searches fill. Reads go
 * through three tiers: first the application resource under one key, then isolated storage, then
 * an empty list. After that, a server load through DadosContext runs, and its callback merges
 * entities by id and writes the cache back. Isolated storage holds ConfigTef and
 * GrupoFormaPagamento in two collections parallel to the main one, so reads reattach them by
 * position. Progress is reported only through PropertyChanged, with status names such as
 * loadIniciado, temItens, semItens, loadErro, loadCompleto and Pronto.
 */
using DraleRio.Models;
using ZenviRix.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;

namespace FentaNia.Dicionarios
{
    public class FormasPagamentoCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// Master list of every known payment form. GetTodasFormasPagamento may swap this field for
        /// the instance held in application resources, so a reference taken before that swap points
        /// to the old collection.
        /// </summary>
        ObservableCollection<FormaPagamento> _listaTodasFormasPagamento = new ObservableCollection<FormaPagamento>();
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate first means a subscriber removed between the null check and the
            // call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// The setter only replaces the field; it raises no notification, and the resource cache
        /// keeps the previous instance until SetTodasFormasPagamento runs.
        /// </summary>
        public ObservableCollection<FormaPagamento> ListaTodasFormasPagamento
        {
            get
            {
                return this._listaTodasFormasPagamento;
            }
            set
            {
                this._listaTodasFormasPagamento = value;
            }
        }

        /// <summary>
        /// Search results. The constructors create this collection before any loading, so it is
        /// non-null even when loading throws.
        /// </summary>
        public ObservableCollection<FormaPagamento> ListaFormasPagamento { get; private set; }

        /// <summary>
        /// Created lazily by GetTodasFormasPagamento; BuscaFormasPagamento uses it without creating
        /// it.
        /// </summary>
        private DadosContext contexto;
        private Boolean taEmMemoria = false;
        /// <summary>
        /// Loads from the cache and starts a server load at once. Any exception is swallowed,
        /// leaving an instance whose master list may be empty.
        /// </summary>
        public FormasPagamentoCadastradas()
        {
            try
            {
                ListaFormasPagamento = new ObservableCollection<FormaPagamento>();
                GetTodasFormasPagamento();
            }
            catch
            {
            }
        }
        /// <summary>
        /// With carregarLista false, nothing is read or loaded, and contexto stays null until
        /// GetTodasFormasPagamento is called.
        /// </summary>
        public FormasPagamentoCadastradas(Boolean carregarLista)
        {
            try
            {
                ListaFormasPagamento = new ObservableCollection<FormaPagamento>();
                if (carregarLista)
                    GetTodasFormasPagamento();
            }
            catch
            {
            }
        }

        public void BuscaFormasPagamento(string palavra)
        {
            // A numeric text also matches by id; for example, "12" finds id 12 as well as any
            // description containing "12".
            int valorInt = -1;
            int.TryParse(palavra, out valorInt);
            var valor = (palavra ?? "").ToLower();

            // Null fields count as empty text. A null or empty palavra makes valor "", which
            // Contains matches everywhere, so every item is listed, sorted by descricao.
            var listtemp = from it in _listaTodasFormasPagamento
                           where ((it.descricao ?? "").ToLower().Contains(valor)
                                  || (it.descricaoPagECF ?? "").ToLower().Contains(valor)
                                  || it.idFormaPagamento == valorInt)
                           orderby it.descricao
                           select it;
            try
            {
                // The query is deferred and is evaluated against the master list only while this
                // loop runs.
                ListaFormasPagamento.Clear();
                foreach (var item in listtemp)
                {
                    ListaFormasPagamento.Add(item);
                }

                // Needs contexto, which exists only after GetTodasFormasPagamento; the catch below
                // ends the method quietly otherwise.
                var q = contexto.GetFormaPagamentoByFilterQuery(valor);
                // With local hits, temItens is raised now and the callback that skips it is used.
                // Without hits, LoadFormaCompleto later raises temItens or semItens from the
                // result.
                if (ListaFormasPagamento.Count > 0)
                {
                    OnPropertyChanged("temItens");
                    contexto.Load(q, LoadFormaCompletoSemEventoItens, null);
                    OnPropertyChanged("loadIniciado");
                }
                else
                {
                    contexto.Load(q, LoadFormaCompleto, null);
                    OnPropertyChanged("loadIniciado");
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Callback for a search that already had local hits. It merges the server entities into
        /// the master list and rewrites the cache, but it does not rebuild ListaFormasPagamento.
        /// </summary>
        private void LoadFormaCompletoSemEventoItens(System.ServiceModel.DomainServices.Client.LoadOperation<FormaPagamento> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
            {
                this.OnPropertyChanged("loadCompleto");
            }

            // Runs after an error too, over whatever entities the operation holds. A matching id
            // is removed and the server copy appended, so updated entries move to the end; for
            // example, [1,2,3] updated with 2 becomes [1,3,2].
            foreach (var item in lo.Entities)
            {
                FormaPagamento FormaPagamentoRemove = _listaTodasFormasPagamento.FirstOrDefault(it => it.idFormaPagamento == item.idFormaPagamento);
                if (FormaPagamentoRemove != null)
                    _listaTodasFormasPagamento.Remove(FormaPagamentoRemove);

                _listaTodasFormasPagamento.Add(item);
            }

            SetTodasFormasPagamento();
            // Checks the filtered list as the search left it, not the merged master list.
            if (ListaFormasPagamento.Count == 0)
            {
                this.OnPropertyChanged("semItens");
            }
            this.OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// Callback for the full load and for searches with no local hits. It merges the same way,
        /// then reports temItens or semItens itself before Pronto.
        /// </summary>
        private void LoadFormaCompleto(System.ServiceModel.DomainServices.Client.LoadOperation<FormaPagamento> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
            {
                this.OnPropertyChanged("loadCompleto");
            }

            foreach (var item in lo.Entities)
            {
                FormaPagamento FormaPagamentoRemove = _listaTodasFormasPagamento.FirstOrDefault(it => it.idFormaPagamento == item.idFormaPagamento);
                if (FormaPagamentoRemove != null)
                    _listaTodasFormasPagamento.Remove(FormaPagamentoRemove);

                _listaTodasFormasPagamento.Add(item);
            }

            SetTodasFormasPagamento();
            if (ListaFormasPagamento.Count == 0)
            {
                this.OnPropertyChanged("semItens");
            }
            else
            {
                this.OnPropertyChanged("temItens");
            }
            this.OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// Publishes the master list to application resources and isolated storage, and empties the
        /// context's three entity sets so the entities remain only in the master list. Always
        /// returns true.
        /// </summary>
        public Boolean SetTodasFormasPagamento()
        {
            string keyFormasPagamento = "listaFormasPagamento";

            // The key is removed first because adding a key that is already present to the
            // resource dictionary is rejected.
            if (Application.Current.Resources.Contains(keyFormasPagamento))
            {
                Application.Current.Resources.Remove(keyFormasPagamento);
            }
            if (contexto != null)
            {
                contexto.FormaPagamentos.Clear();
                contexto.ConfigTefs.Clear();
                contexto.GrupoFormaPagamentos.Clear();
            }
            Application.Current.Resources.Add(keyFormasPagamento, _listaTodasFormasPagamento);
            IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento] = _listaTodasFormasPagamento;

            ObservableCollection<ConfigTef> configTefs = new ObservableCollection<ConfigTef>();
            ObservableCollection<GrupoFormaPagamento> GrupoFormaPagamentos = new ObservableCollection<GrupoFormaPagamento>();
            // Builds two collections parallel to the master list: index i holds the ConfigTef and
            // GrupoFormaPagamento of the i-th payment form. A null navigation value is stored as
            // null, which keeps the positions aligned.
            foreach (FormaPagamento formapag in _listaTodasFormasPagamento)
            {
                configTefs.Add(formapag.ConfigTef);
                GrupoFormaPagamentos.Add(formapag.GrupoFormaPagamento);
            }

            IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento + ".ConfigTef"] = configTefs;
            IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento + ".GrupoFormaPagamento"] = GrupoFormaPagamentos;

            return true;
        }

        /// <summary>
        /// Fills the master list from the fastest cache tier available, ensures the resource key
        /// exists, then starts a full server load whose LoadFormaCompleto callback merges and
        /// re-caches.
        /// </summary>
        public void GetTodasFormasPagamento()
        {
            string keyFormasPagamento = "listaFormasPagamento";

            ObservableCollection<FormaPagamento> ObservcolFormasPagamento;
            // The resource entry is the live collection shared across instances, so its items
            // already carry their related objects and need no reattaching.
            if (Application.Current.Resources.Contains(keyFormasPagamento))
            {
                ObservcolFormasPagamento = (ObservableCollection<FormaPagamento>)Application.Current.Resources[keyFormasPagamento];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(keyFormasPagamento))
            {
                ObservcolFormasPagamento = (ObservableCollection<FormaPagamento>)IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento];

                ObservableCollection<ConfigTef> configTefsColecao = new ObservableCollection<ConfigTef>();
                // The stored value may come back as a List instead of an ObservableCollection; the
                // failed cast falls through to copying from a List.
                try
                {
                    configTefsColecao = (ObservableCollection<ConfigTef>)IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento + ".ConfigTef"];
                }
                catch
                {
                    var configTefsList = (System.Collections.Generic.List<ConfigTef>)IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento + ".ConfigTef"];
                    foreach (var ctef in configTefsList)
                    {
                        configTefsColecao.Add(ctef);
                    }
                }

                ObservableCollection<GrupoFormaPagamento> GruposFormaPagamentosColecao = new ObservableCollection<GrupoFormaPagamento>();
                try
                {
                    GruposFormaPagamentosColecao = (ObservableCollection<GrupoFormaPagamento>)IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento + ".GrupoFormaPagamento"];
                }
                catch
                {
                    var GruposFormaPagamentosList = (System.Collections.Generic.List<GrupoFormaPagamento>)IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento + ".GrupoFormaPagamento"];
                    foreach (var grupotef in GruposFormaPagamentosList)
                    {
                        GruposFormaPagamentosColecao.Add(grupotef);
                    }
                }

                // Reattaches related objects by position, which requires both parallel collections
                // to have at least as many entries as the main list and in the same order
                // SetTodasFormasPagamento wrote them.
                int contador = 0;
                foreach (var formapagamento in ObservcolFormasPagamento)
                {
                    formapagamento.ConfigTef = configTefsColecao[contador];
                    formapagamento.GrupoFormaPagamento = GruposFormaPagamentosColecao[contador];
                    contador++;
                }
            }
            else
            {
                ObservcolFormasPagamento = new ObservableCollection<FormaPagamento>();
            }

            // The snapshot matters when ObservcolFormasPagamento is the same instance as the
            // master list, as after SetTodasFormasPagamento registers it. Clearing first would
            // otherwise empty the source before copying.
            List<FormaPagamento> copia = ObservcolFormasPagamento.ToList();
            ListaTodasFormasPagamento.Clear();
            foreach (FormaPagamento formapg in copia)
            {
                ListaTodasFormasPagamento.Add(formapg);
            }

            // After this block the resource key always exists, and this instance's field refers to
            // the shared collection whenever one was already registered.
            if (Application.Current.Resources.Contains(keyFormasPagamento))
            {
                _listaTodasFormasPagamento = (ObservableCollection<FormaPagamento>)Application.Current.Resources[keyFormasPagamento];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(keyFormasPagamento))
                {
                    Application.Current.Resources.Add(keyFormasPagamento, _listaTodasFormasPagamento);
                }
                else
                {
                    _listaTodasFormasPagamento = new ObservableCollection<FormaPagamento>();
                    Application.Current.Resources.Add(keyFormasPagamento, _listaTodasFormasPagamento);
                }
            }

            // Reports temItens only when something was found; no semItens is raised here, so the
            // empty case is left to the server callback.
            if (ListaTodasFormasPagamento != null && ListaTodasFormasPagamento.Count > 0)
            {
                this.OnPropertyChanged("temItens");
            }
            taEmMemoria = true;
            try
            {
                // Each call reuses the same context and loads every payment form. Failures here
                // are swallowed, so no loadIniciado is raised for them.
                if (contexto == null) contexto = new DadosContext();
                var q = contexto.GetFormaPagamentoQuery();
                contexto.Load(q, LoadFormaCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same cache read as GetTodasFormasPagamento but without any server load, so the list
        /// reflects only what resources or isolated storage hold.
        /// </summary>
        public void GetTodasFormasPagamentoLocal()
        {
            string keyFormasPagamento = "listaFormasPagamento";

            ObservableCollection<FormaPagamento> ObservcolFormasPagamento;
            if (Application.Current.Resources.Contains(keyFormasPagamento))
            {
                ObservcolFormasPagamento = (ObservableCollection<FormaPagamento>)Application.Current.Resources[keyFormasPagamento];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(keyFormasPagamento))
            {
                ObservcolFormasPagamento = (ObservableCollection<FormaPagamento>)IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento];
                ObservableCollection<ConfigTef> configTefsColecao = new ObservableCollection<ConfigTef>();
                try
                {
                    configTefsColecao = (ObservableCollection<ConfigTef>)IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento + ".ConfigTef"];
                }
                catch
                {
                    var configTefsList = (System.Collections.Generic.List<ConfigTef>)IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento + ".ConfigTef"];
                    foreach (var ctef in configTefsList)
                    {
                        configTefsColecao.Add(ctef);
                    }
                }

                ObservableCollection<GrupoFormaPagamento> GruposFormaPagamentosColecao = new ObservableCollection<GrupoFormaPagamento>();
                try
                {
                    GruposFormaPagamentosColecao = (ObservableCollection<GrupoFormaPagamento>)IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento + ".GrupoFormaPagamento"];
                }
                catch
                {
                    var GruposFormaPagamentosList = (System.Collections.Generic.List<GrupoFormaPagamento>)IsolatedStorageSettings.ApplicationSettings[keyFormasPagamento + ".GrupoFormaPagamento"];
                    foreach (var grupotef in GruposFormaPagamentosList)
                    {
                        GruposFormaPagamentosColecao.Add(grupotef);
                    }
                }

                int contador = 0;
                foreach (var formapagamento in ObservcolFormasPagamento)
                {
                    formapagamento.ConfigTef = configTefsColecao[contador];
                    formapagamento.GrupoFormaPagamento = GruposFormaPagamentosColecao[contador];
                    contador++;
                }
            }
            else
            {
                ObservcolFormasPagamento = new ObservableCollection<FormaPagamento>();
            }

            List<FormaPagamento> copia = ObservcolFormasPagamento.ToList();
            ListaTodasFormasPagamento.Clear();
            foreach (FormaPagamento formapg in copia)
            {
                ListaTodasFormasPagamento.Add(formapg);
            }

            if (Application.Current.Resources.Contains(keyFormasPagamento))
            {
                _listaTodasFormasPagamento = (ObservableCollection<FormaPagamento>)Application.Current.Resources[keyFormasPagamento];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(keyFormasPagamento))
                {
                    Application.Current.Resources.Add(keyFormasPagamento, _listaTodasFormasPagamento);
                }
                else
                {
                    _listaTodasFormasPagamento = new ObservableCollection<FormaPagamento>();
                    Application.Current.Resources.Add(keyFormasPagamento, _listaTodasFormasPagamento);
                }
            }

            // temItens and Pronto are raised only when ListaFormasPagamento already holds items
            // from an earlier search; otherwise nothing is raised.
            if (ListaFormasPagamento != null && ListaFormasPagamento.Count > 0)
            {
                this.OnPropertyChanged("temItens");
                this.OnPropertyChanged("Pronto");
            }
        }
    }
}
