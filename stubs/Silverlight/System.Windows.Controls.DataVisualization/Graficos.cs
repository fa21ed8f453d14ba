// Substituto dos gráficos do Silverlight Toolkit (System.Windows.Controls.DataVisualization): TreeMap guarda a fonte
// de dados; Charting só existe como namespace (o PDVPage o importa); nada é desenhado.
using System.Collections;

namespace System.Windows.Controls.DataVisualization
{
    public class TreeMapItemDefinition
    {
    }

    public class TreeMap : Control
    {
        public IEnumerable ItemsSource { get; set; }
    }
}

namespace System.Windows.Controls.DataVisualization.Charting
{
    public class Chart : Control
    {
    }
}
