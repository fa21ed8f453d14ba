/*
 * Shows text with a line drawn through its vertical middle, and repositions the line whenever the
 * control is resized. Text reads and writes the inner TextBlock directly.
 */
using System.Windows;
using System.Windows.Controls;

namespace SiUtilVisual {
    public partial class StrikeThroughText : UserControl {
        public StrikeThroughText() {
            // Required to initialize variables
            InitializeComponent();

            this.SizeChanged += OnSizeChanged;
        }

        public string Text {
            get {
                return MainTextBlock.Text;
            }
            set {
                MainTextBlock.Text = value;
            }
        }

        /// <summary>
        /// For a 100 x 20 control, the line runs from (0, 10) to (99, 10).
        /// </summary>
        void OnSizeChanged(object sender, SizeChangedEventArgs e) {
            StrikeThroughLine.X1 = 0;
            StrikeThroughLine.Y1 = e.NewSize.Height / 2;
            StrikeThroughLine.X2 = e.NewSize.Width - 1;
            StrikeThroughLine.Y2 = StrikeThroughLine.Y1;
        }
    }
}
