using Windows.UI.Xaml.Controls;

namespace LantaRel.Erros
{
    /// <summary>
    /// Aba "Detalhes Erro" com o texto completo da exceção.
    /// </summary>
    public sealed partial class DetalhesErroPage : Page
    {
        public DetalhesErroPage()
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
                txtMensagem.Text = mensagem ?? "";
            }
        }
    }
}
