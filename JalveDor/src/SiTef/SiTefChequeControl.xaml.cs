using System.ComponentModel;
using System.Windows.Controls;

namespace JalveDor.SiTef
{
    /// <summary>
    /// Leitura do cheque pedida pelo SiTef (comando 31): os dados do cheque digitados ou lidos pela leitora entram na
    /// caixa. Avisa "resposta" com a leitura válida e "erro" com MensagemErro quando ela é mais curta que o pedido.
    /// </summary>
    public partial class SiTefChequeControl : UserControl, INotifyPropertyChanged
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
                textBoxCheque.Text = "";
            }
        }

        public int Co { get; set; }
        public int TipoCampo { get; set; }
        public short TamanhoMinimo { get; set; }
        public string Resposta { get; set; }
        public string MensagemErro { get; set; }

        public SiTefChequeControl()
        {
            InitializeComponent();
        }

        private void textBoxCheque_TextChanged(object sender, TextChangedEventArgs e)
        {
            string texto = textBoxCheque.Text ?? "";
            if (texto.Length < TamanhoMinimo)
            {
                MensagemErro = "Leitura do cheque incompleta: mínimo de " + TamanhoMinimo + " caractere(s)";
                OnPropertyChanged("erro");
                return;
            }
            Resposta = texto;
            OnPropertyChanged("resposta");
        }
    }
}
