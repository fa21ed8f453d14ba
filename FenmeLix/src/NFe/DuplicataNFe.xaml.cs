/*
 * Edits one DuplicatasNFE record through data binding. Assigning ItemCurrent makes that object the
 * layout's data context. The key handlers chain focus through textBox10, the date picker and
 * textBox13.
 */
namespace FenmeLix.NFe
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using FentaNia.Helpers;
    using DraleRio.Models;

    public partial class DuplicataNFe : UserControl
    {
        DuplicatasNFE itemCurrent;        

        public DuplicatasNFE ItemCurrent
        {
            get
            {
                return itemCurrent;
            }
            set
            {
                itemCurrent = value;
                // Setting the data context rebinds every field in the layout to the new item.
                LayoutRoot.DataContext = itemCurrent;
            }
        }

        public DuplicataNFe()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Selecting all text on focus lets a typed value replace the old one.
        /// </summary>
        private void textBox10_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }
        private void textBox13_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }
        /// <summary>
        /// Navigation order is textBox10, datePickerData, textBox13; null marks that there is no
        /// control before the first or after the last.
        /// </summary>
        private void textBox10_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(null,datePickerData, e);
        }

        private void datePickerData_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox10, textBox13, e);
        }

        private void textBox13_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(datePickerData, null, e);
        }
    }
}
