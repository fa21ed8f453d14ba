/*
 * A child dialog that wraps an inner person-registration control, telaCad. When that control
 * raises PropertyChanged for "salvo", the dialog copies its last saved document number and person
 * into Documento and Pessoa, then closes with DialogResult true, so callers read those properties
 * after it closes. A right-click on a focused TextBox shows menuContextoControl1 at that box's
 * top-left margin, and a left-click hides it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DraleRio.Models;
using System.ComponentModel;
using SiComponentes.Controls.Pessoa;

namespace SiComponentes.Controls.Pessoa {
    using DraleRio.Models;
    public partial class CadPessoaSimplificadoWindow : ChildWindow {

        private Pessoa pessoa;
        /// <summary>
        /// Stays "" unless a save reports a positive document number.
        /// </summary>
        private string documento= "";


        public CadPessoaSimplificadoWindow()
        {
            InitializeComponent();
        }

        public void Definir(int idPessoa) {
                telaCad.Definir(idPessoa);
        }

        public String Documento
        {
            get { return documento; }
            set { documento = value; }
        }

        public Pessoa Pessoa {
            get { return pessoa; }
            set { pessoa = value; }
        }

        void CadPessoaSimplificadoControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "salvo")
            {
                // A value of zero or below leaves the previous documento unchanged.
                if (telaCad.UltimoDocumentoSalvo > 0) {
                    documento = telaCad.UltimoDocumentoSalvo.ToString();
                }

                this.pessoa = telaCad.UltPessoa;

                // Setting DialogResult closes the window, so both fields are assigned before it.
                DialogResult = true;
            }
        }

        private void LayoutRoot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            menuContextoControl1.Visibility = Visibility.Collapsed;
        }

        private void LayoutRoot_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            DependencyObject focusedElement = FocusManager.GetFocusedElement() as DependencyObject;
            if ((focusedElement is TextBox))
            {

                // The menu's position comes from the TextBox's left and top margin, not from the
                // click point.
                Double l = (focusedElement as TextBox).Margin.Left;
                Double t = (focusedElement as TextBox).Margin.Top;

                Point p = e.GetPosition(null);

                e.Handled = true;

                menuContextoControl1.Visibility = Visibility.Visible;
                menuContextoControl1.Margin = new Thickness(l, t, 0, 0);
            }
        }

        private void LayoutRoot_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Handling the right-button press stops the default right-click menu, so only the
            // custom menu appears.
            e.Handled = true;
        }
    }
}
