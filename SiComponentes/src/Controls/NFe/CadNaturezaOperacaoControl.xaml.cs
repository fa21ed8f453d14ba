/*
 * Code-behind for a control that lists, edits, adds and removes NaturezaOperacaoNFE records
 * through a paged domain data source shown in dataGrid1. The constructor sets the page size, fills
 * the fixed combo lists and binds the dictionary-backed ones. Selecting a grid row stores the
 * record in naturezaOperacaoCurrent, which the CFOP lookup handlers and the clear links write to.
 * Add and Remove only change the local view; nothing reaches the server until Salvar calls
 * SubmitChanges, and Reset discards pending edits. Results of both loading and submitting go
 * through detalhesAvisoControl1.TrataErros.
 */
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using System.Collections.Generic;

namespace SiComponentes.Controls.NFe
{
    public partial class CadNaturezaOperacaoControl : UserControl
    {
        public CadNaturezaOperacaoControl()
        {
            InitializeComponent();
            
            // The chained assignment gives LoadSize, PageSize and the pager's PageSize the same
            // value from GetTamanhoPaginas, so each server load fills exactly one pager page.
            naturezaOperacaoDomainDataSource.LoadSize = naturezaOperacaoDomainDataSource.PageSize = dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();

            // In this list "Percentual" is id 0 and "Em reais" is id 1, while the ST list below
            // puts a blank entry at id 0 and shifts both options up by one. Anything mapping ids
            // to meaning must tell the two lists apart.
            tpCalc.Add(new TipoCalculo { id = 0, nome = "Percentual" });
            tpCalc.Add(new TipoCalculo { id = 1, nome = "Em reais" });

            // Both PIS and COFINS combos share one list instance, so a change to tpCalc shows in
            // both.
            comboBoxTipoCalcPis.ItemsSource = tpCalc;
            comboBoxTipoCalcCofins.ItemsSource = tpCalc;

            tpCalcST.Add(new TipoCalculo { id = 0, nome = " " });
            tpCalcST.Add(new TipoCalculo { id = 1, nome = "Percentual" });
            tpCalcST.Add(new TipoCalculo { id = 2, nome = "Em reais" });

            comboBoxTipoCalcPisST.ItemsSource = tpCalcST;
            comboBoxTipoCalcCofinsST.ItemsSource = tpCalcST;

            // Model codes are kept as strings, and the combo offers exactly these three in this
            // order.
            List<string> modelos = new List<string>();
            modelos.Add("55");
            modelos.Add("65");
            modelos.Add("59");

            comboBoxModelo.ItemsSource = modelos;

            // Binds the lookup combos once here; the method is public, so it can be called again
            // to rebind them from DicionariosMem.
            VerificaEntidadesCarregadas();

        }

        /// <summary>
        /// Sets ItemsSource on seven combos, each from a separate DicionariosMem getter, replacing
        /// whatever list each combo held.
        /// </summary>
        public void VerificaEntidadesCarregadas()
        {
            comboBoxSituacaoPIS.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetSituacaoTributariaPIS();
            comboBoxSituacaoCOFINS.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetSituacaoTributariaCOFINS();
            comboBoxTipoDoc.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetTipoDocumentoNFE();
            comboBoxContaCliente.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetTipoContaCliente();
            comboBoxDestino.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetDestinoNFE();
            comboBoxIdentPres.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetIdentificaPresencialNFE();
            comboBoxTipoDANFE.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetTipoDANFE();
        }

        /// <summary>
        /// Item type for the calculation-type combos: an id and a display name.
        /// </summary>
        public class TipoCalculo
        {
            public int id { get; set; }
            public string nome { get; set; }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these lists already exist when
        /// the constructor fills them, even though they are declared further down.
        /// </summary>
        List<TipoCalculo> tpCalc = new List<TipoCalculo>();
        List<TipoCalculo> tpCalcST = new List<TipoCalculo>(); 
      
        private void hyperlinkButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            
            // New rows start with aplicarValores true and indFinal false. The row only enters the
            // view, and is sent to the server on the next save.
            var p = new NaturezaOperacaoNFE();
            p.aplicarValores = true;
            p.indFinal = false;
            naturezaOperacaoDomainDataSource.DataView.Add(p);
        }

        private void hyperlinkButtonRemove_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid1.SelectedItem == null)
            {
                return;
            }

            if (MessageBox.Show("Remover natureza de operação selecionada agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            // Removal is pending in the view until SubmitChanges; Reset can still restore it.
            naturezaOperacaoDomainDataSource.DataView.Remove(dataGrid1.SelectedItem);


        }

        private void naturezaOperacaoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // The return value is ignored on load; TrataErros is called for its handling of errors
            // in e.
            if (detalhesAvisoControl1.TrataErros(e, naturezaOperacaoDomainDataSource))
            {

            }
        }

