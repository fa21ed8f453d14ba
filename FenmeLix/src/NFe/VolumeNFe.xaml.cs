/*
 * Editing panel for a single VolumesNFE record. Assigning ItemCurrent sets that record as the
 * DataContext of LayoutRoot. The KeyUp handlers chain the text boxes into a fixed order through
 * ManipulaTabNav.Navegar, passing each box's previous and next neighbour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using SiComponentes;
using FentaNia.Helpers;

namespace FenmeLix.NFe
{
    public partial class VolumeNFe : UserControl
    {
        /// <summary>
        /// Backing field, assigned through ItemCurrent so that it and the layout's data context
        /// stay in step.
        /// </summary>
        private VolumesNFE itemCurrent;
        #region Properties

        public VolumesNFE ItemCurrent
        {
            get
            {
                return itemCurrent;
            }
            set
            {
                itemCurrent = value;
                // Bindings under LayoutRoot now resolve against the new record.
                LayoutRoot.DataContext = itemCurrent;
            }
        }

        #endregion
        public VolumeNFe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order is textBox10, 1, 2, 13, 3, 4, 5. The first box passes null as previous and
        /// textBox5 passes null as next, which marks the two ends of the chain.
        /// </summary>
        private void textBox10_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(null, textBox1, e);
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox10, textBox2, e);
        }

        private void textBox2_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox1, textBox13, e);
        }

        private void textBox13_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox2, textBox3, e);
        }

        private void textBox3_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox13, textBox4, e);
        }

        private void textBox4_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox3, textBox5, e);
        }

        private void textBox5_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox4, null, e);
        }

        /// <summary>
        /// Selecting all text on focus lets a newly typed value replace the existing one.
        /// </summary>
        private void textBox10_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }
    }
}
