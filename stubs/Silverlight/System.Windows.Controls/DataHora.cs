// Substituto dos controles de data e hora do Silverlight 5 SDK/Toolkit que faltavam: Calendar (SDK) e TimeUpDown
// (Toolkit). Guardam o valor escolhido; nada é desenhado.
namespace System.Windows.Controls
{
    public class Calendar : Control
    {
        public DateTime? SelectedDate { get; set; }
    }

    public class TimeUpDown : Control
    {
        public DateTime? Value { get; set; }
    }
}
