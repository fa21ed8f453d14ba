/*
 * Shows a QR code image from raw bytes in a dialog. The caller assigns dadosQR after construction,
 * which converts the bytes and displays the image at once, then reads the true or false result
 * when the dialog closes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia.Helpers;
using System.Windows.Browser;

namespace SiComponentes.Controls.QRCode
{
    public partial class QRCodeWindow : ChildWindow
    {
        /// <summary>
        /// Kept so the getter returns the same bytes the image was built from.
        /// </summary>
        byte[] _dadosQR;

        /// <summary>
        /// Setting the bytes shows the image right away; assign after the window's controls are
        /// built.
        /// </summary>
        public byte[] dadosQR
        {
            get { return _dadosQR; }
            set
            {
                _dadosQR = value;
                imageQRCode.Source = Util.byteArrayToImage(_dadosQR);
            }
        }

        public QRCodeWindow()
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
