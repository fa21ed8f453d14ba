using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FentaNia.Helpers
{
    /// <summary>
    /// Walks a visual tree from a UIElementCollection and switches inputs between editable and
    /// read-only; acao true means editable and visible, false means read-only, disabled or
    /// collapsed.
    /// </summary>
    public class ManipulaEntradaDados
    {
        /// <summary>
        /// verifica se o objeto é de interesse ao vivo, caso seja recebe uma acao e realiza a mesma. Método de carga.
        /// </summary>
        /// <param name="crt">Coleção de UIElement, objeto que pode estar dentro de qualquer outro no estilo pintor de Xaml</param>
        /// <param name="acao">ação definida a ser tomada Ativar/Desativar</param>
        public static void AtivaDesativa(UIElementCollection crt, bool acao)
        {

            foreach (UIElement item in crt)
            {
                // The cast throws InvalidCastException if the collection holds a UIElement that is
                // not a FrameworkElement.
                FrameworkElement fe = (FrameworkElement)item;
                // An element with a non-null Tag whose Name contains "_h_" is only shown or
                // hidden, never enabled or descended into.
                if ((fe.Tag != null) && ((fe.Name ?? "").Contains("_h_")))
                {
                    item.Visibility = ((acao) ? (Visibility.Visible) : (Visibility.Collapsed));
                }
                else
                {
                    // Anything else goes to VerificaUI, which handles containers by recursion and
                    // inputs directly; unrecognised types are left unchanged.
                    VerificaUI(acao, item);
                }
            }
        }
        /// <summary>
        /// Recebe um Conteiner Visual é verifica se o mesmo deve ser considerado para tratamento de Ativa/Desativa pelos campos
        /// </summary>
        /// <param name="acao">bool determina se ativa ou desativa</param>
        /// <param name="item">Conteiner Visual</param>
        private static void VerificaUI(bool acao, object item)
        {
            //sabemos que o conteiner traz algum objeto a validar , Passo 1 verificar se o objeto é de interesse.
            if (item is Grid)
            {
                //verifica se o elemento é o principal
                Grid principal = item as Grid;
                // A Grid tagged "Hidden" is only shown or hidden as a whole, and its children are
                // not visited.
                if ((principal.Tag != null) && (principal.Tag.ToString().Equals("Hidden")))
                {
                    principal.Visibility = ((acao) ? (Visibility.Visible) : (Visibility.Collapsed));
                }
                else
                {
                    // A "_n_" in the Name, compared in lower case, excludes the container and
                    // everything inside it.
                    if (!(principal.Name ?? "").ToLower().Contains("_n_"))
                        AtivaDesativa(principal.Children, acao);
                }

            }
            else if (item is StackPanel)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!(((StackPanel)item).Name ?? "").ToLower().Contains("_n_"))
                    AtivaDesativa((item as StackPanel).Children, acao);

            }
            else if (item is ScrollViewer)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((ScrollViewer)item).Name ?? "").ToLower().Contains("_n_")))
                    AtivarDesativarContent(((ScrollViewer)item).Content, acao);

            }
            else if (item is Border)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((Border)item).Name ?? "").ToLower().Contains("_n_")))
                    AtivarDesativarContent((item as Border).Child, acao);

            }
            else if (item is Button)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((Button)item).Name ?? "").ToLower().Contains("_n_")))
                {
                    var button = (Button)item;
                    // Buttons are hidden rather than disabled, so in read-only mode they disappear
                    // from the layout.
                    button.Visibility = ((acao) ? (Visibility.Visible) : (Visibility.Collapsed));
                    // Button content is still visited, so inputs placed inside a button are
                    // switched too.
                    AtivarDesativarContent(((Button)item).Content, acao);
                }
            }
            else if (item is UserControl)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((UserControl)item).Name ?? "").ToLower().Contains("_n_")))
                    AtivarDesativarContent((item as UserControl).Content, acao);

            }
            else if (item is TabControl)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((TabControl)item).Name ?? "").ToLower().Contains("_n_")))
                    AtivarDesativarTabControl((item as TabControl), acao);

            }
            else if (item is TextBox)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((TextBox)item).Name ?? "").ToLower().Contains("_n_")))
                {
                    TextBox txb = item as TextBox;
                    // A TextBox with any Tag is left untouched, which lets a screen keep
                    // particular fields fixed.
                    if (txb.Tag == null)
                    {
                        txb.IsReadOnly = !acao;
                        // A null Background falls back to the control's default look, marking the
                        // field as read-only.
                        txb.Background = (acao) ? (new SolidColorBrush(Colors.White)) : (null);
                    }

                }
            }
            else if (item is ComboBox)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((ComboBox)item).Name ?? "").ToLower().Contains("_n_")))
                {
                    var cmb = item as ComboBox;
                    // As with TextBox, a non-null Tag keeps the ComboBox in its current state.
                    if (cmb.Tag == null)
                        cmb.IsEnabled = acao;
                }
            }
            else if (item is CheckBox)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((CheckBox)item).Name ?? "").ToLower().Contains("_n_")))
                {
                    var cb = ((CheckBox)item);
                    // CheckBox, DatePicker, TimePicker, AutoCompleteBox and RadioButton ignore
                    // Tag; only "_n_" in the Name excludes them.
                    cb.IsEnabled = acao;
                }
            }
            else if (item is DatePicker)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((DatePicker)item).Name ?? "").ToLower().Contains("_n_")))
                {
                    var cb = ((DatePicker)item);
                    cb.IsEnabled = acao;
                }
            }
            else if (item is TimePicker)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((TimePicker)item).Name ?? "").ToLower().Contains("_n_")))
                {
                    var cb = ((TimePicker)item);
                    cb.IsEnabled = acao;
                }
            }
            else if (item is AutoCompleteBox)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((AutoCompleteBox)item).Name ?? "").ToLower().Contains("_n_")))
                {
                    var cb = ((AutoCompleteBox)item);
                    cb.IsEnabled = acao;
                }
            }
            else if (item is RadioButton)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((RadioButton)item).Name ?? "").ToLower().Contains("_n_")))
                {
                    var cb = ((RadioButton)item);
                    cb.IsEnabled = acao;
                }
            }
            else if (item is HyperlinkButton)
            {
                //verifica se o field não está marcado para ser ignorado
                if (!((((HyperlinkButton)item).Name ?? "").ToLower().Contains("_n_")))
                {
                    var cb = ((HyperlinkButton)item);
                    cb.Visibility = ((acao) ? (Visibility.Visible) : (Visibility.Collapsed));
                }
            }
        }

        /// <summary>
        ///  percorre e verifica se tem algo de interesse dentro do Tabcontrol.
        /// </summary>
        /// <param name="tabControl"></param>
        /// <param name="acao"></param>
        private static void AtivarDesativarTabControl(TabControl tabControl, bool acao)
        {
            // The cast assumes every item is a TabItem; any other item type throws.
            foreach (TabItem item in tabControl.Items)
            {
                // Content of every tab is visited, not only the selected one, so hidden tabs
                // change state too.
                AtivarDesativarContent(item.Content, acao);
            }
        }

        /// <summary>
        /// recebe um Content e verifica se o mesmo deve ser considerado para tratamento de Ativa/Desativa pelos campos
        /// </summary>
        /// <param name="content">Content</param>
        /// <param name="acao">bool determina se ativa ou desativa</param>
        private static void AtivarDesativarContent(object content, bool acao)
        {
            // Content can be null or a non-UIElement; VerificaUI matches no branch then and does
            // nothing.
            VerificaUI(acao, content);

        }
    }
}
