/*
 * Builds placeholder products for label printing, one per number from txtIni to txtFim inclusive.
 * Each product gets a code generated by GerarEAN13Pessoa from its number, empty text fields and
 * unit quantities. The list is handed to a label-preview control that opens in a new "Etiquetas"
 * tab.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace SiComponentes.Controls.Pessoa
{
  public partial class PessoaEtcCartaoControl : UserControl
  {
    public PessoaEtcCartaoControl()
    {
      InitializeComponent();
    }

    private void button_Click(object sender, RoutedEventArgs e)
    {
      List<DraleRio.Models.Produtos> lista = new List<DraleRio.Models.Produtos>();
      int ini = 0;
      // Unparseable fields become 0; e.g. 5 to 7 yields three products, while a start above the
      // end yields none.
      int.TryParse(this.txtIni.Text, out ini);
      int fim = 0;
      int.TryParse(this.txtFim.Text, out fim);

      for (int i = ini; i <= fim; i++)
      {
        DraleRio.Models.Produtos pr = new DraleRio.Models.Produtos();
        // Both sub-entities are created here because the fields below are assigned through them.
        pr.ProdutosBase = new DraleRio.Models.ProdutosBase();
        pr.ProdutosEstoque = new DraleRio.Models.ProdutosEstoque();

        pr.ProdutosBase.codigo = FentaNia.Helpers.Util.GerarEAN13Pessoa(i.ToString());
        pr.ProdutosBase.codigoEAN = "";
        pr.ProdutosBase.descricao = "";
        pr.ProdutosBase.codigoFornecedor = "";
        pr.ProdutosBase.idFornecedores = 1;
        pr.valorVenda = 0;
        pr.valorAtacado = 0;
        pr.valorPromocional = 0;
        pr.gerarEtiqueta = true;
        pr.ProdutosEstoque.estoque = 1;
        pr.idCategoriasPagamento = 1;
        pr.codigoSituacaoTributariaECF = "00";
        pr.ProdutosBase.quantidadeUnidadeEntrada = 1;
        pr.ProdutosBase.quantidadeUnidadeEstoque = 1;
        lista.Add(pr);
      }
      // The preview control is configured before the list is loaded and then shown in the tab.
      var caElab = new SiComponentes.Controls.Entrada.Etiquetas.PreVisualizaEtiquetasNFe();
      caElab.IgnorarGerarEtiquetas = true;
      caElab.comboBoxTabelaPreco.SelectedIndex = 3;
      caElab.CarregaListaFantasmaPessoa(lista);
      FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas", caElab, 0);     
    }
  }
}
