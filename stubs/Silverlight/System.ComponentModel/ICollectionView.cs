// Substituto de System.ComponentModel.ICollectionView do Silverlight 5 (a vista de uma coleção com item atual, a de
// CollectionViewSource.View) e da vista simples que o Silverlight cria sobre uma lista.
using System.Collections;
using System.Linq;

namespace System.ComponentModel
{
    public interface ICollectionView : IEnumerable
    {
        object CurrentItem { get; }

        bool MoveCurrentTo(object item);

        bool MoveCurrentToLast();

        bool MoveCurrentToNext();

        bool MoveCurrentToPrevious();
    }

    /// <summary>
    /// A vista sobre uma coleção: percorre a coleção como ela está e guarda a posição do item atual (o primeiro,
    /// quando há itens).
    /// </summary>
    internal sealed class VistaColecao : ICollectionView
    {
        private readonly IEnumerable fonte;
        private int posicao;

        internal VistaColecao(IEnumerable fonte)
        {
            this.fonte = fonte ?? new object[0];
            posicao = Itens().Count > 0 ? 0 : -1;
        }

        private System.Collections.Generic.List<object> Itens()
        {
            return fonte.Cast<object>().ToList();
        }

        public object CurrentItem
        {
            get
            {
                var itens = Itens();
                return posicao >= 0 && posicao < itens.Count ? itens[posicao] : null;
            }
        }

        public bool MoveCurrentTo(object item)
        {
            return MoveCurrentToPosition(Itens().IndexOf(item));
        }

        public bool MoveCurrentToLast()
        {
            return MoveCurrentToPosition(Itens().Count - 1);
        }

        public bool MoveCurrentToNext()
        {
            return MoveCurrentToPosition(Math.Min(posicao + 1, Itens().Count));
        }

        public bool MoveCurrentToPrevious()
        {
            return MoveCurrentToPosition(Math.Max(posicao - 1, -1));
        }

        public bool MoveCurrentToPosition(int position)
        {
            int total = Itens().Count;
            if (position < -1 || position > total)
            {
                throw new ArgumentOutOfRangeException("position");
            }
            posicao = position;
            return posicao >= 0 && posicao < total;
        }

        public IEnumerator GetEnumerator()
        {
            return fonte.GetEnumerator();
        }
    }
}
