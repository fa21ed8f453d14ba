/*
 * Dialog that submits a change for one record. OK sends the matricula property and the text box
 * contents as the two arguments of a single query on a new ClubContext. The asynchronous callback
 * then either closes the dialog with true, or shows a message and leaves it open for another try.
 * Cancel closes it with false.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using ZenviRix.Services;

namespace SiComponentes.Controls.Club.Assoc
{
    public partial class AlterarMatriculaWindow
    {
        public AlterarMatriculaWindow()
        {
            InitializeComponent();
        }

        private string _matricula;
        /// <summary>
        /// Read only when OK is clicked and passed to the query unchanged, so it must hold its
        /// value by then.
        /// </summary>
        public string matricula
        {
            get { return _matricula; }
            set { _matricula = value; }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            var contexto = new ClubContext();

            var consulta = contexto.GetAlterarMatriculaAssociadoQuery(matricula, textBox.Text);
            contexto.Load(consulta, LoadOk, null);
        }

        private void LoadOk(LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            if (!lo.HasError)
            {
                MessageBox.Show("MATRÍCULA ALTERADA COM SUCESSO !");
                DialogResult = true;

            }
            else
            {
                // Without this call the failed load's error would be rethrown as an unhandled
                // exception.
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO ALTERAR MATRÍCULA");
            }


        }


        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
