/*
 * Dialog that turns a sale into a fiscal note. The constructor preselects a natureza de operação
 * from the default general parameters, or from the point of sale, and enables the model 55, 59 and
 * 65 buttons according to which parameter IDs exist. The sale comes from the sales picker, whose
 * close handler fills IdCupom, CupomCurrent and IdCliente. OkAct validates and then either goes to
 * AutorizarDiretoAct or calls GerarNfe, which loads the note from the server and opens it in a new
 * tab. AutorizarDiretoAct instead builds the note locally with NFEGeracaoUtil and sends it by SAT
 * or authorizes it. The caller reads gerouNota, reimprimirNF and apenasVisualizar after the dialog
 * closes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DraleRio.Models;
using System.ComponentModel;
using FenmeLix.NFe;

namespace FenmeLix.Venda
{
    public partial class GeraNFeByVendaWindow : ChildWindow
    {

        /// <summary>
        /// The parameter set flagged padrao, loaded in the constructor; pessoa_PropertyChanged
        /// compares the selected nature against its IDs, so it may be null and every use checks
        /// that first.
        /// </summary>
        ParametrosGerais parametrosCurrent;

        public ParametrosGerais ParametrosCurrent
        {
            get { return parametrosCurrent; }
            set { parametrosCurrent = value; }
        }

        /// <summary>
        /// 0 means no sale is selected yet; OkAct rejects any value that is not positive.
        /// </summary>
        int idCupom = 0;
        int idCliente = 0;
        /// <summary>
        /// Set by the caller; when true, a sale that already has a note offers a reprint instead of
        /// only a warning.
        /// </summary>
        public bool avisarReimprimir = false;
        /// <summary>
        /// Fetched again in the constructor; OkAct refuses to continue while it is null, and
        /// GerarNfe sends its idEmpresa.
        /// </summary>
        Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

        /// <summary>
        /// These three flags are the dialog's output: reimprimirNF is set when the user accepts a
        /// reprint, apenasVisualizar mirrors the visualize radio button, and gerouNota is set when
        /// SAT submission, authorization or the generator's "concluir" event succeeds.
        /// </summary>
        public bool reimprimirNF = false;
        public bool apenasVisualizar = false;
        public bool gerouNota = false;

        /// <summary>
        /// Only AutorizarDiretoAct needs this object, and it clears the object's fiscal fields
        /// before building the note; setting IdCupom alone leaves it null.
        /// </summary>
        CupomFiscalVenda cupomCurrent;

        public CupomFiscalVenda CupomCurrent
        {
            get { return cupomCurrent; }
            set { cupomCurrent = value; }
        }
        public GeraNFeByVendaWindow()
        {
            InitializeComponent();
            FentaNia.Dicionarios.ParametrosGeraisCadastrados pgc = new FentaNia.Dicionarios.ParametrosGeraisCadastrados();
            // Takes the first parameter set marked padrao; null when none is marked, which sends
            // the code to the point-of-sale fallback below.
            parametrosCurrent = pgc.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
            emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();


            if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeVenda.HasValue)
            {

                // When the company uses NFC-e contingency and a SAT nature exists, the SAT nature
                // is preselected instead of the ordinary sale nature.
                if (parametrosCurrent.idNaturezaOpeSAT.HasValue && emp != null && emp.usarContingenciaNFE65)
                {
                    buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeSAT.Value;
                }
                else
                {
                    buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeVenda.Value;
                }
            }
            else
            {
                // No default parameters, or no sale nature in them: the current point of sale's
                // own nature is used, if it has one.
                var pda = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
                if (pda != null && pda.idNaturezaOperacaoNFE.HasValue)
                {
                    buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = pda.idNaturezaOperacaoNFE.Value;
                }

            }
            // Removing the handler before adding it keeps a single subscription.
            buscaPessoaAutoCompleteControl1.PropertyChanged -= new PropertyChangedEventHandler(pessoa_PropertyChanged);
            buscaPessoaAutoCompleteControl1.PropertyChanged += new PropertyChangedEventHandler(pessoa_PropertyChanged);
            var ultnumeronfe = FentaNia.Dicionarios.DicionariosCurrent.GetUltNumeroNFe55();
            var ultnumeronfce = FentaNia.Dicionarios.DicionariosCurrent.GetUltNumeroNFe65();

            // All model buttons start disabled, and each is enabled only if the local default
            // parameters carry its nature ID: 59 needs idNaturezaOpeSAT, 55 needs
            // idNaturezaOpeVendaEmp and 65 needs idNaturezaOpeVenda.
            btn55.IsEnabled = false;
            btn59.IsEnabled = false;
            btn65.IsEnabled = false;

            var p = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (p != null && p.idNaturezaOpeSAT.HasValue)
            {
                btn59.IsEnabled = true;
            }
            if (p != null && p.idNaturezaOpeVendaEmp.HasValue)
            {
                btn55.IsEnabled = true;
            }
            if (p != null && p.idNaturezaOpeVenda.HasValue)
            {
                btn65.IsEnabled = true;
            }
        }
        /// <summary>
        /// Reacts only to a change of the selected person, and only when the default parameters
        /// define a company-sale nature. A legal entity switches the nature to that company nature
        /// and labels it. A natural person or no person only changes the label, and the selected
        /// nature stays as it was.
        /// </summary>
        void pessoa_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeVendaEmp.HasValue)
                {
                    if (buscaPessoaAutoCompleteControl1.Current != null && buscaPessoaAutoCompleteControl1.Current.PessoaFisica != null)
                    {
                        if (parametrosCurrent.idNaturezaOpeVenda.HasValue && buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao != parametrosCurrent.idNaturezaOpeVenda.Value)
                        {
                            labelTipoNat.Content = "PESSOA FÍSICA";
                        }

                    }
                    else
                        if (buscaPessoaAutoCompleteControl1.Current != null && buscaPessoaAutoCompleteControl1.Current.PessoaJuridica != null)
                        {
                            // If the company nature is already selected, neither the nature nor
                            // the label is changed.
                            if (buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao != parametrosCurrent.idNaturezaOpeVendaEmp.Value)
                            {
                                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeVendaEmp.Value;
                                labelTipoNat.Content = "PESSOA JURÍDICA";
                            }
                        }
                        else
                        {
                            if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeVenda.HasValue && buscaPessoaAutoCompleteControl1.Current == null)
                            {
                                labelTipoNat.Content = "PESSOA FÍSICA";
                            }


                        }





                }
            }
        }

        /// <summary>
        /// The setter also updates the label with the ID padded to six digits, e.g. 42 shows "ID
        /// Venda: 000042".
        /// </summary>
        public int IdCupom
        {
            get
            {
                return idCupom;
            }
            set
            {
                idCupom = value;
                labelIdCupom.Content = "ID Venda: " + idCupom.ToString("000000");
            }
        }
        /// <summary>
        /// Only a positive ID is pushed to the person search; 0 leaves the current selection
        /// untouched.
        /// </summary>
        public int IdCliente
        {
            get
            {
                return idCliente;
            }
            set
            {
                idCliente = value;
                if (idCliente > 0)
                {

                    buscaPessoaAutoCompleteControl1.IdPessoa = idCliente;
                }
            }
        }

        /// <summary>
        /// Passing false makes a model 65 nature go straight to direct authorization; hlOk_Click
        /// passes true instead.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            OkAct(false);

        }



        /// <summary>
        /// Collects all validation messages into one text and shows them together, so the checks
        /// that follow the message box may read Current without a null test.
        /// </summary>
        public void OkAct(bool gerar)
        {
            string msg = "";

            if (buscaNaturezaOperacaoNFeAutoComplete1.Current == null)
            {
                msg += "Defina a Natureza de Operação\n";
            }


            ///se modelo 65 e não é gerando nfe pelo botão ok, mandar autorizar diretamente.
            if (buscaNaturezaOperacaoNFeAutoComplete1.Current != null && buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "65" && gerar == false)
            {
                AutorizarDiretoAct();
                return;
            }

            // Model 55 needs a recipient; other models may go without a customer.
            if (buscaNaturezaOperacaoNFeAutoComplete1.Current != null)
            {
                if (buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "55")
                {
                    if (buscaPessoaAutoCompleteControl1.Current == null)
                    {
                        msg += "Defina o Destinatário/Cliente \n";
                    }
                }
            }

            if (emp == null)
            {
                msg += "Defina a Empresa de Trabalho\n";
            }

            if (!(idCupom > 0))
            {
                msg += "Defina uma Venda\n";
            }

            if (!String.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg);
                return;
            }

            // SAT notes are never generated here; only AutorizarDiretoAct sends them.
            if (buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "59")
            {
                MessageBox.Show("PARA AUTORIZAR NOTA MODELO 59 (SAT) É PRECISO USAR O BOTÃO AUTORIZAR DIRETO");
                return;
            }

            DraleRio.Models.Pessoa p = buscaPessoaAutoCompleteControl1.Current;
            // ValidaPessoaNFe returns warning text about the customer's data for this model. On OK
            // the registration form opens to correct the data; on Cancel a second prompt lets the
            // user generate the note anyway or give up.
            var pfavisos = FentaNia.Helpers.Util.ValidaPessoaNFe(p, buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo);

            if (!String.IsNullOrEmpty(pfavisos))
            {
                if (MessageBox.Show("Para conseguir fazer a Nota é preciso corrigir os problemas abaixo\n\n" + pfavisos + "\nCorrigir agora ?", "VALIDAÇÃO CLIENTE", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    if (MessageBox.Show("Gerar nota mesmo com dados incompletos ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        return;
                    }
                    GerarNfe();
                    return;
                }
                else
                {
                    // Generation does not resume after this form closes; pTelaModifica_Closed only
                    // replaces the selected person, and the user must press OK again.
                    SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow tela = new SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow();
                    tela.Definir(buscaPessoaAutoCompleteControl1.Current.idPessoa);
                    tela.Closed -= pTelaModifica_Closed;
                    tela.Closed += pTelaModifica_Closed;
                    tela.Show();
                    return;
                }
            }

            GerarNfe();

        }

        /// <summary>
        /// Sends the sale, nature, company, person ID (0 when none) and the walk-in customer
        /// document to the server query. The load is asynchronous, so the busy indicator and the
        /// disabled OK button stay until LoadCompleto runs.
        /// </summary>
        void GerarNfe()
        {
            ZenviRix.Services.DadosContext car = new ZenviRix.Services.DadosContext();
            var q = car.GetNFEByCupomNewQuery(IdCupom, buscaNaturezaOperacaoNFeAutoComplete1.Current.idNaturezaOperacaoNFE, emp.idEmpresa, buscaPessoaAutoCompleteControl1.Current != null ? buscaPessoaAutoCompleteControl1.Current.idPessoa : 0, buscaPessoaAutoCompleteControl1.DocClienteAvulso);
            car.Load(q, LoadCompleto, null);
            busyIndicator1.IsBusy = true;
            OKButton.IsEnabled = false;
        }

        /// <summary>
        /// Uses the edited Pessoa object itself rather than its ID, and only when the form closed
        /// with a true DialogResult.
        /// </summary>
        void pTelaModifica_Closed(object sender, EventArgs e)
        {
            var pTela = sender as SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow;
            if (pTela.DialogResult.HasValue && pTela.DialogResult.Value)
            {
                if (pTela.Pessoa != null)
                {
                    buscaPessoaAutoCompleteControl1.Current = pTela.Pessoa;
                }
            }
        }

        /// <summary>
        /// Re-enables the UI first, so an error also leaves the dialog usable. Only when TrataErros
        /// returns true is the first returned note opened in a new tab in Modificar mode, and the
        /// dialog then closes; with no entities the dialog stays open.
        /// </summary>
        private void LoadCompleto(System.ServiceModel.DomainServices.Client.LoadOperation<NFE> lo)
        {
            OKButton.IsEnabled = true;
            busyIndicator1.IsBusy = false;

            if (detalhesAvisoControl1.TrataErros(lo,null))
            {
                foreach (var item in lo.Entities)
                {
                    FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e", "", new NFe.NFeControl(item, NFeMediator.ModoNFe.Modificar), 0);
                    DialogResult = true;
                    return;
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

        /// <summary>
        /// On confirmation, stores the chosen sale and its object, clears and re-enables the
        /// customer field, then preselects the sale's customer when it has one.
        /// </summary>
        void tela_Closed(object sender, EventArgs e)
        {
            var pTela = sender as SiComponentes.Controls.Vendas.VisuVendasWindow;

            if (pTela.DialogResult.HasValue && pTela.DialogResult.Value)
            {
                IdCupom = pTela.IdCupomFiscalVenda;
                CupomCurrent = pTela.CupomFiscalVenda;
                buscaPessoaAutoCompleteControl1.Clear();
                buscaPessoaAutoCompleteControl1.IsEnabled = true;
                if (pTela.CupomFiscalVenda != null)
                {
                    if (pTela.CupomFiscalVenda.idClientes != null)
                    {
                        IdCliente = pTela.CupomFiscalVenda.idClientes ?? 0;
                    }

                }
            }
        }

        private void HyperlinkButton_Click_2(object sender, RoutedEventArgs e)
        {

            // Permission (5, 22) is required to open the sales picker from this link;
            // ChamaTelaSelecaoVenda opens the same picker without the check.
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(5, 22))
            {
                return;
            }


            SiComponentes.Controls.Vendas.VisuVendasWindow tela = new SiComponentes.Controls.Vendas.VisuVendasWindow();
            tela.Closed += tela_Closed;
            tela.Show();
        }

        public void ChamaTelaSelecaoVenda()
        {
            SiComponentes.Controls.Vendas.VisuVendasWindow tela = new SiComponentes.Controls.Vendas.VisuVendasWindow();
            tela.Closed += tela_Closed;
            tela.Show();
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow pTela = new SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow();

            pTela.Closed += pTela_Closed;

            pTela.Show();
        }

        /// <summary>
        /// Unlike pTelaModifica_Closed, this selects the new person by ID, so the search control
        /// resolves it.
        /// </summary>
        void pTela_Closed(object sender, EventArgs e)
        {
            var pTela = sender as SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow;
            if (pTela.DialogResult.HasValue && pTela.DialogResult.Value)
            {
                if (pTela.Pessoa != null)
                {
                    buscaPessoaAutoCompleteControl1.IdPessoa = pTela.Pessoa.idPessoa;
                }
            }
        }

        /// <summary>
        /// Key navigation between the nature field, the person field and the OK button.
        /// </summary>
        private void buscaNaturezaOperacaoNFeAutoComplete1_KeyUp(object sender, KeyEventArgs e)
        {
            FentaNia.Helpers.ManipulaTabNav.Navegar(null, buscaPessoaAutoCompleteControl1, e);
        }

        private void buscaPessoaAutoCompleteControl1_KeyUp(object sender, KeyEventArgs e)
        {
            FentaNia.Helpers.ManipulaTabNav.Navegar(buscaNaturezaOperacaoNFeAutoComplete1, OKButton, e);
        }

        private void btnAutorizar_Click(object sender, RoutedEventArgs e)
        {
            AutorizarDiretoAct();
        }

        /// <summary>
        /// The order of the checks matters: a missing sale object, a missing nature, a model 55
        /// without a customer and an already issued note each stop before anything is generated.
        /// naoConfirmar skips only the model 65 prompt.
        /// </summary>
        private void AutorizarDiretoAct(bool naoConfirmar = false)
        {
            if (radioVisualizar.IsChecked.Value)
            {
                apenasVisualizar = true;
            }
            else
            {
                apenasVisualizar = false;
            }

            if (cupomCurrent == null)
            {
                MessageBox.Show("RECURSO INDISPONÍVEL. FAVOR USAR O BOTÃO OK AO LADO");
                return;
            }

            if (buscaNaturezaOperacaoNFeAutoComplete1.Current == null)
            {
                MessageBox.Show("DEFINA A NATUREZA DE OPERAÇÃO");
                return;
            }

            if (buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "55" && buscaPessoaAutoCompleteControl1.Current == null)
            {
                MessageBox.Show("A NOTA MODELO 55 (grande) PRECISA TER UM CLIENTE DEFINIDO");
                return;
            }

            // A sale counts as already issued when it has a key other than empty or "0", or a COO
            // above 0. This path always returns here; only an accepted reprint closes the dialog.
            if ((!string.IsNullOrEmpty(cupomCurrent.chaveNFe) && cupomCurrent.chaveNFe != "0") || cupomCurrent.COO > 0)
            {
                if (avisarReimprimir)
                {
                    if (MessageBox.Show("JÁ FOI EMITIDA NOTA PARA ESTA VENDA\nCHAVE: " + cupomCurrent.chaveNFe + "\n\nREIMPRIMIR NOTA AGORA ?", "AVISO/CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                    {
                        reimprimirNF = true;
                        this.DialogResult = true;
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("JÁ FOI EMITIDA NOTA PARA ESTA VENDA\nCHAVE: " + cupomCurrent.chaveNFe, "AVISO", MessageBoxButton.OK);
                }

                return;
            }

            // Models 55 and 65 ask for confirmation; any other model, such as 59, continues
            // without a prompt.
            if (buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "55")
            {
                if (MessageBox.Show("AUTORIZAR NOTA FISCAL AGORA ?\n\nMODELO: 55 (grande) (NF-e)", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
            }
            else
                if (buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "65")
                {
                    if (!naoConfirmar)
                        if (MessageBox.Show("AUTORIZAR NOTA FISCAL AGORA ?\n\nMODELO: 65 (cupom) (NFC-e)", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        {
                            return;
                        }
                }

            // Disabled while generating; each failure path below turns it back on.
            btnAutorizar.IsEnabled = false;
            NFEGeracaoUtil ger = new NFEGeracaoUtil();
            // The generator can also close the dialog through its "concluir" event, handled in
            // ger_PropertyChanged.
            ger.PropertyChanged -= new PropertyChangedEventHandler(ger_PropertyChanged);
            ger.PropertyChanged += new PropertyChangedEventHandler(ger_PropertyChanged);

            if (radioVisualizar.IsChecked.Value)
            {
                ger.apenasVisualizar = true;
                apenasVisualizar = true;
            }
            else
            {
                ger.apenasVisualizar = false;
                apenasVisualizar = false;
            }

            var docClienteAvulso = buscaPessoaAutoCompleteControl1.DocClienteAvulso;
            // The walk-in customer document is passed only when it is positive.
            if (buscaPessoaAutoCompleteControl1.DocClienteAvulso > 0)
            {
                ger.DocCli = buscaPessoaAutoCompleteControl1.DocClienteAvulso.ToString();
            }

            DraleRio.Models.Pessoa pCliente = null;

            // The sale's employee person, if any, goes to the generator as a separate argument
            // next to the selected customer.
            if (cupomCurrent.Funcionarios != null && cupomCurrent.Funcionarios.Pessoa != null)
            {
                pCliente = cupomCurrent.Funcionarios.Pessoa;
            }

            // Clears the nature, model, DANFE type, destination, presence and final-consumer
            // fields stored on the sale object before the note is built from it.
            cupomCurrent.idNaturezaOperacaoNFE = null;
            cupomCurrent.modelo = null;
            cupomCurrent.idTipoDANFE = null;
            cupomCurrent.idDestinoNFE = null;
            cupomCurrent.idIdentificaPresencialNFE = null;
            cupomCurrent.indFinal = null;

            NFE Nota = ger.GetNFEByCupom(CupomCurrent, buscaNaturezaOperacaoNFeAutoComplete1.Current.idNaturezaOperacaoNFE, 0, buscaPessoaAutoCompleteControl1.Current, pCliente);

            // A null note leaves the dialog open with the button enabled again.
            if (Nota == null)
            {
                btnAutorizar.IsEnabled = true;
                return;
            }

            // Model 59 goes through EnviarSAT; a non-empty result list is shown as warnings and
            // the dialog stays open.
            if (Nota.modelo == "59")
            {
                var resÇes = ger.EnviarSAT(buscaPessoaAutoCompleteControl1.Current);
                if (resÇes != null && resÇes.Any())
                {
                    btnAutorizar.IsEnabled = true;
                    detalhesAvisoControl1.ExibeAviso(resÇes);
                    return;
                }
                gerouNota = true;
                this.DialogResult = true;
                return;
            }

            // Every other model goes through AutorizarNota; false keeps the dialog open for
            // another attempt.
            if (!ger.AutorizarNota(buscaPessoaAutoCompleteControl1.Current))
            {
                btnAutorizar.IsEnabled = true;
                return;
            }

            gerouNota = true;
            this.DialogResult = true;
        }

        void ger_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (e.PropertyName == "concluir")
            {
                gerouNota = true;
                DialogResult = true;
                return;
            }
        }

        /// <summary>
        /// The three model buttons read the local default parameters again on each click and switch
        /// the nature to the matching ID if it exists.
        /// </summary>
        private void btn55_Click(object sender, RoutedEventArgs e)
        {
            var p = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (p != null && p.idNaturezaOpeVendaEmp.HasValue)
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = p.idNaturezaOpeVendaEmp.Value;
            }
        }

        private void btn65_Click(object sender, RoutedEventArgs e)
        {
            var p = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (p != null && p.idNaturezaOpeVenda.HasValue)
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = p.idNaturezaOpeVenda.Value;
            }
        }

        private void btn59_Click(object sender, RoutedEventArgs e)
        {
            var p = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (p != null && p.idNaturezaOpeSAT.HasValue)
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = p.idNaturezaOpeSAT.Value;
            }
        }

        /// <summary>
        /// A left click anywhere hides the custom context menu.
        /// </summary>
        private void LayoutRoot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            menuContextoControl1.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// A right click while a TextBox has focus shows the context menu at that TextBox's left
        /// and top margins and marks the event handled.
        /// </summary>
        private void LayoutRoot_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            object v = FocusManager.GetFocusedElement();
            if (v is TextBox)
            {
                var teste = (v as TextBox).Margin.Left;
                var testeTop = (v as TextBox).Margin.Top;
                var position = e.GetPosition(null);
                e.Handled = true;
                menuContextoControl1.Visibility = Visibility.Visible;
                menuContextoControl1.Margin = new Thickness(teste, testeTop, 0, 0);
            }
        }

        /// <summary>
        /// Handling the press stops the default right-click menu, so the release handler above can
        /// show its own.
        /// </summary>
        private void LayoutRoot_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Passing true sends model 65 through the GerarNfe path instead of direct authorization.
        /// </summary>
        private void hlOk_Click(object sender, RoutedEventArgs e)
        {
            OkAct(true);
        }
    }
}
