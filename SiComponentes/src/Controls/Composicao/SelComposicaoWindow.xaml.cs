using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Composicao
{
    using DraleRio.Models;

    /// <summary>
    /// Escolha da composição de um item: as opções do padrão de composição do produto (as marcadas viram o texto
    /// Composicao e as que têm valor somam PrecoComposicao) e o tamanho, cujo preço do produto vai para
    /// PrecoTamanho.
    /// </summary>
    public partial class SelComposicaoWindow : ChildWindow
    {
        private ComposicaoCadastradas composicaoCadastradas;
        private int? padraoComposicao;

        public Produtos ProdutoCurrent { get; set; }
        public string Composicao { get; set; }
        public string Tamanho { get; private set; }
        public decimal PrecoTamanho { get; private set; }
        public decimal PrecoComposicao { get; private set; }
        public decimal descontoParam { get; set; }

        public int? PadraoComposicao
        {
            get { return padraoComposicao; }
            set
            {
                padraoComposicao = value;
                listBoxOpcoes.ItemsSource = composicaoCadastradas.ListaTodosComposicao
                    .Where(it => padraoComposicao == null || it.padraoComposicao == padraoComposicao.Value)
                    .OrderBy(it => it.descricao)
                    .ToList();
            }
        }

        public SelComposicaoWindow()
        {
            InitializeComponent();
            composicaoCadastradas = new ComposicaoCadastradas();
            listBoxOpcoes.DisplayMemberPath = "descricao";
        }

        /// <summary>
        /// Preço do tamanho escolhido entre os preços por tamanho do produto; sem produto ou sem preço, zero.
        /// </summary>
        private decimal PrecoDoTamanho(string tamanho)
        {
            if (ProdutoCurrent == null)
                return 0;
            switch (tamanho)
            {
                case "MINI": return ProdutoCurrent.precoMini;
                case "P": return ProdutoCurrent.precoP;
                case "M": return ProdutoCurrent.precoM;
                case "G": return ProdutoCurrent.precoG;
                case "GG": return ProdutoCurrent.precoGG;
                case "B": return ProdutoCurrent.precoB;
                case "F": return ProdutoCurrent.precoF;
                default: return 0;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            List<DraleRio.Models.Composicao> escolhidas = listBoxOpcoes.SelectedItems.Cast<DraleRio.Models.Composicao>().ToList();
            string texto = string.Join(", ", escolhidas.Select(it => it.descricao));
            if (!string.IsNullOrEmpty(textBoxObs.Text))
                texto = string.IsNullOrEmpty(texto) ? textBoxObs.Text : texto + ", " + textBoxObs.Text;
            Composicao = texto;
            PrecoComposicao = escolhidas.Where(it => it.usarValor).Sum(it => it.valor);

            ComboBoxItem itemTamanho = comboBoxTamanho.SelectedItem as ComboBoxItem;
            Tamanho = itemTamanho != null ? (itemTamanho.Content ?? "").ToString() : "";
            PrecoTamanho = PrecoDoTamanho(Tamanho);

            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