        /// <summary>
        /// Updated only when the selection is non-null, so it keeps the last selected record after
        /// the grid selection is cleared.
        /// </summary>
        private NaturezaOperacaoNFE naturezaOperacaoCurrent;
        private void dataGrid1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dataGrid1.SelectedItem == null)
            {
                return;
            }

            naturezaOperacaoCurrent = dataGrid1.SelectedItem as NaturezaOperacaoNFE;

        }

        private void buttonBuscar_Click(object sender, RoutedEventArgs e)
        {
            // When CanLoad is false, as with unsaved edits per the message, the search is refused
            // instead of reloading over them.
            if (naturezaOperacaoDomainDataSource.CanLoad)
            {
                naturezaOperacaoDomainDataSource.Load();
            }
            else
            {
                MessageBox.Show("Grave ou reset as alterações feitas em natureza de operação para poder realizar outra busca");
            }
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Salvar alterações feitas em natureza de operação ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            // Skips the call while a submit is already in progress, so a second click on Salvar
            // during a save starts no second submit.
            if (!naturezaOperacaoDomainDataSource.IsSubmittingChanges)
            {
                naturezaOperacaoDomainDataSource.SubmitChanges();
            }
        }

        private void hyperlinkButtonReset_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Desfazer alterações feitas em natureza de operação ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }


            naturezaOperacaoDomainDataSource.RejectChanges();
        }

        private void buscaCFOPAutoCompleteBoxControl1_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                // A null lookup result is ignored, so emptying the box never clears codigoCFOP on
                // the record.
                if (buscaCFOPAutoCompleteBoxControl1.Current == null || naturezaOperacaoCurrent == null) return;
                naturezaOperacaoCurrent.codigoCFOP = buscaCFOPAutoCompleteBoxControl1.Current.codigoCFOP;
            }
        }

        private void naturezaOperacaoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // "Dados salvos" is shown only when TrataErros returns true for this submit result.
            if (detalhesAvisoControl1.TrataErros(e, naturezaOperacaoDomainDataSource))
            {
                MessageBox.Show("Dados salvos");
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex -1 leaves the combo with no item chosen; links 2 to 4 do the same for
            // the other calculation-type combos.
            comboBoxTipoCalcPis.SelectedIndex = -1;
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            comboBoxTipoCalcPisST.SelectedIndex = -1;
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            comboBoxTipoCalcCofins.SelectedIndex = -1;
        }

        private void hyperlinkButton4_Click(object sender, RoutedEventArgs e)
        {
            comboBoxTipoCalcCofinsST.SelectedIndex = -1;
        }


        private void hyperlinkButton5_Click(object sender, RoutedEventArgs e)
        {
            if (naturezaOperacaoCurrent == null) return;
            // The rate is nulled on the record itself, not through a control, and nothing happens
            // when no row has been selected yet. Links 6 to 8 do this for the other three rates.
            naturezaOperacaoCurrent.aliquotaPIS = null;
        }

        private void hyperlinkButton6_Click(object sender, RoutedEventArgs e)
        {
            if (naturezaOperacaoCurrent == null) return;
            naturezaOperacaoCurrent.aliquotaPISST = null;
        }

        private void hyperlinkButton7_Click(object sender, RoutedEventArgs e)
        {
            if (naturezaOperacaoCurrent == null) return;
            naturezaOperacaoCurrent.aliquotaCOFINS = null;
        }

        private void hyperlinkButton8_Click(object sender, RoutedEventArgs e)
        {
            if (naturezaOperacaoCurrent == null) return;
            naturezaOperacaoCurrent.aliquotaCOFINSST = null;
        }

        private void hyperlinkButton9_Click(object sender, RoutedEventArgs e)
        {
            // Links 9 to 11 clear the document-type and PIS/COFINS situation combos the same way.
            comboBoxTipoDoc.SelectedIndex = -1;
        }

        private void hyperlinkButton10_Click(object sender, RoutedEventArgs e)
        {
            comboBoxSituacaoPIS.SelectedIndex = -1;
        }

        private void hyperlinkButton11_Click(object sender, RoutedEventArgs e)
        {
            comboBoxSituacaoCOFINS.SelectedIndex = -1;
        }

        private void buscaCFOPSTAutoCompleteBoxControl1_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (buscaCFOPSTAutoCompleteBoxControl1.Current == null || naturezaOperacaoCurrent == null) return;
                // The ST lookup writes to codigoCFOPST but copies the lookup's codigoCFOP
                // property.
                naturezaOperacaoCurrent.codigoCFOPST = buscaCFOPSTAutoCompleteBoxControl1.Current.codigoCFOP;
            }
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting Current to null raises PropertyChanged, but the handler returns on null, so
            // the record's CFOP ST code is cleared here.
            buscaCFOPSTAutoCompleteBoxControl1.Current = null;
            if (naturezaOperacaoCurrent != null) naturezaOperacaoCurrent.codigoCFOPST = null;
        }

        private void buscaCFOPNaoContribAutoCompleteBoxControl_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (buscaCFOPNaoContribAutoCompleteBoxControl.Current == null || naturezaOperacaoCurrent == null) return;
                // Copies into codigoCFOPNaoContribuinte; as with the other lookups, a null result
                // leaves the record unchanged.
                naturezaOperacaoCurrent.codigoCFOPNaoContribuinte = buscaCFOPNaoContribAutoCompleteBoxControl.Current.codigoCFOP;
            }
        }

        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            // Same as the ST link: the box is emptied, and codigoCFOPNaoContribuinte on the
            // record is cleared here.
            buscaCFOPNaoContribAutoCompleteBoxControl.Current = null;
            if (naturezaOperacaoCurrent != null) naturezaOperacaoCurrent.codigoCFOPNaoContribuinte = null;
        }

    }
}
