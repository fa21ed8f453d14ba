// Substituto de System.Windows.Controls.ChildWindow do SDK do Silverlight 5: Show marca a janela como aberta e a põe
// na árvore (Loaded nos filhos nomeados e nela), depois que o código que a mostrou termina; ela só fecha quando o
// código chama Close ou define DialogResult, e então dispara Closing (que pode cancelar) e Closed.
// Abertas lista as janelas abertas (as que o Silverlight mostra sobre o visual raiz).
using System.Collections.Generic;
using System.ComponentModel;

namespace System.Windows.Controls
{
    public class ChildWindow : ContentControl
    {
        private static readonly List<ChildWindow> abertas = new List<ChildWindow>();
        private bool? resultado;

        public static IList<ChildWindow> Abertas
        {
            get { return abertas.AsReadOnly(); }
        }

        public object Title { get; set; }

        public bool? DialogResult
        {
            get { return resultado; }
            set
            {
                resultado = value;
                Close();
            }
        }

        public event EventHandler Closed;

        public event EventHandler<CancelEventArgs> Closing;

        public void Show()
        {
            if (!abertas.Contains(this)) abertas.Add(this);
            Dispatcher.BeginInvoke(PoeNaArvore);
        }

        public void Close()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (Closing != null) Closing(this, e);
            if (e.Cancel) return;
            abertas.Remove(this);
            if (Closed != null) Closed(this, EventArgs.Empty);
        }
    }
}
