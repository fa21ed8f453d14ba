using System;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Autenticacao.Login;
using DraleRio.MyModels;
using SilverlightHost;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// As quatro aplicações Silverlight iniciadas como o exemplo SilverlightHost faz (App, Startup, visual raiz na
    /// árvore): a página principal está lá com o seu controle de login e, sem servidor para o login, os menus e as
    /// abas continuam fechados; com o usuário na lista local, o login pelo hospedeiro entra só com a senha certa.
    /// </summary>
    public class AplicacoesTests : FentaNiaTestes
    {
        [Theory]
        [InlineData("CaldeVex")]
        [InlineData("SiAdm")]
        [InlineData("SiConfig")]
        [InlineData("SiNFe")]
        public void Aplicacao_inicia_com_pagina_principal_e_login(string nome)
        {
            Application app = Hospedeiro.Inicia(nome);

            UserControl pagina = Assert.IsAssignableFrom<UserControl>(app.RootVisual);
            Assert.Equal(nome + ".MainPage", pagina.GetType().FullName);
            Assert.NotNull(app.Resources["fazLogin"]);

            var nomeados = Hospedeiro.ElementosNomeados(pagina).ToList();
            LoginControl login = nomeados.OfType<LoginControl>().Single();
            Assert.Equal("loginControl1", login.Name);

            MenuControl.MenuBar menu = nomeados.OfType<MenuControl.MenuBar>().First(it => it.Name == "menuBar1");
            Assert.False(menu.IsEnabled);
            TabControl abas = nomeados.OfType<TabControl>().Single(it => it.Name == "tabControlPrincipal");
            Assert.False(abas.IsEnabled);
        }

        /// <summary>O hospedeiro roda a aplicação com as ações; devolve o que ele e as caixas de mensagem escreveram.</summary>
        private static string Roda(string aplicacao, params string[] acao)
        {
            TextWriter console = Console.Out;
            var saida = new StringWriter();
            Console.SetOut(saida);
            try
            {
                Hospedeiro.Roda(aplicacao, new[] { acao }, saida);
            }
            finally
            {
                Console.SetOut(console);
            }
            return saida.ToString();
        }

        [Fact]
        public void Caixa_entra_sem_servidor_pela_lista_local_e_recusa_a_senha_errada()
        {
            IsolatedStorageSettings.ApplicationSettings["listaUsuarios"] = new ObservableCollection<Usuario>
            {
                new Usuario { Nome = "ADMIN", senhaHash = FentaNia.Criptografia.Criptografia.GetSHA1("1234"), Roles = new[] { "administrador" } }
            };

            string errada = Roda("CaldeVex", "login", "ADMIN", "9999");
            Assert.Contains("Tentativa de login não teve êxito", errada);
            Assert.DoesNotContain("menus: habilitados", errada);

            Assert.Contains("menus: habilitados", Roda("CaldeVex", "login", "admin", "1234"));
        }
    }
}
