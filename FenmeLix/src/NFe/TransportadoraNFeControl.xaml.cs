/*
 * User control for the carrier section of an NFE that keeps the note's carrier municipality in
 * step with a municipality search control. The constructor loads a state list into the combo.
 * Choosing a state sets the search control's UF, and whenever the search control reports a change
 * to Municipios, its Current municipality code, or null, is written to
 * NfeCurrent.transportadoraMunicipio.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using System.ComponentModel;
using SiComponentes.Controls.Municipios;

namespace FenmeLix.NFe
{
    public partial class TransportadoraNFeControl : UserControl
    {
        NFE nfeCurrent;

        public NFE NfeCurrent
        {
            get { return nfeCurrent; }
            set { nfeCurrent = value; }
        }

        private FentaNia.Dicionarios.UFCadastrados ufCadastrados;
        public TransportadoraNFeControl()
        {
            InitializeComponent();
            ufCadastrados = new FentaNia.Dicionarios.UFCadastrados(true);
            ufCadastrados.GetTodosUF();
            codigoUFComboBox.ItemsSource = ufCadastrados.ListaTodosUF;
        }

        private void codigoUFComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (codigoUFComboBox.SelectedItem == null)
            {
                return;
            }
            // SelectedValue is used here, so the combo's value path decides which string the
            // search control receives as its UF.
            buscaMunicipiosAutoCompleteControl1.Uf = codigoUFComboBox.SelectedValue.ToString();
        }

        private void buscaMunicipiosAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Municipios")
            {
                // Changes that arrive before a note is assigned are ignored, and nothing is stored
                // for them.
                if (NfeCurrent == null)
                {
                    return;
                }

                if (this.buscaMunicipiosAutoCompleteControl1.Current != null)
                {
                    nfeCurrent.transportadoraMunicipio = this.buscaMunicipiosAutoCompleteControl1.Current.codigoMunicipio;
                }
                else
                {
                    nfeCurrent.transportadoraMunicipio = null;
                }
            }
        }

        private void textBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }
    }
}
