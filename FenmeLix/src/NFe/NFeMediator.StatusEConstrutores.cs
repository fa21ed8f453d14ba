/*
 * Connects an NFE to the NFeControl screen and keeps the screen's buttons and panels in step with
 * the note's status and model. The constructors either take an NFE directly or start an
 * asynchronous load by id or access key, which finishes in LoadNFECompleto. In every path the NFE
 * ends up in NfeCurrent, the child-control PropertyChanged handlers get hooked, and the current
 * company's certificate and password are stored in _certificado and senhaCertificado, either at
 * once or after the password window closes in tela_Closed. CarregaStatusNota and
 * CarregaStatusModelo read NfeCurrent and turn its status into visibility and enabled flags. The
 * handlers copy autocomplete choices into _itemCurrent or start a save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DraleRio.Models;
using SiComponentes.Controls.CFOP;
using SiComponentes.Controls.NCM;
using System.Windows;
using SiComponentes.Controls.Produtos;
using System.Windows.Controls;
using SiUtilVisual;
using ZenviRix.Services;
using DraleRio;
using MeldaVik;
using SiComponentes.Controls.NFe;
using System.Windows.Browser;
using FentaNia.Dicionarios;
using FentaNia.Abas;
using System.ServiceModel.DomainServices.Client;


namespace FenmeLix.NFe
{
    public partial class NFeMediator : INotifyPropertyChanged
    {
        /// <summary>
        /// Sets the editing commands from idStatusNFE. Status 1 leaves the note fully editable.
        /// Status 2 locks input but offers printing and Modificar. Statuses 3, 4, 100, 150 and 200
        /// lock everything. Any other value matches no case, so only the lines before and after the
        /// switch run, and every other control keeps its previous state.
        /// </summary>
        void CarregaStatusModelo()
        {
            if (_userControlNFE != null)
            {
                _userControlNFE.chkAutoSave.Visibility = Visibility.Collapsed;
            }
            // The header info grid starts hidden here. CarregaStatusNota is where it gets shown.
            _userControlNFE.gridInfoCab.Visibility = Visibility.Collapsed;
            switch (NfeCurrent.idStatusNFE)
            {
                // Shows every add, edit and remove command for items, volumes and duplicatas, plus
                // the three search grids. AtivaDesativa with true then enables the inputs under
                // LayoutRoot.
                case 1://EM PREENCHIMENTO
                    _userControlNFE.chkAutoSave.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonNovoItem.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = Visibility.Visible;
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = true;
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCustoVenda.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility = Visibility.Collapsed;
                    _userControlNFE.gridBuscaEmitente.Visibility = Visibility.Visible;
                    _userControlNFE.gridBuscaDestinatario.Visibility = Visibility.Visible;
                    _userControlNFE.gridBuscaTransportadora.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonValidar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAssinar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonModificar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddItem.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonEditItem.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonRemoveItem.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility = Visibility.Visible;
                    _userControlNFE.HyperlinkImportItem.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAddVolume.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonEditVolume.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonRemoveVolume.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAddDuplicata.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonEditDuplicata.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility = Visibility.Visible;
                    FentaNia.Helpers.ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, true);
                    break;
                // Unlike status 1 and the locked statuses, this branch never touches chkAutoSave
                // or the emitente, destinatario and transportadora search grids. chkAutoSave stays
                // collapsed from the line before the switch, and the search grids keep whatever
                // visibility they had before this call.
                case 2:
                    _userControlNFE.hyperlinkButtonNovoItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = false;
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonCustoVenda.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonValidar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonModificar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAssinar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonEditItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility = Visibility.Collapsed;
                    _userControlNFE.HyperlinkImportItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddVolume.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonEditVolume.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveVolume.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddDuplicata.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonEditDuplicata.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility = Visibility.Collapsed;
                    // Passing false disables the data-entry controls under LayoutRoot, so the note
                    // stays read-only while the print commands above remain reachable.
                    FentaNia.Helpers.ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, false);
                    break;
                // These statuses share one fully locked layout. hyperlinkButtonNovoItem and
                // hyperlinkButtonRemoveEditItem are not set here, so they keep their earlier
                // visibility.
                case 3:
                case 4:
                case 100:
                case 150:
                case 200:
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = false;
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCustoVenda.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility = Visibility.Collapsed;
                    _userControlNFE.gridBuscaEmitente.Visibility = Visibility.Collapsed;
                    _userControlNFE.gridBuscaDestinatario.Visibility = Visibility.Collapsed;
                    _userControlNFE.gridBuscaTransportadora.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAssinar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonValidar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonModificar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonEditItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility = Visibility.Collapsed;
                    _userControlNFE.HyperlinkImportItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddVolume.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonEditVolume.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveVolume.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddDuplicata.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonEditDuplicata.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility = Visibility.Collapsed;
                    FentaNia.Helpers.ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, false);
                    break;
            }
            // Runs after the switch, so it overrides whatever visibility the case gave the cancel
            // button. The button shows only for a finalized note with a null or empty
            // motivoCancelamento. Example: status 3, finalizada true, motivoCancelamento "" shows
            // it, while any recorded motive hides it.
            if (NfeCurrent.finalizada && String.IsNullOrEmpty(NfeCurrent.motivoCancelamento))
            {
                _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Visible;
            }
            else
            {
                _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Collapsed;
            }
            // The transmissions grid is hidden for every status.
            _userControlNFE.gridTransmissoes.Visibility = Visibility.Collapsed;
            // The cancellation grid shows only for status 150. Every other status, including ones
            // the switch doesn't know, hides it.
            if (NfeCurrent.idStatusNFE == 150)
            {
                _userControlNFE.gridCancelamento.Visibility = Visibility.Visible;
            }
            else
            {
                _userControlNFE.gridCancelamento.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Builds the header view in a fixed order. First it shows the info grid and hides the
        /// search grids and Finalizar. Then it decides on Finalizar and runs the model-specific
        /// method. The finalized check runs last, so it can still hide Modificar after that method
        /// has set it.
        /// </summary>
        void CarregaStatusNota()
        {
            _userControlNFE.gridInfoCab.Visibility = Visibility.Visible;
            _userControlNFE.gridBuscaEmitente.Visibility = Visibility.Collapsed;
            _userControlNFE.gridBuscaDestinatario.Visibility = Visibility.Collapsed;
            _userControlNFE.gridBuscaTransportadora.Visibility = Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonFinalizar.Visibility = Visibility.Collapsed;
            // Finalizar needs a note that is not yet finalized. Model "55" or "65" also needs
            // status 100, and any other model needs status 2. Example: model "59" at status 2
            // shows it, but model "55" at status 2 matches neither branch and stays collapsed.
            if (!NfeCurrent.finalizada && (NfeCurrent.modelo == "55" ||
                NfeCurrent.modelo == "65") &&
                NfeCurrent.idStatusNFE == 100)
            {
                _userControlNFE.hyperlinkButtonFinalizar.Visibility = Visibility.Visible;
            }
            else if (!NfeCurrent.finalizada && NfeCurrent.modelo != "55" &&
                !NfeCurrent.finalizada && NfeCurrent.modelo != "65" &&
                NfeCurrent.idStatusNFE == 2)
            {
                _userControlNFE.hyperlinkButtonFinalizar.Visibility = Visibility.Visible;
            }
            // Picks the model-specific layout. "55" and "65" share one method and "59" has its
            // own. Any other value, including null, goes to CarregaStatusModelo01.
            if (NfeCurrent.modelo == "55" || NfeCurrent.modelo == "65")
            {
                CarregaStatusModelo55();
            }
            else if (NfeCurrent.modelo == "59")
            {
                CarregaStatusModelo59();
            }
            else
            {
                CarregaStatusModelo01();
            }
            // A note counts as finalized here only when naoFinalizar is false. In that case the
            // finalized panel shows, and Modificar is hidden no matter what the model method set.
            if (NfeCurrent.finalizada && !NfeCurrent.naoFinalizar)
            {
                _userControlNFE.gridNFeFinalizada.Visibility = Visibility.Visible;
                _userControlNFE.hyperlinkButtonModificar.Visibility = Visibility.Collapsed;
            }
            else
            {
                _userControlNFE.gridNFeFinalizada.Visibility = Visibility.Collapsed;
            }
        }

        UsuariosCadastrados usuariosCad = new UsuariosCadastrados();




        List<int> listaDicionariosCarregadosNFe = new List<int>();

        /// <summary>
        /// Used when the caller already holds the NFE. Setup is synchronous except for the optional
        /// certificate password window.
        /// </summary>
        public NFeMediator(NFE nfeCurrent, NFeControl userControlNFE, DadosContext contexto, ModoNFe modo)
        {
            _userControlNFE = userControlNFE;
            NfeCurrent = nfeCurrent;
            _contexto = contexto;
            // _contexto ends up as a new DadosContext rather than the one passed in, and the by-id
            // and by-key constructors do the same.
            _contexto = new DadosContext();
            this.modo = modo;
            // Each handler is removed before it is added. Removing a delegate that isn't attached
            // does nothing, and delegates compare equal only for the same instance and method.
            // Together these make sure this mediator's handlers are attached once per control.
            _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.PropertyChanged -= buscaProdutosAutoCompleteControl1_PropertyChanged;
            _userControlNFE.itemProdNFeControl1.buscaCFOPAutoCompleteBoxControl1.PropertyChanged -= buscaCFOPAutoCompleteBoxControl1_PropertyChanged;
            _userControlNFE.itemProdNFeControl1.nCMAutoCompleteControl1.PropertyChanged -= nCMAutoCompleteControl1_PropertyChanged;
            _userControlNFE.arquivoNFeControl1.PropertyChanged -= arquivoNFeControl1_PropertyChanged;

            _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.PropertyChanged += buscaProdutosAutoCompleteControl1_PropertyChanged;
            _userControlNFE.itemProdNFeControl1.buscaCFOPAutoCompleteBoxControl1.PropertyChanged += buscaCFOPAutoCompleteBoxControl1_PropertyChanged;
            _userControlNFE.itemProdNFeControl1.nCMAutoCompleteControl1.PropertyChanged += nCMAutoCompleteControl1_PropertyChanged;
            _userControlNFE.arquivoNFeControl1.PropertyChanged += arquivoNFeControl1_PropertyChanged;

            // With no current company, neither certificate field is set. If the company asks for a
            // password, the window opens without blocking, so the fields stay unset until
            // tela_Closed runs on a confirmed dialog.
            Empresas eCurrent = DicionariosCurrent.GetEmpresaCurrent();
            if (eCurrent != null)
            {
                if (eCurrent.pedirSenhaCertificado)
                {
                    SenhaCertificadoWindow senhaW = new SenhaCertificadoWindow();
                    senhaW.Closed += tela_Closed;
                    senhaW.EmpresaCurrent = eCurrent;
                    senhaW.Show();
                }
                else
                {
                    _certificado = eCurrent.certificadoDigital;
                    senhaCertificado = eCurrent.senhaCertificado;
                }
            }

        }



        /// <summary>
        /// Loads the note by id on its own DadosContext and leaves the rest of the setup to
        /// LoadNFECompleto. NfeCurrent stays unset, and no child-control handlers are hooked, until
        /// that callback runs. The callback also uses _userControlNFE, which this constructor
        /// assigns right after starting the load.
        /// </summary>
        public NFeMediator(int idNFE, NFeControl userControlNFE, DadosContext contexto, ModoNFe modo)
        {
            DadosContext _contextoCarregaNFe = new DadosContext();
            EntityQuery<NFE> queryNFe = _contextoCarregaNFe.GetNFEByIdQuery(idNFE);
            _contextoCarregaNFe.Load<NFE>(queryNFe, LoadNFECompleto, null);

            _userControlNFE = userControlNFE;
            _contexto = contexto;
            _contexto = new DadosContext();
            this.modo = modo;

        }


        /// <summary>
        /// Same as the by-id constructor, except the query looks the note up by access key.
        /// </summary>
        public NFeMediator(string chaveAcesso, NFeControl userControlNFE, DadosContext contexto, ModoNFe modo)
        {
            DadosContext _contextoCarregaNFe = new DadosContext();
            EntityQuery<NFE> queryNFe = _contextoCarregaNFe.GetNFEByChaveQuery(chaveAcesso);
            _contextoCarregaNFe.Load<NFE>(queryNFe, LoadNFECompleto, null);

            _userControlNFE = userControlNFE;
            _contexto = contexto;
            _contexto = new DadosContext();
            this.modo = modo;

        }

        /// <summary>
        /// Callback for both loading constructors. It repeats the first constructor's handler
        /// wiring and certificate step, then calls InicializacaoNfe. It does this only once, for
        /// the first entity returned.
        /// </summary>
        private void LoadNFECompleto(LoadOperation<NFE> e)
        {
            if (e.HasError)
            {
                // Marking the error as handled keeps the RIA load operation from rethrowing it.
                // The user sees a warning instead, and the mediator is left without a note.
                e.MarkErrorAsHandled();
                _userControlNFE.detalhesAvisoControl1.ExibeAviso("Ocorreu um erro ao obter a nota eletrônica", TipoMensagen.Erro);
                return;
            }
            else
            {
                // The loop acts as "first or none": the return inside it means later entities are
                // ignored. The code after the loop runs only when the query returned nothing.
                foreach (var item in e.Entities)
                {
                    NfeCurrent = item;

                    _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.PropertyChanged -= buscaProdutosAutoCompleteControl1_PropertyChanged;
                    _userControlNFE.itemProdNFeControl1.buscaCFOPAutoCompleteBoxControl1.PropertyChanged -= buscaCFOPAutoCompleteBoxControl1_PropertyChanged;
                    _userControlNFE.itemProdNFeControl1.nCMAutoCompleteControl1.PropertyChanged -= nCMAutoCompleteControl1_PropertyChanged;
                    _userControlNFE.arquivoNFeControl1.PropertyChanged -= arquivoNFeControl1_PropertyChanged;

                    _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.PropertyChanged += buscaProdutosAutoCompleteControl1_PropertyChanged;
                    _userControlNFE.itemProdNFeControl1.buscaCFOPAutoCompleteBoxControl1.PropertyChanged += buscaCFOPAutoCompleteBoxControl1_PropertyChanged;
                    _userControlNFE.itemProdNFeControl1.nCMAutoCompleteControl1.PropertyChanged += nCMAutoCompleteControl1_PropertyChanged;
                    _userControlNFE.arquivoNFeControl1.PropertyChanged += arquivoNFeControl1_PropertyChanged;

                    Empresas eAtual = DicionariosCurrent.GetEmpresaCurrent();
                    if (eAtual != null)
                    {
                        if (eAtual.pedirSenhaCertificado)
                        {
                            SenhaCertificadoWindow senhaW = new SenhaCertificadoWindow();
                            senhaW.Closed += tela_Closed;
                            senhaW.EmpresaCurrent = eAtual;
                            senhaW.Show();
                        }
                        else
                        {
                            _certificado = eAtual.certificadoDigital;
                            senhaCertificado = eAtual.senhaCertificado;
                        }
                    }

                    // Runs straight after the certificate step. If the password window was opened,
                    // it is still showing, so _certificado may not be set yet when initialization
                    // runs.
                    InicializacaoNfe();
                    return;
                }
                // No matching note was found, so the user is told and the current tab is closed.
                MessageBox.Show("NOTA NÃO LOCALIZADA");
                GerenciaAbas.ObtemGerenciaAbas().FecharAba();
            }
        }

        /// <summary>
        /// The file control asks for a save by raising PropertyChanged with "Salvar". That calls
        /// SalvarNFe with false, and other property names are ignored.
        /// </summary>
        void arquivoNFeControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Salvar")
            {
                SalvarNFe(false);
            }
        }

        public bool dentroChild = false;

        /// <summary>
        /// Runs when the certificate password window closes. If the dialog was cancelled or closed
        /// without a result, the user is told the company certificate won't be used and both
        /// certificate fields keep their previous values. If confirmed, the certificate and
        /// password are read from the window's EmpresaCurrent.
        /// </summary>
        void tela_Closed(object sender, EventArgs e)
        {
            SiComponentes.Controls.NFe.SenhaCertificadoWindow w = sender  as SiComponentes.Controls.NFe.SenhaCertificadoWindow;
            if (!w.DialogResult.HasValue ||
                !w.DialogResult.Value)
            {
                MessageBox.Show("Certificado Digital da empresa atual não será usado");
            }
            else
            {
                _certificado = w.EmpresaCurrent.certificadoDigital;
                senhaCertificado = w.EmpresaCurrent.senhaCertificado;
            }

        }

        /// <summary>
        /// Reacts only to "NCM". It copies the selected code into the current item, and a null
        /// selection leaves the item's code unchanged. _itemCurrent must be set before the user
        /// picks an NCM.
        /// </summary>
        void nCMAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NCMAutoCompleteControl control = sender as NCMAutoCompleteControl;

            if (e.PropertyName == "NCM")
            {
                if (control.Current != null)
                {
                    _itemCurrent.codigoNCM = control.Current.codigoNCM;
                }
            }

        }

        /// <summary>
        /// This control reports its choice under the property name "Current", not "CFOP". The copy
        /// follows the same rules as the NCM handler: a null selection is ignored and _itemCurrent
        /// must exist.
        /// </summary>
        void buscaCFOPAutoCompleteBoxControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            BuscaCFOPAutoCompleteBoxControl control = sender as BuscaCFOPAutoCompleteBoxControl;

            if (e.PropertyName == "Current")
            {
                if (control.Current != null)
                {
                    _itemCurrent.codigoCFOP = control.Current.codigoCFOP;
                }
            }
        }

        /// <summary>
        /// Each property name is checked on its own. "Produtos" with a non-null selection runs
        /// SelecionaProd, and a cleared selection does nothing. A cost-price change checks
        /// radioButton2, and a retail, wholesale or promotion price change checks radioButton1.
        /// </summary>
        void buscaProdutosAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Produtos")
            {
                if (_userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.Current != null)
                {
                    SelecionaProd();
                }
            }
            if (e.PropertyName == "valorCusto")
            {
                _userControlNFE.itemProdNFeControl1.radioButton2.IsChecked = true;
            }
            if (e.PropertyName == "valorVarejo" || e.PropertyName == "valorAtacado" || e.PropertyName == "valorPromocao")
            {
                _userControlNFE.itemProdNFeControl1.radioButton1.IsChecked = true;
            }
        }



    }
}
