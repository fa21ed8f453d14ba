/*
 * Downloads person records from a RIA Services DadosContext in pages and stores them locally. The
 * records go either into ten index-aligned collections in IsolatedStorageSettings or through
 * UtilSQLite, depending on a setting of the current company. ObtemPessoas starts a sync, which an
 * application-wide "carregandoPessoas" resource guards, and issues the first query.
 * LoadPessoaCompleto is the completion callback for every page: it gathers the results and
 * requests the next page with Skip until the server's total count is reached. At the end
 * SetTodasPessoas merges the people into the cached collections, or UtilSQLite.InsertPessoa writes
 * the converted records, and the outcome is reported only through PropertyChanged names such as
 * "erro", "listaAtualizada" and "semMudancas".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using System.ComponentModel;
using System.Collections.ObjectModel;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Linq;
using System.IO.IsolatedStorage;
using Wintellect.Sterling;
using FentaNia.MyModels;
using FentaNia.Helpers;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Fields below carry paging state between ObtemPessoas and the asynchronous LoadPessoaCompleto
    /// callbacks; ObtemPessoas resets them at the start of each sync.
    /// </summary>
    public class PessoasGerencia : INotifyPropertyChanged
    {
        #region " INotifyPropertyChanged"
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // Copies the delegate to a local so a subscriber removed between the null check and
            // the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        /// <summary>
        /// Skip offset for the next page; after the last page it equals total. Reset to 0 by
        /// ObtemPessoas.
        /// </summary>
        private int posicao = 0;
        /// <summary>
        /// Server TotalEntityCount taken from the first page; null until then, and compared with
        /// every later page to detect that the result set changed during paging.
        /// </summary>
        private int? total = null;
        /// <summary>
        /// Page size; ObtemPessoas replaces it with the configured value, capped at 200.
        /// </summary>
        private int tamanhoQuery = 10;
        /// <summary>
        /// A new context is created per sync; it is emptied by LimparContexto and set to null when
        /// paging ends or aborts.
        /// </summary>
        private ZenviRix.Services.DadosContext contexto;
        /// <summary>
        /// Last sync time read at the start of ObtemPessoas; used as the lower bound passed to
        /// GetPessoaSincQuery for every page of that sync.
        /// </summary>
        private DateTime? dataAtualizacao = null;
        /// <summary>
        /// People gathered across all pages on the isolated-storage path; SetTodasPessoas merges
        /// them into the cache.
        /// </summary>
        private List<Pessoa> listaPessoas;
        /// <summary>
        /// Converted records gathered across pages on the SQLite path; written in one InsertPessoa
        /// call, then cleared.
        /// </summary>
        private List<PessoaLocal> listaResposta = new List<PessoaLocal>();
        /// <summary>
        /// Selects the SQLite path; LoadPessoaCompleto reads it for each page.
        /// </summary>
        private bool sqlLite = false;

        /// <summary>
        /// Last-update time this instance has already seen, used by ObtemPessoas to notice a sync
        /// finished elsewhere.
        /// </summary>
        private DateTime? dataUltAtu;

        public PessoasGerencia() 
        {
            dataUltAtu = DicionariosCurrent.GetUltimaAtualizacaoPessoas();
        }

        public void ObtemPessoas()
        {
            dataAtualizacao = DicionariosCurrent.GetUltimaAtualizacaoPessoas();

            // Fires "listaAtualizada" when the stored date moved since this instance last looked,
            // even if a sync is already running and the method returns below. Both dates must be
            // non-null, so if none existed at construction this never fires.
            if (dataUltAtu != null && dataAtualizacao != null && dataAtualizacao != dataUltAtu )
            {
                dataUltAtu = dataAtualizacao;
                OnPropertyChanged("listaAtualizada");
            }

            // The flag lives in application-wide resources, so it blocks a second sync from any
            // instance; every terminal branch of LoadPessoaCompleto and SetTodasPessoas removes
            // it.
            if (Application.Current.Resources.Contains("carregandoPessoas"))
            {
                return;
            }

            Application.Current.Resources.Add("carregandoPessoas", 1);
            this.posicao = 0;
            this.total = null;

            // Example: a configured size of 500 becomes 200, so 450 records are fetched in three
            // requests of 200, 200 and 50.
            tamanhoQuery = DicionariosCurrent.GetTamanhoPaginas();

            if (tamanhoQuery > 200)
            {
                tamanhoQuery = 200;
            }
            listaPessoas = new List<Pessoa>();

            contexto = new DadosContext();

            EntityQuery<Pessoa> query;

            // Without a previous sync date the query starts from DateTime.MinValue; the upper
            // bound is the current time.
            if (dataAtualizacao != null)
            {
                query = contexto.GetPessoaSincQuery((DateTime)dataAtualizacao, DateTime.Now);
            }
            else
            {
                query = contexto.GetPessoaSincQuery(DateTime.MinValue, DateTime.Now);
            }

            // The total count is needed because LoadPessoaCompleto decides how many pages to
            // request from TotalEntityCount. The first request takes only one page; the load is
            // asynchronous and completes in LoadPessoaCompleto.
            query.IncludeTotalCount = true;
            query = query.Take(tamanhoQuery);


            // Load o data in the normal fashion
            contexto.Load(query, LoadPessoaCompleto, null);
            // Raises a notification named "..." once the first request is issued; later pages
            // report "posicao - total" instead.
            OnPropertyChanged("...");

            // listaResposta and sqlLite are set after Load is issued; LoadPessoaCompleto reads
            // them when the page arrives.
            listaResposta = new List<PessoaLocal>();

            Empresas empresaa = DicionariosCurrent.GetEmpresaCurrent();

            // The "pdv" resource chooses which company setting applies, buscaProdPdv or
            // buscaProdAdm; the value 4 selects SQLite storage. sqlLite is only ever set to true
            // here.
            if (Application.Current.Resources.Contains("pdv"))
            {
                if (empresaa != null && empresaa.buscaProdPdv == 4)
                {
                    sqlLite = true;
                }
            }
            else if (empresaa != null && empresaa.buscaProdAdm == 4)
            {
                sqlLite = true;
            }
        }

        /// <summary>
        /// Callback for every page load. It stores the page, checks the total count, advances
        /// posicao, and then either finishes the sync or issues the next Skip/Take query with
        /// itself as callback again.
        /// </summary>
        private void LoadPessoaCompleto(LoadOperation<Pessoa> lo)
        {
            // A failed page aborts the whole sync: the error is marked handled so it is not
            // rethrown, logged, reported as "erro", and the in-progress flag is cleared so a later
            // ObtemPessoas can retry.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                Erros.TrataErros.GravaErroLocal(lo.Error);
                OnPropertyChanged("erro");
                if (Application.Current.Resources.Contains("carregandoPessoas"))
                {
                    Application.Current.Resources.Remove("carregandoPessoas");
                }

                return;
            }

            // On the isolated-storage path the page's entities are appended to listaPessoas; on
            // the SQLite path each is converted to a PessoaLocal and kept in listaResposta.
            if (this.sqlLite == false)
            {
                ParamPessoaThread param = new ParamPessoaThread();

                param.ObjLista = this.listaPessoas;
                param.ObjLoad = lo.Entities.ToList();
                GravaResposta(param);
            }
            else
            {
                if (lo.Entities.Any())
                {
                    foreach (Pessoa item in lo.Entities)
                    {
                        listaResposta.Add(UtilSQLite.GetPessoaLocalByPessoa(item));
                    }
                }
            }


            // The first page fixes the expected total; any later page reporting a different count
            // aborts with "erro", because Skip offsets computed from the old count would no longer
            // line up.
            if (total == null)
            {
                total = lo.TotalEntityCount;
            }
            else
            {
                if (total != lo.TotalEntityCount)
                {
                    OnPropertyChanged("erro");
                    if (Application.Current.Resources.Contains("carregandoPessoas"))
                    {
                        Application.Current.Resources.Remove("carregandoPessoas");
                    }
                    LimparContexto();
                    contexto = null;
                    return;
                }
            }

            // posicao advances by a full page or stops exactly at total. Example with total 25 and
            // page 10: 0 becomes 10, then 20, then 25, giving three requests.
            if (posicao + tamanhoQuery < total)
            {
                posicao = posicao + tamanhoQuery;
            }
            else
            {
                posicao = posicao + ((int)total - posicao);
            }

            // All records received and at least one exists: finish with the path chosen by
            // sqlLite, then empty and drop the context.
            if (posicao >= total && total > 0)
            {
                if (!this.sqlLite)
                {
                    // SetTodasPessoas clears the in-progress flag and raises its own
                    // notifications.
                    SetTodasPessoas();
                }
                else
                {
                    // The last-update time is saved only when the SQLite insert succeeds, so a
                    // failed insert leaves the next sync starting from the same date.
                    if (!UtilSQLite.InsertPessoa(this.listaResposta))
                    {
                        OnPropertyChanged("erro");
                    }
                    else
                    {
                        DicionariosCurrent.SetUltimaAtualizacaoPessoas(DateTime.Now);
                        OnPropertyChanged("listaAtualizada");
                    }

                    this.listaResposta.Clear();
                    if (Application.Current.Resources.Contains("carregandoPessoas"))
                    {
                        Application.Current.Resources.Remove("carregandoPessoas");
                    }
                }
                // Runs after SetTodasPessoas has detached the entities it keeps, and releases
                // whatever the context still tracks.
                LimparContexto();
                contexto = null;
            } else if (posicao >= total && total == 0)
            {
                // A zero total means nothing changed since the last sync: the flag is cleared and
                // "semMudancas" is raised, without touching the stored date.
                if (Application.Current.Resources.Contains("carregandoPessoas"))
                {
                    Application.Current.Resources.Remove("carregandoPessoas");
                }
                OnPropertyChanged("semMudancas");
                LimparContexto();
                contexto = null;
            } else 
            {
                // More pages remain: the same date range is queried again, skipping the posicao
                // records already received.
                EntityQuery<Pessoa> query;

                if (dataAtualizacao != null)
                {
                    query = contexto.GetPessoaSincQuery((DateTime)dataAtualizacao, DateTime.Now);
                }
                else
                {
                    query = contexto.GetPessoaSincQuery(DateTime.MinValue, DateTime.Now);
                }

                query.IncludeTotalCount = true;
                query = query.Skip(posicao).Take(tamanhoQuery);

                // Load o data in the normal fashion

                contexto.Load(query, LoadPessoaCompleto, null);
                // The property name carries the progress, for example "10 - 25" after the first of
                // three pages.
                OnPropertyChanged(posicao + " - " + total);
            }
        }

        /// <summary>
        /// Empties every entity set the sync can fill. contexto must be non-null, so callers run
        /// this before setting it to null.
        /// </summary>
        private void LimparContexto()
        {
            contexto.Pessoas.Clear();
            contexto.PessoaFisicas.Clear();
            contexto.PessoaJuridicas.Clear();
            contexto.Clientes.Clear();
            contexto.Fornecedores.Clear();
            contexto.Transportadoras.Clear();
            contexto.Contadors.Clear();
            contexto.Empresas.Clear();
            contexto.Funcionarios.Clear();
            contexto.Municipios.Clear();
        }

        /// <summary>
        /// Appends ObjLoad to ObjLista. The parameter must be a ParamPessoaThread; any other object
        /// makes the cast yield null and the loop throw.
        /// </summary>
        public void GravaResposta(object param)
        {
            ParamPessoaThread objTipo = (param as ParamPessoaThread);

            foreach (Pessoa aux in objTipo.ObjLoad)
            {
                objTipo.ObjLista.Add(aux);
            }
        }

        /// <summary>
        /// Merges the downloaded people into the cached lists. The cache holds ten collections kept
        /// aligned by index: position i of each related list belongs to the Pessoa at position i.
        /// People that were downloaded again replace their cached copies, then the result is stored
        /// in application resources and IsolatedStorageSettings.
        /// </summary>
        public void SetTodasPessoas() 
        {
            try
            {
                ObservableCollection<Pessoa> ListaPessoaaNew = new ObservableCollection<Pessoa>();
                ObservableCollection<PessoaFisica> ListaPessoaFisicaNew = new ObservableCollection<PessoaFisica>();
                ObservableCollection<PessoaJuridica> ListaPessoaJuridicaNew = new ObservableCollection<PessoaJuridica>();
                ObservableCollection<Municipios> ListaMunicipioNew = new ObservableCollection<Municipios>();
                ObservableCollection<Clientes> ListaClientesNew = new ObservableCollection<Clientes>();
                ObservableCollection<Funcionarios> ListaFuncionariosNew = new ObservableCollection<Funcionarios>();
                ObservableCollection<Fornecedores> ListaFornecedoresNew = new ObservableCollection<Fornecedores>();
                ObservableCollection<Empresas> ListaEmpresasNew = new ObservableCollection<Empresas>();
                ObservableCollection<Transportadoras> ListaTransportadorasNew = new ObservableCollection<Transportadoras>();
                ObservableCollection<Contador> ListaContadorNew = new ObservableCollection<Contador>();

                // Only the "listaPessoas" key is checked; the other nine are read as if present,
                // and a missing one throws into the catch below.
                if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPessoas"))
                {
                    ListaPessoaaNew = (ObservableCollection<Pessoa>)IsolatedStorageSettings.ApplicationSettings["listaPessoas"];
                    ListaPessoaFisicaNew = (ObservableCollection<PessoaFisica>)IsolatedStorageSettings.ApplicationSettings["listaPessoas.PessoaFisica"];
                    ListaPessoaJuridicaNew = (ObservableCollection<PessoaJuridica>)IsolatedStorageSettings.ApplicationSettings["listaPessoas.PessoaJuridica"];
                    ListaMunicipioNew = (ObservableCollection<Municipios>)IsolatedStorageSettings.ApplicationSettings["listaPessoas.Municipio"];
                    ListaClientesNew = (ObservableCollection<Clientes>)IsolatedStorageSettings.ApplicationSettings["listaPessoas.Clientes"];
                    ListaFuncionariosNew = (ObservableCollection<Funcionarios>)IsolatedStorageSettings.ApplicationSettings["listaPessoas.Funcionarios"];
                    ListaFornecedoresNew = (ObservableCollection<Fornecedores>)IsolatedStorageSettings.ApplicationSettings["listaPessoas.Fornecedores"];
                    ListaEmpresasNew = (ObservableCollection<Empresas>)IsolatedStorageSettings.ApplicationSettings["listaPessoas.Empresas"];
                    ListaTransportadorasNew = (ObservableCollection<Transportadoras>)IsolatedStorageSettings.ApplicationSettings["listaPessoas.Transportadoras"];
                    ListaContadorNew = (ObservableCollection<Contador>)IsolatedStorageSettings.ApplicationSettings["listaPessoas.Contador"];
                }

                // The loop walks a copy while removing from the live collections, so i tracks the
                // current position in the shrinking lists rather than in the copy.
                var itemsCopy = ListaPessoaaNew.ToList();
                int i = 0;

                foreach (var item in itemsCopy)
                {
                    var pess = listaPessoas.FirstOrDefault(it => it.idPessoa == item.idPessoa);
                    if (pess != null)
                    {
                        // A cached person that was downloaded again is dropped from all ten lists
                        // at the same index to keep them aligned. Example: cached ids 1, 2, 3 and
                        // id 2 downloaded; id 2 is removed at index 1, i goes back to 0 and then
                        // up to 1, where id 3 now sits.
                        ListaPessoaaNew.RemoveAt(i);
                        ListaPessoaFisicaNew.RemoveAt(i);
                        ListaPessoaJuridicaNew.RemoveAt(i);
                        ListaMunicipioNew.RemoveAt(i);
                        ListaClientesNew.RemoveAt(i);
                        ListaFuncionariosNew.RemoveAt(i);
                        ListaFornecedoresNew.RemoveAt(i);
                        ListaEmpresasNew.RemoveAt(i);
                        ListaTransportadorasNew.RemoveAt(i);
                        ListaContadorNew.RemoveAt(i);

                        i--;
                    }
                    else
                    {
                        // Cached people that are kept get their related entities back from the
                        // parallel lists, where they are stored separately.
                        item.PessoaFisica = ListaPessoaFisicaNew[i];
                        item.PessoaJuridica = ListaPessoaJuridicaNew[i];
                        item.Municipios = ListaMunicipioNew[i];
                        item.Clientes = ListaClientesNew[i];
                        item.Funcionarios = ListaFuncionariosNew[i];
                        item.Fornecedores = ListaFornecedoresNew[i];
                        item.Empresas = ListaEmpresasNew[i];
                        item.Transportadoras = ListaTransportadorasNew[i];
                        item.Contador = ListaContadorNew[i];
                    }
                    i++;
                }

                // Each downloaded person and its nine related entities are appended in the same
                // order, so the new entries stay index-aligned. Null related entities are appended
                // too, to keep positions matching.
                foreach (var item in listaPessoas)
                {
                    // Each related entity is captured before detaching, so it can be stored and
                    // reassigned afterwards.
                    PessoaFisica FisicaReturn = item.PessoaFisica;
                    if (item.PessoaFisica != null && contexto.PessoaFisicas.Contains(item.PessoaFisica))
                    {
                        // Detaching removes the entity from the context's tracking, so the
                        // LimparContexto call that follows does not affect the stored copy.
                        contexto.PessoaFisicas.Detach(item.PessoaFisica);
                    }
                    ListaPessoaFisicaNew.Add(FisicaReturn);

                    PessoaJuridica PessoaJReturn = item.PessoaJuridica;
                    if (item.PessoaJuridica != null && contexto.PessoaJuridicas.Contains(item.PessoaJuridica))
                    {
                        contexto.PessoaJuridicas.Detach(item.PessoaJuridica);
                    }
                    ListaPessoaJuridicaNew.Add(PessoaJReturn);

                    Municipios CidadeReturn = item.Municipios;
                    if (item.Municipios != null && contexto.Municipios.Contains(item.Municipios))
                    {
                        contexto.Municipios.Detach(item.Municipios);
                    }
                    ListaMunicipioNew.Add(CidadeReturn);

                    Clientes ClienteReturn = item.Clientes;
                    if (item.Clientes != null && contexto.Clientes.Contains(item.Clientes))
                    {
                        contexto.Clientes.Detach(item.Clientes);
                    }
                    ListaClientesNew.Add(ClienteReturn);

                    Funcionarios FuncionarioReturn = item.Funcionarios;
                    if (item.Funcionarios != null && contexto.Funcionarios.Contains(item.Funcionarios))
                    {
                        contexto.Funcionarios.Detach(item.Funcionarios);
                    }
                    ListaFuncionariosNew.Add(FuncionarioReturn);

                    Fornecedores FornecedorReturn = item.Fornecedores;
                    if (item.Fornecedores != null && contexto.Fornecedores.Contains(item.Fornecedores))
                    {
                        contexto.Fornecedores.Detach(item.Fornecedores);
                    }
                    ListaFornecedoresNew.Add(FornecedorReturn);

                    Empresas EmpresaReturn = item.Empresas;
                    if (item.Empresas != null && contexto.Empresas.Contains(item.Empresas))
                    {
                        contexto.Empresas.Detach(item.Empresas);
                    }
                    ListaEmpresasNew.Add(EmpresaReturn);

                    Transportadoras TransportadorasReturn = item.Transportadoras;
                    if (item.Transportadoras != null && contexto.Transportadoras.Contains(item.Transportadoras))
                    {
                        contexto.Transportadoras.Detach(item.Transportadoras);
                    }
                    ListaTransportadorasNew.Add(TransportadorasReturn);

                    Contador ContadorReturn = item.Contador;
                    if (item.Contador != null && contexto.Contadors.Contains(item.Contador))
                    {
                        contexto.Contadors.Detach(item.Contador);
                    }
                    ListaContadorNew.Add(ContadorReturn);

                    Pessoa PessoaReturn = item;
                    if (PessoaReturn != null && contexto.Pessoas.Contains(item))
                    {
                        // The Pessoa itself is detached last, after its related entities.
                        contexto.Pessoas.Detach(item);
                    }
                    ListaPessoaaNew.Add(item);

                    // Reassigns the captured references after all detaches, so the stored Pessoa
                    // carries its related entities again.
                    item.PessoaFisica = FisicaReturn;
                    item.PessoaJuridica = PessoaJReturn;
                    item.Municipios = CidadeReturn;
                    item.Clientes = ClienteReturn;
                    item.Funcionarios = FuncionarioReturn;
                    item.Fornecedores = FornecedorReturn;
                    item.Empresas = EmpresaReturn;
                    item.Transportadoras = TransportadorasReturn;
                    item.Contador = ContadorReturn;
                }

                // The in-memory resource is removed before Add, because Add would fail on an
                // existing key.
                if (Application.Current.Resources.Contains("listaPessoas"))
                {
                    Application.Current.Resources.Remove("listaPessoas");
                }

                Application.Current.Resources.Add("listaPessoas", ListaPessoaaNew);
                // All ten lists are written together so their indexes stay in step; Save persists
                // them along with the new last-update time.
                IsolatedStorageSettings.ApplicationSettings["listaPessoas"] = ListaPessoaaNew;
                IsolatedStorageSettings.ApplicationSettings["listaPessoas.PessoaFisica"] = ListaPessoaFisicaNew;
                IsolatedStorageSettings.ApplicationSettings["listaPessoas.PessoaJuridica"] = ListaPessoaJuridicaNew;
                IsolatedStorageSettings.ApplicationSettings["listaPessoas.Municipio"] = ListaMunicipioNew;
                IsolatedStorageSettings.ApplicationSettings["listaPessoas.Clientes"] = ListaClientesNew;
                IsolatedStorageSettings.ApplicationSettings["listaPessoas.Funcionarios"] = ListaFuncionariosNew;
                IsolatedStorageSettings.ApplicationSettings["listaPessoas.Fornecedores"] = ListaFornecedoresNew;
                IsolatedStorageSettings.ApplicationSettings["listaPessoas.Empresas"] = ListaEmpresasNew;
                IsolatedStorageSettings.ApplicationSettings["listaPessoas.Transportadoras"] = ListaTransportadorasNew;
                IsolatedStorageSettings.ApplicationSettings["listaPessoas.Contador"] = ListaContadorNew;
                DicionariosCurrent.SetUltimaAtualizacaoPessoas(DateTime.Now);
                IsolatedStorageSettings.ApplicationSettings.Save();
                if (Application.Current.Resources.Contains("carregandoPessoas"))
                {
                    Application.Current.Resources.Remove("carregandoPessoas");
                }
                // Listeners learn of the new cache only after it has been saved and the flag
                // cleared.
                OnPropertyChanged("listaAtualizada");


            }
            catch(Exception ex)
            {
                // Any failure while merging or saving is reported as "erro" and logged, and the
                // in-progress flag is still cleared so a later sync can start.
                OnPropertyChanged("erro");
                Erros.TrataErros.GravaErroLocal(ex);

                if (Application.Current.Resources.Contains("carregandoPessoas"))
                {
                    Application.Current.Resources.Remove("carregandoPessoas");
                }
            }
        }

        /// <summary>
        /// Deletes the in-memory people list and each cached settings key that exists; absent keys
        /// are skipped. It neither saves the settings nor changes the stored last-update date.
        /// </summary>
        public static void RemoveListaPessoas()
        {
            if (Application.Current.Resources.Contains("listaPessoas"))
            {
                Application.Current.Resources.Remove("listaPessoas");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPessoas"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaPessoas");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPessoas.PessoaFisica"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaPessoas.PessoaFisica");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPessoas.PessoaJuridica"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaPessoas.PessoaJuridica");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPessoas.Municipio"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaPessoas.Municipio");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPessoas.Pais"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaPessoas.Pais");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPessoas.Clientes"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaPessoas.Clientes");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPessoas.Funcionarios"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaPessoas.Funcionarios");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPessoas.Fornecedores"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaPessoas.Fornecedores");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPessoas.Empresas"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaPessoas.Empresas");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPessoas.Transportadoras"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaPessoas.Transportadoras");
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPessoas.Contador"))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaPessoas.Contador");
            }
        }

        /// <summary>
        /// Carries one loaded page (ObjLoad) and the list to append it to (ObjLista) into
        /// GravaResposta.
        /// </summary>
        public class ParamPessoaThread
        {
            public ParamPessoaThread()
            {

            }

            public IEnumerable<Pessoa> ObjLoad
            {
                get;
                set;
            }

            public List<Pessoa> ObjLista
            {
                get;
                set;
            }


        }
    }
}
