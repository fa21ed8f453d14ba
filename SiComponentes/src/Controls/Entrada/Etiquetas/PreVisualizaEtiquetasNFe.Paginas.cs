using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Printing;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Entrada.Etiquetas
{
    using DraleRio.Models;

    /// <summary>
    /// Pré-visualização e impressão das etiquetas de gôndola: as etiquetas vêm das notas (ListaNFe), dos produtos
    /// (ListaProdutos) ou de códigos com quantidades (ListaCodQuant) e são montadas em páginas de 80, 21 ou 65
    /// etiquetas; a impressão vai pela impressora comum (PrintDocument), pelo componente de etiquetas (80 ou 30) ou
    /// pela Argox.
    /// </summary>
    public partial class PreVisualizaEtiquetasNFe : UserControl
    {
        /// <summary>
        /// Uma folha Argox de três etiquetas, como é gravada no arquivo de conferência (chkDump) e lida por
        /// TesteEtiquetasControl.
        /// </summary>
        public class TesteImp
        {
            public string texto1 { get; set; }
            public string texto2 { get; set; }
            public string texto3 { get; set; }
        }

        /// <summary>
        /// As páginas montadas; stackPanel1 mostra uma delas por vez.
        /// </summary>
        private List<StackPanel> _listaPaginas = new List<StackPanel>();

        // Correções de margem das folhas de 30 e de 80 etiquetas, guardadas por DicionariosCurrent.
        private float topo30;
        private float esquerda30;
        private float topo80;
        private float esquerda80;

        // Lidos por Etiqueta80PControl: descrição pelo fim e preço anterior.
        private bool descricaoFim = false;
        private bool usarPrecoAntigo = false;

        public PreVisualizaEtiquetasNFe()
        {
            InitializeComponent();

            topo30 = DicionariosCurrent.GetMargemEtiquetaTopo30();
            esquerda30 = DicionariosCurrent.GetMargemEtiquetaEsquerda30();
            topo80 = DicionariosCurrent.GetMargemEtiquetaTopo80();
            esquerda80 = DicionariosCurrent.GetMargemEtiquetaEsquerda80();

            txtCorrigeTopo30.Text = topo30.ToString();
            txtCorrigeEsq30.Text = esquerda30.ToString();
            txtCorrigeTopo80.Text = topo80.ToString();
            txtCorrigeEsq80.Text = esquerda80.ToString();
        }

        /// <summary>
        /// Sem a permissão de imprimir etiquetas de produtos (módulo 2, posição 25) as etiquetas só são mostradas:
        /// os botões de impressão ficam desligados. Liberado, dado pelo chamador, dispensa a verificação.
        /// </summary>
        private void Permissao()
        {
            if (!liberado)
            {
                liberado = Autenticacao.Permissao.Permissao.VerificarPermissao(2, 25);
            }
            buttonImprimir.IsEnabled = liberado;
            buttonImprimir80.IsEnabled = liberado;
            buttonImprimir30.IsEnabled = liberado;
            btnPrintArgox.IsEnabled = liberado;
        }

        /// <summary>
        /// Cada origem das etiquetas passa pela mensagem de espera: na primeira volta a mensagem aparece, na
        /// segunda ela some e as etiquetas são carregadas.
        /// </summary>
        private void mensagemControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "mensagemExibida")
                return;

            if (mensagemControl1.Atual == 0)
            {
                mensagemControl1.Mensagem = "Carregando etiquetas...";
                return;
            }

            TipoMensagem tipo = mensagemControl1.Tipo;
            mensagemControl1.Mensagem = "";
            switch (tipo)
            {
                case TipoMensagem.Generico:
                    CarregaEtiquetas();
                    break;
                case TipoMensagem.ConsultarNFe:
                    CarregaEtiquetasProd();
                    break;
                case TipoMensagem.AssinarNFe:
                    CarregaEtiquetasQuantProd();
                    break;
            }
        }

        /// <summary>
        /// Uma troca de formato, de tabela de preço ou de exibição remonta as etiquetas da origem carregada.
        /// </summary>
        private void comboEtiquetas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (listaNFeFantasma != null)
                MontaEtiquetas(45d, 43d);
            else if (listaFantasmaCodQuant != null && dicCodQuantFantasma != null)
                MontaEtiquetasProdutosCodQuant(45d, 43d);
            else if (listaFantasma != null && listaProdutos != null)
                MontaEtiquetasProdutos(45d, 43d);
        }

        #region etiquetas por produto

        /// <summary>
        /// Etiquetas dos produtos com preço de venda ou em promoção, uma por unidade em estoque, na folha de 65.
        /// </summary>
        private void MontaEtiquetasProdutos65(double margemSuperior, double margemEsquerda)
        {
            var itens = listaFantasma.Where(x => x.valorVenda > 0 || x.usaPromo).OrderBy(x => x.ProdutosBase.descricao)
                .Select(x => new KeyValuePair<Produtos, decimal>(x, x.ProdutosEstoque.estoque)).ToList();
            MontaPaginasProdutos(itens, 65, margemSuperior, margemEsquerda);
        }

        /// <summary>
        /// Etiquetas dos códigos pedidos, na quantidade pedida para cada código, no formato escolhido (com as
        /// margens fixas de cada formato, como em MontaEtiquetasProdutos).
        /// </summary>
        private void MontaEtiquetasProdutosCodQuant(double margemSuperior, double margemEsquerda)
        {
            int formato = 80;
            if (comboEtiquetasAntigas.SelectedIndex == 1)
            {
                formato = 21;
                margemSuperior = 48;
                margemEsquerda = 18;
            }
            else if (comboEtiquetasAntigas.SelectedIndex == 2)
            {
                formato = 65;
                margemSuperior = 32;
                margemEsquerda = 5;
            }

            var itens = listaFantasmaCodQuant.OrderBy(x => x.ProdutosBase.descricao)
                .Select(x => new KeyValuePair<Produtos, decimal>(x,
                    dicCodQuantFantasma.ContainsKey(x.ProdutosBase.codigo) ? dicCodQuantFantasma[x.ProdutosBase.codigo] : 0))
                .ToList();
            MontaPaginasProdutos(itens, formato, margemSuperior, margemEsquerda);
        }

        private static UserControl NovaLinhaEtiquetas(int formato, double margemEsquerda)
        {
            if (formato == 21)
                return new EtiquetaLinha21Control { MargemEsquerda = margemEsquerda };
            if (formato == 65)
                return new EtiquetaLinha65Control { MargemEsquerda = margemEsquerda };
            return new EtiquetasLinha80P { MargemEsquerda = margemEsquerda };
        }

        private static Etiqueta80PControl[] EtiquetasDaLinha(UserControl linha)
        {
            if (linha is EtiquetaLinha21Control)
            {
                var l = (EtiquetaLinha21Control)linha;
                return new[] { l.etiquetaControl1, l.etiquetaControl2, l.etiquetaControl3 };
            }
            if (linha is EtiquetaLinha65Control)
            {
                var l = (EtiquetaLinha65Control)linha;
                return new[] { l.etiquetaControl1, l.etiquetaControl2, l.etiquetaControl3, l.etiquetaControl4, l.etiquetaControl5 };
            }
            var l80 = (EtiquetasLinha80P)linha;
            return new[] { l80.etiquetaControl1, l80.etiquetaControl2, l80.etiquetaControl3, l80.etiquetaControl4 };
        }

        /// <summary>
        /// Monta as páginas: cada página começa com o espaço da margem de cima e leva 20 linhas de 4 (folha de 80),
        /// 7 linhas de 3 (folha de 21) ou 13 linhas de 5 (folha de 65); cada unidade pedida é uma etiqueta, e os
        /// produtos sem gerarEtiqueta só entram na conta das etiquetas sem preço.
        /// </summary>
        private void MontaPaginasProdutos(List<KeyValuePair<Produtos, decimal>> itens, int formato, double margemSuperior, double margemEsquerda)
        {
            Permissao();
            SetaMargensCompatibilidade(ref margemSuperior, ref margemEsquerda);
            _listaPaginas.Clear();

            int linhasPorPagina = formato == 21 ? 7 : (formato == 65 ? 13 : 20);
            UserControl linha = NovaLinhaEtiquetas(formato, margemEsquerda);
            StackPanel pagina = new StackPanel();
            decimal semEtiqueta = 0;

            foreach (var item in itens)
            {
                for (int i = 0; i < item.Value; i++)
                {
                    if (!item.Key.gerarEtiqueta)
                    {
                        semEtiqueta++;
                        continue;
                    }
                    if (pagina.Children.Count == 0)
                    {
                        pagina.Children.Add(new StackPanel { Height = margemSuperior });
                    }

                    Etiqueta80PControl etiqueta = EtiquetasDaLinha(linha).First(it => it.ProdSimula == null);
                    etiqueta.TipoExibicao = comboBox1.SelectedIndex;
                    etiqueta.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                    etiqueta.DescricaoFim = descricaoFim;
                    etiqueta.UsarPrecoAntigo = usarPrecoAntigo;
                    etiqueta.PAtual = item.Key;
                    etiqueta.ProdSimula = item.Key;

                    if (EtiquetasDaLinha(linha).All(it => it.ProdSimula != null))
                    {
                        pagina.Children.Add(linha);
                        linha = NovaLinhaEtiquetas(formato, margemEsquerda);
                        if (pagina.Children.Count == linhasPorPagina + 1)
                        {
                            _listaPaginas.Add(pagina);
                            pagina = new StackPanel();
                        }
                    }
                }
            }

            // A linha incompleta fecha a última página; uma página só com a margem não entra.
            if (EtiquetasDaLinha(linha).Any(it => it.ProdSimula != null))
            {
                pagina.Children.Add(linha);
            }
            if (pagina.Children.Count > 1)
            {
                _listaPaginas.Add(pagina);
            }

            stackPanel1.Children.Clear();
            if (_listaPaginas.Count == 0)
                return;
            stackPanel1.Children.Add(_listaPaginas[0]);

            _totalEtiquetasInt = Convert.ToInt32(itens.Sum(it => it.Value) - semEtiqueta);
            if (textBoxTotalEtiquetas.Text == "")
                textBoxTotalEtiquetas.Text = _totalEtiquetasInt.ToString();
            if (textBoxTotSem.Text == "")
                textBoxTotSem.Text = semEtiqueta.ToString();
            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = _listaPaginas.Count().ToString();
            _pagAtual = 0;
            _pagTotal = _listaPaginas.Count();
        }

        #endregion

        #region paginas e impressao

        private void MostraPagina(int pagina)
        {
            if (pagina < 0 || pagina >= _listaPaginas.Count)
                return;
            _pagAtual = pagina;
            stackPanel1.Children.Clear();
            stackPanel1.Children.Add(_listaPaginas[_pagAtual]);
            textBoxPagAtual.Text = (_pagAtual + 1).ToString();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            MostraPagina(0);
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            MostraPagina(_pagAtual - 1);
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            MostraPagina(_pagAtual + 1);
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            MostraPagina(_pagTotal - 1);
        }

        /// <summary>
        /// Imprime as páginas montadas na impressora comum, uma página por folha.
        /// </summary>
        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            if (_listaPaginas.Count == 0)
                return;
            _pagePrintAtual = 0;
            _docPrint = new PrintDocument();
            _docPrint.PrintPage += new EventHandler<PrintPageEventArgs>(docPrint_PrintPage);
            _docPrint.Print("Etiquetas");
            IsImpresso = true;
        }

        private void docPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            stackPanel1.Children.Clear();
            e.PageVisual = _listaPaginas[_pagePrintAtual];
            _pagePrintAtual++;
            e.HasMorePages = _pagePrintAtual < _listaPaginas.Count;
        }

        private void buttonImprimir80_Click(object sender, RoutedEventArgs e)
        {
            ImprimirEtiquetasNew(80);
        }

        private void buttonImprimir30_Click(object sender, RoutedEventArgs e)
        {
            ImprimirEtiquetasNew(30);
        }

        #endregion
    }
}
