using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace SilverlightHost
{
    /// <summary>
    /// A parte do hospedeiro do Silverlight para uma aplicação instalada fora do navegador: carrega o assembly da
    /// aplicação, cria o seu App, dispara Startup e põe o visual raiz na árvore (Loaded nos elementos nomeados, depois
    /// na raiz). Uma exceção de um manipulador vai para Application.UnhandledException, como no tempo de execução.
    /// </summary>
    public static class Hospedeiro
    {
        public static readonly string[] Aplicacoes = { "CaldeVex", "SiAdm", "SiConfig", "SiNFe" };

        public static Application Inicia(string nome)
        {
            Assembly assembly = Assembly.Load(nome);
            Type tipo = assembly.GetType(nome + ".App", true);

            Application app = (Application)Activator.CreateInstance(tipo);
            app.IsRunningOutOfBrowser = true;
            app.DisparaStartup(new StartupEventArgs());

            FrameworkElement raiz = app.RootVisual as FrameworkElement;
            if (raiz != null)
            {
                PoeNaArvore(app, raiz, new HashSet<object>());
            }
            return app;
        }

        /// <summary>Loaded dos elementos nomeados (filhos antes do pai), como quando o visual entra na árvore.</summary>
        private static void PoeNaArvore(Application app, FrameworkElement elemento, HashSet<object> vistos)
        {
            if (!vistos.Add(elemento))
            {
                return;
            }
            foreach (FrameworkElement filho in ElementosNomeados(elemento))
            {
                PoeNaArvore(app, filho, vistos);
            }
            try
            {
                elemento.DisparaLoaded();
            }
            catch (Exception ex)
            {
                if (!app.DisparaUnhandledException(ex))
                {
                    throw;
                }
            }
        }

        public static IEnumerable<FrameworkElement> ElementosNomeados(FrameworkElement elemento)
        {
            for (Type t = elemento.GetType(); t != null && t.Assembly != typeof(FrameworkElement).Assembly; t = t.BaseType)
            {
                foreach (FieldInfo campo in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    FrameworkElement filho = campo.GetValue(elemento) as FrameworkElement;
                    if (filho != null && filho != elemento && filho.Name == campo.Name)
                    {
                        yield return filho;
                    }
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
            foreach (TabControl abas in nomeados.OfType<TabControl>())
            {
                foreach (object aba in abas.Items)
                {
                    TabItem tabItem = aba as TabItem;
                    object conteudo = tabItem != null ? tabItem.Content : aba;
                    saida.WriteLine("  " + (tabItem != null ? Convert.ToString(tabItem.Header) : "") + (conteudo != null ? " [" + conteudo.GetType().FullName + "]" : ""));
                }
            }

            saida.WriteLine("Janelas:");
            foreach (ChildWindow janela in ChildWindow.Abertas)
            {
                saida.WriteLine("  " + janela.GetType().FullName + (janela.Title != null ? " - " + janela.Title : ""));
            }
        }
    }
}
