/*
 * Validates every edit of the answer box and reports the outcome only through PropertyChanged
 * names, so a host listens for those names instead of polling properties. Setting Titulo resets
 * the box to ValorDefault and then clears it, so ValorDefault must be set before the title of the
 * question it belongs to.
 */
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;

namespace JalveDor.SiTef
{
    /// <summary>
    /// Pergunta do SiTef ao operador (comandos 30 e 34): mostra o título, recebe a resposta e a confere com os tamanhos
    /// pedidos. Avisa "resposta" com a resposta válida, "erro" com MensagemErro, e "avancar"/"voltar" pelo Enter e
    /// pelo Esc.
    /// </summary>
    public partial class SiTefQuery : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private string titulo;
        public string Titulo
        {
            get { return titulo; }
            set
            {
                titulo = value;
                siTefTituloControl1.Titulo = titulo;
                // Assigning Text fires TextChanged, so each new title immediately validates the
                // default or empty box and can raise "erro" when TamanhoMinimo is above zero.
                textBoxResposta.Text = valorDefault ?? "";
                // Cleared so the default applies to one question only.
                valorDefault = null;
            }
        }

        private string valorDefault;
        /// <summary>
        /// Resposta sugerida; aparece na caixa quando o título da próxima pergunta chega.
        /// </summary>
        public string ValorDefault
        {
            get { return valorDefault; }
            set { valorDefault = value; }
        }

        public int Co { get; set; }
        public int TipoCampo { get; set; }
        public short TamanhoMinimo { get; set; }
        public short TamanhoMaximo { get; set; }
        public string Resposta { get; set; }
        public string MensagemErro { get; set; }

        public SiTefQuery()
        {
            InitializeComponent();
        }

        private void textBoxResposta_TextChanged(object sender, TextChangedEventArgs e)
        {
            // With TamanhoMinimo 4 and TamanhoMaximo 6, "123" raises "erro", "1234" sets Resposta
            // and raises "resposta", and "1234567" raises "erro".
            string texto = textBoxResposta.Text ?? "";
            if (texto.Length < TamanhoMinimo)
            {
                MensagemErro = "Informe no mínimo " + TamanhoMinimo + " caractere(s)";
                OnPropertyChanged("erro");
                // On a failed check Resposta keeps the last valid text.
                return;
            }
            // A TamanhoMaximo of zero or less means no upper limit.
            if (TamanhoMaximo > 0 && texto.Length > TamanhoMaximo)
            {
                MensagemErro = "Informe no máximo " + TamanhoMaximo + " caractere(s)";
                OnPropertyChanged("erro");
                return;
            }
            Resposta = texto;
            OnPropertyChanged("resposta");
        }

        private void textBoxResposta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Escape raise their notices without checking the text, so the host decides
            // what to do with the current Resposta.
            switch (e.Key)
            {
                case Key.Enter:
                    OnPropertyChanged("avancar");
                    break;
                case Key.Escape:
                    OnPropertyChanged("voltar");
                    break;
            }
        }
    }
}
