/*
 * Sets which buttons, search grids and panels of the NF-e user control are shown or enabled, based
 * on the current note's status code and on which note model is in use. CarregaStatusModelo01 picks
 * one of three layouts through a switch on NfeCurrent.idStatusNFE, then applies cancellation rules
 * that read finalizada and motivoCancelamento. CarregaStatusModelo59 applies a single fixed layout
 * that changes only in whether the status is 150. Both methods write straight into _userControlNFE
 * and read NfeCurrent, fields shared across the partial class. Each call overwrites only the
 * properties it names, so anything it leaves untouched keeps whatever an earlier call set. Both
 * end by passing LayoutRoot.Children to ManipulaEntradaDados.AtivaDesativa with a flag.
 */
using System;
using DraleRio.Models;
using FenmeLix;
using FentaNia.Helpers;

namespace FenmeLix.NFe
{
    /// <summary>
    /// Mediator que esconde todas as atividades do NFeControl.
    /// </summary>
    public partial class NFeMediator
    {
        #region Funções
        /// <summary>
        /// Carrega o status da aplicação relativo a NFe Modelo 1 (Nota Fiscal Ecletronica)
        /// </summary>
        private void CarregaStatusModelo01()
        {
            //
            // Mantém o AutoSave nos dois modelos, desde que a aplicação cliente o habilite.
            //
            if (_userControlNFE != null)
                _userControlNFE.chkAutoSave.Visibility = System.Windows.Visibility.Collapsed;

            //
            // Esconde o topo da página em todos os modelos.
            //
            _userControlNFE.gridInfoCab.Visibility = System.Windows.Visibility.Collapsed;

            // Only the values 1, 2, 3, 4, 100, 150 and 200 have a case. Any other status runs none
            // of them, so the only changes made are the hidden header and AutoSave above and the
            // cancellation and transmission settings below; every other control stays as the
            // previous call left it. NfeCurrent is used here without a null test, and the null
            // test on _userControlNFE above covers only the AutoSave line. Both a current note and
            // the control must therefore be set before this method runs.
            switch (NfeCurrent.idStatusNFE)
            {
                //
                // Status especifico de cada modelo de nota.
                //
                case 1:
                    //
                    // Mantém o AutoSave nos dois modelos, desde que a aplicação cliente o habilite.
                    //
                    _userControlNFE.chkAutoSave.Visibility = System.Windows.Visibility.Visible;

                    //
                    // Exibe os itens que adicionam/editam/removem produtos na nota.
                    //
                    _userControlNFE.hyperlinkButtonNovoItem.Visibility = System.Windows.Visibility.Visible;
                    // Together with NovoItem, this pair is shown only in status 1. Status 2
                    // collapses both, and the 3–200 group does not set them at all, so for those
                    // statuses they keep whatever the last call left.
                    _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = System.Windows.Visibility.Visible;

                    //
                    // O tipo de nota de acordo com o responsavel "1 - ACERTE".
                    //
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = true;

                    //
                    // Etiquetas desabilitada.
                    //
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility = System.Windows.Visibility.Collapsed;

                    //
                    // Custo Venda desabilitado.
                    //
                    _userControlNFE.hyperlinkButtonCustoVenda.Visibility = System.Windows.Visibility.Collapsed;

                    //
                    // Imprimir Produtos da NF desabilitado.
                    //
                    _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility = System.Windows.Visibility.Collapsed;

                    //
                    // Escondo pesquisa em notas já finalizadas, tudo a partir de status "nota guardada".
                    //
                    _userControlNFE.gridBuscaEmitente.Visibility = System.Windows.Visibility.Visible;
                    // The emitter, recipient and carrier search grids are made visible only in
                    // status 1 and collapsed only in the 3–200 group. Status 2 does not set them,
                    // so a note that goes from status 1 to status 2 still shows all three grids.
                    _userControlNFE.gridBuscaDestinatario.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.gridBuscaTransportadora.Visibility = System.Windows.Visibility.Visible;

                    //
                    // Reativa os botões de acordo com cada  stuação de negócio da nota.
                    //
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = System.Windows.Visibility.Visible;
                    // Save and Validate both appear in status 1. In status 2 Validate stays
                    // visible but Save is collapsed, and the 3–200 group hides both.
                    _userControlNFE.hyperlinkButtonValidar.Visibility = System.Windows.Visibility.Visible;

                    //
                    // Escondo completamente quem não pertence a este status.
                    //
                    _userControlNFE.hyperlinkButtonAssinar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = System.Windows.Visibility.Collapsed;
                    // Imprimir and ImprimirRecibo are hidden while the note is still editable;
                    // status 2 is the only case that shows them.
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = System.Windows.Visibility.Collapsed;
                    // This assignment does not last. After the switch the cancel button is set
                    // again from finalizada and motivoCancelamento, for every status, and that
                    // later value is the one the user sees.
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonModificar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = System.Windows.Visibility.Collapsed;
                    // From here down the list shows controls instead of hiding them. The item,
                    // CFOP, ICMS, import, calculation-base, volume and duplicate actions are all
                    // made visible, and this is the same set that status 2 and the 3–200 group
                    // collapse.
                    _userControlNFE.hyperlinkButtonAddItem.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonEditItem.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonRemoveItem.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.HyperlinkImportItem.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAddVolume.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonEditVolume.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonRemoveVolume.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAddDuplicata.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonEditDuplicata.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility = System.Windows.Visibility.Visible;

                    //
                    // Ativa todos os controles da página.
                    //
                    ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, true);
                    // True is passed to AtivaDesativa only in this case of the method. Statuses 2,
                    // 3, 4, 100, 150 and 200 pass false, and an unlisted status makes no
                    // AtivaDesativa call at all.
                    break;

                // Status 2 locks the content, since the flag passed at the end of this case is
                // false, but it offers print, receipt, labels, sales cost, product printing,
                // Validate and Modificar. It is the only case in this method where Modificar,
                // Etiquetas, CustoVenda, ImprimirProdutos, Imprimir and ImprimirRecibo become
                // visible. AutoSave stays collapsed from the top of the method.
                case 2:
                    //
                    // Esconde os itens que adicionam/editam/removem produtos na nota.
                    //
                    _userControlNFE.hyperlinkButtonNovoItem.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = System.Windows.Visibility.Collapsed;

                    //
                    // O tipo de nota de acordo com o responsavel "1 - ACERTE".
                    //
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = false;

                    //
                    // Etiquetas habilitada.
                    //
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility = System.Windows.Visibility.Visible;

                    //
                    // Custo Venda habilitado.
                    //
                    _userControlNFE.hyperlinkButtonCustoVenda.Visibility = System.Windows.Visibility.Visible;

                    //
                    // Imprimir Produtos da NF habilitado.
                    //
                    _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility = System.Windows.Visibility.Visible;
                    
                    //
                    // Esconde os botões que não pertencem ao status desta nota.
                    //
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonValidar.Visibility = System.Windows.Visibility.Visible;
                    _userControlNFE.hyperlinkButtonModificar.Visibility = System.Windows.Visibility.Visible;
                    // The four lines above show their buttons. From Assinar down, every button in
                    // this list is collapsed, including the item, volume and duplicate actions
                    // that status 1 shows.
                    _userControlNFE.hyperlinkButtonAssinar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddItem.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonEditItem.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveItem.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility = System.Windows.Visibility.Collapsed;
                    // Import, calculation-base, volume and duplicate actions are collapsed here
                    // and in the 3–200 group, so only status 1 offers them in model 01.
                    _userControlNFE.HyperlinkImportItem.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddVolume.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonEditVolume.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveVolume.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddDuplicata.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonEditDuplicata.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility = System.Windows.Visibility.Collapsed;

                    //
                    // desativa todos os controles da página.
                    //
                    ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, false);
                    break;

