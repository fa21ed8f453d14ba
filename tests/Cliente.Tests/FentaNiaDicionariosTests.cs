using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using FentaNia.Erros;
using FentaNia.MyModels;
using Xunit;

namespace Cliente.Tests
{
    public class FentaNiaDicionariosTests : FentaNiaTestes
    {
        private static Produtos Produto(int id, string codigo, string ean, string descricao)
        {
            var produto = new Produtos { idProdutos = id, idSituacoesProduto = 1, comercializavel = true };
            if (codigo != null)
            {
                produto.ProdutosBase = new ProdutosBase { codigo = codigo, codigoEAN = ean, descricao = descricao };
            }
            return produto;
        }

        [Fact]
        public void ProdutosCadastrados_CatalogoDoArmazenamentoIsoladoEBusca()
        {
            // As nove listas paralelas, na forma em que o ProdGerenciaMem guarda o catálogo.
            var produtos = new ObservableCollection<Produtos>
            {
                Produto(1, "10", "7891000315507", "CAFÉ TORRADO 500G"),
                Produto(2, "20", "7896005800010", "AÇÚCAR CRISTAL"),
                Produto(3, null, null, null),
            };
            var config = IsolatedStorageSettings.ApplicationSettings;
            config["listaProdutos"] = produtos;
            config["listaProdutos.ProdutosICMS"] = new ObservableCollection<ProdutosICMS> { null, null, null };
            config["listaProdutos.ProdutosISSQN"] = new ObservableCollection<ProdutosISSQN> { null, null, null };
            config["listaProdutos.CategoriaPagamento"] = new ObservableCollection<CategoriaPagamento>();
            config["listaProdutos.ProdutosIPI"] = new ObservableCollection<ProdutosIPI> { null, null, null };
            config["listaProdutos.ProdutosFornecedorIPI"] = new ObservableCollection<ProdutosFornecedorIPI> { null, null, null };
            config["listaProdutos.ProdutosBase"] = new ObservableCollection<ProdutosBase>(produtos.Select(p => p.ProdutosBase));
            config["listaProdutos.ProdutosINFO"] = new ObservableCollection<ProdutosINFO> { null, null, null };
            config["listaProdutos.ProdutosEstoque"] = new ObservableCollection<ProdutosEstoque> { null, null, null };

            var cadastrados = new ProdutosCadastrados(true);

            // O produto sem ProdutosBase fica fora do catálogo de trabalho.
            Assert.Equal(new[] { 1, 2 }, cadastrados.ListaTodosProdutos.Select(p => p.idProdutos));

            cadastrados.BuscaProduto("café", 0);
            Assert.Equal(1, cadastrados.ListaProdutos.Single().idProdutos);
            cadastrados.BuscaProduto("7896005800010", 0);
            Assert.Equal(2, cadastrados.ListaProdutos.Single().idProdutos);
            // Com tipo diferente de 0 a busca é só pelo código.
            cadastrados.BuscaProduto("7896005800010", 1);
            Assert.Empty(cadastrados.ListaProdutos);
            cadastrados.BuscaProduto("20", 1);
            Assert.Equal(2, cadastrados.ListaProdutos.Single().idProdutos);
        }

        [Fact]
        public void ProdutosCadastrados_CatalogoGuardadoComProdutoSemCategoriaEOINFONaListaPropria()
        {
            // Como o ProdGerenciaMem grava: uma entrada nula de categoria para o produto sem categoria, e o
            // ProdutosINFO só na sua lista (a base gravada não o traz).
            var produtos = new ObservableCollection<Produtos>
            {
                Produto(1, "10", "7891000315507", "CAFÉ TORRADO 500G"),
                Produto(2, "20", "7896005800010", "AÇÚCAR CRISTAL"),
            };
            produtos[1].idCategoriasPagamento = 5;
            var categoria = new CategoriaPagamento { idCategoriasPagamento = 5 };
            var info = new ProdutosINFO { idProdutosINFO = 1 };
            var config = IsolatedStorageSettings.ApplicationSettings;
            config["listaProdutos"] = produtos;
            config["listaProdutos.ProdutosICMS"] = new ObservableCollection<ProdutosICMS> { null, null };
            config["listaProdutos.ProdutosISSQN"] = new ObservableCollection<ProdutosISSQN> { null, null };
            config["listaProdutos.CategoriaPagamento"] = new ObservableCollection<CategoriaPagamento> { null, categoria };
            config["listaProdutos.ProdutosIPI"] = new ObservableCollection<ProdutosIPI> { null, null };
            config["listaProdutos.ProdutosFornecedorIPI"] = new ObservableCollection<ProdutosFornecedorIPI> { null, null };
            config["listaProdutos.ProdutosBase"] = new ObservableCollection<ProdutosBase>(produtos.Select(p => p.ProdutosBase));
            config["listaProdutos.ProdutosINFO"] = new ObservableCollection<ProdutosINFO> { info, null };
            config["listaProdutos.ProdutosEstoque"] = new ObservableCollection<ProdutosEstoque> { null, null };

            var cadastrados = new ProdutosCadastrados(true);

            Assert.Equal(new[] { 1, 2 }, cadastrados.ListaTodosProdutos.Select(p => p.idProdutos));
            Assert.Same(categoria, cadastrados.ListaTodosProdutos[1].CategoriaPagamento);
            Assert.Same(info, cadastrados.ListaTodosProdutos[0].ProdutosBase.ProdutosINFO);
        }

