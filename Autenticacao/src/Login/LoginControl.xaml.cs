/*
 * A Silverlight login panel that drives a shared login component stored in application resources
 * under "fazLogin" and mirrors its state in the UI. The component reports progress by raising
 * PropertyChanged with names such as "usuarioAutenticado" or "pedirLogin", and
 * LoginControl_PropertyChanged maps each name to the busy animation, the tab shown and the
 * no-connection image. After a login, UsuarioLogado registers the machine as a device, copies user
 * settings into the dictionaries and resets the cached customer list when parameters require it.
 * On load, a 16-minute timer may be started that queries the server periodically. This control
 * raises "Login" and "Logout" to its own listeners.
 */
using System;

using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ZenviRix.Services;

namespace Autenticacao.Login
{
    public partial class LoginControl : UserControl, INotifyPropertyChanged
    {

        /// <summary>
        /// Created on the first timer tick and reused by every later tick, so the Situacao entities
        /// it loads are cleared after each load.
        /// </summary>
        private DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Stays true until the first login or logout notification; UsuarioDesconectado uses it to
        /// run the daily check only on the first logout state.
        /// </summary>
        bool primeiraVez = true;
        bool exibirAjuda = false;
        int idTela;
        /// <summary>
        /// Cleared by Logar before each login attempt; UsuarioLogado returns early while it is
        /// true.
        /// </summary>
        private bool usuarioLogadoOK = false;
        DraleRio.Models.ParametrosGerais param = null;

        public LoginControl()
        {
            InitializeComponent();

            // Both status images start hidden; the busy animation and the login notifications show
            // them later.
            image1.Visibility = Visibility.Collapsed;
            noConectionImage.Visibility = Visibility.Collapsed;

            // Records when the system was first opened; the Contains check keeps later instances
            // from overwriting the value or adding the key a second time.
            if (!Application.Current.Resources.Contains("dataAbreSistema"))
                Application.Current.Resources.Add("dataAbreSistema", DateTime.Now);

            FentaNia.Dicionarios.ParametrosGeraisCadastrados dicParam = new FentaNia.Dicionarios.ParametrosGeraisCadastrados();

            FentaNia.Dicionarios.GarantiasProdCadastradas garantiaParam = new FentaNia.Dicionarios.GarantiasProdCadastradas();

            param = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            // The help link is hidden when parameters are absent or help is off; when help is on,
            // the link keeps its declared visibility until IdTela is set.
            if ((param != null) && (param.exibirAjuda == true))
                exibirAjuda = param.exibirAjuda;
            else
            {
                exibirAjuda = false;
                hlAjuda.Visibility = Visibility.Collapsed;
            }

        }