                // Statuses 3, 4, 100, 150 and 200 share one layout. Every action button is
                // collapsed, the search grids are hidden, the nature-of-operation search is
                // disabled and the content is locked. The only thing that sets 150 apart is the
                // cancellation grid, which is shown by the test after the switch.
                case 3:
                case 4:
                case 100:
                case 150:
                case 200:
                    //
                    // O tipo de nota de acordo com o responsavel "1 - ACERTE".
                    //
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = false;

                    //
                    // Etiquetas desabilitada.
                    //
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility = System.Windows.Visibility.Collapsed;

                    //
                    // Custo Venda desabilitado.
                    //
                    _userControlNFE.hyperlinkButtonCustoVenda.Visibility = System.Windows.Visibility.Collapsed;

                    //
                    // Imprimir Produtos da NF desabilitado.
                    //
                    _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility = System.Windows.Visibility.Collapsed;

                    //
                    // Escondo pesquisa em notas já finalizadas, tudo a partir de status "nota guardada".
                    //
                    _userControlNFE.gridBuscaEmitente.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.gridBuscaDestinatario.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.gridBuscaTransportadora.Visibility = System.Windows.Visibility.Collapsed;

                    //
                    // Esconde os botões que não pertencem ao status desta nota.
                    //
                    _userControlNFE.hyperlinkButtonAssinar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = System.Windows.Visibility.Collapsed;
                    // Unlike status 2, this group also hides Validate, Imprimir, ImprimirRecibo
                    // and Modificar, so no action button set inside the switch stays visible.
                    // CancelarNota can still appear through the finalizada test after the switch.
                    _userControlNFE.hyperlinkButtonValidar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonModificar.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddItem.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonEditItem.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveItem.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility = System.Windows.Visibility.Collapsed;
                    // The nature-of-operation search, item import and all volume and duplicate
                    // actions end up disabled or collapsed for these five statuses, the same as in
                    // status 2.
                    _userControlNFE.HyperlinkImportItem.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddVolume.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonEditVolume.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveVolume.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddDuplicata.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonEditDuplicata.Visibility = System.Windows.Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility = System.Windows.Visibility.Collapsed;

