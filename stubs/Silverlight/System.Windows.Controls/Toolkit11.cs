// Substituto de controles do Silverlight Toolkit usados nas telas: Expander (cabeçalho e conteúdo recolhível) e
// NumericUpDown (número com limites). Só guardam os valores; nada é desenhado.
namespace System.Windows.Controls
{
    public class Expander : ContentControl
    {
        private bool expandido;

        public object Header { get; set; }

        public bool IsExpanded
        {
            get { return expandido; }
            set
            {
                if (expandido == value) return;
                expandido = value;
                RoutedEventHandler evento = value ? Expanded : Collapsed;
                if (evento != null) evento(this, new RoutedEventArgs { OriginalSource = this });
            }
        }

        public event RoutedEventHandler Expanded;

        public event RoutedEventHandler Collapsed;
    }

    public class RoutedPropertyChangedEventArgs<T> : RoutedEventArgs
    {
        public RoutedPropertyChangedEventArgs(T oldValue, T newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public T OldValue { get; private set; }

        public T NewValue { get; private set; }
    }

    public delegate void RoutedPropertyChangedEventHandler<T>(object sender, RoutedPropertyChangedEventArgs<T> e);

    public class NumericUpDown : Control
    {
        private double valor;

        public NumericUpDown()
        {
            Maximum = 100;
            Increment = 1;
        }

        public double Minimum { get; set; }

        public double Maximum { get; set; }

        public double Increment { get; set; }

        public int DecimalPlaces { get; set; }

        /// <summary>O valor, sempre entre Minimum e Maximum.</summary>
        public double Value
        {
            get { return valor; }
            set
            {
                double novo = Math.Max(Minimum, Math.Min(Maximum, value));
                if (novo == valor) return;
                double antigo = valor;
                valor = novo;
                if (ValueChanged != null) ValueChanged(this, new RoutedPropertyChangedEventArgs<double>(antigo, novo));
            }
        }

        public event RoutedPropertyChangedEventHandler<double> ValueChanged;
    }
}
