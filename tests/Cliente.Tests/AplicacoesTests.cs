using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Autenticacao.Login;
using SilverlightHost;
using Xunit;

namespace Cliente.Tests
{
    /// <summary>
    /// As quatro aplicações Silverlight iniciadas como o exemplo SilverlightHost faz (App, Startup, visual raiz na
    /// árvore): a página principal está lá com o seu controle de login e, sem servidor para o login, os menus e as
    /// abas continuam fechados.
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
    }
}
