/*
 * Child window that hosts an NFeControl. Assigning TelaNF marks the control's mediator as running
 * inside a child window and subscribes to it, so the dialog closes with DialogResult true once the
 * mediator reports "autorizada". Nota is only stored here for callers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using FenmeLix.NFe;
using DraleRio.Models;
using System.ComponentModel;

namespace FenmeLix.Venda
{
    public partial class NotaVendaWindow : ChildWindow
    {
        public NotaVendaWindow()
        {
            InitializeComponent();
        }
        NFeControl telaNF;
        NFE nota;

        public NFE Nota
        {
            get { return nota; }
            set { nota = value; }
        }

        /// <summary>
        /// Assigning null just stores null and leaves any mediator untouched.
        /// </summary>
        public NFeControl TelaNF
        {
            get { return telaNF; }
            set
            {
                telaNF = value;
                if (telaNF != null)
                {
                    telaNF.NfeMediator.dentroChild = true;
                    telaNF.NfeMediator.PropertyChanged += new PropertyChangedEventHandler(NfeMediator_PropertyChanged);
                }
            }
        }

        void NfeMediator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "autorizada")
            {
                this.DialogResult = true;
            }
        }

        private void LayoutRoot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            menuContextoControl1.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// A right click with a focused TextBox shows the context menu at that TextBox's margins;
        /// handling the press below keeps the default menu away.
        /// </summary>
        private void LayoutRoot_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            object v = FocusManager.GetFocusedElement();
            if (v is TextBox)
            {
                var teste = (v as TextBox).Margin.Left;
                var testeTop = (v as TextBox).Margin.Top;
                var position = e.GetPosition(null);
                e.Handled = true;
                menuContextoControl1.Visibility = Visibility.Visible;
                menuContextoControl1.Margin = new Thickness(teste, testeTop, 0, 0);
            }
        }

        private void LayoutRoot_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }
    }
}
