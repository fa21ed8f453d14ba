/*
 * Keeps a client list for the UI that is first filled from a cache and then refreshed by a
 * DadosContext server query. GetTodosClientes fills ListaTodosClientes from an application
 * resource or from isolated storage, then starts an asynchronous load. BuscaCliente filters that
 * list into ListaClientes at once and then starts a filtered server load. Both loads end in
 * LoadClientesCompleto, which merges results by idClientes, writes the list back through
 * SetTodosClientes and raises progress names through PropertyChanged. The callback runs after the
 * starting call has returned, so ListaClientes can still change after BuscaCliente returns.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Windows;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace FentaNia.Dicionarios {
    public class ClientesCadastrados : INotifyPropertyChanged {
        #region Construtores

        /// <summary>
        /// The context and ListaClientes are created before loading because GetTodosClientes and
        /// the load callback use both. An exception in any step is caught here, and the instance
        /// keeps whatever was set before it.
        /// </summary>
        public ClientesCadastrados() {
            try {
                contexto = new DadosContext();
                this.ListaClientes = new ObservableCollection<DraleRio.Models.Clientes>();

                GetTodosClientes();
            } catch { }
        }

        /// <summary>
        /// With carregarLista false, nothing is read from the cache or the server.
        /// ListaTodosClientes stays empty until GetTodosClientes is called, so BuscaCliente can
        /// rely only on server results.
        /// </summary>
        public ClientesCadastrados(Boolean carregarLista) {
            try {
                contexto = new DadosContext();
                this.ListaClientes = new ObservableCollection<DraleRio.Models.Clientes>();

                if (carregarLista) {
                    GetTodosClientes();                   
                }
            } catch { }
        }
        #endregion

        #region PropriedadeNotificavel
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The names raised are signals, not properties of this class. A load raises
        /// "loadIniciado", then "loadCompleto" or "loadErro", then "temItens" or "semItens", then
        /// "Pronto".
        /// </summary>
        protected void OnPropertyChanged(string name) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Propriedades automatica-notificavel
        private ObservableCollection<DraleRio.Models.Clientes> _listaTodosClientes = new ObservableCollection<DraleRio.Models.Clientes>();
        /// <summary>
        /// Holds the full client list. The setter replaces the collection without raising
        /// PropertyChanged, and SetTodosClientes stores this very instance in isolated storage
        /// settings.
        /// </summary>
        public ObservableCollection<DraleRio.Models.Clientes> ListaTodosClientes {
            get { return _listaTodosClientes; }
            set { _listaTodosClientes = value; }
        }         
        #endregion

        #region Propriedades        
        private DadosContext contexto = null;
        /// <summary>
        /// Holds the load started by the most recent BuscaCliente, which LoadClientesCompleto
        /// compares against each finished operation. Loads started by GetTodosClientes are not
        /// recorded here.
        /// </summary>
        private LoadOperation<Clientes> ultimaBusca = null;
        /// <summary>
        /// Holds the filtered results of the current search. It is null until a constructor assigns
        /// it.
        /// </summary>
        public ObservableCollection<Clientes> ListaClientes { get; set; }
        #endregion

        #region Metodos publicos
        public void BuscaCliente(string palavra) {
            long valorInt = -1;
            long.TryParse(palavra, out valorInt);

            // A null word becomes "", and every string contains "", so each client passes the text
            // tests.
            string valor = (palavra ?? "").ToLower();
            // The query is deferred and only runs in the foreach below, inside the try. A client
            // matches on a case-insensitive substring of its name or any of four phone fields, or
            // on an exact id. For example, "9876" matches telefone "(11) 98765-4321" and also the
            // client whose idClientes is 9876.
            var ListaClienteFiltrados = from it in ListaTodosClientes
                                        where
                                            (it.Pessoa.nome ?? "").ToLower().Contains(valor) ||
                                            (it.Pessoa.telefone ?? "").ToLower().Contains(valor) ||
                                            (it.Pessoa.telefone2 ?? "").ToLower().Contains(valor) ||
                                            (it.Pessoa.fax ?? "").ToLower().Contains(valor) ||
                                            (it.Pessoa.celular ?? "").ToLower().Contains(valor) ||
                                            it.idClientes == valorInt
                                        select it;
            try {
                this.ListaClientes.Clear();
                foreach (var item in ListaClienteFiltrados) {
                    ListaClientes.Add(item);
                }
                // "temItens" is raised only when there are local matches; nothing signals an empty
                // filtered list here.
                if (ListaClientes.Count > 0) {
                    this.OnPropertyChanged("temItens");
                }
               
                //aqui o provedor de fato   
                var qClientes =contexto.GetClientesByFiltroQuery(1, palavra,false);
                qClientes = qClientes.Take(DicionariosCurrent.GetTamanhoPaginas());

                // Storing this operation makes the load of any earlier search stale. Its results
                // still reach ListaTodosClientes but no longer ListaClientes.
                ultimaBusca = this.contexto.Load(qClientes, this.LoadClientesCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            } catch (Exception ex) {                
                
            }

        }

        /// <summary>
        /// Server results go into both lists. In ListaTodosClientes they replace entries by
        /// idClientes. In ListaClientes, once a search has started, only those of the latest
        /// search are added beside the local matches. "Pronto" follows
        /// "loadErro" here as well.
        /// </summary>
        private void LoadClientesCompleto(LoadOperation<DraleRio.Models.Clientes> lo) {
            // MarkErrorAsHandled keeps RIA Services from throwing the load error. The merge and
            // the events below still run over whatever entities the operation holds.
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            } else {
                this.OnPropertyChanged("loadCompleto");               
            }

            foreach (var item in lo.Entities) {
                // Each item replaces a cached client with the same id instead of being added, so a
                // client already loaded from storage is not listed twice. Every lookup scans the
                // whole list.
                var it = ListaTodosClientes.FirstOrDefault((Clientes it) => it.idClientes == item.idClientes);
                if (it != null) {
                    ListaTodosClientes.Remove(it);
                }                
                this.ListaTodosClientes.Add(item);

                //adiciona na lista de busca
                if (ultimaBusca != null && lo != ultimaBusca) {
                    continue;
                }
                var its = ListaClientes.FirstOrDefault((Clientes it) => it.idClientes == item.idClientes);
                if (its != null) {
                    ListaClientes.Remove(its);
                }
                this.ListaClientes.Add(item);

            }
            // Persists the merged list. This also empties the context's client and person entity
            // sets.
            SetTodosClientes();
          
            // The count is taken on the full list, not on ListaClientes, so "temItens" can follow
            // a search that matched nothing.
            if (ListaTodosClientes.Count == 0) {
                this.OnPropertyChanged("semItens");
            } else {
                this.OnPropertyChanged("temItens");
            }

            this.OnPropertyChanged("Pronto");
        }
        
        /// <summary>
        /// Writes four parallel lists to isolated storage: the clients and their Pessoa,
        /// PessoaFisica and PessoaJuridica, in the same order, so entry i of each list belongs to
        /// client i. A null PessoaFisica or PessoaJuridica is added as a null entry, which keeps
        /// the positions aligned. Removing the "listaClientes" resource makes the next
        /// GetTodosClientes read from storage. Returns true in every path that finishes.
        /// </summary>
        public bool SetTodosClientes() {

            //Limpa os resources e local storage
            if (Application.Current.Resources.Contains("listaClientes")) {
                Application.Current.Resources.Remove("listaClientes");
            }
            if (this.contexto != null) {
                this.contexto.Clientes.Clear();
                this.contexto.Pessoas.Clear();
                this.contexto.PessoaFisicas.Clear();
                this.contexto.PessoaJuridicas.Clear();
            }

            
            ObservableCollection<Pessoa> ListaPessoas = new ObservableCollection<Pessoa>();
            ObservableCollection<PessoaFisica> ListaPessoasFisica = new ObservableCollection<PessoaFisica>();
            ObservableCollection<PessoaJuridica> ListaPessoasJuridica = new ObservableCollection<PessoaJuridica>();

            foreach (var item in ListaTodosClientes) {
                ListaPessoas.Add(item.Pessoa);
                ListaPessoasFisica.Add(item.Pessoa.PessoaFisica);
                ListaPessoasJuridica.Add(item.Pessoa.PessoaJuridica);
            }

            //armazena no local storage
            IsolatedStorageSettings.ApplicationSettings["listaClientes"] = this.ListaTodosClientes;

            IsolatedStorageSettings.ApplicationSettings["listaClientes" + ".Pessoa"] = ListaPessoas;
            IsolatedStorageSettings.ApplicationSettings["listaClientes" + ".PessoaFisica"] = ListaPessoasFisica;
            IsolatedStorageSettings.ApplicationSettings["listaClientes" + ".PessoaJuridica"] = ListaPessoasJuridica;
            
            return true;
        }

        /// <summary>
        /// Looks in the application resource first, then in isolated storage, and otherwise starts
        /// from an empty list. Only the storage branch rebuilds the person links.
        /// </summary>
        public void GetTodosClientes() {

            ObservableCollection<DraleRio.Models.Clientes> lcachedeClientes;

            if (Application.Current.Resources.Contains("listaClientes")) {
                lcachedeClientes = (ObservableCollection<DraleRio.Models.Clientes>)Application.Current.Resources["listaClientes"];
            } else if (IsolatedStorageSettings.ApplicationSettings.Contains("listaClientes")) {
                lcachedeClientes = (ObservableCollection<DraleRio.Models.Clientes>)IsolatedStorageSettings.ApplicationSettings["listaClientes"];
                
                // These three keys are read without a Contains check, so they must have been
                // written together with "listaClientes", as SetTodosClientes does.
                ObservableCollection<DraleRio.Models.Pessoa> cachePessoa = (ObservableCollection<DraleRio.Models.Pessoa>)IsolatedStorageSettings.ApplicationSettings["listaClientes" + ".Pessoa"];
                ObservableCollection<DraleRio.Models.PessoaFisica> cachePessoaFisica = (ObservableCollection<DraleRio.Models.PessoaFisica>)IsolatedStorageSettings.ApplicationSettings["listaClientes" + ".PessoaFisica"];
                ObservableCollection<DraleRio.Models.PessoaJuridica> cachePessoaJuridica = (ObservableCollection<DraleRio.Models.PessoaJuridica>)IsolatedStorageSettings.ApplicationSettings["listaClientes" + ".PessoaJuridica"];

                // Links are restored by position. For example, the client at index 2 gets
                // cachePessoa[2], and that Pessoa gets cachePessoaFisica[2] and
                // cachePessoaJuridica[2]. Each list must be at least as long as the client list.
                var index = 0;
                foreach (var item in lcachedeClientes) {
                    item.Pessoa = cachePessoa[index];
                    item.Pessoa.PessoaFisica = cachePessoaFisica[index];
                    item.Pessoa.PessoaJuridica = cachePessoaJuridica[index]; 
                    index++;
                }

            } else {
                lcachedeClientes = new ObservableCollection<DraleRio.Models.Clientes>();
            }
               

            // Takes a snapshot before clearing. The cached collection can be ListaTodosClientes
            // itself, since SetTodosClientes stores that instance, and clearing it would then
            // empty the source too.
            List<DraleRio.Models.Clientes> copia = lcachedeClientes.ToList();
            //Carrega os itens do local storage ou resource para a lista
            this.ListaTodosClientes.Clear();
            foreach (DraleRio.Models.Clientes it in copia) {
                ListaTodosClientes.Add(it);
            }


            if (this.ListaTodosClientes != null && this.ListaTodosClientes.Count > 0) {
                this.OnPropertyChanged("temItens");
            }

            try {

                // Refreshes from the server after the cached items are shown, capped at the page
                // size. The results arrive in LoadClientesCompleto.
                var qClientes = contexto.GetClientesQuery();                
                qClientes = qClientes.Take(DicionariosCurrent.GetTamanhoPaginas());
                this.contexto.Load(qClientes, this.LoadClientesCompleto, null);
                this.OnPropertyChanged("loadIniciado");

            } catch (Exception ex) {               
                
            }
        }
        #endregion
    }
}
