using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows.Controls;
using System.Xml.Linq;
using DraleRio.Models;
using DraleRio.MyModels;
using FenmeLix;
using FentaNia.Dicionarios;
using Xunit;
using static Cliente.Tests.NotasDeTeste;

namespace Cliente.Tests
{
    /// <summary>
    /// As regras de impostos e totais em que a NF-e se apoia: o cálculo dos impostos de cada item da nota gerada,
    /// os totais da nota, o ICMS-ST pela margem de valor agregado, a partilha do ICMS interestadual (DIFAL) e a
    /// chave de acesso com o dígito verificador.
    /// </summary>
    public class FenmeLixImpostosTests : FentaNiaTestes
    {
        [Fact]
        public void NotaGerada_CalculaOsImpostosDeCadaItemPelaAliquotaSobreOTotal()
        {
            var empresa = new Empresas { idEmpresa = 10, serieNFE = 2, serieNFCE = 3, tipoAmbienteNFe = 2, versaoXMLNFe = "3.10" };
            empresa.Pessoa = Emitente();
            DicionariosCurrent.SetEmpresaCurrent(empresa);
            var natureza = new NaturezaOperacaoNFE { idNaturezaOperacaoNFE = 7, modelo = "55", codigoCFOP = "5102", idTipoDANFE = 1 };
            var origem = new ItensNFE
            {
                codigoProduto = "2001", descricaoProduto = "PARAFUSO", codigoNCM = "73181500", unidadeComercial = "CX",
                quantidadeComercial = 4m, valorUnitarioComercial = 62.50m, quantidadeTributada = 4m, valorUnitarioTributado = 62.50m,
                codigoSituacaoTributariaICMS = "00", baseCalculoICMS = 1m, aliquotaICMS = 18m,
                baseCalculoIPI = 1m, aliquotaIPI = 10m,
                codigoSituacaoTributariaPIS = 1, tipoCalculoPIS = 0, aliquotaPIS = 1.65m,
                codigoSituacaoTributariaCOFINS = 1, tipoCalculoCOFINS = 0, aliquotaCOFINS = 7.6m,
                impostoIBPT = 13.45m
            };

            NFE nota = NFeAcoes.GerarNFeUsandoNFe(20, natureza, new List<ItensNFE> { origem });

            // A nota sai da empresa atual: série da NF-e, leiaute 3.10 elevado a 4.00, ambiente de homologação.
            Assert.Equal("55", nota.modelo);
            Assert.Equal(2, nota.serie);
            Assert.Equal("4.00", nota.versaoXML);
            Assert.Equal(2, nota.tipoAmbiente);
            Assert.Equal("3550308", nota.codigoMunicipio);
            ItensNFE item = nota.ItensNFE.Single();
            Assert.Equal("5102", item.codigoCFOP);
            // Cada base é o total do item (4 x 62,50 = 250,00), e o imposto é a alíquota sobre ela.
            Assert.Equal(250m, item.totalComercial);
            Assert.Equal(250m, item.baseCalculoICMS);
            Assert.Equal(45m, item.valorICMS);
            Assert.Equal(250m, item.baseCalculoIPI);
            Assert.Equal(25m, item.valorIPI);
            Assert.Equal(4.125m, item.valorPIS);
            Assert.Equal(19m, item.valorCOFINS);
            // Tributos aproximados (IBPT): 13,45% do total = 33,625, arredondado para o par (decimal.Round): 33,62.
            Assert.Equal(33.62m, item.vTotTrib);
            // O IPI entra no total da nota; ICMS, PIS e COFINS não.
            Assert.Equal(250m, nota.totalProdutosServicos);
            Assert.Equal(45m, nota.totalICMS);
            Assert.Equal(25m, nota.totalIPI);
            Assert.Equal(275m, nota.totalNota);
        }

        [Fact]
        public void NotaDeProdutos_COFINSSTPorAliquotaPercentualSobreOTotal()
        {
            // Natureza que aplica COFINS ST por alíquota (tipo 1) de 3%.
            EmpresaNaturezaEProduto(new NaturezaOperacaoNFE { idNaturezaOperacaoNFE = 7, modelo = "65", codigoCFOP = "5102", aplicarValores = true, tipoCalculoCOFINSST = 1, aliquotaCOFINSST = 3m }, 0m);
            var vendidos = new List<ProdutoNotaDado> { new ProdutoNotaDado { idProdutos = 1, quantidade = 2m, valorAtacadoUnt = 100m, valorAtacado = 200m } };

            NFE nota = new NFEGeracaoUtil().GetNFEByProdutos(vendidos, 7, null, new FormaPagamento());

            // 3% sobre o total do item (200,00) = 6,00.
            ItensNFE item = nota.ItensNFE.Single();
            Assert.Equal(200m, item.baseCalculoCOFINSST);
            Assert.Equal(6m, item.valorCOFINSST);
        }

