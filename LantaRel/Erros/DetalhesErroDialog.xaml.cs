/*
 * A dialog that shows an error text: assigning Mensagem stores the string and at once copies it
 * into the txtMensagem text control, so the text is pushed directly rather than through a data
 * binding.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using DadosLib.Erros;

namespace LantaRel.Erros
{
    public sealed partial class DetalhesErroDialog : ContentDialog
    {
        public DetalhesErroDialog()
        {
            this.InitializeComponent();
        }

        private string mensagem;

        public string Mensagem
        {
            get { return mensagem; }

            set
            {
                mensagem = value;
                // txtMensagem is available once InitializeComponent has run in the constructor, so
                // this setter works on any constructed dialog, and a null value simply clears the
                // shown text.
                txtMensagem.Text = mensagem;
            }
        }

        private void ContentDialog_PrimaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
        {
        }

        private void ContentDialog_SecondaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
        {
        }
    }
}
