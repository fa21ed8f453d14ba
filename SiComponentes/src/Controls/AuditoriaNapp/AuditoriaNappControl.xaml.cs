/*
 * Shows external-audit data. On Loaded it loads the audit record and the latest transmissions.
 * Selecting a transmission loads that transmission's orders. Each query uses its own new
 * DadosContext and fills its grid or DataContext in an asynchronous callback.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ZenviRix.Services;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;

namespace SiComponentes.Controls.AuditoriaNapp
{
    public partial class AuditoriaNappControl : UserControl
    {
        public AuditoriaNappControl()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            GetAuditoriaInfo();
            GetTransmissoes();
        }

        private void GetTransmissoes()
        {
            DadosContext _context = new DadosContext();
            // Only the 50 most recent transmissions, newest first, are requested.
            var transmite = _context.GetTransmiteAuditoriaExternaQuery().OrderByDescending(it => it.dataTransmissao).Take(50);
            _context.Load(transmite, LoadTransmite, null);
        }

        private void LoadTransmite(LoadOperation<TransmiteAuditoriaExterna> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled keeps the load failure from being rethrown. The
                // user sees the message, and the grid keeps its previous items.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }
            transmiteDataGrid.ItemsSource = lo.Entities;
        }

        private void GetAuditoriaInfo()
        {
            DadosContext _context = new DadosContext();
            var auditInfo = _context.GetAuditoriaExternaQuery();
            _context.Load(auditInfo, LoadAuditOk, null);
        }

        private void LoadAuditOk(LoadOperation<AuditoriaExterna> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }


            // Each entity replaces the DataContext, so the last one loaded is the one shown. An
            // empty result leaves the grid unchanged.
            foreach (var aInfo in lo.Entities)
            {
                gridAudit.DataContext = aInfo;
            }
        }

        private void transmiteDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection loads nothing, so the orders grid keeps the last transmission's
            // orders.
            if (transmiteDataGrid.SelectedItem == null) return;

            TransmiteAuditoriaExterna transmite = transmiteDataGrid.SelectedItem as TransmiteAuditoriaExterna;

            GetPedidos(transmite);

        }

        private void GetPedidos(TransmiteAuditoriaExterna transmite)
        {
            DadosContext _context = new DadosContext();
            // Orders are filtered by the selected transmission's id and limited to the newest 50
            // by dataPedido.
            var pedidosExt = _context.GetPedidosAuditoriaExternaByIdQuery(transmite.idTransmiteAuditoriaExterna).OrderByDescending(it => it.dataPedido).Take(50);
            _context.Load(pedidosExt, LoadPedidos, null);
        }

        private void LoadPedidos(LoadOperation<PedidosAuditoriaExterna> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }
            pedidosDataGrid.ItemsSource = lo.Entities;
        }
    }
}