        /// <summary>
        /// Sends this machine's identity to the server so the device can be registered, and hands
        /// the result to LoadDeviceOk. Any exception is swallowed, so a failure here never
        /// interrupts the login flow.
        /// </summary>
        private void AbrirCadDispositivo()
        {
            try
            {

                string cpu = "";
                string hd = "";
                string nomeMaquina = "";
                string os = "";
                string usuarioOS = "";

                os = Environment.OSVersion.Platform.ToString() + " (" + Environment.OSVersion.Version + ")";
                cpu = FentaNia.Helpers.Util.GetCPUInfo();
                hd = FentaNia.Helpers.Util.GetHDInfo();
                nomeMaquina = FentaNia.Helpers.Util.GetNomeMaquina();
                // Failure to read the OS user is ignored and usuarioOS stays empty; the query is
                // still sent.
                try
                {
                    usuarioOS = FentaNia.Helpers.Util.GetUsuarioLogadoSO();
                }
                catch
                { 
                }

                string su = FentaNia.Helpers.Util.GetVersaoTesteDll();

                // CPU and disk info are both required; if either is missing, no query is made.
                if (string.IsNullOrEmpty(cpu) || string.IsNullOrEmpty(hd))
                    return;

                // A new context per call, separate from the timer's contexto.
                DadosContext objContext = new DadosContext();

                EntityQuery<DraleRio.Models.Devices> queryDevice = objContext.GetDevicesInicializarTesteDllQuery(nomeMaquina, cpu, hd, os, usuarioOS,su);

                objContext.Load<DraleRio.Models.Devices>(queryDevice, LoadDeviceOk, null);

            }
            catch
            { 
            }
        }
        /// <summary>
        /// Stores each returned device and keeps the local customer account counter ahead of it.
        /// With a counter of 10, a device reporting 12 sets it to 13, while a device reporting 10
        /// or less, or null, leaves it unchanged. Errors are marked handled so RIA Services does
        /// not throw them.
        /// </summary>
        private void LoadDeviceOk(LoadOperation<DraleRio.Models.Devices> lo)
        {
            if (lo.HasError)
                lo.MarkErrorAsHandled();
            else
            {
                foreach (DraleRio.Models.Devices objDevice in lo.Entities)
                {
                    FentaNia.Dicionarios.DicionariosCurrent.SetDispositivo(objDevice);
                    int aux = FentaNia.Dicionarios.DicionariosCurrent.GetNumeroContaCliente();

                    if ((objDevice.numeroContaCliente != null) && (objDevice.numeroContaCliente > aux))
                        FentaNia.Dicionarios.DicionariosCurrent.SetNumeroContaCliente((int)objDevice.numeroContaCliente +1);


                }
            }
        }

        /// <summary>
        /// CarregaUsuarioLogado is skipped in the designer, but the session and server-lookup logic
        /// below still runs.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                CarregaUsuarioLogado();

            }


            DraleRio.Models.Empresas obj = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (obj != null)
            {
                // A company marked as bar/restaurant turns on no-session-end mode before it is
                // checked below.
                if (obj.barRestaurante == true)
                {
                    FentaNia.Dicionarios.DicionariosCurrent.SetNaoEncerrarSessao(true);
                }
            }

            if (FentaNia.Dicionarios.DicionariosCurrent.GetNaoEncerrarSessao() == true)
            {
                // The keep-alive timer fires every 16 minutes and, on each tick, runs timer_Tick.
                DispatcherTimer connectionTimeoutTimer = new DispatcherTimer();
                connectionTimeoutTimer.Tick -= new EventHandler(timer_Tick);
                connectionTimeoutTimer.Tick += new EventHandler(timer_Tick);
                connectionTimeoutTimer.Interval = TimeSpan.FromMinutes(16);
                connectionTimeoutTimer.Start();

            }
            else
            {
                DraleRio.Models.ParametrosGerais objParSessao = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();

                if (objParSessao != null)
                {
                    // associacaoPetro also enables the keep-alive, even when no-session-end
                    // mode is off.
                    if (objParSessao.associacaoPetro == true)
                    {
                        DispatcherTimer connectionTimeoutTimer = new DispatcherTimer();
                        connectionTimeoutTimer.Tick -= new EventHandler(timer_Tick);
                        connectionTimeoutTimer.Tick += new EventHandler(timer_Tick);
                        connectionTimeoutTimer.Interval = TimeSpan.FromMinutes(16);
                        connectionTimeoutTimer.Start();

                    }
                }

            }


            DraleRio.Models.ParametrosGerais objEnd = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            // The server-finder window opens only when localizarServLocal holds some value other
            // than "true", compared case-insensitively; a null or empty value skips it.
            if ((objEnd != null) && (!string.IsNullOrEmpty(objEnd.localizarServLocal) && ((objEnd.localizarServLocal ?? "").ToLower() != "true")))
            {
                FentaNia.AchaServ.AchaServWindow childWindow = new FentaNia.AchaServ.AchaServWindow();
                childWindow.Show();

            }

