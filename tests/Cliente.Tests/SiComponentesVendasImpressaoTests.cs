using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using DraleRio.Models;
using SiComponentes.Controls.ImpressoraNaoFiscal;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// Os comprovantes que ImpressoraNaoFiscal monta para a impressora não fiscal (recibo, pré-venda, D.A.V.): a
    /// impressora cadastrada manda o texto ao componente "SellaLor.IxbeZa.Util", cujo substituto (stubs/IxbeZaUtil)
    /// grava o que seria impresso no arquivo da porta; o teste lê esse arquivo.
    /// </summary>
    public class SiComponentesVendasImpressaoTests : FentaNiaTestes
    {
        private const int Colunas = 40;

        /// <summary>Impressora de 40 colunas numa porta só deste teste, e a empresa com o título do comprovante.</summary>
        private static string PreparaImpressora()
        {
            // O componente é procurado nos assemblies carregados.
            Assembly.Load("IxbeZaUtil");
            // The "N" format gives 32 hex digits with no hyphens, so each test gets its own port
            // and its own output file name.
            string porta = "TESTE-" + Guid.NewGuid().ToString("N");
            Application.Current.Resources.Add("impNaoFiscalPadrao", new ImpNaoFiscais
            {
                idImpNaoFiscais = 1,
                descricao = "Balcão",
                idModelo = 1,
                portaCom = porta,
                totColunas = Colunas,
                tamFonte = 8,
            });
            Application.Current.Resources.Add("empresaCurrent", new Empresas
            {
                idEmpresa = 1,
                naoImprmirInfoEmpNaoFiscal = true,
                tituloOS1 = "MERCADO MODELO",
                tituloOS2 = "RUA DAS PALMEIRAS, 100",
                Pessoa = new Pessoa { idPessoa = 1, nome = "MERCADO MODELO LTDA", telefone = "(11) 5555-0000", codigoUF = "SP" },
            });
            return porta;
        }

        private static string Impresso(string porta)
        {
            // The stub's output lands under the temp folder as Dispositivos/NaoFiscal-<port>.txt.
            // The "NaoFiscal-" prefix keeps it apart from the kitchen output.
            string arquivo = Path.Combine(Path.GetTempPath(), "Dispositivos", "NaoFiscal-" + porta + ".txt");
            Assert.True(File.Exists(arquivo), "nada foi impresso na porta " + porta);
            string texto = File.ReadAllText(arquivo);
            // The file is deleted after reading so later runs never find stale output.
            File.Delete(arquivo);
            return texto;
        }

        [Fact]
        public void Recibo_sai_com_cabecalho_da_empresa_e_linhas_do_tamanho_da_impressora()
        {
            string porta = PreparaImpressora();

            ImpressoraNaoFiscal.ImprimirRecibo("Recebemos de JOÃO DA SILVA a quantia de R$ 150,00 referente ao pedido 42.", 1);

            string texto = Impresso(porta);
            // TrimEnd drops the final newline so Split yields no empty last entry, and Last() is
            // the footer line.
            string[] linhas = texto.TrimEnd('\n').Split('\n');
            Assert.Equal("MERCADO MODELO", linhas[0].Trim());
            Assert.Contains("COMPROVANTE NÃO-FISCAL", texto);
            Assert.Contains(linhas, l => l.Trim() == "RECIBO");
            // O texto do chamador é quebrado nas 40 colunas da impressora.
            Assert.All(linhas, l => Assert.True(l.Length <= Colunas, "linha maior que a impressora: " + l));
            // The 73-character text is cut at exactly 40 columns. The first piece keeps its
            // trailing space, and the remaining 33 characters go on the next line.
            Assert.Contains("Recebemos de JOÃO DA SILVA a quantia de ", linhas);
            Assert.Contains("R$ 150,00 referente ao pedido 42.", linhas);
            Assert.StartsWith("impresso em ", linhas.Last());
        }

        [Fact]
        public void Pre_venda_sai_com_cliente_itens_e_total()
        {
            string porta = PreparaImpressora();
            var cliente = new Pessoa { idPessoa = 7, nome = "MARIA SOUZA" };
            var pre = new PreVendas
            {
                idPreVendas = 15,
                idClientes = 7,
                nomeReferencia = "BALCÃO",
                dataInicioEmissao = new DateTime(2024, 3, 5, 10, 30, 0),
                tipoAcrescimo = "V",
                tipoDesconto = "V",
            };
            // 2 × 12.90 = 25.80, plus 4.50, gives 30.30 from 3 units in total.
            pre.ItensPreVenda.Add(new ItensPreVenda { numeroItem = 1, codigoProduto = "10", descricao = "CAFÉ 500G", codigoUnidade = "UN", quantidade = 2, valorUnitario = 12.90m, valorTotalLiquido = 25.80m, aliquota = 18, idSituacoesItens = 1 });
            pre.ItensPreVenda.Add(new ItensPreVenda { numeroItem = 2, codigoProduto = "20", descricao = "AÇÚCAR 1KG", codigoUnidade = "UN", quantidade = 1, valorUnitario = 4.50m, valorTotalLiquido = 4.50m, aliquota = 18, idSituacoesItens = 1 });

            ImpressoraNaoFiscal.ImprimirPreVenda(pre, 1, cliente);

            string texto = Impresso(porta);
            // The id 15 is printed padded to six digits.
            Assert.Contains("IDENT: 000015", texto);
            Assert.Contains("Referência: BALCÃO", texto);
            Assert.Contains("Cliente: MARIA SOUZA", texto);
            Assert.Contains("DOCUMENTO AUXILIAR", texto);
            // The layout is the item number padded to five digits, two spaces, the product code,
            // two spaces, then the description.
            Assert.Contains("00001  10  CAFÉ 500G", texto);
            Assert.Contains("00002  20  AÇÚCAR 1KG", texto);
            // "f3" and "c2" use the current culture, so these assertions match only if the
            // printout formats numbers with the same culture.
            Assert.Contains("QUANTIDADE ITENS: " + 3m.ToString("f3"), texto);
            // O total é refeito pelos itens antes de imprimir.
            Assert.Equal(30.30m, pre.valorTotalLiquido);
            Assert.Contains("T O T A L   R $", texto);
            Assert.Contains(30.30m.ToString("c2"), texto);
        }

        [Fact]
        public void Demonstrativo_de_venda_volta_a_primeira_pagina_quando_outra_venda_chega()
        {
            // This is called only for the resources it registers; its port is not read in this
            // test.
            PreparaImpressora();
            var tela = new SiComponentes.Controls.Vendas.PreViewPrintVendaMaisControl();
            var longa = new CupomFiscalVenda { idCupomFiscalVenda = 1 };
            // Sixty items fill two pages, as the next assertion checks.
            for (int n = 1; n <= 60; n++)
            {
                longa.ItensCupomFiscal.Add(new ItensCupomFiscal { numeroItem = n, codigoProduto = "10", descricao = "CAFÉ 500G", quantidade = 1, valorTotalLiquido = 12.90m, idSituacoesItens = 1 });
            }
            tela.VendaCurrent = longa;
            var paginaAtual = (System.Windows.Controls.TextBox)tela.FindName("textBoxPagAtual");
            Assert.Equal("2", ((System.Windows.Controls.TextBox)tela.FindName("textBoxTotalPag")).Text);
            ((System.Windows.Controls.Button)tela.FindName("button3")).DisparaClick();
            // button3 must have moved to page 2, otherwise the return to page 1 checked below
            // would mean nothing.
            Assert.Equal("2", paginaAtual.Text);

            // A venda seguinte, de uma página só, é mostrada desde a primeira.
            var curta = new CupomFiscalVenda { idCupomFiscalVenda = 2 };
            curta.ItensCupomFiscal.Add(new ItensCupomFiscal { numeroItem = 1, codigoProduto = "20", descricao = "AÇÚCAR 1KG", quantidade = 1, valorTotalLiquido = 4.50m, idSituacoesItens = 1 });
            tela.VendaCurrent = curta;

            Assert.Equal("1", paginaAtual.Text);
            var mostrada = (System.Windows.Controls.StackPanel)tela.FindName("stackPanel1");
            var pagina = Assert.IsType<SiComponentes.Controls.Vendas.Impressao.PaginaControl>(Assert.Single(mostrada.Children));
            // The page must hold the new sale object itself, not the previous one.
            Assert.Same(curta, pagina.VendaCurrent);
        }

        [Fact]
        public void Pre_venda_com_itens_iguais_agrupados_nao_muda_os_itens_da_pre_venda()
        {
            string porta = PreparaImpressora();
            ((ImpNaoFiscais)Application.Current.Resources["impNaoFiscalPadrao"]).agruparItensIguais = true;
            var pre = new PreVendas
            {
                idPreVendas = 16,
                nomeReferencia = "BALCÃO",
                dataInicioEmissao = new DateTime(2024, 3, 5, 10, 30, 0),
                tipoAcrescimo = "V",
                tipoDesconto = "V",
            };
            // Both items share idProdutos and code, so they merge into one printed line with
            // quantity 2.
            pre.ItensPreVenda.Add(new ItensPreVenda { numeroItem = 1, idProdutos = 10, codigoProduto = "10", descricao = "CAFÉ 500G", codigoUnidade = "UN", quantidade = 1, valorUnitario = 12.90m, valorTotalLiquido = 12.90m, aliquota = 18, idSituacoesItens = 1 });
            pre.ItensPreVenda.Add(new ItensPreVenda { numeroItem = 2, idProdutos = 10, codigoProduto = "10", descricao = "CAFÉ 500G", codigoUnidade = "UN", quantidade = 1, valorUnitario = 12.90m, valorTotalLiquido = 12.90m, aliquota = 18, idSituacoesItens = 1 });

            ImpressoraNaoFiscal.ImprimirPreVenda(pre, 1);

            string texto = Impresso(porta);
            // Os dois itens saem numa linha só, mas a pré-venda guarda os seus itens como eram.
            Assert.DoesNotContain("00002  10  CAFÉ 500G", texto);
            Assert.Contains("QUANTIDADE ITENS: " + 2m.ToString("f3"), texto);
            // The merged quantity must not be written back into the pre-sale's own items.
            Assert.All(pre.ItensPreVenda, it => Assert.Equal(1m, it.quantidade));
        }

        [Fact]
        public void Pre_venda_com_todos_os_itens_na_impressora_da_cozinha_sai_na_cozinha()
        {
            string porta = PreparaImpressora();
            // The default printer is also the only kitchen printer. The item's impNaoFiscal 1
            // matches its idImpNaoFiscais.
            var cozinha = (ImpNaoFiscais)Application.Current.Resources["impNaoFiscalPadrao"];
            Application.Current.Resources.Add("listaImpNaoFiscais", new System.Collections.ObjectModel.ObservableCollection<ImpNaoFiscais> { cozinha });
            var pre = new PreVendas { idPreVendas = 17, nomeReferencia = "MESA 4", dataInicioEmissao = new DateTime(2024, 3, 5, 20, 15, 0) };
            pre.ItensPreVenda.Add(new ItensPreVenda { numeroItem = 1, codigoProduto = "30", descricao = "PIZZA MUSSARELA", quantidade = 1, impNaoFiscal = 1, idSituacoesItens = 1 });

            ImpressoraNaoFiscal.ImprimirPreVendasCozinha(pre);

            // Kitchen output uses the "Cozinha-" prefix, so Impresso, which reads "NaoFiscal-",
            // cannot be used here.
            string arquivo = Path.Combine(Path.GetTempPath(), "Dispositivos", "Cozinha-" + porta + ".txt");
            Assert.True(File.Exists(arquivo), "nada foi impresso na cozinha");
            string texto = File.ReadAllText(arquivo);
            File.Delete(arquivo);
            // The printout puts "MESA " before nomeReferencia, which here already reads "MESA 4".
            Assert.Contains("MESA MESA 4", texto);
            // The description is followed by the product code in parentheses.
            Assert.Contains("PIZZA MUSSARELA(30)", texto);
        }

        [Fact]
        public void Dav_sai_com_numero_validade_itens_e_totais()
        {
            string porta = PreparaImpressora();
            var cliente = new Pessoa { idPessoa = 9, nome = "JOSÉ LIMA" };
            // Validity is the emission day plus validadeDias: day 5 plus 10 gives day 15, checked
            // below.
            var dav = new DAV
            {
                idDAV = 321,
                dataInicioEmissao = new DateTime(2024, 3, 5, 9, 0, 0),
                validadeDias = 10,
                subtotal = 100m,
                desconto = 5m,
                valorTotalLiquido = 95m,
                tipoAcrescimo = "V",
                tipoDesconto = "V",
                ordemAplicacao = "D",
            };
            dav.ItensDAV.Add(new ItensDAV { numeroItem = 1, codigoProduto = "30", descricao = "TINTA BRANCA 18L", codigoUnidade = "UN", quantidade = 1, valorUnitario = 100m, valorTotalLiquido = 100m, aliquota = 18, idSituacoesItens = 1 });

            ImpressoraNaoFiscal.ImprimirDAV(dav, 1, cliente, null, null);

            string texto = Impresso(porta);
            Assert.Contains("DOCUMENTO AUXILIAR DE VENDA - ORÇAMENTO", texto);
            // The id 321 is padded to ten digits.
            Assert.Contains("DAV Nº: 0000000321", texto);
            Assert.Contains("Válido até: 15/03/2024", texto);
            Assert.Contains("Cliente: JOSÉ LIMA", texto);
            Assert.Contains("TINTA BRANCA 18L", texto);
            Assert.Contains("Desconto: ", texto);
            // The discount of 5 prints as negative; 100 − 5 gives the total of 95 checked next.
            Assert.Contains("-" + 5m.ToString("c2"), texto);
            Assert.Contains(95m.ToString("c2"), texto);
            Assert.Contains("NÃO É DOCUMENTO FISCAL", texto);
        }

        [Fact]
        public void AjusteTamanhoLinhas_quebra_so_as_linhas_maiores_que_a_impressora()
        {
            // At width 4, "ABCDEFGHIJ" splits 4+4+2 and "CURTA" splits 4+1. At width 5, "CURTA" is
            // exactly 5 long and stays whole. Every output line, the last included, ends in a
            // newline.
            Assert.Equal("ABCD\nEFGH\nIJ\nCURT\nA\n", ImpressoraNaoFiscal.AjusteTamanhoLinhas("ABCDEFGHIJ\nCURTA", 4));
            Assert.Equal("ABCDE\nFGHIJ\nCURTA\n", ImpressoraNaoFiscal.AjusteTamanhoLinhas("ABCDEFGHIJ\nCURTA", 5));
        }
    }
}
