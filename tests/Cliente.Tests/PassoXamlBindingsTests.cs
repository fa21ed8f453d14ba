using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using System.Windows.Controls;
using CaldeVex.Controls.Malote;
using DraleRio.Models;
using FentaNia.Dicionarios;
using SiComponentes.Controls.Pagamentos;
using SiConfig.Controls;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// Os bindings que o passo XAML monta das views: o DataContext dado a um elemento chega aos campos de dentro, o
    /// texto digitado volta à entidade convertido na cultura do programa (e o que não converte não chega), e os campos
    /// ligados à seleção de uma grade, ou à vista da fonte que ela mostra, seguem a seleção.
    /// </summary>
    public class PassoXamlBindingsTests : FentaNiaTestes, IDisposable
    {
        private readonly CultureInfo culturaAnterior = CultureInfo.CurrentCulture;

        public PassoXamlBindingsTests()
        {
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = culturaAnterior;
        }

        [Fact]
        public void Sangrias_pedem_os_movimentos_da_ECF_do_caixa_e_o_valor_digitado_vai_ao_movimento()
        {
            string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Cliente.Tests", "Sangrias")).FullName;
            var ecf = new ECF { idECF = 7 };
            DicionariosCurrent.SetPontoVendaCurrent(new PontoVenda { idPontoVenda = 1, pathApp = pasta, ECF = ecf });
            DicionariosCurrent.SetImpressoraCurrent(ecf);
            var fila = new PassoXamlTelasTests.Fila();
            SynchronizationContext anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(fila);
            try
            {
                var tela = new SangriaSuprimentosControl();
                var movimentos = Campo<DomainDataSource>(tela, "maloteMovimentosDomainDataSource");
                LoadedDataEventArgs carga = null;
                movimentos.LoadedData += (s, e) => carga = e;

                // O idECF do movimento novo (DataContext da grade) chega à caixa oculta de dentro, e dela ao parâmetro.
                movimentos.DisparaLoaded();
                fila.EntregaAte(() => carga != null);
                Assert.Equal("7", movimentos.QueryParameters[0].Value);
                Assert.True(carga.Error is DomainOperationException && carga.IsErrorHandled);

                var movimento = Assert.IsType<MaloteMovimentos>(Campo<Grid>(tela, "maloteMovimentosGrid").DataContext);
                var valor = Campo<TextBox>(tela, "valorTextBox");
                valor.Text = "12,50";
                Assert.Equal(12.50m, movimento.valor);
                valor.Text = "doze";
                Assert.Equal(12.50m, movimento.valor);

                // Um movimento novo na grade: os campos de dentro passam a mostrar o dele.
                Campo<Grid>(tela, "maloteMovimentosGrid").DataContext = new MaloteMovimentos { idECF = 9, valor = 3m };
                Assert.Equal("9", Campo<TextBox>(tela, "idECFTextBox").Text);
                Assert.Equal("3", valor.Text);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
        }

        [Fact]
        public void Linha_escolhida_na_grade_vai_aos_campos_e_o_texto_digitado_volta_a_ela()
        {
            // ECFs: os campos ligados ao SelectedItem da grade (ElementName).
            var tela = new ECFsCadastradasControl();
            var grade = Campo<DataGrid>(tela, "eCFDataGrid");
            var id = Campo<TextBox>(tela, "idECFTextBox");
            var serie = Campo<TextBox>(tela, "numeroFabricacaoTextBox");
            var ecf = new ECF { idECF = 3, numeroFabricacao = "BE0001" };

            grade.SelectedItem = ecf;
            Assert.Equal("3", id.Text);
            Assert.Equal("BE0001", serie.Text);

            serie.Text = "BE0002";
            id.Text = "x";
            Assert.Equal("BE0002", ecf.numeroFabricacao);
            Assert.Equal(3, ecf.idECF);
            ecf.idECF = 4;
            Assert.Equal("4", id.Text);

            grade.SelectedItem = null;
            Assert.Equal("", serie.Text);

            // Categorias de pagamento: os campos ligados à vista do DomainDataSource mostram o item atual, o escolhido.
            var categorias = new CategoriaPagamentoControl();
            var nova = new CategoriaPagamento { descricao = "CARTÕES" };
            Campo<DomainDataSource>(categorias, "categoriaPagamentoDomainDataSource").DataView.Add(nova);
            Campo<DataGrid>(categorias, "categoriaPagamentoDataGrid").SelectedItem = nova;
            Assert.Equal("CARTÕES", Campo<TextBox>(categorias, "descricaoTextBox").Text);
            Campo<TextBox>(categorias, "descontoMaximoTextBox").Text = "7,5";
            Assert.Equal(7.5m, nova.descontoMaximo);
        }
    }
}
