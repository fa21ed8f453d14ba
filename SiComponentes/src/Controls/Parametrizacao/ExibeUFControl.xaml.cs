/*
 * Read-only display of states loaded by a domain data source, with load errors sent to
 * detalhesAvisoControl1.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SiUtilVisual;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using AcessoDados;

namespace SiComponentes.Controls.Parametrizacao
{
    public partial class ExibeUFControl : UserControl
    {
        public ExibeUFControl()
        {
            InitializeComponent();

        }

        private void uFDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // The result of TrataErros is not acted on here.
            if (detalhesAvisoControl1.TrataErros(e, uFDomainDataSource))
            {

            }    
        }
    }
}
