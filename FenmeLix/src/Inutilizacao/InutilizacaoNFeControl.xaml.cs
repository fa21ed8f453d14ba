/*
 * Shows the records loaded by nFEInutilizadasDomainDataSource1, with the person selector preset to
 * the current company when one exists. The hyperlink, or a "sucesso" property change, reloads the
 * data source. Load results are passed to detalhesAvisoControl1 for error handling.
 */
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia;
using FentaNia.Helpers;
using SiUtilVisual;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using AcessoDados;
using System.ComponentModel;

namespace FenmeLix.Inutilizacao
{
    public partial class InutilizacaoNFeControl : UserControl
    {
        /// <summary>
        /// Filled once by SelecionaCertificadoDigital, which also resets the password whenever it
        /// loads a new certificate.
        /// </summary>
        private byte[] _certificado;
        private string senhaCertificado;

        public InutilizacaoNFeControl()
        {
            InitializeComponent();

            var empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            if (empresa != null)
            {
                buscaPessoaAutoCompleteControl1.IdPessoa = empresa.idEmpresa;
            }
        }

        /// <summary>
        /// Reloads only when the changed property is "sucesso". Other notifications are ignored.
        /// </summary>
        private void dic_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "sucesso")
            {
                Atualizar();
            }
        }

        private void SelecionaCertificadoDigital()
        {
            if (_certificado == null)
            {
                byte[] cert = Util.ObterCertificadoDigital();
                _certificado = cert;
                senhaCertificado = null;
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            Atualizar();
        }

        private void Atualizar()
        {
            // The reload is skipped when the source reports that it cannot load. Otherwise Clear
            // empties the current view before Load fetches the data again.
            if (nFEInutilizadasDomainDataSource1.CanLoad)
            {
                nFEInutilizadasDomainDataSource1.Clear();
                nFEInutilizadasDomainDataSource1.Load();
            }
        }

        private void nFEInutilizadasDomainDataSource1_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, nFEInutilizadasDomainDataSource1))
            {
            }
        }
    }
}