        [Fact]
        public void NotaDaEntradaSaida_CustoMedioMaisMargemSomaAMargemAoCusto()
        {
            EmpresaNaturezaEProduto(new NaturezaOperacaoNFE { idNaturezaOperacaoNFE = 7, modelo = "65", codigoCFOP = "5102" }, 10m);
            var registro = new EntradaSaida { idu = "ES1" };
            registro.itensEntradaSaida.Add(new itensEntradaSaida { idProdutos = 1, quantidade = 3m, valorUnitario = 15m });

            // Tipo 3 ("Custo Médio + Margem") com margem de 20%.
            NFE nota = new NFEGeracaoUtil().GetNFEByEntradaSaida(registro, 7, 0, null, 20m, 3, 0, 0);

            // Custo 10,00 + 20% = 12,00 por unidade; 3 unidades = 36,00.
            ItensNFE item = nota.ItensNFE.Single();
            Assert.Equal(12m, item.valorUnitarioComercial);
            Assert.Equal(12m, item.valorUnitarioTributado);
            Assert.Equal(36m, item.totalComercial);
        }

        [Fact]
        public void CustoEVenda_ProdutoDeNotaComOutrosItens_CustoSoComOsImpostosEODescontoDoProduto()
        {
            var empresa = new Empresas { Pessoa = new Pessoa { PessoaJuridica = new PessoaJuridica { cnpj = 27037406000103 } } };
            DicionariosCurrent.SetEmpresaCurrent(empresa);
            // Nota de compra com dois itens, cada um com o seu IPI, ICMS-ST e desconto.
            var nota = new NFE { idNFE = 5, finalizada = true };
            nota.ItensNFE.Add(new ItensNFE { codigoProduto = "1001", quantidadeComercial = 10m, totalComercial = 100m, totalDesconto = 5m, valorIPI = 10m, valorICMSST = 0m });
            nota.ItensNFE.Add(new ItensNFE { codigoProduto = "1002", quantidadeComercial = 1m, totalComercial = 200m, totalDesconto = 15m, valorIPI = 30m, valorICMSST = 20m });
            var tela = new FenmeLix.Produtos.CustoVendaProdutosControl { ListaNFe = new List<NFE> { nota } };
            var produto = new DraleRio.Models.Produtos
            {
                ProdutosBase = new ProdutosBase { codigo = "1001", descricao = "CANETA AZUL" },
                ProdutosEstoque = new ProdutosEstoque { estoque = 0m }
            };
            Campo<DomainDataSource>(tela, "produtosDomainDataSource").DataView.Add(produto);

            Campo<DataGrid>(tela, "produtosDataGrid").SelectedItem = produto;

            // Só o item da caneta: (100,00 - 5,00 de desconto + 10,00 de IPI) / 10 = 10,50.
            Assert.Equal(10.5m.ToString("c2"), Campo<TextBox>(tela, "textBoxCustoMedio").Text);
        }

        /// <summary>
        /// A empresa atual, a natureza dada e o catálogo com um produto (id 1) do custo dado, como o caixa os guarda.
        /// </summary>
        static void EmpresaNaturezaEProduto(NaturezaOperacaoNFE natureza, decimal custo)
        {
            var empresa = new Empresas { idEmpresa = 10, serieNFE = 2, serieNFCE = 3, tipoAmbienteNFe = 2, versaoXMLNFe = "4.00" };
            empresa.Pessoa = Emitente();
            DicionariosCurrent.SetEmpresaCurrent(empresa);
            var config = IsolatedStorageSettings.ApplicationSettings;
            config["listaNaturezaOperacaoNFE"] = new ObservableCollection<NaturezaOperacaoNFE> { natureza };
            config["listaMunicipios"] = new ObservableCollection<Municipios>();
            config["listaFormasPagamento"] = new ObservableCollection<FormaPagamento>();
            var produto = new DraleRio.Models.Produtos { idProdutos = 1, idSituacoesProduto = 1, comercializavel = true, valorCusto = custo };
            produto.ProdutosBase = new ProdutosBase { codigo = "1001", descricao = "CANETA AZUL", codigoNCM = "96081000", unidadeEstoque = "UN" };
            config["listaProdutos"] = new ObservableCollection<DraleRio.Models.Produtos> { produto };
            config["listaProdutos.ProdutosICMS"] = new ObservableCollection<ProdutosICMS> { null };
            config["listaProdutos.ProdutosISSQN"] = new ObservableCollection<ProdutosISSQN> { null };
            config["listaProdutos.CategoriaPagamento"] = new ObservableCollection<CategoriaPagamento>();
            config["listaProdutos.ProdutosIPI"] = new ObservableCollection<ProdutosIPI> { null };
            config["listaProdutos.ProdutosFornecedorIPI"] = new ObservableCollection<ProdutosFornecedorIPI> { null };
            config["listaProdutos.ProdutosBase"] = new ObservableCollection<ProdutosBase> { produto.ProdutosBase };
            config["listaProdutos.ProdutosINFO"] = new ObservableCollection<ProdutosINFO> { null };
            config["listaProdutos.ProdutosEstoque"] = new ObservableCollection<ProdutosEstoque> { null };
        }

