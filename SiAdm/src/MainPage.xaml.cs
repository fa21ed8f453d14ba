/*
 * Shell page of the SiAdm client. It holds the menus, the main tab control and the product and
 * people sync indicators, and turns menu clicks into tabs. The constructor starts with the UI
 * disabled, builds the GerenciaAbas tab manager and starts the product cache load. On "Login",
 * loginControl1_PropertyChanged enables the UI, resolves the company and point of sale and opens
 * the start tabs; on "Logout" it disables the UI again. Cache managers report progress as
 * PropertyChanged names, which the handlers map to borderSinc, borderSincPessoa and buttonSinc.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using DraleRio;
using DraleRio.Models;
using System.Windows.Media.Imaging;
using System.IO.IsolatedStorage;
using MenuControl;
using Autenticacao.Permissao;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using DraleRio.MyModels;

using System.Diagnostics;
using SiUtilVisual;
using SiComponentes.Controls.Empresa;
using SiComponentes.Controls.PontoVenda;
using Autenticacao.Login;
using System.ComponentModel;
using Abas = FentaNia.Abas;
using Dicionarios = FentaNia.Dicionarios;
using Sterling = FentaNia.Sterling;

namespace SiAdm
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Created once in the constructor and kept for the page's lifetime. It receives
        /// tabControlPrincipal, the itemTab resource and buttonFechar, and raises the pending-notes
        /// signals handled in gerenciaAbas_PropertyChanged.
        /// </summary>
        Abas.GerenciaAbas gerenciaAbas;
        /// <summary>
        /// Holds the product manager from the latest load in InicializaBuscaProduto and is replaced
        /// on each reload. It is left unchanged in modes 2 and 3, when a load is skipped, or when
        /// there is no company.
        /// </summary>
        Dicionarios.ProdAbstract.IProdGerencia produtosGerencia = null;
        /// <summary>
        /// Lives as long as the page. Each Login calls ObtemPessoas on this same instance, so its
        /// progress keeps reaching pessoaGerencia_PropertyChanged.
        /// </summary>
        Dicionarios.PessoasGerencia pessoasGerencia = null;

        /// <summary>
        /// Passes the sender and arguments unchanged to the tab manager, which decides what the
        /// click does. The page keeps no tab logic of its own.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.hyperLinkButton_Click(sender, e);
        }

        /// <summary>
        /// Same forwarding as HyperlinkButton_Click, routed to hyperLinkButtonDesatachar_Click.
        /// </summary>
        private void HyperlinkButtonDesatachar_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.hyperLinkButtonDesatachar_Click(sender, e);
        }

        /// <summary>
        /// Opens the company dialog. The result is handled later, in selEmp_Closed. Callers are the
        /// Login handler, ExibeEmpresa when no company resolves, and miSelEmpresa_Click.
        /// </summary>
        private void SelecaoEmpresa()
        {
            SelecaoEmpresa selEmp = new SelecaoEmpresa();
            selEmp.Closed += new EventHandler(selEmp_Closed);
            selEmp.Show();
        }

        /// <summary>
        /// Only a confirmed selection refreshes the company header and reloads the product cache
        /// for the new company.
        /// </summary>
        void selEmp_Closed(object sender, EventArgs e)
        {
            // The sender is the dialog that raised Closed, so its DialogResult is the user's
            // answer.
            SelecaoEmpresa sel = (SelecaoEmpresa)sender;
            // DialogResult is a nullable bool, so a null result counts as false and nothing is
            // refreshed.
            if (sel.DialogResult == true)
            {
                ExibeEmpresa();

                InicializaBuscaProduto();
            }
        }

        /// <summary>
        /// Called from the Login handler when no point of sale is configured or resolvable, and
        /// from miSelPdv_Click.
        /// </summary>
        private void SelecionaPontoVenda()
        {
            // On Mac OS X no point-of-sale dialog is shown.
            if (Environment.OSVersion.Platform == PlatformID.MacOSX)
            {
            }
            else
            {
                SelecaoPontoVenda selPontoVenda = new SelecaoPontoVenda();
                selPontoVenda.Closed += new EventHandler(selPontoVenda_Closed);
                selPontoVenda.Show();
            }
        }

        /// <summary>
        /// Unlike the Login path, a confirmed choice here creates no Início tab and does not
        /// refresh the company header.
        /// </summary>
        void selPontoVenda_Closed(object sender, EventArgs e)
        {
            SelecaoPontoVenda sel = (SelecaoPontoVenda)sender;
            if (sel.DialogResult == true)
            {
                // The value is read after confirmation but not used here.
                PontoVenda p = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
            }
        }

        /// <summary>
        /// Menus and tabs start disabled. They are enabled only by a successful "Login" in
        /// loginControl1_PropertyChanged.
        /// </summary>
        public MainPage()
        {
            // InitializeComponent comes first because every following line touches elements
            // created from the markup.
            InitializeComponent();

            menuBar1.IsEnabled = false;
            tabControlPrincipal.IsEnabled = false;

            // The manager receives the tab control, the itemTab resource and the close button.
            // Resources is read only after InitializeComponent has loaded it.
            gerenciaAbas = new Abas.GerenciaAbas(tabControlPrincipal, Resources["itemTab"], buttonFechar);
            // Subscribed before any tab is opened, so the first pending-notes signal already
            // reaches gerenciaAbas_PropertyChanged.
            gerenciaAbas.PropertyChanged += new PropertyChangedEventHandler(gerenciaAbas_PropertyChanged);

            // Stays hidden until GerenciaAbas raises abrirNotasPendencias.
            buttonPendencia.Visibility = Visibility.Collapsed;

            // The people manager exists only when VerificaNovaBuscaPessoa is true. The login
            // handler relies on this null check before fetching people.
            if (FentaNia.Dicionarios.DicionariosCurrent.VerificaNovaBuscaPessoa())
            {
                // Only construction happens here. The people download starts on Login.
                pessoasGerencia = new FentaNia.Dicionarios.PessoasGerencia();
                pessoasGerencia.PropertyChanged += new PropertyChangedEventHandler(pessoaGerencia_PropertyChanged);
            }

            
            // Runs here for any company already stored, and again in selEmp_Closed after the user
            // picks another company.
            InicializaBuscaProduto();
                   
            if (Application.Current.IsRunningOutOfBrowser)
            {
                // Only the out-of-browser window is maximized; in the browser the window state is
                // left alone.
                Application.Current.MainWindow.WindowState = WindowState.Maximized;
            }

            // Wired in code rather than in markup. InicializaBuscaProduto later shows or hides the
            // button.
            buttonSinc.Click += new RoutedEventHandler(buttonSinc_Click);
            // menuBar2 starts hidden and disabled whatever the parameters say. It is enabled only
            // at login under associacaoPetro.
            menuBar2.Visibility = Visibility.Collapsed;
            menuBar2.IsEnabled = false;
            // The associacaoPetro parameter swaps menuBar1 for menuBar2. menuBar2 stays disabled
            // until login.
            ParametrosGerais pg = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            // A null parameter set keeps menuBar1.
            if (pg != null && pg.associacaoPetro)
            {
                menuBar1.Visibility = Visibility.Collapsed;
                menuBar2.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// GerenciaAbas raises these names to show or hide the pending-notes shortcut.
        /// </summary>
        void gerenciaAbas_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any other property name from the manager is ignored.
            if (e.PropertyName == "abrirNotasPendencias")
            {
                buttonPendencia.Visibility = Visibility.Visible;
            }
            else if (e.PropertyName == "fecharNotasPendentes")
            {
                buttonPendencia.Visibility = Visibility.Collapsed;
            }
        }

        private void buttonPendencia_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // mitNotaPend_Click opens this same control in a normal tab without setting
                // tirarPendencias.
                FenmeLix.NFe.NFeCadastradasControl telaAbrir = new FenmeLix.NFe.NFeCadastradasControl();
                // tirarPendencias is set before the control is placed in its exclusive tab.
                telaAbrir.tirarPendencias = true;
                // Reached through the static ObtemGerenciaAbas accessor rather than the
                // gerenciaAbas field. A failure while creating or adding the control is shown as
                // an ERRO message.
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAbaExclusiva("Notas Pendentes", "", telaAbrir, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        /// <summary>
        /// The icon shows the current NFC-e mode, and the tooltip names the mode a click switches
        /// to. Companies whose Pessoa has codigoUF "SP" get SAT wording instead of offline wording.
        /// Without a current company, the icon is left unchanged.
        /// </summary>
        public void AtualizarOnlineOffline()
        {
            // The company is read fresh on every call, so a change saved by
            // imgOnOff_MouseLeftButtonUp shows at once.
            Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            if (empresa != null)
            {
                // Example: with contingency on and codigoUF "RJ", the icon is offline.png with the
                // online tooltip. With contingency off and "SP", it is online.png with the SAT
                // tooltip.
                if (empresa.usarContingenciaNFE65)
                {
                    // A null Pessoa is handled like a company outside SP.
                    if (empresa.Pessoa != null && empresa.Pessoa.codigoUF == "SP")
                    {
                        imgOnOff.Source = new BitmapImage(new Uri("/SiAdm;component/Images/sat.png", UriKind.Relative));
                        ToolTipService.SetToolTip(imgOnOff, "ATIVAR MODO NOTA NFC-e");
                    }
                    else
                    {
                        imgOnOff.Source = new BitmapImage(new Uri("/SiAdm;component/Images/offline.png", UriKind.Relative));
                        ToolTipService.SetToolTip(imgOnOff, "ATIVAR MODO NOTA COM INTERNET (ONLINE)");
                    }
                }
                else
                {
                    // Both branches without contingency use online.png; only the tooltip differs.
                    if (empresa.Pessoa != null && empresa.Pessoa.codigoUF == "SP")
                    {
                        imgOnOff.Source = new BitmapImage(new Uri("/SiAdm;component/Images/online.png", UriKind.Relative));
                        ToolTipService.SetToolTip(imgOnOff, "ATIVAR MODO NOTA SAT");
                    }
                    else
                    {
                        imgOnOff.Source = new BitmapImage(new Uri("/SiAdm;component/Images/online.png", UriKind.Relative));
                        ToolTipService.SetToolTip(imgOnOff, "ATIVAR MODO NOTA SEM INTERNET (OFFLINE)");
                    }
                }
            }
        }

        /// <summary>
        /// Chooses how the product cache is loaded, from the current company's buscaProdPdv (when
        /// the "pdv" application resource exists) or buscaProdAdm. 0 keeps products in memory, 1
        /// uses Sterling, 4 uses SQLite, and 2 and 3 keep no local cache, so they only hide the
        /// sync indicator. With no current company, nothing is loaded and the manual sync button is
        /// hidden.
        /// </summary>
        public void InicializaBuscaProduto()
        {
            // Read once. It drives the mode choice, the skip rule and the buttonSinc visibility
            // below.
            Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            // Called first on every run, before the company checks. Without a company it leaves
            // the icon unchanged.
            AtualizarOnlineOffline();

            bool pdv = false;

            // Only the presence of the "pdv" resource matters; its value is never read. Example:
            // with the resource present and buscaProdPdv 4, SQLite mode is used even if
            // buscaProdAdm is 0.
            if (Application.Current.Resources.Contains("pdv"))
            {
                pdv = true;
            }

            // Starts at 0, but without a company the guard below skips loading, so the default
            // matters only in buttonSinc_Click.
            int buscaProd = 0;
            if (empresa != null && pdv)
            {
                buscaProd = empresa.buscaProdPdv;
            }
            else if (empresa != null && !pdv)
            {
                buscaProd = empresa.buscaProdAdm;
            }

            if (empresa != null)
            {
                if (buscaProd == 0)
                {
                    DateTime? ultima = FentaNia.Dicionarios.DicionariosCurrent.GetUltimaAtualizacaoProdutos();

                    // A reload is skipped only when the company has naoAtualizaProdIni set and a
                    // real previous update exists, meaning not null and not DateTime.MinValue. For
                    // example, with naoAtualizaProdIni = true and a stored last update, startup
                    // skips the download. If the stored value is MinValue, the download still
                    // runs.
                    if (!((empresa == null || empresa.naoAtualizaProdIni) && ultima != null && ultima != DateTime.MinValue))
                    {
                        // Each call creates a new manager. The handler feeds borderSinc and
                        // labelSinc with progress.
                        produtosGerencia = new Dicionarios.ProdAbstract.ProdGerenciaMem();
                        (produtosGerencia as Dicionarios.ProdAbstract.ProdGerenciaMem).PropertyChanged -= produtosGerencia_PropertyChanged;
                        (produtosGerencia as Dicionarios.ProdAbstract.ProdGerenciaMem).PropertyChanged += produtosGerencia_PropertyChanged;

                        // Starts the load. Progress and completion come back as property names
                        // through produtosGerencia_PropertyChanged.
                        produtosGerencia.ObtemProdutos();
                    }
                    else
                    {
                        // A skipped load hides the product indicator right away, because no
                        // manager will report a terminal name.
                        borderSinc.Visibility = Visibility.Collapsed;
                    }
                }
                else if (buscaProd == 1)
                {
                    // Failing to open the Sterling store is treated as corrupt local data. The
                    // store is deleted and the last-update time is reset to MinValue, so the
                    // condition below forces a full download on the next start. The window is then
                    // closed.
                    Sterling.UsaSterling us = null;
                    try
                    {
                        // Construction is the probe. If opening the store succeeds, the Sterling
                        // load below runs; if it throws, the repair path runs.
                        us = new Sterling.UsaSterling();
                    }
                    catch
                    {
                        try
                        {
                            // Deleting the store may itself throw. That failure goes to the inner
                            // catch.
                            Sterling.UsaSterling.ApagarSterling();

                            FentaNia.Dicionarios.DicionariosCurrent.SetUltimaAtualizacaoProdutos(DateTime.MinValue);
                            MessageBox.Show("Dificuldade ao acessar dados locais...\n\nOs dados serão re-criados\n\nPor favor abra o sistema novamente");

                            Application.Current.MainWindow.Close();
                            // Returns before any product manager is created, because the
                            // application is closing.
                            return;
                        }
                        catch (Exception Exc)
                        {
                            String msg = Exc.Message;

                            if (Exc.InnerException != null)
                            {
                                msg += "\nInner: " + Exc.InnerException.Message;
                            }

                            // The exception text gathered above is not shown. The user only gets a
                            // generic message before the window closes.
                            MessageBox.Show("Dificuldade ao executar reparos necessários...\n\nEntre em contato com o suporte por favor.");

                            Application.Current.MainWindow.Close();
                            return;
                        }

                    }
                    // Read only after the store opened. The same skip rule as mode 0 applies.
                    DateTime? ultima = FentaNia.Dicionarios.DicionariosCurrent.GetUltimaAtualizacaoProdutos();

                    if (!((empresa == null || empresa.naoAtualizaProdIni) && ultima != null && ultima != DateTime.MinValue))
                    {
                        // Same indicator wiring as mode 0, with the Sterling manager.
                        produtosGerencia = new Dicionarios.ProdAbstract.ProdGerenciaSterling();
                        (produtosGerencia as Dicionarios.ProdAbstract.ProdGerenciaSterling).PropertyChanged -= produtosGerencia_PropertyChanged;
                        (produtosGerencia as Dicionarios.ProdAbstract.ProdGerenciaSterling).PropertyChanged += produtosGerencia_PropertyChanged;
                        produtosGerencia.ObtemProdutos();

                    }
                    else
                    {
                        borderSinc.Visibility = Visibility.Collapsed;
                    }
                }
                else if (buscaProd == 2)
                {
                    // Modes 2 and 3 only hide the indicator. produtosGerencia keeps whatever it
                    // held before.
                    borderSinc.Visibility = Visibility.Collapsed;
                }
                else if (buscaProd == 3)
                {
                    borderSinc.Visibility = Visibility.Collapsed;
                }
                else if (buscaProd == 4)
                {
                    // The first time SQLite mode is used (flag 0), the cached product and people
                    // lists and their timestamps are removed. The flag is set to 1 so this runs
                    // once. If any step throws, the flag stays 0 and the cleanup is tried again on
                    // the next start.
                    if (FentaNia.Dicionarios.DicionariosCurrent.GetUsandoSQLite() == 0)
                    {
                        try
                        {
                            Dicionarios.DicionariosCurrent.RemoveUltimaAtualizacaoProdutos();
                            FentaNia.Dicionarios.ProdAbstract.ProdGerenciaMem.RemoveListaProdutos();

                            Dicionarios.DicionariosCurrent.RemoveUltimaAtualizacaoPessoas();
                            FentaNia.Dicionarios.PessoasGerencia.RemoveListaPessoas();

                            Dicionarios.DicionariosCurrent.SetUsandoSQLite(1);
                        }
                        catch { }
                    }

                    // Read after the SQLite cleanup, so right after switching modes the value is
                    // absent and a full load always runs.
                    DateTime? ultima = FentaNia.Dicionarios.DicionariosCurrent.GetUltimaAtualizacaoProdutos();

                    if (!((empresa == null || empresa.naoAtualizaProdIni) && ultima != null && ultima != DateTime.MinValue))
                    {

                        // Created after the cleanup block whether or not the cleanup succeeded.
                        produtosGerencia = new Dicionarios.ProdAbstract.ProdGerenciaSQLite();
                        (produtosGerencia as Dicionarios.ProdAbstract.ProdGerenciaSQLite).PropertyChanged -= produtosGerencia_PropertyChanged;
                        (produtosGerencia as Dicionarios.ProdAbstract.ProdGerenciaSQLite).PropertyChanged += produtosGerencia_PropertyChanged;
                        produtosGerencia.ObtemProdutos();
                    }
                    else
                    {
                        borderSinc.Visibility = Visibility.Collapsed;
                    }
                }
            }

            // The manual SINCRONIZAR button is shown only for companies with
            // naoAtualizarProdBusca.
            if (empresa != null && empresa.naoAtualizarProdBusca)
            {
                buttonSinc.Visibility = Visibility.Visible;
            }
            else
            {
                buttonSinc.Visibility = Visibility.Collapsed;
            }

        }

        /// <summary>
        /// Manual sync uses the same mode selection as startup but ignores naoAtualizaProdIni and
        /// the last-update time, so it always downloads. Modes 2 and 3 do nothing. Mode 4 also
        /// refreshes the people cache.
        /// </summary>
        void buttonSinc_Click(object sender, RoutedEventArgs e)
        {
            // Read again at click time, so the mode follows the company current at that moment.
            Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            bool pdv = false;

            if (Application.Current.Resources.Contains("pdv"))
            {
                pdv = true;
            }

            // Example: with no current company, buscaProd stays 0, so a click still runs an
            // in-memory download. The button is visible only when a company with
            // naoAtualizarProdBusca was current during InicializaBuscaProduto.
            int buscaProd = 0;
            if (empresa != null && pdv)
            {
                buscaProd = empresa.buscaProdPdv;
            }
            else if (empresa != null && !pdv)
            {
                buscaProd = empresa.buscaProdAdm;
            }

            if (buscaProd == 0)
            {
                // A new manager is created per click and not stored in produtosGerencia. Its
                // progress goes to the button caption through sinc_PropertyChanged, not to
                // borderSinc.
                Dicionarios.ProdAbstract.ProdGerenciaMem pg = new Dicionarios.ProdAbstract.ProdGerenciaMem();
                pg.PropertyChanged -= sinc_PropertyChanged;
                pg.PropertyChanged += sinc_PropertyChanged;
                pg.ObtemProdutos();
            }
            else if (buscaProd == 1)
            {
                // Opening the Sterling store first. Here a failure is not repaired; it escapes the
                // click handler.
                Sterling.UsaSterling us = new Sterling.UsaSterling();

                // Same wiring as mode 0, with the Sterling manager.
                Dicionarios.ProdAbstract.ProdGerenciaSterling pg = new Dicionarios.ProdAbstract.ProdGerenciaSterling();
                pg.PropertyChanged -= sinc_PropertyChanged;
                pg.PropertyChanged += sinc_PropertyChanged;
                pg.ObtemProdutos();
            }
            else if (buscaProd == 2)
            {
                
            }
            else if (buscaProd == 3)
            {
                
            }
            else if (buscaProd == 4)
            {
                // SQLite mode also refreshes people, just below.
                Dicionarios.ProdAbstract.ProdGerenciaSQLite pg = new Dicionarios.ProdAbstract.ProdGerenciaSQLite();
                pg.PropertyChanged -= sinc_PropertyChanged;
                pg.PropertyChanged += sinc_PropertyChanged;
                pg.ObtemProdutos();

                // This local instance shadows the pessoasGerencia field and has no PropertyChanged
                // handler, so borderSincPessoa does not show this refresh.
                FentaNia.Dicionarios.PessoasGerencia pessoasGerencia = new FentaNia.Dicionarios.PessoasGerencia();
                pessoasGerencia.ObtemPessoas();
            }

        }

        /// <summary>
        /// "listaAtualizada", "semMudancas" and "erro" are the terminal notifications and restore
        /// the button caption. Any other property name is treated as progress text and shown on the
        /// button.
        /// </summary>
        void sinc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Example: a manager raising "listaAtualizada" restores "SINCRONIZAR". One raising
            // "produtos" shows "atualizando produtos".
            if (e.PropertyName == "listaAtualizada")
            {
                buttonSinc.Content = "SINCRONIZAR";
            }
            else if (e.PropertyName == "semMudancas")
            {
                buttonSinc.Content = "SINCRONIZAR";
            }
            else if (e.PropertyName == "erro")
            {
                buttonSinc.Content = "SINCRONIZAR";
            }
            else
            {
                buttonSinc.Content = "atualizando " + e.PropertyName;
            }
        }

        /// <summary>
        /// Same terminal names as in sinc_PropertyChanged. The indicator is hidden on success, on
        /// no changes and on error. Every other name is progress text, shown in labelSinc.
        /// </summary>
        void produtosGerencia_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Example: the first progress name makes a collapsed borderSinc visible and puts the
            // name in labelSinc. Later names only replace the label text until a terminal name
            // collapses the indicator.
            if (e.PropertyName == "listaAtualizada")
            {
                borderSinc.Visibility = Visibility.Collapsed;
            }
            else if (e.PropertyName == "semMudancas")
            {
                borderSinc.Visibility = Visibility.Collapsed;
            }
            else if (e.PropertyName == "erro")
            {
                borderSinc.Visibility = Visibility.Collapsed;
            }
            else
            {
                if (borderSinc.Visibility == Visibility.Collapsed)
                {
                    borderSinc.Visibility = Visibility.Visible;
                }
                labelSinc.Content = e.PropertyName;

            }
        }

        /// <summary>
        /// People-cache counterpart of produtosGerencia_PropertyChanged, driving borderSincPessoa
        /// and labelSincPessoa.
        /// </summary>
        void pessoaGerencia_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the field instance created in the constructor is wired here, not the local
            // manager in buttonSinc_Click.
            if (e.PropertyName == "listaAtualizada")
            {
                borderSincPessoa.Visibility = Visibility.Collapsed;
            }
            else if (e.PropertyName == "semMudancas")
            {
                borderSincPessoa.Visibility = Visibility.Collapsed;
            }
            else if (e.PropertyName == "erro")
            {
                borderSincPessoa.Visibility = Visibility.Collapsed;
            }
            else
            {
                if (borderSincPessoa.Visibility == Visibility.Collapsed)
                {
                    borderSincPessoa.Visibility = Visibility.Visible;
                }
                 labelSincPessoa.Content = e.PropertyName;

            }
        }

        /// <summary>
        /// Errors are ignored because the tab manager may have no title or screen id for the
        /// current selection, for example after all tabs are closed.
        /// </summary>
        private void tabControlPrincipal_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Title and screen id are set in this order. If reading the title throws, IdTela
                // keeps its previous value.
                textBlockTitulo.Text = gerenciaAbas.ObtemTitulo();
                loginControl1.IdTela = gerenciaAbas.ObtemIdTela();
            }
            catch
            {
            }
        }

        private void hyperlinkButtonTelaInteira_Click(object sender, RoutedEventArgs e)
        {
        }


        private void buttonFecharTodas_Click(object sender, RoutedEventArgs e)
        {
            // Cancel leaves every tab open.
            if (MessageBox.Show("Deseja fechar todas as abas abertas ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            gerenciaAbas.FecharTodasAbas();
        }

        /// <summary>
        /// If no company resolves, the selection dialog opens instead. Its Closed handler calls
        /// this method again.
        /// </summary>
        public void ExibeEmpresa()
        {
            Empresas empresa = null;

            // The only call in this page that passes true to GetEmpresaCurrent. The other readers
            // use the parameterless form.
            empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent(true);

            if (empresa == null)
            {
                // A confirmed choice in the dialog also reloads the product cache, through
                // selEmp_Closed.
                SelecaoEmpresa();
            }
            else
            {
                // The header takes the company object as DataContext, so the fields shown come
                // from the XAML bindings.
                textBlockEmpresa.DataContext = empresa;
                try
                {
                    BitmapImage img = FentaNia.Dicionarios.DicionariosCurrent.GetLogoEmpresaCurrent();

                    // Without a logo, the border is collapsed. Any error loading the logo is
                    // treated the same way.
                    if (img == null)
                    {
                        borderLogo.Visibility = Visibility.Collapsed;
                        imageLogo.Visibility = Visibility.Visible;
                    }
                    else {
                        borderLogo.Visibility = Visibility.Visible;
                        // The image source is replaced only when a logo exists. Otherwise the
                        // previous Source stays set while the border is collapsed.
                        imageLogo.Source = img;
                        imageLogo.Visibility = Visibility.Visible;
                    }
                }
                catch
                {
                    borderLogo.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Order on "Login": start the people sync, check the browser host, apply the menu
        /// visibility rules, enable the UI, resolve the company, then resolve the point of sale.
        /// </summary>
        private void loginControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Login")
            {
                // VerificaNovaBuscaPessoa is evaluated again here, separately from the constructor
                // call that decided whether the field exists.
                if (FentaNia.Dicionarios.DicionariosCurrent.VerificaNovaBuscaPessoa() && pessoasGerencia != null)
                {
                    pessoasGerencia.ObtemPessoas();
                }
                else
                {
                    // Without a people manager, nothing would ever collapse the people indicator,
                    // so it is hidden here.
                    borderSincPessoa.Visibility = Visibility.Collapsed;
                }

                // Outside the debugger, running inside the browser on a platform other than Mac OS
                // X shows an alert and returns early. In that case the menus and tab control
                // remain disabled.
                if (!Debugger.IsAttached)
                {
                    if (!Application.Current.IsRunningOutOfBrowser)
                    {
                        if (Environment.OSVersion.Platform != PlatformID.MacOSX)
                        {
                            SiComponentes.AlertaDentroBrowserWindow alerta = new SiComponentes.AlertaDentroBrowserWindow();
                            alerta.Show();
                            return;
                        }
                    }
                }

              
                // The role test is an exact, case-sensitive match, unlike the lowercase
                // administrador test in FazLogin.
                Usuario usuario = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
                // Users with the "apenas demonstrativo os" role lose the main menu.
                // associacaoPetro below can hide it as well and show menuBar2 instead.
                if (usuario != null && usuario.Roles != null && usuario.Roles.Any(it=> it == "apenas demonstrativo os"))
                {
                    menuBar1.Visibility = Visibility.Collapsed;
                }

                // Read again at login. menuBar2 is enabled only here; the constructor only
                // switched visibility.
                ParametrosGerais pg = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                if (pg != null && pg.associacaoPetro)
                {
                    menuBar1.Visibility = Visibility.Collapsed;
                    menuBar2.Visibility = Visibility.Visible;
                    menuBar2.IsEnabled = true;
                }

                // menuBar1 is enabled even when it was collapsed above. Visibility, not IsEnabled,
                // is what hides it.
                menuBar1.IsEnabled = true;
                tabControlPrincipal.IsEnabled = true;

                // With no current company the selection dialog opens. Otherwise ExibeEmpresa
                // refreshes the header and logo.
                Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
                if (empresa == null)
                {
                    SelecaoEmpresa();
                }
                else { 
                    ExibeEmpresa();
                }

                // Directory and id are checked before the PontoVenda lookup. Example: with a
                // directory set but id 0, the dialog opens without GetPontoVendaCurrent being
                // called.
                String diretorio = Dicionarios.DicionariosCurrent.GetDiretorioCurrent();

                int idpdv = Dicionarios.DicionariosCurrent.GetIdPontoVenda();

                // A point of sale counts as configured only with a non-empty directory and a
                // nonzero id. It must also resolve to a PontoVenda. Otherwise the selection dialog
                // opens and the Início tab is not created.
                if (String.IsNullOrEmpty(diretorio) || idpdv == 0)
                {

                    SelecionaPontoVenda();
                }
                else
                {
                    PontoVenda pdv = Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();

                    if (pdv == null)
                    {
                        SelecionaPontoVenda();
                    }
                    else
                    {
                        // Início opens only when a point of sale resolves here. A choice made
                        // later in the dialog does not add it.
                        gerenciaAbas.NovaAba("Início", "", new SiComponentes.Controls.FeedBack.HomeControl(), 0);

                        if (pg != null && pg.associacaoPetro)
                        {
                            // The club home tab opens only under associacaoPetro and uses the
                            // non-closable variant.
                            gerenciaAbas.NovaAbaExclusivaNaoFechar("BRIBEMEX", null, new SiComponentes.Controls.Club.HomeClubControl(), 0);
                        }
                    }
                }

                if (Application.Current.IsRunningOutOfBrowser)
                {
                    // Removing before adding keeps a single Closing handler across repeated
                    // logins, so the confirmation is asked once.
                    Application.Current.MainWindow.Closing -= MainWindow_Closing;
                    Application.Current.MainWindow.Closing += MainWindow_Closing;
                }
            }
            else if (e.PropertyName == "Logout")
            {
                // Logout disables the UI and closes every tab, but leaves the caches and the
                // Closing handler in place.
                menuBar1.IsEnabled = false;
                menuBar2.IsEnabled = false;
                tabControlPrincipal.IsEnabled = false;
                gerenciaAbas.FecharTodasAbas();
            }
        }

        /// <summary>
        /// Settings are saved before the confirmation prompt, so they are persisted even when the
        /// user cancels the close. Save errors are ignored, so that closing is never blocked.
        /// </summary>
        void MainWindow_Closing(object sender, ClosingEventArgs e)
        {
            try
            {
                IsolatedStorageSettings.ApplicationSettings.Save();
            }
            catch
            {
            }

            // OK lets the window close; only Cancel sets e.Cancel.
            if (MessageBox.Show("DESEJA FECHAR O SISTEMA AGORA ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                e.Cancel = true;
        }

        /// <summary>
        /// Any left click anywhere closes the custom context menu.
        /// </summary>
        private void UserControl_MouseLeftButtonDown_1(object sender, MouseButtonEventArgs e)
        {
            menuContextoControl1.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The custom context menu appears only when a TextBox has focus. It is placed at the
        /// pointer position relative to the root visual.
        /// </summary>
        private void UserControl_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {


            object control = FocusManager.GetFocusedElement();
            if (control is TextBox)
            {
                Point point = e.GetPosition(null);
                // Handled is set only in this branch, so right clicks outside a TextBox keep
                // bubbling.
                e.Handled = true;
                menuContextoControl1.Visibility = Visibility.Visible;
                menuContextoControl1.Margin = new Thickness(point.X, point.Y, 0, 0);
            }
        }

        /// <summary>
        /// Marking the right button down as handled suppresses Silverlight's built-in context menu,
        /// so only the custom one appears on button up.
        /// </summary>
        private void UserControl_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        private void miEmitir_Click(object sender, RoutedEventArgs e)
        {
            // The clicked item's MenuText becomes the tab title, so renaming the menu entry
            // renames the tab.
            MenuItem item = sender as MenuItem;
            try
            {
                FenmeLix.NFe.NFeControl nfe = new FenmeLix.NFe.NFeControl();
                // Uses the gerenciaAbas field and the NovaAba overload without an icon string.
                // Errors show the bare message, without the ERRO prefix.
                gerenciaAbas.NovaAba(item.MenuText, nfe, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        private void miInicio_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;
            // Opens the feedback home control in an exclusive tab titled from the menu text. There
            // is no try block, so an exception escapes the handler.
            SiComponentes.Controls.FeedBack.HomeControl tela = new SiComponentes.Controls.FeedBack.HomeControl();
            gerenciaAbas.NovaAbaExclusiva(item.MenuText, "", tela, 0);
        }
        private void miGerNotas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Pattern used by most handlers below: create the control, add it through the
                // static ObtemGerenciaAbas accessor with an empty icon string and 0, and show any
                // exception as "ERRO: " plus its message.
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerenciador Notas", "", new FenmeLix.NFe.VisualizaNFesControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miImportNota_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The control is constructed inside the try, so a constructor failure is reported
                // in the same message box as a NovaAba failure.
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Importador Notas", "", new FenmeLix.NFe.ImportarNFe(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
      
        private void miGeraNota_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar Nota ES", "", new FenmeLix.Gerador.GerarNFeESControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miNatOpe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Natureza Operações", "", new SiComponentes.Controls.NFe.CadNaturezaOperacaoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miCFOP_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("CFOPs Cadastrados", "", new SiComponentes.Controls.Parametrizacao.CFOPControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miUnd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Unidades Medida", "", new SiComponentes.Controls.Produtos.UnidadeMedidaControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miUnd_Click2(object sender, RoutedEventArgs e)
        {
            // There is no try block, unlike miUnd_Click, so a failure while creating the label
            // control escapes the click handler.
            SiComponentes.Controls.MultiEmpresas.GeraEtiquetaRelatManualControl tela = new SiComponentes.Controls.MultiEmpresas.GeraEtiquetaRelatManualControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas Avulsas", "", tela, 0);
        }
        private void miProd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The tab control is collapsed while this heavy page is added, then shown again.
                // If NovaAba throws, it stays collapsed.
                tabControlPrincipal.Visibility = Visibility.Collapsed;
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Produtos", "", new SiComponentes.Views.Produtos.BuscaProdutosPage(), 0);
                tabControlPrincipal.Visibility = Visibility.Visible;
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miProdSimples_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Cadastro Simplificado de Produtos", "", new SiComponentes.Controls.Produtos.CadProdSimplificadoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miDept_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Departamentos", "", new SiComponentes.Controls.Produtos.DepartamentosControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miCateg_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Sub-Departamentos/Categorias", "", new SiComponentes.Controls.Produtos.CategoriasControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miNCM_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("NCM Cadastrados", "", new SiComponentes.Controls.Produtos.NCMControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miCategPag_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Categorias Pagamento", "", new SiComponentes.Controls.Pagamentos.CategoriaPagamentoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miParametroPreco_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the same ParametrizacaoControl, with the same title, as miConfPreco_Click.
                // Each click builds a new control instance.
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Parametrização Preço", "", new SiComponentes.Controls.Parametrizacao.ParametrizacaoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The TipoEntidade argument is the only difference between the Clientes,
                // Transportadoras, Fornecedores, Emitenets/Empresas and Funcionários tabs, which
                // all use CadPessoaControl.
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Clientes", "", new SiComponentes.Controls.Pessoa.CadPessoaControl(SiComponentes.Controls.Pessoa.TipoEntidade.CLIENTES), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Transportadoras", "", new SiComponentes.Controls.Pessoa.CadPessoaControl(SiComponentes.Controls.Pessoa.TipoEntidade.TRANSPORTADORAS), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_2(object sender, RoutedEventArgs e)
        {
            try
            {
                SiComponentes.Controls.Pessoa.DetalhesPessoaControl detalhe = new SiComponentes.Controls.Pessoa.DetalhesPessoaControl();
                // The screen type is set to NOVA before NovaPessoa, and only then is the tab
                // added.
                detalhe.TipoTela = FentaNia.Enumerators.TipoTela.NOVA;
                detalhe.NovaPessoa();

                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Pessoa", "", detalhe, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_2S(object sender, RoutedEventArgs e)
        {
            try
            {
                SiComponentes.Controls.Pessoa.CadPessoaSimplificadoControl detalhe = new SiComponentes.Controls.Pessoa.CadPessoaSimplificadoControl();
                // As with DetalhesPessoaControl, NovaPessoa runs before the tab is added, but
                // TipoTela is not set here.
                detalhe.NovaPessoa();

                // Passes 2 as the last NovaAba argument, where the other handlers pass 0.
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Cadastro Simplificado de Pessoas", "", detalhe, 2);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_3(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Fornecedores", "", new SiComponentes.Controls.Pessoa.CadPessoaControl(SiComponentes.Controls.Pessoa.TipoEntidade.FORNECEDORES), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miEmpresas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The EMPRESAS value of TipoEntidade, as described at MenuItem_Click.
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Emitenets/Empresas", "", new SiComponentes.Controls.Pessoa.CadPessoaControl(SiComponentes.Controls.Pessoa.TipoEntidade.EMPRESAS), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miGruposPessoa_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Grupos Pessoa", "", new SiComponentes.Controls.Pessoa.GruposPessoaControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miBairros_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Bairros", "", new SiComponentes.Controls.Pessoa.BairrosControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miNiverPessoa_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Aniversários", "", new SiComponentes.Controls.Pessoa.AniverPessoas(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miSelEmpresa_Click(object sender, RoutedEventArgs e)
        {
            // The dialog can be reopened at any time. A confirmed choice goes through
            // selEmp_Closed, the same as at login.
            SelecaoEmpresa();
        }
        private void miSelPdv_Click(object sender, RoutedEventArgs e)
        {
            // A confirmed choice goes through selPontoVenda_Closed, which opens no tab.
            SelecionaPontoVenda();
        }

        private void miConfGeral_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Parametros Gerais", "", new SiComponentes.Controls.Parametrizacao.ParametrosGeraisControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miConfig_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Configurações", "", new SiComponentes.Controls.GerenciaRec.ConfigControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miConfPreco_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Parametrização Preço", "", new SiComponentes.Controls.Parametrizacao.ParametrizacaoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void mitGerRec_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerenciador Recursos", "", new SiComponentes.Controls.GerenciaRec.GerenciaRec(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void mitRenoveLic_Click(object sender, RoutedEventArgs e)
        {
         
            // Uses GetParametrosGeraisPadrao, not the Local variant that the other parameter reads
            // in this page use.
            ParametrosGerais parom = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadrao();

            // License renewal is offered only when general parameters exist and
            // verificarLicencaLocal is set.
            if (parom == null || !parom.verificarLicencaLocal)
            {
                MessageBox.Show("RECURSO INDISPONÍVEL. OBRIGADO!");
            }
            else
            {
                FentaNia.Update.RenovarLicencaWindow telaRenova = new FentaNia.Update.RenovarLicencaWindow();
                telaRenova.Show();
            }
        }
        private void mitNotaPend_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A normal tab without tirarPendencias, unlike buttonPendencia_Click.
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Notas Pendentes", "", new FenmeLix.NFe.NFeCadastradasControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miUsuarios_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Usuários Cadastrados", "", new SiComponentes.Controls.Usuarios.ExibeUsuariosControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miUsuarios_Click3(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas Identificação", "", new SiComponentes.Controls.ImpressaoPDF.ImpressaoEtiquetaIdentControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miImpEtiquetaCarPes_Click3(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas Cartão Pessoa", "", new SiComponentes.Controls.Pessoa.PessoaEtcCartaoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miUsuarios_Click2(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Navegador Web", "", new FentaNia.Navegador.NavegadorWebControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miUsuarios_Click2Remov(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Objetos Removidos", "", new SiComponentes.Controls.ObjetosRemovidos.ObjetosRemovidosControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miUsuarios_Click2email(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("EMails Enviados", "", new SiComponentes.Controls.Email.RelatEmailsEnviadosControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miUsuarios_Click2disp(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Dispositivos", "", new SiComponentes.Controls.Dispositivos.DevicesControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miGeraNFeItens_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e de itens NF-e", "", new FenmeLix.NFe.BuscaNFeControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miGeraNFeItensVendas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e de itens Vendas", "", new FenmeLix.NFe.BuscaVendasControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miNFeImposto_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Uses the NovaAba overload without an icon string, as do miSpedFiscal_Click and
                // the service-note handlers.
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Relatório Impostos", new SiComponentes.Controls.Relatorios.RelatorioAnaliseImposto(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miSpedFiscal_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The control is created inside the try, so a constructor failure is reported like
                // a NovaAba failure.
                SiComponentes.Controls.Speed.SpeedPeriodoControl tela = new SiComponentes.Controls.Speed.SpeedPeriodoControl();

                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Sped Fiscal", tela, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miRelatRapido_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Relatórios Rápidos", "", new SiComponentes.Controls.Relatorios.ResumosRapidos(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miRelatVenda_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Relatório de Vendas", "", new SiComponentes.Controls.Relatorios.RelatVendasControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miRelatVenda_Click2(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Relatório de Sangrias/Suprimentos", "", new SiComponentes.Controls.Relatorios.RelatMaloteMovimentoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miFormasPag_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Formas Pagamento", "", new SiComponentes.Controls.Pagamentos.FormaPagamentoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miPublicidade_Click(object sender, RoutedEventArgs e)
        {
        }

        private void miContaEMail_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Contas de E-Mail", "", new SiComponentes.Controls.Outros.EmailContasControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miTipoMovimento_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Tipo Movimento", "", new SiComponentes.Controls.Pagamentos.TipoMovimentoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miSetores_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Setores", "", new SiComponentes.Controls.Funcionarios.SetoresControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_4(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("E-Mail Promoção", "", new SiComponentes.Controls.Email.EmailClientesControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miOS_Click(object sender, RoutedEventArgs e)
        {
            // Permission check 1,6 guards creating service orders. Listing them is not guarded.
            if (!Permissao.VerificarPermissao(1, 6))
            { return; }

            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Ordem Serviço", "", new SiComponentes.Controls.OrdemDeServico.OrdemServicoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miOS_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Ordem Serviço feitas", "", new SiComponentes.Controls.OrdemDeServico.ExibeOrdensServico(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miOSGenerica_Click(object sender, RoutedEventArgs e)
        {
            // Same 1,6 check as miOS_Click. This handler shows nothing itself when the check
            // fails.
            if (!Permissao.VerificarPermissao(1, 6))
            { return; }

            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Ordem Serviço Genérica", "", new SiComponentes.Controls.OrdemDeServicoGenerica.OrdemServicoGenericaControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miOSGenerica_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Ordem Serviço Genérica feitas", "", new SiComponentes.Controls.OrdemDeServicoGenerica.ExibeOrdensServicoGenerica(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItem_Click_5(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Grupos Formas Pagamento", "", new SiComponentes.Controls.Pagamentos.GrupoFormaPagamentoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_6(object sender, RoutedEventArgs e)
        {
            try
            {
                SiComponentes.Controls.Malotes.ConferenciaMaloteControl malote = new SiComponentes.Controls.Malotes.ConferenciaMaloteControl();
                // Subscribed before the tab is added, so the control's nfeVenda request reaches
                // tela_PropertyChanged.
                malote.PropertyChanged += new PropertyChangedEventHandler(tela_PropertyChanged);

                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Conferência de Caixa", "", malote, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        void tela_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // Only ConferenciaMaloteControl instances are subscribed to this handler in this page,
            // through MenuItem_Click_6.
            SiComponentes.Controls.Malotes.ConferenciaMaloteControl cupomControl = sender as SiComponentes.Controls.Malotes.ConferenciaMaloteControl;

            // Only "nfeVenda" is handled. It needs a current cupom to open the NF-e window.
            if (e.PropertyName == "nfeVenda")
            {
                if (cupomControl.CupomAtual == null)
                {
                    return;
                }

                FenmeLix.Venda.GeraNFeByVendaWindow nfe = new FenmeLix.Venda.GeraNFeByVendaWindow();
                // The cupom id is always passed to the window.
                nfe.IdCupom = cupomControl.CupomAtual.idCupomFiscalVenda;
                // The nullable idClientes compares false when null, so the client id is set only
                // for a positive value.
                if (cupomControl.CupomAtual.idClientes > 0)
                {
                    nfe.IdCliente = cupomControl.CupomAtual.idClientes.Value;
                }

                nfe.Show();
            }
        }

        private void MenuItem_Click_7(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Conta Pessoa", "", new FenmeLix.Pessoa.BuscaPessoaContaControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_8(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Duplicatas a receber", "", new SiComponentes.Controls.Pagamentos.DuplicatasRecebimentoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_9(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Duplicatas a pagar", "", new SiComponentes.Controls.NFe.DuplicatasNFeControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItem_Click_10(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Status Duplicata Cadastrados", "", new SiComponentes.Controls.Parametrizacao.StatusDuplicataControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItem_Click_10Tipo(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Tipos Duplicata Cadastrados", "", new SiComponentes.Controls.Parametrizacao.TipoDuplicataControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
      
        private void MenuItem_Click_11(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Formas Pagamento O.S.", "", new SiComponentes.Controls.OrdemDeServico.FormaPagamentoOSControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItem_Click_12(object sender, RoutedEventArgs e)
        {
            // Permission check 1,10 guards the O.S. service and object registries.
            if (!Permissao.VerificarPermissao(1, 10))
            { return; }

            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Serviços O.S. Cadastrados", "", new SiComponentes.Controls.OrdemDeServico.ServicosOSControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItem_Click_12obj(object sender, RoutedEventArgs e)
        {
            // Same 1,10 check as MenuItem_Click_12.
            if (!Permissao.VerificarPermissao(1, 10))
            { return; }

            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Objetos Produtos Cadastrados", "", new SiComponentes.Controls.OrdemDeServico.ObjetosProdControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItem_Click_13(object sender, RoutedEventArgs e)
        {
            // Permission check 2,2 guards manual stock correction.
            if (!Permissao.VerificarPermissao(2, 2))
            {
                return;
            }

            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Correção Estoques Manual", "", new SiComponentes.Views.Produtos.ManutencaoProdutosPage(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_14Roles(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Regras de Acesso (Roles)", "", new SiComponentes.Controls.Roles.RolesControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItem_Click_14ImpNao(object sender, RoutedEventArgs e)
        {
            // The printer, cedente and point-of-sale registry handlers from here on have no try
            // block, so a failure escapes the click handler.
            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscalControl imp = new SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscalControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("IMP. NÃO FISCAIS", "", imp, 0);
        }
        private void MenuItem_Click_14Imp(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraFiscalControl imp = new SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraFiscalControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("IMP. FISCAIS", "", imp, 0);
        }
        private void MenuItem_Click_14Cedentes(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Empresas.CedentesControl tela = new SiComponentes.Controls.Empresas.CedentesControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("CEDENTES", "", tela, 0);
        }
        private void MenuItem_Click_14Primeira(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.PontoVenda.PontoVendaControl tela = new SiComponentes.Controls.PontoVenda.PontoVendaControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("PONTOS DE VENDA", "", tela, 0);
        }
        /// <summary>
        /// Reports the result of a product load: the error message if it failed, otherwise a ready
        /// notice.
        /// </summary>
        private void LoadCompleto(LoadOperation<Produtos> lo)
        {
            if (lo.HasError)
            {
                MessageBox.Show("ERRO: " + lo.Error.Message);
            }
            else
            {
                MessageBox.Show("pronto!");
            }
        }
        private void MenuItem_Click_15(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the same control as the branch of MenuItem_Click_26 without outraOS, under
                // a different title.
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Estoque Reservado", "", new SiComponentes.Controls.Produtos.EstoqueReservadoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItemProdForn(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Produtos dos Fornecedores", "", new SiComponentes.Controls.ProdutosNovaGeracao.ProdutosFornecedoresCadastradosControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItemComposicao(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Composição Produtos", "", new SiComponentes.Controls.Composicao.CadComposicaoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItemCEST(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("CEST Cadastrados", "", new SiComponentes.Controls.Produtos.CESTControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItem_Click_151(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Totais dos Produtos em Estoque", "", new SiComponentes.Controls.Produtos.TotalizaProdDadoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItem_Click_15111(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Relatório Estoque Produtos", "", new SiComponentes.Controls.Produtos.TotaisProdutosDadoControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miInutilizacao_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Inutilizar faixas NF-e", "", new FenmeLix.Inutilizacao.InutilizacaoNFeControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
       
        private void miCanc_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Cancelar NF-e Avulsa", "", new FenmeLix.NFe.CancelamentoAvulsoNFeControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        
        private void miColocar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Colocar XML no Gerenciador", "", new SiComponentes.Controls.NFe.NFeImportXMLControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_16(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Transferencias.VisuTransfControl1 tela = new SiComponentes.Controls.Transferencias.VisuTransfControl1();
            // Uses the gerenciaAbas field directly and has no try. The same holds for the
            // transfer, expense and sold-products handlers that follow.
            gerenciaAbas.NovaAba("Transferencias feitas", "", tela, 0);
        }

        private void MenuItem_Click_123aa(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.MultiEmpresas.ComparaEstoquesMultiControl tela = new SiComponentes.Controls.MultiEmpresas.ComparaEstoquesMultiControl();
            gerenciaAbas.NovaAba("Comparar Estoques Empresas", "", tela, 0);
        }

        private void MenuItem_Click_1611(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.MultiEmpresas.ProdAnaTransf2Control tela = new SiComponentes.Controls.MultiEmpresas.ProdAnaTransf2Control();
            gerenciaAbas.NovaAba("Nova Multi-Transferência", "", tela, 0);
        }

        private void MenuItem_Click_1612(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.MultiEmpresas.VisuMultiTransfControl tela = new SiComponentes.Controls.MultiEmpresas.VisuMultiTransfControl();
            gerenciaAbas.NovaAba("Multi-Transferências feitas", "", tela, 0);
        }
        private void MenuItem_Click_1613(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.MultiEmpresas.VisuUltimasMultiTransfControl tela = new SiComponentes.Controls.MultiEmpresas.VisuUltimasMultiTransfControl();
            gerenciaAbas.NovaAba("Ultimas Multi-Transferências feitas", "", tela, 0);
        }
        private void MenuItem_Click_161(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.EntradaSaida.RelatEntradaSaidaControl tela = new SiComponentes.Controls.EntradaSaida.RelatEntradaSaidaControl();
            gerenciaAbas.NovaAba("Entrada/Saída Manual feitas", "", tela, 0);
        }
        private void MenuItem_Click_161Despesas(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Veiculos.RelatDespesasVeiculosControl tela = new SiComponentes.Controls.Veiculos.RelatDespesasVeiculosControl();
            gerenciaAbas.NovaAba("Despesas Veículos feitas", "", tela, 0);
        }
        private void MenuItem_Click_161DespesasFunc(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.DespesasFuncionarios.RelatDespesasFuncionarios tela = new SiComponentes.Controls.DespesasFuncionarios.RelatDespesasFuncionarios();
            gerenciaAbas.NovaAba("Despesas Funcionários feitas", "", tela, 0);
        }
        private void MenuItem_Click_prodvend(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Relatorios.RelatProdVendControl tela = new SiComponentes.Controls.Relatorios.RelatProdVendControl();
            gerenciaAbas.NovaAba("Produtos Vendidos", "", tela, 0);
        }

        private void MenuItem_Click_18(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Sincronizador Empresas", "", new FentaNia.Sinc.SincControl(), 0);
        }

        private void MenuItem_Click_19(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Devoluções feitas", "", new SiComponentes.Controls.Devolucoes.RelatDevolucoesControl(), 0);
        }
        private void MenuItem_Click_19pre(object sender, RoutedEventArgs e)
        {
            // Built in NOVA mode with false as the second argument. This handler is the only one
            // that passes an icon path instead of an empty string.
            SiComponentes.Views.PreVenda.PreVendaPage telaNova = new SiComponentes.Views.PreVenda.PreVendaPage(FentaNia.Enumerators.TipoTela.NOVA, false);
            // The menu is hidden before the page goes into its exclusive tab.
            telaNova.EsconderMenu();
            gerenciaAbas.NovaAbaExclusiva("Relatório Pré-Vendas", "/SiComponentes;component/Images/Pré Venda Aba.png", telaNova, 0);
        }
        private void MenuItem_Click_20(object sender, RoutedEventArgs e)
        {
            // Unguarded; uses the static accessor.
            Autenticacao.Liberacao.LiberacaoControl libe = new Autenticacao.Liberacao.LiberacaoControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Liberação", "", libe, 0);
        }
        private void MenuItem_Click_20Veiculos(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Veiculos.VeiculosControl tela = new SiComponentes.Controls.Veiculos.VeiculosControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Veiculos Cadastrados", "", tela, 0);
        }
        private void MenuItem_Click_17(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Relatorios.RelatorioFornecedorControl tela = new SiComponentes.Controls.Relatorios.RelatorioFornecedorControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Relatório Fornecedor", "", tela, 0);
        }
        private void MenuItem_Click_17parc(object sender, RoutedEventArgs e)
        {
           
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Total Vendedores/Clientes/Parceiros", "", new SiComponentes.Controls.Funcionarios.TotalVendedoresControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItem_Click_21(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.MultiEmpresas.ProdutosDivergentesControl tela = new SiComponentes.Controls.MultiEmpresas.ProdutosDivergentesControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Produtos Divergentes", "", tela, 0);
        }
        private void MenuItem_Click_22(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.MultiEmpresas.ProdAnaTransf2Control tela = new SiComponentes.Controls.MultiEmpresas.ProdAnaTransf2Control();
            // Uses the same ProdAnaTransf2Control type as MenuItem_Click_1611, under a different
            // title.
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Estoque Empresas", "", tela, 0);
        }
        private void MenuItem_Click_22rr(object sender, RoutedEventArgs e)
        {

            // Permission check 2,16 guards the multi-company sales report.
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(2, 16))
            {
                return;
            }

            gerenciaAbas.NovaAba("Relatório Vendas Multi", "", new SiComponentes.Controls.MultiEmpresas.RelatVendasControl(), 0);
        }

        private void miVisuBalanco_Click_1(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Balancos.VisualizaBalancosControl tela = new SiComponentes.Controls.Balancos.VisualizaBalancosControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Balanços Realizados", "", tela, 0);
        }
        private void miVisuNao_Click_1(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Pessoa.RelatPessoasInfoControl tela = new SiComponentes.Controls.Pessoa.RelatPessoasInfoControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Relatório Pessoas Não Compram", "", tela, 0);
        }
        private void MenuItem_Click_23(object sender, RoutedEventArgs e)
        {

            // Permission check 2,24 guards the bonus report.
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(2, 24))
            {
                return;
            }
            SiComponentes.Controls.BonusPessoa.BonusPessoaControl tela = new SiComponentes.Controls.BonusPessoa.BonusPessoaControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Relatório Bonus", "", tela, 0);
        }

        private void MenuItem_Click_24(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.PagamentoComissao.PagamentoComissaoControl tela = new SiComponentes.Controls.PagamentoComissao.PagamentoComissaoControl();
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Comissão Vendedores/Parceiros", "", tela, 0);
        }

        private void MenuItem_Click_25(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Funcionários", "", new SiComponentes.Controls.Pessoa.CadPessoaControl(SiComponentes.Controls.Pessoa.TipoEntidade.FUNCIONARIOS), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_26(object sender, RoutedEventArgs e)
        {
            ParametrosGerais pg = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            // The outraOS parameter selects which control backs the "Estoque O.S." tab. With no
            // parameters, the reserved-stock control is used.
            if (pg != null && pg.outraOS)
            {
                // This branch uses the gerenciaAbas field; the other branch uses the static
                // accessor.
                gerenciaAbas.NovaAba("Estoque O.S.", "", new SiComponentes.Controls.Insumos.ExibeInsumosControl(), 0);
            }
            else
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Estoque O.S.", "", new SiComponentes.Controls.Produtos.EstoqueReservadoControl(), 0);
            }
        }
        private void MenuItem_Click_26livro(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Livro Visitas.", "", new SiComponentes.Controls.LivroVisitas.LivroVisitasControl(), 0);
        }
        private void MenuItem_Click_ProdOS(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Relat. Produtos O.S.", "", new SiComponentes.Controls.OrdemDeServico.ProdutosOSPeriodoControl(), 0);
        }
        private void MenuItem_Click_26demo(object sender, RoutedEventArgs e)
        {
            ParametrosGerais pg = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            // The outraOS parameter likewise selects the "Demonstrativo O.S." control.
            if (pg != null && pg.outraOS)
            {
                // As in MenuItem_Click_26, the outraOS branch uses the field and the other branch
                // uses the static accessor.
                gerenciaAbas.NovaAba("Demonstrativo O.S.", "", new SiComponentes.Controls.OrdemDeServico.AbrirOSControl(), 0);
            }
            else
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Demonstrativo O.S.", "", new SiComponentes.Controls.OrdemDeServico.ExibeOrdensServico(), 0);
            }
        }

        private void MenuItem_Click_27(object sender, RoutedEventArgs e)
        {
             gerenciaAbas.NovaAba("Relatório Notas Controle", "", new SiComponentes.Controls.Relatorios.RelatDinheiroCupomControle(), 0);
        }
        private void miVisu_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Visualizador XML", "", new FenmeLix.NFe.VizualizaXMLDANFEControl(), 0);
        }
        private void miEmitirNFSe_Click(object sender, RoutedEventArgs e)
        {
            Usuario u = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();

            // Requires the "servico" role. A null user is rejected before its Roles are read.
            if (u == null || u.Roles == null || !u.Roles.Any(it=> it == "servico"))
            {
                MessageBox.Show("USUÁRIO SEM PERMISSÃO PARA CRIAR NOTAS DE SERVIÇO. (ROLE: servico)");
                return;
            }

            try
            {
                SiComponentes.Controls.RPS.RPSControl rps = new SiComponentes.Controls.RPS.RPSControl();
                // Novo runs before the control is placed in its tab.
                rps.Novo();
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Nota Serviço", rps, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        private void MenuItem_Click_49g(object sender, RoutedEventArgs e)
        {
            Usuario u = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();

            // Same "servico" role check as for issuing a service note.
            if (u == null || u.Roles == null || !u.Roles.Any(it => it == "servico"))
            {
                MessageBox.Show("USUÁRIO SEM PERMISSÃO PARA CRIAR NOTAS DE SERVIÇO. (ROLE: servico)");
                return;
            }

            // The title comes from MenuText, as in miEmitir_Click.
            MenuItem item = sender as MenuItem;
            try
            {
                SiComponentes.Controls.RPS.VisuRPSControl rps = new SiComponentes.Controls.RPS.VisuRPSControl();
                gerenciaAbas.NovaAba(item.MenuText, rps, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        private void MenuItem_Click_49gg(object sender, RoutedEventArgs e)
        {
            // There is no role check here, unlike the two service-note handlers above.
            MenuItem item = sender as MenuItem;
            try
            {
                SiComponentes.Controls.RPS.ServicoISSQNControl cad = new SiComponentes.Controls.RPS.ServicoISSQNControl();
                gerenciaAbas.NovaAba(item.MenuText, cad, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        private void miRelVendasRap_Click(object sender, RoutedEventArgs e)
        {
            // The title comes from the menu text. Errors show the bare message without the ERRO
            // prefix.
            MenuItem item = sender as MenuItem;
            try
            {
                SiComponentes.Controls.Relatorios.RelatVendasRapidoControl cad = new SiComponentes.Controls.Relatorios.RelatVendasRapidoControl();
                gerenciaAbas.NovaAba(item.MenuText, cad, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        private void miRelVendasRapE_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;
            try
            {
                SiComponentes.Controls.Produtos.RelatEstoqueManualControl cad = new SiComponentes.Controls.Produtos.RelatEstoqueManualControl();
                gerenciaAbas.NovaAba(item.MenuText, cad, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        private void miGeraNFeItensPreVendas_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e de itens Pré-Vendas", "", new FenmeLix.PreVenda.BuscaPreVendasControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miRelAudit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Auditoria Externa", "", new SiComponentes.Controls.AuditoriaNapp.AuditoriaNappControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_36cred(object sender, RoutedEventArgs e)
        {
            // Unguarded; uses the static accessor.
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Créditos Pessoa", "", new FenmeLix.Pessoa.BuscaPessoaCreditosControl(), 0);
        }
        private void miCorrecao_Click(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.CorrigeBalancoControl tela = new SiComponentes.Controls.CorrigeBalancoControl();
            // Uses the overload without an icon string and has no try block.
            Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("CORREÇÃO", tela, 0);
        }
       

        /// <summary>
        /// Flips usarContingenciaNFE65 and stores the company back as current. The icon and tooltip
        /// are updated only by AtualizarOnlineOffline.
        /// </summary>
        private void imgOnOff_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            if (empresa != null)
            {
                // Example: a company with usarContingenciaNFE65 true and codigoUF "SP" is switched
                // to false and saved. The icon then changes from sat.png to online.png, with the
                // SAT tooltip.
                if (empresa.usarContingenciaNFE65)
                {
                    empresa.usarContingenciaNFE65 = false;
                }
                else
                {
                    empresa.usarContingenciaNFE65 = true;
                }
                // Saving comes before AtualizarOnlineOffline because that method reads the company
                // back through GetEmpresaCurrent.
                FentaNia.Dicionarios.DicionariosCurrent.SetEmpresaCurrent(empresa);
                AtualizarOnlineOffline();
            }
        }

        private void miLog_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Log Ações Sistema", "", new SiComponentes.Controls.HistLog.HistLogSistemaControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_28(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerenciador MDF-e", "", new FenmeLix.MDFe.VisuMDFeControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miTeste_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Afins", "", new SiComponentes.Controls.Club.Af.VisuAfinsControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miTeste2_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Socio B", "", new SiComponentes.Controls.Club.SociB.VisuSocioBControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miTeste3_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Associado", "", new SiComponentes.Controls.Club.Assoc.VisuAssociadosControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miTeste4_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Uses the overload without an icon string. The report control is built with 0 as
                // its constructor argument.
                SiComponentes.Controls.Club.Relatorios.ImprimirRelatControl relat = new SiComponentes.Controls.Club.Relatorios.ImprimirRelatControl(0);
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Relatórios", relat, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miTeste5_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SiComponentes.Controls.Club.Relatorios.ImprimirRelatControl relat = new SiComponentes.Controls.Club.Relatorios.ImprimirRelatControl(0);
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Relatórios", relat, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miTeste6_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SiComponentes.Controls.Club.Dup.VisuDuplicatasControl duplicatas = new SiComponentes.Controls.Club.Dup.VisuDuplicatasControl();
                // Uses the overload without an icon string.
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Pagamentos", duplicatas, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miTeste7_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SiComponentes.Controls.Club.Acad.VisuAcademiaControl acad = new SiComponentes.Controls.Club.Acad.VisuAcademiaControl();
                // Uses the overload without an icon string.
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Academia", acad, 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miEstInst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Estoque Instantâneo", "", new SiComponentes.Controls.Produtos.ProdEstoqueInstaControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void miAlunos_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Alunos", "", new SiComponentes.Controls.Acad.Aluno.VisuAlunosControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miProfessores_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Professores", "", new SiComponentes.Controls.Acad.Professor.VisuProfessoresControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miNotas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Notas", "", new SiComponentes.Controls.Acad.Nota.VisuNotasControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miDisciplinas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Disciplinas", "", new SiComponentes.Controls.Acad.Disciplina.VisuDisciplinasControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void miSeries_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Notas", "", new SiComponentes.Controls.Acad.Serie.VisuSeriesControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        private void MenuItem_Click_14(object sender, RoutedEventArgs e)
        {
            try
            {
                Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerenciador BDE", "", new SiComponentes.Controls.BDE.BDEControl(), 0);
            }
            catch (Exception ex)
            {

                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

      
    }

}
