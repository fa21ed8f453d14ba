// Substituto das colunas do DataGrid do SDK do Silverlight 5 (DataGridColumn, DataGridTextColumn, DataGridCheckBoxColumn,
// DataGridTemplateColumn): guardam cabeçalho, visibilidade e modelos; nada é desenhado.
namespace System.Windows.Controls
{
    public abstract class DataGridColumn : DependencyObject
    {
        protected DataGridColumn()
        {
            Visibility = Visibility.Visible;
        }

        public object Header { get; set; }

        public bool IsReadOnly { get; set; }

        public Visibility Visibility { get; set; }

        public string SortMemberPath { get; set; }

        public int DisplayIndex { get; set; }
    }

    public abstract class DataGridBoundColumn : DataGridColumn
    {
    }

    public class DataGridTextColumn : DataGridBoundColumn
    {
    }

    public class DataGridCheckBoxColumn : DataGridBoundColumn
    {
    }

    public class DataGridTemplateColumn : DataGridColumn
    {
        public DataTemplate CellTemplate { get; set; }

        public DataTemplate CellEditingTemplate { get; set; }
    }
}
