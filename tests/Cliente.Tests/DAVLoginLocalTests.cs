using System;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Autenticacao.Login;
using DraleRio.Models;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using FentaNia.Enumerators;
using SiComponentes.Controls.DAV;
using SiComponentes.Views.Dav;
using SilverlightHost;
using ZenviRix.Services;
using Xunit;

namespace Cliente.Tests
{
    public class DAVLoginLocalTests : FentaNiaTestes
    {
        /// <summary>Roda o trabalho sem despachante: as respostas do servidor chegam na thread de quem as completa.</summary>
        private static void SemDespachante(Action trabalho)
        {
            SynchronizationContext anterior = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                trabalho();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(anterior);
            }
        }

        private static void EsperaAte(Func<bool> pronto)
        {
            DateTime limite = DateTime.Now.AddSeconds(30);
            while (!pronto() && DateTime.Now < limite)
            {
                Thread.Sleep(10);
            }
            Assert.True(pronto());
        }

        [Fact]
        public void SiConfig_entra_sem_servidor_com_o_usuario_do_armazenamento_local()
        {
            IsolatedStorageSettings.ApplicationSettings["listaUsuarios"] = new ObservableCollection<Usuario>
            {
                new Usuario { Nome = "ADMIN", senhaHash = FentaNia.Criptografia.Criptografia.GetSHA1("1234"), Roles = new[] { "administrador" } }
            };
            Application app = Hospedeiro.Inicia("SiConfig");
            var nomeados = Hospedeiro.ElementosNomeados((FrameworkElement)app.RootVisual).ToList();
            MenuControl.MenuBar menu = nomeados.OfType<MenuControl.MenuBar>().First(it => it.Name == "menuBar1");

            SemDespachante(() => nomeados.OfType<LoginControl>().Single().Logar("admin", "1234", false));

            EsperaAte(() => menu.IsEnabled);
            Assert.Equal("ADMIN", DicionariosCurrent.GetUsuarioCurrent().Nome);
        }

        private static T Campo<T>(object tela, string nome)
        {
            return (T)tela.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(tela);
        }

        /// <summary>
        /// Põe a aba na árvore (Loaded da lista) e espera a busca dos DAVs terminar. O passo XAML ainda não dá ao
        /// DomainDataSource a consulta que o XAML declara: dada aqui.
        /// </summary>
        private static DomainDataSource AbreLista(DAVPage tela, out LoadedDataEventArgs busca)
        {
            MesclarDAVControl lista = Campo<MesclarDAVControl>(tela, "mesclarDAVControl1");
            DomainDataSource davs = Campo<DomainDataSource>(lista, "davDomainDataSource");
            davs.QueryName = "GetDAVQuery";
            LoadedDataEventArgs carregada = null;
            davs.LoadedData += (s, e) => carregada = e;
            SemDespachante(() => lista.DisparaLoaded());
            EsperaAte(() => carregada != null);
            busca = carregada;
            return davs;
        }

        [Fact]
        public void Aba_de_DAVs_abre_e_busca_os_DAVs_pelo_contexto()
        {
            var tela = new DAVPage(TipoTela.Busca);
            LoadedDataEventArgs busca;
            DomainDataSource davs = AbreLista(tela, out busca);

            Assert.IsType<DadosContext>(davs.DomainContext);
            Assert.Contains("GetDAV", busca.Error.Message);
            Assert.True(busca.IsErrorHandled);
        }
    }
}
