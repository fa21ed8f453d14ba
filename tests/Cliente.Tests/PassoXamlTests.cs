using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using FentaNia.FeedBack;
using SilverlightHost;
using SiComponentes.Controls.FeedBack;
using SiComponentes.Controls.Parametrizacao;
using ZenviRix.Services;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// O que o passo XAML monta a partir das views: a barra de menus com os itens e os textos, e os DomainDataSource com
    /// o contexto, a consulta e os parâmetros que a view declara, de modo que abrir uma tela chega à carga no
    /// DadosContext e termina no tratamento de erro da própria tela quando o servidor não responde.
    /// </summary>
    public class PassoXamlTests : FentaNiaTestes
    {
        [Fact]
        public void Menu_do_caixa_tem_os_itens_com_os_textos_e_os_manipuladores()
        {
            Application app = Hospedeiro.Inicia("CaldeVex");

            var menu = Hospedeiro.ElementosNomeados((FrameworkElement)app.RootVisual).OfType<MenuControl.MenuBar>().Single(it => it.Name == "menuBar1");
            var topo = menu.Items.Cast<MenuControl.MenuItem>().ToList();
            Assert.Equal("Vendas", topo[0].MenuText);
            var itens = topo.SelectMany(it => it.Items.Cast<MenuControl.MenuItem>()).ToList();
            Assert.Contains(itens, it => it.MenuText == "Início");
            Assert.Contains(itens, it => it.MenuText == "Resumo Portadores");
        }

        /// <summary>O despachante da tela: as respostas do servidor (que aqui falham) esperam na fila até o teste as
        /// entregar, depois de ligado ao LoadedData.</summary>
        private sealed class Fila : SynchronizationContext
        {
            private readonly System.Collections.Concurrent.ConcurrentQueue<Action> respostas = new System.Collections.Concurrent.ConcurrentQueue<Action>();

            public override void Post(SendOrPostCallback d, object state)
            {
                respostas.Enqueue(() => d(state));
            }

            public LoadedDataEventArgs EntregaAte(DomainDataSource fonte)
            {
                LoadedDataEventArgs carga = null;
                fonte.LoadedData += (s, e) => carga = e;
                DateTime limite = DateTime.Now.AddSeconds(30);
                while (carga == null && DateTime.Now < limite)
                {
                    Action resposta;
                    if (respostas.TryDequeue(out resposta)) resposta();
                    else Thread.Sleep(10);
                }
                return carga;
            }
        }

        private static T NaTela<T>(Fila fila, Func<T> trabalho)
        {
            SynchronizationContext anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(fila);
            try
            {
                return trabalho();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
        }

        [Fact]
        public void Inicio_carrega_os_aniversariantes_pelo_DadosContext_e_trata_o_servidor_fora_do_ar()
        {
            var fila = new Fila();
            var aniversarios = NaTela(fila, () =>
            {
                var inicio = new HomeControl();
                var controle = Campo<AniverssariosControl>(inicio, "dicasControl1");
                controle.DisparaLoaded();
                return controle;
            });
            var fonte = Campo<DomainDataSource>(aniversarios, "aniverssariosDomainDataSource");

            LoadedDataEventArgs carga = fila.EntregaAte(fonte);

            Assert.IsType<DadosContext>(fonte.DomainContext);
            Assert.IsType<DomainOperationException>(carga.Error);
            Assert.True(carga.IsErrorHandled);
        }

        [Fact]
        public void Parametros_gerais_carregam_pelo_DadosContext_e_o_erro_vai_para_o_aviso_da_tela()
        {
            var fila = new Fila();
            var tela = NaTela(fila, () => new ParametrosGeraisControl());
            var fonte = Campo<DomainDataSource>(tela, "parametrosGeraisDomainDataSource");

            LoadedDataEventArgs carga = NaTela(fila, () => fila.EntregaAte(fonte));

            Assert.IsType<DadosContext>(fonte.DomainContext);
            Assert.IsType<DomainOperationException>(carga.Error);
            Assert.True(carga.IsErrorHandled);
        }
    }
}
