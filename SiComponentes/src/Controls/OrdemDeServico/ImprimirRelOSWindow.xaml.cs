/*
 * Lets the user choose which columns of a service-order list to print and a mode from two radio
 * buttons, then shows the resulting HTML in a separate window. Lista must be set before OK is
 * pressed. On OK, the checkbox states are packed into a positional flag list and passed with the
 * list to UtilImpressao.GetListaOS. The returned HTML is then loaded into a browser control hosted
 * in a new ChildWindow.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Browser;

using FentaNia.Navegador;
using FentaNia.Helpers;
using DraleRio.Models;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class ImprimirRelOSWindow : ChildWindow
    {
        private List<DraleRio.Models.OrdemServico> lista;

        public List<DraleRio.Models.OrdemServico> Lista
        {
            get { return lista; }
            set { lista = value; }
        }

        private DateTime dataI;

        public DateTime DataI
        {
            get { return dataI; }
            set { dataI = value; }
        }

        private DateTime dataF;

        public DateTime DataF
        {
            get { return dataF; }
            set { dataF = value; }
        }

        private string tot;

        public string Tot
        {
            get { return tot; }
            set { tot = value; }
        }

        public ImprimirRelOSWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The preview window is created and shown before the HTML is built, then filled by
        /// NavegarHTML; closing this dialog afterwards does not close the preview.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            ChildWindow cw = new ChildWindow();
            cw.Title = "Imprimir Lista O.S.";
            cw.Width = 800;
            cw.Height = 480;

            NavegadorWebControl wb = new NavegadorWebControl();
            wb.EscondeEndereco();
            cw.Content = wb;
            cw.Show();

            // Each flag's index is its column position for GetListaOS, so adding or reordering
            // checkboxes must keep these indices in step. IsChecked.Value throws if a checkbox is
            // in the indeterminate (null) state.
            List<bool> campos = new List<bool>();
            campos.Add(chkStatus.IsChecked.Value); //0
            campos.Add(chkId.IsChecked.Value); //1
            campos.Add(chkTipo.IsChecked.Value);//2
            campos.Add(chkIdentManual.IsChecked.Value);//3
            campos.Add(chkFPag.IsChecked.Value);//4
            campos.Add(chkDataAbertura.IsChecked.Value);//5
            campos.Add(chkDataAgenda.IsChecked.Value);//6
            campos.Add(chkDataConclui.IsChecked.Value);//7
            campos.Add(chkDataEntregue.IsChecked.Value);//8
            campos.Add(chkValor.IsChecked.Value);//9
            campos.Add(chkNomeAnalista.IsChecked.Value);//10
            campos.Add(chkNomeVend.IsChecked.Value);//11
            campos.Add(chkVeiculo.IsChecked.Value);//12
            campos.Add(chkNomeCli.IsChecked.Value);//13
            campos.Add(chkTelCli.IsChecked.Value);//14
            campos.Add(chkEndCli.IsChecked.Value);//15
            campos.Add(chkBairro.IsChecked.Value);//16
            campos.Add(chkDescOcor.IsChecked.Value);//17
            campos.Add(chkObs.IsChecked.Value);//18
            campos.Add(chkDataAssina.IsChecked.Value);//19
            campos.Add(chkDataConf.IsChecked.Value);//20
            campos.Add(chkDataMonta.IsChecked.Value);//21
            campos.Add(chkDataVistoria.IsChecked.Value);//22
            campos.Add(chkProd.IsChecked.Value);//23
            campos.Add(chkServ.IsChecked.Value);//24

            // Yields 0 when radioSem is checked or neither radio is checked, and 1 only when
            // radioVeiculo is checked.
            int horasVeic = 0;
            if (radioSem.IsChecked.HasValue && radioSem.IsChecked.Value)
            {
                horasVeic = 0;
            }
            else if (radioVeiculo.IsChecked.HasValue && radioVeiculo.IsChecked.Value)
            {
                horasVeic = 1;
            }

            FentaNia.Helpers.UtilImpressao util = new UtilImpressao();
            // Both string arguments are passed empty here; the output depends only on lista, the
            // flags and the mode.
            string html = util.GetListaOS(lista, "", "", campos, horasVeic);

            wb.NavegarHTML(html);

            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
