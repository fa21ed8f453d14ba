/*
 * Sets which commands and panels of the NF-e editing control are shown, hidden or enabled,
 * according to the numeric status of the note in NfeCurrent. The single private method
 * CarregaStatusModelo55 in this part of NFeMediator does all of it, with no return value and no
 * state of its own: it reads NfeCurrent and writes only to controls reached through
 * _userControlNFE. A switch on idStatusNFE sets the Visibility of a fixed group of hyperlink
 * buttons and search grids for each known status. Each branch then passes true or false to
 * ManipulaEntradaDados.AtivaDesativa for the LayoutRoot children. After the switch, two steps that
 * run for every status decide whether the transmissions grid and the cancellation grid appear.
 * Both NfeCurrent and _userControlNFE must already be assigned before the call, because the switch
 * and the steps after it read them directly.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using AcessoDados;
using SiComponentes;
using FentaNia;
using FentaNia.Helpers;
using MeldaVik;

namespace FenmeLix.NFe
{
    public partial class NFeMediator : INotifyPropertyChanged
    {
        

        /// <summary>
        /// Rebuilds the visible command set from scratch on each call, so it can run again whenever
        /// the status changes. Each branch rewrites the same buttons, so the previous status leaves
        /// no trace on them. The exceptions are controls that only some branches touch, such as
        /// gridInfoCab, which only status 1 sets, and the search grids, which only statuses 1 and 5
        /// set; under other statuses these keep whatever value they had before.
        /// </summary>
        private void CarregaStatusModelo55()
        {
            // Hides the auto-save checkbox before the switch. Only the status 1 branch turns it
            // back on, so every other status, including codes the switch does not list, ends with
            // it collapsed.
            if (_userControlNFE != null)
            {
                _userControlNFE.chkAutoSave.Visibility = Visibility.Collapsed;
            }

            // Has no default branch. For a status code not listed below, none of the buttons or
            // AtivaDesativa are touched; only the auto-save checkbox above and the transmission
            // and cancellation grids after the switch change. Collapsed, unlike Hidden in WPF,
            // also frees the layout space the control used.
            switch (NfeCurrent.idStatusNFE)
            {
                // Status 1 is the most open state together with status 5: items, volumes and
                // duplicates can be edited and the note can be saved, validated and sent for
                // authorization. Status 1 differs from status 5 only in showing auto-save,
                // collapsing gridInfoCab and hiding Consultar.
                case 1:

                    _userControlNFE.chkAutoSave.Visibility = Visibility.Visible;

                    //Itens
                    _userControlNFE.hyperlinkButtonNovoItem.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = Visibility.Visible;
                    // The nature-of-operation autocomplete is toggled through IsEnabled rather
                    // than Visibility, so it stays on screen in every state and only becomes
                    // read-only in the closed statuses.
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = true;

                    //Relatório
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility
                        = _userControlNFE.hyperlinkButtonCustoVenda.Visibility
                        = _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility
                        = _userControlNFE.gridInfoCab.Visibility = Visibility.Collapsed;

                    // Shows the emitter, recipient and carrier search grids. Only statuses 1 and 5
                    // set these grids, so after any other status they keep the visibility left by
                    // the last call.
                    _userControlNFE.gridBuscaEmitente.Visibility =
                        _userControlNFE.gridBuscaDestinatario.Visibility =
                        _userControlNFE.gridBuscaTransportadora.Visibility =
                           Visibility.Visible;

                    // Sign and Consultar stay collapsed in status 1 while Autorizar, Salvar,
                    // Validar and certificate selection are shown. This combination is repeated in
                    // status 5 except that Consultar is visible there.
                    _userControlNFE.hyperlinkButtonAssinar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonValidar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonModificar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = Visibility.Collapsed;

                    // A chained assignment in C# evaluates right to left and hands the assigned
                    // value down the chain, so all fourteen item, volume and duplicate buttons
                    // receive Visible in one statement. To change one button independently it must
                    // be taken out of the chain, as the status 100 branch does with two of them
                    // further down.
                    _userControlNFE.hyperlinkButtonAddItem.Visibility
                        = _userControlNFE.hyperlinkButtonEditItem.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveItem.Visibility
                        = _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility
                        = _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility
                        = _userControlNFE.HyperlinkImportItem.Visibility
                        = _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility
                        = _userControlNFE.hyperlinkButtonAddVolume.Visibility
                        = _userControlNFE.hyperlinkButtonEditVolume.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveVolume.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonEditDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility
                           = Visibility.Visible;




                    // Passing true here and in status 5, and false in every other branch, matches
                    // exactly the statuses where Salvar is visible. Any new editable status should
                    // pass true here as well so that both agree.
                    ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, true);

                    break;
                // Apart from showing Consultar, this branch sets the same buttons to the same
                // values as status 1. It leaves auto-save collapsed and does not touch
                // gridInfoCab, which therefore keeps its previous visibility.
                case 5: //Reprovada

                    //Itens
                    _userControlNFE.hyperlinkButtonNovoItem.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = Visibility.Visible;
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = true;

                    //Relatório
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility
                        = _userControlNFE.hyperlinkButtonCustoVenda.Visibility
                        = _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility
                        = Visibility.Collapsed;

                    _userControlNFE.gridBuscaEmitente.Visibility =
                        _userControlNFE.gridBuscaDestinatario.Visibility =
                        _userControlNFE.gridBuscaTransportadora.Visibility =
                         Visibility.Visible;

                    _userControlNFE.hyperlinkButtonAssinar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = Visibility.Visible;
                    // Consultar is the one command-bar difference from status 1: here it is
                    // visible.
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonValidar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonModificar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddItem.Visibility
                        = _userControlNFE.hyperlinkButtonEditItem.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveItem.Visibility
                        = _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility
                        = _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility
                        = _userControlNFE.HyperlinkImportItem.Visibility
                        = _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility
                        = _userControlNFE.hyperlinkButtonAddVolume.Visibility
                        = _userControlNFE.hyperlinkButtonEditVolume.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveVolume.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonEditDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility
                           = Visibility.Visible;

                    // Same call as in status 1, turning data entry back on so the rejected note
                    // can be edited again.
                    ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, true);

                    break;

                // Status 2 is the first read-only state: every item, volume and duplicate button
                // is collapsed, Salvar is hidden and data entry is switched off, while sign,
                // authorize, validate, print and modify remain available.
                case 2://Assinada

                    //Itens
                    _userControlNFE.hyperlinkButtonNovoItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = Visibility.Collapsed;
                    // Disabled in this branch and every branch after it; only statuses 1 and 5
                    // enable the autocomplete.
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = false;

                    //Relatório
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility
                        = _userControlNFE.hyperlinkButtonCustoVenda.Visibility
                        = _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility
                        = Visibility.Collapsed;

                    // Status 2 is the only branch that makes the sign button visible; every other
                    // listed status collapses it.
                    _userControlNFE.hyperlinkButtonAssinar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = Visibility.Collapsed;
                    // Print and receipt become visible here and stay visible for every later
                    // status in the switch (3, 600, 4, 100, 150, 200).
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonValidar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Collapsed;
                    // Modificar is shown in statuses 2, 3, 600 and 4 and collapsed everywhere
                    // else.
                    _userControlNFE.hyperlinkButtonModificar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddItem.Visibility
                        = _userControlNFE.hyperlinkButtonEditItem.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveItem.Visibility
                        = _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility
                        = _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility
                        = _userControlNFE.HyperlinkImportItem.Visibility
                        = _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility
                        = _userControlNFE.hyperlinkButtonAddVolume.Visibility
                        = _userControlNFE.hyperlinkButtonEditVolume.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveVolume.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonEditDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility
                       = Visibility.Collapsed;


                    // False here disables data entry, consistent with Salvar being collapsed in
                    // this branch.
                    ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, false);
                    break;
                // Codes 3 and 600 fall into the same branch, so the two statuses always produce
                // identical screens; splitting them needs a separate case label and body.
                case 3:
                case 600:
                    //Itens
                    _userControlNFE.hyperlinkButtonNovoItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = false;

                    //Relatório
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility
                        = _userControlNFE.hyperlinkButtonCustoVenda.Visibility
                        = _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility
                        = Visibility.Collapsed;

                    _userControlNFE.hyperlinkButtonAssinar.Visibility = Visibility.Collapsed;
                    // Authorize stays visible here, while validation and certificate selection are
                    // collapsed, unlike status 2.
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = Visibility.Collapsed;
                    // Exportar is shown from this status onward; statuses 1, 5 and 2 keep it
                    // collapsed.
                    _userControlNFE.hyperlinkButtonExportar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                    // Transferir is visible only in this shared 3 and 600 branch; every other
                    // listed status collapses it.
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonValidar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonModificar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddItem.Visibility
                        = _userControlNFE.hyperlinkButtonEditItem.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveItem.Visibility
                        = _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility
                        = _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility
                        = _userControlNFE.HyperlinkImportItem.Visibility
                        = _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility
                        = _userControlNFE.hyperlinkButtonAddVolume.Visibility
                        = _userControlNFE.hyperlinkButtonEditVolume.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveVolume.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonEditDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility
                        = Visibility.Collapsed;

                    // Data entry is switched off for statuses 3 and 600.
                    ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, false);

                    break;

                // Status 4 keeps the read-only screen, swaps Autorizar for Consultar and leaves
                // export, print and modify available.
                case 4://Envio NÃO Autorizada

                    //Itens
                    _userControlNFE.hyperlinkButtonNovoItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = false;

                    //Relatório
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility
                        = _userControlNFE.hyperlinkButtonCustoVenda.Visibility
                        = _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility
                        = Visibility.Collapsed;

                    _userControlNFE.hyperlinkButtonAssinar.Visibility = Visibility.Collapsed;
                    // Autorizar is collapsed and Consultar shown, the reverse of the shared 3 and
                    // 600 branch.
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonValidar.Visibility = Visibility.Collapsed;
                    // Modificar stays visible here, the last status in the switch where it does.
                    _userControlNFE.hyperlinkButtonModificar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddItem.Visibility
                        = _userControlNFE.hyperlinkButtonEditItem.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveItem.Visibility
                        = _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility
                        = _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility
                        = _userControlNFE.HyperlinkImportItem.Visibility
                        = _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility
                        = _userControlNFE.hyperlinkButtonAddVolume.Visibility
                        = _userControlNFE.hyperlinkButtonEditVolume.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveVolume.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonEditDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility
                       = Visibility.Collapsed;

                    // Data entry stays disabled for status 4.
                    ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, false);

                    break;

                // Status 100 is the only branch where cancel is visible, the only one where
                // Etiquetas, CustoVenda and ImprimirProdutos are visible, and the only one where
                // the correction-letter button can appear.
                case 100://Autorizada

                    // The correction-letter button depends on the importada flag: an imported note
                    // hides it, any other note shows it. Cancel, set next, is shown either way.
                    if (NfeCurrent != null && NfeCurrent.importada)
                    {
                        _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = Visibility.Visible;
                    }
                    
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Visible;
                    //Itens
                    _userControlNFE.hyperlinkButtonNovoItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = Visibility.Collapsed;
                    // Besides disabling the autocomplete, this branch makes the three report links
                    // below visible, whereas every other listed branch collapses them.
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = false;

                    //Relatório
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility
                        = _userControlNFE.hyperlinkButtonCustoVenda.Visibility
                        = _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility
                        = Visibility.Visible;

                    // Sign, authorize, consult, save, transfer, validate, modify and certificate
                    // selection are all collapsed, leaving export, print and receipt as the
                    // document actions.
                    _userControlNFE.hyperlinkButtonAssinar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonValidar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonModificar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = Visibility.Collapsed;
                    // This chain first collapses six item buttons, including RemoverICMSInter and
                    // HyperlinkImportItem.
                    _userControlNFE.hyperlinkButtonAddItem.Visibility
                        = _userControlNFE.hyperlinkButtonEditItem.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveItem.Visibility
                        = _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility
                        = _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility
                        = _userControlNFE.HyperlinkImportItem.Visibility
                        = Visibility.Collapsed;
                    // Runs after the chain above, so the later value wins: in status 100
                    // RemoverICMSInter and HyperlinkImportItem end up Visible, while AddItem,
                    // EditItem, RemoveItem and AplicarCFOP stay collapsed.
                    _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility
                        = _userControlNFE.HyperlinkImportItem.Visibility
                        = Visibility.Visible;
                    // The remaining volume, duplicate and base-calculation buttons are collapsed
                    // separately so that the two re-shown buttons above are not overwritten.
                    _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility
                        = _userControlNFE.hyperlinkButtonAddVolume.Visibility
                        = _userControlNFE.hyperlinkButtonEditVolume.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveVolume.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonEditDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility
                       = Visibility.Collapsed;

                    // Data entry is disabled even though two item buttons are visible; those
                    // buttons are shown independently of this call.
                    ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, false);

                    break;

                // Status 150 sets exactly the same buttons and data-entry flag as status 200: only
                // export, print and receipt remain. The two statuses differ only in the
                // cancellation grid handled after the switch.
                case 150://Cancelada

                    //Itens
                    _userControlNFE.hyperlinkButtonNovoItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = false;

                    //Relatório
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility
                        = _userControlNFE.hyperlinkButtonCustoVenda.Visibility
                        = _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility
                        = Visibility.Collapsed;

                    _userControlNFE.hyperlinkButtonAssinar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonValidar.Visibility = Visibility.Collapsed;
                    // Cancel is collapsed again, so it is visible only while the status is 100.
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonModificar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddItem.Visibility
                        = _userControlNFE.hyperlinkButtonEditItem.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveItem.Visibility
                        = _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility
                        = _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility
                        = _userControlNFE.HyperlinkImportItem.Visibility
                        = _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility
                        = _userControlNFE.hyperlinkButtonAddVolume.Visibility
                        = _userControlNFE.hyperlinkButtonEditVolume.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveVolume.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonEditDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility
                       = Visibility.Collapsed;

                    // Data entry remains disabled for status 150.
                    ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, false);

                    break;
                // Same command set as status 150, but the cancellation grid stays collapsed after
                // the switch because that test matches 150 only.
                case 200://Denegada
                         //Itens
                    _userControlNFE.hyperlinkButtonNovoItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonRemoveEditItem.Visibility = Visibility.Collapsed;
                    _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.IsEnabled = false;

                    //Relatório
                    _userControlNFE.hyperlinkButtonEtiquetas.Visibility
                        = _userControlNFE.hyperlinkButtonCustoVenda.Visibility
                        = _userControlNFE.hyperlinkButtonImprimirProdutos.Visibility
                        = Visibility.Collapsed;

                    _userControlNFE.hyperlinkButtonAssinar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAutorizar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonConsultar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonExportar.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimir.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonImprimirRecibo.Visibility = Visibility.Visible;
                    _userControlNFE.hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonTransferir.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonValidar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCancelarNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonModificar.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonSelecaoCertificado.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonCartaCorrecaoNota.Visibility = Visibility.Collapsed;
                    _userControlNFE.hyperlinkButtonAddItem.Visibility
                        = _userControlNFE.hyperlinkButtonEditItem.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveItem.Visibility
                        = _userControlNFE.hyperlinkButtonAplicarCFOP.Visibility
                        = _userControlNFE.hyperlinkButtonRemoverICMSInter.Visibility
                        = _userControlNFE.HyperlinkImportItem.Visibility
                        = _userControlNFE.hyperlinkButtonAtualziarBaseCalculo.Visibility
                        = _userControlNFE.hyperlinkButtonAddVolume.Visibility
                        = _userControlNFE.hyperlinkButtonEditVolume.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveVolume.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicataSerie.Visibility
                        = _userControlNFE.hyperlinkButtonAddDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonEditDuplicata.Visibility
                        = _userControlNFE.hyperlinkButtonRemoveDuplicata.Visibility
                       = Visibility.Collapsed;

                    // Data entry remains disabled for status 200, the last listed branch.
                    ManipulaEntradaDados.AtivaDesativa(_userControlNFE.LayoutRoot.Children, false);

                    break;
            }

            // Runs for every status, including codes the switch does not list. The transmissions
            // grid appears as soon as the TransmiteNFE collection holds at least one entry; with
            // zero entries it is collapsed, whatever the status.
            if (NfeCurrent.TransmiteNFE.Count > 0)
            {
                _userControlNFE.gridTransmissoes.Visibility = Visibility.Visible;
            }
            else
            {
                _userControlNFE.gridTransmissoes.Visibility = Visibility.Collapsed;
            }

            // The cancellation grid is tied to status 150 alone. For example, a note at 100 with
            // two transmissions shows the transmissions grid but not this one, and the same note
            // at 150 shows both.
            if (NfeCurrent.idStatusNFE == 150)
            {
                _userControlNFE.gridCancelamento.Visibility = Visibility.Visible;
            }
            else
            {
                _userControlNFE.gridCancelamento.Visibility = Visibility.Collapsed;

            }

        }
    }

}
