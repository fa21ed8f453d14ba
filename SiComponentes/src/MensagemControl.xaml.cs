using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes
{
    /// <summary>
    /// Aviso de trabalho em passos das telas (carregar ou autorizar a nota...): Iniciar(tipo) começa no passo 0 e
    /// avisa "mensagemExibida"; a tela lê Tipo e Atual e, ao mostrar o texto em Mensagem, o passo seguinte é avisado
    /// logo depois, quando o texto já está na tela. Mensagem vazia esconde o aviso e volta a NadaAFazer.
    /// </summary>
    public partial class MensagemControl : UserControl, INotifyPropertyChanged
    {
        private Timer tempo;
        private TipoMensagem tipo;
        private string mensagem;
        private int atual;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public TipoMensagem Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public string Mensagem
        {
            get { return mensagem; }
            set
            {
                mensagem = value;
                if (String.IsNullOrEmpty(mensagem))
                {
                    this.Visibility = Visibility.Collapsed;
                    Atual = 0;
                    this.Tipo = TipoMensagem.NadaAFazer;
                }
                else
                {
                    this.Visibility = Visibility.Visible;
                    textBlockMensagem.Text = mensagem;

                    tempo = new Timer(RetornoTimerMensagem, null, 1, System.Threading.Timeout.Infinite);
                }
            }
        }

        public int Atual
        {
            get { return atual; }
            set { atual = value; }
        }

        private void RetornoTimerMensagem(object state)
        {
            Dispatcher.BeginInvoke(Continua);
        }

        public void Continua()
        {
            this.Atual++;
            OnPropertyChanged("mensagemExibida");
        }

        public void Iniciar(TipoMensagem tipo)
        {
            this.Tipo = tipo;
            this.Atual = 0;
            OnPropertyChanged("mensagemExibida");
        }

        public MensagemControl()
        {
            InitializeComponent();

            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                this.Visibility = Visibility.Collapsed;
            }
        }
    }
}
