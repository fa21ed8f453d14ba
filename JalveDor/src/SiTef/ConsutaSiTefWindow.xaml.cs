using System.Windows;
using System.Windows.Controls;

namespace JalveDor.SiTef
{
    /// <summary>
    /// Janela que mostra o resultado da Consulta na Tef
    /// </summary>
    public partial class ConsutaSiTefWindow : ChildWindow
    {
        private string resultadoConsulta;

        /// <summary>
        /// Texto da consulta
        /// </summary>
        public string ResultadoConsulta
        {
            set
            {
                resultadoConsulta = value;
                // Writes straight to the text box, so set this only after construction; the
                // backing field keeps the value for the getter, which does not read the text box.
                this.textBoxConsulta.Text = resultadoConsulta;
            }

            get
            {
                return resultadoConsulta;
            }
        }

        public ConsutaSiTefWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the ChildWindow and reports true to the caller.
            this.DialogResult = true;
        }
    }
}
