/*
 * Builds a report of generic service orders from the list the caller sets in Lista, using the
 * column checkboxes and grouping radio buttons of this dialog. Both action buttons read the same
 * 29 checkboxes, in a fixed order, into a positional list of booleans, and turn the radio buttons
 * into a grouping code of 0, 1 or 2. OK sends these to the printing helper, which builds HTML
 * shown in a separate browser window. The copy button sends them to the non-fiscal printer after a
 * confirmation. Either button closes the dialog with true.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SiComponentes.Controls.ImpressoraNaoFiscal;

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    public partial class ImprimirRelOSGenericaWindow : ChildWindow
    {
        /// <summary>
        /// Passed unchanged to both the HTML report and the printer; this class never checks it for
        /// null or empty.
        /// </summary>
        private List<DraleRio.Models.OrdemServicoGenerica> lista;
        private DateTime dataI;
        private DateTime dataF;
        private string tot;

        public List<DraleRio.Models.OrdemServicoGenerica> Lista
        {
            get { return lista; }
            set { lista = value; }
        }
        public DateTime DataI
        {
            get { return dataI; }
            set { dataI = value; }
        }
        public DateTime DataF
        {
            get { return dataF; }
            set { dataF = value; }
        }
        public string Tot
        {
            get { return tot; }
            set { tot = value; }
        }

        public ImprimirRelOSGenericaWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // NAVEGADOR DE TELA
            ChildWindow c = new ChildWindow();
            c.Title = "Imprimir Notas";
            c.Width = 800;
            c.Height = 480;
            // The browser control, with its address bar hidden, is placed in the new window and
            // shown before the HTML exists, so the window opens first and the content is loaded at
            // the end of this handler.
            FentaNia.Navegador.NavegadorWebControl navegadorWeb = new FentaNia.Navegador.NavegadorWebControl();
            navegadorWeb.EscondeEndereco();
            c.Content = navegadorWeb;
            c.Show();

            // The order of these flags is positional and must match what GetListaOSGenerica and
            // ImprimirRelacaoOSGenerica expect; the same 29 entries are built in
            // OKButton_Copy_Click, so both lists must be changed together.
            List<bool> lOpcoesExtras = new List<bool>();
            // Reading IsChecked.Value throws when a checkbox is in the indeterminate (null) state,
            // because Nullable.Value has no value then, so each checkbox must be true or false
            // here. This first group fills indices 0 to 16: index 0 is status and index 16 is
            // vehicle.
            lOpcoesExtras.Add(chkStatus.IsChecked.Value);
            lOpcoesExtras.Add(chkId.IsChecked.Value);
            lOpcoesExtras.Add(chkTipo.IsChecked.Value);
            lOpcoesExtras.Add(chkIdentManual.IsChecked.Value);
            lOpcoesExtras.Add(chkFPag.IsChecked.Value);
            lOpcoesExtras.Add(chkDataAbertura.IsChecked.Value);
            lOpcoesExtras.Add(chkDataAgenda.IsChecked.Value);
            lOpcoesExtras.Add(chkDataConclui.IsChecked.Value);
            lOpcoesExtras.Add(chkDataEntregue.IsChecked.Value);
            lOpcoesExtras.Add(chkValor.IsChecked.Value);
            lOpcoesExtras.Add(chkObj.IsChecked.Value);
            lOpcoesExtras.Add(chkMarca.IsChecked.Value);
            lOpcoesExtras.Add(chkModelo.IsChecked.Value);
            lOpcoesExtras.Add(chkNSerie.IsChecked.Value);
            lOpcoesExtras.Add(chkNomeAnalista.IsChecked.Value);
            lOpcoesExtras.Add(chkNomeVend.IsChecked.Value);
            lOpcoesExtras.Add(chkVeiculo.IsChecked.Value);

            // The client columns occupy indices 17 to 20: name, phone, address and district.
            lOpcoesExtras.Add(chkNomeCli.IsChecked.Value);
            lOpcoesExtras.Add(chkTelCli.IsChecked.Value);
            lOpcoesExtras.Add(chkEndCli.IsChecked.Value);
            lOpcoesExtras.Add(chkBairro.IsChecked.Value);
            
            // The last group fills indices 21 to 28, so the list ends with products at 27 and
            // services at 28, for 29 entries in total.
            lOpcoesExtras.Add(chkDescOcor.IsChecked.Value);
            lOpcoesExtras.Add(chkObs.IsChecked.Value);
            lOpcoesExtras.Add(chkDataAssina.IsChecked.Value);
            lOpcoesExtras.Add(chkDataConf.IsChecked.Value);
            lOpcoesExtras.Add(chkDataMonta.IsChecked.Value);
            lOpcoesExtras.Add(chkDataVistoria.IsChecked.Value);
            lOpcoesExtras.Add(chkProd.IsChecked.Value);
            lOpcoesExtras.Add(chkServ.IsChecked.Value);

            // Grouping codes: 0 means no grouping, 1 means by type, 2 means by vehicle. If no
            // radio button is checked, it falls back to 0.
            int agrupPor = 0;

            // Unlike the checkboxes, each radio button is null-checked first. The first checked
            // one wins, tested in the order none, type, vehicle.
            if (radioSem.IsChecked != null && radioSem.IsChecked.Value)
            {
                agrupPor = 0;
            }
            else if (radioTipo.IsChecked != null && radioTipo.IsChecked.Value)
            {
                agrupPor = 1;
            }
            else if (radioVeiculo.IsChecked != null && radioVeiculo.IsChecked.Value)
            {
                agrupPor = 2;
            }

            // The helper returns the whole report as one HTML string, which is then given to the
            // browser control.
            FentaNia.Helpers.UtilImpressao relatorio = new FentaNia.Helpers.UtilImpressao();
            // The two empty strings are passed as they stand, so DataI, DataF and Tot are not sent
            // to the report.
            string htmlAberturaOS = relatorio.GetListaOSGenerica(lista, "", "", lOpcoesExtras, agrupPor);

            // The HTML is loaded into the control that already sits inside the open browser
            // window.
            navegadorWeb.NavegarHTML(htmlAberturaOS);

            // The browser window was opened beforehand as its own ChildWindow, so it stays open
            // after this dialog closes.
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes the dialog without opening a browser window or printing.
            DialogResult = false;
        }

        /// <summary>
        /// Sends the list to the non-fiscal receipt printer instead of the browser. Cancelling the
        /// confirmation keeps this dialog open and prints nothing.
        /// </summary>
        private void OKButton_Copy_Click(object sender, RoutedEventArgs e)
        {
            // Must list the same controls in the same order as OKButton_Click, because the printer
            // reads the flags by position, just as the HTML report does.
            List<bool> lOpcoesExtras = new List<bool>();
            lOpcoesExtras.Add(chkStatus.IsChecked.Value);
            lOpcoesExtras.Add(chkId.IsChecked.Value);
            lOpcoesExtras.Add(chkTipo.IsChecked.Value);
            lOpcoesExtras.Add(chkIdentManual.IsChecked.Value);
            lOpcoesExtras.Add(chkFPag.IsChecked.Value);
            lOpcoesExtras.Add(chkDataAbertura.IsChecked.Value);
            lOpcoesExtras.Add(chkDataAgenda.IsChecked.Value);
            lOpcoesExtras.Add(chkDataConclui.IsChecked.Value);
            lOpcoesExtras.Add(chkDataEntregue.IsChecked.Value);
            lOpcoesExtras.Add(chkValor.IsChecked.Value);
            lOpcoesExtras.Add(chkObj.IsChecked.Value);
            lOpcoesExtras.Add(chkMarca.IsChecked.Value);
            lOpcoesExtras.Add(chkModelo.IsChecked.Value);
            lOpcoesExtras.Add(chkNSerie.IsChecked.Value);
            lOpcoesExtras.Add(chkNomeAnalista.IsChecked.Value);
            lOpcoesExtras.Add(chkNomeVend.IsChecked.Value);
            lOpcoesExtras.Add(chkVeiculo.IsChecked.Value);

            lOpcoesExtras.Add(chkNomeCli.IsChecked.Value);
            lOpcoesExtras.Add(chkTelCli.IsChecked.Value);
            lOpcoesExtras.Add(chkEndCli.IsChecked.Value);
            lOpcoesExtras.Add(chkBairro.IsChecked.Value);
            
            lOpcoesExtras.Add(chkDescOcor.IsChecked.Value);
            lOpcoesExtras.Add(chkObs.IsChecked.Value);
            lOpcoesExtras.Add(chkDataAssina.IsChecked.Value);
            lOpcoesExtras.Add(chkDataConf.IsChecked.Value);
            lOpcoesExtras.Add(chkDataMonta.IsChecked.Value);
            lOpcoesExtras.Add(chkDataVistoria.IsChecked.Value);
            lOpcoesExtras.Add(chkProd.IsChecked.Value);
            lOpcoesExtras.Add(chkServ.IsChecked.Value);

            // If no grouping radio is checked, printing happens with no confirmation and with
            // grouping 0.
            int agrupPor = 0;

            if (radioSem.IsChecked != null && radioSem.IsChecked.Value)
            {
                // Each confirmation uses the wording of the chosen grouping. Returning here leaves
                // DialogResult unset, so the dialog stays open with its choices kept.
                if (MessageBox.Show("Imprimir relação SEM AGRUPAR agora ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
                agrupPor = 0;
            }
            else if (radioTipo.IsChecked != null && radioTipo.IsChecked.Value)
            {
                if (MessageBox.Show("Imprimir relação AGRUPANDO POR TIPO agora ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
                agrupPor = 1;
            }
            else if (radioVeiculo.IsChecked != null && radioVeiculo.IsChecked.Value)
            {
                if (MessageBox.Show("Imprimir relação AGRUPANDO POR VEÍCULO agora ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
                agrupPor = 2;
            }

            // This call has no try/catch here. If it throws, the next line is never reached and
            // the dialog does not close.
            ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirRelacaoOSGenerica(lista, lOpcoesExtras, agrupPor);

            // The dialog closes only after the printing call returns.
            DialogResult = true;
        }
    }
}
