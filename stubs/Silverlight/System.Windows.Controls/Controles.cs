// Substituto dos controles básicos do Silverlight 5 (System.Windows.Controls): Control, ContentControl, UserControl,
// botões, caixas de texto, painéis, imagem, navegador e barra de progresso. As propriedades guardam os valores e os
// eventos podem ser disparados pelo código; nada é desenhado.
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public Control()
        {
            IsEnabled = true;
            IsTabStop = true;
        }

        public bool IsEnabled { get; set; }

        public bool IsTabStop { get; set; }

        public int TabIndex { get; set; }

        public Brush Background { get; set; }

        public Brush Foreground { get; set; }

        public FontWeight FontWeight { get; set; }

        public bool Focus()
        {
            // This always reports success, while Silverlight returns false when the control cannot
            // take focus, such as a disabled one.
            FocusManager.Focado = this;
            return true;
        }
    }

    [ContentProperty("Content")]
    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    [ContentProperty("Content")]
    public class UserControl : Control
    {
        public UIElement Content { get; set; }
    }

    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        /// <summary>Dispara Click, como um clique do usuário.</summary>
        public void DisparaClick()
        {
            if (IsEnabled && Click != null) Click(this, new RoutedEventArgs());
        }
    }

    public class Button : ButtonBase
    {
    }

    public class HyperlinkButton : ButtonBase
    {
    }

    public class ToggleButton : ButtonBase
    {
        private bool? marcado = false;

        public bool? IsChecked
        {
            get { return marcado; }
            set
            {
                marcado = value;
                // A null value raises Unchecked here. Silverlight's ToggleButton raises
                // Indeterminate for null, and raises nothing when the value does not change.
                RoutedEventHandler evento = value == true ? Checked : Unchecked;
                if (evento != null) evento(this, new RoutedEventArgs());
            }
        }

        public event RoutedEventHandler Checked;

        public event RoutedEventHandler Unchecked;
    }

    public class RadioButton : ToggleButton
    {
    }

    public class CheckBox : ToggleButton
    {
    }

    public class TextChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

    public class TextBox : Control
    {
        private string texto = "";

        public string Text
        {
            get { return texto; }
            set
            {
                texto = value ?? "";
                if (TextChanged != null) TextChanged(this, new TextChangedEventArgs());
            }
        }

        public bool IsReadOnly { get; set; }

        public int SelectionStart { get; set; }

        public int SelectionLength { get; set; }

        /// <summary>O trecho selecionado; atribuir troca a seleção pelo texto dado.</summary>
        public string SelectedText
        {
            get
            {
                int inicio = Math.Min(Math.Max(SelectionStart, 0), texto.Length);
                return texto.Substring(inicio, Math.Min(Math.Max(SelectionLength, 0), texto.Length - inicio));
            }
            set
            {
                int inicio = Math.Min(Math.Max(SelectionStart, 0), texto.Length);
                int tamanho = Math.Min(Math.Max(SelectionLength, 0), texto.Length - inicio);
                Text = texto.Substring(0, inicio) + (value ?? "") + texto.Substring(inicio + tamanho);
                SelectionStart = inicio;
                SelectionLength = (value ?? "").Length;
            }
        }

        public event TextChangedEventHandler TextChanged;

        public void SelectAll()
        {
            SelectionStart = 0;
            SelectionLength = texto.Length;
        }
    }

    public class PasswordBox : Control
    {
        private string senha = "";

        public string Password
        {
            get { return senha; }
            set
            {
                senha = value ?? "";
                if (PasswordChanged != null) PasswordChanged(this, new RoutedEventArgs());
            }
        }

        public event RoutedEventHandler PasswordChanged;
    }

    // O conteúdo do TextBlock no Silverlight são os Inlines; aqui, o texto corrido que o XAML põe entre as marcas.
    [ContentProperty("Text")]
    public class TextBlock : FrameworkElement
    {
        private string texto = "";

        public string Text
        {
            get { return texto; }
            set { texto = value ?? ""; }
        }

        public Brush Foreground { get; set; }

        public double FontSize { get; set; }

        public FontWeight FontWeight { get; set; }
    }

    [ContentProperty("Children")]
    public class Panel : FrameworkElement
    {
        public Panel()
        {
            Children = new UIElementCollection();
        }

        public UIElementCollection Children { get; private set; }
    }

    public class UIElementCollection : Collection<UIElement>
    {
    }

    public class Grid : Panel
    {
        /// <summary>Nada lê a posição de volta nem mede a grade: a coluna não é guardada.</summary>
        public static void SetColumn(UIElement elemento, int valor) { }
    }

    public class StackPanel : Panel
    {
        public Orientation Orientation { get; set; }
    }

    public enum Orientation
    {
        /// <summary>
        /// Silverlight also defines Vertical as 0, the StackPanel default; here a new StackPanel
        /// holds the unnamed value 0.
        /// </summary>
        Horizontal = 1
    }

    [ContentProperty("Child")]
    public class Border : FrameworkElement
    {
        public UIElement Child { get; set; }

        public Brush Background { get; set; }

        public Brush BorderBrush { get; set; }
    }

    public class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }
    }

    public class ScrollViewer : ContentControl
    {
        /// <summary>Nada é rolado: não há posição a voltar.</summary>
        public void ScrollToTop()
        {
        }
    }

    public class DatePicker : Control
    {
        private DateTime? data;

        /// <summary>A data escolhida; mudá-la dispara SelectedDateChanged.</summary>
        public DateTime? SelectedDate
        {
            get { return data; }
            set
            {
                if (data == value) return;
                data = value;
                if (SelectedDateChanged != null) SelectedDateChanged(this, new SelectionChangedEventArgs());
            }
        }

        public event EventHandler<SelectionChangedEventArgs> SelectedDateChanged;

        /// <summary>A data escolhida como texto (dd/MM/yyyy); um texto que não é data limpa a escolha.</summary>
        public string Text
        {
            // Silverlight formats with the current culture's short date pattern. Here the format
            // is fixed, while TryParse still follows the current culture.
            get { return SelectedDate.HasValue ? SelectedDate.Value.ToString("dd/MM/yyyy") : ""; }
            set
            {
                DateTime data;
                SelectedDate = DateTime.TryParse(value, out data) ? data : (DateTime?)null;
            }
        }
    }

    public class TimePicker : Control
    {
        public DateTime? Value { get; set; }
    }

    public delegate bool AutoCompleteFilterPredicate<T>(string search, T item);

    public class AutoCompleteBox : Control
    {
        private object selecionado;

        public string Text { get; set; }

        public System.Collections.IEnumerable ItemsSource { get; set; }

        public bool IsDropDownOpen { get; set; }

        public AutoCompleteFilterPredicate<object> ItemFilter { get; set; }

        public object SelectedItem
        {
            get { return selecionado; }
            set
            {
                if (Equals(selecionado, value)) return;
                selecionado = value;
                if (SelectionChanged != null)
                {
                    SelectionChanged(this, new SelectionChangedEventArgs());
                }
            }
        }

        public event SelectionChangedEventHandler SelectionChanged;
    }

    public class ProgressBar : Control
    {
        public ProgressBar()
        {
            Maximum = 100;
        }

        public double Maximum { get; set; }

        public double Value { get; set; }

        public bool IsIndeterminate { get; set; }
    }

    /// <summary>Navegador embutido: nada é mostrado; Navigate e NavigateToString avisam LoadCompleted.</summary>
    public class WebBrowser : FrameworkElement
    {
        public event System.Windows.Navigation.LoadCompletedEventHandler LoadCompleted;

        public void Navigate(Uri source)
        {
            if (LoadCompleted != null) LoadCompleted(this, new System.Windows.Navigation.NavigationEventArgs());
        }

        public void NavigateToString(string html)
        {
            if (LoadCompleted != null) LoadCompleted(this, new System.Windows.Navigation.NavigationEventArgs());
        }
    }
}
