using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// As telas cujas views apontam os DomainDataSource para o contexto, a consulta e os parâmetros que existem: cada
    /// carga chega ao contexto e a falha do servidor fora do ar vai para o tratamento da própria tela.
    /// </summary>
    public class PassoXamlTelasTests : FentaNiaTestes
    {
        /// <summary>As respostas do servidor esperam na fila até o teste as entregar, na linha do teste.</summary>
        internal sealed class Fila : SynchronizationContext
        {
            /// <summary>
            /// A concurrent queue, because Post can be called from the threads that complete server
            /// operations.
            /// </summary>
            private readonly ConcurrentQueue<Action> respostas = new ConcurrentQueue<Action>();

            /// <summary>
            /// Post only queues the callback. It runs later on the test thread, inside EntregaAte.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                respostas.Enqueue(() => d(state));
            }

            /// <summary>
            /// Runs at most one callback per pass, so the condition is checked again after each
            /// one. After 30 s it returns quietly, and the caller's assertions report the failure.
            /// </summary>
            public void EntregaAte(Func<bool> pronto)
            {
                DateTime limite = DateTime.Now.AddSeconds(30);
                while (!pronto() && DateTime.Now < limite)
                {
                    Action resposta;
                    if (respostas.TryDequeue(out resposta)) resposta();
                    else Thread.Sleep(10);
                }
            }
        }

        [Fact]
        public void Telas_completadas_carregam_pela_consulta_da_view_e_tratam_o_servidor_fora_do_ar()
        {
            // The current user is set before any screen is constructed.
            DicionariosCurrent.SetUsuarioCurrent(new Usuario { Nome = "ADMIN", Roles = new[] { "Administrador" } });
            // Each screen listed here has every private DomainDataSource field checked, so a new
            // field on a listed screen is covered automatically.
            Type[] telas =
            {
                typeof(SiComponentes.Controls.Pagamentos.TipoCartaoControl),
                typeof(SiComponentes.Controls.Pagamentos.TipoMovimentoControl),
                typeof(SiComponentes.Controls.Pagamentos.TransacaoControl),
                typeof(SiComponentes.Controls.Club.Af.DependentesAfinsControl),
                typeof(SiComponentes.Controls.Club.Af.DetaAfinsControl),
                typeof(SiComponentes.Controls.Club.Assoc.DependentesAssociadosControl),
                typeof(SiComponentes.Controls.Club.SociB.DependentesSocioBControl),
                typeof(SiComponentes.Controls.Club.SociB.DetaSocioBControl),
                typeof(SiComponentes.Controls.MultiEmpresas.ComparaEstoquesMultiControl),
                typeof(SiComponentes.Controls.MultiEmpresas.VisuMultiTransfControl),
                typeof(SiComponentes.Controls.Relatorios.RelatMaloteMovimentoControl),
                typeof(SiComponentes.Controls.Relatorios.ResumoCartoesControl),
                typeof(SiComponentes.Controls.Relatorios.ResumoMalote),
                typeof(SiComponentes.Controls.Relatorios.ResumosRapidos),
                typeof(SiComponentes.Controls.Animais.AnimaisImagensControl),
                typeof(SiComponentes.Controls.Devolucoes.RelatDevolucoesControl),
                typeof(SiComponentes.Controls.EntradaSaida.RelatEntradaSaidaControl),
                typeof(SiComponentes.Controls.OrdemDeServicoGenerica.OrdemServicoGenericaControl),
                typeof(SiComponentes.Controls.Parametrizacao.ParametrizacaoControl),
                typeof(SiComponentes.Controls.Pessoa.RelatPessoasInfoControl),
                typeof(SiComponentes.Controls.Produtos.AlterarPrecoProdWindow),
                typeof(SiComponentes.Controls.Produtos.HistoricoProdutosControl),
                typeof(SiComponentes.Controls.Produtos.ProdutosSeriaisControl),
                typeof(SiComponentes.Controls.ProdutosNovaGeracao.ProdutosFornecedoresCadastradosControl),
                typeof(SiComponentes.Views.PreVenda.PreVendaQuadro),
                typeof(FenmeLix.Produtos.CustoVendaProdutosControl),
                typeof(SiComponentes.Controls.FeedBack.DicasControl),
                typeof(SiComponentes.Controls.FeedBack.ErrosControl),
                typeof(SiComponentes.Controls.FeedBack.MensagemHomeControl),
                typeof(SiComponentes.Controls.Malotes.MaloteCupomWindow),
                typeof(SiComponentes.Controls.Motoristas.MotoristasControl),
                typeof(SiComponentes.Controls.Outros.EmailContasControl),
                typeof(SiComponentes.Controls.Pagamentos.ConfigTefControl),
                typeof(SiComponentes.Controls.Pagamentos.FormaPagamentoControl),
                typeof(SiComponentes.Controls.Parametrizacao.PermissoesControl),
                typeof(SiComponentes.Controls.Parametrizacao.CFOPControl),
                typeof(SiComponentes.Controls.Parametrizacao.ExibeUFControl),
                typeof(SiComponentes.Controls.Parametrizacao.SituacaoControl),
                typeof(SiComponentes.Controls.Parametrizacao.SituacaoItensControl),
                typeof(SiComponentes.Controls.Parametrizacao.StatusDuplicataControl),
                typeof(SiComponentes.Controls.Parametrizacao.TipoDuplicataControl),
                typeof(SiComponentes.Controls.Pessoa.EstadoCivilControl),
                typeof(SiComponentes.Controls.Produtos.MenuControl),
                typeof(SiComponentes.Controls.Veiculos.VeiculosControl),
                typeof(SiComponentes.Controls.DespesasFuncionarios.TipoDespesasFuncionariosControl),
                typeof(SiComponentes.Controls.OrdemDeServico.FormaPagamentoOSControl),
                typeof(SiComponentes.Controls.OrdemDeServico.ObjetosProdControl),
                typeof(SiComponentes.Controls.Pagamentos.GrupoFormaPagamentoControl),
                typeof(SiComponentes.Controls.Pagamentos.InstituicaoControl),
                typeof(SiComponentes.Controls.Pagamentos.ModalidadePagamentoControl),
                typeof(SiComponentes.Controls.PontoVenda.PontoVendaControl),
                typeof(SiComponentes.Controls.Prod.CoresControl),
                typeof(SiComponentes.Controls.Produtos.FabricantesControl),
                typeof(SiComponentes.Controls.RPS.NaturezaOperacaoRPSControl),
                typeof(SiConfig.Controls.ECFsCadastradasControl),
                typeof(SiConfig.Controls.NomeiaDAVECFControl),
            };
            var fila = new Fila();
            SynchronizationContext anterior = SynchronizationContext.Current;
            // The queue is installed before the screens are created, so their loads post to it.
            // The previous context is restored in finally so later tests are unaffected.
            SynchronizationContext.SetSynchronizationContext(fila);
            try
            {
                foreach (Type tipo in telas)
                {
                    object tela = Activator.CreateInstance(tipo);
                    // A fonte de CEP da OS genérica não é carregada por nada na tela.
                    foreach (FieldInfo campo in tipo.GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(DomainDataSource) && c.Name != "cepDomainDataSource"))
                    {
                        var fonte = (DomainDataSource)campo.GetValue(tela);
                        LoadedDataEventArgs carga = null;
                        // Stays null until the load completes, with or without an error.
                        fonte.LoadedData += (s, e) => carga = e;

                        // Com AutoLoad, a carga vem de a fonte entrar na árvore.
                        if (fonte.AutoLoad) fonte.DisparaLoaded();
                        else fonte.Load();
                        fila.EntregaAte(() => carga != null);

                        string nome = tipo.Name + "." + campo.Name;
                        // The message "Type.field" names the source that never completed within
                        // the 30 s.
                        Assert.True(carga != null, nome);
                        // With no server, every load must fail with a DomainOperationException,
                        // and the screen must mark it handled. An unhandled error fails the test.
                        Assert.True(carga.Error is DomainOperationException && carga.IsErrorHandled, nome);
                    }
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
        }

        [Fact]
        public void DependenteAfimEditadoNaJanelaECancelado_VoltaAoQueFoiCarregado()
        {
            var fila = new Fila();
            SynchronizationContext anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(fila);
            try
            {
                var tela = new SiComponentes.Controls.Club.Af.DependentesAfinsControl();
                // The entity is attached to the same context the screen's source uses, so the edit
                // window works on that instance.
                var contexto = (ZenviRix.Services.ClubContext)Campo<DomainDataSource>(tela, "riaDominio").DomainContext;
                var dependente = new TallaTro.ClubModels.DependentesAfins { id = 7, nome = "ANA", img = "foto-7" };
                // Attach leaves the entity unchanged, so HasChanges starts out false.
                contexto.DependentesAfins.Attach(dependente);

                Campo<DataGrid>(tela, "dataGrid").SelectedItem = dependente;
                Campo<Button>(tela, "btnChange").DisparaClick();
                // Last() picks the window this click opened, even if earlier ones are still
                // listed.
                var janela = ChildWindow.Abertas.OfType<SiComponentes.Controls.Club.Af.DadosDependAfinsWindow>().Last();
                janela.current.nome = "MARIA";
                Campo<Button>(janela, "CancelButton").DisparaClick();

                Assert.Equal("ANA", dependente.nome);
                // Cancel must reject the change in the context, not just restore the field's text.
                Assert.False(contexto.HasChanges);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
        }

        [Fact]
        public void BoletosDaConta_SalvarComOServidorForaDoAr_AvisaEDeixaTentarDeNovo()
        {
            var fila = new Fila();
            SynchronizationContext anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(fila);
            try
            {
                var tela = new FenmeLix.Pessoa.GeraBoletosByContaControl { IdPessoa = 3, TotalPermitido = 50m };
                tela.ListaDuplicatas.Add(new DraleRio.Models.DuplicatasRecebimento { idPessoa = 3, numero = "1", valor = 50m, dataVencimento = DateTime.Today, creditadoAoCriar = true });
                var ok = Campo<Button>(tela, "OKButton");

                // O erro do envio é avisado e tratado; a segunda tentativa leva as mesmas duplicatas a um contexto novo.
                for (int tentativa = 0; tentativa < 2; tentativa++)
                {
                    ok.DisparaClick();
                    // The button being enabled again is the sign that the failed submit has been
                    // handled.
                    fila.EntregaAte(() => ok.IsEnabled);
                    Assert.True(ok.IsEnabled);
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
        }

        [Fact]
        public void MovimentoManualDaConta_SalvarComOServidorForaDoAr_AvisaEDeixaAJanelaAberta()
        {
            var fila = new Fila();
            SynchronizationContext anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(fila);
            try
            {
                var tela = new FenmeLix.Pessoa.ModificaValorContaPessoaControl { IdPessoaConta = 4 };
                Campo<RadioButton>(tela, "radioCreditar").IsChecked = true;
                Campo<TextBox>(tela, "textBoxValor").Text = "10";
                Campo<TextBox>(tela, "textBoxObs").Text = "ACERTO";
                var ok = Campo<Button>(tela, "OKButton");

                ok.DisparaClick();
                fila.EntregaAte(() => ok.IsEnabled);

                Assert.True(ok.IsEnabled);
                // A null DialogResult means the window did not close.
                Assert.Null(tela.DialogResult);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
        }

        [Fact]
        public void NotaPorVendaEPorPreVenda_PessoaFisicaSemNaturezaDeVendaNosParametros_DeixaANatureza()
        {
            // Only the company sale nature is set, so picking a natural person must not change the
            // chosen nature.
            var parametros = new DraleRio.Models.ParametrosGerais { idNaturezaOpeVendaEmp = 2 };
            object[] telas = { new FenmeLix.Venda.GeraNFeByVendaWindow { ParametrosCurrent = parametros }, new FenmeLix.PreVenda.BuscaPreVendasControl { ParametrosCurrent = parametros } };
            foreach (var tela in telas)
            {
                var natureza = Campo<SiComponentes.Controls.NFe.BuscaNaturezaOperacaoNFeAutoComplete>(tela, "buscaNaturezaOperacaoNFeAutoComplete1");
                int antes = natureza.IdNaturezaOperacao;
                Campo<SiComponentes.Controls.Pessoa.BuscaPessoaAutoCompleteControl>(tela, "buscaPessoaAutoCompleteControl1").Current =
                    new DraleRio.Models.Pessoa { PessoaFisica = new DraleRio.Models.PessoaFisica() };
                Assert.Equal(antes, natureza.IdNaturezaOperacao);
            }
        }

        [Fact]
        public void PreVendas_RemoverTodosOsItens_DeixaIncluirDeNovoAMesmaVenda()
        {
            var tela = new FenmeLix.PreVenda.BuscaPreVendasControl();
            var venda = new DraleRio.Models.PreVendas { idPreVendas = 9, valorTotalLiquido = 30m };
            venda.ItensPreVenda.Add(new DraleRio.Models.ItensPreVenda { idSituacoesItens = 1, codigoProduto = "10", quantidade = 1, valorUnitario = 30m });
            // The sale is selected before "include" is clicked, since inclusion works from the
            // grid selection.
            Campo<DataGrid>(tela, "cupomFiscalVendaDataGrid").SelectedItems.Add(venda);
            var itens = Campo<DataGrid>(tela, "dataGrid1");

            Campo<Button>(tela, "btnIncluirVenda").DisparaClick();
            Campo<Button>(tela, "button3").DisparaClick();
            Assert.Empty(itens.ItemsSource);

            // A venda volta com os seus itens, e o total é o dela.
            Campo<Button>(tela, "btnIncluirVenda").DisparaClick();
            Assert.Single(itens.ItemsSource);
            // Formatted with "c2" under the current culture, the same way the text box is filled,
            // so the check holds under any culture.
            Assert.Equal(30m.ToString("c2"), Campo<TextBox>(tela, "txtTot").Text);
        }

        [Fact]
        public void CustoEVenda_SalvarComProdutoSemCusto_EnviaAsMudancas()
        {
            var fila = new Fila();
            SynchronizationContext anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(fila);
            try
            {
                // A current company with a CNPJ is set before the screen is created.
                var empresa = new DraleRio.Models.Empresas { Pessoa = new DraleRio.Models.Pessoa { PessoaJuridica = new DraleRio.Models.PessoaJuridica { cnpj = 27037406000103 } } };
                DicionariosCurrent.SetEmpresaCurrent(empresa);
                var tela = new FenmeLix.Produtos.CustoVendaProdutosControl();
                var fonte = Campo<DomainDataSource>(tela, "produtosDomainDataSource");
                // Um produto recém-criado ainda tem custo zero.
                fonte.DataView.Add(new DraleRio.Models.Produtos { valorVenda = 12.9m, ProdutosBase = new DraleRio.Models.ProdutosBase { codigo = "10", descricao = "CAFÉ TORRADO 500G" } });
                SubmittedChangesEventArgs envio = null;
                fonte.SubmittedChanges += (s, e) => envio = e;

                Campo<HyperlinkButton>(tela, "hyperlinkButtonSalvar").DisparaClick();
                fila.EntregaAte(() => envio != null);

                // A submit that reached the (absent) server and came back with a handled error
                // shows that the zero-cost product did not block sending.
                Assert.True(envio != null && envio.HasError && envio.IsErrorHandled);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
        }
    }
}
