/*
 * Main page of the application: it hosts the menu bar, the tab area managed by GerenciaAbas and
 * the status banners, and its menu handlers open the feature screens as tabs or windows. At
 * construction the menu and tabs are disabled, and loading of the local product cache starts for
 * whichever company is already current. The Login notification from loginControl1 enables the UI,
 * checks the out-of-browser and support-mode conditions, resolves the till and then calls
 * InicializaSistema, which loads the ECF list and replaces all tabs with the home tab. The company
 * and till selection dialogs share the empSel and pdvSel flags and converge on IniciarStart, which
 * runs the same startup steps. Server data arrives through asynchronous DadosContext.Load calls
 * whose callbacks finish the work, and fields such as ultMalote and modelo carry state from the
 * request to its callback.
 */
namespace CaldeVex {
    using Autenticacao.Permissao;
    using SiComponentes.Controls.Empresa;
    using SiComponentes.Controls.FeedBack;
    using SiComponentes.Controls.GerenciaRec;
    using SiComponentes.Controls.Malotes;
    using SiComponentes.Controls.Parametrizacao;
    using SiComponentes.Controls.PontoVenda;
    using SiComponentes.Controls.Pessoa;
    using SiComponentes.Controls.Produtos;
    using SiComponentes.Controls.RPS;
    using SiComponentes.Views.PreVenda;
    using SiComponentes.Views.Produtos;
    using DraleRio.Models;
    using DraleRio.MyModels;
    using FenmeLix.PreVenda;
    using FenmeLix.Venda;
    using JalveDor.Cupom;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.IO.IsolatedStorage;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Imaging;
    using SiUtilVisual;
    using FenmeLix.NFe;
    using SiComponentes.Controls.MultiEmpresas;
    using SiComponentes.Controls.Vendas;
    using FentaNia.Helpers;
    using CaldeVex.Views;
    using CaldeVex.Views.MenuFiscal;
    using CaldeVex.Controls.Malote;
    using SiComponentes.Controls.OrdemDeServico;
    using SiComponentes.Controls.Pagamentos;
    using SiComponentes.Controls.Transferencias;
    using SiComponentes.Controls.Devolucoes;
    using FentaNia.Criptografia;
    using SiComponentes.Controls.ImpressoraNaoFiscal;
    using System.Windows.Interop;
    using FentaNia.Update;
    using SiComponentes.Controls.OrdemDeServicoGenerica;
    using SiComponentes.Views.Dav;
    using FenmeLix.MDFe;

    public partial class MainPage : UserControl {

        /// <summary>
        /// Tab manager created in the constructor around tabControlPrincipal. Most handlers open
        /// and close tabs through it. Some use the instance returned by
        /// GerenciaAbas.ObtemGerenciaAbas instead, including the static helpers, which cannot reach
        /// this field.
        /// </summary>
        FentaNia.Abas.GerenciaAbas gerenciaAbas;
        /// <summary>
        /// Support-mode flag. In this file it is only ever set to true, at login when apoio.txt is
        /// found, and once set it makes InicializaPontoVenda return at once.
        /// </summary>
        bool apoio = false;
        /// <summary>
        /// Set to true when the till selection dialog closes with DialogResult true. selEmp_Closed
        /// reads it to decide whether both choices are now made.
        /// </summary>
        bool pdvSel = false;
        /// <summary>
        /// Set to true when the company selection dialog closes with DialogResult true.
        /// IniciarStart runs from selEmp_Closed only when this and pdvSel are both true.
        /// </summary>
        bool empSel = false;
        /// <summary>
        /// Chooses the scale file layout built by LoadBalOk: 0 is the layout with filler lines, 1
        /// is the fixed-width layout. It starts at 0, and in this file MenuItem_Click_51 sets it to
        /// 1.
        /// </summary>
        int modelo = 0;
        /// <summary>
        /// Product cache manager started by InicializaBuscaProduto. Its concrete type follows the
        /// company's search mode (memory, Sterling or SQLite). It stays null, or keeps the previous
        /// instance, when the load is skipped or the mode keeps no local cache.
        /// </summary>
        FentaNia.Dicionarios.ProdAbstract.IProdGerencia produtosGerencia = null;
        /// <summary>
        /// Person cache manager. It is created in the constructor only when VerificaNovaBuscaPessoa
        /// returns true, and the Login case fetches people only when it exists.
        /// </summary>
        FentaNia.Dicionarios.PessoasGerencia pessoasGerencia = null;

        /// <summary>
        /// Builds the shell in its pre-login state. Nothing here depends on a logged-in user, but
        /// the product cache load may start for a company stored from an earlier session.
        /// </summary>
        public MainPage() {
            InitializeComponent();
            // The menu bar and the tab control start disabled. Only the Login case of
            // loginControl1_PropertyChanged enables them again, and Logout disables them.
            buttonPendencia.Visibility = Visibility.Collapsed;
            this.menuBar1.IsEnabled = false;
            this.tabControlPrincipal.IsEnabled = false;
            // Both sync banners stay hidden until their manager reports a progress name. The final
            // names listed in the handlers hide them again.
            this.borderSinc.Visibility = Visibility.Collapsed;
            this.borderSincPessoa.Visibility = Visibility.Collapsed;
            // The manager receives the tab control, the itemTab resource used for tab headers and
            // the close button. It must exist before InicializaBuscaProduto and any handler that
            // opens tabs.
            gerenciaAbas = new FentaNia.Abas.GerenciaAbas(this.tabControlPrincipal, this.Resources["itemTab"], this.buttonFechar);
            // GerenciaAbas uses PropertyChanged names as signals for showing and hiding the
            // pending-notes button, not to report property values.
            gerenciaAbas.PropertyChanged += new PropertyChangedEventHandler(gerenciaAbas_PropertyChanged);

            // The person manager and its banner handler exist only when this check passes. The
            // Login case tests the same condition again before calling ObtemPessoas.
            if (FentaNia.Dicionarios.DicionariosCurrent.VerificaNovaBuscaPessoa()) {
                pessoasGerencia = new FentaNia.Dicionarios.PessoasGerencia();
                pessoasGerencia.PropertyChanged += new PropertyChangedEventHandler(pessoaGerencia_PropertyChanged);
            }

            // Product loading starts before login. If no company is current yet, nothing loads and
            // the sync button is hidden. selEmp_Closed calls this again once a company is chosen.
            InicializaBuscaProduto();

            // IsRunningOutOfBrowser is true only for the installed desktop app. In the browser
            // there is no MainWindow to maximize.
            if (Application.Current.IsRunningOutOfBrowser) {
                Application.Current.MainWindow.WindowState = WindowState.Maximized;
            }

            // The sync button is wired here in code. Its handler starts a fresh product fetch
            // whose progress is shown on the button text.
            buttonSinc.Click += new RoutedEventHandler(buttonSinc_Click);
        }

        #region Notas Pendentes

