/*
 * Keeps the ICMS part of the product form in step with the tax situation code stored on the
 * current product's ProdutosICMS entity. One SelectionChanged handler reads that code and picks
 * one of the listed string cases. For each input in the own-ICMS group and the ST group, that case
 * sets whether the input is enabled and whether its caption is bold. In many cases it also nulls
 * the stored entity value or clears a combo's selection. The handler shares state with the rest of
 * the partial class through produtoCurrent, ProdutoCurrent and the Tag of
 * comboBoxSituacaoTributaria, and Tag must be null for anything to happen.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using AcessoDados;
using System.Windows.Browser;

using System.ComponentModel;
namespace SiComponentes.Controls.Produtos
{
    public partial class ProdutoInfoControl : UserControl, INotifyPropertyChanged
    {

        /// <summary>
        /// Runs whenever the tax situation combo's selection changes, but it never reads sender or
        /// e. The branch is chosen from codigoSituacaoTributariaICMS on the entity, so whatever
        /// that property holds when the event fires decides the layout. Each branch works like a
        /// fixed table row: enable or disable each input, make its caption Bold or Normal, and null
        /// the entity properties of some inputs it disables. The result is therefore both a visual
        /// change and a data change, because the nulling writes directly to the ProdutosICMS entity
        /// reached through produtoCurrent.
        /// </summary>
        private void comboBoxSituacaoTributaria_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The combo's Tag works as a switch. When Tag holds any non-null object, the whole
            // handler does nothing: no control state changes and no entity value is cleared.
            // Setting Tag to a non-null value before changing the selection in code leaves the
            // form and the stored values untouched. Tag has to be null again for later selection
            // changes to have any effect.
            if (comboBoxSituacaoTributaria.Tag == null)
            {
                // Both checks are needed because every branch dereferences ProdutosICMS to clear
                // properties. With no product loaded, or with a product that has no ICMS entity,
                // the handler returns before touching any control.
                if (produtoCurrent == null || produtoCurrent.ProdutosICMS == null)
                {
                    // Returning here leaves every control exactly as it was, including any inputs
                    // that a previous code had enabled.
                    return;
                }

                    // The guard tests the produtoCurrent field, while the switch reads through the
                    // ProdutoCurrent property and the branches write through the field again, so
                    // the guard protects the switch only while both refer to the same object. A
                    // code that matches no case, including null, leaves the switch through its
                    // missing default and changes nothing. Matching is exact on the whole string,
                    // so "10" and "10*" are different keys. Every listed case assigns IsEnabled
                    // and FontWeight for the inputs and captions of both groups, so the layout
                    // depends only on the new code. Values are cleared only for some inputs, so
                    // entries typed under an earlier code can survive.
                    switch (ProdutoCurrent.ProdutosICMS.codigoSituacaoTributariaICMS)
                    {
                        // With "00", the own base-calculation mode and own rate stay editable with
                        // bold captions, and their stored values are kept. Every other own-ICMS
                        // input is disabled and its entity property nulled. The whole ST group is
                        // switched off: the ST mode and UF combos lose their selection, and the ST
                        // rate, ST reduction and margin properties are nulled.
                        case "00":

                            // labelModalidadeBC and labelAliquotaICMS have both IsEnabled and
                            // FontWeight set by every branch. The TextBlock captions further down
                            // only have their weight changed, so for those the input's IsEnabled
                            // is the only indicator of whether the field is open.
                            labelModalidadeBC.IsEnabled = true;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = true;

                            labelAliquotaICMS.IsEnabled = true;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = true;

                            // Disabling an input does not by itself clear what is bound to it.
                            // That is why each input disabled here is followed by nulling its
                            // entity property; otherwise a value entered under an earlier code
                            // would stay on the entity while the user can no longer edit it.
                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = false;
                            labelModalidadeBCST.FontWeight = FontWeights.Normal;
                            comboBoxModICMSST.IsEnabled = false;
                            // For the combos, the branch clears the selection with SelectedIndex
                            // -1 instead of nulling an entity property. Whether that reaches the
                            // entity depends on how each combo is bound, which this handler does
                            // not set up.
                            comboBoxModICMSST.SelectedIndex = -1;
                            textBlockAliquotaSTICMS.IsEnabled = false;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMSST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaST = null;
                            // The ST reduction caption, input and property are set here and then
                            // again with identical values. The second pass changes nothing, so
                            // with "00" the ST reduction ends disabled and null.
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.margemValorAdicICMSST = null;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;
                        // With "10", the own group looks the same as with "00": the own mode and
                        // rate are open and kept, and the other own inputs are closed and nulled.
                        // The ST group opens: the ST mode combo, ST rate and margin become
                        // editable, and aliquotaST and margemValorAdicICMSST keep their values.
                        case "10":

                            labelModalidadeBC.IsEnabled = true;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = true;

                            labelAliquotaICMS.IsEnabled = true;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = true;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            // The ST mode and ST rate captions are made bold together with
                            // enabling their inputs. The margin caption stays Normal even though
                            // textBoxMargem is enabled.
                            labelModalidadeBCST.IsEnabled = true;
                            labelModalidadeBCST.FontWeight = FontWeights.Bold;
                            comboBoxModICMSST.IsEnabled = true;
                            textBlockAliquotaSTICMS.IsEnabled = true;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMSST.IsEnabled = true;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            // reducaoBaseCalculoST is nulled twice in a row, which amounts to one
                            // clearing. The later IsEnabled = true overrides the earlier false, so
                            // with "10" textBoxReducaoST ends enabled but empty, with a Normal
                            // caption.
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = true;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = true;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            // With "10", the UF combo is disabled and unselected, while "10*"
                            // leaves it enabled with its selection kept. Data holding one key or
                            // the other therefore changes which ST inputs the user can reach.
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;

                        // This case matches only the exact string with the asterisk. Compared with
                        // "10", it also enables the own reduction and own-operation inputs and
                        // keeps their values, and it enables the UF combo. The credit-rate and
                        // exemption-reason inputs are disabled and nulled, just as in "10".
                        case "10*":

                            labelModalidadeBC.IsEnabled = true;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = true;

                            labelAliquotaICMS.IsEnabled = true;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = true;

                            // reducaoBaseCalculo and baseCalculoOperacaoPropria are not touched
                            // here, so values already on the entity remain and become editable. Of
                            // the two captions, only the own-operation one is made bold.
                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = true;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Bold;
                            textBoxOpPropria.IsEnabled = true;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = true;
                            labelModalidadeBCST.FontWeight = FontWeights.Bold;
                            // The ST mode and ST rate inputs are enabled without clearing their
                            // values. The ST reduction then goes through the same
                            // disabled-then-enabled sequence as in "10" and ends enabled and null.
                            comboBoxModICMSST.IsEnabled = true;
                            textBlockAliquotaSTICMS.IsEnabled = true;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMSST.IsEnabled = true;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = true;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = true;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            // The UF combo is enabled with its current selection kept. "10*" and
                            // "90" are the only two listed branches that leave comboBoxUFSTICMS
                            // usable.
                            comboBoxUFSTICMS.IsEnabled = true;
                            break;

                        // With "20", the own mode and rate stay enabled, and the own reduction is
                        // enabled with a bold caption. However, reducaoBaseCalculo is nulled in
                        // the same step, so switching to "20" empties the reduction even if it
                        // held a value and leaves the field for the user to refill. The ST group
                        // ends fully closed, as in "00".
                        case "20":

                            labelModalidadeBC.IsEnabled = true;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = true;

                            labelAliquotaICMS.IsEnabled = true;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = true;

                            textBlockReducaoICMS.FontWeight = FontWeights.Bold;
                            textBoxReducao.IsEnabled = true;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = false;
                            labelModalidadeBCST.FontWeight = FontWeights.Normal;
                            comboBoxModICMSST.IsEnabled = false;
                            comboBoxModICMSST.SelectedIndex = -1;
                            textBlockAliquotaSTICMS.IsEnabled = false;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMSST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaST = null;
                            // The ST reduction is first made bold and enabled, then set straight
                            // back to Normal and disabled. The last assignments win, so with "20"
                            // textBoxReducaoST ends disabled, its caption Normal and
                            // reducaoBaseCalculoST null.
                            textBlockReducaoICMSST.FontWeight = FontWeights.Bold;
                            textBoxReducaoST.IsEnabled = true;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.margemValorAdicICMSST = null;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;
                        // With "30", the whole own group is disabled. The own mode combo loses its
                        // selection, and aliquota, the own reduction, own operation, credit rate
                        // and exemption values are all nulled. Only the ST group opens, in the
                        // same shape as "10".
                        case "30":

                            // The captions are disabled here while their weight stays Bold. Weight
                            // alone therefore does not tell whether an input is open in this
                            // branch and the others that follow the same pattern; check IsEnabled
                            // on the input itself.
                            labelModalidadeBC.IsEnabled = false;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = false;
                            comboBoxModalidadeBaseCalculoICMS.SelectedIndex = -1;

                            labelAliquotaICMS.IsEnabled = false;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquota = null;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            // The ST reduction again goes disabled-then-enabled, ending enabled
                            // and empty. aliquotaST and margemValorAdicICMSST are kept because
                            // their inputs end enabled, and UF ends disabled and unselected.
                            labelModalidadeBCST.IsEnabled = true;
                            labelModalidadeBCST.FontWeight = FontWeights.Bold;
                            comboBoxModICMSST.IsEnabled = true;
                            textBlockAliquotaSTICMS.IsEnabled = true;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMSST.IsEnabled = true;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = true;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = true;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;

                        // Three codes share one block through stacked case labels. For example,
                        // with "41", control lands here: aliquota through aliquotaAplicadaCalcCred
                        // are nulled, the own mode and both ST combos lose their selections, and
                        // every ST value is nulled. The exemption-reason combo is the single input
                        // left open.
                        case "40":
                        case "41":
                        case "50":


                            labelModalidadeBC.IsEnabled = false;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = false;
                            comboBoxModalidadeBaseCalculoICMS.SelectedIndex = -1;

                            labelAliquotaICMS.IsEnabled = false;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquota = null;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            // This block is the only branch that enables comboBoxMotivoDesoneracao
                            // and the only one that keeps codigoMotivoDesoneracao. Every other
                            // listed branch disables the combo and nulls the property. Its caption
                            // still stays Normal here.
                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = true;

                            labelModalidadeBCST.IsEnabled = false;
                            labelModalidadeBCST.FontWeight = FontWeights.Normal;
                            comboBoxModICMSST.IsEnabled = false;
                            comboBoxModICMSST.SelectedIndex = -1;
                            textBlockAliquotaSTICMS.IsEnabled = false;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMSST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.margemValorAdicICMSST = null;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;

                        // "41*" is not handled like "41". The asterisk form also disables the
                        // exemption-reason combo and nulls codigoMotivoDesoneracao, so every input
                        // in both groups ends disabled.
                        case "41*":

                            labelModalidadeBC.IsEnabled = false;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = false;
                            comboBoxModalidadeBaseCalculoICMS.SelectedIndex = -1;

                            labelAliquotaICMS.IsEnabled = false;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquota = null;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            // Switching from "41" to "41*" therefore discards an exemption reason
                            // that the previous layout allowed the user to enter. All eight entity
                            // properties this handler writes end null.
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = false;
                            labelModalidadeBCST.FontWeight = FontWeights.Normal;
                            comboBoxModICMSST.IsEnabled = false;
                            comboBoxModICMSST.SelectedIndex = -1;
                            textBlockAliquotaSTICMS.IsEnabled = false;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMSST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.margemValorAdicICMSST = null;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;

                        // With "51", the own mode, rate and reduction are editable, but their
                        // captions are set to Normal instead of Bold. reducaoBaseCalculo is nulled
                        // even though its input stays enabled, so the reduction starts empty after
                        // switching. The rest of the own group and all of the ST group are closed
                        // and cleared, as in "00".
                        case "51":

                            labelModalidadeBC.IsEnabled = true;
                            labelModalidadeBC.FontWeight = FontWeights.Normal;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = true;

                            labelAliquotaICMS.IsEnabled = true;
                            labelAliquotaICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMS.IsEnabled = true;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = true;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = false;
                            labelModalidadeBCST.FontWeight = FontWeights.Normal;
                            comboBoxModICMSST.IsEnabled = false;
                            comboBoxModICMSST.SelectedIndex = -1;
                            textBlockAliquotaSTICMS.IsEnabled = false;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMSST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.margemValorAdicICMSST = null;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;

                        // "60" has the same effect as "41*": every input is disabled, the own mode
                        // and both ST combos are unselected, and every entity value this handler
                        // manages is set to null, including aliquota.
                        case "60":

                            labelModalidadeBC.IsEnabled = false;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = false;
                            comboBoxModalidadeBaseCalculoICMS.SelectedIndex = -1;

                            labelAliquotaICMS.IsEnabled = false;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquota = null;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = false;
                            labelModalidadeBCST.FontWeight = FontWeights.Normal;
                            comboBoxModICMSST.IsEnabled = false;
                            comboBoxModICMSST.SelectedIndex = -1;
                            textBlockAliquotaSTICMS.IsEnabled = false;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMSST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.margemValorAdicICMSST = null;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;

                        // With "70", the own mode, rate and reduction are enabled with bold
                        // captions. reducaoBaseCalculo is not cleared, so an existing reduction is
                        // kept. Own operation is handled differently: its caption is made bold
                        // while its input is disabled and baseCalculoOperacaoPropria is nulled.
                        case "70":

                            labelModalidadeBC.IsEnabled = true;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = true;

                            labelAliquotaICMS.IsEnabled = true;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = true;

                            textBlockReducaoICMS.FontWeight = FontWeights.Bold;
                            textBoxReducao.IsEnabled = true;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Bold;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            // The ST mode, rate, reduction and margin are opened here. The ST
                            // reduction is enabled and nulled once, without the
                            // disabled-then-enabled sequence of "10", which gives the same end
                            // state. UF ends disabled and unselected.
                            labelModalidadeBCST.IsEnabled = true;
                            labelModalidadeBCST.FontWeight = FontWeights.Bold;
                            comboBoxModICMSST.IsEnabled = true;
                            textBlockAliquotaSTICMS.IsEnabled = true;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMSST.IsEnabled = true;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = true;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = true;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;

                        // "90" enables exactly the same inputs as "10*": own mode, rate, reduction
                        // and own operation with their values kept, plus the whole ST group
                        // including UF. The credit rate and exemption reason are still disabled
                        // and nulled.
                        case "90":

                            labelModalidadeBC.IsEnabled = true;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = true;

                            labelAliquotaICMS.IsEnabled = true;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = true;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = true;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Bold;
                            textBoxOpPropria.IsEnabled = true;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = true;
                            labelModalidadeBCST.FontWeight = FontWeights.Bold;
                            comboBoxModICMSST.IsEnabled = true;
                            textBlockAliquotaSTICMS.IsEnabled = true;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMSST.IsEnabled = true;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = true;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = true;
                            // textBlockUF is made bold only in this branch; every other listed
                            // case sets it to Normal. Apart from this caption, the end state of
                            // the controls and values matches "10*".
                            textBlockUF.FontWeight = FontWeights.Bold;
                            comboBoxUFSTICMS.IsEnabled = true;
                            break;

                        // With "90*", the own mode, rate and reduction are enabled with their
                        // values kept. The ST mode, rate, reduction and margin are open as in
                        // "90", but UF is closed. Every caption in both groups is set to Normal
                        // weight.
                        case "90*":

                            labelModalidadeBC.IsEnabled = true;
                            labelModalidadeBC.FontWeight = FontWeights.Normal;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = true;

                            labelAliquotaICMS.IsEnabled = true;
                            labelAliquotaICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMS.IsEnabled = true;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = true;

                            // textBoxOpPropria is disabled without nulling
                            // baseCalculoOperacaoPropria. A value stored under an earlier code
                            // stays on the entity but cannot be edited through this field.
                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = true;
                            labelModalidadeBCST.FontWeight = FontWeights.Normal;
                            comboBoxModICMSST.IsEnabled = true;
                            textBlockAliquotaSTICMS.IsEnabled = true;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMSST.IsEnabled = true;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = true;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = true;
                            // The UF combo is disabled without resetting SelectedIndex, so its
                            // previous selection remains. In contrast, "90" leaves it enabled, and
                            // branches such as "70" clear it.
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            break;
                        // With "101", the own mode, rate, reduction, own operation and exemption
                        // reason are disabled and cleared, and the entire ST group is closed and
                        // cleared. The credit-rate input is the single one left open.
                        case "101":

                            labelModalidadeBC.IsEnabled = false;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = false;
                            comboBoxModalidadeBaseCalculoICMS.SelectedIndex = -1;

                            labelAliquotaICMS.IsEnabled = false;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquota = null;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            // Here the credit-rate caption is made bold, and
                            // aliquotaAplicadaCalcCred is not nulled. A credit rate already on the
                            // entity is therefore kept and shown for editing.
                            textBlockCalculoCredICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaCalcCred.IsEnabled = true;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = false;
                            labelModalidadeBCST.FontWeight = FontWeights.Normal;
                            comboBoxModICMSST.IsEnabled = false;
                            comboBoxModICMSST.SelectedIndex = -1;
                            textBlockAliquotaSTICMS.IsEnabled = false;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMSST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.margemValorAdicICMSST = null;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;

                        // These four codes share the fully closed layout also used by "41*", "60"
                        // and "500". All inputs are disabled, the own mode, ST mode and UF combos
                        // are unselected, and all eight entity values this handler writes are
                        // nulled.
                        case "102":
                        case "103":
                        case "300":
                        case "400":

                            labelModalidadeBC.IsEnabled = false;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = false;
                            comboBoxModalidadeBaseCalculoICMS.SelectedIndex = -1;

                            labelAliquotaICMS.IsEnabled = false;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquota = null;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = false;
                            labelModalidadeBCST.FontWeight = FontWeights.Normal;
                            comboBoxModICMSST.IsEnabled = false;
                            comboBoxModICMSST.SelectedIndex = -1;
                            textBlockAliquotaSTICMS.IsEnabled = false;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMSST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.margemValorAdicICMSST = null;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;

                        // "201" combines the credit-rate input of "101" with the ST layout of
                        // "10". The own mode, rate, reduction, own operation and exemption reason
                        // are closed and cleared. The credit rate is open with its value kept, but
                        // its caption is Normal. In the ST group, mode, rate, reduction and margin
                        // are open, and UF is closed and unselected.
                        case "201":

                            labelModalidadeBC.IsEnabled = false;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = false;
                            comboBoxModalidadeBaseCalculoICMS.SelectedIndex = -1;

                            labelAliquotaICMS.IsEnabled = false;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquota = null;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            // The credit-rate input is enabled with its caption left Normal and
                            // aliquotaAplicadaCalcCred kept. The ST reduction later ends enabled
                            // and empty after the disabled-then-enabled sequence.
                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = true;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = true;
                            labelModalidadeBCST.FontWeight = FontWeights.Bold;
                            comboBoxModICMSST.IsEnabled = true;
                            textBlockAliquotaSTICMS.IsEnabled = true;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMSST.IsEnabled = true;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = true;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = true;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;

                        // Two codes share one layout. The own group is fully closed and cleared,
                        // including the credit rate. The ST group matches "201" and "30": mode,
                        // rate, reduction and margin are open, and UF is closed and unselected.
                        case "202":
                        case "203":

                            labelModalidadeBC.IsEnabled = false;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = false;
                            comboBoxModalidadeBaseCalculoICMS.SelectedIndex = -1;

                            labelAliquotaICMS.IsEnabled = false;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquota = null;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            // Unlike "201", the credit rate is disabled here and
                            // aliquotaAplicadaCalcCred is nulled. Switching from "201" to "202"
                            // therefore discards a typed credit rate while the ST values stay in
                            // place.
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = true;
                            labelModalidadeBCST.FontWeight = FontWeights.Bold;
                            comboBoxModICMSST.IsEnabled = true;
                            textBlockAliquotaSTICMS.IsEnabled = true;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMSST.IsEnabled = true;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = true;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = true;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;

                        // "500" uses the fully closed layout, with the same effect as "41*", "60"
                        // and the "102" to "400" block. After it, nothing in either group is
                        // editable and every value the handler manages is null.
                        case "500":

                            labelModalidadeBC.IsEnabled = false;
                            labelModalidadeBC.FontWeight = FontWeights.Bold;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = false;
                            comboBoxModalidadeBaseCalculoICMS.SelectedIndex = -1;

                            labelAliquotaICMS.IsEnabled = false;
                            labelAliquotaICMS.FontWeight = FontWeights.Bold;
                            textBoxAliquotaICMS.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquota = null;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculo = null;

                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.baseCalculoOperacaoPropria = null;

                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaAplicadaCalcCred = null;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = false;
                            labelModalidadeBCST.FontWeight = FontWeights.Normal;
                            comboBoxModICMSST.IsEnabled = false;
                            comboBoxModICMSST.SelectedIndex = -1;
                            textBlockAliquotaSTICMS.IsEnabled = false;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMSST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.aliquotaST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.margemValorAdicICMSST = null;
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            comboBoxUFSTICMS.SelectedIndex = -1;
                            break;

                        // "900" opens the own mode, rate and reduction, the credit rate, and the
                        // ST mode, rate, reduction and margin, all with Normal captions. Own
                        // operation and UF are disabled. Only codigoMotivoDesoneracao and
                        // reducaoBaseCalculoST are nulled, so the own rate, own reduction, credit
                        // rate, ST rate and margin keep their stored values.
                        case "900":

                            labelModalidadeBC.IsEnabled = true;
                            labelModalidadeBC.FontWeight = FontWeights.Normal;
                            comboBoxModalidadeBaseCalculoICMS.IsEnabled = true;

                            labelAliquotaICMS.IsEnabled = true;
                            labelAliquotaICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMS.IsEnabled = true;

                            textBlockReducaoICMS.FontWeight = FontWeights.Normal;
                            textBoxReducao.IsEnabled = true;

                            // textBoxOpPropria is disabled, but baseCalculoOperacaoPropria is left
                            // on the entity, as in "90*".
                            textBlockOperacaoPropriaICMS.FontWeight = FontWeights.Normal;
                            textBoxOpPropria.IsEnabled = false;

                            // The credit-rate input is enabled with its value kept. "101", "201"
                            // and "900" are the only listed branches that open it.
                            textBlockCalculoCredICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaCalcCred.IsEnabled = true;

                            textBlockMotivoDesoneracao.FontWeight = FontWeights.Normal;
                            comboBoxMotivoDesoneracao.IsEnabled = false;
                            produtoCurrent.ProdutosICMS.codigoMotivoDesoneracao = null;

                            labelModalidadeBCST.IsEnabled = true;
                            labelModalidadeBCST.FontWeight = FontWeights.Normal;
                            comboBoxModICMSST.IsEnabled = true;
                            textBlockAliquotaSTICMS.IsEnabled = true;
                            textBlockAliquotaSTICMS.FontWeight = FontWeights.Normal;
                            textBoxAliquotaICMSST.IsEnabled = true;
                            textBlockReducaoICMSST.FontWeight = FontWeights.Normal;
                            textBoxReducaoST.IsEnabled = true;
                            produtoCurrent.ProdutosICMS.reducaoBaseCalculoST = null;
                            textBlockmargemICMS.FontWeight = FontWeights.Normal;
                            textBoxMargem.IsEnabled = true;
                            // The UF combo is disabled with its selection left in place. After
                            // this branch the switch ends and the handler returns with no further
                            // steps.
                            textBlockUF.FontWeight = FontWeights.Normal;
                            comboBoxUFSTICMS.IsEnabled = false;
                            break;
                    }
            }

        }
    }
}
