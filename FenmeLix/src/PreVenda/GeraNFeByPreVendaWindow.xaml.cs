/*
 * Dialog that turns a pre-sale into an NF-e of model 55 or 65. The constructor starts loading
 * payment methods, pre-selects an operation nature from the default parameters or the point of
 * sale, enables the 55/65 shortcut buttons and asks the server for today's note count. Picking a
 * nature selects the matching model. Picking a legal-entity client switches to the company-sale
 * nature. OkAct validates the form and the client's data, letting the user fix the client or go
 * ahead anyway. GerarNfe then asks the server for the NF-e, and LoadCompleto opens it in a new tab
 * and closes the dialog.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using DraleRio.MyModels;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using ZenviRix.Services;
using FentaNia.Helpers;
using FentaNia.Dicionarios;
using FentaNia.Abas;
using FenmeLix.NFe;
using SiComponentes.Controls.Vendas;
using System.Linq.Expressions;
using SiComponentes.Controls.Pessoa;
using Autenticacao.Permissao;
using FentaNia;
namespace FenmeLix.PreVenda
{
    public partial class GeraNFeByPreVendaWindow : ChildWindow
    {
        /// <summary>
        /// The constructor replaces this with the first parameter entry marked padrao; it is null
        /// when there is none. pessoa_PropertyChanged reads it.
        /// </summary>
        private ParametrosGerais parametrosCurrent;//nao vai por _ para ficar junto com setter

        public ParametrosGerais ParametrosCurrent
        {
            get { return parametrosCurrent; }
            set { parametrosCurrent = value; }
        }
        /// <summary>
        /// Reassigned in the constructor. OkAct refuses to continue while it is null, and GerarNfe
        /// takes idEmpresa from it.
        /// </summary>
        DraleRio.Models.Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
        /// <summary>
        /// Zero means no pre-sale has been chosen, and OkAct rejects any value of zero or less.
        /// </summary>
        int idPreVenda = 0;
        int idCliente = 0;
        /// <summary>
        /// Loads the payment methods asynchronously and reports "Pronto" when comboBoxFormaPag can
        /// be filled.
        /// </summary>
        FormasPagamentoCadastradas tipoPagNFe;

        public GeraNFeByPreVendaWindow()
        {
            InitializeComponent();
            tipoPagNFe = new FormasPagamentoCadastradas(false);
            // The handler is attached before GetTodasFormasPagamento is called, so the "Pronto"
            // notification cannot fire before anything is listening.
            tipoPagNFe.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(tipoPagNFe_PropertyChanged);
            tipoPagNFe.GetTodasFormasPagamento();
            //feito isso na mao pois pode estar deslocado da filial da empresa caso
            //seja a empresa toda nao estar cadastrada no parametro geral
            var lisParametros = new ParametrosGeraisCadastrados();
            parametrosCurrent = lisParametros.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);

            emp = DicionariosCurrent.GetEmpresaCurrent();

            // The SAT nature is used only when it is set and the company has usarContingenciaNFE65
            // true; otherwise the sale nature is used. For example, with contingency on but no
            // idNaturezaOpeSAT, idNaturezaOpeVenda is chosen. With no default parameters or no
            // sale nature, the point of sale's NFe nature is the fallback, and if that is missing
            // too, the control stays empty.
            if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeVenda.HasValue)
            {
                if (parametrosCurrent.idNaturezaOpeSAT.HasValue
                   && emp != null && emp.usarContingenciaNFE65 == true)
                {
                    buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeSAT.Value;

                }
                else
                    buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeVenda.Value;

            }
            else
            {
                var pt = DicionariosCurrent.GetPontoVendaCurrent();
                if (pt != null && pt.idNaturezaOperacaoNFE.HasValue )
                {
                    buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = pt.idNaturezaOperacaoNFE.Value;
                }
            }


            //esse nao vai por _ para ser genérico, com esse método.
            buscaPessoaAutoCompleteControl1.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(pessoa_PropertyChanged);
            // Removing the handler before adding it keeps it attached once, since removing a
            // handler that is not attached does nothing.
            buscaPessoaAutoCompleteControl1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(pessoa_PropertyChanged);

            DicionariosCurrent.GetUltNumeroNFe55();
            DicionariosCurrent.GetUltNumeroNFe65();

            // Both buttons start disabled. Each one is enabled only when the local default
            // parameters hold the nature it applies: 55 needs the company-sale nature and 65 needs
            // the sale nature. These come from GetParametrosGeraisPadraoLocal, not from
            // parametrosCurrent.
            btn55.IsEnabled = false;
            btn65.IsEnabled = false;
            ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (pg != null && pg.idNaturezaOpeVendaEmp.HasValue)
            {
                btn55.IsEnabled = true;
            }

            if (pg != null && pg.idNaturezaOpeVenda.HasValue)
            {
                btn65.IsEnabled = true;
            }

            //ver o modelo pela natureza
            buscaNaturezaOperacaoNFeAutoComplete1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BuscaNaturezaOperacaoNFeAutoComplete1_PropertyChanged);


            var dom = new DadosContext();
            var q = dom.GetNFeHojeQuery();

            // Only fills the "Notas Hoje" label and does not block the dialog.
            dom.Load(q, LoadNumeroNFeHjCompleto, null);

        }

        void BuscaNaturezaOperacaoNFeAutoComplete1_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "NaturezaOperacao")
            {
                if (buscaNaturezaOperacaoNFeAutoComplete1.Current != null)
                {
                    // "55" maps to combo index 0 and "65" to index 1, the same mapping GerarNfe
                    // reads back. Any other model leaves the selection as it is.
                    if (buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "55")
                        comboModelo.SelectedIndex = 0;
                    else if (buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "65")
                        comboModelo.SelectedIndex = 1;
                }
            }
        }
        void pessoa_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                // Only a legal-entity client changes the nature, switching it to the company-sale
                // nature from parametrosCurrent. A natural person, or no client at all, leaves the
                // nature unchanged.
                if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeVendaEmp.HasValue)
                {
                    if (buscaPessoaAutoCompleteControl1.Current != null &&
                       buscaPessoaAutoCompleteControl1.Current.PessoaFisica != null)
                    {
                    }
                    else if (buscaPessoaAutoCompleteControl1.Current != null &&
                       buscaPessoaAutoCompleteControl1.Current.PessoaJuridica != null)
                    {
                        // The nature is set only when it differs from the current one.
                        if (buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao !=
                            parametrosCurrent.idNaturezaOpeVendaEmp.Value)
                        {
                            buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao =
                              parametrosCurrent.idNaturezaOpeVendaEmp.Value;
                        }
                    }
                }
            }
        }

        void tipoPagNFe_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                comboBoxFormaPag.ItemsSource = tipoPagNFe.ListaTodasFormasPagamento;
                // Index 0 pre-selects the first payment method. An empty list leaves nothing
                // selected, and OkAct then asks for one.
                comboBoxFormaPag.SelectedIndex = 0;
            }
        }

        public int IdPreVenda
        {
            get { return idPreVenda; }
            set
            {
                idPreVenda = value;
                // The id is padded to six digits, so 42 shows as "ID Pré-Venda: 000042".
                labelIdCupom.Content = "ID Pré-Venda: " + idPreVenda.ToString("000000");
            }
        }
        public int IdCliente
        {
            get { return idCliente; }
            set
            {
                idCliente = value;
                // Values of zero or less are stored but leave the search control alone, so a
                // client picked earlier stays selected.
                if (idCliente > 0)
                {
                    buscaPessoaAutoCompleteControl1.IdPessoa = idCliente;
                }

            }
        }
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            OkAct(false);
        }

        /// <summary>
        /// Every problem found is added to msg on its own line, so the user sees them all in one
        /// message box. Only when msg stays empty does the client validation run.
        /// </summary>
        public void OkAct(bool gerar)
        {
            string msg = "";
            if (buscaNaturezaOperacaoNFeAutoComplete1.Current == null)
            {
                msg += "Defina a Natureza de Operação\n";
            }

            // Only model 55 requires a recipient. Other models can go ahead without a client, and
            // GerarNfe then sends client id 0.
            if (buscaNaturezaOperacaoNFeAutoComplete1.Current != null &&
                buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "55")
            {
                if (buscaPessoaAutoCompleteControl1.Current == null)
                {
                    msg += "Defina o Destinatário/Cliente \n";
                }
            }

            if (emp == null)
            {
                msg += "Defina a Empresa de Trabalho\n";
            }

            if (idPreVenda <= 0)
            {
                msg += "Defina uma Venda\n";
            }

            if (comboModelo.SelectedItem == null)
            {
                msg += "Selecione o modelo\n";
            }

            if (comboBoxFormaPag.SelectedItem == null)
            {
                msg += "Selecione a forma de pagamento\n";
            }

            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg);
            }
            else
            {
                DraleRio.Models.Pessoa pessoa = buscaPessoaAutoCompleteControl1.Current;
                string msgVal = FentaNia.Helpers.Util.ValidaPessoaNFe(pessoa, buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo);

                if (!string.IsNullOrEmpty(msgVal))
                {
                    // OK opens the registration window to correct the client. Cancel leads to a
                    // second confirmation, where OK generates the note anyway and Cancel gives up.
                    if (MessageBox.Show("Para conseguir fazer a Nota é preciso corrigir os problemas abaixo\n\n" +
                        msgVal + "\nCorrigir agora ?", "VALIDAÇÃO CLIENTE",
                        MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        if (MessageBox.Show("Gerar nota mesmo com dados incompletos ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        {
                            return;
                        }

                        GerarNfe();
                    }
                    else
                    {
                        //chamar tela
                        CadPessoaSimplificadoWindow _tela = new CadPessoaSimplificadoWindow();
                        // The registration window opens on the current client. When it closes,
                        // pTelaModifica_Closed puts the edited person back, but the user has to
                        // press OK again, because generation is not restarted.
                        _tela.Definir(buscaPessoaAutoCompleteControl1.Current.idPessoa);
                        _tela.Closed += new EventHandler(pTelaModifica_Closed);
                        _tela.Show();
                    }
                }
                else
                    GerarNfe();
            }
        }

        private void GerarNfe()
        {
            var dom = new DadosContext();
            EntityQuery<NFE> q;

            string modelo = "";
            // The model comes from the combo index: 0 gives "55" and 1 gives "65". Any other index
            // leaves the empty string, which is what gets sent.
            if (comboModelo.SelectedIndex == 0)
            {
                modelo = "55";
            }
            else if (comboModelo.SelectedIndex == 1)
            {
                modelo = "65";
            }

            int idformaPag = Convert.ToInt32(comboBoxFormaPag.SelectedValue);
            int idClienteTemp = 0;
            // With no client selected, the server receives client id 0 together with the search
            // control's DocClienteAvulso.
            if (buscaPessoaAutoCompleteControl1.Current != null)
            {
                idClienteTemp = buscaPessoaAutoCompleteControl1.Current.idPessoa;
            }

            q = dom.GetNFEByPreVendaQuery(IdPreVenda, buscaNaturezaOperacaoNFeAutoComplete1.Current.idNaturezaOperacaoNFE,
                emp.idEmpresa, idClienteTemp, modelo, idformaPag, buscaPessoaAutoCompleteControl1.DocClienteAvulso);


            dom.Load(q, LoadCompleto, null);

            // OK stays disabled and the busy indicator stays on until LoadCompleto runs, so a
            // second request cannot be sent while one is pending.
            busyIndicator1.IsBusy = true;
            OKButton.IsEnabled = false;

        }

        void pTelaModifica_Closed(object sender, EventArgs e)
        {
            CadPessoaSimplificadoWindow tela = sender as CadPessoaSimplificadoWindow;
            // Only an OK result copies the returned Pessoa object into the search control.
            if (tela.DialogResult.HasValue == true && tela.DialogResult.Value == true)
            {
                if (tela.Pessoa != null)
                {
                    buscaPessoaAutoCompleteControl1.Current = tela.Pessoa;
                }
            }
        }

        private void LoadCompleto(LoadOperation<NFE> lo)
        {
            OKButton.IsEnabled = true;
            busyIndicator1.IsBusy = false;
            // Results are used only when TrataErros returns true. The first NFE opens in a new
            // "Gerar NF-e" tab in modify mode and the dialog closes. The break keeps it to one
            // tab, and an empty result leaves the dialog open.
            if (detalhesAvisoControl1.TrataErros(lo) == true)
            {
                foreach (NFE compra in lo.Entities)
                {
                    GerenciaAbas.ObtemGerenciaAbas().
                         NovaAba("Gerar NF-e", "", new NFeControl(compra, NFeMediator.ModoNFe.Modificar), 0);
                    this.DialogResult = true;
                    break;
                }


            }
        }


        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }



        private void LoadNumeroNFeHjCompleto(LoadOperation<ListaDado> obj)
        {
            if (obj.HasError)
            {
                obj.MarkErrorAsHandled();
            }
            else
            {
                // If several entities come back, the last one's value stays in the label. A failed
                // load is only marked handled and leaves the label as it was.
                foreach (ListaDado item in obj.Entities)
                {
                    txtInfo.Text = "Notas Hoje: " + item.Valor.ToString("n0");
                }
            }
        }

        private void tela_Closed(object sender, EventArgs e)
        {
            var _tela = sender as VisuVendasWindow;
            // When the user confirms a sale, its id becomes the pre-sale and the client search is
            // cleared and enabled again. The sale's client is loaded only when it has one;
            // otherwise the search stays empty.
            if (_tela.DialogResult.HasValue == true && _tela.DialogResult == true)
            {

                this.IdPreVenda = _tela.IdCupomFiscalVenda;
                buscaPessoaAutoCompleteControl1.Clear();
                buscaPessoaAutoCompleteControl1.IsEnabled = true;
                if (_tela.CupomFiscalVenda != null)
                {
                    if (_tela.CupomFiscalVenda.idClientes != null)
                    {
                        this.IdCliente = _tela.CupomFiscalVenda.idClientes == null ? 0 : (int)_tela.CupomFiscalVenda.idClientes;
                    }
                }
            }
        }

        private void HyperlinkButton_Click_2(object sender, RoutedEventArgs e)
        {
            // Returns without opening the sale selection when Permissao.VerificarPermissao returns
            // false.
            if (Permissao.VerificarPermissao(5, 22) == false)
            {
                return;
            }

            VisuVendasWindow _tela = new VisuVendasWindow();
            _tela.Closed += new EventHandler(tela_Closed);
            _tela.Show();
        }

        public void ChamaTelaSelecaoVenda()
        {
            // Opens the same sale selection window for outside callers, without the permission
            // check.
            VisuVendasWindow _tela = new VisuVendasWindow();
            _tela.Closed += new EventHandler(tela_Closed);
            _tela.Show();
        }


        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            CadPessoaSimplificadoWindow _tela = new CadPessoaSimplificadoWindow();
            _tela.Closed += new EventHandler(pTela_Closed);
            _tela.Show();
        }
        void pTela_Closed(object sender, EventArgs e)
        {
            CadPessoaSimplificadoWindow tela = sender as CadPessoaSimplificadoWindow;
            if (tela.DialogResult.HasValue == true && tela.DialogResult.Value == true)
            {
                if (tela.Pessoa != null)
                {
                    // The new person is assigned by id here, whereas pTelaModifica_Closed assigns
                    // the object itself.
                    buscaPessoaAutoCompleteControl1.IdPessoa = tela.Pessoa.idPessoa;
                }
            }
        }
        private void comboModelo_KeyUp(object sender, KeyEventArgs e)
        {
            // The keyboard navigation chain runs comboModelo, comboBoxFormaPag, the nature search,
            // the person search, then OKButton. Each handler passes the control before it and the
            // control after it.
            ManipulaTabNav.Navegar(null, comboBoxFormaPag, e);

        }

        private void comboBoxFormaPag_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(comboModelo, buscaNaturezaOperacaoNFeAutoComplete1, e);

        }

        private void buscaNaturezaOperacaoNFeAutoComplete1_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(comboBoxFormaPag, buscaPessoaAutoCompleteControl1, e);
        }


        private void buscaPessoaAutoCompleteControl1_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(buscaNaturezaOperacaoNFeAutoComplete1, OKButton, e);
        }

        private void btn55_Click(object sender, RoutedEventArgs e)
        {
            // The local default parameters are read again at click time, so the nature follows
            // their current values.
            ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (pg != null && pg.idNaturezaOpeVendaEmp.HasValue)
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = pg.idNaturezaOpeVendaEmp.Value;
            }
        }

        private void btn65_Click(object sender, RoutedEventArgs e)
        {
            ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (pg != null && pg.idNaturezaOpeVenda.HasValue)
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = pg.idNaturezaOpeVenda.Value;
            }
        }

        private void LayoutRoot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A left click anywhere hides the custom context menu.
            menuContextoControl1.Visibility = Visibility.Collapsed;
        }

        private void LayoutRoot_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The menu appears only when a TextBox has focus. It is placed at that TextBox's
            // Margin offset, not at the mouse position.
            object objFocus = FocusManager.GetFocusedElement();
            if (objFocus is TextBox)
            {

                double xTxtBox = (objFocus as TextBox).Margin.Left;
                double yTxtBox = (objFocus as TextBox).Margin.Top;
                e.Handled = true;
                menuContextoControl1.Visibility = Visibility.Visible;
                menuContextoControl1.Margin = new Thickness(xTxtBox, yTxtBox, 0, 0);
            }

        }

        private void LayoutRoot_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Handling the right button press keeps the default Silverlight context menu from
            // showing, so the custom menu from the button-up handler appears instead.
            e.Handled = true;
        }



        private void hlOk_Click(object sender, RoutedEventArgs e)
        {
            // Runs the same validation and generation as the OK button, with gerar set to true.
            OkAct(true);
        }
    }
}
