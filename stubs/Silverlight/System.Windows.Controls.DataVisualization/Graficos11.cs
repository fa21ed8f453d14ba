// Substituto dos gráficos do Silverlight Toolkit (System.Windows.Controls.DataVisualization): TreeMap e os gráficos
// de Charting guardam as fontes de dados e os caminhos; nada é desenhado.
using System.Collections;
using System.Collections.ObjectModel;

namespace System.Windows.Controls.DataVisualization
{
    public class TreeMapItemDefinition
    {
        public string ValuePath { get; set; }

        public DataTemplate ItemTemplate { get; set; }
    }

    public class TreeMap : Control
    {
        public IEnumerable ItemsSource { get; set; }

        public TreeMapItemDefinition ItemDefinition { get; set; }
    }

    public class Title : ContentControl
    {
    }
}

namespace System.Windows.Controls.DataVisualization.Charting
{
    public class Series : Control
    {
        public object Title { get; set; }
    }

    public class DataPointSeries : Series
    {
        public IEnumerable ItemsSource { get; set; }

        public string IndependentValuePath { get; set; }

        public string DependentValuePath { get; set; }

        public bool IsSelectionEnabled { get; set; }

        public object SelectedItem { get; set; }
    }

    public class PieSeries : DataPointSeries
    {
    }

    public class ColumnSeries : DataPointSeries
    {
    }

    public class BarSeries : DataPointSeries
    {
    }

    public class LineSeries : DataPointSeries
    {
    }

    public class Chart : Control
    {
        public Chart()
        {
            Series = new Collection<Series>();
        }

        public object Title { get; set; }

        public Collection<Series> Series { get; private set; }
    }
}
