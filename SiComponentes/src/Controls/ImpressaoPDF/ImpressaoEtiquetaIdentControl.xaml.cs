using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Printing;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.ImpressaoPDF
{
    /// <summary>
    /// Etiquetas de identificação: nome e telefone da empresa e um texto, na quantidade pedida. Os dados e as medidas
    /// (fontes, margens e tamanho da etiqueta em mm) ficam guardados neste computador para a próxima impressão.
    /// </summary>
    public partial class ImpressaoEtiquetaIdentControl : UserControl
    {
        /// <summary>
        /// Silverlight printing uses 1/96 inch units, so one millimetre is 96 / 25.4 ≈ 3.78 px. A
        /// 50 mm label becomes about 189 px.
        /// </summary>
        const double PixelsPorMm = 96 / 25.4;
        /// <summary>
        /// The number of labels still to print, counted down across the PrintPage calls of one
        /// print job.
        /// </summary>
        int restantes;

        public ImpressaoEtiquetaIdentControl()
        {
            InitializeComponent();

            textBoxNome.Text = DicionariosCurrent.GetNomeEmpresaEtiquetaIdent();
            textBoxTelefone.Text = DicionariosCurrent.GetTelEmpresaEtiquetaIdent();

            // Ordem guardada: fonte do nome, do telefone e do texto, margem esquerda e do topo, largura e altura.
            List<float> p = DicionariosCurrent.GetParametrosImpressaoEtiquetaIdent();
            TextBox[] caixas = { textBoxFonteNome, textBoxFonteTelefone, textBoxFonteTexto, textBoxMargemEsquerda, textBoxMargemTopo, textBoxLargura, textBoxAltura };
            // If fewer values are stored than there are boxes, the rest keep their design-time
            // text. Extra stored values are ignored.
            for (int i = 0; i < caixas.Length && i < p.Count; i++)
            {
                caixas[i].Text = p[i].ToString(CultureInfo.CurrentCulture);
            }
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            int quantidade;
            if (!int.TryParse(textBoxQuantidade.Text, out quantidade) || quantidade <= 0)
            {
                MessageBox.Show("QUANTIDADE PRECISA SER UM NÚMERO MAIOR QUE ZERO");
                return;
            }

            var parametros = new List<float>();
            foreach (TextBox caixa in new[] { textBoxFonteNome, textBoxFonteTelefone, textBoxFonteTexto, textBoxMargemEsquerda, textBoxMargemTopo, textBoxLargura, textBoxAltura })
            {
                float valor;
                // All seven measures must be positive. A zero width or height would break the
                // per-page division.
                if (!float.TryParse(caixa.Text, out valor) || valor <= 0)
                {
                    MessageBox.Show("Medidas da etiqueta inválidas");
                    caixa.Focus();
                    return;
                }
                parametros.Add(valor);
            }

            DicionariosCurrent.SetNomeEmpresaEtiquetaIdent(textBoxNome.Text ?? "");
            DicionariosCurrent.SetTelEmpresaEtiquetaIdent(textBoxTelefone.Text ?? "");
            // Saved before printing because documento_PrintPage reads the stored list back. The
            // order here must match the box order in the constructor and the indexes p[0] to p[6].
            DicionariosCurrent.SetParametrosImpressaoEtiquetaIdent(parametros);

            restantes = quantidade;
            var documento = new PrintDocument();
            documento.PrintPage += documento_PrintPage;
            documento.Print("Etiquetas de identificação");
        }

        /// <summary>Cada página leva as etiquetas que cabem nela, da esquerda para a direita e de cima para baixo.</summary>
        private void documento_PrintPage(object sender, PrintPageEventArgs e)
        {
            List<float> p = DicionariosCurrent.GetParametrosImpressaoEtiquetaIdent();
            double largura = p[5] * PixelsPorMm;
            double altura = p[6] * PixelsPorMm;

            var pagina = new WrapPanel { Margin = new Thickness(p[3] * PixelsPorMm, p[4] * PixelsPorMm, 0, 0) };
            // Example: a printable width of 793 px, a 10 mm margin (≈37.8 px) and 50 mm labels
            // (≈189 px) give 755.2 / 189 ≈ 3.99, truncated to 3 per row. Max keeps at least one
            // per row and column even when a label is bigger than the page.
            int porLinha = Math.Max(1, (int)((e.PrintableArea.Width - pagina.Margin.Left) / largura));
            int linhas = Math.Max(1, (int)((e.PrintableArea.Height - pagina.Margin.Top) / altura));
            // The last page takes only what is left. For example, 25 labels at 3 × 8 per page
            // gives 24, then 1.
            int nestaPagina = Math.Min(restantes, porLinha * linhas);

            for (int i = 0; i < nestaPagina; i++)
            {
                var etiqueta = new StackPanel { Width = largura, Height = altura };
                // The texts are read from the boxes at print time, not from the saved values.
                etiqueta.Children.Add(new TextBlock { Text = textBoxNome.Text, FontSize = p[0], FontWeight = FontWeights.Bold });
                etiqueta.Children.Add(new TextBlock { Text = textBoxTelefone.Text, FontSize = p[1] });
                etiqueta.Children.Add(new TextBlock { Text = textBoxTexto.Text, FontSize = p[2] });
                pagina.Children.Add(etiqueta);
            }

            restantes -= nestaPagina;
            e.PageVisual = pagina;
            // Another page is requested only while labels remain.
            e.HasMorePages = restantes > 0;
        }
    }
}
