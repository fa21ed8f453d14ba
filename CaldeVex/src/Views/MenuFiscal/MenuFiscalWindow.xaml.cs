/*
 * While this dialog is open, a current fiscal printer of the Sale brand is switched to its default
 * brand, and it is switched back to Sale when the dialog closes. Loaded and Closed share
 * precisaDesativar, so the printer is only switched back if Loaded switched it and the company
 * still uses an ECF. Each change is stored through SetImpressoraCurrent, so code that reads the
 * current printer sees it.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace CaldeVex.Views.MenuFiscal
{
    public partial class MenuFiscalWindow : ChildWindow
    {
        /// <summary>
        /// Set only when Loaded replaced the Sale brand, so the Closed handler knows it has to
        /// restore it.
        /// </summary>
        bool precisaDesativar = false;
        public MenuFiscalWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ChildWindow_Loaded_1(object sender, RoutedEventArgs e)
        {
            var emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            var ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            if (emp != null && emp.usaECF && ecf.idMarcaECF == (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Sale)
            {
                precisaDesativar = true;
                ecf.idMarcaECF = ecf.idMarcaECFPadrao;
                FentaNia.Dicionarios.DicionariosCurrent.SetImpressoraCurrent(ecf);
            }
        }

        private void ChildWindow_Closed_1(object sender, EventArgs e)
        {
            var emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            var ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            if (emp != null && emp.usaECF && precisaDesativar)
            {
                // Cleared before restoring, so a second Closed event does not restore the brand
                // again.
                precisaDesativar = false;
                ecf.idMarcaECF = (int)FentaNia.Dicionarios.DicionariosCurrent.MarcaECF.Sale;
                FentaNia.Dicionarios.DicionariosCurrent.SetImpressoraCurrent(ecf);
            }
        }
    }
}
