using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Entrada.Etiquetas
{
    /// <summary>
    /// Uma linha da folha de 65 etiquetas: cinco etiquetas lado a lado (treze linhas por folha), como EtiquetasLinha80P.
    /// </summary>
    public partial class EtiquetaLinha65Control : UserControl
    {
        private double margemEsquerda = 0;
        public double MargemEsquerda
        {
            get
            {
                return margemEsquerda;
            }
            set
            {
                margemEsquerda = value;

                // Só a primeira etiqueta da linha anda; as outras seguem a posição do layout.
                etiquetaControl1.Margin = new Thickness(margemEsquerda, 0, 0, 0);
            }
        }

        public EtiquetaLinha65Control()
        {
            InitializeComponent();
        }
    }
}
