// Substituto das colunas e linhas da Grid do Silverlight 5: a definição de coluna guarda o nome e a largura; nada é
// medido nem desenhado.
namespace System.Windows.Controls
{
    public class ColumnDefinition : DependencyObject
    {
        public string Name { get; set; }

        public GridLength Width { get; set; }
    }

    public class RowDefinition : DependencyObject
    {
    }
}