                    //
                    // desativa todos os controles da página.
                    //
                    ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, false);
                    break;
            }

            //
            // Carrega a parte de transmissões de todos os status da NFe
            //
            if (NfeCurrent.finalizada && String.IsNullOrEmpty(NfeCurrent.motivoCancelamento))
            {
                // The button is shown whenever the note is finalised and has no cancellation
                // reason, whatever its status code. For example, status 100 with finalizada true
                // and an empty motivoCancelamento shows the button, while the same note with a
                // non-empty reason hides it. String.IsNullOrEmpty treats a null reason the same as
                // an empty one.
                _userControlNFE.hyperlinkButtonCancelarNota.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                // Any note that is not finalised, or that already has a reason recorded, ends with
                // the button collapsed. This includes status 1 notes and statuses that have no
                // case.
                _userControlNFE.hyperlinkButtonCancelarNota.Visibility = System.Windows.Visibility.Collapsed;
            }

            // In this model the transmissions grid is collapsed for every status, whereas the
            // model 59 method always shows it.
            _userControlNFE.gridTransmissoes.Visibility = System.Windows.Visibility.Collapsed;
            // Only status 150 shows the cancellation grid here. Because 150 is also in the locked
            // 3–200 group, the grid appears on a page where no other action button from the switch
            // is visible.
            if (NfeCurrent.idStatusNFE == 150)
            {
                _userControlNFE.gridCancelamento.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                // Every other status, including values with no case in the switch, ends with the
                // cancellation grid collapsed.
                _userControlNFE.gridCancelamento.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Carrega o status da aplicação relativo a NFe Modelo 59 (Cupom Eletronico)
        /// </summary>
        private void CarregaStatusModelo59()
        {
            //
            // Mantém o AutoSave nos dois modelos, desde que a aplicação cliente o habilite.
            //
            if (_userControlNFE != null)
                _userControlNFE.chkAutoSave.Visibility = System.Windows.Visibility.Collapsed;

            //
            // Exibe o topo da página.
            //
            _userControlNFE.gridInfoCab.Visibility = System.Windows.Visibility.Visible;

            //
            // Esconde o AutoSave.
            //
            _userControlNFE.chkAutoSave.Visibility = System.Windows.Visibility.Collapsed;

            //
            // Esconde os itens que adicionam/editam/removem produtos na nota.
            //
            _userControlNFE.hyperlinkButtonNovoItem.Visibility = System.Windows.Visibility.Collapsed;
            // No switch is used in this method. Apart from the two tests on status 150 below,
            // every note gets the same settings. The header is shown, which model 01 hides, and
            // AutoSave is collapsed twice: once by the guarded line at the top and once again
            // without a guard.
            _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = System.Windows.Visibility.Collapsed;

            //
            // O tipo de nota de acordo com o responsavel "1 - ACERTE".
            //
            _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = false;

            //
            // Etiquetas desabilitada.
            //
            _userControlNFE.hyperlinkButtonEtiquetas.Visibility = System.Windows.Visibility.Collapsed;

            //
            // Custo Venda desabilitado.
            //
            _userControlNFE.hyperlinkButtonCustoVenda.Visibility = System.Windows.Visibility.Collapsed;

            //
            // Imprimir Produtos da NF desabilitado.
            //
            _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility = System.Windows.Visibility.Collapsed;

            //
            // Escondo pesquisa em notas já finalizadas, tudo a partir de status "nota guardada".
            //
            _userControlNFE.gridBuscaEmitente.Visibility = System.Windows.Visibility.Collapsed;
            // The search grids are collapsed for every status here, so a model 59 note never
            // offers emitter, recipient or carrier search. In model 01 this happens only in the
            // 3–200 group.
            _userControlNFE.gridBuscaDestinatario.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.gridBuscaTransportadora.Visibility = System.Windows.Visibility.Collapsed;

            //
            // Esconde os botões de salvar e validar.
            //
            _userControlNFE.hyperlinkButtonSalvar.Visibility = System.Windows.Visibility.Collapsed;
            // Save and Validate are hidden whatever the status. In model 01 only the 3–200 group
            // does this.
            _userControlNFE.hyperlinkButtonValidar.Visibility = System.Windows.Visibility.Collapsed;

            //
            // Esconde completamente quem não pertence a este status.
            //
            _userControlNFE.hyperlinkButtonAssinar.Visibility = System.Windows.Visibility.Collapsed;
            // In this list only Exportar and Imprimir are made visible. Exportar is shown in none
            // of the model 01 cases.
            _userControlNFE.hyperlinkButtonAutorizar.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonConsultar.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonExportar.Visibility = System.Windows.Visibility.Visible;
            _userControlNFE.hyperlinkButtonImprimir.Visibility = System.Windows.Visibility.Visible;
            _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonTransferir.Visibility = System.Windows.Visibility.Collapsed;
            // NfeCurrent is checked for null here, unlike in model 01. With no current note the
            // condition is false, so the else branch shows the cancel button.
            if (NfeCurrent != null && NfeCurrent.idStatusNFE == 150)
            {
                // Status 150 hides the cancel button. This method does not read finalizada or
                // motivoCancelamento, so every other status shows it; for example, status 1 and
                // status 100 both do.
                _userControlNFE.hyperlinkButtonCancelarNota.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                _userControlNFE.hyperlinkButtonCancelarNota.Visibility = System.Windows.Visibility.Visible;
            }
            // Modificar, certificate selection, correction letter and every item, volume and
            // duplicate action are collapsed here, and no later line in this method changes them.
            _userControlNFE.hyperlinkButtonModificar.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonAddItem.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonEditItem.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonRemoveItem.Visibility = System.Windows.Visibility.Collapsed;
            // CFOP application and ICMS removal are hidden for every model 59 note, while model 01
            // shows them in status 1.
            _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.HyperlinkImportItem.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonAddVolume.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonEditVolume.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonRemoveVolume.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonAddDuplicata.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonEditDuplicata.Visibility = System.Windows.Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility = System.Windows.Visibility.Collapsed;

            //
            // Ativa todos os controles da página.
            //
            ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, true);


            //
            // Carrega a parte de transmissões de todos os status da NFe
            //
            _userControlNFE.gridTransmissoes.Visibility = System.Windows.Visibility.Visible;
            // The transmissions grid is shown for every model 59 note. The status test that
            // follows sets the cancellation grid to Collapsed in both branches, so the grid ends
            // collapsed whatever the status. In model 01, status 150 shows it.
            if (NfeCurrent != null && NfeCurrent.idStatusNFE == 150)
            {
                _userControlNFE.gridCancelamento.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                // After this block AtivaDesativa runs again with false, following the earlier call
                // with true. The last flag applied to LayoutRoot.Children in model 59 is therefore
                // false, the same flag model 01 uses for statuses 2 to 200.
                _userControlNFE.gridCancelamento.Visibility = System.Windows.Visibility.Collapsed;
            }

            //
            // desativa todos os controles da página.
            //
            ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, false);
        }
        #endregion
    }
}
