/*
 * Turns the record held in EntradaSaidaCurrent, or the one identified by IdEntradaSaida, into a
 * fiscal note in one of two ways. OkAct checks the form and asks the server through
 * DadosContext.GetNFEByEntradaSaidaQuery, then LoadCompleto opens the returned NFE in a new tab
 * for editing. AutorizarNotaDiretoAct builds the note on the client with NFEGeracaoUtil and sends
 * it at once, through EnviarSAT for model "59" or AutorizarNota for other models, and marks
 * gerouNota on success. ChildWindow_Loaded fills the payment forms, picks a default natureza and
 * enables the model buttons. Callers set autorizarDireto and fPag before the window loads, and
 * they must set EntradaSaidaCurrent before the direct path can be used.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using FenmeLix.NFe;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Browser;
using ZenviRix.Services;
using FentaNia;
using System.ComponentModel;
using DraleRio.Models;
using System;
using FentaNia.Abas;
using System.IO.IsolatedStorage;
using FentaNia.Dicionarios;
using System.Collections.ObjectModel;
using FentaNia.Helpers;
using SiComponentes.Controls.Pessoa;

namespace FenmeLix.EntradaSaida
{
    public partial class GeraNFeByEntradaSaidaWindow : ChildWindow
    {
        /// <summary>
        /// Record being invoiced. While it is null, AutorizarNotaDiretoAct shows an unavailability
        /// message and stops, so only the server path through OkAct works.
        /// </summary>
        private DraleRio.Models.EntradaSaida entradaSaidaCurrent;
        /// <summary>
        /// Used only as the first argument of the server query in OkAct.
        /// </summary>
        private int idEntradaSaida;
        private int idCliente;
        /// <summary>
        /// ChildWindow_Loaded overwrites this with the parameter set marked padrao, so a value
        /// given through ParametrosCurrent before loading does not survive.
        /// </summary>
        private ParametrosGerais parametrosCurrent;

        /// <summary>
        /// When true, ChildWindow_Loaded ends by calling AutorizarNotaDiretoAct(true), which skips
        /// the model 65 confirmation prompt.
        /// </summary>
        public bool autorizarDireto { get; set; }

        /// <summary>
        /// If set before loading, this replaces the point-of-sale default that ChildWindow_Loaded
        /// picks in comboForma.
        /// </summary>
        public FormaPagamento fPag { get; set; }

        public DraleRio.Models.EntradaSaida EntradaSaidaCurrent
        {
            get { return entradaSaidaCurrent; }
            set {

                entradaSaidaCurrent = value;

                // esses setes precisam ser feitos aqui poq no metodo ChildWindow_Loaded, os valores originais
                // do construtor do componente serao setados por cima
                if (entradaSaidaCurrent != null)
                {
                    // A null idEntidade is passed to the picker as 0.
                    buscaPessoaAutoCompleteControl1.IdPessoa = entradaSaidaCurrent.idEntidade ?? 0;
                }

            }
        }
        /// <summary>
        /// Set to true only by the direct authorization path or by the "concluir" notification,
        /// never by the OkAct server path.
        /// </summary>
        public bool gerouNota = false;
        public GeraNFeByEntradaSaidaWindow()
        {
            InitializeComponent();
            // The margin box stays disabled until comboTipo selects index 2, 3 or 4.
            textBoxMargemAdd.IsEnabled = false;
        }

        public int IdEntradaSaida
        {
            get { return idEntradaSaida; }
            set 
            { 
                idEntradaSaida = value;
            }
        }

        public int IdCliente
        {
            get { return idCliente; }
            set { idCliente = value;
            // Only a positive id selects the person and locks the picker; zero or a negative id
            // leaves the picker as it was and still editable.
            if (idCliente > 0)
            {
                this.buscaPessoaAutoCompleteControl1.IdPessoa = idCliente;
                this.buscaPessoaAutoCompleteControl1.IsEnabled = false;
            }
            }
        }


        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Passing false makes a model "65" natureza go to direct authorization instead of the
            // server query.
            OkAct(false);
        }

        public void OkAct(bool gerar)
        {

            string erro = "";

            if (buscaNaturezaOperacaoNFeAutoComplete1.Current == null)
            {
                erro = "Defina a Natureza de Operação\n";
            }

            // With gerar false, a model "65" natureza skips the remaining checks here;
            // AutorizarNotaDiretoAct does its own validation.
            if (this.buscaNaturezaOperacaoNFeAutoComplete1.Current != null && this.buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "65" && gerar == false)
            {
                AutorizarNotaDiretoAct();
                return;
            }

            // A recipient is required only for model "55"; other models may go without a selected
            // person.
            if (buscaPessoaAutoCompleteControl1.Current == null && this.buscaNaturezaOperacaoNFeAutoComplete1.Current != null && this.buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo == "55")
            {
                erro = "Defina o Destinatário/Cliente \n";
            }

            Empresas currEmpr = DicionariosCurrent.GetEmpresaCurrent();
            if (currEmpr == null)
            {
                erro = "Defina a Empresa de Trabalho\n";
            }

            decimal MargemAdd = 0;
            // Rejects text that does not parse as a decimal, such as an empty box, and any
            // negative value such as -1; a margin of 0 is accepted.
            if (!decimal.TryParse(textBoxMargemAdd.Text, out MargemAdd) || MargemAdd < 0)
            {
                erro += "Informe uma margem válida maior ou igual a zero\n";
            }

            if (!string.IsNullOrEmpty(erro))
            {
                MessageBox.Show(erro);
                return;
            }

            // A new context is created for each request, and the type index from comboTipo is
            // passed as it stands.
            DadosContext ctx = new DadosContext();

            EntityQuery<NFE> lo;
            
            int idPessoa = 0;
            // With no person selected, 0 is sent as the person id and the loose client document
            // from the picker goes with the query.
            if (buscaPessoaAutoCompleteControl1.Current != null)
            {
                idPessoa = buscaPessoaAutoCompleteControl1.Current.idPessoa;
            }

            lo = ctx.GetNFEByEntradaSaidaQuery(this.IdEntradaSaida, this.buscaNaturezaOperacaoNFeAutoComplete1.Current.idNaturezaOperacaoNFE, currEmpr.idEmpresa, idPessoa, MargemAdd, comboTipo.SelectedIndex, buscaPessoaAutoCompleteControl1.DocClienteAvulso);

            // Load runs asynchronously, so this method returns at once and LoadCompleto finishes
            // the work when the server answers.
            ctx.Load(lo, LoadCompleto, null);
            busyIndicator1.IsBusy = true;

        }

        /// <summary>
        /// Clears the busy indicator and continues only when TrataErros returns true. Only the
        /// first returned NFE is opened in a "Gerar NF-e" tab in Modificar mode before the dialog
        /// closes with true. An empty result leaves the window open.
        /// </summary>
        void LoadCompleto(LoadOperation<NFE> lo)
        {
            busyIndicator1.IsBusy = false;

            if (detalhesAvisoControl1.TrataErros(lo))
            {
                foreach (NFE nfe000 in lo.Entities)
                {
                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e", "", new FenmeLix.NFe.NFeControl(nfe000, NFeMediator.ModoNFe.Modificar));
                    this.DialogResult = true;
                    return;
                }
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }



        public ParametrosGerais ParametrosCurrent
        {
            get { return parametrosCurrent; }
            set { parametrosCurrent = value; }
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            // The forms of payment come from the list cached under "listaFormasPagamento" in
            // isolated storage when it exists. Otherwise they come from
            // FormasPagamentoCadastradas. In either case the point of sale's form is preselected
            // when a point of sale exists.
            if (!IsolatedStorageSettings.ApplicationSettings.Contains("listaFormasPagamento"))
            {
                FormasPagamentoCadastradas fpCad = new FormasPagamentoCadastradas();
                comboForma.ItemsSource = fpCad.ListaTodasFormasPagamento;
                if(pdv != null)
                {
                    FormaPagamento fp = fpCad.ListaTodasFormasPagamento.FirstOrDefault(it => it.idFormaPagamento == pdv.idFormaPagamento);
                    comboForma.SelectedItem = fp;
                }
            }
            else
            {
                ObservableCollection<FormaPagamento> lista = (ObservableCollection<FormaPagamento>)IsolatedStorageSettings.ApplicationSettings["listaFormasPagamento"];
                comboForma.ItemsSource = lista;
                if (pdv != null)
                {
                    FormaPagamento fp = lista.FirstOrDefault(it => it.idFormaPagamento == pdv.idFormaPagamento);
                    comboForma.SelectedItem = fp;
                }
            }

            if (fPag != null)
            {
                comboForma.SelectedItem = fPag;
            }

            ParametrosGeraisCadastrados parCad = new ParametrosGeraisCadastrados();
            parametrosCurrent = parCad.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao == true);

            Empresas empCurrent = DicionariosCurrent.GetEmpresaCurrent();
            // Default natureza: when the default parameters have a sale natureza, the SAT natureza
            // is used if it is set and the company uses NFE65 contingency, otherwise the sale one.
            // Without a sale natureza in the parameters, the point of sale's natureza is used if
            // it has one.
            if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeVenda != null)
            {
                if(parametrosCurrent.idNaturezaOpeSAT != null && empCurrent != null && empCurrent.usarContingenciaNFE65)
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
                PontoVenda pontoVenda = DicionariosCurrent.GetPontoVendaCurrent();
                if (pontoVenda != null && pontoVenda.idNaturezaOperacaoNFE != null)
                {
                    buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = pontoVenda.idNaturezaOperacaoNFE.Value;
                }
            }

            // evita bug no pressionar f1
            buscaPessoaAutoCompleteControl1.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(pessoa_PropertyChanged);
            // Removing the handler before adding it keeps a single subscription even if Loaded
            // fires more than once.
            buscaPessoaAutoCompleteControl1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(pessoa_PropertyChanged);
            
            DicionariosCurrent.GetUltNumeroNFe55();
            DicionariosCurrent.GetUltNumeroNFe65();

            // Each model button is enabled only when the local default parameters define its
            // natureza: btn55 needs idNaturezaOpeVendaEmp and btn65 needs idNaturezaOpeVenda.
            btn55.IsEnabled = false;
            btn65.IsEnabled = false;

            ParametrosGerais parLocal = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (parLocal != null && parLocal.idNaturezaOpeVendaEmp != null)
            {
                btn55.IsEnabled = true;
            }
            if (parLocal != null && parLocal.idNaturezaOpeVenda != null)
            {
                btn65.IsEnabled = true;
            }

            // This runs last so that comboForma and the natureza picker are already filled when
            // direct authorization validates them.
            if (autorizarDireto)
            {
                AutorizarNotaDiretoAct(true);
            }


        }

        void pessoa_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to a change of the selected person, and only when the parameters define
            // a company-sale natureza. Selecting a legal entity switches the natureza to that one
            // if it is not already chosen; other selections leave the natureza as it is.
            if (e.PropertyName == "Current")
            {
                /// se pf nao pode ser a empr
                if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeVendaEmp != null)
                {
                    if (buscaPessoaAutoCompleteControl1.Current != null && buscaPessoaAutoCompleteControl1.Current.PessoaFisica != null)
                    {
                        if (buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao == parametrosCurrent.idNaturezaOpeVenda)
                        {
                        }
                    }
                    else if (buscaPessoaAutoCompleteControl1.Current != null && buscaPessoaAutoCompleteControl1.Current.PessoaJuridica != null)
                    {
                        if (buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao == parametrosCurrent.idNaturezaOpeVendaEmp.Value)
                        {

                        }
                        else
                        {
                            buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeVendaEmp.Value;
                        }

                    }
                }
            }
        }

        private void btn55_Click(object sender, RoutedEventArgs e)
        {
            ParametrosGerais parLocal = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (parLocal != null && parLocal.idNaturezaOpeVendaEmp != null)
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parLocal.idNaturezaOpeVendaEmp.Value;
            }
        }

        private void btn65_Click(object sender, RoutedEventArgs e)
        {
            ParametrosGerais parLocal = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (parLocal != null && parLocal.idNaturezaOpeVenda != null)
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parLocal.idNaturezaOpeVenda.Value;
            }
        }

        private void btnAutorizar_Click(object sender, RoutedEventArgs e)
        {
            AutorizarNotaDiretoAct();
        }

        /// <summary>
        /// Checks the form, builds the note on the client and sends it. naoConfirmar only
        /// suppresses the model 65 prompt. Every failure after the button is disabled turns it back
        /// on, so the user can retry.
        /// </summary>
        public void AutorizarNotaDiretoAct(bool naoConfirmar = false)
        {

            if (this.entradaSaidaCurrent == null)
            {
                MessageBox.Show("RECURSO INDISPONÍVEL. FAVOR USAR O BOTÃO OK AO LADO");
                return;
            }

            NaturezaOperacaoNFE natureza = null; 
            
            // With nothing chosen in the picker, the natureza is looked up in
            // Util.GetNaturezasJson using the same default rule as ChildWindow_Loaded. A null list
            // ends the method with no message.
            if (buscaNaturezaOperacaoNFeAutoComplete1.Current == null)
            {
                ObservableCollection<NaturezaOperacaoNFE> lista = Util.GetNaturezasJson();
                if (lista == null)
                {
                    return;
                }

                Empresas currEmpr = DicionariosCurrent.GetEmpresaCurrent();
                if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeVenda != null)
                {
                    if (parametrosCurrent.idNaturezaOpeSAT != null && currEmpr != null && currEmpr.usarContingenciaNFE65)
                    {
                        natureza = lista.FirstOrDefault(it => it.idNaturezaOperacaoNFE == parametrosCurrent.idNaturezaOpeSAT.Value);
                    }
                    else
                    {
                        natureza = lista.FirstOrDefault(it => it.idNaturezaOperacaoNFE == parametrosCurrent.idNaturezaOpeVenda.Value);
                    }
                }
                else
                {
                    PontoVenda pontoVenda = DicionariosCurrent.GetPontoVendaCurrent();
                    if (pontoVenda != null && pontoVenda.idNaturezaOperacaoNFE != null)
                    {
                        natureza = lista.FirstOrDefault(it => it.idNaturezaOperacaoNFE == pontoVenda.idNaturezaOperacaoNFE.Value);
                    }
                }
            }
            else
            {
                natureza = buscaNaturezaOperacaoNFeAutoComplete1.Current;
            }

            if (natureza == null)
            {
                MessageBox.Show("DEFINA A NATUREZA DE OPERAÇÃO");
                return;
            }

            if (comboForma.SelectedItem == null)
            {
                MessageBox.Show("DEFINA A FORMA DE PAGAMENTO");
                return;
            }

            if (natureza.modelo == "55" && buscaPessoaAutoCompleteControl1.Current == null)
            {
                MessageBox.Show("A NOTA MODELO 55 (grande) PRECISA TER UM CLIENTE DEFINIDO");
                return;
            }

            // A key that is neither empty nor "0" means a note was already issued for this record,
            // so a second one is refused.
            if (!string.IsNullOrEmpty(entradaSaidaCurrent.chaveNotaEntradaSaida) && entradaSaidaCurrent.chaveNotaEntradaSaida != "0")
            {
                MessageBox.Show("JÁ FOI EMITIDA NOTA PARA ESTA ENTRADA/SAÍDA\nCHAVE: " + entradaSaidaCurrent.chaveNotaEntradaSaida, "AVISO", MessageBoxButton.OK);
                return;
            }

            decimal MargemAdd = 0;
            if (!decimal.TryParse(textBoxMargemAdd.Text, out MargemAdd) || MargemAdd < 0)
            {
                MessageBox.Show("Informe uma margem válida maior ou igual a zero");
                return;
            }

            // Model 55 always asks for confirmation, model 65 asks only when naoConfirmar is
            // false, and any other model goes ahead without asking.
            if (natureza.modelo == "55")
            {
                if (MessageBox.Show("AUTORIZAR NOTA FISCAL AGORA ?" + "\n" + "\n" + "MODELO: 55 (grande) (NF-e)", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
            }
            else if (natureza.modelo == "65")
            {
                if(naoConfirmar == false)
                { 
                    if (MessageBox.Show("AUTORIZAR NOTA FISCAL AGORA ?" + "\n" + "\n" + "MODELO: 65 (cupom) (NFC-e)", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        return;
                    }
                }
            }

            // Disabled before generation so the same record cannot be sent twice while this call
            // runs.
            this.btnAutorizar.IsEnabled = false;

            NFEGeracaoUtil ger = new NFEGeracaoUtil();
            ger.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ger_PropertyChanged);
            // The subscription lets the generator report "concluir" later, and ger_PropertyChanged
            // treats that as success.
            ger.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ger_PropertyChanged);

            // The apenasVisualizar flag follows the radioVisualizar choice.
            if (radioVisualizar.IsChecked.Value)
            {
                ger.apenasVisualizar = true;
            }
            else
            {
                ger.apenasVisualizar = false;
            }

            // The loose client document goes to the generator as text only when it is positive.
            if (buscaPessoaAutoCompleteControl1.DocClienteAvulso > 0)
            {
                ger.DocCli = buscaPessoaAutoCompleteControl1.DocClienteAvulso.ToString();
            }

            // Because SelectedItem was already checked for null above, idF takes the selected
            // form's id here.
            int idF = 1;
            if (comboForma.SelectedItem != null)
            {
                idF = (comboForma.SelectedItem as FormaPagamento).idFormaPagamento;
            }

            NFE nfe100;


            // This call passes 0 where OkAct passes the company id; a null result re-enables the
            // button and stops.
            nfe100 = ger.GetNFEByEntradaSaida(entradaSaidaCurrent, natureza.idNaturezaOperacaoNFE, 0, buscaPessoaAutoCompleteControl1.Current, MargemAdd, comboTipo.SelectedIndex, buscaPessoaAutoCompleteControl1.DocClienteAvulso, idF);

            if (nfe100 == null)
            {
                this.btnAutorizar.IsEnabled = true;
                return;
            }

            // Model "59" is sent through EnviarSAT. Any returned error is shown in the warning
            // control and the window stays open; a null or empty list counts as success.
            if (nfe100.modelo == "59")
            {
                List<string> erros = ger.EnviarSAT(buscaPessoaAutoCompleteControl1.Current);
                if (erros != null && erros.Any())
                {
                    this.btnAutorizar.IsEnabled = true;
                    detalhesAvisoControl1.ExibeAviso(erros);
                }
                else
                {
                    gerouNota = true;
                    this.DialogResult = true;
                }
            }
            else
            {
                // Other models rely on the boolean from AutorizarNota: false keeps the window open
                // for retry, and true closes it with gerouNota set.
                if (!ger.AutorizarNota(buscaPessoaAutoCompleteControl1.Current))
                {
                    this.btnAutorizar.IsEnabled = true;
                }
                else
                {
                    gerouNota = true;
                    this.DialogResult = true;
                }
            }


        }

        void ger_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A "concluir" notification from the generator counts as success even when it arrives
            // after AutorizarNotaDiretoAct has returned.
            if (e.PropertyName == "concluir")
            {
                gerouNota = true;
                this.DialogResult = true;
            }
        }

        private void comboTipo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged can fire while the XAML is still loading, before the comboTipo
            // field is assigned.
            if (comboTipo == null)
                return;
            // Only types 2, 3 and 4 use the additional margin; other indices disable the box,
            // though its text is still parsed and sent.
            if (this.comboTipo.SelectedIndex == 2 || this.comboTipo.SelectedIndex == 3 || this.comboTipo.SelectedIndex == 4)
            {
                textBoxMargemAdd.IsEnabled = true;
            }
            else
            {
                textBoxMargemAdd.IsEnabled = false;
            }
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            CadPessoaSimplificadoWindow pTela = new CadPessoaSimplificadoWindow();
            // When the simplified registration closes with true and returns a person, that person
            // is selected in the picker.
            pTela.Closed += new EventHandler(pTela_Closed);
            pTela.Show();
        }

        void pTela_Closed(object sender, EventArgs e)
        {
            CadPessoaSimplificadoWindow curr = sender as CadPessoaSimplificadoWindow;
            if (curr.DialogResult == true)
            {
                if (curr.Pessoa != null)
                {
                    buscaPessoaAutoCompleteControl1.IdPessoa = curr.Pessoa.idPessoa;
                }
            }
        }

        private void LayoutRoot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A left click anywhere hides the custom context menu.
            menuContextoControl1.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void LayoutRoot_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            object control = FocusManager.GetFocusedElement();
            // The custom menu opens only when a TextBox has focus, and it is placed at that box's
            // margin offsets rather than at the mouse position.
            if (control is TextBox)
            {
                double x = (control as TextBox).Margin.Left;
                double y = (control as TextBox).Margin.Top;

                Point p = e.GetPosition(null);
                e.Handled = true;

                menuContextoControl1.Visibility = System.Windows.Visibility.Visible;
                menuContextoControl1.Margin = new Thickness(x, y, 0, 0);
            }
        }

        private void LayoutRoot_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the right-button press as handled stops Silverlight's default menu and lets
            // MouseRightButtonUp reach the handler above.
            e.Handled = true;
        }

        private void comboForma_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            

        }

        private void hlOk_Click(object sender, RoutedEventArgs e)
        {
            // Passing true forces the server query path even for a model "65" natureza.
            OkAct(true);
        }
    }
}
