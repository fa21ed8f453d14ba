// Substituto de System.Windows.Data.CollectionViewSource do Silverlight 5: a fonte e a sua vista (com o item atual).
using System.Collections;

namespace System.Windows.Data
{
    public class CollectionViewSource : DependencyObject
    {
        private object source;
        private System.ComponentModel.ICollectionView view;

        public object Source
        {
            get { return source; }
            set
            {
                source = value;
                view = value as IEnumerable == null ? null : new System.ComponentModel.VistaColecao((IEnumerable)value);
            }
        }

        /// <summary>A vista da fonte, com o item atual (a mesma enquanto a fonte não muda).</summary>
        public System.ComponentModel.ICollectionView View { get { return view; } }
    }
}
