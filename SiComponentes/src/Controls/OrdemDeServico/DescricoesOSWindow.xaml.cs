/*
 * Dialog that shows the description, observation and internal-note texts of a service order in
 * three text boxes. The caller assigns either Os or OsGenerica after construction, which fills the
 * boxes; OK and Cancel only set DialogResult, so reading any edited text back is left to the
 * caller.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class DescricoesOSWindow : ChildWindow
    {
        private DraleRio.Models.OrdemServico os;

        public DraleRio.Models.OrdemServico Os
        {
            get { return os; }
            set 
            { 
                os = value;

                // A null order leaves the boxes with whatever text they already had; null fields
                // become empty strings.
                if (os != null)
                {
                    txtOcorrencia.Text = os.descricaoOcorrencia ?? "";
                    txtObs.Text = os.observacao ?? "";
                    txtObsInterna.Text = os.obsInterna ?? "";
                }
            }
        }

        private DraleRio.Models.OrdemServicoGenerica osGenerica;

        public DraleRio.Models.OrdemServicoGenerica OsGenerica
        {
            get { return osGenerica; }
            set 
            { 
                // Writes the same three boxes as Os, so whichever property is assigned last
                // decides what is shown.
                osGenerica = value;

                if (osGenerica != null)
                {
                    txtOcorrencia.Text = osGenerica.descricaoOcorrencia ?? "";
                    txtObs.Text = osGenerica.observacao ?? "";
                    txtObsInterna.Text = osGenerica.obsInterna ?? "";
                }
            }
        }
        public DescricoesOSWindow()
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
    }
}
