/*
 * A user control for editing one fiscal note. Nearly every click, combo selection and autocomplete
 * change is passed to a shared NFeMediator, which holds the note as NfeCurrent and runs saving,
 * validation, authorization, transmission, cancellation and printing. Other selections are written
 * straight into NfeCurrent fields here. The control also handles Tab-style navigation between
 * header fields and function-key shortcuts on the item tab (index 1). It spreads a typed discount,
 * freight or other-expense amount over the items in proportion to each item's value. The four
 * constructors do the same UI setup and differ only in how the mediator is created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using SiComponentes;
using SiComponentes.Controls.CFOP;
using SiComponentes.Controls.Municipios;
using SiComponentes.Controls.NFe;
using SiComponentes.Controls.Pessoa;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using SiUtilVisual;

namespace FenmeLix.NFe
{
    public partial class NFeControl : UserControl, INotifyPropertyChanged
    {
        #region IPropertyChanged
        /// <summary>
        /// Raised through OnPropertyChanged for bindings that watch this control's own properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot leave the invocation on null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        } 
        #endregion

        public bool NaoAbrirTelaDANFE { get; set; }
        #region "Variáveis"
        /// <summary>
        /// Shared by almost every handler below. Each constructor creates it before the handlers
        /// can do useful work, and most handlers dereference it and its NfeCurrent without a null
        /// check.
        /// </summary>
        private NFeMediator _nfeMediator;
        /// <summary>
        /// Read only by the parameterless constructor, where nothing has assigned it yet, so that
        /// constructor passes a null note to the mediator.
        /// </summary>
        private NFE _nfeCurrnet;
        /// <summary>
        /// Passed to every NFeMediator constructor; no code in this class assigns it.
        /// </summary>
        private DadosContext contexto;
        /// <summary>
        /// The default parameter set chosen in each constructor. It stays null when no set is
        /// flagged padrao, and ValidarItemProd checks for that.
        /// </summary>
        public ParametrosGerais parametrosGerais = null;
        /// <summary>
        /// Created on demand by the address buttons before their dialog opens, so the matching
        /// closed handlers can call BuscaEnderecos on it.
        /// </summary>
        private EnderecosCadastrados enderecosCadastrados;

        public NFeMediator NfeMediator
        {
            get { return _nfeMediator; }
            set { _nfeMediator = value; }
        }

        #endregion

        /// <summary>
        /// Sets up a new note. It wires the three person search controls to their info panels and
        /// creates the mediator in ModoNFe.Nova mode. It then shares the mediator with the item
        /// editor, runs InicializacaoNfe and fills the model list. The other constructors repeat
        /// these steps and differ in what they hand the mediator.
        /// </summary>
        public NFeControl()
        {
            InitializeComponent();
           
          // The status combo is filled from an in-memory dictionary before any note data is bound.
          cbStatusNFE.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetStatusNFE();
            gridTransmissoes.Visibility = Visibility.Collapsed;
            gridCancelamento.Visibility = Visibility.Collapsed;
            gridNFeFinalizada.Visibility = Visibility.Collapsed;
            textBlockAviso.Visibility = Visibility.Collapsed;
            // Each info panel is paired with its own search control: 1 emitter, 2 recipient, 3
            // carrier. The PropertyChanged handlers below rely on the same numbering.
            infoPessoaEmitenteControl.BuscaPessoaAuto = buscaPessoaAutoCompleteControl1;
            infoPessoaDestinatarioControl.BuscaPessoaAuto = buscaPessoaAutoCompleteControl2;
            infoPessoaTransportadoraControl.BuscaPessoaAuto = buscaPessoaAutoCompleteControl3;

            // The mediator must exist before itemProdNFeControl1 receives it and before
            // InicializacaoNfe runs, because both go through NfeMediator.
            NfeMediator = new NFeMediator(_nfeCurrnet, this, contexto, NFeMediator.ModoNFe.Nova);

            itemProdNFeControl1.NfeMediator = NfeMediator;
            NfeMediator.InicializacaoNfe();
            gridAplicarCFOP.Visibility = Visibility.Collapsed;
            // Model codes offered in comboBoxModelo. comboBoxModelo_SelectionChanged switches the
            // title and the payment and duplicate panels on exactly these three strings.
            List<string> modelos = new List<string>();
            modelos.Add("55");
            modelos.Add("65");
            modelos.Add("01");
            comboBoxModelo.ItemsSource = modelos;

            ParametrosGeraisCadastrados param = new ParametrosGeraisCadastrados();

            // FirstOrDefault keeps only the first parameter set flagged padrao. Later flagged sets
            // are ignored, and with none flagged the field stays null.
            parametrosGerais = param.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
        }

        /// <summary>
        /// Opens an existing note object in the given mode. The setup is the same as the
        /// parameterless constructor, including the call to InicializacaoNfe.
        /// </summary>
        public NFeControl(NFE nfeCurrent, NFeMediator.ModoNFe modo)
        {
            InitializeComponent();
          cbStatusNFE.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetStatusNFE();
            gridTransmissoes.Visibility = Visibility.Collapsed;
            gridCancelamento.Visibility = Visibility.Collapsed;
            gridNFeFinalizada.Visibility = Visibility.Collapsed;
            textBlockAviso.Visibility = Visibility.Collapsed;
            infoPessoaEmitenteControl.BuscaPessoaAuto = buscaPessoaAutoCompleteControl1;
            infoPessoaDestinatarioControl.BuscaPessoaAuto = buscaPessoaAutoCompleteControl2;
            infoPessoaTransportadoraControl.BuscaPessoaAuto = buscaPessoaAutoCompleteControl3;

            NfeMediator = new NFeMediator(nfeCurrent, this, contexto, modo);

          itemProdNFeControl1.NfeMediator = NfeMediator;
            NfeMediator.InicializacaoNfe();
            gridAplicarCFOP.Visibility = Visibility.Collapsed;
            List<string> modelos = new List<string>();
            modelos.Add("55");
            modelos.Add("65");
            modelos.Add("01");
            comboBoxModelo.ItemsSource = modelos;

            ParametrosGeraisCadastrados param = new ParametrosGeraisCadastrados();

            parametrosGerais = param.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
        }

        /// <summary>
        /// Opens a note by its id. Unlike the first two constructors, this one makes no
        /// InicializacaoNfe call.
        /// </summary>
        public NFeControl(int idNFE, NFeMediator.ModoNFe modo)
        {
            InitializeComponent();
           cbStatusNFE.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetStatusNFE();
            gridTransmissoes.Visibility = Visibility.Collapsed;
            gridCancelamento.Visibility = Visibility.Collapsed;
            gridNFeFinalizada.Visibility = Visibility.Collapsed;
            textBlockAviso.Visibility = Visibility.Collapsed;
            infoPessoaEmitenteControl.BuscaPessoaAuto = buscaPessoaAutoCompleteControl1;
            infoPessoaDestinatarioControl.BuscaPessoaAuto = buscaPessoaAutoCompleteControl2;
            infoPessoaTransportadoraControl.BuscaPessoaAuto = buscaPessoaAutoCompleteControl3;
            NfeMediator = new NFeMediator(idNFE, this, contexto, modo);

        itemProdNFeControl1.NfeMediator = NfeMediator;
          gridAplicarCFOP.Visibility = Visibility.Collapsed;
            List<string> modelos = new List<string>();
            modelos.Add("55");
            modelos.Add("65");
            modelos.Add("01");
            comboBoxModelo.ItemsSource = modelos;

            ParametrosGeraisCadastrados param = new ParametrosGeraisCadastrados();

            parametrosGerais = param.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
        }

        /// <summary>
        /// Opens a note by its access key. Like the id constructor, it makes no InicializacaoNfe
        /// call.
        /// </summary>
        public NFeControl(string chaveAcesso, NFeMediator.ModoNFe modo)
        {
            InitializeComponent();
          cbStatusNFE.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetStatusNFE();
            gridTransmissoes.Visibility = Visibility.Collapsed;
            gridCancelamento.Visibility = Visibility.Collapsed;
            gridNFeFinalizada.Visibility = Visibility.Collapsed;
            textBlockAviso.Visibility = Visibility.Collapsed;
            infoPessoaEmitenteControl.BuscaPessoaAuto = buscaPessoaAutoCompleteControl1;
            infoPessoaDestinatarioControl.BuscaPessoaAuto = buscaPessoaAutoCompleteControl2;
            infoPessoaTransportadoraControl.BuscaPessoaAuto = buscaPessoaAutoCompleteControl3;
            NfeMediator = new NFeMediator(chaveAcesso, this, contexto, modo);
            itemProdNFeControl1.NfeMediator = NfeMediator;
            gridAplicarCFOP.Visibility = Visibility.Collapsed;
            List<string> modelos = new List<string>();
            modelos.Add("55");
            modelos.Add("65");
            modelos.Add("01");
            comboBoxModelo.ItemsSource = modelos;

            ParametrosGeraisCadastrados param = new ParametrosGeraisCadastrados();

            parametrosGerais = param.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
        }

        /// <summary>
        /// The municipality search is scoped to the chosen UF, then the note's codigoUF is written.
        /// Each step has its own null guard, so clearing the selection changes neither.
        /// </summary>
        private void comboBoxUF_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBoxUF.SelectedItem != null)
            {
                
            buscaMunicipiosAutoCompleteControl1.Uf = comboBoxUF.SelectedValue.ToString();
            }

            if (comboBoxUF.SelectedValue != null)
                NfeMediator.NfeCurrent.codigoUF = comboBoxUF.SelectedValue.ToString();
        }

        /// <summary>
        /// Only a change of the Current property of the emitter search reaches the mediator; other
        /// notifications from that control are ignored.
        /// </summary>
        private void buscaPessoaAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            { 
                NfeMediator.SelecionaEmitente();
            }
        }

        /// <summary>
        /// Same rule for the recipient search: only Current triggers SelecionaDestinatario.
        /// </summary>
        private void buscaPessoaAutoCompleteControl2_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                NfeMediator.SelecionaDestinatario();
            }
        }

        /// <summary>
        /// Same rule for the carrier search: only Current triggers SelecionaTransportadora.
        /// </summary>
        private void buscaPessoaAutoCompleteControl3_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                NfeMediator.SelecionaTransportadora();
            }
        }

        /// <summary>
        /// Error display for a submit is handed to the notice control together with the data
        /// source; the returned flag is not acted on.
        /// </summary>
        private void nfeDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, nfeDomainDataSource))
            { }
        }

        /// <summary>
        /// Explicit save passes true, while the auto-save on the back buttons passes false.
        /// </summary>
        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.SalvarNFe(true);
        }

        private void detalhesAvisoControl1_Loaded(object sender, RoutedEventArgs e)
        { }

        /// <summary>
        /// Asks NFeUtil to recalculate the totals of the current note from its items.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        { 
            NFeUtil.CalcularTotaisNota(NfeMediator.NfeCurrent); 
        }

        /// <summary>
        /// Authorization starts only after the user confirms; Cancel returns without calling the
        /// mediator.
        /// </summary>
        private void hyperlinkButtonAutorizar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Deseja iniciar o processo de autorização da NF-e agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            { return; }

            NfeMediator.AutorizarNota();
        }

        /// <summary>
        /// The success text depends on the model. A manual note (model 01) is reported as made
        /// available, and any other model as validated. Nothing is shown here when ValidarNFe
        /// returns false.
        /// </summary>
        private void hyperlinkButtonValidar_Click(object sender, RoutedEventArgs e)
        {
            if (NfeMediator.ValidarNFe())
            {
                if (NfeMediator.NfeCurrent != null &&
                    NfeMediator.NfeCurrent.modelo == "01")
                {
                    MessageBox.Show("Nenhum erro de validação detectado.\n\nNota disponibilizada com sucesso.");
                }
                else
                {
                    MessageBox.Show("Nota Validada com sucesso.");
                }
            }
        }

        private void hyperlinkButtonAssinar_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.AssinarNFe();
        }

        /// <summary>
        /// Transmission, consultation and modification are forwarded to the mediator unchanged.
        /// </summary>
        private void hyperlinkButtonTransferir_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.TransmitirNota();
        }

        private void hyperlinkButtonConsultar_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.ConsultarNota();
        }

        private void hyperlinkButtonModificar_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.Modificar();
        }

        /// <summary>
        /// Focus on the product search is queued through the dispatcher, so it runs after
        /// ModificarItem has returned and the click has finished processing.
        /// </summary>
        private void hyperlinkButtonEdit_Click(object sender, RoutedEventArgs e)
        { 
            //Modificar o item da NFE
            NfeMediator.ModificarItem();

            Dispatcher.BeginInvoke(FocaBuscaProd);
        }

        /// <summary>
        /// Same queued focus after a new item is started.
        /// </summary>
        private void hyperlinkButtonAdd_Click(object sender, RoutedEventArgs e)
        { 
                NfeMediator.NovoItemProd();
            Dispatcher.BeginInvoke(FocaBuscaProd);
        }

        private void hyperlinkButtonRemover_Click(object sender, RoutedEventArgs e)
        { 
            NfeMediator.RemoverItem();
        }

        private void hyperlinkButtonExportar_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.ExportarNota();
        }

        /// <summary>
        /// An empty selection returns early and leaves idTipoDocumentoNFE as it was.
        /// </summary>
        private void comboBoxTipoDoc_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBoxTipoDoc.SelectedValue == null)
                return;

            NfeMediator.NfeCurrent.idTipoDocumentoNFE = Convert.ToInt32(comboBoxTipoDoc.SelectedValue); 
        }

        /// <summary>
        /// What happens depends on the number of payments. With exactly one payment, its form is
        /// replaced. With none, one payment for the whole totalNota is added. With two or more, the
        /// selection is not applied to any of them.
        /// </summary>
        private void comboBoxFormaPag_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboBoxFormaPag.SelectedValue == null)
            { return; }

            // Example: a note with one cash payment whose form is changed to card keeps that
            // payment and its value, and only idFormaPagamentoNFCe changes.
            if (NfeMediator.NfeCurrent.PagamentosNFCe.Any() && NfeMediator.NfeCurrent.PagamentosNFCe.Count == 1)
            {
                PagamentosNFCe pag = NfeMediator.NfeCurrent.PagamentosNFCe.FirstOrDefault();
                pag.idFormaPagamentoNFCe = Convert.ToInt32(comboBoxFormaPag.SelectedValue);
            }
            else if (!NfeMediator.NfeCurrent.PagamentosNFCe.Any())
            { 
                NfeMediator.NfeCurrent.PagamentosNFCe.Add(new PagamentosNFCe
                {
                    idFormaPagamentoNFCe = Convert.ToInt32(comboBoxFormaPag.SelectedValue),
                    valorPago=NfeMediator.NfeCurrent.totalNota
                });
            }
        }

        /// <summary>
        /// There is no null guard. Convert.ToInt32 turns a null SelectedValue into 0, so clearing
        /// the combo writes 0 into idFormaEmissaoNFE.
        /// </summary>
        private void comboBoxFormaEmi_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            NfeMediator.NfeCurrent.idFormaEmissaoNFE = Convert.ToInt32(comboBoxFormaEmi.SelectedValue);
        }

        /// <summary>
        /// Same conversion: a cleared selection stores 0 as idFinalidadeNotaNFE.
        /// </summary>
        private void comboBoxFinalidadeEmi_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            NfeMediator.NfeCurrent.idFinalidadeNotaNFE = Convert.ToInt32(comboBoxFinalidadeEmi.SelectedValue);
        }

        /// <summary>
        /// Reacts only to the NaturezaOperacao property. It uses the backing field, which holds the
        /// same mediator as NfeMediator.
        /// </summary>
        private void buscaNaturezaOperacaoNFeAutoComplete1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "NaturezaOperacao")
            {
                _nfeMediator.SelcionaNaturezaOperacao();
            }
        }

        /// <summary>
        /// Changes are ignored until the mediator reports SetsConcluido. Notifications raised
        /// before that do not touch codigoMunicipio. After that, a cleared search writes null and a
        /// selected one writes its code.
        /// </summary>
        private void buscaMunicipiosAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (NfeMediator.SetsConcluido == false)
                return;

            if (e.PropertyName == "Municipios")
            {
                if (buscaMunicipiosAutoCompleteControl1.Current == null)
                {
                    NfeMediator.NfeCurrent.codigoMunicipio = null;
                }
                else
                {
                    NfeMediator.NfeCurrent.codigoMunicipio = buscaMunicipiosAutoCompleteControl1.Current.codigoMunicipio;
                }
            }
        }

        /// <summary>
        /// A cleared selection stores 0 as idTipoDANFE, through Convert.ToInt32 on null.
        /// </summary>
        private void comboBoxTipoImp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            NfeMediator.NfeCurrent.idTipoDANFE = Convert.ToInt32(comboBoxTipoImp.SelectedValue);
        }

        /// <summary>
        /// A cleared selection stores 0 as codigoModalidadeFrete.
        /// </summary>
        private void comboBoxModalidadeFrete_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            NfeMediator.NfeCurrent.codigoModalidadeFrete = Convert.ToInt32(comboBoxModalidadeFrete.SelectedValue);
        }

        /// <summary>
        /// Returns to the first tab and, when auto-save is ticked, saves with false. IsChecked is
        /// nullable, so an indeterminate box counts as unticked.
        /// </summary>
        private void hyperlinkButtonCloseProd_Click(object sender, RoutedEventArgs e)
        {
            tabControl1.SelectedIndex = 0;
            if (chkAutoSave.IsChecked.HasValue && chkAutoSave.IsChecked.Value)
            {
                _nfeMediator.SalvarNFe(false);
            }
        }

        /// <summary>
        /// Item validation runs only when the note's idStatusNFE is 1 or 5. In any other status the
        /// method does nothing and shows nothing.
        /// </summary>
        public void ValidarItemProd()
        {
            if (_nfeMediator.NfeCurrent.idStatusNFE == 5 ||
                _nfeMediator.NfeCurrent.idStatusNFE == 1)
            {
                string erros = "";
                // The stricter check (true) applies only to manual notes (model 01), and only when
                // the default parameters enable validaSimplesNFEManual. A missing parameter set
                // falls back to false.
                if (parametrosGerais != null && parametrosGerais.validaSimplesNFEManual &&
                   NfeMediator.NfeCurrent.modelo == "01")
                {
                    erros = NFeAcoes.ValidarItemNFe(itemProdNFeControl1.ItemCurrent, true);
                }
                else
                {
                    erros = NFeAcoes.ValidarItemNFe(itemProdNFeControl1.ItemCurrent, false);
                }
                // Any non-empty error text counts as failure; an empty result shows the no-errors
                // message.
                if (!String.IsNullOrEmpty(erros))
                {
                    // Errors go to a child window whose closing handler sends focus back to the
                    // product search.
                    ExibeErrosValidacaoChildWindow tela = new ExibeErrosValidacaoChildWindow();
                    tela.Erros = erros;
                    tela.Closing += tela_Closing;
                    tela.Show();
                }
                else
                {
                    MessageBox.Show("Nenhum erro de validação detectado");
                }
            }
        }

        /// <summary>
        /// Runs only while the item tab (index 1) is selected. Focus is pulled back to the tab
        /// control and to this control, and focus on the product search is queued so it lands after
        /// the window has gone.
        /// </summary>
        void tela_Closing(object sender, CancelEventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                tabControl1.Focus();
                this.Focus();
                Dispatcher.BeginInvoke(FocaBuscaProd);
            }
        }

        private void hyperlinkButtonValidaProd_Click(object sender, RoutedEventArgs e)
        {
            ValidarItemProd();
        }

        /// <summary>
        /// Unchecking makes the note total read-only again. Checking it, in the next handler, lets
        /// the user type a total by hand.
        /// </summary>
        private void checkBox1_Unchecked(object sender, RoutedEventArgs e)
        {
            TOTNOTAtextBox.IsReadOnly = true;
        }

        private void checkBox1_Checked(object sender, RoutedEventArgs e)
        {
            TOTNOTAtextBox.IsReadOnly = false;
        }

        private void hyperlinkButtonDetalhes_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.DetalhesItem();
        }

        private void hyperlinkButtonDetalhesDuplicata_Click(object sender, RoutedEventArgs e)
        {
          NfeMediator.DetalhesDuplicata();   
        }

        /// <summary>
        /// Focus on the duplicate number box is queued, so it is applied after NovaDuplicata has
        /// set up the new duplicate.
        /// </summary>
        private void hyperlinkButtonAddDuplicata_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.NovaDuplicata();
            Dispatcher.BeginInvoke(FocaNumeroDuplicata);
        }

        /// <summary>
        /// Public, parameterless method so it can be queued through Dispatcher.BeginInvoke. It
        /// focuses the number box inside the duplicate editor.
        /// </summary>
        public void FocaNumeroDuplicata()
        {
            this.duplicataNFe1.textBox10.Focus();
        }

        private void hyperlinkButtonEditDuplicata_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.ModificarDuplicata();
            Dispatcher.BeginInvoke(FocaNumeroDuplicata);
        }

        private void hyperlinkButtonRemoveDuplicata_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.RemoverDuplicata();
        }

        /// <summary>
        /// Same return-and-auto-save behaviour as closing the product tab.
        /// </summary>
        private void hyperlinkButtonVoltarDuplicata_Click(object sender, RoutedEventArgs e)
        {
            tabControl1.SelectedIndex = 0;
            if (chkAutoSave.IsChecked.HasValue && chkAutoSave.IsChecked.Value)
            {
                _nfeMediator.SalvarNFe(false);
            }
        }

        private void hyperlinkButtonVoltarVolumes_Click(object sender, RoutedEventArgs e)
        {
            tabControl1.SelectedIndex = 0;
            if (chkAutoSave.IsChecked.HasValue && chkAutoSave.IsChecked.Value)
            {
                _nfeMediator.SalvarNFe(false);
            }
        }

        private void hyperlinkButtonDetalhesVolume_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.DetalhesVolume();
        }

        private void hyperlinkButtonAddVolume_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.NovoVolume();
        }

        private void hyperlinkButtonEditVolume_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.ModificarVolume();
        }

        private void hyperlinkButtonRemoveVolume_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.RemoverVolume();
        }

        private void hyperlinkButtonImprimir_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.TelaImpressao();
        }

        /// <summary>
        /// Returns to the first tab only when CancelarNota reports success; otherwise the current
        /// tab stays open.
        /// </summary>
        private void hyperlinkButtonCancelar_Click(object sender, RoutedEventArgs e)
        {
            if (_nfeMediator.CancelarNota())
            {
                tabControl1.SelectedIndex = 0;
            }
        }

        private void hyperlinkButtonCancelarNota_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.CancelaNotaAcao();
        }

        /// <summary>
        /// Copies the current note's access key to the clipboard.
        /// </summary>
        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Clipboard.SetText(_nfeMediator.NfeCurrent.chaveAcesso);
        }

        private void hyperlinkButtonSincBasesProd_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.AtualizaBaseCalculoProd(true);
        }

        private void hyperlinkButtonSelecaoCertificado_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.SelecionaCertificadoDigitalAcao();
        }

        /// <summary>
        /// Returns to the first tab only when the correction-letter event reports success.
        /// </summary>
        private void hyperlinkButtonSendEvento_Click(object sender, RoutedEventArgs e)
        {
            if (_nfeMediator.EventoCartaCorrecaoNota())
            {
                tabControl1.SelectedIndex = 0;
            }
        }

        private void hyperlinkButtonCartaCorrecaoNota_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.NovaCartaCorrecaoAcao();
        }

        /// <summary>
        /// Toggles the bulk CFOP panel. The constructors start it collapsed, and button2_Click also
        /// collapses it.
        /// </summary>
        private void hyperlinkButtonAplicarCFOP_Click(object sender, RoutedEventArgs e)
        {
            if (this.gridAplicarCFOP.Visibility == Visibility.Visible)
            {
                this.gridAplicarCFOP.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.gridAplicarCFOP.Visibility = Visibility.Visible;
            }
        }

        private void hyperlinkButtonRemoverICMSInter_Click(object sender, RoutedEventArgs e)
        {
            //REMOVE OS VALORES DE ICMS INTERESTADUAL DOS ITENS
            _nfeMediator.RemoverICMSInterItens();
        }

        private void buttonAplicarCFOP_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.AplicarCFOP();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            this.gridAplicarCFOP.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Asks the mediator for the next note number for the current settings.
        /// </summary>
        private void hyperlinkButton2_Click_1(object sender, RoutedEventArgs e)
        {
            _nfeMediator.GetProximoNumeroNFe();
        }

        /// <summary>
        /// Opens the simplified person registration; pTelaNovaPessoa_Closed picks up the result.
        /// </summary>
        private void hyperlinkButton4_Click(object sender, RoutedEventArgs e)
        {
            CadPessoaSimplificadoWindow tela = new CadPessoaSimplificadoWindow();
            tela.Closed += pTelaNovaPessoa_Closed;
            tela.Show();
        }

        /// <summary>
        /// Only a confirmed dialog that produced a person hands that person's id to the recipient
        /// search control (number 2). Cancelling changes nothing.
        /// </summary>
        private void pTelaNovaPessoa_Closed(object sender, EventArgs e)
        {
            var tela = sender as CadPessoaSimplificadoWindow;
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                if (tela.Pessoa != null)
                {
                    buscaPessoaAutoCompleteControl2.IdPessoa = tela.Pessoa.idPessoa;
                }
            }
        }

        private void hyperlinkButtonNovoItem_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.NovoItemProd();
        }

        /// <summary>
        /// Public and parameterless so it can be queued through the dispatcher by several handlers.
        /// </summary>
        public void FocaBuscaProd()
        {
            this.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.Focus();
        }

        /// <summary>
        /// When hosted directly in a ChildWindow, that window is closed. Otherwise closing goes
        /// through the mediator's FecharTela.
        /// </summary>
        private void hyperlinkButtonFechar_Click(object sender, RoutedEventArgs e)
        {
            if (this.Parent != null && this.Parent is ChildWindow)
            {
                var tela = this.Parent as ChildWindow;
                tela.Close();
            }
            else 
              NfeMediator.FecharTela();
        }

        /// <summary>
        /// The note is not finalized here. After confirmation, the notes manager opens in a new
        /// tab, preloaded with this note's key, model and issue date. Any exception while opening
        /// it is shown as a message.
        /// </summary>
        private void hyperlinkButtonFinalizar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("FINALIZE A NOTA PELO GERENCIADOR DE NOTAS OU PELO CUSTOS/VALORES\n\nDeseja abrir o gerenciador de notas agora ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            { return; }
            try
            {
                VisualizaNFesControl tela = new VisualizaNFesControl();
                tela.CarregaNota(NfeMediator.NfeCurrent.chaveAcesso,
                    NfeMediator.NfeCurrent.modelo,
                    NfeMediator.NfeCurrent.dataEmissao);
                GerenciaAbas.ObtemGerenciaAbas().
                    NovaAba("Gerenciador de Notas", "", tela, 0 );
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERRO: " + ex.Message);
            }
        }

        private void hyperlinkButtonCustoVenda_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.ProdutosValCus();
        }

        private void hyperlinkButtonEtiquetas_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.ImprimirEtiquetas();
        }

        /// <summary>
        /// Acts only on the mensagemExibida notification and dispatches on the message type; other
        /// types are ignored.
        /// </summary>
        private void mensagemControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "mensagemExibida") return;
            switch (mensagemControl1.Tipo)
            {
                case TipoMensagem.CarregarNFePilha:
                    CarregaNFePilha();
                    break;
                case TipoMensagem.AutorizaNFePilha:
                    AutorizaNFePilha();
                    break;
            }
        }

        /// <summary>
        /// Two-step load driven by the message control's counter. Step 0 only sets the progress
        /// text, and any later step does the loading. If the isolated storage settings already hold
        /// listaTipoDocumentoNFE, InicializarLocal is used; otherwise Inicializa is used.
        /// </summary>
        private void CarregaNFePilha()
        {
            int passo = mensagemControl1.Atual;
            switch (passo)
            {
                case 0:
                    mensagemControl1.Mensagem = "Carregando NF-e...";
                    break;
                default:
                    if (IsolatedStorageSettings.ApplicationSettings.Contains("listaTipoDocumentoNFE"))
                    {
                        _nfeMediator.InicializarLocal();
                    }
                    else
                    {
                        _nfeMediator.Inicializa();
                    }
                    
                    break;
            }
        }

        /// <summary>
        /// Same two-step pattern for authorization. Step 0 sets the text, and a later step calls
        /// Autorizar and then clears the message.
        /// </summary>
        private void AutorizaNFePilha()
        {
            int passo = mensagemControl1.Atual;
            switch (passo)
            {
                case 0:
                    mensagemControl1.Mensagem = "Autorizando NF-e...";
                    break;
                default:
                    _nfeMediator.Autorizar();
                    mensagemControl1.Mensagem = "";
                    break;
            }
        }

        private void hyperlinkButtonProximo_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.ProximoItem();
        }

        private void hyperlinkButtonAnterior_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.AnteriorItem();
        }

        private void hyperlinkButtonImprimirRecibo_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.ImprimirRecibo();
        }

        private void hyperlinkButtonImprimirProdutos_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.ImprimirProdutos();
        }

        /// <summary>
        /// Removes the item shown in the editor. While items remain, the editor then moves to the
        /// previous one via AnteriorItem.
        /// </summary>
        private void hyperlinkButtonRemoveItem2_Click(object sender, RoutedEventArgs e)
        {
            if (itemProdNFeControl1 != null && itemProdNFeControl1.ItemCurrent != null)
            {
                _nfeMediator.RemoverItem(itemProdNFeControl1.ItemCurrent);
                if (_nfeMediator != null
                    && _nfeMediator.NfeCurrent != null &&
                    _nfeMediator.NfeCurrent.ItensNFE.Count > 0)
                {
                    _nfeMediator.AnteriorItem();
                }
            }
        }

        /// <summary>
        /// Shared GotFocus handler that selects the whole text of the TextBox that raised it, so
        /// typing replaces the value.
        /// </summary>
        private void textBox6_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox txtsender = sender as TextBox;
            txtsender.SelectAll();
        }

        /// <summary>
        /// Navegar is given the field before and the field after the current one. These handlers
        /// chain emitter, recipient, nature of operation, model, textBox6_n_, textBox7_n_, the two
        /// date pickers and the time picker, and the time picker leads back to the emitter.
        /// </summary>
        private void buscaNaturezaOperacaoNFeAutoComplete1_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(this.buscaPessoaAutoCompleteControl2, this.comboBoxModelo, e);
        }

        private void textBoxNatureza_n__KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(this.buscaPessoaAutoCompleteControl2, this.comboBoxModelo, e);
        }

        /// <summary>
        /// The field before textBox6_n_ depends on whether the nature-of-operation autocomplete is
        /// visible. When it is hidden, the recipient search takes its place.
        /// </summary>
        private void textBox6_KeyUp(object sender, KeyEventArgs e)
        {
            if (buscaNaturezaOperacaoNFeAutoComplete1.Visibility == Visibility.Visible)
            {
                ManipulaTabNav.Navegar(buscaNaturezaOperacaoNFeAutoComplete1, textBox7_n_, e);
            } 
            else
            {
                ManipulaTabNav.Navegar(buscaPessoaAutoCompleteControl2, textBox7_n_, e);
            }
        }

        private void textBox7_KeyUp(object sender, KeyEventArgs e)
        {

            ManipulaTabNav.Navegar(this.textBox6_n_, this.datePicker1, e);
        }

        private void datePicker1_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox7_n_, this.datePickerData, e);
        }

        private void datePickerData_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(this.datePicker1, this.timePickerHora, e);
        }

        private void timePickerHora_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(datePickerData, this.buscaPessoaAutoCompleteControl1, e);
        }

        /// <summary>
        /// null is passed as the field before, because the emitter search starts the chain.
        /// </summary>
        private void buscaPessoaAutoCompleteControl1_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(null, this.buscaPessoaAutoCompleteControl2, e);
        }

        private void buscaPessoaAutoCompleteControl2_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(this.buscaPessoaAutoCompleteControl1, this.buscaNaturezaOperacaoNFeAutoComplete1, e);
        }

        /// <summary>
        /// The mediator refreshes the current item only while the item tab (index 1) is selected.
        /// </summary>
        private void dataGridItensProdAddEditItem_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                _nfeMediator.AtualizaAtual();
            }
        }

        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            NFeUtil.CalcularTotaisNota(NfeMediator.NfeCurrent);
        }

        private void hyperlinkButtonRemoveEditItem_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.RemoverItemTelaEdicao();
        }

        /// <summary>
        /// Function-key shortcuts apply only on the item tab and only when the note's status is 1
        /// or 5. Each key first focuses the product search. F2 validates, F3 recalculates bases, F4
        /// starts a new item and F5 removes one; these are queued through the dispatcher so they
        /// run after that focus change. F9 recalculates totals at once.
        /// </summary>
        private void UserControl_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (tabControl1.SelectedIndex == 1 && NfeMediator.NfeCurrent != null && (NfeMediator.NfeCurrent.idStatusNFE == 1 || NfeMediator.NfeCurrent.idStatusNFE == 5))
            {
                if (e.Key == Key.F2)
                {
                    itemProdNFeControl1.buscaProdutosAutoCompleteControl1.Focus();
                    Dispatcher.BeginInvoke(ValidarItemProd);
                }
                else if (e.Key == Key.F3)
                {
                    itemProdNFeControl1.buscaProdutosAutoCompleteControl1.Focus();
                    Dispatcher.BeginInvoke(_nfeMediator.AtualizaBaseCalculoProd);
                }
                else if (e.Key == Key.F4)
                {
                    itemProdNFeControl1.buscaProdutosAutoCompleteControl1.Focus();
                    Dispatcher.BeginInvoke(_nfeMediator.NovoItemProd);
                }
                else if (e.Key == Key.F5)
                {
                    itemProdNFeControl1.buscaProdutosAutoCompleteControl1.Focus();
                    Dispatcher.BeginInvoke(_nfeMediator.RemoverItemF5);
                }
                else if (e.Key == Key.F9)
                {
                    itemProdNFeControl1.buscaProdutosAutoCompleteControl1.Focus();
                    NFeUtil.CalcularTotaisNota(NfeMediator.NfeCurrent);
                }
            }
        }

        private void hyperlinkButtonNovaDuplicata_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.NovaDuplicata();
        }

        /// <summary>
        /// Totals are recalculated first, so the series window starts from the current totalNota.
        /// </summary>
        private void hyperlinkButtonAddDuplicataSerie_Click(object sender, RoutedEventArgs e)
        {
            NFeUtil.CalcularTotaisNota(NfeMediator.NfeCurrent);
            AddDuplicataSerieWindow tela = new AddDuplicataSerieWindow();
            tela.Closed += tela_Closed;
            tela.Valor = NfeMediator.NfeCurrent.totalNota;
            tela.Show(); 
        }

        /// <summary>
        /// Only a confirmed window passes its list to IncluirSerieDuplicatas.
        /// </summary>
        void tela_Closed(object sender, EventArgs e)
        {
            AddDuplicataSerieWindow tela = sender as AddDuplicataSerieWindow;
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                NfeMediator.IncluirSerieDuplicatas(tela.Lista);
            }
        }

        private void hyperlinkButtonAtualziarBaseCalculo_Click(object sender, RoutedEventArgs e)
        {
            NfeMediator.AtualizaBaseCalculoItensNFe();
        }

        private void comboBoxModelo_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(this.buscaNaturezaOperacaoNFeAutoComplete1, this.textBox6_n_, e);
        }

        /// <summary>
        /// Every model change asks for the next number. The null checks cover notifications raised
        /// before the mediator exists. 55 shows payments and duplicates, 65 hides duplicates, and
        /// 01 hides payments. Any other value leaves title and panels as they were.
        /// </summary>
        private void comboBoxModelo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(_nfeMediator!=null && comboBoxModelo!=null)
            {
                _nfeMediator.GetProximoNumeroNFe();
            }
            if(Convert.ToString(this.comboBoxModelo.SelectedValue)=="55")
            {
                this.tituloControl1.Titulo = "NF-e (55)";
                this.gridPag.Visibility = Visibility.Visible;
                this.gridDuplicata.Visibility = Visibility.Visible;
            }
            else if (Convert.ToString(this.comboBoxModelo.SelectedValue) == "65")
            {
                this.tituloControl1.Titulo = "NFC-e (65)";
                this.gridDuplicata.Visibility = Visibility.Collapsed;
                this.gridPag.Visibility = Visibility.Visible;
            }
            else if (Convert.ToString(this.comboBoxModelo.SelectedValue) == "01")
            {
                this.tituloControl1.Titulo = "Nota Manual";
                this.gridPag.Visibility = Visibility.Collapsed;
                this.gridDuplicata.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Prints only event rows whose tipoEvento is 110110. Any other type, or an empty path from
        /// GetCartaCorrecao, ends with a message. The document opens in an 800 by 480 child window,
        /// and its browser control navigates after the window is shown.
        /// </summary>
        private void printEvento_n__Click(object sender, RoutedEventArgs e)
        {
            if (this.dataGrid4.SelectedItem == null)
            { return; }

            TransmiteNFE tNFe = this.dataGrid4.SelectedItem as TransmiteNFE;

            if(tNFe.tipoEvento != "110110")
            {
                MessageBox.Show("Evento não pode ser impresso");
                return;
            }

            UtilImpressao util = new UtilImpressao();
            string caminho = util.GetCartaCorrecao(_nfeMediator.NfeCurrent, tNFe);

            if(string.IsNullOrEmpty(caminho))
            {
                MessageBox.Show("Não foi possível imprimir a carta de correção");
                return;
            }

            ChildWindow newChild = new ChildWindow();
            newChild.Title = "Imprimir Carta de Correção";
            newChild.Width = 800;
            newChild.Height = 480;
            FentaNia.Navegador.NavegadorWebControl navegador = new FentaNia.Navegador.NavegadorWebControl();
            navegador.EscondeEndereco();
            newChild.Content = navegador;                      
            newChild.Show();
            navegador.NavegarHTML(caminho);
        }

        /// <summary>
        /// Assigns the emitter search's own current id back to IdPessoa, repeating whatever that
        /// setter does for the same person.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            if (buscaPessoaAutoCompleteControl1.Current != null)
            {
                buscaPessoaAutoCompleteControl1.IdPessoa = buscaPessoaAutoCompleteControl1.Current.idPessoa;
            }
        }

        /// <summary>
        /// Same reassignment for the recipient search.
        /// </summary>
        private void HyperlinkButton_Click_2(object sender, RoutedEventArgs e)
        {
            if (buscaPessoaAutoCompleteControl2.Current != null)
            {
                buscaPessoaAutoCompleteControl2.IdPessoa = buscaPessoaAutoCompleteControl2.Current.idPessoa;
            }
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        /// <summary>
        /// Case-insensitive substring search over product code, both EAN codes, NCM and
        /// description. Every match is made current in turn, so the last matching item ends up
        /// selected. For example, if items 2 and 5 contain the text, item 5 is current. Scroll
        /// errors are swallowed. The box keeps focus with its text selected for the next search.
        /// </summary>
        private void BuscarItem()
        {
            string texto = txtBuscaItem.Text.ToLower();

            foreach (ItensNFE item in this.itensNFEViewSource.View)
            {
                if (item.codigoProduto.ToLower().Contains(texto) ||
                    item.codigoEANComercial.ToLower().Contains(texto) ||
                     item.codigoEANTributada.ToLower().Contains(texto) ||
                      item.codigoNCM.ToLower().Contains(texto) ||
                      item.descricaoProduto.ToLower().Contains(texto))
                {
                    this.itensNFEViewSource.View.MoveCurrentTo(item);
                    try
                    {
                      dataGrid1.ScrollIntoView(item, dataGrid1.Columns[0]);
                    }
                    catch
                    { }
                }
            }
            this.txtBuscaItem.SelectAll();
            this.txtBuscaItem.Focus();
        }

        /// <summary>
        /// Enter runs the search and Escape clears the search text.
        /// </summary>
        private void txtBuscaItem_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                BuscarItem();
            } else if (e.Key == Key.Escape)
            {
                txtBuscaItem.Text = "";
            }
        }

        /// <summary>
        /// A null selection leaves codigoRegimeTributario unchanged, unlike the unguarded combos
        /// above.
        /// </summary>
        private void comboBoxRegimeTributario_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.comboBoxRegimeTributario.SelectedValue != null)
                NfeMediator.NfeCurrent.codigoRegimeTributario = Convert.ToInt32(this.comboBoxRegimeTributario.SelectedValue);
        }

        private void comboBoxDestinoNFE_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.comboBoxDestino.SelectedValue != null)   
                NfeMediator.NfeCurrent.idDestinoNFE = Convert.ToInt32(this.comboBoxDestino.SelectedValue);
        }

        private void comboBoxIdentificaPresencialNFE_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.comboBoxIdentificaPresencialNFE.SelectedValue != null)
                NfeMediator.NfeCurrent.idIdentificaPresencialNFE = Convert.ToInt32(this.comboBoxIdentificaPresencialNFE.SelectedValue);
        }

        /// <summary>
        /// Totals are recalculated, with the extra true flag, before the payment is added. With no
        /// selection, form and card brand both default to 1. Authorization, CNPJ and value go to
        /// AddPagNFCe as raw text.
        /// </summary>
        private void buttonAddNFCe_Click(object sender, RoutedEventArgs e)
        {
            NFeUtil.CalcularTotaisNota(NfeMediator.NfeCurrent, true);
            int idForma = 1;
            int idBandeira = 1;
            if (this.comboBoxFormaPagNFCe.SelectedValue != null)
                idForma = (this.comboBoxFormaPagNFCe.SelectedValue as DraleRio.Models.FormaPagamentoNFCe).idFormaPagamentoNFCe;

            if (this.comboBoxBandeiraNFCe.SelectedValue != null)
                idBandeira = (this.comboBoxBandeiraNFCe.SelectedValue as DraleRio.MyModels.ListaDado).Id;

            _nfeMediator.AddPagNFCe(idForma, idBandeira, txtAutorizacaoNFCe.Text, txtCNPJNFCe.Text, txtValNFCe.Text);
        }

        private void buttonDelNFCe_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.DelPagNFCe();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.AddRef();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            _nfeMediator.DelRef();
        }

        /// <summary>
        /// Copies the referenced note's access key only when a row is selected and the key is not
        /// empty.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            if (dataGridRef.SelectedItem == null)
            { return; }

            var arq = dataGridRef.SelectedItem as ArquivosNFE;
            if(arq!=null && !String.IsNullOrEmpty(arq.chaveAcessoNFe))
            {
                Clipboard.SetText(arq.chaveAcessoNFe);
            }
        }

        /// <summary>
        /// Both Enter and LostFocus apply the discount, so pressing Enter and then leaving the box
        /// runs the split twice with the same amount.
        /// </summary>
        private void txtAplicarDesconto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                AplicarDesconto();
              
            }
        }

        private void txtAplicarDesconto_LostFocus(object sender, RoutedEventArgs e)
        {
            AplicarDesconto();
        }

        /// <summary>
        /// Spreads the typed discount over the items in proportion to totalComercial. Each share is
        /// rounded to 2 places, and the last item takes the remainder, so the shares add up
        /// exactly. Example: 10.00 over a total of 300.00 with items of 100.00 and 200.00 gives a
        /// factor of 0.0333…, 3.33 to the first item and 10.00 − 3.33 = 6.67 to the last.
        /// </summary>
        void AplicarDesconto()
        {
            // Runs only while the discount box is enabled and editable.
            if (this.txtAplicarDesconto.IsEnabled && !this.txtAplicarDesconto.IsReadOnly)
            {
                // Totals are recalculated first, so totalProdutosServicos reflects the current
                // items before it is used as the base.
                NFeUtil.CalcularTotaisNota(NfeMediator.NfeCurrent);
                decimal desconto = 0;
                // Text that does not parse leaves desconto at 0, which takes the reset branch
                // below.
                decimal.TryParse(txtAplicarDesconto.Text, out desconto);
                if (desconto > 0)
                {
                    // A discount equal to or above the products total is ignored without changing
                    // any item. This also keeps a zero total from reaching the division.
                    if (desconto >= NfeMediator.NfeCurrent.totalProdutosServicos)
                    {
                        return;
                    }
                    decimal totalValido = NfeMediator.NfeCurrent.totalProdutosServicos;
                    decimal percParcial = (((desconto * 100) / totalValido) / 100);
                    decimal contador = 0;
                    int posicao = 0;
                    foreach (ItensNFE item in NfeMediator.NfeCurrent.ItensNFE)
                    {
                        // With a single item, position 0 is already the last one, so that item
                        // receives the whole discount.
                        if (posicao == (NfeMediator.NfeCurrent.ItensNFE.Count - 1))
                        {
                            item.totalDesconto = (desconto - contador);
                        }
                        else
                        {
                            item.totalDesconto = (item.totalComercial * percParcial);
                            // Decimal.Round with two places rounds exact midpoints to the even
                            // digit.
                            item.totalDesconto = Decimal.Round(item.totalDesconto, 2);
                            contador = contador + item.totalDesconto;
                        }
                        posicao++;
                    }
                }
                else
                {
                    // Zero, negative or unparsable input clears every item's discount.
                    foreach (ItensNFE item in NfeMediator.NfeCurrent.ItensNFE)
                    {
                        item.totalDesconto = Decimal.Zero;
                    }
                }
                // Totals are recalculated again so the note reflects the new item discounts.
                NFeUtil.CalcularTotaisNota(NfeMediator.NfeCurrent);
            }
        }
        #region Frete
        private void txtAplicarFrete_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                AplicarFrete();
            }
        }
        private void txtAplicarFrete_LostFocus(object sender, RoutedEventArgs e)
        {
            AplicarFrete();
        }

        /// <summary>
        /// Same proportional split as AplicarDesconto, applied to totalFrete. There is no upper
        /// limit; only a non-positive products total stops it before the division. The gate reads
        /// the discount box's enabled and read-only state.
        /// </summary>
        void AplicarFrete()
        {
            if (this.txtAplicarDesconto.IsEnabled && !this.txtAplicarDesconto.IsReadOnly)
            {
                NFeUtil.CalcularTotaisNota(NfeMediator.NfeCurrent);
                decimal frete = 0;
                decimal.TryParse(txtAplicarFrete.Text, out frete);
                if (frete > 0)
                {
                    decimal totalValido = NfeMediator.NfeCurrent.totalProdutosServicos;
                    if (totalValido <= 0)
                    {
                        return;
                    }
                    // Example: freight 15.00 over 300.00 gives 0.05, so a 100.00 item gets 5.00
                    // and the last item gets 15.00 minus the earlier shares.
                    decimal percParcial = (((frete * 100) / totalValido) / 100);
                    decimal contador = 0;
                    int posicao = 0;
                    foreach (ItensNFE item in NfeMediator.NfeCurrent.ItensNFE)
                    {
                        if (posicao == (NfeMediator.NfeCurrent.ItensNFE.Count - 1))
                        {
                            item.totalFrete = (frete - contador);
                        }
                        else
                        {
                            item.totalFrete = (item.totalComercial * percParcial);
                            item.totalFrete = Decimal.Round(item.totalFrete, 2);
                            contador = contador + item.totalFrete;
                        }
                        posicao++;
                    }
                }
                else
                {
                    foreach (ItensNFE item in NfeMediator.NfeCurrent.ItensNFE)
                    {
                        item.totalFrete = Decimal.Zero;
                    }
                }
                NFeUtil.CalcularTotaisNota(NfeMediator.NfeCurrent);
            }
        }

        #endregion

        private void HyperlinkButton_Click_3(object sender, RoutedEventArgs e)
        {
          // The item selection window opens only for status 1 or 5. It works on the same note and
          // mediator instance, so its changes apply to this screen's note.
          if(NfeMediator.NfeCurrent.idStatusNFE != 1 && NfeMediator.NfeCurrent.idStatusNFE != 5)
          { return; }

          SelItemNFeWindow tela = new SelItemNFeWindow();
          tela.NfeCurrent = this._nfeMediator.NfeCurrent;
          tela.NfeMediator = this._nfeMediator;
          tela.Show();
        }

        /// <summary>
        /// Makes textBox6_n_ and textBox7_n_ editable.
        /// </summary>
        private void HyperlinkButton_Click_4(object sender, RoutedEventArgs e)
        {
            this.textBox7_n_.IsReadOnly = false;
            this.textBox6_n_.IsReadOnly = false;
        }

        /// <summary>
        /// A pickup address needs an emitter first. The dialog opens on that person's addresses
        /// with the current docRetirada preset.
        /// </summary>
        private void ButtonEndEmi_Click(object sender, RoutedEventArgs e)
        {
            if(_nfeMediator.NfeCurrent.idPessoaEmitente==null || _nfeMediator.NfeCurrent.idPessoaEmitente<=0)
            {
	         MessageBox.Show("ESCOLHA O EMITENTE DA NOTA, ANTES DE DEFINIR O ENDEREÇO DE RETIRADA");
             return;
            }
            if (enderecosCadastrados == null)
            {
                enderecosCadastrados = new EnderecosCadastrados();
            }
            EnderecosChildWindow tela = new EnderecosChildWindow();
            tela.ExibirDocRef();
            tela.IdPessoa = Convert.ToInt32(_nfeMediator.NfeCurrent.idPessoaEmitente);
            tela.DocRef = _nfeMediator.NfeCurrent.docRetirada;
            tela.Closed += telaEndEmi_Closed;            
            tela.Show();
        }

        /// <summary>
        /// On confirmation, the chosen address id (if any) and the document text are stored and
        /// shown on the button, with 0 when no address id is set. Closing any other way clears both
        /// fields and resets the button, dropping an address defined earlier.
        /// </summary>
        private void telaEndEmi_Closed(object sender, EventArgs e)
        {
            var tela = sender as EnderecosChildWindow;
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                if (tela.EnderecoCurrent != null)
                {
                    _nfeMediator.NfeCurrent.idLocalRetiradaEmitente = tela.EnderecoCurrent.idEnderecos;
                }
                _nfeMediator.NfeCurrent.docRetirada = tela.DocRef;

                // enderecosCadastrados is non-null here because ButtonEndEmi_Click creates it
                // before opening the dialog.
                enderecosCadastrados.BuscaEnderecos(_nfeMediator.NfeCurrent.idPessoaEmitente.ToString());

                btnEndRet.Content = "ENDEREÇO DE RETIRADA DEFINIDO ("
                    + (_nfeMediator.NfeCurrent.idLocalRetiradaEmitente ?? 0) + " - " + tela.DocRef +")";
            }
           else
            {
                btnEndRet.Content = "OUTRO ENDEREÇO RETIRADA";
                _nfeMediator.NfeCurrent.idLocalRetiradaEmitente = null;
                _nfeMediator.NfeCurrent.docRetirada = null;
            }
        }

        /// <summary>
        /// A delivery address needs a recipient first. The dialog opens on that person's addresses
        /// with the current docEntrega preset.
        /// </summary>
        private void ButtonEndDest_Click(object sender, RoutedEventArgs e)
        {
            if (_nfeMediator.NfeCurrent.idPessoaDestinatario == null || _nfeMediator.NfeCurrent.idPessoaDestinatario <= 0)
            {
                MessageBox.Show("ESCOLHA O DESTINATÁRIO DA NOTA, ANTES DE DEFINIR O ENDEREÇO DE ENTREGA");
                return;
            }
            if (enderecosCadastrados == null)
            {
                enderecosCadastrados = new EnderecosCadastrados();
            }
            EnderecosChildWindow tela = new EnderecosChildWindow();
            tela.ExibirDocRef();
            tela.IdPessoa = Convert.ToInt32(_nfeMediator.NfeCurrent.idPessoaDestinatario);
            tela.DocRef = _nfeMediator.NfeCurrent.docEntrega;
            tela.Closed += telaEndCli_Closed;
            tela.Show();
        }

        /// <summary>
        /// Same rules as the pickup handler, applied to idLocalEntregaDestinatario and docEntrega.
        /// </summary>
        private void telaEndCli_Closed(object sender, EventArgs e)
        {
            var tela = sender as EnderecosChildWindow;
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                if (tela.EnderecoCurrent != null)
                {
                    _nfeMediator.NfeCurrent.idLocalEntregaDestinatario = tela.EnderecoCurrent.idEnderecos;
                }
                _nfeMediator.NfeCurrent.docEntrega= tela.DocRef;

                enderecosCadastrados.BuscaEnderecos(_nfeMediator.NfeCurrent.idPessoaDestinatario.ToString());

                btnEndEnt.Content = "ENDEREÇO DE ENTREGA DEFINIDO ("
                    + (_nfeMediator.NfeCurrent.idLocalEntregaDestinatario ?? 0) + " - " + tela.DocRef + ")";
            }
            else
            {
                btnEndEnt.Content = "OUTRO ENDEREÇO ENTREGA";
                _nfeMediator.NfeCurrent.idLocalEntregaDestinatario = null;
                _nfeMediator.NfeCurrent.docEntrega = null;
        
            }
        }
        #region OutrasDesp
        private void txtAplicarOutras_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                AplicarOutrasDesp();
            }
        }
        private void txtAplicarOutras_LostFocus(object sender, RoutedEventArgs e)
        {
            AplicarOutrasDesp();
        }

        /// <summary>
        /// Same proportional split applied to totalOutrasDespesas, with no upper limit. A
        /// non-positive products total stops it, and it uses the same gate on the discount box.
        /// </summary>
        void AplicarOutrasDesp()
        {
            if (this.txtAplicarDesconto.IsEnabled && !this.txtAplicarDesconto.IsReadOnly)
            {
                NFeUtil.CalcularTotaisNota(NfeMediator.NfeCurrent);
                decimal outras = 0;
                decimal.TryParse(txtAplicarOutras.Text, out outras);
                if (outras > 0)
                {
                    decimal totalValido = NfeMediator.NfeCurrent.totalProdutosServicos;
                    if (totalValido <= 0)
                    {
                        return;
                    }
                    // Example: 6.00 over 300.00 gives 0.02, so a 100.00 item gets 2.00 before the
                    // last item takes the remainder.
                    decimal percParcial = (((outras * 100) / totalValido) / 100);
                    decimal contador = 0;
                    int posicao = 0;
                    foreach (ItensNFE item in NfeMediator.NfeCurrent.ItensNFE)
                    {
                        if (posicao == (NfeMediator.NfeCurrent.ItensNFE.Count - 1))
                        {
                            item.totalOutrasDespesas = (outras - contador);
                        }
                        else
                        {
                            item.totalOutrasDespesas = (item.totalComercial * percParcial);
                            item.totalOutrasDespesas = Decimal.Round(item.totalOutrasDespesas, 2);
                            contador = contador + item.totalOutrasDespesas;
                        }
                        posicao++;
                    }
                }
                else
                {
                    foreach (ItensNFE item in NfeMediator.NfeCurrent.ItensNFE)
                    {
                        item.totalOutrasDespesas = Decimal.Zero;
                    }
                }
                NFeUtil.CalcularTotaisNota(NfeMediator.NfeCurrent);
            }
                
        }
#endregion
        #region PedCompra
        private void txtAplicarPedCompra_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                AplicarPedCompra();
            }
        }

        private void txtAplicarPedCompra_LostFocus(object sender, RoutedEventArgs e)
        {
            AplicarPedCompra();
        }

        /// <summary>
        /// There is no gate here. Every item gets the typed purchase order text, even an empty one,
        /// and its own item number as numeroItemPedCompra.
        /// </summary>
        void AplicarPedCompra()
        {
            foreach (ItensNFE Item in NfeMediator.NfeCurrent.ItensNFE)
            {
                Item.pedCompra = txtAplicarPedCompra.Text;
                Item.numeroItemPedCompra = Item.item;
            }
        }  
        #endregion

        private void hyperlinkButtonRemoverIPI_Click(object sender, RoutedEventArgs e)
        {
            _nfeMediator.RemoverTodosIPI();
        }

        /// <summary>
        /// Fills the form-of-payment combo in the first column only when it has no ItemsSource yet,
        /// so a loaded row keeps its list.
        /// </summary>
        private void dataGridPagNFCe_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            ComboBox combo = this.dataGridPagNFCe.Columns[0].GetCellContent(e.Row) as ComboBox;
            if (combo.ItemsSource == null)
            {
                combo.ItemsSource = Util.GetFormaPag();
            }
        }

        /// <summary>
        /// Renumbers item from 1 in the collection's current order; for example, three items become
        /// 1, 2 and 3 whatever their previous numbers.
        /// </summary>
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            int i = 1;
            foreach(ItensNFE iten in NfeMediator.NfeCurrent.ItensNFE)
            {
                iten.item = i;
                i++;
            }
        }

    }
}
