// Substituto da árvore de elementos do Silverlight 5 (DependencyObject, UIElement, FrameworkElement) e dos seus
// eventos roteados: as propriedades guardam os valores, nada é desenhado (o tamanho de um elemento sem tamanho dado
// é o do pai). Um elemento que entra na árvore recebe Loaded (os filhos nomeados antes do pai); as teclas sobem do
// elemento aos pais até alguém marcar Handled. O DataContext é herdado do pai quando o elemento não tem um seu; dar
// um DataContext (ou mudar de pai) avisa os bindings do elemento e dos filhos que o herdam.
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Input;
using System.Windows.Threading;

namespace System.Windows
{
    public enum Visibility
    {
        Visible = 0,
        Collapsed = 1
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class DependencyObject
    {
        public Dispatcher Dispatcher { get { return Deployment.Current.Dispatcher; } }
    }

    public class UIElement : DependencyObject
    {
        public UIElement()
        {
            Visibility = Visibility.Visible;
            IsHitTestVisible = true;
        }

        public Visibility Visibility { get; set; }

        public bool IsHitTestVisible { get; set; }

        public event RoutedEventHandler GotFocus;

        public event RoutedEventHandler LostFocus;

        public event System.Windows.Input.MouseButtonEventHandler MouseLeftButtonDown;

        public event System.Windows.Input.MouseButtonEventHandler MouseLeftButtonUp;

        public event System.Windows.Input.MouseButtonEventHandler MouseRightButtonDown;

        public event System.Windows.Input.MouseButtonEventHandler MouseRightButtonUp;

        public event KeyEventHandler KeyDown;

        public event KeyEventHandler KeyUp;

        /// <summary>Uma tecla apertada e solta neste elemento: KeyDown e depois KeyUp sobem aos pais.</summary>
        public void DisparaTecla(Key tecla)
        {
            var e = new KeyEventArgs(tecla);
            for (UIElement el = this; el != null && !e.Handled; el = (el as FrameworkElement)?.Parent as UIElement)
            {
                if (el.KeyDown != null) el.KeyDown(el, e);
            }
            e = new KeyEventArgs(tecla);
            for (UIElement el = this; el != null && !e.Handled; el = (el as FrameworkElement)?.Parent as UIElement)
            {
                if (el.KeyUp != null) el.KeyUp(el, e);
            }
        }

        /// <summary>Não há layout a refazer: nada é desenhado.</summary>
        public void UpdateLayout()
        {
        }

        /// <summary>Nada é medido: o tamanho desejado fica como estava (zero).</summary>
        public void Measure(Size availableSize)
        {
        }

        /// <summary>Nada é posto no lugar: o tamanho do elemento não muda.</summary>
        public void Arrange(Rect finalRect)
        {
        }

        public Size DesiredSize { get; private set; }
    }

    public class FrameworkElement : UIElement
    {
        public FrameworkElement()
        {
            Width = double.NaN;
            Height = double.NaN;
        }

        private DependencyObject pai;
        private object contexto;
        private bool contextoProprio;
        private readonly List<FrameworkElement> filhosDoContexto = new List<FrameworkElement>();

        public string Name { get; set; }

        /// <summary>O elemento que contém este (o código que monta a árvore define); o DataContext herdado vem dele.</summary>
        public DependencyObject Parent
        {
            get { return pai; }
            set
            {
                if (pai == value) return;
                (pai as FrameworkElement)?.filhosDoContexto.Remove(this);
                pai = value;
                (pai as FrameworkElement)?.filhosDoContexto.Add(this);
                HerdadoMudou();
            }
        }

        public object Tag { get; set; }

        /// <summary>O dado a que os bindings do elemento se ligam: o dado a ele, senão o do pai.</summary>
        public object DataContext
        {
            get { return contextoProprio ? contexto : (pai as FrameworkElement)?.DataContext; }
            set
            {
                contexto = value;
                contextoProprio = true;
                ContextoMudou();
            }
        }

        /// <summary>O DataContext do elemento mudou (dado a ele ou herdado).</summary>
        internal event EventHandler MudouContexto;

        /// <summary>O DataContext do pai mudou (o que um binding no próprio DataContext lê).</summary>
        internal event EventHandler MudouContextoDoPai;

