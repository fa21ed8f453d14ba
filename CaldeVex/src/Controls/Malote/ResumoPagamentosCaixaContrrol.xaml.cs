/*
 * Loads rows for the current ECF and splits them by their Dinheiro flag into two grids. The
 * constructor and the Loaded event both call Atualizar, which skips the call while a load is
 * already running.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using DraleRio.MyModels;

namespace CaldeVex.Controls.Malote
{
    public partial class ResumoPagamentosCaixaContrrol : UserControl
    {
        public ResumoPagamentosCaixaContrrol()
        {
            InitializeComponent();
            ECF ecf = FentaNia.Dicionarios.DicionariosCurrent.GetImpressoraCurrent();
            // With no current ECF, the query parameter stays unset. UserControl_Loaded still calls
            // Atualizar later.
            if (ecf == null)
                return;

            listaDadoDomainDataSource.QueryParameters[0].Value = ecf.idECF;
            Atualizar();
        }

        private void Atualizar()
        {
            if (listaDadoDomainDataSource.IsLoadingData)
                return;
            // Clearing first drops the previous load's entities.
            listaDadoDomainDataSource.Clear();
            listaDadoDomainDataSource.Load();
        }

        private void listaDadoDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            List<ListaDado> cartao = new List<ListaDado>();
            List<ListaDado> outros = new List<ListaDado>();
            foreach (ListaDado lista_dado in e.Entities)
            {
                // Rows with Dinheiro set to false go to the card grid.
                if (!lista_dado.Dinheiro)
                    cartao.Add(lista_dado);
                else
                    outros.Add(lista_dado);
            }

            dataGridCartao.ItemsSource = cartao;
            dataGridOutros.ItemsSource = outros;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Atualizar();
        }


    }
}
