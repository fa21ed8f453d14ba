/*
 * Implements a small context menu of four hyperlink actions on the focused TextBox: cut, copy,
 * paste and select all. Outside the designer it starts collapsed, and each action collapses it
 * again. Copy and cut fall back to the whole text when nothing is selected.
 */
using System.ComponentModel;
using System.Windows.Controls;

namespace SiUtilVisual {
    public partial class MenuContextoControl : UserControl {

        public MenuContextoControl() {
            InitializeComponent();

            // In the designer the control stays visible; at run time it starts hidden.
            if (DesignerProperties.GetIsInDesignMode(this)) {
                return;
            }

            this.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Cut: with no selection the whole text is copied, but clearing the empty selection
        /// deletes nothing, so the text remains. Text is removed only when the box is editable and
        /// enabled.
        /// </summary>
        private void HyperlinkButton_Click(object sender, System.Windows.RoutedEventArgs e) {
            object elemento = System.Windows.Input.FocusManager.GetFocusedElement();

            if (elemento is TextBox) {
                TextBox tb = elemento as TextBox;
                if (tb.SelectedText == string.Empty) {
                    System.Windows.Clipboard.SetText(tb.Text);
                } else {
                    System.Windows.Clipboard.SetText(tb.SelectedText);
                }

                if (tb.IsReadOnly == false && tb.IsEnabled) {
                    tb.SelectedText = string.Empty;
                }
            }

            this.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Copy: the same as cut, but the TextBox is never modified.
        /// </summary>
        private void HyperlinkButton_Click_1(object sender, System.Windows.RoutedEventArgs e) {
            object elemento = System.Windows.Input.FocusManager.GetFocusedElement();

            if (elemento is TextBox) {
                TextBox tb = elemento as TextBox;
                if (tb.SelectedText == string.Empty) {
                    System.Windows.Clipboard.SetText(tb.Text);
                } else {
                    System.Windows.Clipboard.SetText(tb.SelectedText);
                }
            }

            this.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Paste: an empty clipboard just hides the menu. A read-only or disabled box returns
        /// before collapsing, so the menu stays visible.
        /// </summary>
        private void HyperlinkButton_Click_2(object sender, System.Windows.RoutedEventArgs e) {
            if (System.Windows.Clipboard.ContainsText() == false) {
                this.Visibility = System.Windows.Visibility.Collapsed;
                return;
            }

            object elemento = System.Windows.Input.FocusManager.GetFocusedElement();

            if (elemento is TextBox) {
                TextBox tb = elemento as TextBox;

                if (tb.IsReadOnly || tb.IsEnabled == false) {
                    return;
                }

                // With no selection the pasted text replaces the whole content; otherwise it
                // replaces only the selection.
                if (tb.SelectedText == string.Empty) {
                    tb.Text = System.Windows.Clipboard.GetText();
                } else {
                    tb.SelectedText = System.Windows.Clipboard.GetText();
                }
            }

            this.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Select all works only when a TextBox holds focus; otherwise the menu just hides.
        /// </summary>
        private void HyperlinkButton_Click_3(object sender, System.Windows.RoutedEventArgs e) {
            object elemento = System.Windows.Input.FocusManager.GetFocusedElement();

            if (elemento is TextBox) {
                TextBox tb = elemento as TextBox;
                tb.SelectAll();
            }

            this.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
