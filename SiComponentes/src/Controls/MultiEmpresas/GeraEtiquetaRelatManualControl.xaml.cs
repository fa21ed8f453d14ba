using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SiComponentes.Controls.Entrada.Etiquetas;

namespace SiComponentes.Controls.MultiEmpresas
{
    /// <summary>
    /// Etiquetas avulsas: monta à mão a lista de produtos e quantidades e gera as etiquetas deles (pré-visualização
    /// das etiquetas numa aba nova, como as etiquetas das notas).
    /// </summary>
    public partial class GeraEtiquetaRelatManualControl : UserControl
    {
        /// <summary>Um produto da lista e quantas etiquetas ele terá.</summary>
        public class EtiquetaItem
        {
            public string Codigo { get; set; }
            public string Descricao { get; set; }
            public decimal Quantidade { get; set; }
        }

        readonly ObservableCollection<EtiquetaItem> itens = new ObservableCollection<EtiquetaItem>();

        public GeraEtiquetaRelatManualControl()
        {
            InitializeComponent();
            dataGrid1.ItemsSource = itens;
        }

        private void hyperlinkButtonIncluir_Click(object sender, RoutedEventArgs e)
        {
            var produto = buscaProdutosAutoCompleteControl1.Current;
            decimal quantidade;
            if (produto == null || produto.ProdutosBase == null)
            {
                MessageBox.Show("Escolha o produto");
                return;
            }
            if (!Decimal.TryParse(textBoxQuantidade.Text, out quantidade) || quantidade <= 0)
            {
                MessageBox.Show("QUANTIDADE PRECISA SER UM NÚMERO MAIOR QUE ZERO");
                return;
            }

            EtiquetaItem item = itens.FirstOrDefault(it => it.Codigo == produto.ProdutosBase.codigo);
            if (item != null)
            {
                item.Quantidade += quantidade;
                dataGrid1.ItemsSource = null;
                dataGrid1.ItemsSource = itens;
            }
            else
            {
                itens.Add(new EtiquetaItem { Codigo = produto.ProdutosBase.codigo, Descricao = produto.ProdutosBase.descricao, Quantidade = quantidade });
            }
            buscaProdutosAutoCompleteControl1.Clear();
            textBoxQuantidade.Text = "1";
            buscaProdutosAutoCompleteControl1.Focus();
        }

        private void hyperlinkButtonRemover_Click(object sender, RoutedEventArgs e)
        {
            EtiquetaItem item = dataGrid1.SelectedItem as EtiquetaItem;
            if (item != null)
            {
                itens.Remove(item);
            }
        }

        private void buttonGerar_Click(object sender, RoutedEventArgs e)
        {
            if (itens.Count == 0)
            {
                MessageBox.Show("Inclua os produtos das etiquetas");
                return;
            }

            Dictionary<string, decimal> lista = itens.ToDictionary(it => it.Codigo, it => it.Quantidade);

            var etiquetas = new PreVisualizaEtiquetasNFe() { IgnorarGerarEtiquetas = true };
            etiquetas.ListaCodQuant = lista;
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas", etiquetas);
        }
    }
}
