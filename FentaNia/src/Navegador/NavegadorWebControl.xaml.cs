/*
 * Wraps a WPF WebBrowser with an address box and a status text. The button, Enter in the address
 * box and Navegar(url) all route to the private Navegar, which reads the address box. NavegarHTML
 * loads markup directly, and Escape closes a ChildWindow parent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace FentaNia.Navegador
{
    public partial class NavegadorWebControl : UserControl
    {
        public NavegadorWebControl()
        {
            InitializeComponent();
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Navegar();
            }
            catch { }
        }

        public void EscondeEndereco()
        {
            // Collapsed, not Hidden, so gridEnd frees its layout space.
            gridEnd.Visibility = System.Windows.Visibility.Collapsed;
        }

        public void ExibeEndereco()
        {
            gridEnd.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// The address must be absolute: a relative or malformed one makes the Uri constructor
        /// throw, so the status stays unchanged and a message box shows the error.
        /// </summary>
        private void Navegar()
        {
            try
            {
                webBrowser1.Navigate(new Uri(textBoxEndereco.Text, UriKind.Absolute));
                textBoxStatus.Text = "Carregando endereço " + textBoxEndereco.Text + "...";
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Erro ao abrir endereço.\n\n" + Ex.Message);
            }
        }

        /// <summary>
        /// Fills the address box first because the private overload reads the address only from
        /// there.
        /// </summary>
        public void Navegar(string url)
        {
            textBoxEndereco.Text = url;
            Navegar();
        }

        public void NavegarHTML(string valorHTML)
        {
            try
            {
                // The address box keeps its old text, and the status is cleared rather than set to
                // a loading message.
                webBrowser1.NavigateToString(valorHTML);
                textBoxStatus.Text = "";
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Erro ao abrir endereço.\n\n" + Ex.Message);
            }
        }

        private void textBoxEndereco_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                Navegar();            
        }

        private void webBrowser1_LoadCompleted(object sender, NavigationEventArgs e)
        {
            textBoxStatus.Text = "Pronto.";
        }

        private void textBoxEndereco_GotFocus(object sender, RoutedEventArgs e)
        {
            textBoxEndereco.SelectAll();
        }

        private void UserControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                if (this.Parent != null && this.Parent is ChildWindow)
                {
                    (this.Parent as ChildWindow).Close();
                }
            }
        }
    }
}
