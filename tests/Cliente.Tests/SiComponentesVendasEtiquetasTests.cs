using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using SiComponentes.Controls.Entrada.Etiquetas;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// As etiquetas de gôndola de PreVisualizaEtiquetasNFe: os produtos escolhidos viram uma folha de 80 etiquetas
    /// (linhas de 4) com descrição, preço e o código de barras do código do produto.
    /// </summary>
    public class SiComponentesVendasEtiquetasTests : FentaNiaTestes
    {
        private static Produtos Produto(string codigo, string descricao, decimal venda)
        {
            return new Produtos
            {
                ProdutosBase = new ProdutosBase { codigo = codigo, descricao = descricao, quantidadeUnidadeEntrada = 1, quantidadeUnidadeEstoque = 1 },
                ProdutosEstoque = new ProdutosEstoque { estoque = 5 },
                valorVenda = venda,
                gerarEtiqueta = true,
            };
        }

        [Fact]
        public void Dois_produtos_viram_uma_folha_com_duas_etiquetas_em_ordem_de_descricao()
        {
            // O componente de código de barras é procurado nos assemblies carregados.
            Assembly.Load("IxbeZaUtil");
            Application.Current.Resources.Add("listaParametrosGerais", new ObservableCollection<ParametrosGerais> { new ParametrosGerais { padrao = true } });

            var tela = new PreVisualizaEtiquetasNFe();
            tela.CarregaListaFantasmaPessoa(new List<Produtos>
            {
                Produto("10", "CAFÉ 500G", 12.90m),
                Produto("20", "AÇÚCAR 1KG", 4.50m),
            });

            // Uma página: o espaço da margem de cima e uma linha de 4 etiquetas com as duas primeiras ocupadas.
            StackPanel mostrada = (StackPanel)Campo<StackPanel>(tela, "stackPanel1").Children.Single();
            Assert.Equal(2, mostrada.Children.Count);
            EtiquetasLinha80P linha = Assert.IsType<EtiquetasLinha80P>(mostrada.Children[1]);
            Etiqueta80PControl[] etiquetas = Enumerable.Range(1, 4).Select(i => Campo<Etiqueta80PControl>(linha, "etiquetaControl" + i)).ToArray();

            Assert.Equal("AÇÚCAR 1KG", Campo<TextBlock>(etiquetas[0], "textBlockDescProduto").Text);
            Assert.Equal(4.50m.ToString("c2"), Campo<TextBlock>(etiquetas[0], "textBlockPreco").Text);
            Assert.Equal("20", Campo<TextBlock>(etiquetas[0], "textBlockCodigoProduto").Text);
            Assert.Equal("CAFÉ 500G", Campo<TextBlock>(etiquetas[1], "textBlockDescProduto").Text);
            Assert.Equal(12.90m.ToString("c2"), Campo<TextBlock>(etiquetas[1], "textBlockPreco").Text);
            Assert.Null(etiquetas[2].ProdSimula);
            Assert.Null(etiquetas[3].ProdSimula);

            // O código curto vira um EAN-13 desenhado na etiqueta.
            var imagem = Campo<Image>(etiquetas[0], "image1");
            var bitmap = Assert.IsAssignableFrom<System.Windows.Media.Imaging.BitmapSource>(imagem.Source);
            Assert.True(bitmap.PixelWidth > 95);

            Assert.Equal("2", Campo<TextBox>(tela, "textBoxTotalEtiquetas").Text);
            Assert.Equal("1", Campo<TextBox>(tela, "textBoxTotalPag").Text);
        }
    }
}
