using System.Windows.Controls;

namespace JalveDor.SiTef
{
    /// <summary>
    /// Título das telas do SiTef e do TEF Dial (menu, consulta, pinpad).
    /// </summary>
    public partial class SiTefTituloControl : UserControl
    {
        private string titulo;

        public string Titulo
        {
            get { return titulo; }
            set
            {
                titulo = value;
                textBlockTitulo.Text = titulo;
            }
        }

        public SiTefTituloControl()
        {
            InitializeComponent();
        }
    }
}
