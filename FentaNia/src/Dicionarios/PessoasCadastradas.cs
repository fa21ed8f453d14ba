/*
 * Keeps a list of all known persons and a filtered list for display, feeding them from a RIA
 * domain context, a local SQLite store or a COM automation component, and caching the full list in
 * application resources and isolated storage. The constructor picks SQLite or server mode from the
 * current company's settings. A "novaBuscaPessoa" key in resources or settings then decides
 * whether searches start a server query right away or a refresh through PessoasGerencia. Server
 * results are merged by idPessoa in LoadPessoasCompleto, and progress reaches bindings as
 * PropertyChanged names such as "temItens", "loadIniciado", "loadCompleto" and "loadErro". The
 * cache keeps each person's related entities in separate lists matched by position, so saving and
 * loading must keep the same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Threading.Tasks;
using System.Windows;
using Newtonsoft.Json;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia.MyModels;
using System.Dynamic;
using System.Runtime.InteropServices.Automation;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Subscribers get PropertyChanged names that act as signals rather than real property names:
    /// "temItens" after rows were added, "semItens" after a load that left no rows, "Pronto" at the
    /// end of a server load.
    /// </summary>
    public class PessoasCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// Created in the constructor only in server mode, otherwise lazily just before a server
        /// query; LimpaContexto and SetTodasPessoas skip it while it is null.
        /// </summary>
        private DadosContext contexto;

        /// <summary>
        /// Searches filter this list and LoadPessoasCompleto merges into it. SetTodasPessoas stores
        /// this same instance under "listaPessoas" in application resources, so GetTodasPessoas on
        /// another instance can share it.
        /// </summary>
        private ObservableCollection<Pessoa> _listaTodasPessoas = new ObservableCollection<Pessoa>();

        /// <summary>
        /// Its "listaAtualizada", "semMudancas" and "erro" notifications are translated in
        /// pGerencia_PropertyChanged; other names are passed through unchanged.
        /// </summary>
        private PessoasGerencia pGerencia;

        /// <summary>
        /// When true, BuscaPessoa applies no role filter by onde; the value is also passed to the
        /// automation search.
        /// </summary>
        private bool exibeTodasPessoas;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// The setter raises no PropertyChanged, so bindings keep the old collection until they
        /// read the property again.
        /// </summary>
        public ObservableCollection<Pessoa> ListaTodasPessoas
        {
            get
            {
                return this._listaTodasPessoas;
            }
            set
            {
                this._listaTodasPessoas = value;
            }
        }

        /// <summary>
        /// Display subset of the search results, capped to the page size in BuscaPessoa; a person
        /// with idSituacao 500 is never added to it.
        /// </summary>
        public ObservableCollection<Pessoa> ListaPessoas { get; set; }

        /// <summary>
        /// True when the company's search setting for the current front equals 4. Lookups then go
        /// to Helpers.UtilSQLite and the automation component, and the constructors create no
        /// domain context.
        /// </summary>
        private bool sqlLite = false;
        public bool SqlLite
        {
            get
            {
                return sqlLite;
            }
            set
            {
                sqlLite = value;
            }
        }

        private bool naoAtualizarAoBuscar = false;
        /// <summary>
        /// Id requested by BuscaPessoaById on the refresh path; it stays set until a later
        /// "listaAtualizada" finds that person in SQLite, then it is reset to 0.
        /// </summary>
        private int idPessoa = 0;
        /// <summary>
        /// Automation object, created on the first SQLite search and reused by later ones.
        /// </summary>
        private dynamic nfeWeb = null;

        /// <summary>
        /// One-shot flag set by GetPessoasDifServidorFocus: the next "listaAtualizada" in SQLite
        /// mode only clears it and skips the pending-id lookup.
        /// </summary>
        private bool naoDispararTemItens = false;

        public PessoasCadastradas()
        {
            // Any exception stops the remaining setup steps and is swallowed, so the object is
            // still returned.
            try
            {
                Empresas umaEmpresa = DicionariosCurrent.GetEmpresaCurrent();
                if (umaEmpresa != null)
                    exibeTodasPessoas = umaEmpresa.exibeTodasPessoas;
                // A "pdv" application resource selects buscaProdPdv; without it buscaProdAdm is
                // checked instead.
                if (Application.Current.Resources.Contains("pdv"))
                {
                    if (umaEmpresa != null && umaEmpresa.buscaProdPdv == 4)
                    {
                        sqlLite = true;
                    }
                }
                else
                {
                    if (umaEmpresa != null && umaEmpresa.buscaProdAdm == 4)
                    {
                        sqlLite = true;
                    }
                }
                ListaPessoas = new ObservableCollection<Pessoa>();
                pGerencia = new PessoasGerencia();
                // Subscribing here routes every PessoasGerencia refresh through
                // pGerencia_PropertyChanged for this instance's whole life.
                pGerencia.PropertyChanged += pGerencia_PropertyChanged;
                if (!sqlLite)
                {
                    contexto = new DadosContext();
                    GetTodasPessoas();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same setup as the default constructor, but with carregarLista false the initial cache
        /// load is skipped. In SQLite mode it also copies the company's flag into
        /// naoAtualizarAoBuscar, from naoAtualizarProdBusca on the pdv front or buscaProdEnter
        /// otherwise.
        /// </summary>
        public PessoasCadastradas(bool carregarLista)
        {
            try
            {
                Empresas umaEmpresa = DicionariosCurrent.GetEmpresaCurrent();
                if (umaEmpresa != null)
                    exibeTodasPessoas = umaEmpresa.exibeTodasPessoas;
                if (Application.Current.Resources.Contains("pdv"))
                {
                    if (umaEmpresa != null && umaEmpresa.buscaProdPdv == 4)
                    {
                        sqlLite = true;
                        naoAtualizarAoBuscar = umaEmpresa.naoAtualizarProdBusca;
                    }
                }
                else
                {
                    if (umaEmpresa != null && umaEmpresa.buscaProdAdm == 4)
                    {
                        sqlLite = true;
                        naoAtualizarAoBuscar = umaEmpresa.buscaProdEnter;
                    }
                }
                ListaPessoas = new ObservableCollection<Pessoa>();
                pGerencia = new PessoasGerencia();
                pGerencia.PropertyChanged += pGerencia_PropertyChanged;
                if (!sqlLite)
                {
                    contexto = new DadosContext();
                    if (carregarLista)
                        GetTodasPessoas();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Converts PessoasGerencia notifications into this class's signals: "listaAtualizada" and
        /// "semMudancas" both end in "loadCompleto", and "erro" becomes "loadErro".
        /// </summary>
        void pGerencia_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "listaAtualizada")
            {
                if (sqlLite)
                {
                    // Consuming the flag here makes a focus-triggered refresh skip the id lookup
                    // exactly once.
                    if (naoDispararTemItens)
                        naoDispararTemItens = false;
                    else
                    {
                        if (idPessoa > 0)
                        {
                            // Reads the person that BuscaPessoaById asked for from SQLite, now
                            // that the refresh has run, and appends it to both lists.
                            Pessoa umaPessoa = Helpers.UtilSQLite.GetPessoaById(idPessoa);
                            if (umaPessoa != null)
                            {
                                ListaTodasPessoas.Add(umaPessoa);
                                ListaPessoas.Add(umaPessoa);
                            }
                            // idPessoa is cleared only once the person is present, so an id still
                            // missing after this refresh is retried on the next "listaAtualizada".
                            if (ListaTodasPessoas != null && ListaTodasPessoas.Any(it => it.idPessoa == idPessoa))
                            {
                                idPessoa = 0;
                                OnPropertyChanged("temItens");
                            }
                        }
                    }
                }
                else
                    GetTodasPessoas();
                OnPropertyChanged("loadCompleto");
            }
            else if (e.PropertyName == "semMudancas")
                OnPropertyChanged("loadCompleto");
            else if (e.PropertyName == "erro")
                OnPropertyChanged("loadErro");
            else
                OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Returns the first match for the id, or null when the id is null, nothing matches, or the
        /// local-filter path throws. No server load is started, unlike BuscaPessoaById.
        /// </summary>
        public Pessoa BuscaPessoaByIdLocal(int? idPessoa)
        {
            if (!idPessoa.HasValue)
                return null;
            Pessoa umaPessoa = null;
            // A deferred LINQ query: it is only run by the loops below, over ListaTodasPessoas as
            // it stands at that moment.
            var pessoa = ListaTodasPessoas.Where(it => it.idPessoa == idPessoa);
            // Without the "novaBuscaPessoa" key in resources or settings, only the in-memory list
            // is searched.
            if (!Application.Current.Resources.Contains("novaBuscaPessoa")
                    && !IsolatedStorageSettings.ApplicationSettings.Contains("novaBuscaPessoa"))
            {
                try
                {
                    ListaPessoas.Clear();
                    foreach (var item in pessoa)
                        ListaPessoas.Add(item);
                    if (ListaPessoas.Count > 0)
                    {
                        OnPropertyChanged("temItens");
                        umaPessoa = ListaPessoas[0];
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
            else
            {
                ListaPessoas.Clear();

                if (sqlLite)
                {
                    // In SQLite mode the full list is replaced by the single looked-up person. For
                    // example, a lookup of id 12 leaves both lists holding only person 12, or
                    // empty if SQLite has no such person.
                    ListaTodasPessoas.Clear();
                    Pessoa p = Helpers.UtilSQLite.GetPessoaById(idPessoa.Value);
                    if (p != null)
                    {
                        ListaTodasPessoas.Add(p);
                        ListaPessoas.Add(p);
                        umaPessoa = ListaPessoas[0];
                    }
                }
                else
                {
                    foreach (var item in pessoa)
                        ListaPessoas.Add(item);
                }


                if (ListaPessoas.Count > 0)
                {
                    OnPropertyChanged("temItens");
                    umaPessoa = ListaPessoas[0];
                }
            }
            return umaPessoa;
        }

        /// <summary>
        /// Shows local matches at once, then fetches fresh data for the same id. Without
        /// "novaBuscaPessoa" it runs a domain query that LoadPessoasCompleto merges in later. With
        /// the key it starts a PessoasGerencia refresh and remembers the id for
        /// pGerencia_PropertyChanged.
        /// </summary>
        public void BuscaPessoaById(int idPessoa)
        {
            var pessoa = ListaTodasPessoas.Where(it => it.idPessoa == idPessoa);
            if (!Application.Current.Resources.Contains("novaBuscaPessoa")
                && !IsolatedStorageSettings.ApplicationSettings.Contains("novaBuscaPessoa"))
            {
                try
                {
                    ListaPessoas.Clear();
                    foreach (var item in pessoa)
                        ListaPessoas.Add(item);
                    if (ListaPessoas.Count > 0)
                        OnPropertyChanged("temItens");
                    // Emptying the context's entity sets first keeps earlier loads out of the new
                    // LoadOperation's entities.
                    LimpaContexto();
                    if (contexto == null)
                        contexto = new DadosContext();
                    var qry = contexto.GetPessoaByIdQuery(idPessoa);
                    // The page size is capped at 100; for example, a page size of 250 gives
                    // Take(100) and a page size of 40 gives Take(40).
                    if (DicionariosCurrent.GetTamanhoPaginas() > 100)
                        qry = qry.Take(100);
                    else
                        qry = qry.Take(DicionariosCurrent.GetTamanhoPaginas());
                    contexto.Load(qry, LoadPessoasCompleto, null);
                    OnPropertyChanged("loadIniciado");
                }
                catch (Exception)
                {
                }
            }
            else
            {
                ListaPessoas.Clear();

                if (sqlLite)
                {
                    ListaTodasPessoas.Clear();
                    Pessoa p = Helpers.UtilSQLite.GetPessoaById(idPessoa);
                    if (p != null)
                    {
                        ListaTodasPessoas.Add(p);
                        ListaPessoas.Add(p);
                    }
                }
                else
                {
                    foreach (var item in pessoa)
                        ListaPessoas.Add(item);
                }

                if (ListaPessoas.Count > 0)
                    OnPropertyChanged("temItens");
                // Stored before the refresh starts, so the "listaAtualizada" handler can add this
                // person from SQLite once the refresh is done.
                this.idPessoa = idPessoa;
                GetPessoasDifServidor();
            }
        }

        /// <summary>
        /// Search entry point. palavra is the text, tipoBusca picks which fields are compared, and
        /// onde picks the person role. Case is ignored because both sides are lower-cased, and
        /// cartaoAcesso must equal the lower-cased text exactly.
        /// </summary>
        public void BuscaPessoa(string palavra, int onde, int tipoBusca)
        {
            string valor = (palavra ?? "").ToLower();
            // For "123", valorLong and valorInt both become 123; for "ab" or null, valorLong is
            // set back to -1, while valorInt keeps the 0 that a failed TryParse writes.
            long valorLong = -1;
            Int64.TryParse(palavra, out valorLong);
            if (!Int64.TryParse(palavra, out valorLong))
                valorLong = -1;
            long valorInt = -1;
            Int64.TryParse(palavra, out valorInt);

            // Only SQLite mode combined with "novaBuscaPessoa" uses the automation component;
            // every other case filters the in-memory list.
            if (sqlLite && (Application.Current.Resources.Contains("novaBuscaPessoa") || IsolatedStorageSettings.ApplicationSettings.Contains("novaBuscaPessoa")))
            {
                ListaPessoas.Clear();
                ListaTodasPessoas.Clear();
                int tamanho = DicionariosCurrent.GetTamanhoPaginas();
                // The ProgID is used as given; the object is created once per instance and cached
                // in nfeWeb.
                if (nfeWeb == null)
                    nfeWeb = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                // The component gets the lower-cased text, the parsed number, both mode codes, the
                // show-all flag and the page size, and returns a JSON array of PessoaLocal.
                string pessoasJson = nfeWeb.BuscarPessoa(valor, valorLong, onde, tipoBusca, exibeTodasPessoas, tamanho);
                if (!String.IsNullOrEmpty(pessoasJson))
                {
                    List<PessoaLocal> pessoa = JsonConvert.DeserializeObject<List<PessoaLocal>>(pessoasJson);
                    if (pessoa.Any())
                    {
                        foreach (PessoaLocal item in pessoa)
                        {
                            // Entries with idSituacao 500 go into neither list on this path.
                            if (item.idSituacao != 500)
                            {
                                Pessoa umaPessoa = Helpers.UtilSQLite.GetPessoaByPessoaLocal(item);
                                ListaPessoas.Add(umaPessoa);
                                ListaTodasPessoas.Add(umaPessoa);
                            }
                        }
                        OnPropertyChanged("temItens");
                    }
                }
                // After the local SQLite results are shown, a PessoasGerencia refresh is started.
                GetPessoasDifServidor();
            }
            else
            {
                // An empty list is first filled from the cache, which only has effect under the
                // conditions GetTodasPessoas checks.
                if (ListaTodasPessoas.Count == 0)
                    GetTodasPessoas();
                IEnumerable<Pessoa> pessoa = null;
                // tipoBusca 0 matches by id or any text field; 1 matches an exact CPF or CNPJ
                // number; 2 matches contact fields; any other value matches access card or name.
                if (tipoBusca == 0)
                    pessoa = ListaTodasPessoas.Where(it => it.idPessoa == valorInt
                        || (it.cartaoAcesso == valor || (it.telefone ?? "").ToLower().Contains(valor) || (it.telefone2 ?? "").ToLower().Contains(valor) || (it.fax ?? "").ToLower().Contains(valor) || (it.celular ?? "").ToLower().Contains(valor) || (it.nome ?? "").ToLower().Contains(valor)
                           || ((it.PessoaJuridica != null) && (((it.PessoaJuridica.nomeFantasia ?? "").ToLower().Contains(valor))))));
                else if (tipoBusca == 1)
                    pessoa = ListaTodasPessoas.Where(it => (it.PessoaFisica != null) && (it.PessoaFisica.cpf == valorLong) || ((it.PessoaJuridica != null) && (it.PessoaJuridica.cnpj == valorLong)));
                else if (tipoBusca == 2)
                    pessoa = ListaTodasPessoas.Where(it => ((it.telefone ?? "").ToLower().Contains(valor) || (it.telefone2 ?? "").ToLower().Contains(valor) || (it.fax ?? "").ToLower().Contains(valor) || (it.celular ?? "").ToLower().Contains(valor) || (it.email ?? "").ToLower().Contains(valor) || (it.facebook ?? "").ToLower().Contains(valor)));
                else
                    pessoa = ListaTodasPessoas.Where(it => (it.cartaoAcesso == valor || (it.nome ?? "").ToLower().Contains(valor)));

                // The role filter by onde runs only when exibeTodasPessoas is false. Values 2 to 9
                // pick a role (8 keeps everyone); any other value keeps people who are neither
                // supplier nor carrier, or who are clients. For example, a supplier who is also a
                // client passes that default filter.
                if (!exibeTodasPessoas)
                {
                    if (onde == 2)
                        pessoa = pessoa.Where(it => it.Funcionarios != null);
                    else if (onde == 3)
                        pessoa = pessoa.Where(it => it.Fornecedores != null);
                    else if (onde == 4)
                        pessoa = pessoa.Where(it => it.Empresas != null);
                    else if (onde == 5)
                        pessoa = pessoa.Where(it => it.Transportadoras != null);
                    else if (onde == 6)
                        pessoa = pessoa.Where(it => it.Contador != null);
                    else if (onde == 7)
                        pessoa = pessoa.Where(it => it.Funcionarios != null && it.Funcionarios.vendedor);
                    else if (onde == 8)
                        pessoa = pessoa;
                    else if (onde == 9)
                        pessoa = pessoa.Where(it => it.Empresas != null || it.Fornecedores != null);
                    else
                        pessoa = pessoa.Where(it => (it.Fornecedores == null && it.Transportadoras == null) || it.Clientes != null);
                }

                // Results are sorted by name before paging, so the page holds the first names
                // alphabetically. Rows with idSituacao 500 are dropped after Take, so a page can
                // hold fewer than tamanho rows.
                pessoa = pessoa.OrderBy(it => it.nome);
                int tamanho = DicionariosCurrent.GetTamanhoPaginas();
                try
                {
                    ListaPessoas.Clear();
                    foreach (var item in pessoa.Take(tamanho))
                    {
                        if (item.idSituacao != 500)
                            ListaPessoas.Add(item);
                    }
                    if (!Application.Current.Resources.Contains("novaBuscaPessoa")
                        && !IsolatedStorageSettings.ApplicationSettings.Contains("novaBuscaPessoa"))
                    {
                        if (ListaPessoas.Count > 0)
                            OnPropertyChanged("temItens");
                        LimpaContexto();
                        if (contexto == null)
                            contexto = new DadosContext();
                        // The server query gets the raw palavra, not the lower-cased text, and
                        // uses the same page cap of 100.
                        var query = contexto.GetPessoasByFiltroQuery(onde, palavra, false, tipoBusca);
                        if (DicionariosCurrent.GetTamanhoPaginas() > 100)
                            query = query.Take(100);
                        else
                            query = query.Take(DicionariosCurrent.GetTamanhoPaginas());
                        contexto.Load(query, LoadPessoasCompleto, null);
                        OnPropertyChanged("loadIniciado");
                    }
                    else
                        GetPessoasDifServidor();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Starts a PessoasGerencia refresh; its result comes back through
        /// pGerencia_PropertyChanged.
        /// </summary>
        public void GetPessoasDifServidor()
        {
            pGerencia.ObtemPessoas();
            OnPropertyChanged("loadIniciado");
        }

        /// <summary>
        /// Same as GetPessoasDifServidor, but in SQLite mode the next "listaAtualizada" skips the
        /// pending-id lookup.
        /// </summary>
        public void GetPessoasDifServidorFocus()
        {
            naoDispararTemItens = true;
            pGerencia.ObtemPessoas();
            OnPropertyChanged("loadIniciado");
        }

        /// <summary>
        /// Callback for every domain load. An error is marked as handled and logged locally, and
        /// "loadCompleto" or "loadErro" is raised before the entities are merged.
        /// </summary>
        private void LoadPessoasCompleto(LoadOperation<Pessoa> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                Erros.TrataErros.GravaErroLocal(lo.Error);
                OnPropertyChanged("loadErro");
            }
            else
                OnPropertyChanged("loadCompleto");

            foreach (var item in lo.Entities)
            {
                // Merge by id: a loaded person replaces any older copy and is appended at the end.
                // For example, if person 7 was at index 0, it now sits last in ListaTodasPessoas.
                Pessoa uma = ListaTodasPessoas.FirstOrDefault(it => it.idPessoa == item.idPessoa);
                if (uma != null)
                    ListaTodasPessoas.Remove(uma);
                ListaTodasPessoas.Add(item);
                Pessoa outra = ListaPessoas.FirstOrDefault(it => it.idPessoa == item.idPessoa);
                if (outra != null)
                    ListaPessoas.Remove(outra);
                // A person with idSituacao 500 is kept in the full list but left out of the
                // display list.
                if (item.idSituacao != 500)
                    ListaPessoas.Add(item);
            }

            // Writes the merged list back to the resource and storage cache after every server
            // load.
            SetTodasPessoas();
            
            if (ListaTodasPessoas.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");
            OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// Stores ListaTodasPessoas in application resources and isolated storage, with each
        /// related entity kept in its own list at the same index as its person. Null entries are
        /// added as well, so index i always belongs to person i. It always returns true.
        /// </summary>
        public bool SetTodasPessoas()
        {
            string nomeChave = "listaPessoas";
            if (Application.Current.Resources.Contains(nomeChave))
                Application.Current.Resources.Remove(nomeChave);
            Application.Current.Resources.Add(nomeChave, ListaTodasPessoas);
            ObservableCollection<PessoaFisica> lPessoaFisica = new ObservableCollection<PessoaFisica>();
            ObservableCollection<PessoaJuridica> lPessoaJuridica = new ObservableCollection<PessoaJuridica>();
            ObservableCollection<Municipios> lMunicipio = new ObservableCollection<Municipios>();

            ObservableCollection<Clientes> lCliente = new ObservableCollection<Clientes>();
            ObservableCollection<Funcionarios> lFuncionario = new ObservableCollection<Funcionarios>();
            ObservableCollection<Fornecedores> lFornecedor = new ObservableCollection<Fornecedores>();
            ObservableCollection<Empresas> lEmpresa = new ObservableCollection<Empresas>();
            ObservableCollection<Transportadoras> lTransportadora = new ObservableCollection<Transportadoras>();
            ObservableCollection<Contador> lContador = new ObservableCollection<Contador>();
            foreach (Pessoa item in ListaTodasPessoas)
            {
                lPessoaFisica.Add(item.PessoaFisica);
                lPessoaJuridica.Add(item.PessoaJuridica);
                lMunicipio.Add(item.Municipios);

                lCliente.Add(item.Clientes);
                lFuncionario.Add(item.Funcionarios);
                lFornecedor.Add(item.Fornecedores);
                lEmpresa.Add(item.Empresas);
                lTransportadora.Add(item.Transportadoras);
                lContador.Add(item.Contador);
                
            }
            // The context's entity sets are emptied only after the related objects were gathered
            // above, so the cached lists still hold them.
            if (contexto != null)
            {
                contexto.Pessoas.Clear();
                contexto.PessoaFisicas.Clear();
                contexto.PessoaJuridicas.Clear();
                contexto.Clientes.Clear();
                contexto.Funcionarios.Clear();
                contexto.Fornecedores.Clear();
                contexto.Empresas.Clear();
                contexto.Transportadoras.Clear();
                contexto.Contadors.Clear();
            }
            IsolatedStorageSettings.ApplicationSettings[nomeChave] = ListaTodasPessoas;
            IsolatedStorageSettings.ApplicationSettings[nomeChave + ".PessoaFisica"] = lPessoaFisica;
            IsolatedStorageSettings.ApplicationSettings[nomeChave + ".PessoaJuridica"] = lPessoaJuridica;
            IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Municipio"] = lMunicipio;

            IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Clientes"] = lCliente;
            IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Funcionarios"] = lFuncionario;
            IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Fornecedores"] = lFornecedor;
            IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Empresas"] = lEmpresa;
            IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Transportadoras"] = lTransportadora;
            IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Contador"] = lContador;
            return true;
        }

        /// <summary>
        /// Rebuilds ListaTodasPessoas from isolated storage on a background task. The lista
        /// argument is overwritten by the stored list inside the task, so the caller's variable
        /// stays as it was.
        /// </summary>
        public Task CarregaDoHDAsync(ObservableCollection<Pessoa> lista)
        {
            string nomeChave = "listaPessoas";
            Task task1 = Task.Factory.StartNew(() =>
            {
                lista = (ObservableCollection<Pessoa>)IsolatedStorageSettings.ApplicationSettings[nomeChave];
                var pessoaFisica = (ObservableCollection<PessoaFisica>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".PessoaFisica"];
                var pessoaJuridica = (ObservableCollection<PessoaJuridica>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".PessoaJuridica"];
                var municipio = (ObservableCollection<Municipios>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Municipio"];

                var cliente = (ObservableCollection<Clientes>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Clientes"];
                var funcionario = (ObservableCollection<Funcionarios>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Funcionarios"];
                var fornecedor = (ObservableCollection<Fornecedores>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Fornecedores"];
                var empresa = (ObservableCollection<Empresas>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Empresas"];
                var transportadora = (ObservableCollection<Transportadoras>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Transportadoras"];
                var contador = (ObservableCollection<Contador>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Contador"];

                int r = 0;
                // Related entities are reattached by position r. A failure for one person is
                // swallowed, and the loop moves on to the next person.
                foreach (Pessoa item in lista)
                {
                    try
                    {
                        item.PessoaFisica = pessoaFisica[r];
                        item.PessoaJuridica = pessoaJuridica[r];
                        item.Municipios = municipio[r];
                        item.Clientes = cliente[r];
                        item.Funcionarios = funcionario[r];
                        item.Fornecedores = fornecedor[r];
                        item.Empresas = empresa[r];
                        item.Transportadoras = transportadora[r];
                        item.Contador = contador[r];
                    }
                    catch { }
                    r++;
                }
                // The list is copied first, because lista and ListaTodasPessoas may be the same
                // instance, and clearing one would then empty the other.
                List<Pessoa> copia = lista.ToList();
                ListaTodasPessoas.Clear();
                foreach (Pessoa item in copia)
                {
                    ListaTodasPessoas.Add(item);
                }
            });
            return task1;
        }

        /// <summary>
        /// Refills ListaTodasPessoas from a list that is already in memory, such as the one in
        /// application resources, on a background task.
        /// </summary>
        public Task CarregaDaMEMAsync(ObservableCollection<Pessoa> lista)
        {
            Task task1 = Task.Factory.StartNew(() =>
            {
                List<Pessoa> copia = lista.ToList();
                ListaTodasPessoas.Clear();
                foreach (Pessoa item in copia)
                {
                    ListaTodasPessoas.Add(item);
                }
            });
            return task1;
        }

        /// <summary>
        /// Async variant: it fills ListaTodasPessoas from the resource cache or from storage, then,
        /// when "novaBuscaPessoa" is absent from settings, loads the first page from the server
        /// into LoadPessoasCompleto. Being async void, it gives callers nothing to await.
        /// </summary>
        public async void GetTodasPessoas2()
        {
            // Loading stops when a "carregandoPessoas" resource exists.
            if (Application.Current.Resources.Contains("carregandoPessoas"))
                return;
            string nomeChave = "listaPessoas";
            ObservableCollection<Pessoa> lista = null;
            if (Application.Current.Resources.Contains(nomeChave))
            {
                lista = (ObservableCollection<Pessoa>)Application.Current.Resources[nomeChave];
                await CarregaDaMEMAsync(lista);                
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeChave))
            {
                await CarregaDoHDAsync(lista);               
            }
            else
            {
                lista = new ObservableCollection<Pessoa>();
            }
            if (ListaTodasPessoas != null && ListaTodasPessoas.Count > 0)
                OnPropertyChanged("temItens");

            if (!IsolatedStorageSettings.ApplicationSettings.Contains("novaBuscaPessoa"))
            {
                try
                {
                    LimpaContexto();
                    if (contexto == null)
                        contexto = new DadosContext();
                    var qry = contexto.GetPessoasByFiltroQuery(0, "", false, 0);
                    if (DicionariosCurrent.GetTamanhoPaginas() > 100)
                        qry = qry.Take(100);
                    else
                        qry = qry.Take(DicionariosCurrent.GetTamanhoPaginas());
                    contexto.Load(qry, LoadPessoasCompleto, null);
                    OnPropertyChanged("loadIniciado");
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Synchronous load from the cache only; it starts no server query. It returns early unless
        /// "novaBuscaPessoa" is in settings, and also when in SQLite mode or while
        /// "carregandoPessoas" is set.
        /// </summary>
        public void GetTodasPessoas()
        {
            if (Application.Current.Resources.Contains("carregandoPessoas"))
                return;
            if (!IsolatedStorageSettings.ApplicationSettings.Contains("novaBuscaPessoa"))
                return;
            if (sqlLite)
                return;
            string nomeChave = "listaPessoas";
            ObservableCollection<Pessoa> lista;
            // Application resources are checked first, which avoids reading storage when the list
            // is already in memory.
            if (Application.Current.Resources.Contains(nomeChave))
            {
                lista = (ObservableCollection<Pessoa>)Application.Current.Resources[nomeChave];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeChave))
            {
                lista = (ObservableCollection<Pessoa>)IsolatedStorageSettings.ApplicationSettings[nomeChave];
                var pessoaFisica = (ObservableCollection<PessoaFisica>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".PessoaFisica"];
                var pessoaJuridica = (ObservableCollection<PessoaJuridica>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".PessoaJuridica"];
                var municipio = (ObservableCollection<Municipios>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Municipio"];

                var cliente = (ObservableCollection<Clientes>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Clientes"];
                var funcionario = (ObservableCollection<Funcionarios>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Funcionarios"];
                var fornecedor = (ObservableCollection<Fornecedores>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Fornecedores"];
                var empresa = (ObservableCollection<Empresas>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Empresas"];
                var transportadora = (ObservableCollection<Transportadoras>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Transportadoras"];
                var contador = (ObservableCollection<Contador>)IsolatedStorageSettings.ApplicationSettings[nomeChave + ".Contador"];

                int r = 0;
                // Unlike CarregaDoHDAsync, this loop has no try, so related lists shorter than
                // lista make it throw.
                foreach (Pessoa item in lista)
                {
                    item.PessoaFisica = pessoaFisica[r];
                    item.PessoaJuridica = pessoaJuridica[r];
                    item.Municipios = municipio[r];
                    item.Clientes = cliente[r];
                    item.Funcionarios = funcionario[r];
                    item.Fornecedores = fornecedor[r];
                    item.Empresas = empresa[r];
                    item.Transportadoras = transportadora[r];
                    item.Contador = contador[r];
                    r++;
                }
            }
            else
            {
                lista = new ObservableCollection<Pessoa>();
            }
            List<Pessoa> copia = lista.ToList();
            ListaTodasPessoas.Clear();
            foreach (Pessoa item in copia)
            {
                ListaTodasPessoas.Add(item);
            }
            // "temItens" is raised only when the cache held at least one person; an empty cache
            // raises nothing.
            if (ListaTodasPessoas != null && ListaTodasPessoas.Count > 0)
                OnPropertyChanged("temItens");
        }

        /// <summary>
        /// Empties every entity set of the context, including Municipios, so the next Load returns
        /// only its own results; with no context yet, nothing happens.
        /// </summary>
        public void LimpaContexto()
        {
            if (contexto == null)
                return;
            contexto.Pessoas.Clear();
            contexto.PessoaFisicas.Clear();
            contexto.PessoaJuridicas.Clear();
            contexto.Municipios.Clear();
            contexto.Clientes.Clear();
            contexto.Funcionarios.Clear();
            contexto.Fornecedores.Clear();
            contexto.Empresas.Clear();
            contexto.Transportadoras.Clear();
            contexto.Contadors.Clear();
        }
    }
}
