using System.Windows.Controls;

namespace SiComponentes.Controls.Composicao
{
    using DraleRio.Models;

    /// <summary>
    /// A composição do item que está sendo lançado (os adicionais e observações escolhidos). AbrirComposicao abre a
    /// escolha das opções do padrão de composição do produto; o texto escolhido fica em Composicao.
    /// </summary>
    public partial class ComposicaoControl : UserControl
    {
        public ComposicaoControl()
        {
            InitializeComponent();
        }

        public string Composicao
        {
            get { return textBoxComposicao.Text; }
            set { textBoxComposicao.Text = value ?? ""; }
        }

        public int? PadraoComposicao { get; set; }

        public Produtos ProdutoCurrent { get; set; }

        /// <summary>
        /// Abre a janela de escolha já mostrada; quem chama trata o resultado no Closed dela.
        /// </summary>
        public SelComposicaoWindow AbrirComposicao()
        {
            SelComposicaoWindow tela = new SelComposicaoWindow();
            tela.PadraoComposicao = PadraoComposicao;
            tela.ProdutoCurrent = ProdutoCurrent;
            tela.Composicao = Composicao;
            tela.Show();
            return tela;
        }
    }
}
