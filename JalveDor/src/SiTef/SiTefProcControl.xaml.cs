/*
 * WPF control holding a title and a cancel flag. Setting Titulo also copies the value into the
 * child siTefTituloControl1 so the displayed title follows the property. The button only raises
 * Cancelar, and other code reads it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using JalveDor.SiTef;

namespace JalveDor.SiTef
{
    public partial class SiTefProcControl : UserControl
    {
        private string titulo;
        private bool cancelar;

        public string Titulo
        {
            get { return titulo; }
            
            set
            {
                titulo = value;
                siTefTituloControl1.Titulo = titulo;
            }
        }
        public SiTefProcControl()
        {
            InitializeComponent();
        }

        public bool Cancelar
        {
            get
            {
                return cancelar;
            }

            set
            {
                cancelar = value; 
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {

            // Nothing in this control sets the flag back to false, so it stays true until a caller
            // assigns false.
            Cancelar = true;

        }

        private void UserControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key==Key.F4)
            {
                
            }
        }
    }
}
