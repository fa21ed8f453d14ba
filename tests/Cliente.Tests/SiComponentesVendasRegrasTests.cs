/*
 * Checks the ICMS tax-situation rules of ProdutoInfoControl and the static pricing, discount and
 * pre-sale queue rules in Util, AplicarValorWindow and Dicionarios. The ICMS tests assign
 * ProdutoCurrent a product with every ICMS field filled, then check which boxes stay enabled and
 * which values the control set to null. The pricing tests use plain Produtos whose margins are
 * multipliers over cost, so 1.5 means cost × 1.5. The last test reads a static pending count
 * shared by the process and compares it with the value read before the test starts, not with zero.
 */
using System;
using System.Reflection;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Enumerators;
using SiComponentes.Controls.Produtos;
using SiComponentes.Helpers;
using SiComponentes.Views.PreVenda;
using ZenviRix.Services;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// As regras de situação tributária do ICMS no cadastro de produto (ProdutoInfoControl) e as regras em que as
    /// telas de venda se apoiam: preço pela margem, desconto que pede permissão e a fila das
    /// pré-vendas a gravar.
    /// </summary>
    public class SiComponentesVendasRegrasTests : FentaNiaTestes
    {
        /// <summary>
        /// Every rate is filled (18, 10, 12, 40, 5), so each test can see which ones its situation
        /// code keeps and which it clears.
        /// </summary>
        private static Produtos ProdutoComICMS(string cst)
        {
            return new Produtos
            {
                ProdutosBase = new ProdutosBase { codigo = "10", descricao = "CAFÉ 500G", codigoFornecedor = "F10", idFornecedores = 3 },
                ProdutosICMS = new ProdutosICMS
                {
                    codigoSituacaoTributariaICMS = cst,
                    aliquota = 18,
                    reducaoBaseCalculo = 10,
                    aliquotaST = 12,
                    margemValorAdicICMSST = 40,
                    reducaoBaseCalculoST = 5,
                },
            };
        }

        [Fact]
        public void Icms_00_so_deixa_a_aliquota_propria_e_limpa_reducao_e_st()
        {
            var tela = new ProdutoInfoControl();
            Produtos produto = ProdutoComICMS("00");

            // Assigning ProdutoCurrent alone applies the situation rule to the product object,
            // with no save step.
            tela.ProdutoCurrent = produto;

            Assert.True(Campo<TextBox>(tela, "textBoxAliquotaICMS").IsEnabled);
            Assert.False(Campo<TextBox>(tela, "textBoxReducao").IsEnabled);
            Assert.False(Campo<TextBox>(tela, "textBoxAliquotaICMSST").IsEnabled);
            Assert.False(Campo<TextBox>(tela, "textBoxMargem").IsEnabled);
            // Code 00 keeps only the own rate of 18; the reduction and all substitution values
            // become null.
            Assert.Equal(18m, produto.ProdutosICMS.aliquota);
            Assert.Null(produto.ProdutosICMS.reducaoBaseCalculo);
            Assert.Null(produto.ProdutosICMS.aliquotaST);
            Assert.Null(produto.ProdutosICMS.margemValorAdicICMSST);
            Assert.Null(produto.ProdutosICMS.reducaoBaseCalculoST);
        }

        [Fact]
        public void Icms_10_abre_a_substituicao_e_guarda_aliquota_e_margem_st()
        {
            var tela = new ProdutoInfoControl();
            Produtos produto = ProdutoComICMS("10");

            tela.ProdutoCurrent = produto;

            Assert.True(Campo<TextBox>(tela, "textBoxAliquotaICMS").IsEnabled);
            Assert.True(Campo<TextBox>(tela, "textBoxAliquotaICMSST").IsEnabled);
            Assert.True(Campo<TextBox>(tela, "textBoxMargem").IsEnabled);
            Assert.False(Campo<TextBox>(tela, "textBoxReducao").IsEnabled);
            // Code 10 keeps the substitution rate of 12 and margin of 40, but still clears both
            // base reductions.
            Assert.Equal(12m, produto.ProdutosICMS.aliquotaST);
            Assert.Equal(40m, produto.ProdutosICMS.margemValorAdicICMSST);
            Assert.Null(produto.ProdutosICMS.reducaoBaseCalculo);
            Assert.Null(produto.ProdutosICMS.reducaoBaseCalculoST);
        }

        [Fact]
        public void Icms_40_com_motivo_trocado_para_51_grava_sem_o_motivo_de_desoneracao()
        {
            var tela = new ProdutoInfoControl();
            Produtos produto = ProdutoComICMS("40");
            // The exemption reason is set before assignment, so code 40 has to keep it, as the
            // asserts that follow check.
            produto.ProdutosICMS.codigoMotivoDesoneracao = 9;
            tela.ProdutoCurrent = produto;
            Assert.True(Campo<ComboBox>(tela, "comboBoxMotivoDesoneracao").IsEnabled);
            Assert.Equal(9, produto.ProdutosICMS.codigoMotivoDesoneracao);

            // Trocada a situação para 51, o motivo deixa de valer e não vai gravado.
            produto.ProdutosICMS.codigoSituacaoTributariaICMS = "51";
            // The code change alone is not checked; PreparaSalvar is the step expected to drop the
            // reason and disable the combo for 51.
            tela.PreparaSalvar();

            Assert.False(Campo<ComboBox>(tela, "comboBoxMotivoDesoneracao").IsEnabled);
            Assert.Null(produto.ProdutosICMS.codigoMotivoDesoneracao);
        }

        [Fact]
        public void Preco_de_venda_pela_margem_com_centavos_fixos_sem_arredondamento()
        {
            var produto = new Produtos { valorCusto = 10m, margemVenda = 1.847m };

            // Cost 10 × margin 1.847 = 18.47, kept as computed.
            Util.AtualizaMargemVenda(produto, new ParametrizacaoPreco { arredondamentoVenda = true });
            Assert.Equal(18.47m, produto.valorVenda);

            // With the fixed cents of 90, 18.47 becomes 18.90.
            Util.AtualizaMargemVenda(produto, new ParametrizacaoPreco { arredondamentoVenda = false, ultimoDigitoVenda = 90 });
            Assert.Equal(18.90m, produto.valorVenda);
        }

        [Fact]
        public void Alteracao_em_lote_muda_preco_margem_e_custo()
        {
            var p = new Produtos { valorCusto = 10m, margemVenda = 1.5m, margemAtacado = 1.2m, margemPromocao = 1.1m, valorVenda = 15m };

            // 15 raised by 10% gives 16.50.
            Util.AplicaValor(p, CampoValorProduto.ValorVenda, ModoValorProduto.AumentarPorcento, 10);
            Assert.Equal(16.50m, p.valorVenda);

            // Margem digitada em %: 80 vira o fator 1,8 e o preço segue o custo.
            Util.AplicaValor(p, CampoValorProduto.MargemVenda, ModoValorProduto.Trocar, 80);
            // Typed 80 is stored as the factor 1.8, and 10 × 1.8 gives the new price of 18.
            Assert.Equal(1.8m, p.margemVenda);
            Assert.Equal(18.00m, p.valorVenda);

            // Custo novo refaz os três preços pelas margens.
            Util.AplicaValor(p, CampoValorProduto.Custo, ModoValorProduto.Trocar, 20);
            // 20 × 1.8 = 36, 20 × 1.2 = 24 and 20 × 1.1 = 22, using the wholesale and promotional
            // margins set at the start.
            Assert.Equal(36.00m, p.valorVenda);
            Assert.Equal(24.00m, p.valorAtacado);
            Assert.Equal(22.00m, p.valorPromocional);

            decimal lido;
            // Dot for thousands and comma for decimals: "1.234,50" must read as 1234.50 and return
            // true.
            Assert.True(AplicarValorWindow.LeValor("1.234,50", out lido));
            Assert.Equal(1234.50m, lido);
        }

        [Fact]
        public void Alterar_preco_mostra_a_margem_de_cada_preco_sobre_o_custo()
        {
            var tela = new AlterarPrecoProdWindow();

            // The shown margins are price divided by cost: 15/10, 12/10 and 11/10, formatted with
            // "n2" in the current culture.
            tela.ProdutoCurrent = new Produtos { valorCusto = 10m, valorVenda = 15m, valorAtacado = 12m, valorPromocional = 11m };

            Assert.Equal(1.50m.ToString("n2"), Campo<TextBox>(tela, "txtMargemVendaAtual").Text);
            Assert.Equal(1.20m.ToString("n2"), Campo<TextBox>(tela, "txtMargemAtacadoAtual").Text);
            Assert.Equal(1.10m.ToString("n2"), Campo<TextBox>(tela, "txtMargemPromocionalAtual").Text);
        }

        /// <summary>
        /// Attribute arguments cannot be decimal, so the cases are given as double and cast inside;
        /// the expected percentage is desconto/bruto × 100, e.g. 15/100 → 15.
        /// </summary>
        [Theory]
        // Bruto 100, usuário 5%, produto 10%: líquido 85 passa dos dois limites e pede permissão com 15%.
        [InlineData(100, 15, 85, 5, 10, PermissaoDescontoExigida.DescontoComPercentual, 15)]
        // Líquido 92 fica dentro do limite do produto.
        [InlineData(100, 8, 92, 5, 10, PermissaoDescontoExigida.Nenhuma, 8)]
        // Usuário sem limite: qualquer desconto pede a permissão simples.
        [InlineData(100, 1, 99, 0, 10, PermissaoDescontoExigida.Desconto, 1)]
        // Sem desconto, nada a pedir.
        [InlineData(100, 0, 100, 0, 0, PermissaoDescontoExigida.Nenhuma, 0)]
        public void Desconto_alem_dos_limites_pede_permissao(double bruto, double desconto, double liquido,
            double limiteUsuario, double limiteProduto, PermissaoDescontoExigida esperado, double percentualEsperado)
        {
            decimal percentual;
            PermissaoDescontoExigida exigida = Util.RegraDesconto((decimal)bruto, (decimal)desconto, (decimal)liquido,
                (decimal)limiteUsuario, (decimal)limiteProduto, out percentual);
            Assert.Equal(esperado, exigida);
            Assert.Equal((decimal)percentualEsperado, percentual);
        }

        [Fact]
        public void Pre_venda_alterada_entra_na_fila_e_sem_servidor_continua_nela()
        {
            // Attach leaves the pre-sale unmodified, so only the later field change counts as a
            // change.
            var contexto = new DadosContext();
            var pre = new PreVendas { idPreVendas = 991, idSituacoesItens = 1, tipoAcrescimo = "V", tipoDesconto = "V" };
            contexto.PreVendas.Attach(pre);
            // The pending count is static and shared, so the test measures relative to this
            // starting value.
            int antes = FentaNia.Dicionarios.Dicionarios.PreVendasPendentes;

            // Sem mudança, nada entra.
            FentaNia.Dicionarios.Dicionarios.SalvaPreVenda(pre);
            Assert.Equal(antes, FentaNia.Dicionarios.Dicionarios.PreVendasPendentes);

            // Convertida em cupom: entra uma vez, mesmo salva duas.
            pre.idSituacoesItens = 4;
            FentaNia.Dicionarios.Dicionarios.SalvaPreVenda(pre);
            // Saving the same changed pre-sale again must not add a second entry to the queue.
            FentaNia.Dicionarios.Dicionarios.SalvaPreVenda(pre);
            Assert.Equal(antes + 1, FentaNia.Dicionarios.Dicionarios.PreVendasPendentes);

            // Sem servidor o envio falha e a pré-venda fica para a próxima vez.
            new FentaNia.Dicionarios.Dicionarios().PersistePreVendasLocais();
            // A failed send leaves the count where it was, so the pre-sale is still queued.
            Assert.Equal(antes + 1, FentaNia.Dicionarios.Dicionarios.PreVendasPendentes);
        }
    }
}