        /// <summary>
        /// Only the two names below matter. Any other PropertyChanged name from the tab manager is
        /// ignored.
        /// </summary>
        void gerenciaAbas_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "abrirNotasPendencias":
                    buttonPendencia.Visibility = Visibility.Visible;
                    break;
                case "fecharNotasPendentes":
                    buttonPendencia.Visibility = Visibility.Collapsed;
                    break;
            }
        }

        /// <summary>
        /// Opens the pending-notes list with tirarPendencias set to true, as an exclusive tab.
        /// MenuItem_Click_33Pend opens the same control without that flag, and any exception is
        /// reported in a message box.
        /// </summary>
        private void buttonPendencia_Click(object sender, RoutedEventArgs e) {
            try {
                var pendentes = new NFeCadastradasControl();
                pendentes.tirarPendencias = true;
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAbaExclusiva("Notas Pendentes", "", pendentes);
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        #endregion

        #region HyperlinkButton_Click - navega para as abas

        /// <summary>
        /// The tab manager decides which tab each hyperlink opens. This page only forwards the
        /// click.
        /// </summary>
        void HyperlinkButton_Click(object sender, RoutedEventArgs e) {
            gerenciaAbas.hyperLinkButton_Click(sender, e);
        }

        /// <summary>
        /// Forwards the detach variant of the hyperlink click to the tab manager.
        /// </summary>
        void HyperlinkButtonDesatachar_Click(object sender, RoutedEventArgs e) {
            gerenciaAbas.hyperLinkButtonDesatachar_Click(sender, e);
        }
        #endregion

        #region Chamar Selecao Empresa
        /// <summary>
        /// The dialog is not modal. Its outcome is handled later in selEmp_Closed, so code after
        /// Show runs before the user has chosen.
        /// </summary>
        void SelecaoEmpresa() {
            SelecaoEmpresa sel = new SelecaoEmpresa();
            sel.Closed += new EventHandler(selEmp_Closed);
            sel.Show();
        }

        /// <summary>
        /// Only DialogResult true counts as a choice. A cancelled or dismissed dialog leaves empSel
        /// and the header unchanged.
        /// </summary>
        void selEmp_Closed(object sender, EventArgs e) {
            SelecaoEmpresa sel = (SelecaoEmpresa)sender;
            if (sel.DialogResult == true) {
                empSel = true;
                // The startup sequence runs only once both a company and a till have been chosen.
                // pdvSel is set in selPontoVenda_Closed.
                if (pdvSel && empSel) {
                    IniciarStart();
                }
                // When both choices are already made, IniciarStart has just refreshed the header,
                // so it is filled a second time here.
                ExibeEmpresa();
                // Product loading is restarted for the newly chosen company. This creates a new
                // produtosGerencia in place of the one started for the previous company.
                InicializaBuscaProduto();
            }
        }

        /// <summary>
        /// Opens the till screen. The guards run in order: support mode, an already open till tab
        /// (which is selected instead), permission, and a current till. Each failing guard returns
        /// without opening a tab.
        /// </summary>
        public void InicializaPontoVenda() {
            // In support mode, set when apoio.txt exists in the working directory, the till screen
            // is never opened.
            if (apoio) return;

            // If a PDV tab already exists, it is brought to front instead of a second one being
            // created.
            if (gerenciaAbas.SelecionaAbaExclusiva((typeof(PDVPage))))
                return;

            // VerificarPermissao returns false when the user lacks the given permission pair, and
            // the screen is not opened.
            if (!Permissao.VerificarPermissao(5, 10)) {
                return;
            }
            PontoVenda pontoVenda = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
            if (pontoVenda != null) {
                // Window settings come from the till record. maximizar applies only to the desktop
                // app, and telaCheia switches the host to full screen.
                if (pontoVenda.maximizar) {
                    if (Application.Current.IsRunningOutOfBrowser) {
                        Application.Current.MainWindow.WindowState = WindowState.Maximized;
                    }
                }
                if (pontoVenda.telaCheia) {
                    // FullScreenOptions is set before IsFullScreen so that the full screen is kept
                    // when focus moves to another window.
                    Application.Current.Host.Content.FullScreenOptions = FullScreenOptions.StaysFullScreenWhenUnfocused;
                    Application.Current.Host.Content.IsFullScreen = true;
                }
            }
            else {
                MessageBox.Show("Ponto de Venda não definido");
                return;
            }

            // The page is subscribed before its tab is created, so signals raised while it loads
            // are caught. The tab title joins the till description and its ECF id, for example a
            // description "Caixa 1" with idECF 3 gives "Caixa 1 (ECF 3)".
            PDVPage pdvPage = new PDVPage();
            pdvPage.PropertyChanged += new PropertyChangedEventHandler(pdvPage_PropertyChanged);
            gerenciaAbas.NovaAbaExclusivaNaoFechar(pontoVenda.descricao + " (ECF " + pontoVenda.idECF + ")", "", pdvPage);
        }

        /// <summary>
        /// The till page drives the fiscal menu button and asks for its own tab to be closed. Other
        /// names are ignored.
        /// </summary>
        void pdvPage_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "AtivaMenuFiscal":
                    buttonMenuFiscal.IsEnabled = true;
                    break;
                case "DesativaMenuFiscal":
                    buttonMenuFiscal.IsEnabled = false;
                    break;
                case "fecharTelaPDV":
                    // A fresh PDVPage is passed only so the tab lookup can match on its type.
                    TabItem item = gerenciaAbas.SelecionaAba(new PDVPage());
                    if (item != null) gerenciaAbas.FecharAba(item);
                    break;
            }
        }

        /// <summary>
        /// Shows the till selection dialog without blocking. It is used at login when no till is
        /// stored and from the till menu items.
        /// </summary>
        public void SelecionaPontoVenda() {
            SelecaoPontoVenda sel = new SelecaoPontoVenda();
            sel.Closed += new EventHandler(selPontoVenda_Closed);
            sel.Show();
        }

        /// <summary>
        /// Only DialogResult true continues. Once set, pdvSel stays true for later company
        /// selections.
        /// </summary>
        void selPontoVenda_Closed(object sender, EventArgs e) {
            SelecaoPontoVenda sel = (SelecaoPontoVenda)sender;
            if (sel.DialogResult == true) {
                pdvSel = true;

                // This also starts when a company is already current, even if the company dialog
                // was never shown in this session.
                if ((pdvSel && empSel) || (FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent() != null)) {
                    IniciarStart();
                }
            }
        }

        /// <summary>
        /// Common startup after the company and till are chosen. The till is read before
        /// InicializaSistema runs. InicializaSistema closes every tab and opens the home tab, so
        /// the till and restaurant tabs opened after it sit beside the home tab and are not closed
        /// again.
        /// </summary>
        void IniciarStart() {
            ExibeEmpresa();
            PontoVenda pontoVendaEmp = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
            // This must come before any tab is opened in this method, because it calls
            // FecharTodasAbas.
            InicializaSistema();

            // GetPontoVendaCurrent is not null-checked here. This path is reached only after a
            // till has been selected.
            if (pontoVendaEmp.abrirPDVInicio) {
                InicializaPontoVenda();
            }

            Empresas e =  FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            // For bar/restaurant companies, the quick restaurant pre-sale opens when there is no
            // daily data import. When there is one, the pre-sale list and the delivery pre-sale
            // open instead. The same rule is repeated after login.
            if (e != null && e.barRestaurante && !e.importacaoDadosDiaria) {
                AbrePreVendaRestaurante();
            }
            if(e != null && e.barRestaurante && e.importacaoDadosDiaria) {
                AbrePreVendas();
                AbrirPreVendaEntrega();
            }
        }


        /// <summary>
        /// Last cash-closing record returned by LoadMaloteCompleto. It is kept so that
        /// LoadValoresSisCompleto, which runs in a later callback, can print it with the payment
        /// totals.
        /// </summary>
        DraleRio.Models.MaloteCuponsFiscais ultMalote = null;

        #endregion
        #region Produtos Enviar

        /// <summary>
        /// Sets the contingency icon and tooltip from the current company's usarContingenciaNFE65
        /// flag and its state code. With no current company the icon is left as it was.
        /// </summary>
        public void AtualizarOnlineOffline() {
            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (emp != null) {
                // SP companies switch between NFC-e and SAT. Other companies switch between online
                // and offline NFC-e. The icon and tooltip describe the mode that a click will
                // activate.
                bool sp = emp.Pessoa != null && emp.Pessoa.codigoUF == "SP";
                if (emp.usarContingenciaNFE65) {
                    if (sp) {
                        imgOnOff.Source = new BitmapImage(new Uri("/CaldeVex;component/Images/sat.png", UriKind.Relative));
                        ToolTipService.SetToolTip(imgOnOff, "ATIVAR MODO NOTA NFC-e");
                    }
                    else {
                        imgOnOff.Source = new BitmapImage(new Uri("/CaldeVex;component/Images/offline.png", UriKind.Relative));
                        ToolTipService.SetToolTip(imgOnOff, "ATIVAR MODO NOTA COM INTERNET (ONLINE)");
                    }
                }
                else {
                    if (sp) {
                        // In both non-contingency cases the icon is the online image, and only the
                        // tooltip text differs between SP and other states.
                        imgOnOff.Source = new BitmapImage(new Uri("/CaldeVex;component/Images/online.png", UriKind.Relative));
                        ToolTipService.SetToolTip(imgOnOff, "ATIVAR MODO NOTA SAT");
                    }
                    else {
                        imgOnOff.Source = new BitmapImage(new Uri("/CaldeVex;component/Images/online.png", UriKind.Relative));
                        ToolTipService.SetToolTip(imgOnOff, "ATIVAR MODO NOTA SEM INTERNET (OFFLINE)");
                    }
                }
            }
        }

        /// <summary>
        /// Chooses how products are searched and, for the modes with a local cache, starts or skips
        /// the cache load. The result shows up through produtosGerencia_PropertyChanged, which
        /// drives the sync banner.
        /// </summary>
        void InicializaBuscaProduto() {
            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            // The contingency icon is refreshed on every call, so switching company also updates
            // it.
            AtualizarOnlineOffline();

            bool pdv = false;
            // The presence of a "pdv" application resource marks the till build, and the company
            // then supplies buscaProdPdv instead of buscaProdAdm. For example, with the resource
            // present and buscaProdPdv set to 4, the SQLite branch runs.
            if (Application.Current.Resources.Contains("pdv")) {
                pdv = true;
            }
            int modo = 0; //0-MEMORIA, 1-STERLING, 2-CACHE WEB

            //3-DARUMA MINI FRAMEWORK Eclipse
            //4-SQLITE

            if (emp != null && pdv) {
                modo = emp.buscaProdPdv;
            }
            else if (emp != null && !pdv) {
                modo = emp.buscaProdAdm;
            }

            // Without a current company no branch runs, even though modo stays 0, so no cache load
            // starts.
            if (emp != null) {
                //se nunca foram atualizados - buscar

                if (modo == 0) {  //MEMORIA
                    DateTime? ulPes = FentaNia.Dicionarios.DicionariosCurrent.GetUltimaAtualizacaoProdutos();
                    // The product cache is reloaded unless the company allows skipping the load at
                    // startup and a previous update time exists. MinValue counts as never updated.
                    // This rule is repeated in the Sterling and SQLite branches.
                    if (emp == null || !emp.naoAtualizaProdIni || ulPes == null || ulPes == DateTime.MinValue) {
                        // A new manager replaces any previous one. Removing the handler before
                        // adding it keeps one subscription even when the same instance is handled
                        // again, and ObtemProdutos starts the load that reports progress by
                        // property name.
                        produtosGerencia = new FentaNia.Dicionarios.ProdAbstract.ProdGerenciaMem();
                        (produtosGerencia as FentaNia.Dicionarios.ProdAbstract.ProdGerenciaMem).PropertyChanged -= produtosGerencia_PropertyChanged;
                        (produtosGerencia as FentaNia.Dicionarios.ProdAbstract.ProdGerenciaMem).PropertyChanged += produtosGerencia_PropertyChanged;
                        produtosGerencia.ObtemProdutos();
                    }
                    else {
                        // When the load is skipped, the banner is hidden, because no progress will
                        // be reported.
                        borderSinc.Visibility = Visibility.Collapsed;
                    }
                }
                else if (modo == 1) { //STERLING
                    FentaNia.Sterling.UsaSterling sterling = null;
                    // If the local Sterling store cannot be opened, it is deleted and the last
                    // update time is reset to MinValue, so the next start rebuilds it. The window
                    // then closes because the app must restart.
                    try {
                        // Constructing UsaSterling opens the local store. Failure here is the only
                        // trigger for the repair path below.
                        sterling = new FentaNia.Sterling.UsaSterling();
                    }
                    catch {
                        try {
                            // Repair deletes the store and resets the stored update time, so the
                            // reload rule below treats the products as never loaded on the next
                            // start.
                            FentaNia.Sterling.UsaSterling.ApagarSterling();
                            FentaNia.Dicionarios.DicionariosCurrent.SetUltimaAtualizacaoProdutos(DateTime.MinValue);
                            MessageBox.Show("Dificuldade ao acessar dados locais...\n\nOs dados serão re-criados\n\nPor favor abra o sistema novamente");
                            Application.Current.MainWindow.Close();
                            return;
                        }
                        catch (Exception ee) {
                            String err = ee.Message;
                            if (ee.InnerException != null) {
                                err += "\nInner: " + ee.InnerException.Message;
                            }
                            // If the repair itself fails, the user is told to contact support and
                            // the window closes. Nothing is deleted again.
                            MessageBox.Show("Dificuldade ao executar reparos necessários...\n\nEntre em contato com o suporte por favor.");
                            Application.Current.MainWindow.Close();
                            return;
                        }
                    }

                    DateTime? ulPes = FentaNia.Dicionarios.DicionariosCurrent.GetUltimaAtualizacaoProdutos();
                    if (emp == null || !emp.naoAtualizaProdIni || ulPes == null || ulPes == DateTime.MinValue) {
                        produtosGerencia = new FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSterling();
                        (produtosGerencia as FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSterling).PropertyChanged -= produtosGerencia_PropertyChanged;
                        (produtosGerencia as FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSterling).PropertyChanged += produtosGerencia_PropertyChanged;
                        produtosGerencia.ObtemProdutos();
                    }
                    else {
                        borderSinc.Visibility = Visibility.Collapsed;
                    }
                }
                else if (modo == 2) { //CACHE WEB
                    // Modes 2 and 3 keep no local product cache here, so there is nothing to load
                    // and the banner is hidden.
                    borderSinc.Visibility = Visibility.Collapsed;
                }
                else if (modo == 3) {//DARUMA MINI FRAMEWORK CLIENT-SERVER Eclipse
                    borderSinc.Visibility = Visibility.Collapsed;
                }
                else if (modo == 4) { //SQLITE
                    //se estive com SQL ou usandoSQLite nao criado, recriar cache

                    if (FentaNia.Dicionarios.DicionariosCurrent.GetUsandoSQLite() == 0) {
                        try {
                            FentaNia.Dicionarios.DicionariosCurrent.RemoveUltimaAtualizacaoProdutos();
                            FentaNia.Dicionarios.ProdAbstract.ProdGerenciaMem.RemoveListaProdutos();
                            FentaNia.Dicionarios.DicionariosCurrent.RemoveUltimaAtualizacaoPessoas();
                            FentaNia.Dicionarios.PessoasGerencia.RemoveListaPessoas();
                            FentaNia.Dicionarios.DicionariosCurrent.SetUsandoSQLite(1);
                        }
                        catch {
                        }
                    }

                    DateTime? ulPes = FentaNia.Dicionarios.DicionariosCurrent.GetUltimaAtualizacaoProdutos();
                    if (emp == null || !emp.naoAtualizaProdIni || ulPes == null || ulPes == DateTime.MinValue) {
                        // Same reload rule as the memory and Sterling branches, applied to the
                        // SQLite manager.
                        produtosGerencia = new FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSQLite();
                        (produtosGerencia as FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSQLite).PropertyChanged -= produtosGerencia_PropertyChanged;
                        (produtosGerencia as FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSQLite).PropertyChanged += produtosGerencia_PropertyChanged;
                        produtosGerencia.ObtemProdutos();
                    }
                    else {
                        borderSinc.Visibility = Visibility.Collapsed;
                    }
                }
            }
            // The manual sync button is shown only for companies that skip refreshing products
            // during searches.
            if (emp != null && emp.naoAtualizarProdBusca) {
                buttonSinc.Visibility = Visibility.Visible;
            }
            else {
                buttonSinc.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The mode is chosen the same way as in InicializaBuscaProduto. Modes 2 and 3 do nothing
        /// here. Only SQLite also resyncs people.
        /// </summary>
        void buttonSinc_Click(object sender, RoutedEventArgs e) {
            // The mode is read each time, so a company change since startup is respected. Unlike
            // startup, this always fetches and ignores naoAtualizaProdIni and the last update
            // time.
            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            bool pdv = false;
            if (Application.Current.Resources.Contains("pdv")) {
                pdv = true;
            }
            int modo = 0; //0-MEMORIA, 1-STERLING, 2-CACHE WEB

            //3-DARUMA MINI FRAMEWORK Eclipse
            //4-SQLITE

            if (emp != null && pdv) {
                modo = emp.buscaProdPdv;
            }
            else if (emp != null && !pdv) {
                modo = emp.buscaProdAdm;
            }

            // This manager is local and is not stored in produtosGerencia. Its progress goes to
            // sinc_PropertyChanged, which writes to the button text, not the banner.
            if (modo == 0) { //MEMORIA
                FentaNia.Dicionarios.ProdAbstract.ProdGerenciaMem prodGerenciaMem = new FentaNia.Dicionarios.ProdAbstract.ProdGerenciaMem();
                prodGerenciaMem.PropertyChanged -= sinc_PropertyChanged;
                prodGerenciaMem.PropertyChanged += sinc_PropertyChanged;
                prodGerenciaMem.ObtemProdutos();
            }
            else if (modo == 1) { //STERLING
                FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSterling sterling = new FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSterling();
                sterling.PropertyChanged -= sinc_PropertyChanged;
                sterling.PropertyChanged += sinc_PropertyChanged;
                sterling.ObtemProdutos();
            }
            else if (modo == 2) { //CACHE WEB  
            }
            else if (modo == 3) {//DARUMA MINI FRAMEWORK CLIENT-SERVER Eclipse
            }
            else if (modo == 4) { //SQLITE
                FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSQLite sqlite = new FentaNia.Dicionarios.ProdAbstract.ProdGerenciaSQLite();
                sqlite.PropertyChanged -= sinc_PropertyChanged;
                sqlite.PropertyChanged += sinc_PropertyChanged;
                sqlite.ObtemProdutos();

                // People are fetched only in SQLite mode. This person manager has no handler, so
                // its progress is not shown anywhere.
                FentaNia.Dicionarios.PessoasGerencia pessoasGerencia = new FentaNia.Dicionarios.PessoasGerencia();
                pessoasGerencia.ObtemPessoas();
            }
        }

        /// <summary>
        /// Restores the button text when a load ends in any of the three final states. For example,
        /// a progress name "produtos" shows as "atualizando produtos" until one of the final names
        /// arrives.
        /// </summary>
        void sinc_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "listaAtualizada":
                    buttonSinc.Content = "SINCRONIZAR";
                    break;
                case "semMudancas":
                    buttonSinc.Content = "SINCRONIZAR";
                    break;
                case "erro":
                    buttonSinc.Content = "SINCRONIZAR";
                    break;
                // Any other property name is treated as a progress message and shown on the
                // button.
                default:
                    buttonSinc.Content = "atualizando " + e.PropertyName; break;
            }
        }

        /// <summary>
        /// Drives the startup product banner. Each final name hides it, and any other name is shown
        /// in labelSinc.
        /// </summary>
        void produtosGerencia_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "listaAtualizada":
                    borderSinc.Visibility = Visibility.Collapsed;
                    break;
                case "semMudancas":
                    borderSinc.Visibility = Visibility.Collapsed;
                    break;
                case "erro":
                    borderSinc.Visibility = Visibility.Collapsed;
                    break;
                default:
                    // Here too, any name other than the three final states is progress text, and
                    // it makes the sync banner visible.
                    if (borderSinc.Visibility == Visibility.Collapsed) {
                        borderSinc.Visibility = Visibility.Visible;
                    }
                    labelSinc.Content = e.PropertyName;
                    break;
            }
        }
        #endregion
        #region Metodos Eventos Pessoas

        /// <summary>
        /// Same pattern as the product banner, applied to the person cache banner and its label.
        /// </summary>
        void pessoaGerencia_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "listaAtualizada":
                    borderSincPessoa.Visibility = Visibility.Collapsed;
                    break;
                case "semMudancas":
                    borderSincPessoa.Visibility = Visibility.Collapsed;
                    break;
                case "erro":
                    borderSincPessoa.Visibility = Visibility.Collapsed;
                    break;
                default:
                    if (borderSincPessoa.Visibility == Visibility.Collapsed) {
                        borderSincPessoa.Visibility = Visibility.Visible;
                    }
                    labelSincPessoa.Content = e.PropertyName;
                    break;
            }
        }
        #endregion
        #region tabControlPrincipal_SelectionChanged - selecionar aba

        /// <summary>
        /// Keeps the header title and the login control's screen id in step with the selected tab.
        /// Any exception is swallowed, which leaves the previous title and id in place.
        /// </summary>
        private void tabControlPrincipal_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            try {
                textBlockTitulo.Text = gerenciaAbas.ObtemTitulo();
                loginControl1.IdTela = gerenciaAbas.ObtemIdTela();
            }
            catch {
            }
        }
        #endregion

        void UserControl_Loaded(object sender, RoutedEventArgs e) {
            
        }

        /// <summary>
        /// Till menu entry. It goes through the same guards as the automatic opening.
        /// </summary>
        void MenuItem_Click(object sender, RoutedEventArgs e) {
            InicializaPontoVenda();
        }

        /// <summary>
        /// Lets the user pick another till. Because pdvSel is then true, a confirmed choice can
        /// rerun IniciarStart.
        /// </summary>
        void MenuItem_Click_1(object sender, RoutedEventArgs e) {
            SelecionaPontoVenda();
        }

        /// <summary>
        /// NovaAba does not check for an existing tab of the same kind, so each click opens another
        /// resource manager tab.
        /// </summary>
        void MenuItem_Click_5(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Gerenciador de Recursos", "/SiComponentes;component/Images/Config. Recursos do Sistema Aba.png", new GerenciaRec());
        }

        #region Controle Contingencia

        /// <summary>
        /// Asks the server to switch NFC-e contingency for the current company. The query gets an
        /// empty string and the company id, and the reply is handled in LoadOk. Nothing happens
        /// without a current company.
        /// </summary>
        void MenuItem_Click_cont(object sender, RoutedEventArgs e) {
            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (emp == null) return;
            var _context = new ZenviRix.Services.DadosContext();            
            var query = _context.GetEntrarSairContingenciaNFCeQuery("", emp.idEmpresa);

            _context.Load(query, LoadOk, null);
        }

        /// <summary>
        /// On error the failure is marked as handled, which stops it from being raised as an
        /// unhandled exception, and a generic message is shown. With no entity returned, nothing is
        /// shown.
        /// </summary>
        void LoadOk(LoadOperation<DraleRio.MyModels.AtuPessoaDado> lo) {

            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO ALTERAR MODO CONTINGÊNCIA");
                return;
            }
            else {

                var value = lo.Entities.FirstOrDefault();                
                if (value == null) return;
                // Passing true reloads the current company, so the new contingency state returned
                // by the server is picked up.
                FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent(true);
                // The first entity's nome holds the text returned by the server, and it is shown
                // as is.
                MessageBox.Show("CONTINGÊNCIA:\n\n" + value.nome);
            }
        }

        #endregion

        /// <summary>
        /// Calls ChamarSiTef with literal argument values, not values taken from a sale.
        /// </summary>
        void MenuItem_Click_2(object sender, RoutedEventArgs e) {
            JalveDor.SiTef.SiTefWindow.ChamarSiTef(0, 10m, DateTime.Now, 10, "operador", 0, "");
        }

        /// <summary>
        /// Only the VerificaECF result reaches the user. When it is false, the message about the
        /// serial number and grand total is shown, and a true result shows nothing.
        /// </summary>
        void MenuItem_Click_3(object sender, RoutedEventArgs e) {
            var hash = Hashing.GetHashKey("mariasouza");
            var encrip = Hashing.Encrypt(null, "maria de souza lima");
            var desencrip = Hashing.Decrypt(null, encrip);

            if (!CupomUtil.VerificaECF()) {
                MessageBox.Show("SINCRONISMO INCORRETO, VERIFIQUE NUMERO SERIE E GRANDE TOTAL DA ECF");
            }
        }

        private void hyperlinkButtonTelaInteira_Click(object sender, RoutedEventArgs e) {
        }

        /// <summary>
        /// Refreshes the header from a freshly reloaded company. With no company it opens the
        /// selection dialog, whose confirmed close calls this again.
        /// </summary>
        public void ExibeEmpresa() {
            // If no company is current, the company selection dialog opens instead of the header
            // being filled.
            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent(true);
            if (emp == null) {
                SelecaoEmpresa();
            }
            else {
                textBlockEmpresa.DataContext = emp;
                // The till description is written into runInfo only when the company's Pessoa has
                // no apelido. Otherwise runInfo keeps its current text.
                if (emp != null && emp.Pessoa != null && String.IsNullOrEmpty(emp.Pessoa.apelido)) {
                    PontoVenda pontoVenda = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
                    if (pontoVenda != null) {
                        runInfo.Text = pontoVenda.descricao;
                    }
                }

                try {
                    // With no logo, the border is hidden and the image stays visible but empty. If
                    // reading the logo throws, only the border is hidden.
                    BitmapImage img = FentaNia.Dicionarios.DicionariosCurrent.GetLogoEmpresaCurrent();
                    if (img == null) {
                        borderLogo.Visibility = Visibility.Collapsed;
                        imageLogo.Visibility = Visibility.Visible;
                    }
                    else {
                        borderLogo.Visibility = Visibility.Visible;
                        imageLogo.Source = img;
                        imageLogo.Visibility = Visibility.Visible;
                    }
                }
                catch {
                    borderLogo.Visibility = Visibility.Collapsed;
                }

                // These dictionary reads run on every header refresh. The values are not shown on
                // this page.
                var ultPorEmp = FentaNia.Dicionarios.DicionariosCurrent.GetUltNumeroNFe55();
                ultPorEmp = FentaNia.Dicionarios.DicionariosCurrent.GetUltNumeroNFe65();
                FentaNia.Dicionarios.DicionariosCurrent.GetDinheiroCupomControle();
            }
        }

        /// <summary>
        /// Reacts to the login control. Login runs the main startup sequence and Logout returns the
        /// page to its disabled state, while other names are ignored.
        /// </summary>
        private void loginControl1_PropertyChanged(object sender, PropertyChangedEventArgs e) {

            switch (e.PropertyName) {
                case "Login":
                    // People are fetched only when the manager was created in the constructor.
                    // Otherwise the person banner is hidden, because no progress will be reported.
                    if (FentaNia.Dicionarios.DicionariosCurrent.VerificaNovaBuscaPessoa() && pessoasGerencia != null) {
                        pessoasGerencia.ObtemPessoas();
                    }
                    else {
                        borderSincPessoa.Visibility = Visibility.Collapsed;
                    }

                    // Outside the debugger, the system refuses to continue when running inside the
                    // browser. Menus and tabs stay disabled because the enable step below is
                    // skipped.
                    if (!Debugger.IsAttached) {
                        if (!Application.Current.IsRunningOutOfBrowser) {
                            SiComponentes.AlertaDentroBrowserWindow aviso = new SiComponentes.AlertaDentroBrowserWindow();
                            aviso.Show();
                            return;
                        }
                    }


                    // This point is reached only when the app runs out of browser or under a
                    // debugger. Menus and tabs become usable from here.
                    this.menuBar1.IsEnabled = true;
                    this.tabControlPrincipal.IsEnabled = true;

                    var usuario = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
                    // Users whose only role is the demonstrativo screen lose the menu bar and get
                    // a single button, which opens the screens chosen in
                    // buttonDemonstrativo_Click.
                    if (usuario != null && usuario.Roles != null && usuario.Roles.Any(it => it == "apenas demonstrativo os")) {
                        this.menuBar1.Visibility = Visibility.Collapsed;
                        this.buttonDemonstrativo.Visibility = Visibility.Visible;
                    }
                    // Any error while reading the directory or checking the file is rethrown,
                    // which ends the Login handling before the startup steps below.
                    try {
                        string dir = FentaNia.Dicionarios.DicionariosCurrent.GetDiretorioCurrent();
                        // The presence of apoio.txt in the current directory switches on support
                        // mode. This hides the menu and blocks InicializaPontoVenda.
                        if (File.Exists(string.Format("{0}\\apoio.txt", dir))) {
                            apoio = true;
                            this.menuBar1.Visibility = Visibility.Collapsed;
                        }
                    }
                    catch (Exception) {
                        throw;
                    }

                    if (Application.Current.IsRunningOutOfBrowser) {
                        // The handler is removed before it is added, so repeated logins do not
                        // stack close prompts.
                        Application.Current.MainWindow.Closing -= this.MainWindow_Closing;
                        Application.Current.MainWindow.Closing += this.MainWindow_Closing;
                    }

                    // Refreshes the header. If no company is current, this opens the company
                    // dialog, and the rest of this case still runs.
                    ExibeEmpresa();

                    // Both the stored directory and a nonzero till id are needed to skip the till
                    // dialog. Either one missing opens SelecionaPontoVenda.
                    string dir2 = FentaNia.Dicionarios.DicionariosCurrent.GetDiretorioCurrent();
                    int id2 = FentaNia.Dicionarios.DicionariosCurrent.GetIdPontoVenda();
                    // A till must be selected when no directory or till id is stored. Otherwise,
                    // the operator's own till is preferred if one exists.
                    if (String.IsNullOrEmpty(dir2) || id2 == 0) {
                        SelecionaPontoVenda();
                    }
                    else {

                        //13/08/2013 - SE TIVER POSTO PRA O OPERADOR USA DE PREFERENCIA
                        FentaNia.Dicionarios.DicionariosCurrent.SetPontoVendaCurrentByOperador();
                        PontoVenda pontoVenda = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
                        if (pontoVenda == null) {
                            SelecionaPontoVenda();
                        }
                        else {
                            // Same order as IniciarStart: tabs are reset first, then the till
                            // screen opens if the till asks for it at start.
                            InicializaSistema();

                            if (pontoVenda.abrirPDVInicio) {
                                InicializaPontoVenda();
                            }
                        }
                    }

                    Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
                    if (emp != null && emp.barRestaurante && !emp.importacaoDadosDiaria) {
                        AbrePreVendaRestaurante();
                    }
                    if (emp != null && emp.barRestaurante && emp.importacaoDadosDiaria) {
                        AbrePreVendas();
                        AbrirPreVendaEntrega();
                    }
                    break;
                // Closes every tab and disables menus and tabs until the next Login. The flags and
                // the product cache manager are not reset.
                case "Logout":
                    this.buttonDemonstrativo.Visibility = Visibility.Collapsed;
                    this.menuBar1.IsEnabled = false;
                    this.tabControlPrincipal.IsEnabled = false;
                    this.gerenciaAbas.FecharTodasAbas();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Registered only for the desktop app, at login. Setting e.Cancel keeps the window open.
        /// </summary>
        void MainWindow_Closing(object sender, System.ComponentModel.ClosingEventArgs e) {
            // A failure while saving settings is swallowed, so the close prompt still appears.
            try {
                // Settings are saved before the confirmation, so they persist even when the close
                // is cancelled.
                IsolatedStorageSettings.ApplicationSettings.Save();
            }
            catch {
            }

            //avisa que esta fechando o sistema

            if (MessageBox.Show("DESEJA FECHAR O SISTEMA AGORA ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) {
                //nao sai e continua rodando o sistema
                e.Cancel = true;
            }

        }
        #region Carregar Ecfs assim que possivel

        /// <summary>
        /// Starts the asynchronous ECF list load, then resets the tabs to the home tab. The ECF
        /// result arrives later through listaECFs_PropertyChanged.
        /// </summary>
        void InicializaSistema() {
            FentaNia.Dicionarios.ECFsCadastradas negocioECFs = new FentaNia.Dicionarios.ECFsCadastradas(false);
            negocioECFs.PropertyChanged += new PropertyChangedEventHandler(listaECFs_PropertyChanged);
            negocioECFs.GetTodasECF();

            gerenciaAbas.FecharTodasAbas();
            gerenciaAbas.NovaAba("Início", "", new HomeControl());

            
        }

        /// <summary>
        /// Guards the auxiliary file generation so it happens once per page instance, even when the
        /// ECF list is loaded again.
        /// </summary>
        private bool ecfsCarregadas = false;

        /// <summary>
        /// temItens and semItens report whether the ECF list loaded with or without entries. Other
        /// names are ignored.
        /// </summary>
        void listaECFs_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "temItens") {
                // The auxiliary file is generated only the first time the ECF list reports items.
                // Later notifications are ignored.
                if (!ecfsCarregadas) {
                    ecfsCarregadas = true;
                }
                else {
                    return;
                }
                JalveDor.PAF.GeracaoArquivosTexto.GeraArquivoAuxiliar();
            }
            else if (e.PropertyName == "semItens") {
                
                // Shown each time an ECF load reports no items.
                MessageBox.Show("Nenhuma impressora configurada no sistema. Verifique.\n\nA APLICAÇÃO NÃO PODE CONTINUAR.");
            }
        }

        #endregion

        private void MenuItem_Click_4(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Pessoas Cadastrados", "/SiComponentes;component/Images/Cliente Aba.png", new CadPessoaControl());
        }

        private void MenuItem_Click_6(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Produtos Cadastrados", "/SiComponentes;component/Images/Produto Aba.png", new BuscaProdutosPage());
        }

        /// <summary>
        /// Any error while building or opening the screen is reported in a message box instead of
        /// being raised.
        /// </summary>
        private void MenuItem_Click_6CadProd(object sender, RoutedEventArgs e) {
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Cadastro Simplificado de Produtos", "", new SiComponentes.Controls.Produtos.CadProdSimplificadoControl());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens a new tab for manual labels on each click.
        /// </summary>
        private void MenuItem_Click_6a(object sender, RoutedEventArgs e) {
            var etiquetaManual = new SiComponentes.Controls.MultiEmpresas.GeraEtiquetaRelatManualControl();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas Avulsas", "", etiquetaManual);
        }

        /// <summary>
        /// If a pre-sale tab exists, it is selected. When it is in a search mode, a new pre-sale
        /// starts inside it, and when it is already in an entry mode it is only selected. Otherwise
        /// a new exclusive pre-sale tab is created.
        /// </summary>
        private void MenuItem_Click_7(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(5, 6)) {
                return;
            }

            object item = gerenciaAbas.SelecionaAbaExclusivaObj((typeof(PreVendaPage)));
            if (item != null) {
                PreVendaPage pre = item as PreVendaPage;
                if (pre.TipoTela == FentaNia.Enumerators.TipoTela.Busca || pre.TipoTela == FentaNia.Enumerators.TipoTela.BuscaOrc) {
                    pre.AbrirNovaPreVenda();
                }
            }
            else {
                PreVendaPage preVendaPage = new PreVendaPage(FentaNia.Enumerators.TipoTela.Cadastro, false);
                preVendaPage.PropertyChanged -= p_PropertyChanged;
                preVendaPage.PropertyChanged += p_PropertyChanged;
                gerenciaAbas.NovaAbaExclusiva("Nova Pré-Venda", "/SiComponentes;component/Images/Pré Venda Aba.png", preVendaPage);
            }
        }

        /// <summary>
        /// Unlike MenuItem_Click_7, this ignores existing pre-sale tabs and always adds a
        /// non-exclusive tab, so several pre-sales can be open at once.
        /// </summary>
        void MenuItem_Click_7Outra(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(5, 6)) {
                return;
            }

            PreVendaPage preVendaPage = new PreVendaPage(FentaNia.Enumerators.TipoTela.Cadastro, false);
            preVendaPage.PropertyChanged -= p_PropertyChanged;
            preVendaPage.PropertyChanged += p_PropertyChanged;
            gerenciaAbas.NovaAba("Nova Pré-Venda", "/SiComponentes;component/Images/Pré Venda Aba.png", preVendaPage);
        }

        /// <summary>
        /// Same reuse rule as the pre-sale entry, applied to DAV pages, behind its own permission
        /// pair.
        /// </summary>
        void MenuItem_Click_9(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(5, 7)) {
                return;
            }

            object item = gerenciaAbas.SelecionaAbaExclusivaObj((typeof(DAVPage)));
            if (item != null) {
                DAVPage davpage = item as DAVPage;
                if (davpage.TipoTela == FentaNia.Enumerators.TipoTela.Busca || davpage.TipoTela == FentaNia.Enumerators.TipoTela.BuscaOrc) {
                    davpage.AbrirNovoDAV();
                }
            }
            else {
                DAVPage page = new DAVPage(FentaNia.Enumerators.TipoTela.Cadastro);
                page.PropertyChanged += p_PropertyChanged;
                gerenciaAbas.NovaAbaExclusiva("Novo Orçamento (D.A.V.)", "/SiComponentes;component/Images/DAV Aba.png", page);
            }
        }

        /// <summary>
        /// Same as MenuItem_Click_9, except that when no DAV tab exists the new tab is opened with
        /// NovaAba instead of NovaAbaExclusiva.
        /// </summary>
        void MenuItem_Click_9Outra(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(5, 7)) {
                return;
            }

            object item = gerenciaAbas.SelecionaAbaExclusivaObj((typeof(DAVPage)));
            if (item != null) {
                DAVPage davpage = item as DAVPage;
                if (davpage.TipoTela == FentaNia.Enumerators.TipoTela.Busca || davpage.TipoTela == FentaNia.Enumerators.TipoTela.BuscaOrc) {
                    davpage.AbrirNovoDAV();
                }
            }
            else {
                DAVPage page = new DAVPage(FentaNia.Enumerators.TipoTela.Cadastro);
                page.PropertyChanged += p_PropertyChanged;
                gerenciaAbas.NovaAba("Novo Orçamento (D.A.V.)", "/SiComponentes;component/Images/DAV Aba.png", page);
            }
        }

        /// <summary>
        /// When the existing DAV tab is an entry screen, the search list opens in an extra tab
        /// beside it. When it is already a search screen, it is only selected. With no DAV tab, the
        /// list opens as an exclusive tab.
        /// </summary>
        void MenuItem_Click_10(object sender, RoutedEventArgs e) {
            object item = gerenciaAbas.SelecionaAbaExclusivaObj((typeof(DAVPage)));
            if (item != null) {
                DAVPage dav = item as DAVPage;
                if (dav.TipoTela == FentaNia.Enumerators.TipoTela.Cadastro || dav.TipoTela == FentaNia.Enumerators.TipoTela.CadastroOrc) {
                    DAVPage page = new DAVPage(FentaNia.Enumerators.TipoTela.Busca) { IsFromApoio = false };
                    page.PropertyChanged += p_PropertyChanged;
                    gerenciaAbas.NovaAba("Orçamentos Feitos", "/SiComponentes;component/Images/DAV Aba.png", page);
                }
            }
            else {
                DAVPage page = new DAVPage(FentaNia.Enumerators.TipoTela.Busca) { IsFromApoio = false };
                page.PropertyChanged += p_PropertyChanged;
                gerenciaAbas.NovaAbaExclusiva("Orçamentos Feitos", "/SiComponentes;component/Images/DAV Aba.png", page);
            }
        }

        /// <summary>
        /// Opens the list of pre-sales using the same rule as MenuItem_Click_10: an existing entry
        /// tab gets a list tab beside it, an existing list is only selected, and otherwise a new
        /// exclusive list tab opens.
        /// </summary>
        public void AbrePreVendas() {
            object item = gerenciaAbas.SelecionaAbaExclusivaObj((typeof(PreVendaPage)));
            if (item != null) {
                PreVendaPage pre = item as PreVendaPage;
                if (pre.TipoTela == FentaNia.Enumerators.TipoTela.Cadastro || pre.TipoTela == FentaNia.Enumerators.TipoTela.CadastroOrc) {
                    PreVendaPage page = new PreVendaPage(FentaNia.Enumerators.TipoTela.Busca, false);
                    page.PropertyChanged -= p_PropertyChanged;
                    page.PropertyChanged += p_PropertyChanged;
                    gerenciaAbas.NovaAba("Pre-Vendas Feitas", "/SiComponentes;component/Images/Pré Venda Aba.png", page);
                }
            }
            else {
                PreVendaPage page = new PreVendaPage(FentaNia.Enumerators.TipoTela.Busca, false);
                page.PropertyChanged -= p_PropertyChanged;
                page.PropertyChanged += p_PropertyChanged;
                gerenciaAbas.NovaAbaExclusiva("Pre-Vendas Feitas", "/SiComponentes;component/Images/Pré Venda Aba.png", page);
            }
        }

        /// <summary>
        /// Shared handler for pre-sale and DAV pages. A request to turn the document into a receipt
        /// opens the till screen through its usual guards, and AbrePreVenda opens the pre-sale
        /// list.
        /// </summary>
        void p_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName.Equals("DePrevendaPraCupom") || e.PropertyName.Equals("DeDAVPraCupom")) {
                InicializaPontoVenda();
            }
            else if (e.PropertyName.Equals("AbrePreVenda")) {
                PreVendaPage page = new PreVendaPage(FentaNia.Enumerators.TipoTela.Busca, false);
                page.PropertyChanged -= p_PropertyChanged;
                page.PropertyChanged += p_PropertyChanged;
                gerenciaAbas.NovaAbaExclusiva("Pre-Vendas Feitas", "/SiComponentes;component/Images/Pré Venda Aba.png", page);
            }
        }

        private void MenuItem_Click_72(object sender, RoutedEventArgs e) {
            AbrePreVendaAgil();
        }

        void MenuItem_Click_72entrega(object sender, RoutedEventArgs e) {
            AbrirPreVendaEntrega();
        }


        void MenuItem_Click_72local(object sender, RoutedEventArgs e) {
            var pre = new SiComponentes.Views.PreVenda.PreVendasLocalControl();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Pre-Venda Local", "", pre);
        }


        /// <summary>
        /// Static, so it uses the manager from ObtemGerenciaAbas instead of the gerenciaAbas field.
        /// NovaPreVenda is called before the control is placed in its tab.
        /// </summary>
        private static void AbrirPreVendaEntrega() {
            var control = new SiComponentes.Views.PreVenda.PreVendaEntregaControl();
            control.NovaPreVenda();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Pre-Venda Entrega", "", control);
        }

        /// <summary>
        /// Uses the NovaAba overload without an icon path.
        /// </summary>
        void MenuItem_Click_72RPS(object sender, RoutedEventArgs e) {
            var rpsControl = new RPSControl();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("RPS", rpsControl);
        }

        /// <summary>
        /// Public entry point for the restaurant pre-sale, used by the menu item. It keeps the
        /// permission and company checks in one place.
        /// </summary>
        public void AbrePreVendaAgil() {
            AbrePreVendaRestaurante();
        }

        /// <summary>
        /// Requires the permission pair and a current company marked barRestaurante. The startup
        /// paths call this too, so a user without permission sees no restaurant tab.
        /// </summary>
        private void AbrePreVendaRestaurante() {
            if (!Permissao.VerificarPermissao(5, 6)) {
                return;
            }

            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (emp == null || !emp.barRestaurante) {
                MessageBox.Show("Esta PRÉ-VENDA pode ser usada apenas para bares/restaurantes");
                return;
            }

            PreVendaAgilControl page = new PreVendaAgilControl();
            page.PropertyChanged -= p_PropertyChanged;
            page.PropertyChanged += p_PropertyChanged;
            gerenciaAbas.NovaAbaExclusiva("Pré-Venda Restaurante", "/SiComponentes;component/Images/Pré Venda Aba.png", page);
        }

        private void MenuItem_Click_8(object sender, RoutedEventArgs e) {
            AbrePreVendas();
        }

        /// <summary>
        /// Asks for confirmation before closing every tab. Cancel leaves them all open.
        /// </summary>
        private void buttonFecharTodas_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Deseja fechar todas as abas abertas ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) {
                return;
            }

            gerenciaAbas.FecharTodasAbas();
        }

        private void buttonMenuFiscal_Click(object sender, RoutedEventArgs e) {
            ExibeMenuFiscal();
        }

        /// <summary>
        /// Opens the fiscal menu as a separate window. MenuItem_Click_23 does the same without
        /// going through this method.
        /// </summary>
        static void ExibeMenuFiscal() {
            MenuFiscalWindow menu = new MenuFiscalWindow();
            menu.Show();
        }

        private void UserControl_KeyUp(object sender, KeyEventArgs e) {
        }

        private void MenuItem_Click_11(object sender, RoutedEventArgs e) {
            MenuSitefGerencialWindow gerenc = new MenuSitefGerencialWindow();
            gerenc.Show();
        }

        private void MenuItem_Click_12(object sender, RoutedEventArgs e) {
            // The numeric code selects the ComandosSiTef operation, and mensagemControl1 receives
            // its messages. The handlers below differ only in the code they pass.
            JalveDor.SiTef.ComandosSiTef.ComandoSitef(114, mensagemControl1);
        }
        private void MenuItem_Click_121(object sender, RoutedEventArgs e) {
            JalveDor.SiTef.ComandosSiTef.ComandoSitef(200, mensagemControl1);

        }

        private void MenuItem_Click_13(object sender, RoutedEventArgs e) {
            JalveDor.SiTef.ComandosSiTef.ComandoSitef(111, mensagemControl1);
        }

        private void MenuItem_Click_14(object sender, RoutedEventArgs e) {
            JalveDor.SiTef.ComandosSiTef.ComandoSitef(110, mensagemControl1);
        }

        /// <summary>
        /// Opens the gerencial window with its transaction list shown. MenuItem_Click_17 opens the
        /// same window with the gerencial menu instead.
        /// </summary>
        private void MenuItem_Click_15(object sender, RoutedEventArgs e) {
            MenuTefDialGerencialWindow gerenc = new MenuTefDialGerencialWindow();
            gerenc.tefDialMenuGerencialControl1.ExibeTransacoes();
            gerenc.Show();
        }

        /// <summary>
        /// Asks for confirmation before checking the dial-up TEF managers through tefDialControl1.
        /// </summary>
        private void MenuItem_Click_16(object sender, RoutedEventArgs e) {

            if (MessageBox.Show("Verificar Gerenciadores Padrões Tef Discado agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) {
                return;
            }

            tefDialControl1.VerificaGP();
        }

        private void MenuItem_Click_17(object sender, RoutedEventArgs e) {
            MenuTefDialGerencialWindow gerenc = new MenuTefDialGerencialWindow();
            gerenc.tefDialMenuGerencialControl1.ExibeMenuGerencial();
            gerenc.Show();
        }

        /// <summary>
        /// The tab title includes the current till description. With no till the parentheses stay
        /// empty, which gives "Vendas ()".
        /// </summary>
        private void MenuItem_Click_18(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(5, 15)) {
                return;
            }

            string txt = "";
            PontoVenda pontoVenda = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
            if (pontoVenda != null) {
                txt = pontoVenda.descricao;
            }

            MalotesControl control = new MalotesControl();
            gerenciaAbas.NovaAbaExclusiva("Vendas (" + txt + ")", "/SiComponentes;component/Images/DAV Aba.png", control);
        }

        /// <summary>
        /// Opens the cash withdrawals and supplies screen. The title names the till only when one
        /// is current.
        /// </summary>
        private void MenuItem_Click_19(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(5, 16)) {
                return;
            }

            PontoVenda pontoVenda = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
            if (pontoVenda != null) {
                gerenciaAbas.NovaAbaExclusiva("Sangrias/Suprimentos (" + pontoVenda.descricao + ")", "/SiComponentes;component/Images/DAV Aba.png", new SangriaSuprimentosControl());
            }
            else {
                gerenciaAbas.NovaAbaExclusiva("Sangrias/Suprimentos", "/SiComponentes;component/Images/DAV Aba.png", new SangriaSuprimentosControl());
            }
        }

        /// <summary>
        /// Builds the cash-closing tab. The default general parameters are the first entry marked
        /// padrao, and the title includes the till description when a till is current.
        /// </summary>
        private void MenuItem_Click_20(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(5, 18)) {
                return;
            }

            var parametrosGerais = new FentaNia.Dicionarios.ParametrosGeraisCadastrados();
            var parametrosPadrao = parametrosGerais.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
            PontoVenda pontoVenda = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
            string txt = "";
            if (pontoVenda != null) {
                txt = "Fechamento (" + pontoVenda.descricao + ")";
            }
            else {
                txt = "Fechamento";
            }

            // The second closing screen is used only when the default general parameters enable
            // it. If there are no default parameters, the original screen is used.
            if (parametrosPadrao == null || !parametrosPadrao.usaFechamentoCaixa2) { 
            FinalizaVendaCaixaControl fin = new FinalizaVendaCaixaControl();
            // Both closing controls get the same Tag before they are placed in the tab.
            fin.Tag = "aberto";
            gerenciaAbas.NovaAbaExclusiva(txt, "/SiComponentes;component/Images/DAV Aba.png", fin);
            }
            else {
                FinalizaVendaCaixa2Control fin = new FinalizaVendaCaixa2Control();
                    fin.Tag = "aberto";
                    gerenciaAbas.NovaAbaExclusiva(txt, "/SiComponentes;component/Images/DAV Aba.png", fin);
            }
        }

        /// <summary>
        /// Reprinting is a chain of three asynchronous steps: this handler asks for the last
        /// closing record, LoadMaloteCompleto stores it and asks for its payment totals, and
        /// LoadValoresSisCompleto prints both.
        /// </summary>
        private void MenuItem_Click_20ff(object sender, RoutedEventArgs e) {
            var parametrosGerais = new FentaNia.Dicionarios.ParametrosGeraisCadastrados();
            var parametrosPadrao = parametrosGerais.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);

            // Reprinting is available only with the original closing screen.
            if (parametrosPadrao == null || !parametrosPadrao.usaFechamentoCaixa2) {
            if (MessageBox.Show("DESEJA REIMPRIMIR O ULTIMO FECHAMENTO AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) {
                return;
            }

            // The query is called with 0, and the reply goes to LoadMaloteCompleto.
            var _context = new ZenviRix.Services.DadosContext();
            var conta = _context.GetMaloteCuponsFiscaisByUltimoQuery(0);

            _context.Load(conta, LoadMaloteCompleto, null);
            }
            else {
                MessageBox.Show("Recurso desabilitado");
            }
        }

        /// <summary>
        /// On error the failure is marked as handled and its message shown, and the chain stops.
        /// With no entities the loop body never runs and nothing is printed.
        /// </summary>
        private void LoadMaloteCompleto(LoadOperation<MaloteCuponsFiscais> obj) {
            if (obj.HasError) {
                obj.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter ultimo malote\n\nERRO: " + obj.Error.Message);
                return;
            }
            else {
                foreach (var item in obj.Entities) {
                    // Only the first returned malote is used. It is kept in ultMalote so
                    // LoadValoresSisCompleto can print it together with the payment totals loaded
                    // next.
                    ultMalote = item;
                    var _context = new ZenviRix.Services.DadosContext();
                    var conta = _context.GetTotaisFormaPagamentoSistemaByMaloteIdQuery(item.idMaloteCuponsFiscais);                    
                    _context.Load(conta, LoadValoresSisCompleto, null);
                    break;
                }
            }
        }

        /// <summary>
        /// Final step of the reprint chain. Errors stop the chain with a message, and otherwise the
        /// totals list is passed to the printer along with the stored record.
        /// </summary>
        private void LoadValoresSisCompleto(LoadOperation<ListaDado> lo) {
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter ultimo malote\n\nERRO: " + lo.Error.Message);
                return;
            }
            else {
                var list = lo.Entities.ToList();

                // ultMalote is the malote stored by LoadMaloteCompleto. If the first query
                // returned no entities, this method is never reached.
                ImpressoraNaoFiscal.ImprimirFechamento(ultMalote, list, 1);
            }
        }

        private void MenuItem_Click_22(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Parametros de Preço", "/SiComponentes;component/Images/DAV Aba.png", new ParametrizacaoControl());
        }

        private void MenuItem_Click_23(object sender, RoutedEventArgs e) {
            MenuFiscalWindow menu = new MenuFiscalWindow();
            menu.Show();
        }

        private void MenuItem_Click_27(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Teste NFE", "/SiComponentes;component/Images/DAV Aba.png", new FenmeLix.NFe.NFeControl());
        }

        /// <summary>
        /// A left click anywhere hides the custom text box context menu.
        /// </summary>
        private void UserControl_MouseLeftButtonDown_1(object sender, MouseButtonEventArgs e) {
            this.menuContextoControl1.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// The custom context menu appears only when a TextBox has focus. It is placed at the
        /// pointer by setting its left and top margins, for example a click at X 200 and Y 150
        /// gives a margin of 200, 150, 0, 0.
        /// </summary>
        private void UserControl_MouseRightButtonUp(object sender, MouseButtonEventArgs e) {
            var x = FocusManager.GetFocusedElement();

            if (x is TextBox) {
                var position = e.GetPosition(null);
                e.Handled = true;
                this.menuContextoControl1.Visibility = Visibility.Visible;
                this.menuContextoControl1.Margin = new Thickness(position.X, position.Y, 0, 0);
            }
        }

        /// <summary>
        /// Marking the right-button-down as handled stops the platform's own context menu from
        /// showing, so only the custom one above can appear.
        /// </summary>
        private void UserControl_MouseRightButtonDown(object sender, MouseButtonEventArgs e) {
            e.Handled = true;
        }


        private void MenuItem_Click_30(object sender, RoutedEventArgs e) {
 


            gerenciaAbas.NovaAba("Usuários Cadastrados", "", new SiComponentes.Controls.Usuarios.ExibeUsuariosControl());
         
        }

        private void MenuItem_Click_31(object sender, RoutedEventArgs e) {
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e de itens NF-e", "", new BuscaNFeControl());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_32(object sender, RoutedEventArgs e) {            
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e de itens Vendas", "", new BuscaVendasControl());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_32pre(object sender, RoutedEventArgs e) {
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e de itens Pré-Vendas", "", new BuscaPreVendasControl());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_32canc(object sender, RoutedEventArgs e) {
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Cancelamento Avulso Nota", "", new CancelamentoAvulsoNFeControl());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// The menu item's MenuText becomes the tab title. If the sender is not a MenuItem, the
        /// cast gives null, and the exception from reading MenuText ends in the message box.
        /// </summary>
        private void MenuItem_Click_33(object sender, RoutedEventArgs e) {
            global::MenuControl.MenuItem item = sender as global::MenuControl.MenuItem;
            try {
                var page = new NFeControl();
                gerenciaAbas.NovaAba(item.MenuText, page);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void MenuItem_Click_33Pend(object sender, RoutedEventArgs e) {
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAbaExclusiva("Notas Pendentes", "", new NFeCadastradasControl());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the receipt PDF window for a new CupomFiscalVenda that has only idu set. No sale
        /// is loaded.
        /// </summary>
        private void MenuItem_Click_33Pend2(object sender, RoutedEventArgs e) {
            try {
                var recibo = new SiComponentes.Controls.Recibo.ReciboPDFWindow();
                var cup = new DraleRio.Models.CupomFiscalVenda();
                cup.idu = "____________";
                recibo.CupomCurrent = cup;
                recibo.Show();
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the note reprint list with DoPDV set before the control is placed in its tab.
        /// </summary>
        private void MenuItem_Click_33Pend3(object sender, RoutedEventArgs e) {
            try {
                var reimpr = new FenmeLix.NFe.VisualizaNFesControl();
                reimpr.DoPDV = true;
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Reimprimir Notas", "", reimpr);
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_34(object sender, RoutedEventArgs e) {
            SelecionaPontoVenda();
        }

        private void MenuItem_Click_35(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Início", "", new HomeControl());
        }
        /// <summary>
        /// Util.AbrirEndereco is given the calculator's executable name.
        /// </summary>
        private void MenuItem_Click_Calc(object sender, RoutedEventArgs e) {
            Util.AbrirEndereco("calc.exe");
        }

        private void MenuItem_Click_35teste(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("TESTE", "", new ImportarNFeManualControl());
        }

        private void MenuItem_Click_36(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Conta Pessoa", "", new FenmeLix.Pessoa.BuscaPessoaContaControl());
        }

        private void MenuItem_Click_36cred(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Créditos Pessoa", "", new FenmeLix.Pessoa.BuscaPessoaCreditosControl());
        }

        private void MenuItem_Click_37(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Tipo Movimento", "", new TipoMovimentoControl());
        }
      
        /// <summary>
        /// Requires a permission pair before the service order list opens.
        /// </summary>
        private void MenuItem_Click_38(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(1, 22)) {
                return;
            }

            gerenciaAbas.NovaAba("Ordens de Serviço", "", new ExibeOrdensServico());
        }

        private void MenuItem_Click_39(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(1, 6)) {
                return;
            }

            OrdemServicoControl page = new OrdemServicoControl();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Ordem Serviço", "", page);
        }
                
        private void MenuItem_Click_24(object sender, RoutedEventArgs e) {
        }
                
        private void MenuItem_Click_21(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Conferência Caixa", "", new ConferenciaMaloteControl());
        }

        /// <summary>
        /// When the local default parameters have clienteConecte set, the feature is refused.
        /// Otherwise the payment summary opens with the till description in its title.
        /// </summary>
        private void MenuItem_Click_25(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(5, 17)) {
                return;
            }

            DraleRio.Models.ParametrosGerais param = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (param != null && param.clienteConecte) {
                MessageBox.Show("RECURSO NÃO DISPONÍVEL");
            }
            else
                {
                string txt = "";
                PontoVenda pontoVenda = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
                if (pontoVenda != null)
                {
                    txt = pontoVenda.descricao;
                }

                gerenciaAbas.NovaAbaExclusiva("Resumo Portadores (" + txt + ")", "", new CaldeVex.Controls.Malote.ResumoPagamentosCaixaContrrol());
            }
        }

        private void MenuItem_Click_26(object sender, RoutedEventArgs e) {
            SelecaoEmpresa();
        }

        private void MenuItem_Click_28(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Serviços Cadastrados", "", new ServicosOSControl());
        }

        private void MenuItem_Click_28obj(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Objetos Cadastrados", "", new ObjetosProdControl());
        }

        /// <summary>
        /// The outraOS parameter chooses which service order demonstrativo control opens. Missing
        /// parameters give the ExibeOrdensServico screen.
        /// </summary>
        private void MenuItem_Click_28demo(object sender, RoutedEventArgs e) {
            DraleRio.Models.ParametrosGerais param = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (param != null && param.outraOS) {
                gerenciaAbas.NovaAba("Demonstrativo O.S.", "", new AbrirOSControl());
            }
            else {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Demonstrativo O.S.", "", new ExibeOrdensServico());
            }
        }

        /// <summary>
        /// The same outraOS switch chooses between the supplies list and the reserved stock screen.
        /// </summary>
        private void MenuItem_Click_28insumo(object sender, RoutedEventArgs e) {
            DraleRio.Models.ParametrosGerais param = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (param != null && param.outraOS) {
                gerenciaAbas.NovaAba("Estoque O.S.", "", new SiComponentes.Controls.Insumos.ExibeInsumosControl());
            }
            else {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Estoque O.S.", "", new EstoqueReservadoControl());
            }
        }


        private void MenuItem_Click_28livro(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Livro Visitas", "", new SiComponentes.Controls.LivroVisitas.LivroVisitasControl());
        }

        /// <summary>
        /// Opens the window with the IdCupom value set here.
        /// </summary>
        private void MenuItem_Click_29(object sender, RoutedEventArgs e) {
            GeraNFeByVendaWindow window = new GeraNFeByVendaWindow();
            window.IdCupom = 610;
            window.Show();
        }

        private void MenuItem_Click_40(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Serviços Cadastrados", "", new EstoqueReservadoControl());
        }

        private void MenuItem_Click_41(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Serviços Cadastrados", "", new ProdutosReservadoControl());
        }
        

        /// <summary>
        /// NovaPessoa prepares an empty record before the page is placed in its tab. The extra
        /// argument is passed to NovaAba as is.
        /// </summary>
        private void MenuItem_Click_42(object sender, RoutedEventArgs e) {
            DetalhesPessoaControl page = new DetalhesPessoaControl();
            page.TipoTela = FentaNia.Enumerators.TipoTela.Cadastro;
            page.NovaPessoa();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Pessoa", "", page, 2);
        }

        /// <summary>
        /// Same as MenuItem_Click_42, but with the simplified registration control.
        /// </summary>
        private void MenuItem_Click_42Simples(object sender, RoutedEventArgs e) {
            CadPessoaSimplificadoControl page = new CadPessoaSimplificadoControl();
            page.NovaPessoa();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Novo Cliente/Fornecedor/Transportadora", "", page, 2);
        }


        #region Devolucao
        /// <summary>
        /// The handler is subscribed before NovaDevolucao, so a chamaPDV signal raised from then on
        /// reaches tela_PropertyChanged. ChamadoDoPDV is set before the tab opens.
        /// </summary>
        private void MenuItem_Click_43(object sender, RoutedEventArgs e) {
            DevolucaoProdutoControl page = new DevolucaoProdutoControl();
            page.PropertyChanged += new PropertyChangedEventHandler(tela_PropertyChanged);
            page.NovaDevolucao();
            page.ChamadoDoPDV = true;
            gerenciaAbas.NovaAba("Devolução Produtos", "", page);
        }
        void tela_PropertyChanged(object sender, PropertyChangedEventArgs e) {

            switch (e.PropertyName) {
                case "chamaPDV":
                    // This goes through the root visual rather than this, so the PDV opens on the
                    // app's main page.
                    var main = (Application.Current.RootVisual as MainPage);
                    main.InicializaPontoVenda();
                    break;
                default:
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Requires a permission pair before the generic service order list opens.
        /// </summary>
        private void MenuItem_Click_44(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(1, 23)) {
                return;
            }

            gerenciaAbas.NovaAba("Ordens de Serviço Genericas", "", new ExibeOrdensServicoGenerica());
        }

        private void MenuItem_Click_45(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(1, 6)) {
                return;
            }

            OrdemServicoGenericaControl page = new OrdemServicoGenericaControl(); 
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Ordem Serviço Generica", "", page);
        }

        /// <summary>
        /// Requires a permission pair. The entry starts empty through NovaEntradaSaida before its
        /// tab opens.
        /// </summary>
        void MenuItem_Click_461(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(2, 27)) {
                return;
            }

            SiComponentes.Controls.EntradaSaida.EntradaSaidaControl page = new SiComponentes.Controls.EntradaSaida.EntradaSaidaControl();
            page.NovaEntradaSaida();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Entrada/Saída", "", page);
        }

        /// <summary>
        /// Requires a permission pair and starts an empty transfer before showing it.
        /// </summary>
        private void MenuItem_Click_46(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(2, 9)) {
                return;
            }

            DetaTransfControl page = new DetaTransfControl();
            page.NovaTransferencia();
            gerenciaAbas.NovaAba("Nova Transferencia", "", page);
        }

        private void MenuItem_Click_666(object sender, RoutedEventArgs e) {
            var page = new SiComponentes.Controls.MultiEmpresas.ProdAnaTransf2Control();
            gerenciaAbas.NovaAba("Consulta Estoque MultiEmpresas", "", page);
        }

        private void MenuItem_Click_667(object sender, RoutedEventArgs e) {
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Estoque Reservado", "", new EstoqueReservadoControl());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_66711(object sender, RoutedEventArgs e) {
            if (!Permissao.VerificarPermissao(2, 22)) return;
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Total Vendedores/Clientes/Parceiros", "", new SiComponentes.Controls.Funcionarios.TotalVendedoresControl());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_aniver(object sender, RoutedEventArgs e) {
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Aniversários", "", new SiComponentes.Controls.Pessoa.AniverPessoas());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// IdBalancos 0 is set before the detail control opens as an exclusive tab.
        /// </summary>
        private void MenuItem_Click_6671111(object sender, RoutedEventArgs e) {
            SiComponentes.Controls.Balancos.BalancosControl balancos = new SiComponentes.Controls.Balancos.BalancosControl();
            balancos.IdBalancos = 0;
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAbaExclusiva("Detalhes do Balanço", "", balancos);
        }

        private void MenuItem_Click_6671(object sender, RoutedEventArgs e) {
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Ultimas Multi-Transferências feitas", "", new SiComponentes.Controls.MultiEmpresas.VisuUltimasMultiTransfControl());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_47(object sender, RoutedEventArgs e) {
            long retorno = JalveDor.SiTef.ComandosSiTef.VerificaPinPad();
            // The result is 1 when ready, 0 when the PinPad is not found on the port, and -1 when
            // the library is missing. Any other value shows nothing.
            if (retorno == 1) {
                MessageBox.Show("PinPad esta operacional e pronto para ser usado");
            }
            else if (retorno == 0) {
                MessageBox.Show("PinPad não localizado na porta de comunicação");
            }
            else if (retorno == -1) {
                MessageBox.Show("Biblioteca de acesso ao PinPad não localizada");
            }
        }        

        private void MenuItem_Click_48(object sender, RoutedEventArgs e) {
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Transferências feitas", "", new
                     VisuTransfControl1());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        #region Entradas e Saídas
        private void MenuItem_Click_48ent(object sender, RoutedEventArgs e) {
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Entrada/Saída Manual feitas", "", new
                     SiComponentes.Controls.EntradaSaida.RelatEntradaSaidaControl());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }
        #endregion

        private void MenuItem_Click_482(object sender, RoutedEventArgs e) {
            try {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Devoluções feitas", "", new
                     SiComponentes.Controls.Devolucoes.RelatDevolucoesControl());
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// The permission check sits inside the try, so an error during it is also reported in the
        /// message box.
        /// </summary>
        private void MenuItem_Click_482v(object sender, RoutedEventArgs e) {
            try {
                if (!Permissao.VerificarPermissao(5, 22))
                    return;

                VisuVendasControl page = new VisuVendasControl();
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("VENDAS FEITAS", page);
            }
            catch (Exception ex) {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void MenuItem_Click_49(object sender, RoutedEventArgs e) {
            global::MenuControl.MenuItem item = sender as global::MenuControl.MenuItem;
            try {
                var page = new RPSControl();
                gerenciaAbas.NovaAba(item.MenuText, page);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the note item window in emission mode as a separate window. The menu item is read
        /// but not used for a title.
        /// </summary>
        void MenuItem_Click_49nota(object sender, RoutedEventArgs e) {
            global::MenuControl.MenuItem item = sender as global::MenuControl.MenuItem;
            try {
                var pageNote = new ObterItensNFEWindow();
                pageNote.EmissaoNota();
                pageNote.Show();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void MenuItem_Click_49nota2(object sender, RoutedEventArgs e) {
            global::MenuControl.MenuItem item = sender as global::MenuControl.MenuItem;
            try {                
                var page = new SiComponentes.Controls.Animais.RelatEventosAnimaisControl();
                gerenciaAbas.NovaAba(item.MenuText, page);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void MenuItem_Click_49g(object sender, RoutedEventArgs e) {

            var user = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
            // The user must have the "servico" role.
            if (user == null || user.Roles == null || !user.Roles.Any(it => it == "servico")) {
                MessageBox.Show("USUÁRIO SEM PERMISSÃO PARA CRIAR NOTAS DE SERVIÇO. (ROLE: servico)");
                return;
            }

            global::MenuControl.MenuItem item = sender as global::MenuControl.MenuItem;
            try {
                var page = new SiComponentes.Controls.RPS.VisuRPSControl();
                gerenciaAbas.NovaAba(item.MenuText, page);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        #region MDF-e

        /// <summary>
        /// Opens the MDF-e list with the menu text as the tab title. Errors, including a sender
        /// that is not a MenuItem, end in a message box.
        /// </summary>
        private void MenuItem_Click_49mdfe(object sender, RoutedEventArgs e) {
            global::MenuControl.MenuItem item = sender as global::MenuControl.MenuItem;
            try {
                var page = new VisuMDFeControl();
                gerenciaAbas.NovaAba(item.MenuText, page);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Each parameter flag opens its own screen, so both can open and neither opens anything
        /// without parameters.
        /// </summary>
        private void buttonDemonstrativo_Click(object sender, RoutedEventArgs e) {
            DraleRio.Models.ParametrosGerais param = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            if (param != null && param.outraOS) {
                gerenciaAbas.NovaAba("Demonstrativo O.S.", "", new AbrirOSControl());
            }

            if (param != null && param.osMoveisPlanejados) {
                gerenciaAbas.NovaAba("Demonstrativo", "", new PessoaOSControl());
            }
        }

        /// <summary>
        /// License renewal is offered only when the default parameters enable local license
        /// checking. This reads GetParametrosGeraisPadrao, not the Local variant used elsewhere.
        /// </summary>
        private void mitRenoveLic_Click(object sender, RoutedEventArgs e) {

            DraleRio.Models.ParametrosGerais param = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadrao();
            if (param == null || !param.verificarLicencaLocal) {
                MessageBox.Show("RECURSO INDISPONÍVEL. OBRIGADO!");
                return;
            }

            var win = new RenovarLicencaWindow();
            win.Show();
        }

        void MenuItem_Click_ProdOS(object sender, RoutedEventArgs e) {
            gerenciaAbas.NovaAba("Relat. Produtos O.S.", "", new SiComponentes.Controls.OrdemDeServico.ProdutosOSPeriodoControl());

        }

        private void MenuItem_Click_50(object sender, RoutedEventArgs e) {
            ObterVendasInfoControl page = new ObterVendasInfoControl();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Obter Dados Venda", page);
        }

        /// <summary>
        /// The period label, DataI and DataF all come from today's date, so the report window
        /// starts on a one-day range for the current company.
        /// </summary>
        private void MenuItem_Click_50ger(object sender, RoutedEventArgs e) {
            TipoGerencialChildWindow win = new TipoGerencialChildWindow();
            win.SetPeriodo(DateTime.Now.Date.ToString("dd/MM/yyyy") + " - " + DateTime.Now.Date.ToString("dd/MM/yyyy"));
            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            // GetEmpresaCurrent is not null-checked before idEmpresa is read.
            win.IdEmpresa = emp.idEmpresa;
            win.DataI = DateTime.Now;
            win.DataF = DateTime.Now;
            win.Show();
        }

        private void imgOnOff_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {            
            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (emp != null) {
                // This flips the company's contingency flag and stores it. The icon is then
                // refreshed by AtualizarOnlineOffline.
                if (emp.usarContingenciaNFE65) {
                    emp.usarContingenciaNFE65 = false;
                }
                else {
                    emp.usarContingenciaNFE65 = true;
                }
                FentaNia.Dicionarios.DicionariosCurrent.SetEmpresaCurrent(emp);
                AtualizarOnlineOffline();
            }
        }

        /// <summary>
        /// Requests the product list for the scale file. Its reply is handled by LoadBalOk, which
        /// picks the layout from modelo.
        /// </summary>
        private void MenuItem_Click_51(object sender, RoutedEventArgs e) {
            var _context = new ZenviRix.Services.DadosContext();
            var conta = _context.GetProdutosBalancaGeraArqQuery();

            _context.Load(conta, LoadBalOk, null);
            // modelo is set after Load is called. The load completes asynchronously, so LoadBalOk
            // still sees 1.
            modelo = 1;
        }

        /// <summary>
        /// Writes the scale file to the desktop from the returned product list. On error it reports
        /// the message and writes nothing.
        /// </summary>
        void LoadBalOk(LoadOperation<ListaDado> lo) {
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao gerar dados\n\nERRO: " + lo.Error.Message);
                return;
            }
            else {
                // modelo starts at 0 and is set to 1 only after MenuItem_Click_51 starts the load,
                // so by the time this callback runs it is 1 and the Toledo branch is the one
                // taken. The modelo 0 branch runs only if modelo is still 0.
                if (modelo == 0) {
                    string arq = "";
                    // count lets the loop recognise the last item, which is written without a
                    // trailing CRLF.
                    int count = lo.Entities.Count();
                    int i = 1;
                    int lastProd = 1;
                    foreach (var item in lo.Entities) {
                        int ii = 0;
                        int.TryParse(item.Descricao, out ii);
                        // Gaps in the numeric product codes are filled with "sem produto" lines so
                        // every code from 1 up to the highest one has a line. For example, if
                        // lastProd is 3 and the code is 6, lines for 3, 4 and 5 are written and
                        // lastProd becomes 6. A Descricao that does not parse gives 0 and adds no
                        // filler lines.
                        if (ii > lastProd) {
                            for (int y = lastProd; y < ii; y++) {
                                arq += "01" + "000" + y.ToString().PadLeft(6, '0') + "000000000" + "sem produto\r\n";
                                lastProd++;
                            }
                        }
                        // Every line but the last ends with CRLF, so the file has no trailing line
                        // break.
                        if (i < count) {
                            // Each record is the literal prefix followed by Id2 and the item
                            // fields in the order Descricao, Descricao3, IdInfo, Descricao2, so
                            // the field widths depend on what the server returns.
                            arq += "01" + "00" + item.Id2.ToString() + item.Descricao + item.Descricao3 + item.IdInfo + item.Descricao2 + "\r\n";
                        }

                        else
                            arq += "01" + "00" + item.Id2.ToString() + item.Descricao + item.Descricao3 + item.IdInfo + item.Descricao2;

                        i++;
                        // lastProd is incremented after each item, so it points one past the code
                        // just written. Filler lines are added only when the next code skips
                        // ahead.
                        lastProd++;
                    }
                    // The file is written to the user's desktop. File.WriteAllText replaces any
                    // file already there with the same name.
                    string desk = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    string path = desk + "\\arqBalanca.txt";
                    File.WriteAllText(path, arq);
                    MessageBox.Show("ARQUIVO DA BALANÇA GERADO NA ÁREA DE TRABALHO\n'arqBalanca.txt'\n\nENVIE ESTE ARQUIVO PARA A BALANÇA");
                }
                else if (modelo == 1) {
                    //BALANCA TOLEDO
                    string arq = "";
                    // Unlike the layout above, this branch writes no filler lines.
                    int count = lo.Entities.Count();
                    int i = 1;
                    int lastProd = 1;
                    foreach (var item in lo.Entities) {

                        // Accents are stripped and the two text fields are padded to 25 characters
                        // each, which keeps the fixed-width layout of each record. Both branches
                        // below build the same line, including the trailing CRLF.
                        item.Descricao2 = Util.RemoverAcentos(item.Descricao2 ?? "");
                        item.listaDescricao = Util.RemoverAcentos(item.listaDescricao ?? "");
                        // Each record is the literal prefix, three server fields, the two padded
                        // texts and fixed literal blocks. Texts longer than 25 characters are not
                        // cut, so they widen that record.
                        if (i < count) {
                            arq += "010" + item.Descricao + item.Descricao3 + item.IdInfo + item.Descricao2.PadRight(25, ' ') + (item.listaDescricao ?? "").PadRight(25, ' ') + "0000000000000000110000000000000000000000000001000000000000000000000000000000000000000000|01|" + new String(' ', 70) + "0000000000000000000000000||0||\r\n";
                        }

                        else
                            arq += "010" + item.Descricao + item.Descricao3 + item.IdInfo + item.Descricao2.PadRight(25, ' ') + (item.listaDescricao ?? "").PadRight(25, ' ') + "0000000000000000110000000000000000000000000001000000000000000000000000000000000000000000|01|" + new String(' ', 70) + "0000000000000000000000000||0||\r\n";

                        i++;
                        lastProd++;
                    }
                    // This layout is saved under its own file name on the desktop, replacing any
                    // earlier copy, and the message tells the user where it was written.
                    string desk = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    string path = desk + "\\ITENSMGV.TXT";
                    File.WriteAllText(path, arq);
                    MessageBox.Show("ARQUIVO DA BALANÇA GERADO NA ÁREA DE TRABALHO\n'ITENSMGV.TXT'\n\nENVIE ESTE ARQUIVO PARA A BALANÇA");
                }
            }
        }
    }
}
