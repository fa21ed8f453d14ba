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

        public Visibility Visibility { get; set; }

        public string SortMemberPath { get; set; }

        public DataGridLength Width { get; set; }

        private readonly System.Collections.Generic.Dictionary<object, FrameworkElement> celulas =
            new System.Collections.Generic.Dictionary<object, FrameworkElement>();

        /// <summary>
        /// O elemento da célula desta coluna na linha (ou para o item) dado: o mesmo elemento a cada chamada. A coluna de
        /// marcar dá um CheckBox; as outras (o modelo não é instanciado) um TextBlock.
        /// </summary>
        public FrameworkElement GetCellContent(object dataItemOuLinha)
        {
            if (dataItemOuLinha == null) return null;
            FrameworkElement celula;
            if (!celulas.TryGetValue(dataItemOuLinha, out celula))
            {
                celula = CriaCelula();
                FrameworkElement linha = dataItemOuLinha as FrameworkElement;
                celula.DataContext = linha != null ? linha.DataContext : dataItemOuLinha;
                celulas[dataItemOuLinha] = celula;
            }
            return celula;
        }

        protected virtual FrameworkElement CriaCelula()
        {
            return new TextBlock();
        }
    }

    public abstract class DataGridBoundColumn : DataGridColumn
    {
    }

    public class DataGridTextColumn : DataGridBoundColumn
    {
    }

    public class DataGridCheckBoxColumn : DataGridBoundColumn
    {
        protected override FrameworkElement CriaCelula()
        {
            return new CheckBox();
        }
    }

    public class DataGridTemplateColumn : DataGridColumn
    {
        public DataTemplate CellTemplate { get; set; }
    }
}
