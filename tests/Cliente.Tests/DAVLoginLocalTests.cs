using System;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Threading;
using System.Windows;
using Autenticacao.Login;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using SilverlightHost;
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
    }
}
