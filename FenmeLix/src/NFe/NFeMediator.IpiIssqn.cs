/*
 * Two helpers keep the current item's IPI and ISSQN tax fields consistent, reading and writing the
 * shared _itemCurrent and, for IPI, the controls of _userControlNFE.itemProdNFeControl1.
 * CarregaSituacaoTributariaIPI turns the item's IPI tax situation code into enabled or disabled
 * states on the IPI inputs and then clears the item's stored IPI amounts. VerificaISSQN takes a
 * property-change notification and recomputes the ISSQN value when its rate or base changes.
 */
using System;
using DraleRio.Models;
using System.Windows.Controls;
using System.ComponentModel;

namespace FenmeLix.NFe
{
    public partial class NFeMediator : INotifyPropertyChanged
    {
        private void CarregaSituacaoTributariaIPI(bool carregando)
        {
            // While loading, the method leaves both the controls and the item's stored IPI values
            // untouched.
            if (carregando == true)
                return;

            // A null code skips the switch, so the control states stay as they were, but the IPI
            // values below are still cleared.
            int? situacaoTributariaIPIselected = _itemCurrent.idSituacaoTributariaIPI;

            if (situacaoTributariaIPIselected != null)
            {
                // Only the calculation-type combo is ever enabled here; every text box is disabled
                // for each listed code. Codes not listed, such as 6, change no control.
                switch (situacaoTributariaIPIselected)
                {
                    case 0:
                        _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcIPI.IsEnabled = true;
                        _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxAliquotaIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxQTVendidaIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxTotalIPI.IsEnabled = false;
                        break;

                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        // Clearing the selection before disabling the combo means no calculation
                        // type stays chosen for these codes.
                        _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcIPI.SelectedIndex = -1;
                        _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxAliquotaIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxQTVendidaIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxTotalIPI.IsEnabled = false;
                        break;

                    case 49:
                    case 50:
                        // Codes 49, 50 and 99 get the same treatment as code 0.
                        _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcIPI.IsEnabled = true;
                        _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxAliquotaIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxQTVendidaIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxTotalIPI.IsEnabled = false;
                        break;

                    case 51:
                    case 52:
                    case 53:
                    case 54:
                    case 55:
                        _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcIPI.SelectedIndex = -1;
                        _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxAliquotaIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxQTVendidaIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxTotalIPI.IsEnabled = false;
                        break;

                    case 99:
                        _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcIPI.IsEnabled = true;
                        _userControlNFE.itemProdNFeControl1.textBoxBaseCalculoIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxAliquotaIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxAliquotaReaisIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxQTVendidaIPI.IsEnabled = false;
                        _userControlNFE.itemProdNFeControl1.textBoxTotalIPI.IsEnabled = false;
                        break;
                }
            }

            // Past the guard above this is always true, so every change of situation resets the
            // combo and sets all five IPI amounts to null.
            if (!carregando)
            {
                _userControlNFE.itemProdNFeControl1.comboBoxTipoCalcIPI.SelectedIndex = -1;
                _itemCurrent.aliquotaReaisIPI = null;
                _itemCurrent.quantidadeVendidaIPI = null;
                _itemCurrent.baseCalculoIPI = null;
                _itemCurrent.aliquotaIPI = null;
                _itemCurrent.valorIPI = null;
            }
        }

        private void VerificaISSQN(PropertyChangedEventArgs e)
        {
            // Any other property name returns at once. This includes valorISSQN, which this method
            // sets itself.
            if (e.PropertyName != "aliquotaISSQN" && e.PropertyName != "baseCalculoISSQN")
                return;

            // If either input is missing, the value is cleared rather than left holding a result
            // from older inputs.
            if (_itemCurrent.baseCalculoISSQN == null || _itemCurrent.aliquotaISSQN == null)
            {
                _itemCurrent.valorISSQN = null;
            }
            else
            {
                // The rate is a percentage: a rate of 5 on a base of 200 gives 5 * 200 / 100 =
                // 10.00. Math.Round with two digits rounds midpoints to even, so a rate of 2.5 on
                // a base of 1 gives 0.025, which becomes 0.02.
                _itemCurrent.valorISSQN = Math.Round((decimal)_itemCurrent.aliquotaISSQN * (decimal)_itemCurrent.baseCalculoISSQN / 100, 2);
            }
        }
    }
}
