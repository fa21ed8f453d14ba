// Substituto das colunas e linhas da Grid do Silverlight 5 e das propriedades anexadas Grid.Row/Column: as
// definições guardam o tamanho; a posição de cada elemento fica guardada por elemento; nada é medido nem desenhado.
using System.Runtime.CompilerServices;

namespace System.Windows.Controls
{
    public class ColumnDefinition : DependencyObject
    {
        public ColumnDefinition()
        {
            Width = new GridLength(1, GridUnitType.Star);
        }

        public string Name { get; set; }

        public GridLength Width { get; set; }
    }

    public class RowDefinition : DependencyObject
    {
        public RowDefinition()
        {
            Height = new GridLength(1, GridUnitType.Star);
        }

        public string Name { get; set; }

        public GridLength Height { get; set; }
    }

    /// <summary>A posição de um elemento na grade (Grid.Row, Grid.Column e as extensões).</summary>
    public static class PosicaoGrade
    {
        internal class Posicao
        {
            public int Linha;
            public int Coluna;
            public int Linhas = 1;
            public int Colunas = 1;
        }

        private static readonly ConditionalWeakTable<UIElement, Posicao> posicoes = new ConditionalWeakTable<UIElement, Posicao>();

        internal static Posicao De(UIElement elemento)
        {
            return posicoes.GetValue(elemento, e => new Posicao());
        }
    }
}