        [Fact]
        public void TotaisDaNota_SomamOsItensEAtualizamPagamentoEParcela()
        {
            var nota = new NFE { numero = 55, dataEmissao = new DateTime(2024, 5, 10), duplicada = true, cobrancaValorLiquido = 1m, cobrancaNumero = "X" };
            ItensNFE a = Item(1, "1", "A", "96081000", 2m, 100m);
            a.totalFrete = 10m;
            a.totalDesconto = 5m;
            a.valorIPI = 20m;
            a.baseCalculoICMSST = 280m;
            a.valorICMSST = 14.40m;
            ItensNFE b = Item(2, "2", "B", "96081000", 1m, 50m);
            b.totalSeguro = 3m;
            b.totalOutrasDespesas = 2m;
            b.valorDesoneracaoICMS = 4m;
            ItensNFE brinde = Item(3, "3", "BRINDE", "96081000", 1m, 30m);
            brinde.contabilizarTotal = false;
            nota.ItensNFE.Add(a);
            nota.ItensNFE.Add(b);
            nota.ItensNFE.Add(brinde);
            nota.PagamentosNFCe.Add(new PagamentosNFCe { idFormaPagamentoNFCe = 15, valorPago = 0m });
            nota.DuplicatasNFE.Add(new DuplicatasNFE { valor = 0m, dataVencimento = new DateTime(2024, 5, 1) });

            NFeUtil.CalcularTotaisNota(nota);

            // Produtos: só os itens que entram no total (200 + 50); o brinde fica fora.
            Assert.Equal(250m, nota.totalProdutosServicos);
            Assert.Equal(10m, nota.totalFrete);
            Assert.Equal(3m, nota.totalSeguro);
            Assert.Equal(2m, nota.totalOutrasDespesas);
            Assert.Equal(5m, nota.totalDesconto);
            Assert.Equal(20m, nota.totalIPI);
            Assert.Equal(14.40m, nota.totalICMSST);
            Assert.Equal(4m, nota.totalICMSDesonerado);
            // Impostos próprios somam todos os itens, inclusive o brinde (18% de 200, 50 e 30).
            Assert.Equal(50.40m, nota.totalICMS);
            // vNF = produtos + frete + seguro + outras - desconto + IPI + ICMS-ST - ICMS desonerado.
            Assert.Equal(250m + 10m + 3m + 2m - 5m + 20m + 14.40m - 4m, nota.totalNota);
            // O pagamento único e a parcela única recebem o total; o vencimento não fica antes da emissão.
            Assert.Equal(nota.totalNota, nota.PagamentosNFCe.Single().valorPago);
            DuplicatasNFE parcela = nota.DuplicatasNFE.Single();
            Assert.Equal(nota.totalNota, parcela.valor);
            Assert.Equal(nota.dataEmissao, parcela.dataVencimento);
            Assert.Equal(nota.totalNota, nota.cobrancaValorLiquido);
            Assert.Equal("55", nota.cobrancaNumero);

            // Nota de devolução (finalidade 4): pagamento "sem pagamento" (90) com valor zero.
            nota.idFinalidadeNotaNFE = 4;
            NFeUtil.CalcularTotaisNota(nota);
            Assert.Equal(90, nota.PagamentosNFCe.Single().idFormaPagamentoNFCe);
            Assert.Equal(0m, nota.PagamentosNFCe.Single().valorPago);
        }

        [Fact]
        public void ICMSDesonerado_OMotivoEscolhidoVaiAoXML()
        {
            NFE nota = NotaComDoisItens();
            ItensNFE reduzido = nota.ItensNFE.First();
            reduzido.codigoSituacaoTributariaICMS = "20";
            reduzido.reducaoBaseCalcICMS = 10m;
            reduzido.codigoMotivoDesoneracaoICMS = 3;
            reduzido.valorDesoneracaoICMS = 0.45m;
            ItensNFE isento = nota.ItensNFE.Last();
            isento.codigoSituacaoTributariaICMS = "40";
            isento.codigoMotivoDesoneracaoICMS = 7;
            isento.valorDesoneracaoICMS = 8.82m;

            string xml = NFeUtil.GerarXML(nota, Emitente(), Destinatario(), null);

            // Produtor agropecuário (3) no CST 20 e SUFRAMA (7) no CST 40, e não um código fixo.
            var det = XDocument.Parse(xml).Root.Element(Nfe + "infNFe").Elements(Nfe + "det").ToList();
            Assert.Equal("3", Txt(det[0], "imposto/ICMS/ICMS20/motDesICMS"));
            Assert.Equal("7", Txt(det[1], "imposto/ICMS/ICMS40/motDesICMS"));
        }