        private void HerdadoMudou()
        {
            MudouContextoDoPai?.Invoke(this, EventArgs.Empty);
            if (!contextoProprio) ContextoMudou();
        }

        private void ContextoMudou()
        {
            MudouContexto?.Invoke(this, EventArgs.Empty);
            foreach (FrameworkElement filho in filhosDoContexto.ToArray()) filho.HerdadoMudou();
        }

        public double Width { get; set; }

        public double Height { get; set; }

        /// <summary>
        /// Sem layout, o tamanho é o dado; sem ele, o elemento se estica no pai, e o que está na árvore sem pai (a
        /// página, o conteúdo de uma aba ou de uma janela) ocupa a janela da aplicação.
        /// </summary>
        public double ActualWidth
        {
            get
            {
                FrameworkElement pai = Parent as FrameworkElement;
                return !double.IsNaN(Width) ? Width : pai != null ? pai.ActualWidth : NaArvore ? Application.Current.MainWindow.Width : 0;
            }
        }

        public double ActualHeight
        {
            get
            {
                FrameworkElement pai = Parent as FrameworkElement;
                return !double.IsNaN(Height) ? Height : pai != null ? pai.ActualHeight : NaArvore ? Application.Current.MainWindow.Height : 0;
            }
        }

        public Thickness Margin { get; set; }

        public HorizontalAlignment HorizontalAlignment { get; set; }

        // Como no Silverlight, nunca nulo (vazio: o passo XAML não monta recursos).
        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();

        public event RoutedEventHandler Loaded;

        public event SizeChangedEventHandler SizeChanged;

        /// <summary>Se o elemento já entrou na árvore (recebeu Loaded por PoeNaArvore).</summary>
        internal bool NaArvore { get; private set; }

        /// <summary>Dispara Loaded, como o Silverlight faz quando o elemento entra na árvore visual.</summary>
        public void DisparaLoaded()
        {
            if (Loaded != null) Loaded(this, new RoutedEventArgs());
        }

        /// <summary>
        /// O elemento entra na árvore: Loaded nos filhos nomeados e no conteúdo das abas (filhos antes do pai), depois
        /// nele. A exceção de um manipulador vai para Application.UnhandledException; sem quem a trate, segue.
        /// </summary>
        public void PoeNaArvore()
        {
            PoeNaArvore(this, new HashSet<object>());
        }

        private static void PoeNaArvore(FrameworkElement elemento, HashSet<object> vistos)
        {
            if (!vistos.Add(elemento))
            {
                return;
            }
            foreach (FrameworkElement filho in elemento.Filhos())
            {
                PoeNaArvore(filho, vistos);
            }
            elemento.NaArvore = true;
            try
            {
                elemento.DisparaLoaded();
            }
            catch (Exception ex)
            {
                if (!Application.Current.DisparaUnhandledException(ex))
                {
                    throw;
                }
            }
        }

        /// <summary>Os filhos que entram na árvore com o elemento.</summary>
        internal virtual IEnumerable<FrameworkElement> Filhos()
        {
            return ElementosNomeados(this);
        }

        /// <summary>Os elementos nomeados do XAML do elemento (os campos das suas classes que guardam um elemento de mesmo nome).</summary>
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

        public object FindName(string name)
        {
            var campo = GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return campo != null ? campo.GetValue(this) : null;
        }
    }

    public struct Size
    {
        public Size(double width, double height)
            : this()
        {
            Width = width;
            Height = height;
        }

        public double Width { get; set; }

        public double Height { get; set; }
    }

    public struct Point
    {
        public Point(double x, double y)
            : this()
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }

    /// <summary>O retângulo que o código passa a Arrange, que nada põe no lugar: nada dele é lido.</summary>
    public struct Rect
    {
        public Rect(Size size)
        {
        }

        public Rect(Point location, Size size)
        {
        }
    }

    public class SizeChangedEventArgs : RoutedEventArgs
    {
        public Size NewSize { get; private set; }
    }

    public delegate void SizeChangedEventHandler(object sender, SizeChangedEventArgs e);

    public struct Thickness
    {
        public Thickness(double uniformLength)
            : this(uniformLength, uniformLength, uniformLength, uniformLength)
        {
        }

        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; set; }

        public double Top { get; set; }

        public double Right { get; set; }

        public double Bottom { get; set; }
    }

    public enum HorizontalAlignment
    {
        Left
    }
}
