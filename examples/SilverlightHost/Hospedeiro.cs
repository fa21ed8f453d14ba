using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace SilverlightHost
{
    /// <summary>
    /// A parte do hospedeiro do Silverlight para uma aplicação instalada fora do navegador: carrega o assembly da
    /// aplicação, cria o seu App, dispara Startup e põe o visual raiz na árvore (Loaded nos elementos nomeados, depois
    /// na raiz). Roda a aplicação na linha única da interface (o Dispatcher do substituto) e repassa a ela o que o
    /// usuário faz: login, menu, clique, digitação, tecla, fechar a janela e esperar.
    /// </summary>
    public static class Hospedeiro
    {
        public static readonly string[] Aplicacoes = { "CaldeVex", "SiAdm", "SiConfig", "SiNFe" };

        /// <summary>As ações do usuário e quantos argumentos cada uma leva.</summary>
        public static readonly Dictionary<string, int> Acoes = new Dictionary<string, int>
        {
            { "login", 2 }, { "menu", 1 }, { "clicar", 1 }, { "digitar", 2 }, { "tecla", 2 }, { "fechar", 0 }, { "esperar", 1 }
        };

        /// <summary>Quanto tempo a interface fica sem trabalho para a ação contar como terminada.</summary>
        private static readonly TimeSpan Quieto = TimeSpan.FromMilliseconds(500);

        /// <summary>
        /// The type must be called "&lt;assembly&gt;.App", and GetType with true throws when it is
        /// missing. Out-of-browser mode and the window size are set before Startup, so the
        /// application sees them while it starts.
        /// </summary>
        public static Application Inicia(string nome)
        {
            Assembly assembly = Assembly.Load(nome);
            Type tipo = assembly.GetType(nome + ".App", true);

            Application app = (Application)Activator.CreateInstance(tipo);
            app.IsRunningOutOfBrowser = true;
            // A janela fora do navegador, no tamanho padrão do Silverlight.
            app.MainWindow.Width = 800;
            app.MainWindow.Height = 600;
            app.DisparaStartup(new StartupEventArgs());

            FrameworkElement raiz = app.RootVisual as FrameworkElement;
            if (raiz != null)
            {
                // RootVisual is read only after Startup has run.
                raiz.PoeNaArvore();
            }
            return app;
        }

        /// <summary>
        /// Inicia a aplicação na linha da interface, imprime a página principal e faz as ações na ordem, cada uma
        /// depois que a anterior terminou, imprimindo o que cada uma abriu e fechou; no fim, fecha a aplicação.
        /// Devolve falso quando uma ação não pôde ser feita (as seguintes não são feitas).
        /// </summary>
        public static bool Roda(string nome, IList<string[]> acoes, TextWriter saida)
        {
            Dispatcher interfaceUsuario = Deployment.Current.Dispatcher;
            Application app = null;
            var iniciou = new ManualResetEventSlim();
            // The application lives on its own thread that runs the interface loop. Every later
            // call to app goes through interfaceUsuario.
            var linha = new Thread(() => interfaceUsuario.Executa(() =>
            {
                iniciou.Set();
                try
                {
                    app = Inicia(nome);
                }
                catch (Exception ex)
                {
                    // Como o tempo de execução, que não mostra a aplicação cujo início falhou.
                    saida.WriteLine("A aplicação não iniciou: " + ex);
                    return;
                }
                Imprime(app, saida);
            }));
            linha.Start();
            // iniciou is set as the first work item begins, so Wait returns once the loop runs.
            // The idle wait that follows lets the start and the first print finish.
            iniciou.Wait();
            interfaceUsuario.EsperaOcioso(Quieto);
            // app stays null when Inicia threw. The loop is then shut down without running any
            // action.
            if (app == null)
            {
                interfaceUsuario.Encerra();
                linha.Join();
                return false;
            }

            bool ok = true;
            foreach (string[] acao in acoes)
            {
                saida.WriteLine("> " + string.Join(" ", acao));
                Estado antes = null;
                // esperar: o usuário espera; uma mensagem que fica uns segundos na tela (timer) não ocupa a interface.
                int segundos = 0;
                bool esperar = acao[0] == "esperar";
                // The seconds are checked on this thread before anything is queued, so a bad value
                // runs no action.
                if (esperar && !int.TryParse(acao[1], out segundos))
                {
                    saida.WriteLine("  segundos inválidos: " + acao[1]);
                    ok = false;
                    break;
                }
                interfaceUsuario.BeginInvoke(() =>
                {
                    antes = new Estado(app);
                    // ok is written on the interface thread. It is read below only after the idle
                    // waits, when this work item has finished.
                    ok = esperar || Executa(app, acao, saida);
                });
                // Only esperar sleeps, because segundos stays 0 for the other actions. Timers in
                // the application can run meanwhile, since the interface is not kept busy.
                Thread.Sleep(TimeSpan.FromSeconds(segundos));
                // An action counts as finished after 500 ms without any work on the interface.
                interfaceUsuario.EsperaOcioso(Quieto);
                // The "after" snapshot is queued behind everything the action queued. The zero
                // wait then holds the next action until the changes are printed.
                interfaceUsuario.BeginInvoke(() => new Estado(app).ImprimeMudancas(antes, saida));
                interfaceUsuario.EsperaOcioso(TimeSpan.Zero);
                if (!ok)
                {
                    break;
                }
            }

            // Exit is fired even after a failed action, before the loop is shut down and the
            // thread joined.
            interfaceUsuario.BeginInvoke(app.DisparaExit);
            interfaceUsuario.EsperaOcioso(TimeSpan.Zero);
            interfaceUsuario.Encerra();
            linha.Join();
            return ok;
        }

        /// <summary>Faz uma ação do usuário na aplicação (na linha da interface).</summary>
        private static bool Executa(Application app, string[] acao, TextWriter saida)
        {
            FrameworkElement raiz = (FrameworkElement)app.RootVisual;
            // The number of words in acao is taken to match Acoes. default handles "fechar" by
            // closing the newest open ChildWindow.
            switch (acao[0])
            {
                case "login":
                    FrameworkElement login = ElementosNomeados(raiz).FirstOrDefault(it => it.GetType().Name == "LoginControl");
                    if (login == null)
                    {
                        saida.WriteLine("  a página principal não tem controle de login");
                        return false;
                    }
                    // The fields are filled in order, and && stops at the first failure, so the
                    // link is clicked only when both fields took their text.
                    return Digita(Acha(login, "textBoxUsuario"), acao[1], saida)
                        && Digita(Acha(login, "passwordBoxSenha"), acao[2], saida)
                        && Clica(Acha(login, "hyperlinkButton1"), saida);
                case "menu":
                    // An item matches by Name, MenuText or Header, and leaf items come before
                    // submenu headers with the same text. If the bar of the first match is
                    // disabled or hidden, the result is null even when another bar has an enabled
                    // match.
                    MenuControl.MenuItem item = ElementosNomeados(raiz).OfType<MenuControl.MenuBar>()
                        .SelectMany(it => ItensDoMenu(it).Select(i => new { barra = it, item = i }))
                        .Where(it => it.item.Name == acao[1] || it.item.MenuText == acao[1] || Convert.ToString(it.item.Header) == acao[1])
                        .OrderBy(it => it.item.Items.Count > 0)
                        .Select(it => it.barra.IsEnabled && it.barra.Visibility == Visibility.Visible ? it.item : null)
                        .FirstOrDefault();
                    if (item == null)
                    {
                        saida.WriteLine("  item de menu não achado ou menu desabilitado: " + acao[1]);
                        return false;
                    }
                    return Clica(item, saida);
                case "clicar":
                    return Clica(Procura(app, acao[1], saida), saida);
                case "digitar":
                    return Digita(Procura(app, acao[1], saida), acao[2], saida);
                case "tecla":
                    Key tecla;
                    if (!Enum.TryParse(acao[2], true, out tecla))
                    {
                        saida.WriteLine("  tecla desconhecida: " + acao[2]);
                        return false;
                    }
                    UIElement alvo = Procura(app, acao[1], saida);
                    if (alvo == null)
                    {
                        return false;
                    }
                    (alvo as Control)?.Focus();
                    alvo.DisparaTecla(tecla);
                    return true;
                default:
                    ChildWindow janela = ChildWindow.Abertas.LastOrDefault();
                    if (janela == null)
                    {
                        saida.WriteLine("  nenhuma janela aberta");
                        return false;
                    }
                    janela.Close();
                    return true;
            }
        }

        private static bool Clica(FrameworkElement elemento, TextWriter saida)
        {
            // The click goes straight to the private Click field. With no handler attached, the
            // call still counts as done.
            if (elemento is MenuControl.MenuItem)
            {
                // O substituto do menu não tem quem dispare o clique: o evento é chamado como o menu faria.
                var clique = (MulticastDelegate)typeof(MenuControl.MenuItem).GetField("Click", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(elemento);
                if (clique != null) clique.DynamicInvoke(elemento, new RoutedEventArgs());
                return true;
            }
            ButtonBase botao = elemento as ButtonBase;
            if (botao == null)
            {
                if (elemento != null) saida.WriteLine("  não é um botão: " + elemento.Name);
                return false;
            }
            if (!botao.IsEnabled || botao.Visibility != Visibility.Visible)
            {
                saida.WriteLine("  botão desabilitado ou oculto: " + botao.Name);
                return false;
            }
            ToggleButton marca = botao as ToggleButton;
            if (marca != null)
            {
                // A RadioButton always ends up checked. Other toggles flip, and a null state
                // counts as unchecked.
                marca.IsChecked = marca is RadioButton || marca.IsChecked != true;
            }
            botao.Focus();
            botao.DisparaClick();
            return true;
        }

        private static bool Digita(FrameworkElement elemento, string texto, TextWriter saida)
        {
            (elemento as Control)?.Focus();
            // PasswordBox has no Text property, so it gets its own branch. Any other element needs
            // a writable string Text.
            if (elemento is PasswordBox)
            {
                ((PasswordBox)elemento).Password = texto;
                return true;
            }
            PropertyInfo p = elemento == null ? null : elemento.GetType().GetProperty("Text", typeof(string));
            if (p == null || !p.CanWrite)
            {
                if (elemento != null) saida.WriteLine("  não recebe texto: " + elemento.Name);
                return false;
            }
            p.SetValue(elemento, texto, null);
            return true;
        }

        /// <summary>O elemento nomeado da janela mais nova, senão da aba mais nova, senão da página principal.</summary>
        private static FrameworkElement Procura(Application app, string nome, TextWriter saida)
        {
            // The search runs from the newest open window to the oldest, then through the tabs
            // newest first, and last through the main page.
            var lugares = new List<FrameworkElement>();
            lugares.AddRange(ChildWindow.Abertas.Reverse());
            lugares.AddRange(Abas(app).Select(it => it.Content).OfType<FrameworkElement>().Reverse());
            lugares.Add((FrameworkElement)app.RootVisual);
            FrameworkElement achado = lugares.Select(it => Acha(it, nome)).FirstOrDefault(it => it != null);
            if (achado == null)
            {
                saida.WriteLine("  elemento não achado: " + nome);
            }
            return achado;
        }

        /// <summary>O elemento de nome dado dentro do elemento (nos nomeados e no conteúdo das abas, em profundidade).</summary>
        private static FrameworkElement Acha(FrameworkElement elemento, string nome)
        {
            // This is a depth-first search with its own stack. vistos stops an element reached
            // from two parents from being walked twice. The starting element itself never counts
            // as a match.
            var pilha = new Stack<FrameworkElement>(new[] { elemento });
            var vistos = new HashSet<FrameworkElement>();
            while (pilha.Count > 0)
            {
                FrameworkElement atual = pilha.Pop();
                if (!vistos.Add(atual))
                {
                    continue;
                }
                if (atual != elemento && atual.Name == nome)
                {
                    return atual;
                }
                IEnumerable<FrameworkElement> filhos = ElementosNomeados(atual);
                if (atual is TabControl)
                {
                    // The contents of every tab item are added, so elements on any tab can be
                    // found.
                    filhos = filhos.Concat(((TabControl)atual).Items.OfType<TabItem>().Select(it => it.Content).OfType<FrameworkElement>());
                }
                foreach (FrameworkElement filho in filhos.Reverse())
                {
                    pilha.Push(filho);
                }
            }
            return null;
        }

        public static IEnumerable<FrameworkElement> ElementosNomeados(FrameworkElement elemento)
        {
            return FrameworkElement.ElementosNomeados(elemento);
        }

        private static IEnumerable<MenuControl.MenuItem> ItensDoMenu(ItemsControl menu)
        {
            foreach (MenuControl.MenuItem item in menu.Items.OfType<MenuControl.MenuItem>())
            {
                yield return item;
                foreach (MenuControl.MenuItem sub in ItensDoMenu(item))
                {
                    yield return sub;
                }
            }
        }

        /// <summary>As abas das TabControl da página principal.</summary>
        private static IEnumerable<TabItem> Abas(Application app)
        {
            FrameworkElement raiz = app.RootVisual as FrameworkElement;
            return raiz == null ? Enumerable.Empty<TabItem>() : ElementosNomeados(raiz).OfType<TabControl>().SelectMany(it => it.Items.OfType<TabItem>());
        }

        private static string Titulo(TabItem aba)
        {
            object cabecalho = aba.Header;
            // A header object with a Titulo property gives that title. Any other header is shown
            // as its string form.
            PropertyInfo titulo = cabecalho == null ? null : cabecalho.GetType().GetProperty("Titulo");
            return titulo != null ? Convert.ToString(titulo.GetValue(cabecalho, null)) : Convert.ToString(cabecalho);
        }

        private static string Descreve(TabItem aba)
        {
            return Titulo(aba) + (aba.Content != null ? " [" + aba.Content.GetType().FullName + "]" : "");
        }

        private static string Descreve(ChildWindow janela)
        {
            string texto = janela.GetType().FullName + (janela.Title != null ? " - " + janela.Title : "");
            // O que a janela mostra: os textos dos seus elementos nomeados (a primeira linha de cada).
            foreach (FrameworkElement el in ElementosNomeados(janela))
            {
                string valor = el is TextBox ? ((TextBox)el).Text : el is TextBlock ? ((TextBlock)el).Text : el is Label ? ((Label)el).Content as string : null;
                if (!string.IsNullOrWhiteSpace(valor) && el.Visibility == Visibility.Visible)
                {
                    // Only the first line of each text is kept, so "Erro\r\nDetalhe" prints as
                    // "Erro".
                    texto += "\n      " + el.Name + ": " + valor.Trim().Split('\n')[0].TrimEnd('\r');
                }
            }
            return texto;
        }

        /// <summary>As abas, as janelas e os menus num momento, para dizer o que uma ação abriu e fechou.</summary>
        private sealed class Estado
        {
            private readonly List<TabItem> abas;
            private readonly List<ChildWindow> janelas;
            private readonly List<bool> menus;

            public Estado(Application app)
            {
                abas = Abas(app).ToList();
                janelas = ChildWindow.Abertas.ToList();
                FrameworkElement raiz = app.RootVisual as FrameworkElement;
                menus = raiz == null ? new List<bool>() : ElementosNomeados(raiz).OfType<MenuControl.MenuBar>().Select(it => it.IsEnabled).ToList();
            }

            public void ImprimeMudancas(Estado antes, TextWriter saida)
            {
                // antes stays null when the action's work item did not run, and then nothing is
                // printed.
                if (antes == null)
                {
                    return;
                }
                // The menus are compared as one enabled flag per bar. "habilitados" is printed
                // when at least one bar is enabled.
                if (!menus.SequenceEqual(antes.menus))
                {
                    saida.WriteLine("  menus: " + (menus.Any(it => it) ? "habilitados" : "desabilitados"));
                }
                foreach (TabItem aba in antes.abas.Except(abas))
                {
                    saida.WriteLine("  aba fechada: " + Descreve(aba));
                }
                foreach (TabItem aba in abas.Except(antes.abas))
                {
                    saida.WriteLine("  aba aberta: " + Descreve(aba));
                }
                // A closed window prints only its type, because its contents are no longer read.
                foreach (ChildWindow janela in antes.janelas.Except(janelas))
                {
                    saida.WriteLine("  janela fechada: " + janela.GetType().FullName);
                }
                foreach (ChildWindow janela in janelas.Except(antes.janelas))
                {
                    saida.WriteLine("  janela aberta: " + Descreve(janela));
                }
            }
        }

        /// <summary>Os itens do menu com os seus textos, cada nível mais recuado.</summary>
        private static void ImprimeItens(ItemsControl menu, string recuo, TextWriter saida)
        {
            foreach (MenuControl.MenuItem item in menu.Items.OfType<MenuControl.MenuItem>())
            {
                string texto = item.MenuText ?? Convert.ToString(item.Header);
                saida.WriteLine(recuo + texto + (string.IsNullOrEmpty(item.Name) ? "" : " (" + item.Name + ")"));
                ImprimeItens(item, recuo + "  ", saida);
            }
        }

        public static void Imprime(Application app, TextWriter saida)
        {
            FrameworkElement raiz = app.RootVisual as FrameworkElement;
            saida.WriteLine("Aplicação: " + app.GetType().Namespace + (app.IsRunningOutOfBrowser ? " (fora do navegador)" : ""));
            saida.WriteLine("Visual raiz: " + (raiz == null ? "(nenhum)" : raiz.GetType().FullName));
            if (raiz == null)
            {
                return;
            }

            List<FrameworkElement> nomeados = ElementosNomeados(raiz).ToList();
            foreach (FrameworkElement login in nomeados.Where(it => it.GetType().Name == "LoginControl"))
            {
                saida.WriteLine("Login: " + login.Name + " (" + login.GetType().FullName + ")");
            }

            saida.WriteLine("Menus:");
            foreach (MenuControl.MenuBar barra in nomeados.OfType<MenuControl.MenuBar>())
            {
                saida.WriteLine("  " + barra.Name + ": " + (barra.IsEnabled ? "habilitado" : "desabilitado") + ", " + (barra.Visibility == Visibility.Visible ? "visível" : "oculto"));
                ImprimeItens(barra, "    ", saida);
            }

            saida.WriteLine("Abas:");
            foreach (TabItem aba in Abas(app))
            {
                saida.WriteLine("  " + Descreve(aba));
            }

            saida.WriteLine("Janelas:");
            foreach (ChildWindow janela in ChildWindow.Abertas)
            {
                saida.WriteLine("  " + Descreve(janela));
            }
        }
    }
}
