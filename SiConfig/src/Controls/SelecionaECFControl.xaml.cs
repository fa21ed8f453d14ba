/*
 * Sets the current printer in the shared dictionaries whenever the combo box selection changes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia;

namespace SiConfig.Controls
{
    public partial class SelecionaECFControl : UserControl
    {
        public SelecionaECFControl()
        {
            InitializeComponent();
        }

        private void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The brand id is the selected index plus one, so the first item gives 1 and no
            // selection (-1) gives 0; idECF is always 1.
            FentaNia.Dicionarios.DicionariosCurrent.SetImpressoraCurrent(new ECF(){idECF=1, idMarcaECF= this.comboBox1.SelectedIndex+1});            
        }
    }
}
