// Substituto de controles do Silverlight Toolkit usados nas telas: Expander (conteúdo recolhível) e
// NumericUpDown (número com limites). Só guardam os valores; nada é desenhado.
namespace System.Windows.Controls
{
    public class Expander : ContentControl
    {
    }

    public class NumericUpDown : Control
    {
        private double valor;

        public NumericUpDown()
        {
            Maximum = 100;
        }

        public double Minimum { get; set; }

        public double Maximum { get; set; }

        /// <summary>O valor, sempre entre Minimum e Maximum.</summary>
        public double Value
        {
            get { return valor; }
            set { valor = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }
}