        [Fact]
        public void MotoristasCadastrados_BuscaLocalPeloNomeComMaiusculas()
        {
            IsolatedStorageSettings.ApplicationSettings["listaMotoristas"] = new ObservableCollection<Motoristas>
            {
                new Motoristas { idMotoristas = 1, nome = "João da Silva", cpf = "11122233344" },
                new Motoristas { idMotoristas = 2, nome = "Maria Souza", cpf = "55566677788" },
            };
            var motoristas = new MotoristasCadastrados(true);

            motoristas.BuscaMotoristas("João");

            Assert.Equal(1, motoristas.ListaMotoristas.Single().idMotoristas);
        }

        [Fact]
        public void ComposicaoCadastradas_BuscaLocalPelaDescricao()
        {
            IsolatedStorageSettings.ApplicationSettings["listaComposicao"] = new ObservableCollection<Composicao>
            {
                new Composicao { idComposicao = 1, codigo = "K1", descricao = "KIT CHURRASCO" },
                new Composicao { idComposicao = 2, codigo = "K2", descricao = "CESTA BASICA" },
            };
            var composicoes = new ComposicaoCadastradas(true);

            composicoes.BuscaComposicao("churrasco");

            Assert.Equal(1, composicoes.ListaComposicao.Single().idComposicao);
        }

        [Fact]
        public void PessoasCadastradas_CacheGuardadoIncompletoNaoImpedeABuscaPeloId()
        {
            // Pessoa guardada sem as listas relacionadas: a carga do cache no construtor lança.
            DicionariosCurrent.SetNovaBuscaPessoa(1);
            IsolatedStorageSettings.ApplicationSettings["listaPessoas"] = new ObservableCollection<Pessoa> { new Pessoa { idPessoa = 1, nome = "João da Silva" } };
            // As respostas do servidor (fora do ar) ficam na fila, sem ser entregues.
            SynchronizationContext anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new PassoXamlTelasTests.Fila());
            try
            {
                var pessoas = new PessoasCadastradas();

                pessoas.BuscaPessoaById(1);

                Assert.Empty(pessoas.ListaPessoas);
                // A busca pede as pessoas mudadas ao servidor.
                Assert.True(System.Windows.Application.Current.Resources.Contains("carregandoPessoas"));
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
        }

        [Fact]
        public void TrataErros_GravaNoLogLocalComOTipoDoErro()
        {
            TrataErros.GravaErroLocal(new InvalidOperationException("Falhou a leitura", new Exception("arquivo em uso")));
            TrataErros.GravaErroLocal(new DomainOperationException("Não encontrado", OperationErrorStatus.NotFound, 404));
            TrataErros.GravaErroLocalNota("NOTA 123 REJEITADA", new List<string> { "CFOP inválido", "NCM ausente" });
            TrataErros.GravaErroLocal(null);

            var log = (List<LogErroDado>)IsolatedStorageSettings.ApplicationSettings["LogErrosUser"];
            Assert.Equal(3, log.Count);
            Assert.Equal("Falhou a leitura", log[0].error);
            Assert.Equal("arquivo em uso", log[0].detalhes);
            Assert.Equal(1, log[0].tipo_erro_idTipo_Erro);
            Assert.Equal(3, log[1].tipo_erro_idTipo_Erro);
            Assert.Equal(8, log[2].tipo_erro_idTipo_Erro);
            Assert.Equal("CFOP inválido\nNCM ausente", log[2].detalhes);
        }

        [Fact]
        public void NovaAba_AbreARegistraNaTelemetriaConfiguradaEVerificaALicencaLocal()
        {
            int porta;
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            var telemetria = new HttpListener();
            telemetria.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            telemetria.Start();
            // Fora do contexto de sincronização do xunit, que esperaria pelas operações do WebClient da telemetria.
            SynchronizationContext anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                IsolatedStorageSettings.ApplicationSettings["endTelemetria"] = "http://127.0.0.1:" + porta + "/";
                var parametros = new ParametrosGerais
                {
                    padrao = true,
                    verificarLicencaLocal = true,
                    proximaDataLicencaLocal = DateTime.Now.Date.AddDays(-10),
                    toleranciaLicencaLocal = 2,
                    webServiceWelreRen = "http://127.0.0.1:" + porta + "/"
                };
                System.Windows.Application.Current.Resources.Add("listaParametrosGerais", new ObservableCollection<ParametrosGerais> { parametros });
                Task<HttpListenerContext> pedido = telemetria.GetContextAsync();
                var abas = new TabControl();
                var gerencia = new GerenciaAbas(abas, null, new Button());

                gerencia.NovaAba("Cadastro de Produtos", new UserControl());

                Assert.Same(gerencia, GerenciaAbas.ObtemGerenciaAbas());
                var aba = (TabItem)abas.SelectedItem;
                Assert.Equal("Cadastro de Produtos", ((CabTabDado)aba.Header).Titulo);
                Assert.True(pedido.Wait(TimeSpan.FromSeconds(30)));
                Assert.Equal("/Prod/api/HistTela/SetTela", pedido.Result.Request.Url.AbsolutePath);
                Assert.Equal("System.Windows.Controls.UserControl", pedido.Result.Request.QueryString["nomeTela"]);
                pedido.Result.Response.Close();
                // Licença local vencida além da tolerância: o dia não fica marcado como verificado.
                Assert.NotEqual(DateTime.Now.Date, DicionariosCurrent.GetLicenca().Date);

                parametros.proximaDataLicencaLocal = DateTime.Now.Date.AddDays(30);
                gerencia.NovaAba("Clientes", new UserControl());
                Assert.Equal(2, abas.Items.Count);
                Assert.Equal(DateTime.Now.Date, DicionariosCurrent.GetLicenca().Date);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
                telemetria.Close();
            }
        }
    }
}
