/*
 * Asks for how many labels to print for the product set in the produto property, which must be
 * assigned before OK is pressed. A valid quantity is put in a code-to-quantity dictionary and
 * handed to a PreVisualizaEtiquetasNFe opened in a new "Etiquetas" tab, and then the dialog
 * closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

using DraleRio.Models;
using SiComponentes.Controls.Entrada.Etiquetas;
using FentaNia.Abas;

namespace SiComponentes.Controls.Produtos
{
    public partial class QtdEtiquetasProdChildWindow : ChildWindow
    {
        public DraleRio.Models.Produtos produto { get; set; }
        public QtdEtiquetasProdChildWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            int i = 0;
            // Non-numeric, zero and negative input are rejected. For example, "3" gives i = 3,
            // while "0" or "abc" shows the message.
            if (!Int32.TryParse(textBox.Text, out i) || i <= 0)
            {
                MessageBox.Show("QUANTIDADE PRECISA SER UM NÚMERO MAIOR QUE ZERO");
                return;
            }

            //CRIAR UM DICIONARIO
            Dictionary<string, decimal> d = new Dictionary<string, decimal>();

            // The key is the base product code, so the dictionary holds a single entry, such as
            // that code mapped to 3.
            d.Add(produto.ProdutosBase.codigo, i);

            var p = new PreVisualizaEtiquetasNFe() { IgnorarGerarEtiquetas = true };

            p.ListaCodQuant = d;

            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas", p);
                        
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
