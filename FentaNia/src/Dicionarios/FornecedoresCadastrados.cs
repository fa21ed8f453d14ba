/*
 * Keeps a local list of suppliers filled from three sources in turn: the application resources,
 * isolated-storage settings, and then the server through DadosContext. GetTodosFornecedores loads
 * the cached copy into ListaTodosFornecedores and starts a full server load. BuscaFornecedor
 * filters that list into ListaFornecedores at once and then asks the server for up to 50 matches.
 * LoadFornecedoresCompleto merges each server result by idFornecedores, writes the merged list
 * back to isolated storage through SetTodosFornecedores, and raises PropertyChanged with status
 * names such as "loadIniciado", "loadErro", "temItens", "semItens" and "Pronto".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;

using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public class FornecedoresCadastrados : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members     
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        /// <summary>
        /// One context serves every server load, and SetTodosFornecedores clears its entity sets
        /// after each merge.
        /// </summary>
        DadosContext contexto;

        public ObservableCollection<Fornecedores> ListaTodosFornecedores
        {
            get
            {
                return _listaTodosFornecedores;
            }

            set
            {
                _listaTodosFornecedores = value;
            }
        }

        /// <summary>
        /// Holds only the result of the last BuscaFornecedor filter and is not refilled by server
        /// merges.
        /// </summary>
        public ObservableCollection<Fornecedores> ListaFornecedores { get; set; }

        private ObservableCollection<Fornecedores> _listaTodosFornecedores = new ObservableCollection<Fornecedores>();

        /// <summary>
        /// Any exception during setup is swallowed, so if DadosContext throws, ListaFornecedores
        /// stays null.
        /// </summary>
        public FornecedoresCadastrados()
        {
            try
            {
                contexto = new DadosContext();

                ListaFornecedores = new ObservableCollection<Fornecedores>();

                GetTodosFornecedores();
            }
            catch
            {
            }

        }

        /// <summary>
        /// With carregarLista false, neither the cache nor the server is read, so
        /// ListaTodosFornecedores stays empty until a search merges server results.
        /// </summary>
        public FornecedoresCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();

                ListaFornecedores = new ObservableCollection<Fornecedores>();

                if (carregarLista)
                {
                    GetTodosFornecedores();
                }
            }
            catch
            {
            }

        }

        public void BuscaFornecedor(string palavra)
        {
            long valorInt = -1;
            // TryParse writes 0 when palavra is not a whole number. The id test below then
            // compares against 0, while "123" also matches idFornecedores 123.
            long.TryParse(palavra, out valorInt);

            // A null or empty palavra becomes "", which every Contains call matches, so such a
            // search lists every local supplier.
            string valor = (palavra ?? "").ToLower();

            // The query is deferred and only runs in the foreach inside the try, so exceptions
            // raised while filtering are caught there.
            var query = from it in ListaTodosFornecedores
                        where (it.Pessoa.nome ?? "").ToLower().Contains(valor) ||
                              (it.Pessoa.telefone ?? "").ToLower().Contains(valor) ||
                              (it.Pessoa.telefone2 ?? "").ToLower().Contains(valor) ||
                              (it.Pessoa.fax ?? "").ToLower().Contains(valor) ||
                              (it.Pessoa.celular ?? "").ToLower().Contains(valor) ||
                              it.idFornecedores == valorInt
                        select it;

            try
            {

                ListaFornecedores.Clear();

                foreach (Fornecedores f in query)
                {
                    ListaFornecedores.Add(f);
                }

                // Only "temItens" is raised here; "semItens" comes from the completion handler
                // after the server replies.
                if (ListaFornecedores.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }
                //fazer uma busca no servidor
                var q = contexto.GetFornecedoresByFiltroQuery(0, palavra, false).Take(50);
                // The load is asynchronous, so local matches appear first and server results are
                // merged later.
                contexto.Load(q, LoadFornecedoresCompleto, null);
                OnPropertyChanged("loadIniciado");

            }
            catch (Exception ex1)
            {
            }
        }

        private void LoadFornecedoresCompleto(LoadOperation<Fornecedores> lo)
        {

            if (lo.HasError)
            {
                // The error is marked handled and the method carries on, so it still merges
                // whatever Entities holds and rewrites the cache.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            //mesclar os dados
            if (lo.Entities.Any())
            {
                // An existing entry with the same id is removed and the new one appended. With
                // [A(1), B(2)] locally and B'(2), C(3) from the server, the list becomes [A, B',
                // C].
                foreach (var item in lo.Entities.OrderBy(it => it.Pessoa.nome))
                {
                    var f = ListaTodosFornecedores.FirstOrDefault(it => it.idFornecedores == item.idFornecedores);

                    if (f != null)
                    {
                        ListaTodosFornecedores.Remove(f);
                    }

                    ListaTodosFornecedores.Add(item);
                }
            }


            // The cache is rewritten after every load, including failed ones.
            SetTodosFornecedores();

            // The count tested is the filtered list's, so these signals describe the last local
            // filter, not the server reply.
            if (ListaFornecedores.Count == 0)
            {
                OnPropertyChanged("semItens");

            }
            else
            {
                OnPropertyChanged("temItens");
            }

            OnPropertyChanged("Pronto");
        }

        
        /// <summary>
        /// Removes the resource entry and does not add it back, so the next GetTodosFornecedores
        /// reads from isolated storage. The method returns true on every path that does not throw.
        /// </summary>
        public Boolean SetTodosFornecedores()
        {
            string nomeResource = "listaFornecedores";
            //verificar se ja existe (para limpar a lista e evitar duplicidades
            if (Application.Current.Resources.Contains(nomeResource))
            {
                Application.Current.Resources.Remove(nomeResource);
            }

            //Limpando para uma nova carga de dados
            if (contexto != null)
            {
                // The context's sets are emptied, while ListaTodosFornecedores keeps its own
                // references to the entities.
                contexto.Fornecedores.Clear();
                contexto.Pessoas.Clear();
                contexto.PessoaFisicas.Clear();
                contexto.PessoaJuridicas.Clear();
            }
            //preparar para que tenham os dados relacionados preenchidos
            ObservableCollection<Pessoa> l_Pessoa = new ObservableCollection<DraleRio.Models.Pessoa>();
            ObservableCollection<PessoaFisica> l_PessoaFisica = new ObservableCollection<DraleRio.Models.PessoaFisica>();
            ObservableCollection<PessoaJuridica> l_PessoaJuridica = new ObservableCollection<DraleRio.Models.PessoaJuridica>();

            // Builds three lists that run in parallel by index. A null PessoaFisica or
            // PessoaJuridica is added as null, which keeps the positions aligned.
            foreach (Fornecedores f in ListaTodosFornecedores)
            {
                l_Pessoa.Add(f.Pessoa);
                l_PessoaFisica.Add(f.Pessoa.PessoaFisica);
                l_PessoaJuridica.Add(f.Pessoa.PessoaJuridica);
            }

            IsolatedStorageSettings.ApplicationSettings[nomeResource] = ListaTodosFornecedores;
            IsolatedStorageSettings.ApplicationSettings[nomeResource + ".Pessoa"] = l_Pessoa;
            IsolatedStorageSettings.ApplicationSettings[nomeResource + ".PessoaFisica"] = l_PessoaFisica;
            IsolatedStorageSettings.ApplicationSettings[nomeResource + ".PessoaJuridica"] = l_PessoaJuridica;

            return true;

        }

        public void GetTodosFornecedores()
        {
            // Resources are checked before isolated storage, and an empty list is used when
            // neither has the key. A server load follows in every case.
            string nomeResource = "listaFornecedores";
            ObservableCollection<Fornecedores> l = new ObservableCollection<Fornecedores>();
            if (Application.Current.Resources.Contains(nomeResource))
            {
                l = (ObservableCollection<Fornecedores>)Application.Current.Resources[nomeResource];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeResource))
                {
                    l = (ObservableCollection<Fornecedores>)IsolatedStorageSettings.ApplicationSettings[nomeResource];

                    ObservableCollection<Pessoa> l_p = (ObservableCollection<Pessoa>)IsolatedStorageSettings.ApplicationSettings[nomeResource + ".Pessoa"];
                    ObservableCollection<PessoaFisica> l_pf = (ObservableCollection<PessoaFisica>)IsolatedStorageSettings.ApplicationSettings[nomeResource + ".PessoaFisica"];
                    ObservableCollection<PessoaJuridica> l_pj = (ObservableCollection<PessoaJuridica>)IsolatedStorageSettings.ApplicationSettings[nomeResource + ".PessoaJuridica"];

                    // The related objects are rejoined by position, which depends on the four
                    // lists being written together, in the same order, by SetTodosFornecedores.
                    int indice = 0;

                    foreach (Fornecedores f in l)
                    {
                        f.Pessoa = l_p[indice];
                        f.Pessoa.PessoaFisica = l_pf[indice];
                        f.Pessoa.PessoaJuridica = l_pj[indice];
                        indice++;
                    }
                }
                else
                {
                    l = new ObservableCollection<Fornecedores>();
                }
            }
            // SetLista fills the existing collection instead of replacing it, so holders of
            // ListaTodosFornecedores keep the same instance.
            SetLista(l);
            //Ou buscar os dados no servidor...
            try
            {

                EntityQuery<Fornecedores> q = contexto.GetFornecedoresQuery();
                contexto.Load(q, LoadFornecedoresCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex1)
            {
            }

        }

        private void SetLista(ObservableCollection<Fornecedores> l)
        {
            // Copying first keeps the loop valid even when l is the very collection being cleared.
            List<Fornecedores> copia = l.ToList();
            ListaTodosFornecedores.Clear();
            foreach (Fornecedores f in copia)
            {
                ListaTodosFornecedores.Add(f);
            }

            // "temItens" reflects the current filter result, not the contents of l.
            if (ListaFornecedores != null && (ListaFornecedores.Count > 0))
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
