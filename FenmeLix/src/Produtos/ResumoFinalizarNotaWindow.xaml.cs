/*
 * A confirmation dialog that sorts the assigned products into two grids. Assigning lista sends
 * each product to the conversion grid or the normal grid based on its entry and stock unit
 * quantities. OK and Cancel only set DialogResult.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;

namespace FenmeLix.Produtos
{
    public partial class ResumoFinalizarNotaWindow : ChildWindow
    {
        private List<DraleRio.Models.Produtos> _lista = null;
        public List<DraleRio.Models.Produtos> lista
        {
            get { return _lista; }
            set
            {
                _lista = value;

           
                foreach (DraleRio.Models.Produtos p in lista)
                {
                    // && binds tighter than ||, so a product counts as converting when either
                    // factor is anything but 0 or 1. For example, entry 12 with stock 1 converts,
                    // and entry 0 with stock 1 stays normal.
                    if( p.ProdutosBase.quantidadeUnidadeEntrada != 0 && p.ProdutosBase.quantidadeUnidadeEntrada != 1
                        || p.ProdutosBase.quantidadeUnidadeEstoque != 0 && p.ProdutosBase.quantidadeUnidadeEstoque != 1)
                    {
                        listaProdutosConversao.Add(p);
                    }
                    else
                    {
                        listaProdutosNormais.Add(p);
                    }
                }
                // The grids are bound to plain lists, so rows added to them later will not appear
                // on screen.
                dataGridProdConv.ItemsSource = listaProdutosConversao;
                dataGridProdNormais.ItemsSource = listaProdutosNormais;

            }
        }

        /// <summary>
        /// Filled only by the lista setter and never cleared, so a second assignment adds its
        /// products after the first ones.
        /// </summary>
        List<DraleRio.Models.Produtos> listaProdutosNormais = new List<DraleRio.Models.Produtos>();
        List<DraleRio.Models.Produtos> listaProdutosConversao= new List<DraleRio.Models.Produtos>();

        public ResumoFinalizarNotaWindow()
        {
            InitializeComponent();
            
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
