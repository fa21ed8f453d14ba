/*
 * Dialog that picks a management report type, loads that report's data for a period and company,
 * and prints it. The caller sets DataI, DataF and IdEmpresa and calls SetPeriodo for the period
 * text. OK sends the list's selected index with those values to GetGerenciaNFeDadoNovoQuery. The
 * load callback prints the rows either on the non-fiscal printer or through Util, then closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.MyModels;
using SiComponentes.Controls.ImpressoraNaoFiscal;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Helpers;

namespace FenmeLix.NFe
{
    public partial class TipoGerencialChildWindow : ChildWindow
    {
        DateTime dataI;

        public DateTime DataI
        {
            get { return dataI; }
            set { dataI = value; }
        }
        DateTime dataF;

        public DateTime DataF
        {
            get { return dataF; }
            set { dataF = value; }
        }
        int idEmpresa;

        public int IdEmpresa
        {
            get { return idEmpresa; }
            set { idEmpresa = value; }
        }

        public TipoGerencialChildWindow()
        {
            InitializeComponent();
        }


        public void SetPeriodo(string periodo)
        {
            txtPeriodo.Text = periodo;
            // Preselects the third report in the list.
            listBox.SelectedIndex = 2;
        }


        private void OKButton_Click(object sender, RoutedEventArgs e)
        {         
            if (listBox.SelectedIndex < 0)
            {
                MessageBox.Show("Selecione o Relatório Desejado");
                return;
            }

            ZenviRix.Services.DadosContext context = new ZenviRix.Services.DadosContext();

            // The report type sent to the server is the list position, so reordering the list
            // entries changes which report each one requests.
            EntityQuery<GerenciaNFeDado> lo = context.GetGerenciaNFeDadoNovoQuery(dataI, dataF,idEmpresa ,listBox.SelectedIndex);
            // The window stays open here and closes only in LoadGerencialCompleto, after a
            // successful load.
            context.Load(lo, LoadGerencialCompleto, null);
        }

        void LoadGerencialCompleto(LoadOperation<GerenciaNFeDado> lo)
        {
            if (lo.HasError)
            {
                // On error the dialog stays open, so the user can retry or cancel.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao Gerar Gerencial" + "\n\n" + "ERRO: " + lo.Error.Message);
                return;
            }

            List<GerenciaNFeDado> lista1=new List<GerenciaNFeDado>();

            foreach (var item in lo.Entities)
            {
                lista1.Add(item);
            }

            // When checked, the rows go to the non-fiscal printer with the period under the title;
            // otherwise Util prints them with the period text.
            if (checkBox.IsChecked == true)
            {
                ImpressoraNaoFiscal.ImprimirRelatorioGerencial
                        ("RELATÓRIO GERENCIAL\n" + txtPeriodo.Text, lista1, 1);
            }
            else
            {
                FentaNia.Helpers.Util.ImprimirRelatorioGerencial(lista1,
                   txtPeriodo.Text, "", "RelatGerencial", false);
            }

            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
