/*
 * Shows in a grid the activity log entries that the GetLogAtividadesQuery load returns for the idu
 * and tipo given to the constructor. The query starts once the window has loaded, and LoadOk runs
 * when it completes, either binding the entities to the grid or reporting the failure.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using System.Collections;

namespace SiComponentes.Views.PreVenda
{
    public partial class HistPreVendaWindow 
    {
        public string idu { get; set; } 
        public int tipo { get; set; }


        public HistPreVendaWindow(string idu, int tipo)
        {
            this.idu = idu;
            this.tipo = tipo;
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

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            var cD = new DadosContext();
            var dc_query = cD.GetLogAtividadesQuery(idu,tipo);
            cD.Load(dc_query, LoadOk, null);
        }
        private void LoadOk(LoadOperation<LogAtividades> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled keeps the failed load from surfacing as an
                // unhandled exception, so the message box is the only report.
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER DADOS");
            }
            else
                dataGrid.ItemsSource = (IEnumerable)lo.Entities;
        }



    }
}
