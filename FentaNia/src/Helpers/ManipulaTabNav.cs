using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace FentaNia.Helpers
{
    public class ManipulaTabNav
    {
        public static void Navegar(Control Anterior, Control Proximo, KeyEventArgs e)
        {
            // o pressionar do botão faz com que o controle anterior ou proximo receba o foco.
            switch (e.Key)
            {
                // Enter moves focus forward and Escape moves it back; any other key is ignored,
                // and a null target does nothing.
                case Key.Enter:
                    if (Proximo == null)
                        return;
                    Proximo.Focus();
                    break;
                case Key.Escape:
                    if (Anterior == null)
                        return;
                    Anterior.Focus();
                    break;
                default:

                    break;
            }
        }

        public enum acao { anterior, proximo };
        /// <summary>
        /// These statics carry the search state through the recursion, so the class supports only
        /// one search at a time and is not thread-safe.
        /// </summary>
        private static acao acaoPedida;
        private static int posicaoAtual;
        private static object ultimo;
        private static bool encontrado;
        /// <summary>
        /// permite ir na Ui até o anterior ao atual e definir
        /// anterior direto como foco
        /// próximo seria o seguinte ao atual , então temos de achar o próximo
        /// </summary>
        /// <param name="crt"></param>
        /// <param name="acao"></param>
        public static void ProximoAnteriorControle(UIElementCollection crt, acao acao)
        {
            // Without a focused TextBox, posicaoAtual keeps the value from the previous call.
            acaoPedida = acao;
            ultimo = null;
            encontrado = false;
            var focoAtual = FocusManager.GetFocusedElement();
            if (focoAtual is TextBox)
            {
                posicaoAtual = (focoAtual as TextBox).TabIndex;
            }
            //seleciona todos os TextBox até achar aquele que é perto do Focado
            foreach (UIElement item in crt)
            {
                // Tree order matters: anterior picks the last lower-TabIndex TextBox met before
                // the current one, not the one with the largest lower TabIndex.
                VerificaUI(item);
            }

        }


        private static void PercorreColecao(UIElementCollection crt)
        {
            foreach (UIElement item in crt)
            {
                VerificaUI(item);
            }
        }

        private static void VerificaUI(object item)
        {
            if (item is Grid)
            {
                PercorreColecao((item as Grid).Children);
            }
            else if (item is StackPanel)
            {
                PercorreColecao((item as StackPanel).Children);
            }
            else if (item is ScrollViewer)
            {
                PercorreContent(((ScrollViewer)item).Content);
            }
            else if (item is Button)
            {
                PercorreContent(((Button)item).Content);
            }
            else if (item is Border)
            {
                PercorreContent((item as Border).Child);
            }
            else if (item is UserControl)
            {
                PercorreContent((item as UserControl).Content);
            }
            else if (item is TabControl)
            {
                PercorreTabControl((item as TabControl));
            }
            else if (item is TextBox)
            {
                TextBox tbxAtual = item as TextBox;
                // Only tab stops count; a TextBox with IsTabStop false is skipped in every branch.
                if ((tbxAtual.IsTabStop) && (tbxAtual.TabIndex < posicaoAtual))
                {
                    // ultimo is cleared at the start of each call, so only a candidate from this
                    // call can be focused here.
                    ultimo = item;
                }
                else if ((tbxAtual.IsTabStop) && (tbxAtual.TabIndex == posicaoAtual))
                {
                    if (acaoPedida == acao.anterior)
                    {
                        var anterior = ultimo as TextBox;
                        if (anterior != null)
                            anterior.Focus();
                    }
                }
                else if ((tbxAtual.IsTabStop) && (tbxAtual.TabIndex > posicaoAtual))
                {
                    // Only the first TextBox in tree order with a higher TabIndex takes focus.
                    // For example, with current index 2 and fields 3 and 5, focus ends on 3.
                    if ((acaoPedida == acao.proximo) && !encontrado)
                    {
                        (item as TextBox).Focus();
                        encontrado = true;
                    }
                }
            }
        }


        /// <summary>
        ///  percorre e verifica se tem algo de interesse dentro do Tabcontrol.
        /// </summary>
        /// <param name="tabControl"></param>
        public static void PercorreTabControl(TabControl tabControl)
        {
            foreach (TabItem item in tabControl.Items)
            {
                PercorreContent(item.Content);
            }
        }

        /// <summary>
        /// recebe um Content e verifica se o mesmo deve ser considerado para tratamento
        /// </summary>
        /// <param name="content">Content</param>
        public static void PercorreContent(object content)
        {
            VerificaUI(content);

        }
    }
}
