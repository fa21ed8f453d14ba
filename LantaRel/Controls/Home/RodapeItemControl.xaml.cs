/*
 * Shows one footer message with a button that removes the item from the footer and hides the
 * footer once it is empty.
 */
using System.Linq;
using Windows.ApplicationModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LantaRel.Controls.Home
{
    public sealed partial class RodapeItemControl : UserControl
    {
        private string texto;

        public string Texto
        {
            get { return texto; }
            set { texto = value; }
        }

        private string mensagem;

        public string Mensagem
        {
            get { return mensagem; }
            // The setter pushes the message straight into txtTexto, while Texto is only stored and
            // shown nowhere here.
            set
            {
                mensagem = value;
                txtTexto.Content = mensagem;
            }
        }

        public RodapeItemControl()
        {
            this.InitializeComponent();
            if (DesignMode.DesignModeEnabled)
            {
                return;
            }
        }

        /// <summary>
        /// Removes this item from the StackPanel that holds it; once that panel is empty, it climbs
        /// from the panel to its Grid and then to the control that holds the Grid, and collapses
        /// that control, so hiding works only while the footer's XAML nests in that order.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            if (Parent != null && Parent is StackPanel)
            {
                StackPanel parentContainer = Parent as StackPanel;
                parentContainer.Children.Remove(this);
                if (!parentContainer.Children.Any())
                {
                    if (parentContainer.Parent != null && parentContainer.Parent is Grid)
                    {
                        if ((parentContainer.Parent as Grid).Parent != null)
                        {
                            ((parentContainer.Parent as Grid).Parent as UserControl).Visibility = Visibility.Collapsed;
                        }
                    }
                }
            }
        }
    }
}
