using System;
using System.IO;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// O caixa, pelo hospedeiro e com o armazenamento local do exemplo, vende com o cartão pelo SiTef (os comandos do
    /// README): o PDV configura o SiTef ao abrir, a transação leva o COO do cupom já na ECF e o comprovante do cartão
    /// sai no vinculado depois do cupom; depois, a função administrativa 110 do SiTef imprime o seu comprovante.
    /// </summary>
    public class CaixaCartaoTests
    {
        [Fact]
        public void Caixa_vende_dois_produtos_com_cartao_pelo_SiTef_e_imprime_o_comprovante_depois_do_cupom()
        {
            string caixa = AplicacoesTests.RodaNoCaixaDoExemplo("Cliente.Tests.CaixaCartao", "CaldeVex login ADMIN 1234 "
                + "menu \"Ponto de Venda (PDV)\" digitar ProdutoAutoComplete 10 tecla ProdutoAutoComplete Enter tecla textBoxQuantidade Enter "
                + "tecla textBoxValorUnitario Enter digitar ProdutoAutoComplete 20 tecla ProdutoAutoComplete Enter digitar textBoxQuantidade 2 "
                + "tecla textBoxQuantidade Enter tecla textBoxValorUnitario Enter tecla textBoxValorUnitario F3 clicar hyperlinkButtonEfetuaPagamento "
                + "digitar FormaPagamentoAutoCompleteBox SITEF tecla FormaPagamentoAutoCompleteBox Enter tecla textBoxValor Enter "
                + "menu \"SiTef Função 110\"");

            string ecf = File.ReadAllText(Path.Combine(caixa, "tmp", "Dispositivos", "ECF.txt"));
            int fimCupom = ecf.IndexOf("FIM CUPOM COO:000001");
            int vinculado = ecf.IndexOf("COMPROVANTE CRÉDITO OU DÉBITO  COO:000002");
            int administrativo = ecf.IndexOf("COMPROVANTE TEF ADMINISTRATIVO");
            Assert.Contains("TOTAL R$ 22.08\nCartao  22.08", ecf);
            Assert.True(fimCupom > 0 && vinculado > fimCupom, ecf);
            Assert.Contains("COO do cupom: 000001  Cartao  22.08\nVIA CLIENTE\nCOMPROVANTE TEF", ecf.Substring(vinculado));
            Assert.Contains("VIA ESTABELECIMENTO", ecf.Substring(vinculado));
            Assert.True(administrativo > vinculado, ecf);
            // A transação foi confirmada (nada espera confirmação) e vai com a venda, com o COO do cupom, na fila local.
            Assert.Empty(Directory.GetFiles(Path.Combine(caixa, "Vendas1", "SiTefTemp")));
            string transacoes = File.ReadAllText(Directory.GetFiles(Path.Combine(caixa, "Vendas1", "Vendas"), "sitef*.xml")[0]);
            Assert.Contains("<coo>1</coo>", transacoes);
            Assert.Contains("<valor>22.08</valor>", transacoes);
        }
    }
}
