/*
 * Keeps the PIS, PIS-ST, COFINS, COFINS-ST and IPI fields of the current NF-e item consistent with
 * the item-entry control. The situação-tributária methods set the position and enablement of the
 * calculation-type combo from the item's tax-situation code. The tipo-cálculo methods then open
 * either the percentage inputs (base and rate) or the per-unit inputs (reais rate and quantity),
 * and null the inputs of the mode not in use. The Verifica methods react to a changed property
 * name on the item: they recompute the total for the active mode, or hand off to the matching
 * Carrega method with carregando false. All methods read and write _itemCurrent and
 * _userControlNFE.itemProdNFeControl1 without null checks, and the carregando flag separates
 * loading a saved item, where stored totals are kept, from live edits, where totals are cleared.
 */
using System.ComponentModel;
using DraleRio.Models;

namespace FenmeLix.NFe
{
    public partial class NFeMediator : INotifyPropertyChanged
    {
        /// <summary>
        /// Sets the PIS calculation-type combo and the input boxes from
        /// _itemCurrent.codigoSituacaoTributariaPIS. It does nothing when carregando is true, so
        /// loading a saved item leaves the combo, the boxes and the stored values as they are.
        /// </summary>
        private void CarregaSituacaoTributariaPIS(bool carregando)
        {
            if (carregando)
                return;
            // Codes 1 and 2 force the percentage mode (index 0) and code 3 forces the per-unit
            // mode (index 1). The combo is locked in both cases so the user cannot pick another
            // mode. Text boxes are not touched here; their enablement comes from
            // CarregaTipoCalculoPIS once the index is known.
            if (_itemCurrent.codigoSituacaoTributariaPIS == 1 || _itemCurrent.codigoSituacaoTributariaPIS == 2)
            {
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPis.SelectedIndex = 0;
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPis.IsEnabled = false;
            }
            else if (_itemCurrent.codigoSituacaoTributariaPIS == 3)
            {
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPis.SelectedIndex = 1;
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPis.IsEnabled = false;
            }
            else if (_itemCurrent.codigoSituacaoTributariaPIS == 4 ||
                     _itemCurrent.codigoSituacaoTributariaPIS == 6 ||
                     _itemCurrent.codigoSituacaoTributariaPIS == 7 ||
                     _itemCurrent.codigoSituacaoTributariaPIS == 8 ||
                     _itemCurrent.codigoSituacaoTributariaPIS == 9
                     )
            {
                // Codes 4, 6, 7, 8 and 9 have no PIS calculation. The combo is cleared and locked,
                // every input is disabled, and every PIS value, including the total, is nulled so
                // nothing from an earlier mode remains on the item.
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPis.SelectedIndex = -1; ;
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPis.IsEnabled = false;

                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalPIS.IsEnabled = false;

                _itemCurrent.aliquotaReiasPIS =
                    _itemCurrent.quantidadeVendidaPIS =
                    _itemCurrent.baseCalculoPIS = _itemCurrent.aliquotaPIS = _itemCurrent.valorPIS = null;
            }

            else
            {
                // Any other code, for example 5 or 0, clears the combo but leaves it enabled so
                // the user chooses the mode. All inputs stay disabled and all values stay null
                // until CarregaTipoCalculoPIS runs for a chosen index.
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPis.SelectedIndex = -1;
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPis.IsEnabled = true;

                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalPIS.IsEnabled = false;
                _itemCurrent.aliquotaReiasPIS =
                    _itemCurrent.quantidadeVendidaPIS =
                    _itemCurrent.baseCalculoPIS = _itemCurrent.aliquotaPIS = _itemCurrent.valorPIS = null;
            }
        }



