/*
 * Client-side login flow for SiAdm. It reports outcomes only by raising PropertyChanged with names
 * such as "usuarioAutenticado", "pedirLogin", "falhaLogin" and "logoutUsuario".
 * CarregaUsuarioLogado reuses the cached current user when manterLogado is set; otherwise it asks
 * the server for the session user. Logar sends the credentials. If the server call fails, the
 * typed password's SHA-1 hash is compared with the cached user list in isolated storage. Every
 * successful path ends in UsuarioAutenticado, which builds the Usuario, refreshes the cached list
 * and restricts users lacking the administrador role.
 */
using System;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using DraleRio.Models;
using DraleRio.MyModels;
using FentaNia.Autenticacao;
using FentaNia.Criptografia;
using FentaNia.Erros;
using FentaNia.Helpers;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ComponentModel;
using FentaNia.Dicionarios;

namespace SiAdm
{
    /// <summary>
    /// A single instance is created in App.Application_Startup and shared as the "fazLogin"
    /// resource. Its notification names act as signals, not as bindable property values.
    /// </summary>
    public class FazLogin : INotifyPropertyChanged
    {
        /// <summary>
        /// Stored by Logar only for the offline fallback in LoginOperation_Completed, which runs
        /// after the server answers.
        /// </summary>
        private string nome, senha;

        /// <summary>
        /// The last user built by UsuarioAutenticado, or the cached entry looked up during an
        /// offline attempt, which may be null.
        /// </summary>
        private Usuario usuarioLocal;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate first keeps the null check and the call on the same handler
            // list, even if a listener unsubscribes in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public FazLogin()
        {

        }

        /// <summary>
        /// A locally remembered user takes priority. Only otherwise is the server asked for the
        /// session user, and its answer arrives in Application_UserLoaded.
        /// </summary>
        public void CarregaUsuarioLogado()
        {
            ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            // Example: with pg.manterLogado true, "listaUsuarios" stored and a current user
            // cached, UsuarioAutenticado runs with that user and no server call. If any of these
            // is missing, the flow falls through to LoadUser.
            if(pg != null && pg.manterLogado)
            {
                if(!IsolatedStorageSettings.ApplicationSettings.Contains("listaUsuarios"))
                {
                }else
                {                  
                    usuarioLocal = DicionariosCurrent.GetUsuarioCurrent();
                    if (usuarioLocal != null)
                    {
                        UsuarioAutenticado(usuarioLocal);
                        return;
                    }
                }
            }

            WebContext.Current.Authentication.LoadUser(Application_UserLoaded, null);
            // Raised after LoadUser returns, before its callback has reported.
            OnPropertyChanged("carregandoUsuario");
        }


        private void Application_UserLoaded(LoadUserOperation operation)
        {
            // On error, "erroCarregaUsuario" is raised. Execution then falls through, so
            // "pedirLogin" is raised as well.
            if (operation.HasError)
            {
                operation.MarkErrorAsHandled();
                OnPropertyChanged("erroCarregaUsuario");
            }
            else
            {
                // A user that loads without error but is not authenticated also ends in
                // "pedirLogin".
                if (WebContext.Current.User.IsAuthenticated)
                {
                    UsuarioAutenticado(null);
                    return;
                }
            }
            OnPropertyChanged("pedirLogin");
        }



        //Faz login no website
        public void Logar(string nome, string senha, bool persiste)
        {
            // Stored before the server call, because the offline fallback needs the typed name and
            // password once the callback fires.
            this.nome = nome;
            this.senha = senha;

            // persiste is the LoginParameters persistence flag. The last argument is the custom
            // data, here null.
            WebContext.Current.Authentication.Login(new LoginParameters(nome, senha, persiste, null), LoginOperation_Completed, null);
        }

