/*
 * Drives the client applications in three ways and checks what they show or write. Some tests
 * start an application in this process through Hospedeiro and inspect its visual tree. Others run
 * scripted actions through the host and search the text it and the message boxes wrote.
 * RodaNoCaixaDoExemplo runs SilverlightHost.exe as a child process on a fresh copy of the example
 * local storage, and the tests then read the files it leaves. Several tests seed
 * IsolatedStorageSettings.ApplicationSettings before starting, because the applications read users
 * and payment categories from there. The last tests call PDVPage and ListaParcelas directly and
 * check sale conclusion and installment limits.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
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
    /// abas continuam fechados; com o usuário na lista local, o login pelo hospedeiro entra só com a senha certa; com o
    /// armazenamento local do exemplo, o caixa fecha uma venda com desconto na ECF.
    /// </summary>
    public class AplicacoesTests : FentaNiaTestes
    {
        /// <summary>
        /// Runs once for each application name, so every case checks that the root visual's full
        /// type name is the name followed by ".MainPage".
        /// </summary>
        [Theory]
        [InlineData("CaldeVex")]
        [InlineData("SiAdm")]
        [InlineData("SiConfig")]
        [InlineData("SiNFe")]
        public void Aplicacao_inicia_com_pagina_principal_e_login(string nome)
        {
            // No login happens in this test, so the page is checked in the state it has right
            // after startup.
            Application app = Hospedeiro.Inicia(nome);

            UserControl pagina = Assert.IsAssignableFrom<UserControl>(app.RootVisual);
            Assert.Equal(nome + ".MainPage", pagina.GetType().FullName);
            Assert.NotNull(app.Resources["fazLogin"]);

            // The list is built once because it is filtered several times by type and name below.
            var nomeados = Hospedeiro.ElementosNomeados(pagina).ToList();
            // Single fails if the page holds no LoginControl or more than one.
            LoginControl login = nomeados.OfType<LoginControl>().Single();
            Assert.Equal("loginControl1", login.Name);

            // First with a name filter is used because more than one MenuBar may be named in the
            // tree; only "menuBar1" is checked.
            MenuControl.MenuBar menu = nomeados.OfType<MenuControl.MenuBar>().First(it => it.Name == "menuBar1");
            // The menus and tabs stay disabled because the test performs no login.
            Assert.False(menu.IsEnabled);
            TabControl abas = nomeados.OfType<TabControl>().Single(it => it.Name == "tabControlPrincipal");
            Assert.False(abas.IsEnabled);
        }

        /// <summary>O hospedeiro roda a aplicação com as ações; devolve o que ele e as caixas de mensagem escreveram.</summary>
        private static string Roda(string aplicacao, params string[][] acoes)
        {
            // Console.Out is swapped for the same writer passed to the host, so the host's output
            // and anything written to the console land in one string in the order written.
            TextWriter console = Console.Out;
            var saida = new StringWriter();
            Console.SetOut(saida);
            try
            {
                Hospedeiro.Roda(aplicacao, acoes, saida);
            }
            finally
            {
                // The original writer is restored in finally, so a failing run cannot leave later
                // tests writing into this StringWriter.
                Console.SetOut(console);
            }
            return saida.ToString();
        }

        [Fact]
        public void Caixa_entra_sem_servidor_pela_lista_local_e_recusa_a_senha_errada()
        {
            // Seeds the local user list that the login uses when no server answers; the stored
            // hash is GetSHA1 of "1234", so only that password should be accepted.
            IsolatedStorageSettings.ApplicationSettings["listaUsuarios"] = new ObservableCollection<Usuario>
            {
                new Usuario { Nome = "ADMIN", senhaHash = FentaNia.Criptografia.Criptografia.GetSHA1("1234"), Roles = new[] { "administrador" } }
            };

            // Each action is a string array: the command first, then its arguments.
            string errada = Roda("CaldeVex", new[] { "login", "ADMIN", "9999" });
            Assert.Contains("Tentativa de login não teve êxito", errada);
            Assert.DoesNotContain("menus: habilitados", errada);

            // The name is typed in lower case here but stored as "ADMIN", so this assertion
            // requires the name match to ignore case.
            Assert.Contains("menus: habilitados", Roda("CaldeVex", new[] { "login", "admin", "1234" }));
        }

        [Fact]
        public void Configuracao_sem_servidor_mostra_o_erro_do_Gerar_NFe_em_vez_do_erro_nao_previsto()
        {
            IsolatedStorageSettings.ApplicationSettings["listaUsuarios"] = new ObservableCollection<Usuario>
            {
                new Usuario { Nome = "ADMIN", senhaHash = FentaNia.Criptografia.Criptografia.GetSHA1("1234"), Roles = new[] { "administrador" } }
            };

            // The actions run in order: the menu item is clicked only after the login.
            string saida = Roda("SiConfig", new[] { "login", "ADMIN", "1234" }, new[] { "menu", "Gerar NF-e" });

            // Text from a message box carries the "[MessageBox]" prefix; with no server, the
            // GetNFEByCupom load must fail with this message rather than the generic
            // unexpected-error text.
            Assert.Contains("[MessageBox] Falha na operação de carga da consulta 'GetNFEByCupom'", saida);
            Assert.DoesNotContain("ERRO NÃO PREVISTO", saida);
        }

        [Fact]
        public void NFe_menu_CEST_abre_a_tela_dos_CEST_e_nao_a_dos_NCM()
        {
            IsolatedStorageSettings.ApplicationSettings["listaUsuarios"] = new ObservableCollection<Usuario>
            {
                new Usuario { Nome = "ADMIN", senhaHash = FentaNia.Criptografia.Criptografia.GetSHA1("1234"), Roles = new[] { "administrador" } }
            };

            // The menu action takes the item's name, "miCEST", rather than its header text.
            string saida = Roda("SiNFe", new[] { "login", "ADMIN", "1234" }, new[] { "menu", "miCEST" });

            // The host writes the header of the tab it opened, with the control's full type name
            // in brackets, so this line tells the CEST screen apart from the NCM one.
            Assert.Contains("aba aberta: CEST Cadastrados [SiComponentes.Controls.Produtos.CESTControl]", saida);
        }

        /// <summary>
        /// Roda o hospedeiro com as ações, como os comandos do README: numa cópia nova do armazenamento local do exemplo
        /// (a pasta do caixa, devolvida), na cultura pt-BR, com a ECF substituta gravando em caixa/tmp. O caixa que
        /// pergunta de novo para sempre (um SiTef sem configuração) não faz o teste esperar além do razoável.
        /// </summary>
        internal static string RodaNoCaixaDoExemplo(string nomeCaixa, string aplicacaoEAcoes)
        {
            // Climbs from the test output folder to the folder holding Sistema.sln; if no ancestor
            // has it, GetDirectoryName eventually returns null and Path.Combine throws.
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "Sistema.sln"))) raiz = Path.GetDirectoryName(raiz);
            string caixa = Path.Combine(Path.GetTempPath(), nomeCaixa);
            // Each caller passes its own folder name, and the folder is deleted first so files
            // from an earlier run, such as ECF.txt or saved sales, cannot satisfy the assertions.
            if (Directory.Exists(caixa)) Directory.Delete(caixa, true);
            string origem = Path.Combine(raiz, "examples", "SilverlightHost", "ArmazenamentoLocal");
            foreach (string arquivo in Directory.GetFiles(origem, "*", SearchOption.AllDirectories))
            {
                // The substring keeps the leading separator, so origem + "/a/b.txt" becomes caixa
                // + "/a/b.txt".
                string destino = caixa + arquivo.Substring(origem.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(destino));
                File.Copy(arquivo, destino);
            }
            // Passed to the child as TMPDIR, which Path.GetTempPath reads on Unix, so the device
            // files the tests read, such as Dispositivos/ECF.txt, end up under caixa/tmp.
            string temporaria = Directory.CreateDirectory(Path.Combine(caixa, "tmp")).FullName;

            // The executable path is quoted in case it contains spaces; aplicacaoEAcoes is
            // appended as given, so its own quotes, as in "Ponto de Venda (PDV)", keep a menu name
            // with spaces as one argument.
            var inicio = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SilverlightHost.exe") + "\" " + aplicacaoEAcoes)
            {
                WorkingDirectory = caixa,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            inicio.EnvironmentVariables["SISTEMA_ARMAZENAMENTO_LOCAL"] = caixa;
            inicio.EnvironmentVariables["TMPDIR"] = temporaria;
            // The pt-BR locale makes the typed "2,08" read as a decimal comma.
            inicio.EnvironmentVariables["LANG"] = "pt_BR.UTF-8";
            using (Process hospedeiro = Process.Start(inicio))
            {
                // Standard output is read asynchronously before waiting, so a full pipe cannot
                // block the child while the test waits for it to exit.
                var saida = hospedeiro.StandardOutput.ReadToEndAsync();
                // 120000 ms is two minutes; after that the child is killed and the test fails
                // instead of hanging.
                if (!hospedeiro.WaitForExit(120000))
                {
                    hospedeiro.Kill();
                    Assert.Fail("o hospedeiro não terminou");
                }
                // A nonzero exit code fails the test and shows the child's captured output as the
                // message.
                Assert.True(hospedeiro.ExitCode == 0, saida.Result);
            }
            return caixa;
        }

        [Fact]
        public void Caixa_sem_servidor_vende_dois_produtos_do_catalogo_local_com_desconto_na_ECF_como_no_README()
        {
            // O desconto digitado chega à venda pelo binding da caixa de desconto.
            string caixa = RodaNoCaixaDoExemplo("Cliente.Tests.Caixa", "CaldeVex login ADMIN 1234 "
                + "menu \"Ponto de Venda (PDV)\" digitar ProdutoAutoComplete 10 tecla ProdutoAutoComplete Enter tecla textBoxQuantidade Enter "
                + "tecla textBoxValorUnitario Enter digitar ProdutoAutoComplete 20 tecla ProdutoAutoComplete Enter digitar textBoxQuantidade 2 "
                + "tecla textBoxQuantidade Enter tecla textBoxValorUnitario Enter digitar descontoTextBox 2,08 tecla descontoTextBox Enter "
                + "clicar hyperlinkButtonEfetuaPagamento digitar FormaPagamentoAutoCompleteBox DINHEIRO tecla FormaPagamentoAutoCompleteBox Enter "
                + "tecla textBoxValor Enter");

            string cupom = File.ReadAllText(Path.Combine(caixa, "tmp", "Dispositivos", "ECF.txt"));
            Assert.Contains("CAFÉ TORRADO 500G", cupom);
            Assert.Contains("AÇÚCAR CRISTAL 1KG", cupom);
            // SUBTOTAL 22.08 minus DESCONTO 2.08 gives TOTAL 20.00, and the cash payment below
            // matches that total.
            Assert.Contains("SUBTOTAL 22.08", cupom);
            Assert.Contains("DESCONTO -2.08", cupom);
            Assert.Contains("TOTAL R$ 20.00", cupom);
            Assert.Contains("Dinheiro  20.00", cupom);
            Assert.Contains("FIM CUPOM", cupom);
            // At least one v*.xml file means the sale was saved in the copied storage's
            // Vendas1/Vendas folder.
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(caixa, "Vendas1", "Vendas"), "v*.xml"));
        }

        [Fact]
        public void Caixa_sem_ponto_de_venda_corrente_conclui_a_venda_e_libera_a_proxima()
        {
            // Sem ponto de venda corrente, o caixa usa a pasta e a ECF do caixa 0 (aqui a ECF do PDV, sem impressora).
            Application.Current.Resources.Add("ecfCurrent0", new DraleRio.Models.ECF { idECF = 1, idMarcaECF = 100, idMarcaECFPadrao = 100 });
            // One item of 10 paid with 10 in cash, so payment matches the total and the conclusion
            // can run to the end.
            var venda = new DraleRio.Models.CupomFiscalVenda { subtotal = 10m, valorTotalLiquido = 10m };
            venda.ItensCupomFiscal.Add(new DraleRio.Models.ItensCupomFiscal { numeroItem = 1, descricao = "CAFE TORRADO 500G", quantidade = 1m, valorUnitario = 10m, valorTotalLiquido = 10m, idSituacoesItens = 1 });
            venda.PagamentosCupomFiscal.Add(new DraleRio.Models.PagamentosCupomFiscal { meioPagamento = "Dinheiro", valorPago = 10m, parcelas = 1 });
            string pastaAnterior = Environment.CurrentDirectory;
            // The current directory is moved to a temporary folder for the run and restored in
            // finally, so relative paths used during the conclusion resolve there.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Cliente.Tests", "caixa-sem-pdv")).FullName;
            var erros = new System.Collections.Generic.List<Exception>();
            // Unhandled exceptions are collected and marked handled so they do not end the run;
            // the list is asserted empty afterwards.
            EventHandler<ApplicationUnhandledExceptionEventArgs> naoTratada = (s, e) => { erros.Add(e.ExceptionObject); e.Handled = true; };
            Application.Current.UnhandledException += naoTratada;
            System.Windows.Threading.Dispatcher interfaceUsuario = Deployment.Current.Dispatcher;
            var iniciou = new System.Threading.ManualResetEventSlim();
            // The page is built and the conclusion started on a separate thread, through the
            // dispatcher taken above; the test thread waits for it to start, then waits for idle,
            // then shuts it down.
            var linha = new System.Threading.Thread(() => interfaceUsuario.Executa(() =>
            {
                iniciou.Set();
                var pdv = new CaldeVex.Views.PDVPage();
                // CupomCurrent is a non-public instance property, so it is set by reflection; if
                // it is renamed, GetProperty returns null and SetValue throws.
                typeof(CaldeVex.Views.PDVPage).GetProperty("CupomCurrent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(pdv, venda, null);
                // The payment control is given the same sale object as the page.
                Campo<CaldeVex.Controls.PagamentoCupomControl>(pdv, "pagamentoCupomControl1").CupomCurrent = venda;
                pdv.IniciaConclusaoVenda();
            }));
            try
            {
                linha.Start();
                // Waiting for the signal ensures the work has begun before the idle wait starts.
                iniciou.Wait();
                interfaceUsuario.EsperaOcioso(TimeSpan.FromSeconds(2));
            }
            finally
            {
                // The dispatcher is shut down before Join, which otherwise could wait forever; the
                // handler and the current directory are restored after that.
                interfaceUsuario.Encerra();
                linha.Join();
                Application.Current.UnhandledException -= naoTratada;
                Environment.CurrentDirectory = pastaAnterior;
            }

            // A conclusão vai até o fim (mensagens, finalização) e a próxima venda pode ser concluída.
            Assert.Empty(erros);
            // Zero means the "concluding sale" state was cleared, so the next sale can be
            // concluded.
            Assert.Equal(0, FentaNia.Dicionarios.DicionariosCurrent.GetConcluindoVenda());
        }

        [Fact]
        public void Caixa_nao_oferece_parcelamento_com_parcela_abaixo_do_minimo_da_categoria()
        {
            // Total 260 com parcela mínima de 100 na categoria: 2 parcelas de 130; 3 seriam de 86,67.
            IsolatedStorageSettings.ApplicationSettings["listaCategoriasPagamento"] = new ObservableCollection<DraleRio.Models.CategoriaPagamento>
            {
                new DraleRio.Models.CategoriaPagamento { idCategoriasPagamento = 1, descricao = "PADRÃO", maxParcelamento = 10, usaParcelaMinima = true, valorParcelaMinima = 100m }
            };
            var venda = new DraleRio.Models.CupomFiscalVenda();
            venda.ItensCupomFiscal.Add(new DraleRio.Models.ItensCupomFiscal { idSituacoesItens = 1, idCategoriaPagamento = 1, valorTotalLiquido = 260m });

            // The payment form allows 10 installments, like the category, so only the category's
            // minimum installment limits the list.
            var parcelas = new CaldeVex.Controls.ListaParcelas(venda).GetLista(new DraleRio.Models.FormaPagamento { maxParcelamento = 10 });

            // Parcela is a byte, hence the byte array.
            Assert.Equal(new byte[] { 1, 2 }, parcelas.Select(it => it.Parcela));
            Assert.All(parcelas, it => Assert.True(it.Valor >= 100m));
        }

        [Fact]
        public void Caixa_com_desconto_na_venda_de_duas_categorias_conta_o_desconto_uma_vez_no_parcelamento()
        {
            // Categoria A até 2 parcelas (100), B até 5 (200); o desconto de 30 da venda se divide entre as duas (90 e 180).
            IsolatedStorageSettings.ApplicationSettings["listaCategoriasPagamento"] = new ObservableCollection<DraleRio.Models.CategoriaPagamento>
            {
                new DraleRio.Models.CategoriaPagamento { idCategoriasPagamento = 1, descricao = "A", maxParcelamento = 2 },
                new DraleRio.Models.CategoriaPagamento { idCategoriasPagamento = 2, descricao = "B", maxParcelamento = 5 }
            };
            var venda = new DraleRio.Models.CupomFiscalVenda { desconto = 30m };
            venda.ItensCupomFiscal.Add(new DraleRio.Models.ItensCupomFiscal { idSituacoesItens = 1, idCategoriaPagamento = 1, valorTotalLiquido = 100m });
            venda.ItensCupomFiscal.Add(new DraleRio.Models.ItensCupomFiscal { idSituacoesItens = 1, idCategoriaPagamento = 2, valorTotalLiquido = 200m });

            var parcelas = new CaldeVex.Controls.ListaParcelas(venda).GetLista(new DraleRio.Models.FormaPagamento { maxParcelamento = 10 });

            // For 1 and 2 installments both categories count, 90 + 180 = 270; for 3 to 5 only B
            // counts, 180; past 5 no category allows more, so the list stops at 5 although the
            // form allows 10.
            Assert.Equal(new[] { 270m, 270m, 180m, 180m, 180m }, parcelas.Select(it => it.ValorMaximo));
        }
    }
}