        /// <summary>
        /// Reads the PIS-ST mode from comboBoxTipoCalcPISST. Index 1 is the percentage mode (base
        /// and rate) and index 2 is the per-unit mode (reais rate and quantity). Anything else,
        /// including -1 for no selection, disables all inputs. This combo's indices are one higher
        /// than the PIS combo's, where percentage is 0.
        /// </summary>
        private void CarregaTipoCalculoPISST(bool carregando)
        {
            if (_userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPISST.SelectedIndex == 1)
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoPISST.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaPISST.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisPISST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaPISST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalPISST.IsEnabled = true;
                // Clears the per-unit pair so a value typed under the other mode cannot sit on the
                // item next to the percentage inputs.
                _itemCurrent.aliquotaReiasPISST =
                _itemCurrent.quantidadeVendidaPISST = null;
            }
            else if (_userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPISST.SelectedIndex == 2)
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoPISST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaPISST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisPISST.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaPISST.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxTotalPISST.IsEnabled = true;
                // Mirror of the branch above: switching to per-unit clears the percentage pair.
                _itemCurrent.baseCalculoPISST =
                       _itemCurrent.aliquotaPISST = null;
            }
            else
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoPISST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaPISST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisPISST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaPISST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalPISST.IsEnabled = false;
                // With no usable mode all four inputs are nulled. The combo itself stays enabled
                // here, unlike in the PIS and COFINS versions.
                _itemCurrent.baseCalculoPISST =
                       _itemCurrent.aliquotaPISST =
                _itemCurrent.aliquotaReiasPISST =
                _itemCurrent.quantidadeVendidaPISST = null;
            }
            // The total is cleared only on a live change. When carregando is true the stored
            // valorPISST is kept, so an item being loaded still shows its saved total.
            if (!carregando)
                _itemCurrent.valorPISST = null;
        }

        /// <summary>
        /// Reads the PIS mode from comboBoxTipoCalcPis: index 0 is percentage, index 1 is per-unit,
        /// and any other index leaves nothing editable. CarregaSituacaoTributariaPIS assigns this
        /// combo's index for codes 1 to 3, so this method decides which boxes open after that
        /// choice.
        /// </summary>
        private void CarregaTipoCalculoPIS(bool carregando)
        {
            if (_userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPis.SelectedIndex == 0)
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoPIS.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaPIS.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalPIS.IsEnabled = true;
                // Percentage mode does not use the per-unit pair, so both values are nulled.
                _itemCurrent.aliquotaReiasPIS =
                _itemCurrent.quantidadeVendidaPIS = null;
            }
            else if (_userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPis.SelectedIndex == 1)
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisPIS.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaPIS.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxTotalPIS.IsEnabled = true;
                // Per-unit mode does not use base and rate, so both are nulled.
                _itemCurrent.baseCalculoPIS =
                       _itemCurrent.aliquotaPIS = null;
            }
            else
            {
                // Any other index, such as -1 after a code with no calculation, also disables the
                // combo itself. Only the last branch of CarregaSituacaoTributariaPIS enables it
                // again.
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcPis.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaPIS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalPIS.IsEnabled = false;
                _itemCurrent.baseCalculoPIS =
                       _itemCurrent.aliquotaPIS =
                _itemCurrent.aliquotaReiasPIS =
                       _itemCurrent.quantidadeVendidaPIS = null;
            }
            // As with PIS-ST, the saved total is kept while loading and cleared on a live mode
            // change.
            if (!carregando)
                _itemCurrent.valorPIS = null;
        }

        /// <summary>
        /// Dispatches a change on _itemCurrent by property name. Rate or base changes recompute the
        /// percentage total, quantity or reais-rate changes recompute the per-unit total, and
        /// situation or type changes re-run the matching Carrega method. The case strings must
        /// match the item's property names exactly, including the aliquotaReias spelling. Names not
        /// listed, such as valorCOFINS, fall through with no action, so writing a total here does
        /// not lead this switch into another recompute.
        /// </summary>
        internal void VerificaCOFINS(PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "aliquotaCOFINS":
                case "baseCalculoCOFINS":
                    // Percentage total is rate times base divided by 100, rounded to 2 places. For
                    // example, rate 7.6 and base 1000.00 give 76.00. If either operand is null the
                    // total is nulled rather than left stale.
                    if (_itemCurrent.baseCalculoCOFINS == null || _itemCurrent.aliquotaCOFINS == null)
                        _itemCurrent.valorCOFINS = null;
                    else
                        _itemCurrent.valorCOFINS = decimal.Round(_itemCurrent.aliquotaCOFINS.Value * _itemCurrent.baseCalculoCOFINS.Value / 100, 2);
                    break;
                case "quantidadeVendidaCOFINS":
                case "aliquotaReiasCOFINS":
                    // Per-unit total is reais rate times quantity, rounded to 2 places: rate
                    // 0.1234 and quantity 15 give 1.851, stored as 1.85. decimal.Round without a
                    // mode rounds halves to even, so 2.345 becomes 2.34.
                    if (_itemCurrent.quantidadeVendidaCOFINS == null || _itemCurrent.aliquotaReiasCOFINS == null)
                        _itemCurrent.valorCOFINS = null;
                    else
                        _itemCurrent.valorCOFINS = decimal.Round(_itemCurrent.aliquotaReiasCOFINS.Value * _itemCurrent.quantidadeVendidaCOFINS.Value, 2);
                    break;
                case "aliquotaCOFINSST":
                case "baseCalculoCOFINSST":
                    // Same percentage rule for the ST total, which is kept in valorCOFINSST apart
                    // from valorCOFINS.
                    if (_itemCurrent.baseCalculoCOFINSST == null || _itemCurrent.aliquotaCOFINSST == null)
                        _itemCurrent.valorCOFINSST = null;
                    else
                        _itemCurrent.valorCOFINSST = decimal.Round(_itemCurrent.aliquotaCOFINSST.Value * _itemCurrent.baseCalculoCOFINSST.Value / 100, 2);
                    break;
                case "quantidadeVendidaCOFINSST":
                case "aliquotaReiasCOFINSST":
                    // Same per-unit rule for the ST total; a null quantity or reais rate nulls
                    // valorCOFINSST.
                    if (_itemCurrent.quantidadeVendidaCOFINSST == null || _itemCurrent.aliquotaReiasCOFINSST == null)
                        _itemCurrent.valorCOFINSST = null;
                    else
                        _itemCurrent.valorCOFINSST = decimal.Round(_itemCurrent.aliquotaReiasCOFINSST.Value * _itemCurrent.quantidadeVendidaCOFINSST.Value, 2);
                    break;
                // Passes false because CarregaSituacaoTributariaCOFINS returns at once when
                // carregando is true.
                case "codigoSituacaoTributariaCOFINS":
                    CarregaSituacaoTributariaCOFINS(false);
                    break;

                // A live mode change also clears valorCOFINS, since carregando is false.
                case "tipoCalculoCOFINS":
                    CarregaTipoCalculoCOFINS(false);
                    break;
                case "tipoCalculoCOFINSST":
                    CarregaTipoCalculoCOFINSST(false);
                    break;
            }
        }


        /// <summary>
        /// COFINS-ST uses indices 1 and 2 like PIS-ST. Like PIS-ST, it leaves its combo enabled
        /// when no mode applies and clears every ST input in that case.
        /// </summary>
        private void CarregaTipoCalculoCOFINSST(bool carregando)
        {
            if (_userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINSST.SelectedIndex == 1)
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoCOFINSST.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaCOFINSST.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisCOFINSST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaCOFINSST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalCOFINSST.IsEnabled = true;
                // Percentage mode drops the per-unit pair.
                _itemCurrent.aliquotaReiasCOFINSST =
                _itemCurrent.quantidadeVendidaCOFINSST = null;
            }
            else if (_userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINSST.SelectedIndex == 2)
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoCOFINSST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaCOFINSST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisCOFINSST.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaCOFINSST.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxTotalCOFINSST.IsEnabled = true;
                // Per-unit mode drops base and rate.
                _itemCurrent.baseCalculoCOFINSST =
                       _itemCurrent.aliquotaCOFINSST = null;
            }
            else
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoCOFINSST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaCOFINSST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisCOFINSST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaCOFINSST.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalCOFINSST.IsEnabled = false;
                _itemCurrent.baseCalculoCOFINSST =
                       _itemCurrent.aliquotaCOFINSST =
                _itemCurrent.aliquotaReiasCOFINSST =
                _itemCurrent.quantidadeVendidaCOFINSST = null;
            }
            // Keeps the stored ST total during loading and clears it on a live change.
            if (!carregando)
                _itemCurrent.valorCOFINSST = null;
        }
        /// <summary>
        /// COFINS uses index 0 for percentage and 1 for per-unit, matching the indices that
        /// CarregaSituacaoTributariaCOFINS assigns for codes 1, 2 and 3.
        /// </summary>
        private void CarregaTipoCalculoCOFINS(bool carregando)
        {
            if (_userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINS.SelectedIndex == 0)
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoCOFINS.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaCOFINS.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalCOFINS.IsEnabled = true;
                _itemCurrent.aliquotaReiasCOFINS =
                _itemCurrent.quantidadeVendidaCOFINS = null;
            }
            else if (_userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINS.SelectedIndex == 1)
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisCOFINS.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaCOFINS.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxTotalCOFINS.IsEnabled = true;
                _itemCurrent.baseCalculoCOFINS =
                       _itemCurrent.aliquotaCOFINS = null;
            }
            else
            {
                // As in the PIS version, an index outside 0 and 1 also locks the combo. It opens
                // again only through the last branch of CarregaSituacaoTributariaCOFINS.
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalCOFINS.IsEnabled = false;
                _itemCurrent.baseCalculoCOFINS =
                       _itemCurrent.aliquotaCOFINS =
                _itemCurrent.aliquotaReiasCOFINS =
                       _itemCurrent.quantidadeVendidaCOFINS = null;
            }
            // The total is cleared only on live edits, so a loaded item keeps its saved
            // valorCOFINS.
            if (!carregando)
                _itemCurrent.valorCOFINS = null;
        }

        /// <summary>
        /// Uses the same code-to-mode table as the PIS version: 1 or 2 is percentage, 3 is
        /// per-unit, 4 and 6 to 9 have no calculation, and anything else leaves the choice to the
        /// user. It returns immediately while loading.
        /// </summary>
        private void CarregaSituacaoTributariaCOFINS(bool carregando)
        {
            if (carregando)
                return;
            // The combo is set and locked here; the text boxes follow from the tipo-cálculo method
            // once the index is in place.
            if (_itemCurrent.codigoSituacaoTributariaCOFINS == 1 || _itemCurrent.codigoSituacaoTributariaCOFINS == 2)
            {
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINS.SelectedIndex = 0;
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINS.IsEnabled = false;
            }
            else if (_itemCurrent.codigoSituacaoTributariaCOFINS == 3)
            {
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINS.SelectedIndex = 1;
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINS.IsEnabled = false;
            }
            else if (_itemCurrent.codigoSituacaoTributariaCOFINS == 4 ||
                     _itemCurrent.codigoSituacaoTributariaCOFINS == 6 ||
                     _itemCurrent.codigoSituacaoTributariaCOFINS == 7 ||
                     _itemCurrent.codigoSituacaoTributariaCOFINS == 8 ||
                     _itemCurrent.codigoSituacaoTributariaCOFINS == 9
                     )
            {
                // Codes with no COFINS calculation disable everything and null every COFINS value,
                // the total included.
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINS.SelectedIndex = -1; ;
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalCOFINS.IsEnabled = false;
                _itemCurrent.aliquotaReiasCOFINS =
                _itemCurrent.quantidadeVendidaCOFINS =
                _itemCurrent.baseCalculoCOFINS = _itemCurrent.aliquotaCOFINS = _itemCurrent.valorCOFINS = null;
            }
            else
            {
                // Fallback codes leave the combo open with no selection and keep all inputs closed
                // and empty until a mode is chosen.
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINS.SelectedIndex = -1;
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcCOFINS.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaCOFINS.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalCOFINS.IsEnabled = false;
                _itemCurrent.aliquotaReiasCOFINS =
                _itemCurrent.quantidadeVendidaCOFINS =
                _itemCurrent.baseCalculoCOFINS = _itemCurrent.aliquotaCOFINS = _itemCurrent.valorCOFINS = null;
            }
        }

       
        /// <summary>
        /// IPI has no ST pair, so only valorIPI is derived. Its situation property is named
        /// idSituacaoTributariaIPI, not codigo…, and the case string has to follow that exact name.
        /// </summary>
        private void VerificaIPI(PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "aliquotaIPI":
                case "baseCalculoIPI":
                    // Percentage total as for COFINS: rate 10 and base 250.00 give 25.00. A null
                    // operand nulls the total.
                    if (_itemCurrent.baseCalculoIPI == null || _itemCurrent.aliquotaIPI == null)
                        _itemCurrent.valorIPI = null;
                    else
                        _itemCurrent.valorIPI = decimal.Round(_itemCurrent.aliquotaIPI.Value * _itemCurrent.baseCalculoIPI.Value / 100, 2);
                    break;
                case "quantidadeVendidaIPI":
                case "aliquotaReaisIPI":
                    // The property here is spelled aliquotaReaisIPI, unlike the COFINS
                    // aliquotaReias names, and the case string must match it. The result is
                    // rounded the same way.
                    if (_itemCurrent.quantidadeVendidaIPI == null || _itemCurrent.aliquotaReaisIPI == null)
                        _itemCurrent.valorIPI = null;
                    else
                        _itemCurrent.valorIPI = decimal.Round(_itemCurrent.aliquotaReaisIPI.Value * _itemCurrent.quantidadeVendidaIPI.Value, 2);
                    break;
                // The call passes carregando false, the same value the COFINS situation case uses
                // for a live change.
                case "idSituacaoTributariaIPI":
                    CarregaSituacaoTributariaIPI(false);
                    break;
                case "tipoCalculoIPI":
                    CarregaTipoCalculoIPI(false);
                    break;

            }
        }



        /// <summary>
        /// The IPI combo uses index 1 for percentage and 2 for per-unit. The last branch clears all
        /// four inputs but leaves the combo enabled.
        /// </summary>
        private void CarregaTipoCalculoIPI(bool carregando)
        {
            if (_userControlNFE.itemProdNFeControl1.comboBoxTipoCalcIPI.SelectedIndex == 1)
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoIPI.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaIPI.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisIPI.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaIPI.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalIPI.IsEnabled = true;
                // Percentage mode drops the per-unit pair so only base and rate feed valorIPI.
                _itemCurrent.aliquotaReaisIPI =
                    _itemCurrent.quantidadeVendidaIPI = null;
            }
            else if (_userControlNFE.itemProdNFeControl1.comboBoxTipoCalcIPI.SelectedIndex == 2)
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoIPI.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaIPI.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisIPI.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaIPI.IsEnabled = true;
                _userControlNFE.itemProdNFeControl1.textBoxTotalIPI.IsEnabled = true;
                // Per-unit mode drops base and rate so only the reais rate and quantity feed
                // valorIPI.
                _itemCurrent.baseCalculoIPI =
                    _itemCurrent.aliquotaIPI = null;
            }
            else
            {
                _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoIPI.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaIPI.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisIPI.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxQTVendidaIPI.IsEnabled = false;
                _userControlNFE.itemProdNFeControl1.textBoxTotalIPI.IsEnabled = false;
                _itemCurrent.aliquotaReaisIPI =
                    _itemCurrent.quantidadeVendidaIPI =
                    _itemCurrent.baseCalculoIPI = _itemCurrent.aliquotaIPI = null;
            }
            // A stored valorIPI survives loading; any live mode change empties it until new inputs
            // produce a fresh total.
            if (!carregando)
                _itemCurrent.valorIPI = null;
        }

    }
}
