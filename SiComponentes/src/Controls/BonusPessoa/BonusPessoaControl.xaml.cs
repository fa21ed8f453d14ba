using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.BonusPessoa
{
    /// <summary>
    /// Relatório de bônus: as pessoas com bônus, créditos, débitos e saldo.
    /// </summary>
    public partial class BonusPessoaControl : UserControl
    {
        readonly DadosContext contexto = new DadosContext();

        public BonusPessoaControl()
        {
            InitializeComponent();
            // Loads the whole report on opening; there are no filters, and Buscar just reloads it.
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetBonusPessoaQuery(), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.BonusPessoa> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }
    }
}