        //Faz logout do website
        public void Logout()
        {
            try
            {
                // The cached current user is removed before the server logout, so a later
                // CarregaUsuarioLogado will not reuse it even if the server call fails.
                DicionariosCurrent.RemoveUsuarioCurrent();
                WebContext.Current.Authentication.Logout(LogoutOperation_Completed, null);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Only a completed, error-free logout raises "logoutUsuario". Errors are marked handled so
        /// the operation does not surface them as unhandled exceptions.
        /// </summary>
        private void LogoutOperation_Completed(LogoutOperation logoutOperation)
        {
            if (logoutOperation.HasError)
            {
                logoutOperation.MarkErrorAsHandled();
            }
            else if (logoutOperation.IsComplete)
            {
                OnPropertyChanged("logoutUsuario");
            }
            else if (!logoutOperation.IsCanceled)
            {
            }
        }

        /// <summary>
        /// Builds the Usuario in two steps. First it copies WebContext.Current.User, the server
        /// session. When a cached user is passed, from the remembered or offline path, it then
        /// rebuilds the Usuario entirely from that cached user.
        /// </summary>
        public void UsuarioAutenticado(Usuario usuarioLocalLogado)
        {
            usuarioLocal = new Usuario
            {
                Nome = WebContext.Current.User.Name,
                Roles = WebContext.Current.User.Roles,
                idFuncionario = WebContext.Current.User.idFuncionario,
                senhaHash = WebContext.Current.User.senhaHash,
                tamanhoPaginas = WebContext.Current.User.tamanhoPaginas,
                obrigaMudaSenha = WebContext.Current.User.obrigaMudaSenha,
                tempoExpiraSenha = WebContext.Current.User.tempoExpiraSenha,
                ultimaMudancaSenha = WebContext.Current.User.ultimaMudancaSenha,
                ModuloGenerico = WebContext.Current.User.ModuloGenerico,
                ModuloSiApoio = WebContext.Current.User.ModuloSiApoio,
                ModuloSiADM = WebContext.Current.User.ModuloSiADM,
                ModuloSiNFe = WebContext.Current.User.ModuloSiNFe,
                ModuloSiPDV = WebContext.Current.User.ModuloSiPDV,
            };

            if(usuarioLocalLogado != null)
            {
                // The cached user replaces the session copy field by field, so none of the session
                // values survive when usuarioLocalLogado is given.
                usuarioLocal = new Usuario
                {
                    Nome = usuarioLocalLogado.Nome,
                    Roles = usuarioLocalLogado.Roles,
                    idFuncionario = usuarioLocalLogado.idFuncionario,
                    senhaHash = usuarioLocalLogado.senhaHash,
                    tamanhoPaginas = usuarioLocalLogado.tamanhoPaginas,
                    obrigaMudaSenha = usuarioLocalLogado.obrigaMudaSenha,
                    tempoExpiraSenha = usuarioLocalLogado.tempoExpiraSenha,
                    ultimaMudancaSenha = usuarioLocalLogado.ultimaMudancaSenha,
                    ModuloGenerico = usuarioLocalLogado.ModuloGenerico,
                    ModuloSiApoio = usuarioLocalLogado.ModuloSiApoio,
                    ModuloSiADM = usuarioLocalLogado.ModuloSiADM,
                    ModuloSiNFe = usuarioLocalLogado.ModuloSiNFe,
                    ModuloSiPDV = usuarioLocalLogado.ModuloSiPDV
                };
            }

            //Atualiza a lista de usuarios caso seja preciso e busca usuario mais atual
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaUsuarios"))
            {
                ObservableCollection<Usuario> cacheListaUsuarios = (ObservableCollection<Usuario>)IsolatedStorageSettings.ApplicationSettings["listaUsuarios"];
                // Matching is case-insensitive on the session user name. Example: a session name
                // "admin" matches a cached "ADMIN" entry, which is replaced at the same index by
                // usuarioLocal.
                Usuario atualizaUsuario = cacheListaUsuarios.FirstOrDefault(it => it.Nome.ToLower() == WebContext.Current.User.Name.ToLower());
                // An empty session name blocks the replacement, even if an entry matched.
                if (!string.IsNullOrEmpty(WebContext.Current.User.Name))
                {
                    if (atualizaUsuario != null)
                    {
                        cacheListaUsuarios[cacheListaUsuarios.IndexOf(atualizaUsuario)] = usuarioLocal;
                    }
                }
            }                           

            // Receives the final user, after the in-place replacement above.
            AutenticacaoAcoes.VerificaAtualizaListaUsuarios(usuarioLocal);

            // Each role is lowercased, and a null role is treated as empty, so "Administrador" and
            // "ADMINISTRADOR" both pass. A user with no roles, or without that role, gets the
            // restricted window.
            if (usuarioLocal == null || usuarioLocal.Roles == null || usuarioLocal.Roles.Count(it => (it??"").ToLower() == "administrador") == 0)
            {
                AcessoRestritoWindow tela = new AcessoRestritoWindow();
                // Closing the restricted window logs out through tela_Closed.
                tela.Closed += tela_Closed;
                tela.PermiteFechar = true;
                tela.Mensagem = "Usuário atual não tem permissão para acessar esse módulo do sistema";
                tela.Show();

            }
            // Raised after the role check, whether or not the restricted window was shown.
            OnPropertyChanged("usuarioAutenticado");
        }

        private void tela_Closed(object sender, EventArgs e)
        {
            this.Logout();
        }
        

        //Ao concluir o login no website autentica o usuario ou exibe mensagem de erro
        private void LoginOperation_Completed(LoginOperation loginOperation)
        {
            // tentaLocal acts as the failure flag. When it is set at the end, the user sees the
            // failure message and "falhaLogin" is raised.
            bool tentaLocal = false;
            if (loginOperation.HasError)
            {
                loginOperation.MarkErrorAsHandled();

                //Neste caso pesquisa usuario local caso não conecte no servidor
                if (IsolatedStorageSettings.ApplicationSettings.Contains("listaUsuarios"))
                {
                    // Raised only when a cached list exists, before the offline check decides
                    // between success and failure.
                    OnPropertyChanged("erroLoginServidor");
                    //Verifica se mesmo sem conexão pode acessar dados local
                    ObservableCollection<Usuario> cacheListaUsuarios = (ObservableCollection<Usuario>)IsolatedStorageSettings.ApplicationSettings["listaUsuarios"];
                    // Case-insensitive match on the name Logar stored.
                    usuarioLocal = cacheListaUsuarios.FirstOrDefault(it =>it.Nome.ToLower() == nome.ToLower());
                    string hashNow = Criptografia.GetSHA1(senha);
                    // CR and LF are stripped from the stored hash before it is compared with the
                    // SHA-1 of the typed password. A missing user or a different hash counts as
                    // failure.
                    if (usuarioLocal == null || usuarioLocal.senhaHash.Replace("\r","").Replace("\n","") != hashNow) 
                    {
                        tentaLocal = true;
                    }
                    else
                    {
                        UsuarioAutenticado(usuarioLocal);
                    }

                }
                else
                {
                    // Without a cached list, a server error is a plain failure.
                    tentaLocal = true;
                }
            }
            else if (loginOperation.LoginSuccess)
            {
                UsuarioAutenticado(null);
            }
            else if (!loginOperation.IsCanceled)
            {
                // The server answered but rejected the credentials. A canceled login raises
                // nothing at all.
                tentaLocal = true;
            }

            if(tentaLocal)
            {
                MessageBox.Show("Tentativa de login não teve êxito.\n\nVerifique seu usuário e senha.");
                OnPropertyChanged("falhaLogin");
            }
        }
    }
}
