/*
 * Drives sign-in through WebContext.Current.Authentication and reports progress by raising
 * PropertyChanged with signal names rather than property names ("carregandoUsuario", "pedirLogin",
 * "usuarioAutenticado", "falhaLogin", "logoutUsuario" and others). CarregaUsuarioLogado loads the
 * current user, and Logar calls the service with a typed name and password. Both paths end in
 * UsuarioAutenticado, which builds the local Usuario, refreshes the "listaUsuarios" copy in
 * isolated storage and opens a restricted-access window for users without the administrador role.
 * When the server login fails, the user may choose to check the password against that stored list
 * instead.
 */
using System;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using System.ServiceModel.DomainServices.Client.ApplicationServices;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using FentaNia.Autenticacao;
using FentaNia.Criptografia;
using FentaNia.Erros;

namespace SiConfig
{
    public class FazLogin : INotifyPropertyChanged
    {
        #region eventos
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        public FazLogin()
        {

        }

        public void CarregaUsuarioLogado()
        {
            //no RIA necessario carregar user nao autenticado, se for autenticado sera passado usuario por parametro
            WebContext.Current.Authentication.LoadUser(Application_UserLoaded, null);

            // Raised right after LoadUser is started, before its callback runs, so listeners can
            // show a loading state while the call is pending.
            OnPropertyChanged("carregandoUsuario");
        }

        private void Application_UserLoaded(LoadUserOperation operation)
        {
            if (operation.HasError)
            {
                operation.MarkErrorAsHandled();

                OnPropertyChanged("erroCarregaUsuario");
            }
            else
            {
                if (WebContext.Current.User.IsAuthenticated)
                {
                    UsuarioAutenticado();
                    return;
                }
            }
            // Reached after a load error and when the loaded user is not authenticated, so
            // "erroCarregaUsuario" is always followed by "pedirLogin". The authenticated path
            // returns before this line.
            OnPropertyChanged("pedirLogin");
        }

        /// <summary>
        /// The login callback receives only the operation, so the typed name and password are kept
        /// here for the local fallback in LoginOperation_Completed.
        /// </summary>
        private string nome;
        private string senha;
        private Usuario usuarioLocal;
        public void Logar(string nome, string senha, bool persiste)
        {
            this.nome = nome;
            this.senha = senha;

            WebContext.Current.Authentication.Login(new LoginParameters(nome, senha, persiste, null), LoginOperation_Completed, null);
        }
        public void Logout()
        {
            try
            {
                // The current user is removed from the dictionary before the server call, so this
                // happens even if that call fails. Any exception thrown here is swallowed.
                DicionariosCurrent.RemoveUsuarioCurrent();
                WebContext.Current.Authentication.Logout(LogoutOperation_Completed, null);
            }
            catch { }
        }

        #region logout
        private void LogoutOperation_Completed(LogoutOperation logoutOperation)
        {
            if (logoutOperation.HasError)
            {
                logoutOperation.MarkErrorAsHandled();
            }
            else if (logoutOperation.IsComplete)
            {
                // The "usuarioCurrent" resource is removed, and "logoutUsuario" raised, only when
                // the logout completes without error.
                if (Application.Current.Resources.Contains("usuarioCurrent"))
                    Application.Current.Resources.Remove("usuarioCurrent");

                OnPropertyChanged("logoutUsuario");
            }
        }

        #endregion

        /// <summary>
        /// With no argument, the user is copied from WebContext.Current.User, whose extra fields
        /// are the ones the server's GetAuthenticatedUser filled in. The local fallback passes its
        /// stored Usuario instead.
        /// </summary>
        public void UsuarioAutenticado(Usuario usuarioLocalLogado = null)
        {
            //ESTE CODIGO DEVERIA ESTAR NO SERVIDOR:
            //Caso usuario nao tenha permissao de pelo menos algum módulo, nao loga
            //Seta os módulos permitidos
            usuarioLocal = usuarioLocalLogado ?? new Usuario()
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

            //local storage atualiza usuario
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaUsuarios"))
            {
                var lista = (System.Collections.ObjectModel.ObservableCollection<Usuario>)IsolatedStorageSettings.ApplicationSettings["listaUsuarios"];
                // Matched by name, ignoring case. If no stored entry matches, the list is left
                // unchanged.
                var usu = lista.FirstOrDefault(it => it.Nome.ToLower() == WebContext.Current.User.Name.ToLower());
                if (usu != null)
                {
                    lista[lista.IndexOf(usu)] = usuarioLocal;
                }
            }

            AutenticacaoAcoes.VerificaAtualizaListaUsuarios(usuarioLocal);

            //Verifica se tem acesso ao modulo atual:
            if (usuarioLocal.Roles.Count(it => it.ToLower() == "administrador") == 0)
            {
                // Shown only when no role equals "administrador", ignoring case. Closing the
                // window calls Logout through tela_Closed.
                var tela = new AcessoRestritoWindow();
                tela.Closed += tela_Closed;
                tela.PermiteFechar = true;
                tela.Mensagem = "Usuário atual não tem permissão para acessar esse módulo";
                tela.Show();
            }

            // Raised in both cases, including after the restricted-access window has been opened.
            OnPropertyChanged("usuarioAutenticado");
        }

        void tela_Closed(object sender, EventArgs e)
        {
            Logout();
        }

        private void LoginOperation_Completed(LoginOperation loginOperation)
        {
            bool comoErro = false;
            if (loginOperation.HasError)
            {
                loginOperation.MarkErrorAsHandled();

                //Tenta autenticar offline:
                if (MessageBox.Show("Não foi possível autenticar usuário no servidor.\n\nERRO: "
                    + loginOperation.Error.Message
                    + "\n\nDeseja tentar autenticar localmente ?", "Aviso/Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    if (IsolatedStorageSettings.ApplicationSettings.Contains("listaUsuarios"))
                    {
                        // Raised as soon as the user accepts the local attempt, before the name
                        // and password are checked.
                        OnPropertyChanged("erroLoginServidor");

                        var lista = (System.Collections.ObjectModel.ObservableCollection<Usuario>)IsolatedStorageSettings.ApplicationSettings["listaUsuarios"];
                        usuarioLocal = lista.FirstOrDefault(it => it.Nome.ToLower() == nome.ToLower());

                        // The stored senhaHash is compared with the SHA-1 of the typed password. A
                        // name that is not in the list, or a different hash, counts as a failed
                        // login.
                        var senhaHash = Criptografia.GetSHA1(senha);
                        if (usuarioLocal == null || usuarioLocal.senhaHash != senhaHash)
                        {
                            comoErro = true;//ERRO USARIO OU SENHA
                        }
                        else
                        {
                            UsuarioAutenticado(usuarioLocal);
                        }
                    }
                    else
                    {
                        comoErro = true;//ERRO LOGIN NO SERVIDOR E NO CLIENTE
                    }
                }
                else
                {
                    // The three error paths (wrong local credentials, no stored list, local
                    // attempt declined) all end in the same message and "falhaLogin".
                    comoErro = true; //OPCAO CANCELALOGIN NO SERVIDOR
                }

            }
            else if (loginOperation.LoginSuccess)
            {
                UsuarioAutenticado();
            }
            else if (!loginOperation.IsCanceled)
            {
                // A canceled login is neither a success nor an error, so it shows no message and
                // raises nothing.
                comoErro = true; //OUTROS ERROS
            }

            if (comoErro)
            {
                MessageBox.Show("Tentativa de login não teve êxito.\n\nVerifique seu usuário e senha.");
                OnPropertyChanged("falhaLogin");
            }
        }

    }

}
