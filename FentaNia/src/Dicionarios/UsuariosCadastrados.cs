/*
 * Keeps a list of users that lasts between sessions. GetTodosUsuario first fills ListaTodosUsuario
 * from the application resource "listaUsuarios" or, if that is absent, from isolated storage, and
 * then asks the server for up to 50 users. When the load finishes, LoadUsuarioCompleto merges the
 * results by case-insensitive name, drops local users the server did not return, and
 * SetTodosUsuario writes the list back to both caches. Progress reaches listeners as
 * PropertyChanged events with status names such as "loadIniciado", "loadErro", "loadCompleto",
 * "temItens", "semItens" and "Pronto", not property names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.MyModels;
using ZenviRix.Services;
using System.IO.IsolatedStorage;
using System.ComponentModel;

namespace FentaNia.Dicionarios
{
    public class UsuariosCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local first, so a listener that unsubscribes between the null
        /// check and the call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public ObservableCollection<Usuario> ListaTodosUsuario
        {
            get { return _listaTodosUsuario; }
            set { _listaTodosUsuario = value; }
        }
        private ObservableCollection<Usuario> _listaTodosUsuario = new ObservableCollection<Usuario>();
        /// <summary>
        /// Only the parameterless constructor creates this collection, so after the bool
        /// constructor it stays null.
        /// </summary>
        public ObservableCollection<Usuario> ListaUsuario { get; set; }

        /// <summary>
        /// Any exception here is swallowed, including one from building the context, so the object
        /// can exist with contexto still null.
        /// </summary>
        public UsuariosCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                ListaUsuario = new ObservableCollection<Usuario>();
                GetTodosUsuario();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Passing false skips both the cache read and the server query, and ListaTodosUsuario
        /// stays empty until GetTodosUsuario is called.
        /// </summary>
        public UsuariosCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista == true)
                {
                    GetTodosUsuario();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs when the asynchronous load started in GetTodosUsuario finishes. On an error, the
        /// error is marked handled so it is not rethrown, and the merge still runs over whatever
        /// entities came back.
        /// </summary>
        void LoadUsuarioCompleto(LoadOperation<Usuario> lo)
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

            // If the current user has the same name as a loaded user, it is replaced by the fresh
            // instance. For example, a stored "Ana" is swapped for the server's "ANA".
            Usuario userCurrent = DicionariosCurrent.GetUsuarioCurrent();
            foreach (var item in lo.Entities)
            {
                // Names are compared in lower case, so "Joao" and "joao" count as one user. The
                // local entry is replaced, not duplicated.
                var usuarioItem = ListaTodosUsuario.FirstOrDefault(it => it.Nome.ToLower() == item.Nome.ToLower());
                if (usuarioItem != null)
                {
                    ListaTodosUsuario.Remove(usuarioItem);
                }
                ListaTodosUsuario.Add(item);
                if (userCurrent != null && userCurrent.Nome.ToLower() == item.Nome.ToLower())
                {
                    DicionariosCurrent.SetUsuarioCurrent(item);
                }
            }
            // This is skipped when the server returns nothing, so an empty or failed load never
            // empties the local list.
            if (lo.Entities.Any())
            {
                //REMOVE INEXISTENTES NO WEB 
                var entities = lo.Entities.Select(it => it.Nome);

                // This check uses an exact, case-sensitive name. Entries just replaced by server
                // instances carry the server's spelling, so they pass it.
                var filtrado = ListaTodosUsuario.Where(it => !entities.Contains(it.Nome)).ToList();

                foreach (var item in filtrado)
                {
                    ListaTodosUsuario.Remove(item);
                }
            }
            SetTodosUsuario();
            if (ListaTodosUsuario.Count == 0)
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
        /// Publishes ListaTodosUsuario under "listaUsuarios" in both the application resources and
        /// isolated storage, and empties the context's Usuarios set. The loaded objects stay
        /// reachable through the list. It returns true on every path.
        /// </summary>
        public bool SetTodosUsuario()
        {
            string nomeLista = "listaUsuarios";
            // The old entry is removed first because adding a key that already exists to a
            // resource dictionary throws.
            if (Application.Current.Resources.Contains(nomeLista))
            {
                Application.Current.Resources.Remove(nomeLista);
            }
            if (contexto != null)
            {
                contexto.Usuarios.Clear();
            }

            Application.Current.Resources.Add(nomeLista, ListaTodosUsuario);

            IsolatedStorageSettings.ApplicationSettings[nomeLista] = ListaTodosUsuario;
            return true;
        }
        public void GetTodosUsuario()
        {
            string nomeLista = "listaUsuarios";
            ObservableCollection<Usuario> lista = new ObservableCollection<Usuario>();
            // Application resources take priority over isolated storage. If neither holds the key,
            // lista stays empty.
            if (Application.Current.Resources.Contains(nomeLista))
            {
                lista = (ObservableCollection<Usuario>)Application.Current.Resources[nomeLista];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeLista))
                {
                    lista = (ObservableCollection<Usuario>)IsolatedStorageSettings.ApplicationSettings[nomeLista];
                }
            }

            // The copy is needed because lista may be the same instance as ListaTodosUsuario,
            // which SetTodosUsuario stored. Clearing it would then empty the source before the
            // loop reads it.
            List<Usuario> copia = lista.ToList();
            ListaTodosUsuario.Clear();
            foreach (var item in copia)
            {
                ListaTodosUsuario.Add(item);
            }

            if (ListaTodosUsuario != null && ListaTodosUsuario.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            //busca online

            try
            {
                var query = contexto.GetUsuariosQuery();
                // Only 50 users are requested, so local users outside the returned batch are
                // removed in LoadUsuarioCompleto.
                query = query.Take(50);
                // Load returns at once, and "loadIniciado" is raised before any result arrives. If
                // creating or starting the query throws, the exception is swallowed and no status
                // event is raised.
                contexto.Load<Usuario>(query, (e) => LoadUsuarioCompleto(e), null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex)
            {
            }
        }
    }
}