        [Fact]
        public void ICMSST_PelaMargemDeValorAgregado()
        {
            var produto = new DraleRio.Models.Produtos();
            produto.ProdutosICMS = new ProdutosICMS { codigoSituacaoTributariaICMS = "201", margemValorAdicICMSST = 40m, aliquotaST = 18m };
            ItensNFE item = Item(1, "1", "A", "96081000", 1m, 100m);

            NFEGeracaoUtil.GerarMVAST(produto, item);

            // Base do ST: 100 + 40% = 140; ST = 18% de 140 - 18% de 100 = 7,20.
            Assert.Equal(40m, item.margemValorAdicionadoICMSST);
            Assert.Equal(140m, item.baseCalculoICMSST);
            Assert.Equal(7.20m, item.valorICMSST);
        }

        [Fact]
        public void ICMSInterestadual_PartilhaParaConsumidorFinalDeOutraUF()
        {
            var nota = new NFE { modelo = "55", indFinal = true, codigoUF = "SP", dataEmissao = new DateTime(2024, 3, 1) };
            var consumidor = new Pessoa { codigoUF = "RJ", idTipoIE = 9 };
            var rj = new UF { codigoUF = "RJ", aliquotaInterna = 18m, aliquotaInterestadual = 12m, fcp = 2m };
            ItensNFE nacional = Item(1, "1", "A", "96081000", 1m, 1000m);
            ItensNFE importado = Item(2, "2", "B", "96081000", 1m, 1000m);
            importado.idOrigemICMS = 1;

            CalculosNFEUtil.CalcularICMSInterestadual(nota, consumidor, nacional, rj);
            CalculosNFEUtil.CalcularICMSInterestadual(nota, consumidor, importado, rj);

            // Nacional: diferença 18% - 12% sobre 1000 = 60,00, toda para o destino desde 2019; FCP 2% = 20,00.
            Assert.Equal(1000m, nacional.vBCUFDest);
            Assert.Equal(12m, nacional.pICMSInter);
            Assert.Equal(100m, nacional.pICMSInterPart);
            Assert.Equal(20m, nacional.vFCPUFDest);
            Assert.Equal(60m, nacional.vICMSUFDest);
            Assert.Equal(0m, nacional.vICMSUFRemet);
            // Importado (origem 1): alíquota interestadual de 4%, diferença de 14% = 140,00.
            Assert.Equal(4m, importado.pICMSInter);
            Assert.Equal(140m, importado.vICMSUFDest);

            // Contribuinte, ou a mesma UF: sem partilha.
            ItensNFE outro = Item(3, "3", "C", "96081000", 1m, 1000m);
            CalculosNFEUtil.CalcularICMSInterestadual(nota, new Pessoa { codigoUF = "RJ", idTipoIE = 1 }, outro, rj);
            Assert.Null(outro.vBCUFDest);
        }

        [Fact]
        public void ChaveDeAcesso_CamposNaOrdemDoLeiauteEDigitoModulo11()
        {
            var nota = new NFE
            {
                modelo = "55", serie = 1, numero = 4321, codigoMunicipio = "3550308", dataEmissao = new DateTime(2024, 7, 15),
                idPessoaEmitente = 10, idFormaEmissaoNFE = 1, codigoNumerico = 87654321
            };

            NFeUtil.MontaChaveNota(nota, Emitente());

            Assert.Equal("3524071234567800019555001000004321187654321", nota.chaveAcesso.Substring(0, 43));
            Assert.Equal(Modulo11(nota.chaveAcesso.Substring(0, 43)), nota.chaveAcesso.Substring(43));
            Assert.Equal(int.Parse(nota.chaveAcesso.Substring(43)), nota.digito);
            // Restos 0 e 1 dão dígito 0; os demais, 11 - resto.
            foreach (string corpo in new[] { "3524071234567800019555001000004321187654321", "4119029876543200011065003000000001900000011", "0000000000000000000000000000000000000000001" })
            {
                Assert.Equal(Modulo11(corpo), NFeUtil.DigitoModulo11(corpo));
            }
        }

        /// <summary>
        /// Módulo 11 do manual da NF-e: pesos 2 a 9 da direita para a esquerda; resto 0 ou 1 dá 0, senão 11 - resto.
        /// </summary>
        static string Modulo11(string corpo)
        {
            int soma = 0, peso = 2;
            for (int i = corpo.Length - 1; i >= 0; i--)
            {
                soma += (corpo[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return (resto < 2 ? 0 : 11 - resto).ToString();
        }
    }
}
