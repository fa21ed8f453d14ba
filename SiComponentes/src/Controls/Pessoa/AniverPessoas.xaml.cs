/*
 * Shows people whose birthdays fall in a chosen date range, defaulting to the current month, and
 * reports the selected person's age. The constructor and the search button both go through
 * ObterItens, which starts an asynchronous load on the shared contexto, and LoadOk then fills the
 * grid. Selecting a row updates the age label, and a second button opens the selected person in a
 * separate edit window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ZenviRix.Services;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Pessoa
{
    public partial class AniverPessoas : UserControl
    {
        private DadosContext contexto = null;

        public AniverPessoas()
        {
            InitializeComponent();

            contexto = new DadosContext();
            // Last day of the current month, e.g. 30 for a 30-day month, so the default range runs
            // from day 01 to day 30.
            int ult = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);

            comboDataI.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/"+ DateTime.Now.Month.ToString("00") +"/01");
            comboDataF.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + 
                DateTime.Now.Month.ToString("00") + "/"+ ult);

            ObterItens();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            ObterItens();
        }

        private void ObterItens()
        {
            if (comboDataI.SelectedDate == null || comboDataF.SelectedDate == null)
            {
                MessageBox.Show("DEFINA A DATA INÍCIO E DATA FIM");
                return;
            }

            // A click while a load is still running is ignored rather than queued.
            if (contexto.IsLoading) return;

            var objquery = contexto.GetAniverssariosPessoaQuery(comboDataI.SelectedDate.Value, 
                comboDataF.SelectedDate.Value, comboTipo.SelectedIndex);
            contexto.Load(objquery, LoadOk, null);
            busyIndicator1.IsBusy = true;
        }

        private void LoadOk(System.ServiceModel.DomainServices.Client.LoadOperation<DraleRio.Models.Pessoa> e)
        {
            busyIndicator1.IsBusy = false;
            if (e.HasError)
            {
                // Marking the error handled keeps the failed load from being raised as an
                // exception, and the grid keeps its previous rows.
                e.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER DADOS\n\nERRO: " + e.Error.Message);
            }
            else
                pessoaDataGrid.ItemsSource = e.Entities;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            if (pessoaDataGrid.SelectedItem == null) return;

            DraleRio.Models.Pessoa obj = pessoaDataGrid.SelectedItem as DraleRio.Models.Pessoa;
            CadPessoaSimplificadoWindow win = new CadPessoaSimplificadoWindow();
            win.Definir(obj.idPessoa);            
            win.Show();
        }

        private void pessoaDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Resetting first keeps a previous age from lingering when the selection clears or the
            // new person has no birth date.
            this.txtIdade.Text = "Idade: ";
            if (pessoaDataGrid.SelectedItem == null) return;

            DraleRio.Models.Pessoa obj = pessoaDataGrid.SelectedItem as DraleRio.Models.Pessoa;
            if (obj != null && obj.PessoaFisica != null && obj.PessoaFisica.dataNascimento.HasValue)
            {
                this.txtIdade.Text = "Idade: "+
                    UtilDatas.CalculaIdade(obj.PessoaFisica.dataNascimento.Value).ToString() +
                    " anos";
            }
        }
    }
}
