/*
 * Edits the list of videos for one product. The setter binds the grid to the video collection of
 * the product's base record, and the buttons add and remove entries in that same collection
 * directly. ProdutoCurrent must be set before either button is used.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia;
using System.Windows.Browser;
using SiUtilVisual;

namespace SiComponentes.Controls.Produtos
{
    using DraleRio.Models;
    public partial class ProdutosVideoControl : UserControl
    {
        private Produtos produtoCurrent;
        public Produtos ProdutoCurrent
        {
            get { return produtoCurrent; }
            set { 
                produtoCurrent = value;
                dataGrid1.ItemsSource = produtoCurrent.ProdutosBase.ProdutosVideos;
               
            }
        }

        public ProdutosVideoControl()
        {
            InitializeComponent();          
        }

        /// <summary>
        /// Adds a blank video entry, which is then filled in through the grid.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            produtoCurrent.ProdutosBase.ProdutosVideos.Add(new ProdutosVideos());
        }

        /// <summary>
        /// Removes the selected video. Nothing happens when no row is selected.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if(dataGrid1.SelectedItem != null)
                produtoCurrent.ProdutosBase.ProdutosVideos.Remove(dataGrid1.SelectedItem as ProdutosVideos);
        }
    }
}
