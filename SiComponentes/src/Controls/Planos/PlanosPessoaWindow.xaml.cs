/*
 * Shows the plans linked to one person in a grid and offers actions on them. Setting IdPessoa
 * starts an asynchronous load whose callback fills the grid or reports the error. Detalhar opens
 * the selected plan in a separate window. Adicionar and Renovar open a SelecionarPlanosControl in
 * a new tab for the same person, then close this dialog. Renovar also passes the selected plan and
 * its plan id.
 */
namespace SiComponentes.Controls.Planos
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using DraleRio.Models;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Abas;

    public partial class PlanosPessoaWindow : ChildWindow
    {
        int idPessoa;

        public int IdPessoa {
            get { return idPessoa; }
            set { 
                idPessoa = value;
                // Every assignment reloads, even when the value is unchanged. Set this after
                // construction, because the grid must exist when the callback runs.
                Atualizar();
            }
        }

        private void Atualizar()
        {
            // Each refresh builds a new context, so entities from an earlier load are not reused.
            // The grid is rebound to the new result set.
            DadosContext ctx = new DadosContext();
            EntityQuery<PlanosPessoa> query = ctx.GetPlanosPessoaByIdQuery(idPessoa);
            // The call returns at once. The data reaches the grid only when LoadCompleto runs as
            // the completion callback.
            LoadOperation<PlanosPessoa> lo = ctx.Load(query, LoadCompleto, null);
        }

        PlanosPessoa current;
        public PlanosPessoa Current { get {
            return current;
        } set {
            current = value;
        } }

        private void LoadCompleto(LoadOperation<PlanosPessoa> e)
        {
            if (e.HasError)
            {
                // Marking the error handled stops the load operation from raising it as an
                // unhandled exception. The message box becomes the only report.
                e.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER PLANOS\n\nERRO: " + e.Error.Message);
            }
            else
            {
                // On success the grid is replaced with the loaded entities, including when the
                // list is empty.
                dataGridPlanosPessoa.ItemsSource = e.Entities;
            }
        }

        public PlanosPessoaWindow()
        {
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

        private void btnAtualizar_Click(object sender, RoutedEventArgs e)
        {
            Atualizar();
        }

        private void dataGridPlanosPessoa_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When the selection is cleared, the earlier current plan is kept rather than reset to
            // null.
            if (dataGridPlanosPessoa.SelectedItem == null)
            {
                return;
            }
            current = dataGridPlanosPessoa.SelectedItem as PlanosPessoa;
        }

        private void btnDetalhar_Click(object sender, RoutedEventArgs e)
        {
            Detalhar();
        }

        private void Detalhar()
        {
            if (dataGridPlanosPessoa.SelectedItem == null)
            {
                return;
            }
            var planosWindow = new PlanosWindow();
            planosWindow.PlanoCurrent = dataGridPlanosPessoa.SelectedItem as PlanosPessoa;
            planosWindow.Show();
        }

        private void btnAdicionar_Click(object sender, RoutedEventArgs e)
        {
            var selecionarPlanosControl = new SelecionarPlanosControl();
            selecionarPlanosControl.IdPessoa = IdPessoa;
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Selecionar plano", selecionarPlanosControl);
            // Setting DialogResult closes this child window, so the new tab replaces the dialog.
            this.DialogResult = false;
        }

        private void btnRenovar_Click(object sender, RoutedEventArgs e)
        {
            if (dataGridPlanosPessoa.SelectedItem == null)
            {
                return;
            }
            PlanosPessoa pp = dataGridPlanosPessoa.SelectedItem as PlanosPessoa;
            var selecionarPlanosControl = new SelecionarPlanosControl();

            selecionarPlanosControl.PlanosPessoa = pp;
            selecionarPlanosControl.IdPlanos =pp.idPlanos;
            selecionarPlanosControl.IdPessoa = IdPessoa;
            // The list box is disabled so the plan being renewed cannot be swapped for another.
            selecionarPlanosControl.DesativarListBox();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Selecionar plano", selecionarPlanosControl);
            this.DialogResult = false;
        }

        private void btnTrocar_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
