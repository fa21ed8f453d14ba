/*
 * Produces the report for the entry/exit set through EntradaCurrent, either by printing it or by
 * generating it and opening an e-mail tab with it attached. Both buttons read the same check boxes
 * to pick an extra-column code and whether costs are printed. They then call
 * ImpressaoRelatPDF.ImprimirRelatEntradaSaidaManual and close the window with a true DialogResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SiComponentes.Controls.ImpressaoPDF;
using FentaNia.Dicionarios;
using SiComponentes.Controls.Email;

namespace SiComponentes.Controls.EntradaSaida
{
    public partial class ImprimirWindow : ChildWindow
    {
        private DraleRio.Models.EntradaSaida entradaCurrent;
        /// <summary>
        /// Must be set before either button is clicked, since both handlers dereference it.
        /// </summary>
        public DraleRio.Models.EntradaSaida EntradaCurrent
        {
            get { return entradaCurrent; }
            set { entradaCurrent = value; }
        }

        public ImprimirWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            
            ProdutosCadastrados dicProds = new ProdutosCadastrados();
            DraleRio.Models.Pessoa Emitentepessoa = null;

            if (entradaCurrent.Pessoa1 != null)
            {
                Emitentepessoa = entradaCurrent.Pessoa1;
            }
            // Only the first checked option counts, in the order bar code (1), supplier code (2),
            // observation (3); if none is checked the code is 0.
            int impr = 0;
            if (chkCodBarras.IsChecked.Value)
                impr = 1;
            else if(chkCodForn.IsChecked.Value)
                impr = 2;
            else if (chkObs.IsChecked.Value)
                impr = 3;

            SiComponentes.Controls.ImpressaoPDF.ImpressaoRelatPDF.ImprimirRelatEntradaSaidaManual(
               entradaCurrent, 
               entradaCurrent.Pessoa1, 
               Emitentepessoa,
               dicProds, 
               false, 
               true,
                1,
                chkPrintCusto.IsChecked.Value,
                impr
               );
            DialogResult = true;

        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// The e-mail variant addresses Pessoa rather than Pessoa1 and passes 0 where printing
        /// passes 1. It uses the returned string as the attachment named Relatorio&lt;id&gt;.pdf.
        /// </summary>
        private void OKButton_Copy_Click(object sender, RoutedEventArgs e)
        {
            FentaNia.Dicionarios.ProdutosCadastrados dicProds = new FentaNia.Dicionarios.ProdutosCadastrados();
            DraleRio.Models.Pessoa Emitentepessoa = null;

            if (entradaCurrent.Pessoa1 != null)
            {
                Emitentepessoa = entradaCurrent.Pessoa1;
            }
            int impr = 0;
            if (chkCodBarras.IsChecked.Value)
                impr = 1;
            else if (chkCodForn.IsChecked.Value)
                impr = 2;
            else if (chkObs.IsChecked.Value)
                impr = 3;

            EmailClientesControl SendEmail = new EmailClientesControl();
            SendEmail.EMailUnico(this.entradaCurrent.Pessoa.email, "Relatorio " + entradaCurrent.idEntradaSaida, "");

            try
            {
                string RelatorioOrcamento = SiComponentes.Controls.ImpressaoPDF.ImpressaoRelatPDF.ImprimirRelatEntradaSaidaManual(
                   entradaCurrent,
                   entradaCurrent.Pessoa,
                   Emitentepessoa,
                   dicProds,
                   false,
                   true,
                    0,
                    chkPrintCusto.IsChecked.Value,
                    impr
                   );

                SendEmail.AddAnexo(RelatorioOrcamento,
                        "Relatorio" + entradaCurrent.idEntradaSaida + ".pdf");
            }
            catch (Exception)
            {
                throw;
            }
            

            // The prepared e-mail control is shown in a new tab titled "Enviar E-Mail" only after
            // the attachment has been added.
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Enviar E-Mail", SendEmail);
            DialogResult = true;
        }
    }
}