            if (objEnd != null)
            {
                FentaNia.Dicionarios.ParametrosGeraisCadastrados dicParam = new FentaNia.Dicionarios.ParametrosGeraisCadastrados();

            }
            else
            {
                string end  = FentaNia.Dicionarios.DicionariosCurrent.GetEnderecoServidorCovid19();
            }

        }

        /// <summary>
        /// Each tick sends a Situacao query through the shared context; only the round trip
        /// matters, because the result is discarded.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (contexto == null)
                contexto = new DadosContext();

            EntityQuery<DraleRio.Models.Situacao> query = contexto.GetSituacaoQuery();
            contexto.Load<DraleRio.Models.Situacao>(query, LoadParametrosGeraisCompleto, null);
        }

        /// <summary>
        /// A successful load clears the loaded entities so the context does not grow with each
        /// tick, and an error is marked handled so it does not throw.
        /// </summary>
        private void LoadParametrosGeraisCompleto(LoadOperation<DraleRio.Models.Situacao> lo)
        {
            if (lo.HasError)
                lo.MarkErrorAsHandled();
            else
                contexto.Situacaos.Clear();
        }



        /// <summary>
        /// Asks the login component to restore a saved session. Removing the handler before adding
        /// it keeps exactly one subscription, however many times this or Logar runs. Because login
        /// is dynamic, its members are bound at run time.
        /// </summary>
        public void CarregaUsuarioLogado()
        {
            dynamic login = Application.Current.Resources["fazLogin"];

            if (login == null)
            {
                MessageBox.Show("Componente de login não localizado.");
            }
            else
            {

                login.PropertyChanged -= new PropertyChangedEventHandler(LoginControl_PropertyChanged);
                login.PropertyChanged += new PropertyChangedEventHandler(LoginControl_PropertyChanged);

                login.CarregaUsuarioLogado();
            }
        }

        /// <summary>
        /// Translates login component notifications into UI state. The two error names only show
        /// the no-connection image and leave the busy state as it was; names not listed are
        /// ignored.
        /// </summary>
        private void LoginControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "carregandoUsuario":
                    IniciaAguarde();
                    break;
                case "erroCarregaUsuario":
                    noConectionImage.Visibility = Visibility.Visible;
                    break;
                case "usuarioAutenticado":
                    ParaAguarde();
                    UsuarioLogado();
                    noConectionImage.Visibility = Visibility.Collapsed;
                    break;
                case "pedirLogin":
                    ParaAguarde();
                    UsuarioDesconectado();
                    break;
                case "erroLoginServidor":
                    noConectionImage.Visibility = Visibility.Visible;
                    break;
                case "falhaLogin":
                    ParaAguarde();
                    break;
                case "logoutUsuario":
                    ParaAguarde();
                    UsuarioDesconectado();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Disables the tabs while a request is pending so no second login can start; ParaAguarde
        /// reverses both steps.
        /// </summary>
        private void IniciaAguarde()
        {
            tabControl1.IsEnabled = false;
            StoryboardAguarde.Begin();
        }

        private void ParaAguarde()
        {
            tabControl1.IsEnabled = true;
            StoryboardAguarde.Stop();
        }

        /// <summary>
        /// Starts an asynchronous login; the outcome arrives later as a notification such as
        /// "usuarioAutenticado" or "falhaLogin".
        /// </summary>
        public void Logar(string nome, string senha, bool persiste)
        {
            dynamic login = Application.Current.Resources["fazLogin"];

            if (login == null)
            {
                MessageBox.Show("Componente de login não localizado.");
            }
            else
            {

                login.PropertyChanged -= new PropertyChangedEventHandler(LoginControl_PropertyChanged);
                login.PropertyChanged += new PropertyChangedEventHandler(LoginControl_PropertyChanged);


                // Reset before the call so that UsuarioLogado, when reached, does its full setup.
                usuarioLogadoOK = false;
                login.Logar(nome, senha, persiste);

                // The password box is cleared right after the credentials are passed on, so it
                // does not keep them while the request is pending.
                passwordBoxSenha.Password = string.Empty;

                IniciaAguarde();
            }
        }

        /// <summary>
        /// Runs on "usuarioAutenticado": registers the device, switches to the logged-in tab and
        /// copies the current user's settings into the dictionaries.
        /// </summary>
        private void UsuarioLogado()
        {
            // From here on, UsuarioDesconectado no longer runs its first-time check.
            primeiraVez = false;

            if (usuarioLogadoOK == true)
                return;

            AbrirCadDispositivo();
            
            tabControl1.SelectedIndex = 1;
            if (Application.Current.Resources.Contains("usuarioCurrent"))
            {
                DraleRio.MyModels.Usuario usuario = Application.Current.Resources["usuarioCurrent"] as DraleRio.MyModels.Usuario;
                labelUsuario.Content = usuario.Nome;
                FentaNia.Dicionarios.DicionariosCurrent.SetIdFuncionario(usuario.idFuncionario);
                FentaNia.Dicionarios.DicionariosCurrent.SetTamanhoPaginas(usuario.tamanhoPaginas);

                DraleRio.Models.ParametrosGerais objPar = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                // If parameters are not yet cached, they are fetched, and the customer-search
                // reset runs in paramGerais_PropertyChanged when "Pronto" arrives; the block below
                // is skipped because objPar is null.
                if (objPar == null)
                {
                    FentaNia.Dicionarios.ParametrosGeraisCadastrados objParamGerais = new FentaNia.Dicionarios.ParametrosGeraisCadastrados(false);
                    objParamGerais.PropertyChanged += new PropertyChangedEventHandler(paramGerais_PropertyChanged);
                    objParamGerais.GetTodosParametrosGerais();

                }

                // Unless mantemBuscaClienteDefinida is set, the cached customer list and its last
                // update are dropped when VerificaNovaBuscaPessoa is false, and the flag is then
                // set with SetNovaBuscaPessoa(1).
                if ((objPar != null) && (!objPar.mantemBuscaClienteDefinida))
                {
                    if (!FentaNia.Dicionarios.DicionariosCurrent.VerificaNovaBuscaPessoa())
                    {
                        FentaNia.Dicionarios.DicionariosCurrent.RemoveUltimaAtualizacaoPessoas();
                        FentaNia.Dicionarios.PessoasGerencia.RemoveListaPessoas();

                        FentaNia.Dicionarios.DicionariosCurrent.SetNovaBuscaPessoa(1);
                    }

                    
                        
                }


            }
            // Raised whether or not the user resource was found.
            OnPropertyChanged("Login");
        }

        /// <summary>
        /// Applies the same customer-search reset as UsuarioLogado once the deferred parameter load
        /// reports "Pronto".
        /// </summary>
        void paramGerais_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                DraleRio.Models.ParametrosGerais objPar = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                if ((objPar != null) && (!objPar.mantemBuscaClienteDefinida))
                {
                    if (!FentaNia.Dicionarios.DicionariosCurrent.VerificaNovaBuscaPessoa())
                    {
                        FentaNia.Dicionarios.DicionariosCurrent.RemoveUltimaAtualizacaoPessoas();
                        FentaNia.Dicionarios.PessoasGerencia.RemoveListaPessoas();

                        FentaNia.Dicionarios.DicionariosCurrent.SetNovaBuscaPessoa(1);
                    }



                }
            }
        }

        void alteraSenhaWindow_Closed(object sender, EventArgs e)
        {
            OnPropertyChanged("Login");
        }

        /// <summary>
        /// Runs on "pedirLogin" and "logoutUsuario": shows the login tab and raises "Logout".
        /// </summary>
        private void UsuarioDesconectado()
        {
            tabControl1.SelectedIndex = 0;
            OnPropertyChanged("Logout");

            // Only while primeiraVez is true; the check runs at most once per calendar day. A date
            // stored earlier today skips it, while a null date or one from any earlier day runs it
            // and stores now.
            if (primeiraVez)
            {
                primeiraVez = false;
                DateTime? dt = FentaNia.Dicionarios.DicionariosCurrent.GetUltimaVerificacaoDll();
                if ((dt == null) || (((DateTime)dt).Date < DateTime.Now.Date))
                {
                    FentaNia.Dicionarios.DicionariosCurrent.SetUltimaVerificacaoDll(DateTime.Now);
                    FentaNia.Helpers.UtilTesteDll.GetTesteDll();
                }
            }
        }


        /// <summary>
        /// Usernames with leading or trailing whitespace are rejected, not trimmed; " user1 "
        /// differs from its trimmed form, so a message is shown instead of logging in.
        /// </summary>
        private void buttonAcessar_Click(object sender, RoutedEventArgs e)
        {
            if (textBoxUsuario.Text != textBoxUsuario.Text.Trim())
                MessageBox.Show("Informe seu usuário sem espaço nas extremidades por favor");
            else
                Logar(textBoxUsuario.Text, passwordBoxSenha.Password, true);
        }

        /// <summary>
        /// Cancel leaves the session as it is; OK asks the component to log out, and the resulting
        /// "logoutUsuario" notification resets the UI.
        /// </summary>
        private void hyperlinkButtonSair_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Deseja sair do sistema ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            else
            {
                dynamic login = Application.Current.Resources["fazLogin"];

                if (login == null)
                {
                    MessageBox.Show("Componente de login não localizado.");
                }
                else
                {

                    login.PropertyChanged -= new PropertyChangedEventHandler(LoginControl_PropertyChanged);
                    login.PropertyChanged += new PropertyChangedEventHandler(LoginControl_PropertyChanged);


                    login.Logout();
                }
            }
        }

        /// <summary>
        /// Enter moves focus to the first empty field, username before password, and logs in only
        /// when both are filled; each else binds to the nearest if. Other keys do nothing.
        /// </summary>
        private void UserControl_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
                if (string.IsNullOrEmpty(textBoxUsuario.Text))
                    textBoxUsuario.Focus();
                else
                    if (string.IsNullOrEmpty(passwordBoxSenha.Password))
                        passwordBoxSenha.Focus();
                    else
                    {
                        if (textBoxUsuario.Text != textBoxUsuario.Text.Trim())
                        {
                            MessageBox.Show("Informe seu usuário sem espaço nas extremidades por favor");
                            return;

                        }

                        Logar(textBoxUsuario.Text, passwordBoxSenha.Password, true);
                    }
        }

        /// <summary>
        /// The settings control opens in an exclusive tab through the tab manager.
        /// </summary>
        private void hyperlinkButtonConfig_Click(object sender, RoutedEventArgs e)
        {
            ConfigUsuarioControl cuc = new ConfigUsuarioControl();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAbaExclusiva("Configurações do Usuário", "", cuc);
        }

        private void hyperlinkButtonEsqueceu_Click(object sender, RoutedEventArgs e)
        {
            Autenticacao.Senha.RecuperarSenhaWindow objRec = new Senha.RecuperarSenhaWindow();
            objRec.Show();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// A positive IdTela is passed to the help window; zero or a negative value opens it with
        /// 0.
        /// </summary>
        private void hlAjuda_Click(object sender, RoutedEventArgs e)
        {
            if (IdTela > 0)
            {
                FentaNia.FeedBack.AjudaWindow childWindow = new FentaNia.FeedBack.AjudaWindow();
                childWindow.IdTelas = IdTela;
                childWindow.Show();
            }
            else
            {
                FentaNia.FeedBack.AjudaWindow childWindow = new FentaNia.FeedBack.AjudaWindow();
                childWindow.IdTelas = 0;
                childWindow.Show();
            }
        }

        /// <summary>
        /// Setting a screen id shows the help link when help is enabled; the setter never hides it.
        /// </summary>
        public int IdTela { get => idTela;
            set
            {
                idTela = value;
                if (exibirAjuda)
                    hlAjuda.Visibility = Visibility.Visible;
            }
        }

    }
}
