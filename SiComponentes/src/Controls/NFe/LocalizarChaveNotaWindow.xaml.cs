/*
 * Dialog that looks up a note's key from company, model, series and number and shows it in
 * txtChave. The constructor preselects the current company. btnLocalizar_Click checks the inputs,
 * starts an asynchronous query and disables its button. LoadOk then re-enables the button and
 * shows the nome of the first result, or a message when there is an error or no result.
 */
using System.Windows;
using System.Windows.Controls;

using DraleRio.Models;
using DraleRio.MyModels;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using System.Linq;

namespace SiComponentes.Controls.NFe {
    public partial class LocalizarChaveNotaWindow : ChildWindow {

        public LocalizarChaveNotaWindow() {
            InitializeComponent();

            // When there is no current company, buscaPessoa is left unset, and each search stops
            // at the first check until a company is chosen.
            DraleRio.Models.Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (empresa != null) {
                this.buscaPessoa.IdPessoa = empresa.idEmpresa;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
        }

        private void btnLocalizar_Click(object sender, RoutedEventArgs e) {            

            if (this.buscaPessoa.Current == null) {
                MessageBox.Show("DEFINA A EMPRESA");
                return;
            }

            if( this.comboModelo.SelectedIndex < 0) {
                MessageBox.Show("DEFINA O MODELO");
                return;
            }

            int serie;
            // Series and number must both parse as int; empty text or text such as "1a" shows a
            // message and nothing is queried.
            if (!int.TryParse(this.txtSerie.Text, out serie) ) {
                MessageBox.Show("DEFINA O SÉRIE");
                return;
            }

            int numero;
            if (!int.TryParse(this.txtNumero.Text, out numero) ) {
                MessageBox.Show("DEFINA O NÚMERO");
                return;
            }


            // Combo index 0 maps to model "65" and index 1 to "55"; any other index leaves modelo
            // empty.
            string modelo = "";
            if (this.comboModelo.SelectedIndex == 0)
            {
                modelo = "65";
            }
            else if (this.comboModelo.SelectedIndex == 1)
            {
                modelo = "55";
            }

            DadosContext context = new DadosContext();
            var query = context.GetObterChaveNotaQuery(buscaPessoa.Current.idPessoa, modelo, serie, numero);
            context.Load(query, LoadOk, null);

            // The key box is cleared and the button is disabled until LoadOk runs, so a second
            // search can't start while one is pending.
            this.txtChave.Text = "";
            this.btnLocalizar.IsEnabled = false;
        }

        private void LoadOk(LoadOperation<AtuPessoaDado> lo) {
            this.btnLocalizar.IsEnabled = true;
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER DADOS\n\nERRO: " + lo.Error.Message);
                return;
            }

            // Only the first returned entity is used, and its nome field carries the key text.
            var ap = lo.Entities.FirstOrDefault();
            if (ap == null) {
                MessageBox.Show("NENHUMA CHAVE LOCALIZADA");
                return;
            }

            this.txtChave.Text = ap.nome;
        }
    }
}
