/*
 * Hosts the main shell: a menu bar, a tab control and a custom right-click menu. The menu bar and
 * tab control stay disabled until the login control raises a "Login" property change. On login the
 * handler checks the current company and point of sale held by DicionariosCurrent. It opens a
 * selection window when either is missing, and otherwise applies the point of sale's window
 * settings through InicializaSistema. "Logout" disables the shell again and calls FecharTodasAbas.
 * Most menu handlers build a control and pass it with a title to NovaAba, while the rest start
 * asynchronous DadosContext loads whose callbacks only report an error or a completion message.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using SiComponentes.Controls.Empresa;
using FentaNia.Dicionarios;
using DraleRio.Models;
using SiComponentes.Controls.Parametrizacao;
using SiComponentes.Controls.Relatorios;
using SiComponentes.Controls.PontoVenda;
using SiComponentes.Controls.Usuarios;
using SiComponentes.Controls.GerenciaRec;
using SiComponentes.Controls.Pagamentos;
using SiComponentes.Controls.Importacao;
using SiComponentes.Controls.Funcionarios;
using SiComponentes.Controls.FeedBack;
using SiConfig.Controls;
using SiComponentes.Controls.NFe;
using SiComponentes.Controls.Email;
using FenmeLix.NFe;
using FenmeLix.Pessoa;
using SiComponentes.Views.Dav;
using SiComponentes.Controls.DAV;
using SiComponentes.Controls.Produtos;
using SiComponentes.Controls.Contas;
using SiComponentes.Controls.Malotes;
using SiComponentes.Views.Produtos;
using SiComponentes.Controls.OrdemDeServico;
using SiComponentes.Controls.Pessoa;
using FentaNia.Enumerators;
using FentaNia.Abas;
using FentaNia.Helpers;
using SiComponentes.Controls.MultiEmpresas;
using SiComponentes.Controls.Vendas;
using ZenviRix.Services;
using SiComponentes.Controls.EntradaSaida;
using SiComponentes.Controls.Devolucoes;
using SiComponentes.Controls.Transferencias;
using SiComponentes.Controls.Balancos;

namespace SiConfig
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Built in the constructor over tabControlPrincipal, the itemTab resource and
        /// buttonFechar. It is null until then, so any handler that runs before that point cannot
        /// use it.
        /// </summary>
        private GerenciaAbas gerenciaAbas = null;

        /// <summary>
        /// A left button press that reaches this handler collapses the custom context menu, so the
        /// menu disappears as soon as the user clicks again after opening it.
        /// </summary>
        private void UserControl_MouseLeftButtonDown_1(object sender, MouseButtonEventArgs e)
        {
            menuContextoControl1.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Opens the custom context menu only when a TextBox has focus; otherwise the event is left
        /// unhandled and no menu appears. GetPosition(null) gives the point relative to the root of
        /// the content, and it becomes the menu's left and top margin. For example, a release at
        /// (120, 45) sets Margin to (120, 45, 0, 0).
        /// </summary>
        private void UserControl_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            object fe = FocusManager.GetFocusedElement();
            if(!(fe is TextBox)) return;

            Point p = e.GetPosition(null);
            // Marking the release as handled stops it from bubbling further once the menu is
            // shown.
            e.Handled = true;
            menuContextoControl1.Visibility = System.Windows.Visibility.Visible;
            menuContextoControl1.Margin = new Thickness(p.X, p.Y, 0, 0);

        }

        /// <summary>
        /// In Silverlight the right-button press must be marked handled for the release event to be
        /// raised and for the plug-in's built-in menu to stay hidden. Without this, the release
        /// handler above would never run.
        /// </summary>
        private void UserControl_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }
        

        /// <summary>
        /// The menu bar and tabs start disabled and are only enabled by the "Login" notification.
        /// InitializeComponent must come first because it creates the named elements and the
        /// itemTab resource used on the following lines.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
            menuBar1.IsEnabled = false;
            tabControlPrincipal.IsEnabled = false;

            gerenciaAbas = new GerenciaAbas(tabControlPrincipal, Resources["itemTab"], buttonFechar);
        }

        /// <summary>
        /// Forwards link clicks to the field, which already exists because the constructor has
        /// finished before any user click can arrive.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.hyperLinkButton_Click(sender, e);
        }

        /// <summary>
        /// Shows the company selection window and returns at once. The choice is acted on later, in
        /// selEmp_Closed, when the window raises Closed.
        /// </summary>
        private void SelecaoEmpresa()
        {
            SelecaoEmpresa frm = new SelecaoEmpresa();
            frm.Closed += new EventHandler(selEmp_Closed);
            frm.Show();

        }

        /// <summary>
        /// Only a DialogResult of exactly true refreshes the company binding; false or null leaves
        /// the displayed company as it was. The sender is cast back to the window type, so
        /// attaching this handler to any other sender type throws InvalidCastException.
        /// </summary>
        private void selEmp_Closed(object sender, EventArgs e)
        {
            SiComponentes.Controls.Empresa.SelecaoEmpresa wind = (SiComponentes.Controls.Empresa.SelecaoEmpresa)sender;
            if (wind.DialogResult == true)
            {
                // The company is read again from DicionariosCurrent rather than taken from the
                // window itself.
                textBlockEmpresa.DataContext = DicionariosCurrent.GetEmpresaCurrent();
            }
            
        }

        /// <summary>
        /// Refreshes the title text from ObtemTitulo on every tab change. Any exception, including
        /// one caused by gerenciaAbas still being null, is swallowed and leaves the previous title
        /// in place.
        /// </summary>
        private void tabControlPrincipal_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                textBlockTitulo.Text = gerenciaAbas.ObtemTitulo();
            }
            catch { }
        }

        /// <summary>
        /// Toggles full screen on the host content. When entering full screen,
        /// StaysFullScreenWhenUnfocused is set before IsFullScreen, so the view does not drop back
        /// to a window as soon as another window takes focus.
        /// </summary>
        private void hyperlinkButtonTelaInteira_Click(object sender, RoutedEventArgs e)
        {
            PontoVenda oPv = DicionariosCurrent.GetPontoVendaCurrent();
            if (Application.Current.Host.Content.IsFullScreen)
            {
                Application.Current.Host.Content.IsFullScreen = false;
            }
            else
            {
                Application.Current.Host.Content.FullScreenOptions = System.Windows.Interop.FullScreenOptions.StaysFullScreenWhenUnfocused;
                Application.Current.Host.Content.IsFullScreen = true;
            }
        }

        private void buttonFecharTodas_Click(object sender, RoutedEventArgs e)
        {
            // Tabs are closed only after an explicit OK. Cancel, or dismissing the box, returns
            // without closing anything.
            if (MessageBox.Show("Deseja fechar todas as abas abertas ?", "Confirmação", MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                return;

            gerenciaAbas.FecharTodasAbas();
        }

        /// <summary>
        /// Uses the same non-blocking pattern as SelecaoEmpresa: the window is shown, and
        /// selPontoVenda_Closed decides what to do when it closes.
        /// </summary>
        private void SelecionaPontoVenda()
        {
            SelecaoPontoVenda frmSelPv = new SelecaoPontoVenda();
            frmSelPv.Closed += new EventHandler(selPontoVenda_Closed);
            frmSelPv.Show();
        }

        /// <summary>
        /// A confirmed selection (DialogResult true) runs InicializaSistema, so the chosen point of
        /// sale's display settings apply at once. A cancelled or undecided close applies nothing.
        /// </summary>
        private void selPontoVenda_Closed(object sender, EventArgs e)
        {
            SelecaoPontoVenda wind = (SelecaoPontoVenda)sender;
            if (wind.DialogResult == true)
            {
                PontoVenda oPv = DicionariosCurrent.GetPontoVendaCurrent();

                InicializaSistema();
            }
        }

        /// <summary>
        /// Applies the current point of sale's display preferences and does nothing when none is
        /// current. The two flags are checked independently, so both can apply: the window is
        /// maximized and then also switched to full screen.
        /// </summary>
        private void InicializaSistema()
        {
            PontoVenda oPv = DicionariosCurrent.GetPontoVendaCurrent();
            if(oPv != null)
            {
                // MainWindow is only usable when running out of browser, so the maximizar flag is
                // ignored while the application runs inside the browser.
                if(oPv.maximizar && Application.Current.IsRunningOutOfBrowser)
                {
                    Application.Current.MainWindow.WindowState = System.Windows.WindowState.Maximized;
                }

                if(oPv.telaCheia)
                {
                    // Uses the same option as the toggle button, so full screen entered here also
                    // survives loss of focus.
                    Application.Current.Host.Content.FullScreenOptions = System.Windows.Interop.FullScreenOptions.StaysFullScreenWhenUnfocused;
                    Application.Current.Host.Content.IsFullScreen = true;
                }                
            }
        }

        /// <summary>
        /// The login control's property notifications serve as the login and logout signals through
        /// the names "Login" and "Logout". Any other property name is ignored.
        /// </summary>
        private void loginControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Login")
            {
                // Enabling comes before the company and point-of-sale checks, so the menu and tabs
                // are already usable while any selection window is open.
                menuBar1.IsEnabled = true;
                tabControlPrincipal.IsEnabled = true;
                Empresas empr = DicionariosCurrent.GetEmpresaCurrent();
                // With no current company the selection window opens; otherwise the company is
                // bound straight away.
                if (empr == null)                   
                    SelecaoEmpresa();
                else
                {
                    textBlockEmpresa.DataContext = DicionariosCurrent.GetEmpresaCurrent();
                }

                // This check runs in the same call, without waiting for the company window to
                // close, so both selection windows can be open at the same time. An empty or null
                // directory, or an id of 0, counts as no point of sale configured.
                string diretorio = DicionariosCurrent.GetDiretorioCurrent();
                int idPv = DicionariosCurrent.GetIdPontoVenda();
                if (string.IsNullOrEmpty(diretorio) || idPv == 0)
                    SelecionaPontoVenda();
                else
                {
                    // A directory and a non-zero id are not enough on their own. If the
                    // point-of-sale object itself is null, the selection window is opened as well.
                    PontoVenda o = DicionariosCurrent.GetPontoVendaCurrent();
                    if (o == null)
                        SelecionaPontoVenda();
                    else
                    {
                        InicializaSistema();
                    }
                }
            }
            else if (e.PropertyName == "Logout")
            {
                // Logout disables the shell and then closes the open tabs, which brings back the
                // state set in the constructor.
                menuBar1.IsEnabled = false;
                tabControlPrincipal.IsEnabled = false;
                gerenciaAbas.FecharTodasAbas();

            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void miInicio_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Reaches NovaAba through the static ObtemGerenciaAbas accessor instead of the field. The
        /// call is wrapped so that any exception is shown as a message prefixed with "ERRO: "
        /// instead of propagating.
        /// </summary>
        private void miImportDados_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Importação Dados", "", new ImportacaoControl());
            }
            catch (Exception Ex)
            {
                MessageBox.Show("ERRO: " + Ex.Message);
            }
        }


        /// <summary>
        /// Same guarded pattern as miImportDados_Click, using the static accessor and the error
        /// message box.
        /// </summary>
        private void miConfGeral_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Parametros Gerais", "", new ParametrosGeraisControl());
            }
            catch (Exception Ex)
            {
                MessageBox.Show("ERRO: " + Ex.Message);
            }
        }

        /// <summary>
        /// Same guarded pattern; only the title and the control differ.
        /// </summary>
        private void mitGerRec_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Transportadoras", "", new GerenciaRec());
            }
            catch (Exception Ex)
            {
                MessageBox.Show("ERRO: " + Ex.Message);
            }
        }

        /// <summary>
        /// Lets the user change the company at any time through the same window and Closed handler
        /// used at login.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            SelecaoEmpresa();
        }

        /// <summary>
        /// Reopens the point-of-sale selection; a confirmed choice runs InicializaSistema again.
        /// </summary>
        private void MenuItem_Click_1(object sender, RoutedEventArgs e)
        {
            SelecionaPontoVenda();
        }

        /// <summary>
        /// Opens a separate window rather than a tab, and nothing is done when that window closes.
        /// </summary>
        private void MenuItem_Click_2(object sender, RoutedEventArgs e)
        {
            SelecionaECFWindow frmEcfFechamento = new SelecionaECFWindow();
            frmEcfFechamento.Show();
        }

        /// <summary>
        /// Guarded the same way as the other static-accessor handlers.
        /// </summary>
        private void miPermissões_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Permissões", "", new PermissoesControl());
            }
            catch (Exception Ex)
            {
                MessageBox.Show("ERRO: " + Ex.Message);
            }
        }

        /// <summary>
        /// From here on, the plain handlers use the gerenciaAbas field with no try/catch. An
        /// exception from a control's constructor or from NovaAba therefore propagates out of the
        /// click handler.
        /// </summary>
        private void miDicasDia_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Dicas Home", "", new DicasControl());
        }


        private void miMsgDia_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Mensagens Home", "", new MensagemHomeControl());
        }

        private void miLogAlertaErros_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Log Erros/Alertas", "", new ErrosControl());
        }

        private void miFeedBack_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("FeedBack", "", new FeedBackControl());
        }
        private void miSuporte_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Suporte", "", new SuporteControl());
        }

        private void miECFCad_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("ECF Cadastradas", "", new ECFsCadastradasControl());
        }


        private void miRelECFCad_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Relatórios ECF", "", new NomeiaDAVECFControl());
        }
        private void miRoles_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Regras (Roles)", "", new SiComponentes.Controls.Roles.RolesControl());
        }


        /// <summary>
        /// Opens the same PermissoesControl as miPermissões_Click, but through the field and
        /// without the error message wrapper.
        /// </summary>
        private void MenuItem_Click_3(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Permissões", "", new PermissoesControl());
        }

        private void MenuItem_Click_4(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Tipo Movimento", "", new SiComponentes.Controls.Pagamentos.TipoMovimentoControl());
        }

        private void MenuItem_Click_5(object sender, RoutedEventArgs e)
        {
        }

        private void MenuItem_Click_6(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Setores", "", new SetoresControl());
        }

        private void MenuItem_Click_7(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Gerenciador Recursos", "", new GerenciaRec());
        }

        private void MenuItem_Click_8(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Importação Dados", "", new ImportacaoControl());
        }

        private void MenuItem_Click_9(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Categoria Pagamento", "", new CategoriaPagamentoControl());
        }

        private void MenuItem_Click_10(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Usuários", "", new ExibeUsuariosControl());
        }

        private void MenuItem_Click_11(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Instituição SITEF", "", new InstituicaoControl());
        }

        private void MenuItem_Click_12(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Modalidade Pag SITEF", "", new ModalidadePagamentoControl());
        }

        private void MenuItem_Click_13(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Tipo Cartão TEFDial", "", new TipoCartaoControl());
        }

        private void MenuItem_Click_14(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Transação TEFDial", "", new TransacaoControl());
        }

        private void MenuItem_Click_15(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Info SofterHouse", "", new InfoSoftwareControl());
        }

        private void MenuItem_Click_16(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("SITEF ERROS", "", new SitefErrosControl());
        }

        private void MenuItem_Click_17(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("SITEF ERROS", "", new PontoVendaControl());
        }

        private void MenuItem_Click_18(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("SITEF ERROS", "", new CadNaturezaOperacaoControl());
        }

        private void MenuItem_Click_19(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Relatório Total Vendas", "", new RelatorioTotalVendas());
        }

        private void MenuItem_Click_20(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Grupos de Forma de Pagamento", "", new GrupoFormaPagamentoControl());
        }

        private void miEmail_Click(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Enviar Email", "", new EmailClientesControl());
        }

        private void MenuItem_Click_21(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Clientes e Contas", "", new BuscaPessoaContaControl());
        }

        private void MenuItem_Click_22(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Ordem de Serviço", "", new OrdemServicoControl());
        }

        private void MenuItem_Click_23(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Formas Pagamento", "", new FormaPagamentoControl());
        }

        private void MenuItem_Click_24(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Grupos Pagamento", "", new GrupoFormaPagamentoControl());
        }

        private void MenuItem_Click_25(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("ConfigTef", "", new ConfigTefControl());
        }

        private void MenuItem_Click_26(object sender, RoutedEventArgs e)
        {
            // Two classes named RelatVendasControl are imported from different namespaces, so each
            // use is fully qualified. The bare name would be ambiguous.
            gerenciaAbas.NovaAba("Relatório Vendas", "", new SiComponentes.Controls.Relatorios.RelatVendasControl());
        }

        private void MenuItem_Click_26x(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Relatório Vendas Multi", "", new SiComponentes.Controls.MultiEmpresas.RelatVendasControl());
        }

        private void MenuItem_Click_27(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Relatório Totais", "", new RelatorioTotalVendas());
        }

        private void MenuItem_Click_28(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Relatório Cartões", "", new ResumoCartoesControl());
            
        }

        private void MenuItem_Click_29(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Relatório Malote/Caixa", "", new ResumoMalote());
        }

        private void MenuItem_Click_30(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Relatório Cartões", "", new ResumosRapidos());
            
        }

        /// <summary>
        /// TipoTela is set to Inclusao before the control is passed to NovaAba, so the control is
        /// already in that mode when the tab receives it.
        /// </summary>
        private void MenuItem_Click_31(object sender, RoutedEventArgs e)
        {
            OrdemServicoControl oOs = new OrdemServicoControl();
            oOs.TipoTela = TipoTela.Inclusao;
            gerenciaAbas.NovaAba("Nova Ordem de Serviço", "", oOs);
        }

        private void MenuItem_Click_32(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Ordens de Serviço", "", new ExibeOrdensServico());
        }

        private void MenuItem_Click_33(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Produtos", "", new BuscaProdutosPage());
        }

        private void MenuItem_Click_34(object sender, RoutedEventArgs e)
        {
            UtilCore.ReiniciarAplicacao();
        }

        private void MenuItem_Click_35(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Ordem Serviço", "", new ExibeOrdensServico());
        }

        private void MenuItem_Click_36(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Nova Ordem Serviço", "", new OrdemServicoControl());
        }

        private void MenuItem_Click_37(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Início", "", new HomeControl());
        }

        private void MenuItem_Click_38(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Pessoas", "", new CadPessoaControl());
        }

        private void MenuItem_Click_39(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Orçamentos", "", new MesclarDAVControl());
        }

        private void MenuItem_Click_40(object sender, RoutedEventArgs e)
        {
            // DAVPage receives its mode through the constructor, instead of through a property as
            // in MenuItem_Click_31.
            gerenciaAbas.NovaAba("Novo Orçamentos", "", new DAVPage(TipoTela.Inclusao));
        }

        private void MenuItem_Click_41(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Novo Orçamentos", "", new CFOPControl());
        }

        private void MenuItem_Click_42(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("NF-e Cadastradas", "", new NFeCadastradasControl());
        }

        private void MenuItem_Click_43(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Contas", "", new ExibeContasControl());
        }

        private void MenuItem_Click_44(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Contas/Duplicatas", "", new VisualizaContasNotas());
        }
        private void MenuItem_Click_45(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Duplicatas", "", new DuplicatasNFeControl());
        }

        private void MenuItem_Click_46(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Conferencia", "", new ConferenciaMaloteControl());
        }

        private void MenuItem_Click_47(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Duplicatas Recebimento", "", new DuplicatasRecebimentoControl());
        }

        private void MenuItem_Click_48(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Status Duplicata", "", new StatusDuplicataControl());
        }

        private void MenuItem_Click_49(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Formas Pagamento O.S.", "", new FormaPagamentoOSControl());
        }

        private void MenuItem_Click_50(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Serviços O.S.", "", new ServicosOSControl());
        }

        private void MenuItem_Click_51(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Manutenção Estoques", "", new ManutencaoProdutosPage());
        }

        private void MenuItem_Click_52(object sender, RoutedEventArgs e)
        {
            // Starts an external process through UtilCore on a fixed local installer path. The
            // path cannot be changed from this page.
            UtilCore.IniciarProcesso(@"C:\Sistema\Empresa 1\Instalador\instalador.msi");
        }

        private void MenuItem_Click_53(object sender, RoutedEventArgs e)
        {
        }

        private void MenuItem_Click_54(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Manutenção Estoques", "", new EstoqueReservadoControl());
        }

        private void MenuItem_Click_55(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Manutenção Estoques", "", new ProdutosReservadoControl());
        }

        private void MenuItem_Click_56(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("PRODUTO DIVERGENTE", "", new ProdutosDivergentesControl());
        }

        private void MenuItem_Click_561(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("PRODUTO ESTOQUE", "", new ProdAnaTransf2Control());
        }

        private void MenuItem_Click_562(object sender, RoutedEventArgs e)
        {
            // NovaEntradaSaida runs before the control is handed to NovaAba, so whatever it sets
            // up is done before the tab receives the control.
            EntradaSaidaControl ctrl = new EntradaSaidaControl();
            ctrl.NovaEntradaSaida();
            
            gerenciaAbas.NovaAba("REGISTRO ENTRADA/SAIDA", "", ctrl);
        }

        private void MenuItem_Click_564(object sender, RoutedEventArgs e)
        {
            // Each click creates and shows a new VisuVendasWindow; MenuItem_Click_563 does exactly
            // the same.
            VisuVendasWindow wind = new VisuVendasWindow();
            wind.Show();
        }

        private void MenuItem_Click_563(object sender, RoutedEventArgs e)
        {
            VisuVendasWindow wind = new VisuVendasWindow();
            wind.Show();
        }

        private void MenuItem_Click_57(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Sincronizador de Dados", "", new FentaNia.Sinc.SincControl());
        }



        private void MenuItem_Click_58(object sender, RoutedEventArgs e)
        {
            // Each of these handlers creates its own DadosContext, held only by the local
            // variable. The loaded entities are never read here; only the outcome of the load is
            // reported by the callback.
            DadosContext dctx = new DadosContext();
            var query = dctx.GetNFEArrumaNaturezaQuery();
            // Load returns before the query completes, and LoadCompleto runs when the asynchronous
            // operation finishes.
            dctx.Load(query, LoadCompleto, null);
        }

        /// <summary>
        /// Reports only failures. MarkErrorAsHandled keeps the load error from being raised as an
        /// unhandled exception before the message is shown. A successful load shows nothing, unlike
        /// LoadCompletoProd.
        /// </summary>
        private void LoadCompleto(LoadOperation<NFE> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show(lo.Error.Message);
                return;
            }
        }

        private void MenuItem_Click_59(object sender, RoutedEventArgs e)
        {
            gerenciaAbas.NovaAba("Parametros Preço", "", new ParametrizacaoControl());
        }
        private void MenuItem_Click_60(object sender, RoutedEventArgs e)
        {
            // Uses the same fire-and-report pattern with LoadCompletoProd. Because that callback
            // takes LoadOperation<Produtos>, the compiler requires every query passed with it to
            // return Produtos entities.
            DadosContext dctx = new DadosContext();
            var query = dctx.GetProdutosArrumaCustoParamQuery();
            dctx.Load(query, LoadCompletoProd, null);
        }

        /// <summary>
        /// Shows the error message on failure and "Pronto" on success. The entities are not
        /// inspected, so success only means that the query completed without error.
        /// </summary>
        private void LoadCompletoProd(LoadOperation<Produtos> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show(lo.Error.Message);
                return;
            }
            else
            {
                MessageBox.Show("Pronto");
            }
        }
        private void MenuItem_Click_565(object sender, RoutedEventArgs e)
        {
            // Reuses LoadCompletoProd, so this query also yields Produtos.
            DadosContext dctx = new DadosContext();
            var query = dctx.GetCorrigeSemNumeroQuery();
            dctx.Load(query, LoadCompletoProd, null);
        }

        private void MenuItem_Click_566(object sender, RoutedEventArgs e)
        {
            // Also reported through LoadCompletoProd, with the same Produtos requirement.
            DadosContext dctx = new DadosContext();
            var query = dctx.GetIncluiQuantNoHistQuery();
            dctx.Load(query, LoadCompletoProd, null);
        }

        private void MenuItem_Click_5811(object sender, RoutedEventArgs e)
        {
        }
        private void MenuItem_Click_5817(object sender, RoutedEventArgs e)
        {
            // Same load-and-report pattern; there is no confirmation step before the query is
            // sent.
            DadosContext dctx = new DadosContext();
            var query = dctx.GetIncluiCriacaoProdutoQuery();
            dctx.Load(query, LoadCompletoProd, null);
        }

        private void MenuItem_Click_5818(object sender, RoutedEventArgs e)
        {
            // Same pattern, again with a fresh context and LoadCompletoProd.
            DadosContext dctx = new DadosContext();
            var query = dctx.GetProdutosAtualizaAliquotaSTQuery();
            dctx.Load(query, LoadCompletoProd, null);
        }
        private void MenuItem_Click_5818a(object sender, RoutedEventArgs e)
        {
            DadosContext dctx = new DadosContext();
            var query = dctx.GetProdutosAtualizaDescricaoFornProdQuery();
            dctx.Load(query, LoadCompletoProd, null);
        }

        private void MenuItem_Click_5818t(object sender, RoutedEventArgs e)
        {
            DadosContext dctx = new DadosContext();
            var query = dctx.GetArrumaCustoProdVendTranfDevQuery();
            dctx.Load(query, LoadCompletoProd, null);
        }

        private void MenuItem_Click_567(object sender, RoutedEventArgs e)
        {
            // Opens the same control type as MenuItem_Click_561, under a different title.
            ProdAnaTransf2Control ctrl = new ProdAnaTransf2Control();
            gerenciaAbas.NovaAba("Ana Transf", "", ctrl);
        }

        private void MenuItem_Click_5671(object sender, RoutedEventArgs e)
        {
            // Same load-and-report pattern through LoadCompletoProd.
            DadosContext dctx = new DadosContext();
            var query = dctx.GetIncluiProdutosEstoqueQuery();
            dctx.Load(query, LoadCompletoProd, null);
        }

        private void MenuItem_Click_61(object sender, RoutedEventArgs e)
        {
            // Same pattern; only the query differs from the neighbouring handlers.
            DadosContext dctx = new DadosContext();
            var query = dctx.GetProdutosArrumaCustoICMSSTQuery();
            dctx.Load(query, LoadCompletoProd, null);
        }
        private void MenuItem_Click_6111(object sender, RoutedEventArgs e)
        {
            DadosContext dctx = new DadosContext();
            var query = dctx.GetAtualizaICMSSTProdutosQuery();
            dctx.Load(query, LoadCompletoProd, null);
        }
        private void MenuItem_Click_62(object sender, RoutedEventArgs e)
        {
            // NovaDevolucao runs on the control before NovaAba, in the same order as the
            // entry/exit and transfer handlers.
            DevolucaoProdutoControl ctrl = new DevolucaoProdutoControl();
            ctrl.NovaDevolucao();
            gerenciaAbas.NovaAba("Nova Devolução", "", ctrl);
        }

        private void MenuItem_Click_63(object sender, RoutedEventArgs e)
        {
            // NovaTransferencia is likewise called before the control is handed over.
            DetaTransfControl ctrl = new DetaTransfControl();
            ctrl.NovaTransferencia();
            gerenciaAbas.NovaAba("Nova Transferencia", "", ctrl);
        }

        private void MenuItem_Click_64(object sender, RoutedEventArgs e)
        {
            // This handler and the next open their tabs through the static accessor, but without
            // the "ERRO: " wrapper, so exceptions propagate.
            Autenticacao.Liberacao.LiberacaoControl ctrl = new Autenticacao.Liberacao.LiberacaoControl();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Liberação", "", ctrl);
        }
        private void MenuItem_Click_641(object sender, RoutedEventArgs e)
        {
            GeraEtiquetaRelatManualControl ctrl = new GeraEtiquetaRelatManualControl();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gera Etiquetas", "", ctrl);
        }

        private void MenuItem_Click_65(object sender, RoutedEventArgs e)
        {
            // These queries are reported by LoadProdCompleto, which behaves like LoadCompletoProd
            // except for the casing of its completion message.
            DadosContext dctx = new DadosContext();
            var query = dctx.GetProdutosIncluiCustoPrecoAtualQuery();
            dctx.Load(query, LoadProdCompleto, null);
        }

        private void MenuItem_Click_65tools(object sender, RoutedEventArgs e)
        {
            DadosContext dctx = new DadosContext();
            var query = dctx.GetDesativaProdNaoToolsQuery();
            dctx.Load(query, LoadProdCompleto, null);
        }

        private void MenuItem_Click_65con(object sender, RoutedEventArgs e)
        {
            DadosContext dctx = new DadosContext();
            var query = dctx.GetAplicaPrecoVarejoNoAtacadoQuery();
            dctx.Load(query, LoadProdCompleto, null);
        }

        /// <summary>
        /// The tab is opened in the same call, without waiting for the load. The "pronto" message,
        /// or an error, can therefore appear after the Balanços Realizados tab is already open.
        /// </summary>
        private void MenuItem_Click_65bal(object sender, RoutedEventArgs e)
        {
            DadosContext dctx = new DadosContext();
            var query = dctx.GetArrumaCustosBalancoQuery();
            dctx.Load(query, LoadProdCompleto, null);

            VisualizaBalancosControl ctrl = new VisualizaBalancosControl();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Balanços Realizados", "", ctrl);
        }

        private void MenuItem_Click_65balCon2(object sender, RoutedEventArgs e)
        {
            // Same load-and-report pattern through LoadProdCompleto.
            DadosContext dctx = new DadosContext();
            var query = dctx.GetVoltaSituacaoBalancoQuery();
            dctx.Load(query, LoadProdCompleto, null);
        }

        private void MenuItemAtuProdForn(object sender, RoutedEventArgs e)
        {
            // Same pattern; LoadProdCompleto's Produtos type fixes the entity type of this query
            // as well.
            DadosContext dctx = new DadosContext();
            var query = dctx.GetIncluirProdutosFornecedoresQuery();
            dctx.Load(query, LoadProdCompleto, null);
        }

        /// <summary>
        /// On failure it marks the error handled and shows its message; on success it shows
        /// "pronto". The returned entities are not used.
        /// </summary>
        private void LoadProdCompleto(LoadOperation<Produtos> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show(lo.Error.Message);
                return;
            }
            else
            {
                MessageBox.Show("pronto");
            }
        }

        /// <summary>
        /// Queries with four fixed integer arguments and hands the result to LoadNFECompleto, which
        /// opens at most one NF-e tab.
        /// </summary>
        private void MenuItem_Click_66(object sender, RoutedEventArgs e)
        {
            DadosContext dctx = new DadosContext();
            var query = dctx.GetNFEByCupomQuery(6899, 19, 1746, 1768);
            dctx.Load(query, LoadNFECompleto, null);
        }

        /// <summary>
        /// Opens an NF-e tab for the first returned entity only, then returns. An empty result
        /// opens nothing. A failed load is marked handled and its message is shown.
        /// </summary>
        private void LoadNFECompleto(LoadOperation<NFE> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show(lo.Error.Message);
                return;
            }
            foreach (NFE n in lo.Entities)
            {
                // The NFeControl is built from the loaded entity in NFeMediator's NFeECF mode.
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e", "", new NFeControl(n, NFeMediator.ModoNFe.NFeECF));
                return;
            }
        }
    }
}
