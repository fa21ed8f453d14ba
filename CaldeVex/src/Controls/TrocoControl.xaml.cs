/*
 * Shows a change amount in a pop-up panel and reports whether the user confirmed or dismissed it.
 * A caller passes the amount to ExibeTroco, which formats it into the text block, makes the
 * control visible and focuses the OK button. The OK button or F5 confirms, while the cancel
 * button, the close hyperlink or Escape dismisses. Either way PropertyChanged is raised with
 * "True" or "False" as the property name, and the control collapses again.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace CaldeVex.Controls
{
    public partial class TrocoControl : UserControl, INotifyPropertyChanged
    {
        private decimal troco;
        public decimal Troco
        {
            get { return troco; }
            set
            {
                troco = value;
                // The "c2" format uses the current culture's currency symbol with two decimals, so
                // 12.5 is shown as 12.50 with that symbol.
                textBlockTroco.Text = troco.ToString("c2");
            }
        }

        #region private void ExibeCaixa()
        private void ExibeCaixa()
        {
            this.Visibility = Visibility.Visible;
            this.Margin = new Thickness(0);
            OKButton.Focus();
        }
        #endregion
        #region FecharCaixa(bool resposta)
        private void FecharCaixa(bool resposta)
        {
            // Listeners tell the outcome apart by PropertyName, which bool.ToString gives as
            // "True" or "False". The event fires while the control is still visible, before it is
            // collapsed.
            OnPropertyChanged(resposta.ToString());
            this.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region public void ExibeTroco(decimal troco)
        public void ExibeTroco(decimal troco)
        {
            this.Troco = troco;
            ExibeCaixa();
        }
        #endregion

        #region public event PropertyChangedEventHandler PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            FecharCaixa(true);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            FecharCaixa(false);
        }

        #region public TrocoControl()
        public TrocoControl()
        {
            InitializeComponent();
            // The control is only collapsed at run time, so the designer still shows its layout.
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                this.Visibility = Visibility.Collapsed;
        }
        #endregion

        private void hyperlinkButtonFechar_Click(object sender, RoutedEventArgs e)
        {
            FecharCaixa(false);
        }

        private void UserControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F5)
                FecharCaixa(true);
            else if (e.Key == Key.Escape)
                FecharCaixa(false);
        }
    }
}
