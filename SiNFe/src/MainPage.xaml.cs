/*
 * Hosts the application's main shell: a menu bar, a tab area run by GerenciaAbas, company and
 * point-of-sale display, and overlays that show product and person sync progress. The constructor
 * disables the menu and tabs and starts a product load. The "Login" event from loginControl1 then
 * enables them, makes sure a company (SelecaoEmpresa) and a point of sale (SelecaoPontoVenda) are
 * chosen, and opens the "Início" tab through InicializaSistema. Product and person managers report
 * progress only through PropertyChanged names: "listaAtualizada", "semMudancas" and "erro" end a
 * run, and any other name is shown as status text. Most menu handlers build one control, open it
 * in a new tab and show any exception in a MessageBox.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using MenuControl;
using FentaNia.Abas;
using SiComponentes.Controls.FeedBack;
using DraleRio.Models;
using System.Diagnostics;
using Autenticacao.Permissao;
using SiComponentes.Controls.Produtos;
using FentaNia.Dicionarios.ProdAbstract;
using SiComponentes.Controls.Relatorios;
using SiComponentes.Controls.Pessoa;
using SiComponentes.Controls.Usuarios;
using SiComponentes.Controls.GerenciaRec;
using SiComponentes.Controls.PontoVenda;
using System.Windows.Media.Imaging;
using SiComponentes.Controls.Vendas;
using System.ComponentModel;
using SiComponentes.Controls.Parametrizacao;
using SiComponentes.Views.Produtos;
using SiComponentes.Controls.FeedBack;
using FenmeLix.Pessoa;
using System.Windows.Media.Imaging;
using System.Linq;
using FentaNia.Sterling;
using FentaNia;
using SiComponentes.Controls.NFe;
using System.Linq.Expressions;
using FentaNia.Dicionarios;
using SiComponentes.Controls.OrdemDeServico;
using SiComponentes.Controls.Pagamentos;
using FenmeLix.NFe;
using SiComponentes.Controls.Empresa;
using FenmeLix.Gerador;
using FentaNia.Helpers;
using FenmeLix.Inutilizacao;
using FenmeLix.MDFe;

namespace SiNFe
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Created once in the constructor over tabControlPrincipal. Handlers that call
        /// gerenciaAbas directly use this instance, while most menu handlers go through the static
        /// GerenciaAbas.ObtemGerenciaAbas() instead.
        /// </summary>
        private GerenciaAbas gerenciaAbas;
        /// <summary>
        /// Holds whichever product manager the last InicializaBuscaProduto call created
        /// (ProdGerenciaMem, ProdGerenciaSterling or ProdGerenciaSQLite). It is not reassigned when
        /// no company is set, when tipoBusca is 2, 3 or unknown, or when the reload is skipped.
        /// </summary>
        private FentaNia.Dicionarios.ProdAbstract.IProdGerencia produtosGerencia;
        /// <summary>
        /// Only set in the constructor, and only when DicionariosCurrent.VerificaNovaBuscaPessoa()
        /// is true there, so it can be null. loginControl1_PropertyChanged checks for that before
        /// calling ObtemPessoas.
        /// </summary>
        private PessoasGerencia pessoasGerencia;

        /// <summary>
        /// Tab header links are handled entirely by the tab manager. This page only forwards the
        /// event with its sender, so the manager can tell which tab was clicked.
        /// </summary>
        private void HyperlinkButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            gerenciaAbas.hyperLinkButton_Click(sender, e);
        }
        /// <summary>
        /// Detaching a tab is likewise forwarded to the manager with the original sender.
        /// </summary>
        private void HyperlinkButtonDesatachar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            gerenciaAbas.hyperLinkButtonDesatachar_Click(sender, e);
        }
        
        /// <summary>
        /// Show does not block, so the chosen company is acted on only in selEmp_Closed. Code after
        /// a SelecaoEmpresa() call keeps running while the dialog is still open.
        /// </summary>
        private void SelecaoEmpresa()
        {
            SelecaoEmpresa selEmp = new SelecaoEmpresa();
            selEmp.Show();
            selEmp.Closed += selEmp_Closed;
        }
        /// <summary>
        /// Only a DialogResult of exactly true continues; false or null (a cancelled dialog)
        /// changes nothing. The product store is re-initialised because the choice of store and
        /// reload rules come from the selected company.
        /// </summary>
        void selEmp_Closed(object sender, EventArgs e)
        {
            SelecaoEmpresa selEmp = (SelecaoEmpresa)sender;
            if (selEmp.DialogResult == true)
            {
                ExibeEmpresa();
                InicializaBuscaProduto();
            }
        }

        /// <summary>
        /// Order matters: tab manager first, then person and product managers, then window state.
        /// Everything except the product load waits for the login event.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
            // Menu and tabs stay disabled until loginControl1 raises "Login", and are disabled
            // again on "Logout".
            menuBar1.IsEnabled = false;
            tabControlPrincipal.IsEnabled = false;
            // The manager receives the page's "itemTab" resource and buttonFechar along with the
            // tab control.
            gerenciaAbas = new GerenciaAbas(tabControlPrincipal,
                this.Resources["itemTab"],
                buttonFechar);
            // The pending-notes button starts hidden. Only the manager's "abrirNotasPendencias"
            // notification makes it visible.
            gerenciaAbas.PropertyChanged += gerenciaAbas_PropertyChanged;
            
            buttonPendencia.Visibility = System.Windows.Visibility.Collapsed;
            // If this check is false at startup, pessoasGerencia is never created. Every later
            // login then simply hides borderSincPessoa.
            if (DicionariosCurrent.VerificaNovaBuscaPessoa())
            {
                this.pessoasGerencia = new PessoasGerencia();
                this.pessoasGerencia.PropertyChanged += pessoaGerencia_PropertyChanged;
            }
            // Runs before any login, using whatever company DicionariosCurrent already holds. With
            // none, nothing loads and buttonSinc ends up collapsed.
            InicializaBuscaProduto();
            // MainWindow is only used when running out of browser.
            if (Application.Current.IsRunningOutOfBrowser)
            {
                Application.Current.MainWindow.WindowState = WindowState.Maximized;
            }
            // buttonSinc is wired here in code rather than in markup.
            buttonSinc.Click += buttonSinc_Click;
        }

        /// <summary>
        /// Only the two named notifications matter; any other property name from the tab manager is
        /// ignored.
        /// </summary>
        void gerenciaAbas_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "abrirNotasPendencias")
            {
                buttonPendencia.Visibility = System.Windows.Visibility.Visible;
            }
            else if (e.PropertyName == "fecharNotasPendentes")
            {
                buttonPendencia.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Opens the same NFeCadastradasControl as mitNotaPend_Click, but with tirarPendencias set
        /// and in an exclusive tab rather than through NovaAba.
        /// </summary>
        private void buttonPendencia_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                FenmeLix.NFe.NFeCadastradasControl nfeCad = new FenmeLix.NFe.NFeCadastradasControl();
                nfeCad.tirarPendencias = true;
                GerenciaAbas.ObtemGerenciaAbas().NovaAbaExclusiva("Notas Pendentes", "", nfeCad, 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show("ERRO: " + erro.Message);
            }
        }

        /// <summary>
        /// Any exception from building the report control or opening its tab is shown with an
        /// "ERRO: " prefix.
        /// </summary>
        private void miNFeImposto_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Relatório Impostos", new RelatorioAnaliseImposto(), 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show("ERRO: " + erro.Message);
            }
        }

        /// <summary>
        /// Sets imgOnOff's image and tooltip from two facts: the company's usarContingenciaNFE65
        /// flag and whether its UF code is "SP". Flag true gives sat.png for SP and offline.png for
        /// other UFs. Flag false gives online.png in both cases, with a SAT or an offline tooltip.
        /// Example: flag true, UF "RJ" gives offline.png with the online tooltip. With no current
        /// company the icon is left unchanged.
        /// </summary>
        public void AtualizarOnlineOffline()
        {
            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            if (emp != null)
            {
                if (emp.usarContingenciaNFE65)
                {
                    // A company with no Pessoa is treated the same as one outside "SP".
                    if (emp.Pessoa != null && emp.Pessoa.codigoUF == "SP")
                    {
                        //redefinir imagem.
                        imgOnOff.Source = new BitmapImage(new Uri("/SiNFe;component/Images/sat.png", UriKind.Relative));
                        ToolTipService.SetToolTip(imgOnOff, "ATIVAR MODO NOTA NFC-e");
                    }
                    else
                    {
                        imgOnOff.Source = new BitmapImage(new Uri("/SiNFe;component/Images/offline.png", UriKind.Relative));
                        ToolTipService.SetToolTip(imgOnOff, "ATIVAR MODO NOTA COM INTERNET (ONLINE)");
                    }

                }
                else
                {
                    if (emp.Pessoa != null && emp.Pessoa.codigoUF == "SP")
                    {
                        //sat.
                        imgOnOff.Source = new BitmapImage(new Uri("/SiNFe;component/Images/online.png", UriKind.Relative));
                        ToolTipService.SetToolTip(imgOnOff, "ATIVAR MODO NOTA SAT");
                    }
                    else
                    {
                        imgOnOff.Source = new BitmapImage(new Uri("/SiNFe;component/Images/online.png", UriKind.Relative));
                        ToolTipService.SetToolTip(imgOnOff, "ATIVAR MODO NOTA SEM INTERNET (OFFLINE)");
                    }
                }
            }
        }

        /// <summary>
        /// Picks and starts the product store for the current company. The mode is PDV when the
        /// application resources contain a "pdv" key, and then buscaProdPdv is used; otherwise
        /// buscaProdAdm. Values 0, 1 and 4 build ProdGerenciaMem, ProdGerenciaSterling or
        /// ProdGerenciaSQLite and call ObtemProdutos. Values 2 and 3 only hide the sync overlay,
        /// and any other value does nothing. The method runs from the constructor and again after a
        /// company is chosen.
        /// </summary>
        void InicializaBuscaProduto()
        {
            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            // Refreshes the online/offline icon first, even if no company is set, in which case
            // that call does nothing.
            AtualizarOnlineOffline();
            bool pdv = false;
            if (Application.Current.Resources.Contains("pdv"))
            {
                pdv = true;
            }
            int tipoBusca = 0;
            // The single & evaluates both operands. With emp null both branches are false and
            // tipoBusca stays 0, but the emp != null block below skips loading anyway.
            if (emp != null & pdv)
            {
                tipoBusca = emp.buscaProdPdv;
            }
            else if (emp != null && !pdv)
            {
                tipoBusca = emp.buscaProdAdm;
            }

            if (emp != null)
            {
                // Branch 0 keeps the product list through ProdGerenciaMem.
                if (tipoBusca == 0)
                {
                    //memoria
                    DateTime? dataUltAtu;
                    dataUltAtu = DicionariosCurrent.GetUltimaAtualizacaoProdutos();
                    // A reload happens unless the company sets naoAtualizaProdIni and a real
                    // previous update date exists. Example: naoAtualizaProdIni true with no stored
                    // date (null or DateTime.MinValue) still reloads; with a stored date it skips
                    // the load and hides borderSinc.
                    if ((emp != null && (!emp.naoAtualizaProdIni)) || dataUltAtu == DateTime.MinValue || dataUltAtu == null)
                    {
                        // A fresh manager replaces the field on each call. The handler is attached
                        // before ObtemProdutos so its progress names reach
                        // produtosGerencia_PropertyChanged.
                        this.produtosGerencia = new ProdGerenciaMem();
                        ((ProdGerenciaMem)this.produtosGerencia).PropertyChanged -= new PropertyChangedEventHandler(produtosGerencia_PropertyChanged);
                        ((ProdGerenciaMem)this.produtosGerencia).PropertyChanged += new PropertyChangedEventHandler(produtosGerencia_PropertyChanged);
                        this.produtosGerencia.ObtemProdutos();
                    }
                    else
                    {
                        // Without a load no progress events arrive, so the overlay is hidden here.
                        borderSinc.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }
                else if (tipoBusca == 1)
                {
                    // Constructing UsaSterling is used as a check that the local store can be
                    // opened before ProdGerenciaSterling is used.
                    UsaSterling sterling = null;
                    try
                    {
                        // If this constructor throws, the store is deleted and the application
                        // closes. The next start then rebuilds it.
                        sterling = new UsaSterling();
                    }
                    catch
                    {
                        try
                        {
                            // Deleting the store and setting the last update to DateTime.MinValue
                            // makes the reload check at the next start treat products as never
                            // loaded. The return skips the rest of the method, including the
                            // buttonSinc visibility.
                            UsaSterling.ApagarSterling();
                            DicionariosCurrent.SetUltimaAtualizacaoProdutos(DateTime.MinValue);
                            MessageBox.Show("Dificuldade ao acessar dados locais...\n\nOs dados serão re-criados\n\nPor favor abra o sistema novamente");
                            App.Current.MainWindow.Close();
                            return;
                        }
                        catch (Exception erro)
                        {
                            string txt = erro.Message;
                            if (erro.InnerException != null)
                                txt += "\nInner: " + erro.InnerException.Message;
                            // If the repair itself throws, a generic support message is shown and
                            // the window is still closed.
                            MessageBox.Show("Dificuldade ao executar reparos necessários...\n\nEntre em contato com o suporte por favor.");
                            App.Current.MainWindow.Close();
                            return;
                        }
                    }
                    // Same reload rule as the memory branch, applied once the store opened.
                    DateTime? dataUltAtu = DicionariosCurrent.GetUltimaAtualizacaoProdutos();
                    if ((emp != null && (!emp.naoAtualizaProdIni)) || dataUltAtu == DateTime.MinValue || dataUltAtu == null)
                    {
                        //sterling.
                        this.produtosGerencia = new ProdGerenciaSterling();
                        ((ProdGerenciaSterling)this.produtosGerencia).PropertyChanged -= new PropertyChangedEventHandler(produtosGerencia_PropertyChanged);
                        ((ProdGerenciaSterling)this.produtosGerencia).PropertyChanged += new PropertyChangedEventHandler(produtosGerencia_PropertyChanged);
                        this.produtosGerencia.ObtemProdutos();
                    }
                    else
                    {
                        borderSinc.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }
                else if (tipoBusca == 2)
                {
                    //web
                    borderSinc.Visibility = System.Windows.Visibility.Collapsed;
                }
                else if (tipoBusca == 3)
                {
                    //em pesquisa.
                    borderSinc.Visibility = System.Windows.Visibility.Collapsed;
                }
                else if (tipoBusca == 4)
                {
                    //sqllite.
                    if (DicionariosCurrent.GetUsandoSQLite() == 0)
                    {
                        //removendo e re-atualizando.
                        try
                        {
                            // One-time switch to this mode: while GetUsandoSQLite() returns 0,
                            // stored product and person update markers and lists are removed and
                            // the flag is set to 1. Any exception is ignored. If
                            // SetUsandoSQLite(1) is not reached, the clean-up runs again next
                            // time.
                            DicionariosCurrent.RemoveUltimaAtualizacaoProdutos();
                            ProdGerenciaMem.RemoveListaProdutos();
                            DicionariosCurrent.RemoveUltimaAtualizacaoPessoas();
                            PessoasGerencia.RemoveListaPessoas();
                            DicionariosCurrent.SetUsandoSQLite(1);
                        }
                        catch
                        { }
                        
                    }
                    DateTime? dataUltAtu;
                    dataUltAtu = DicionariosCurrent.GetUltimaAtualizacaoProdutos();
                    // Same reload rule as the other local modes.
                    if ((emp != null && (!emp.naoAtualizaProdIni)) || dataUltAtu == DateTime.MinValue || dataUltAtu == null)
                    {
                        this.produtosGerencia = new ProdGerenciaSQLite();
                        ((ProdGerenciaSQLite)this.produtosGerencia).PropertyChanged -= new PropertyChangedEventHandler(produtosGerencia_PropertyChanged);
                        ((ProdGerenciaSQLite)this.produtosGerencia).PropertyChanged += new PropertyChangedEventHandler(produtosGerencia_PropertyChanged);
                        this.produtosGerencia.ObtemProdutos();
                    }
                    else
                    {
                        borderSinc.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }

            }
            // buttonSinc visibility depends only on naoAtualizarProdBusca, not on tipoBusca. For
            // modes 2 and 3 the button can show, but buttonSinc_Click returns without doing
            // anything.
            if (emp != null && emp.naoAtualizarProdBusca)
            {
                buttonSinc.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                buttonSinc.Visibility = System.Windows.Visibility.Collapsed;
            }
            
        }

        /// <summary>
        /// Manual sync. It recomputes tipoBusca the same way as InicializaBuscaProduto, but builds
        /// a local manager that is not stored in produtosGerencia. Progress is routed to
        /// sinc_PropertyChanged, which writes to the button text instead of the overlay. With no
        /// company, tipoBusca stays 0, so a ProdGerenciaMem load still runs.
        /// </summary>
        private void buttonSinc_Click(object sender, RoutedEventArgs e)
        {
            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            bool pdv = false;
            if (Application.Current.Resources.Contains("pdv"))
            {
                pdv = true;
            }
            int tipoBusca = 0;
            if (emp != null & pdv)
            {
                tipoBusca = emp.buscaProdPdv;
            }
            else if (emp != null && !pdv)
            {
                tipoBusca = emp.buscaProdAdm;
            }
            // Unknown tipoBusca values fall through every branch and do nothing.
            if (tipoBusca == 0)
            {
                // The handler is attached before ObtemProdutos so the first progress name already
                // updates the button.
                ProdGerenciaMem pg = new ProdGerenciaMem();
                pg.PropertyChanged -= new PropertyChangedEventHandler(sinc_PropertyChanged);
                pg.PropertyChanged += new PropertyChangedEventHandler(sinc_PropertyChanged);
                pg.ObtemProdutos();
            }
            else if (tipoBusca == 1)
            {
                //sterling.
                ProdGerenciaSterling presenter = new ProdGerenciaSterling();
                presenter.PropertyChanged -= new PropertyChangedEventHandler(sinc_PropertyChanged);
                presenter.PropertyChanged += new PropertyChangedEventHandler(sinc_PropertyChanged);
                presenter.ObtemProdutos();
            }
            else if (tipoBusca == 2)
            {
                //web.
                return;
            }
            else if (tipoBusca == 3)
            {
                //em pesquisa.
                return;
            }
            else if (tipoBusca == 4)
            {
                //sqllite.
                ProdGerenciaSQLite presenter = new ProdGerenciaSQLite();
                presenter.PropertyChanged -= new PropertyChangedEventHandler(sinc_PropertyChanged);
                presenter.PropertyChanged += new PropertyChangedEventHandler(sinc_PropertyChanged);
                presenter.ObtemProdutos();

                //pessoas.
                PessoasGerencia pessGerencia = new PessoasGerencia();
                pessGerencia.ObtemPessoas();
            }

        }

        /// <summary>
        /// Any name other than the three terminal ones is treated as progress text. Example: a
        /// notification named "produtos" sets the button to "atualizando produtos", and a later
        /// "listaAtualizada" restores "SINCRONIZAR".
        /// </summary>
        void sinc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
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
        /// Same protocol as sinc_PropertyChanged but drives borderSinc. The first progress name
        /// makes the overlay visible, each later one replaces labelSinc's text, and a terminal name
        /// hides it.
        /// </summary>
        void produtosGerencia_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "listaAtualizada")
            {
                borderSinc.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (e.PropertyName == "semMudancas")
            {
                borderSinc.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (e.PropertyName == "erro")
            {
                borderSinc.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                if (borderSinc.Visibility == System.Windows.Visibility.Collapsed)
                {
                    borderSinc.Visibility = System.Windows.Visibility.Visible;
                }
                labelSinc.Content = e.PropertyName;
            }
        }

        /// <summary>
        /// People-sync counterpart of produtosGerencia_PropertyChanged, driving borderSincPessoa
        /// and labelSincPessoa.
        /// </summary>
        void pessoaGerencia_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "listaAtualizada")
            {
                borderSincPessoa.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (e.PropertyName == "semMudancas")
            {
                borderSincPessoa.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (e.PropertyName == "erro")
            {
                borderSincPessoa.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                if (borderSincPessoa.Visibility == System.Windows.Visibility.Collapsed)
                {
                    borderSincPessoa.Visibility = System.Windows.Visibility.Visible;
                }
                labelSincPessoa.Content = e.PropertyName;
            }
        }

        /// <summary>
        /// Keeps the page title and loginControl1.IdTela in step with the selected tab. If the
        /// manager throws, both keep their previous values.
        /// </summary>
        private void tabControlPrincipal_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                textBlockTitulo.Text = gerenciaAbas.ObtemTitulo();
                loginControl1.IdTela = gerenciaAbas.ObtemIdTela();
            }
            catch { }
        }

        private void hyperlinkButtonTelaInteira_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Only Cancel aborts; OK closes every tab through the manager.
        /// </summary>
        private void buttonFecharTodas_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Deseja fechar todas as abas abertas ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            gerenciaAbas.FecharTodasAbas();
        }

        /// <summary>
        /// Non-modal, like SelecaoEmpresa: the result is handled in selPontoVenda_Closed.
        /// </summary>
        private void SelecionaPontoVenda()
        {
            SelecaoPontoVenda selPonto = new SelecaoPontoVenda();
            selPonto.Show();
            selPonto.Closed += selPontoVenda_Closed;
        }
        /// <summary>
        /// A confirmed choice (DialogResult true) leads to InicializaSistema with the newly stored
        /// point of sale.
        /// </summary>
        void selPontoVenda_Closed(object sender, EventArgs e)
        {
            SelecaoPontoVenda selPonto = (SelecaoPontoVenda)sender;
            if (selPonto.DialogResult == true)
            {
                PontoVenda pdvCurrent = DicionariosCurrent.GetPontoVendaCurrent();
                InicializaSistema();
            }
        }

        /// <summary>
        /// Applies the point of sale's window preferences and then opens the "Início" tab. With no
        /// point of sale the preferences are skipped, but the tab still opens.
        /// </summary>
        private void InicializaSistema()
        {
            PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            if (pdv != null)
            {
                if (pdv.maximizar)
                {
                    // Maximising needs the out-of-browser MainWindow, so maximizar has no effect
                    // in the browser.
                    if (Application.Current.IsRunningOutOfBrowser)
                    {
                        Application.Current.MainWindow.WindowState = WindowState.Maximized;
                    }
                }
                if (pdv.telaCheia)
                {
                    // StaysFullScreenWhenUnfocused keeps full-screen mode when focus moves to
                    // another window.
                    App.Current.Host.Content.FullScreenOptions = System.Windows.Interop.FullScreenOptions.StaysFullScreenWhenUnfocused;
                    App.Current.Host.Content.IsFullScreen = true;
                }
            }

            gerenciaAbas.NovaAbaExclusiva("Início", "", new HomeControl(), 0);
        }

        /// <summary>
        /// Shows the current company's name binding and logo. With no company it opens
        /// SelecaoEmpresa, whose confirmed close calls ExibeEmpresa again.
        /// </summary>
        public void ExibeEmpresa()
        {
            Empresas emp = DicionariosCurrent.GetEmpresaCurrent(true);
            if (emp == null)
            {
                SelecaoEmpresa();
            }
            else
            {
                this.textBlockEmpresa.DataContext = emp;
                try
                {
                    ImageSource imageSourceLogo = DicionariosCurrent.GetLogoEmpresaCurrent();
                    // With no logo only the border collapses. imageLogo stays visible with
                    // whatever Source it already had.
                    if (imageSourceLogo == null)
                    {
                        borderLogo.Visibility = System.Windows.Visibility.Collapsed;
                        imageLogo.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        borderLogo.Visibility = System.Windows.Visibility.Visible;
                        imageLogo.Source = imageSourceLogo;
                        imageLogo.Visibility = System.Windows.Visibility.Visible;
                    }
                }
                catch
                {
                    // Any failure reading the logo just hides the border; the company binding
                    // above is already set.
                    borderLogo.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// Post-login sequence: start the person sync, check the hosting environment, hide the menu
        /// for demonstration-only users, enable the UI, then ensure a company and a point of sale.
        /// "Logout" disables the UI and closes all tabs.
        /// </summary>
        private void loginControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Login")
            {
                // With no pessoasGerencia (or a false check now), the person overlay is hidden
                // instead.
                if (DicionariosCurrent.VerificaNovaBuscaPessoa() && pessoasGerencia != null)
                {
                    this.pessoasGerencia.ObtemPessoas();
                }
                else
                {
                    borderSincPessoa.Visibility = System.Windows.Visibility.Collapsed;
                }
                

                // Outside the debugger, running inside the browser shows AlertaDentroBrowserWindow
                // and returns early. Menu and tabs then stay disabled.
                if (!Debugger.IsAttached)
                {
                    if (!App.Current.IsRunningOutOfBrowser)
                    {
                        SiComponentes.AlertaDentroBrowserWindow alertaDentroBrowser = new SiComponentes.AlertaDentroBrowserWindow();
                        alertaDentroBrowser.Show();
                        return;
                    }
                }

                DraleRio.MyModels.Usuario user = DicionariosCurrent.GetUsuarioCurrent();
                // A user holding the "apenas demonstrativo os" role gets no menu bar at all,
                // though it is still enabled below.
                if(user != null && user.Roles != null && user.Roles.Any(it => it == "apenas demonstrativo os"))
                {
                    menuBar1.Visibility = System.Windows.Visibility.Collapsed;
                }

                menuBar1.IsEnabled = true;
                tabControlPrincipal.IsEnabled = true;
                // Show does not block, so the company dialog and the point-of-sale dialog below
                // can both be open at the same time.
                Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
                if (emp == null)
                {
                    SelecaoEmpresa();
                }
                else
                {
                    ExibeEmpresa();
                }
                string dir = DicionariosCurrent.GetDiretorioCurrent();
                int idPdv = DicionariosCurrent.GetIdPontoVenda();

                // A point of sale must be chosen when the stored directory is empty, the id is 0,
                // or the stored id no longer resolves to a PontoVenda.
                if (string.IsNullOrEmpty(dir) || idPdv == 0)
                {
                    SelecionaPontoVenda();
                }
                else
                {
                    PontoVenda pVenda = DicionariosCurrent.GetPontoVendaCurrent();
                    if (pVenda == null)
                    {
                        SelecionaPontoVenda();
                    }
                    else
                    {
                        InicializaSistema();
                    }
                }
            }
            else if (e.PropertyName == "Logout")
            {
                // Logout only disables and closes tabs. Menu visibility and the sync overlays keep
                // their current state.
                menuBar1.IsEnabled = false;
                tabControlPrincipal.IsEnabled = false;
                gerenciaAbas.FecharTodasAbas();
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// When the local ParametrosGerais has clienteWeb set, this item opens a new
        /// EntradaSaidaControl instead of NFeControl.
        /// </summary>
        private void miEmitir_Click(object sender, RoutedEventArgs e)
        {
            ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if(pg != null && pg.clienteWeb)
            {
                SiComponentes.Controls.EntradaSaida.EntradaSaidaControl entradaSaida = new SiComponentes.Controls.EntradaSaida.EntradaSaidaControl();
                entradaSaida.NovaEntradaSaida();
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Nota Entrada/Saída", "", entradaSaida, 0);
                return;
            }
            // The tab title comes from the clicked MenuItem's MenuText.
            MenuItem mit = sender as MenuItem;
            try
            {
                FenmeLix.NFe.NFeControl nfeControl = new FenmeLix.NFe.NFeControl();
                gerenciaAbas.NovaAba(mit.MenuText, nfeControl, 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }
        /// <summary>
        /// Opens the home control as an exclusive tab titled with the menu text.
        /// </summary>
        private void miInicio_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mit = sender as MenuItem;
            HomeControl homeControl = new HomeControl();
            gerenciaAbas.NovaAbaExclusiva(mit.MenuText, "", homeControl, 0);
        }

        private void miGerNotas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens VisualizaNFesControl in a new tab; failures are reported with an "ERRO: "
                // prefix.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerenciador Notas", "", new VisualizaNFesControl(), 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show("ERRO: " + erro.Message);
            }
        }

        private void miImportNota_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern for the NF-e importer control.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Importador Notas", "", new ImportarNFe(), 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show("ERRO: " + erro.Message);
            }
        }
        private void miGeraNota_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern for GerarNFeESControl.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar Nota ES", "", new GerarNFeESControl(), 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show("ERRO: " + erro.Message);
            }
        }

        private void miNatOpe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The fully qualified name picks CadNaturezaOperacaoControl from
                // SiComponentes.Controls.NFe.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Natureza Operações", "", new SiComponentes.Controls.NFe.CadNaturezaOperacaoControl(), 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show("ERRO: " + erro.Message);
            }
        }

        private void miCFOP_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern for CFOPControl.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("CFOPs Cadastrados", "", new CFOPControl(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }

        private void miUnd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Unidades Medida", "", new UnidadeMedidaControl(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }
        private void miProd_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the product search page in its own tab.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Produtos", "", new BuscaProdutosPage(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }

        }
        private void miProd2_Click(object sender, RoutedEventArgs e)
        {
            // Returns silently, without opening a tab, when VerificarPermissao(2, 2) is false.
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(2, 2))
                return;

            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Correção Estoques Manual", "", new ManutencaoProdutosPage(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }

        }
        private void miDept_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern for DepartamentosControl.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Departamentos", "", new DepartamentosControl(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }
        private void miCateg_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Sub-Departamentos/Categorias", "", new CategoriasControl(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }
        private void miNCM_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("NCM Cadastrados", "", new NCMControl(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }

        private void miCEST_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern for CESTControl.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("CEST Cadastrados", "", new CESTControl(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }

        private void miCategPag_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Categorias Pagamento", "", new CategoriaPagamentoControl(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }

        private void miParametroPreco_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern for ParametrizacaoControl.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Parametrização Preço", "", new ParametrizacaoControl(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // CadPessoaControl serves clients, carriers, suppliers and companies; the
                // TipoEntidade argument selects which list it shows.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Clientes", "", new SiComponentes.Controls.Pessoa.CadPessoaControl(SiComponentes.Controls.Pessoa.TipoEntidade.CLIENTES), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }
        private void MenuItem_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Transportadoras", "", new SiComponentes.Controls.Pessoa.CadPessoaControl(SiComponentes.Controls.Pessoa.TipoEntidade.TRANSPORTADORAS), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }

        private void MenuItem_Click_2(object sender, RoutedEventArgs e)
        {
            try
            {
                // NovaPessoa is called before the control is placed in its tab.
                SiComponentes.Controls.Pessoa.DetalhesPessoaControl detalhes = new SiComponentes.Controls.Pessoa.DetalhesPessoaControl();
                detalhes.NovaPessoa();
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Pessoa", "", detalhes, 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }

        private void MenuItem_Click_3(object sender, RoutedEventArgs e)
        {
            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Fornecedores", "", new SiComponentes.Controls.Pessoa.CadPessoaControl(SiComponentes.Controls.Pessoa.TipoEntidade.FORNECEDORES), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }

        private void miEmpresas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The EMPRESAS list is opened under the title "Emitenets/Empresas".
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Emitenets/Empresas", "", new SiComponentes.Controls.Pessoa.CadPessoaControl(SiComponentes.Controls.Pessoa.TipoEntidade.EMPRESAS), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }
        private void miSelEmpresa_Click(object sender, RoutedEventArgs e)
        {
            // Re-selection from the menu goes through the same dialog, so a confirmed choice
            // re-runs the product initialisation.
            SelecaoEmpresa();
        }
        private void miSelPdv_Click(object sender, RoutedEventArgs e)
        {
            // A confirmed choice here re-runs InicializaSistema, which reopens "Início" as an
            // exclusive tab.
            SelecionaPontoVenda();
        }

        private void miConfGeral_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern for ParametrosGeraisControl.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Parametros Gerais", "", new ParametrosGeraisControl(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }

        }

        private void mitGerRec_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerenciador Recursos", "", new GerenciaRec(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }

        }

        private void mitNotaPend_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Unlike buttonPendencia_Click, this opens the control without setting
                // tirarPendencias.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Notas Pendentes", "", new NFeCadastradasControl(), 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show("ERRO: " + erro.Message);
            }
        }
        private void miUsuarios_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Usuários Cadastrados", "", new ExibeUsuariosControl(), 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show("ERRO: " + erro.Message);
            }
        }
        private void miGeraNFeItens_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern for BuscaNFeControl.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e de itens NF-e", "", new BuscaNFeControl(), 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show("ERRO: " + erro.Message);
            }
        }
        private void miGeraNFeItensVendas_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern for BuscaVendasControl.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e de itens Vendas", "", new BuscaVendasControl(), 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show("ERRO: " + erro.Message);
            }
        }

        private void UserControl_MouseLeftButtonDown_1(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Any left click on the page hides the custom context menu.
            menuContextoControl1.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// The custom context menu opens only when a TextBox has focus. It is placed by using the
        /// pointer position relative to the root (GetPosition(null)) as its left and top margin.
        /// </summary>
        private void UserControl_MouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            object elementoFocado = FocusManager.GetFocusedElement();
            if (elementoFocado is TextBox)
            {
                Point position = e.GetPosition(null);
                e.Handled = true;
                menuContextoControl1.Visibility = System.Windows.Visibility.Visible;
                menuContextoControl1.Margin = new Thickness(position.X, position.Y, 0, 0);

            }
        }

        private void UserControl_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Marking the right button down as handled suppresses the platform's default context
            // menu, leaving the right-button-up handler to show the custom one.
            e.Handled = true;
        }

        private void mitConfigBalFilizola_Click(object sender, RoutedEventArgs e)
        {
            // Scale configuration is delegated entirely to BalancaUtil, with 0 as the argument.
            bool configurado = BalancaUtil.ConfiguraBalanca(0);
        }

        private void MenuItem_Click_4(object sender, RoutedEventArgs e)
        {
            // This handler and the three after it call gerenciaAbas directly, without the
            // try/catch most menu handlers use.
            gerenciaAbas.NovaAba("Pessoa Conta", "", new BuscaPessoaContaControl(), 0);
        }

        private void miInutilizacao_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Inutilizar Faixas NF-e", "", new InutilizacaoNFeControl(), 0);
        }

        private void miCanc_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Cancelar NF-e Avulsa", "", new CancelamentoAvulsoNFeControl(), 0);
        }

        private void miVisu_Click(object sender, RoutedEventArgs e)
        {
            // Opens the XML/DANFE viewer control in a new tab.
            gerenciaAbas.NovaAba("Visualizador XML", "", new VizualizaXMLDANFEControl(), 0);
        }

        private void miProdSimples_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern for CadProdSimplificadoControl.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Cadastro Simplificado de Produtos", "", new CadProdSimplificadoControl(), 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }

        private void MenuItem_Click_2S(object sender, RoutedEventArgs e)
        {
            try
            {
                // NovaPessoa prepares the simplified form before it is shown in a tab.
                SiComponentes.Controls.Pessoa.CadPessoaSimplificadoControl cadPess = new SiComponentes.Controls.Pessoa.CadPessoaSimplificadoControl();
                cadPess.NovaPessoa();
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Cadastro Simplificado de Pessoas", "", cadPess, 0);
            }
            catch (Exception erro)
            { MessageBox.Show("ERRO: " + erro.Message); }
        }


        private void miNovaEntradaSaida_Click(object sender, RoutedEventArgs e)
        {
            ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            // Allowed only when local ParametrosGerais exist with clienteWeb set, the reverse of
            // miEmitir_Click, which switches to this control under that same condition.
            if (pg == null || !pg.clienteWeb)
            {
                MessageBox.Show("RECURSO INDISPONÍVEL.\n\nFAVOR USAR O MÓDULO ADMINISTRADOR/VENDAS");
                return;
            }

            SiComponentes.Controls.EntradaSaida.EntradaSaidaControl entradaSaida = new SiComponentes.Controls.EntradaSaida.EntradaSaidaControl();
            entradaSaida.NovaEntradaSaida();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Entrada/Saída", "", entradaSaida, 0);
        }

        private void miEntradaSaida_Click(object sender, RoutedEventArgs e)
        {
            ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            // Same clienteWeb gate as miNovaEntradaSaida_Click.
            if (pg == null || !pg.clienteWeb)
            {
                MessageBox.Show("RECURSO INDISPONÍVEL.\n\nFAVOR USAR O MÓDULO ADMINISTRADOR/VENDAS");
                return;
            }

            SiComponentes.Controls.EntradaSaida.RelatEntradaSaidaControl relaEntradaSaida = new SiComponentes.Controls.EntradaSaida.RelatEntradaSaidaControl();
            gerenciaAbas.NovaAba("Entrada/Saída Manual feitas", "", relaEntradaSaida, 0);
        }

        private void MenuItem_Click_5(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern for DuplicatasNFeControl.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Duplicatas a pagar", "", new DuplicatasNFeControl(), 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show("ERRO: " + erro.Message); }
        }

        private void MenuItem_Click_49nota(object sender, RoutedEventArgs e)
        {
            MenuItem mit = sender as MenuItem;
            try
            {
                // Opens a separate window rather than a tab; EmissaoNota is called before Show.
                ObterItensNFEWindow aba = new ObterItensNFEWindow();
                aba.EmissaoNota();
                aba.Show();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message);
            }
        }

        /// <summary>
        /// Toggles the contingency flag on the current company, stores it through
        /// SetEmpresaCurrent and refreshes the icon through AtualizarOnlineOffline.
        /// </summary>
        private void imgOnOff_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The company is stored back with SetEmpresaCurrent before the refresh because
            // AtualizarOnlineOffline reads it again from DicionariosCurrent. With no company the
            // click does nothing.
            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            if(emp != null)
            {
                if (emp.usarContingenciaNFE65)
                {
                    emp.usarContingenciaNFE65 = false;
                }
                else
                {
                    emp.usarContingenciaNFE65 = true;
                }
                DicionariosCurrent.SetEmpresaCurrent(emp);
                AtualizarOnlineOffline();
            }
        }

        private void miMDFe_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same pattern for the MDF-e manager control.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerenciador MDF-e", "", new VisuMDFeControl(), 0);
            }
            catch (Exception erro)
            {
                MessageBox.Show("ERRO: " + erro.Message);
            }
        }
    }
}
