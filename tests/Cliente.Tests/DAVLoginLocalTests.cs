/*
 * Checks two flows with no server: the SiConfig login from the local user list, and the DAV
 * screen, which loads its list, builds a DAV with two items, saves it and previews the print. Work
 * that waits on server replies runs through SemDespachante, which clears the
 * SynchronizationContext so replies complete on the thread that finishes them. The test thread
 * then polls with EsperaAte until a menu state or an event argument appears. AbreLista is shared
 * by both DAV tests: it registers for LoadedData before raising Loaded, so the first load is not
 * missed.
 */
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
            // The previous context is saved and restored in finally, so an exception thrown by the
            // work cannot leave the test thread without its context.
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

        [Fact]
        public void SiConfig_entra_sem_servidor_com_o_usuario_do_armazenamento_local()
        {
            // The stored hash is GetSHA1 of "1234", so logging in with that password must succeed
            // without a server.
            IsolatedStorageSettings.ApplicationSettings["listaUsuarios"] = new ObservableCollection<Usuario>
            {
                new Usuario { Nome = "ADMIN", senhaHash = FentaNia.Criptografia.Criptografia.GetSHA1("1234"), Roles = new[] { "administrador" } }
            };
            Application app = Hospedeiro.Inicia("SiConfig");
            var nomeados = Hospedeiro.ElementosNomeados((FrameworkElement)app.RootVisual).ToList();
            MenuControl.MenuBar menu = nomeados.OfType<MenuControl.MenuBar>().First(it => it.Name == "menuBar1");

            // The lower-case "admin" must still match the stored "ADMIN", which the assertion on
            // the current user checks.
            SemDespachante(() => nomeados.OfType<LoginControl>().Single().Logar("admin", "1234", false));

            // The login finishes asynchronously, so the test waits for the menu to become enabled
            // instead of checking right away.
            EsperaAte(() => menu.IsEnabled);
            Assert.Equal("ADMIN", DicionariosCurrent.GetUsuarioCurrent().Nome);
        }

        /// <summary>
        /// Põe a aba na árvore (Loaded da lista) e espera a busca dos DAVs terminar.
        /// </summary>
        private static DomainDataSource AbreLista(DAVPage tela, out LoadedDataEventArgs busca)
        {
            MesclarDAVControl lista = Campo<MesclarDAVControl>(tela, "mesclarDAVControl1");
            DomainDataSource davs = Campo<DomainDataSource>(lista, "davDomainDataSource");
            LoadedDataEventArgs carregada = null;
            // The handler is attached before Loaded is raised, so the load it starts is captured.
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

            // With no server, the GetDAV load fails, and IsErrorHandled shows that the failure was
            // marked as handled rather than left unhandled.
            Assert.IsType<DadosContext>(davs.DomainContext);
            Assert.Contains("GetDAV", busca.Error.Message);
            Assert.True(busca.IsErrorHandled);
        }

        [Fact]
        public void DAV_novo_com_dois_itens_chega_a_gravacao()
        {
            // tempoExpiraSenha holds the user's maximum discount in percent, so this user may give
            // up to 10%.
            DicionariosCurrent.SetUsuarioCurrent(new Usuario { Nome = "VENDEDOR", tempoExpiraSenha = 10 });
            var tela = new DAVPage(TipoTela.Cadastro);
            LoadedDataEventArgs busca;
            DomainDataSource davs = AbreLista(tela, out busca);
            var quantidade = Campo<TextBox>(tela, "textBoxQuantidade");
            var produtos = Campo<SiComponentes.Controls.Produtos.BuscaProdutosAutoCompleteControl>(tela, "buscaProdutos");

            Campo<SiComponentes.Controls.Pessoa.BuscaPessoaAutoCompleteControl>(tela, "buscaPessoa").Current = new Pessoa { idPessoa = 7, nome = "JOSÉ DA SILVA" };
            produtos.Current = new Produtos { idProdutos = 1, valorVenda = 10m, ProdutosBase = new ProdutosBase { codigo = "10", descricao = "CAFÉ 500G", unidadeEstoque = "UN", iat = "A", ippt = "T" } };
            // The first item has quantity 2 at 10, so 20; the expected 5.5 total for the second
            // item shows it goes in with quantity 1.
            quantidade.Text = "2";
            Campo<Button>(tela, "buttonIncluir").DisparaClick();
            produtos.Current = new Produtos { idProdutos = 2, valorVenda = 5.5m, ProdutosBase = new ProdutosBase { codigo = "20", descricao = "AÇÚCAR 1KG", unidadeEstoque = "UN", iat = "A", ippt = "T" } };
            Campo<Button>(tela, "buttonIncluir").DisparaClick();

            // Desconto de 2,00 no primeiro item (dentro dos 10% do usuário).
            var itens = Campo<DataGrid>(tela, "dataGridItens");
            itens.SelectedItem = itens.ItemsSource.Cast<ItensDAV>().First();
            Campo<Button>(tela, "buttonAlterarItem").DisparaClick();
            // Finds the open edit window whose item is the one selected in the grid.
            var janela = ChildWindow.Abertas.OfType<AtualizarItemDavWindow>().Single(it => it.Itens == itens.SelectedItem);
            janela.Itens.desconto = 2m;
            Campo<Button>(janela, "OKButton").DisparaClick();
            // A discount of 2 on 20 is exactly 10%; the subtotal is 20 + 5.5 = 25.5, and the total
            // is 25.5 - 2 = 23.5, formatted as currency in the current culture.
            Assert.Equal("Subtotal: " + 25.5m.ToString("c2") + "   Total: " + 23.5m.ToString("c2"), Campo<TextBlock>(tela, "textBlockTotais").Text);

            SubmittedChangesEventArgs gravacao = null;
            davs.SubmittedChanges += (s, e) => gravacao = e;
            // Saving waits on the server, so it runs without a dispatcher, and the test waits for
            // SubmittedChanges.
            SemDespachante(() => Campo<Button>(tela, "buttonSalvar").DisparaClick());
            EsperaAte(() => gravacao != null);

            // The DAV remains in the context even though the save failed with
            // EndpointNotFoundException.
            DraleRio.Models.DAV dav = ((DadosContext)davs.DomainContext).DAVs.Single();
            Assert.Equal(7, dav.idClientes);
            Assert.Equal(new[] { 18m, 5.5m }, dav.ItensDAV.Select(it => it.valorTotalLiquido));
            Assert.IsType<EndpointNotFoundException>(gravacao.Error.InnerException);
            Assert.True(gravacao.IsErrorHandled);

            Campo<Button>(tela, "buttonImprimir").DisparaClick();
            // The preview must hold the same DAV instance that was saved.
            Assert.Same(dav, Assert.IsType<PreViewPrintDAVControl>(Campo<ContentControl>(tela, "contentVisualizacao").Content).DavCurrent);
        }
    }
}
