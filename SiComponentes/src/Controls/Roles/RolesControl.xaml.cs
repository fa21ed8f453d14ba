using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace SiComponentes.Controls.Roles
{
    /// <summary>
    /// Regras de acesso (roles) do sistema; mostra os usuários da regra escolhida.
    /// </summary>
    public partial class RolesControl : UserControl
    {
        /// <summary>
        /// A single context serves both the role list and the user queries.
        /// </summary>
        readonly DadosContext contexto = new DadosContext();

        public RolesControl()
        {
            InitializeComponent();
            // The role list loads as soon as the control is created, with no click needed.
            Buscar();
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetRolesQuery(), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.MyModels.RolesDados> lo)
        {
            // The busy indicator is cleared before the error check, so it also goes away when the
            // load fails.
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                dataGrid1.ItemsSource = lo.Entities.ToList();
            }
        }

        private void hyperlinkButtonUsuarios_Click(object sender, RoutedEventArgs e)
        {
            DraleRio.MyModels.RolesDados regra = dataGrid1.SelectedItem as DraleRio.MyModels.RolesDados;
            if (regra == null)
            {
                MessageBox.Show("Selecione uma regra");
                return;
            }
            busyIndicator1.IsBusy = true;
            // The role name travels as UserState, so the callback can name the role without
            // reading the grid again.
            contexto.Load(contexto.GetUsersInRolesQuery(regra.Nome), LoadUsuarios, regra.Nome);
        }

        private void LoadUsuarios(LoadOperation<DraleRio.MyModels.RolesDados> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                // The users come back as RolesDados entities, and only their Nome is listed, one
                // per line.
                MessageBox.Show("USUÁRIOS DA REGRA " + lo.UserState + ":\n\n" + string.Join("\n", lo.Entities.Select(it => it.Nome)));
            }
        }
    }
}
