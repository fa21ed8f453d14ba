using DadosLib.MyModels;
using Windows.UI.Xaml.Controls;

namespace LantaRel.Erros
{
    /// <summary>
    /// Aviso de erro; o botão secundário (DETALHES) pede a aba com o texto completo do erro.
    /// </summary>
    public sealed partial class ErroServicoDialog : ContentDialog
    {
        /// <summary>
        /// Dialog body; ErroServicoDado fills both texts at once.
        /// </summary>
        public ErroServicoDialog()
        {
            this.InitializeComponent();
        }

        public string TituloMensagem
        {
            get { return txtTitulo.Text; }
            // Null becomes "", so the getter hands back "" instead of null.
            set { txtTitulo.Text = value ?? ""; }
        }

        public string MensagemErro
        {
            get { return txtMensagem.Text; }
            set { txtMensagem.Text = value ?? ""; }
        }

        private ErroServicoDado erroServicoDado;

        public ErroServicoDado ErroServicoDado
        {
            get { return erroServicoDado; }
            // Value must not be null; titulo is read from it directly.
            set
            {
                erroServicoDado = value;
                TituloMensagem = value.titulo;
                MensagemErro = value.mensagem;
            }
        }
    }
}
