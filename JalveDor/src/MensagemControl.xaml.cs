/*
 * Shows one line of message text and advances a step counter that listeners follow through
 * PropertyChanged. Setting Mensagem or Mensagem5Segundos puts the text in textBlockMensagem and
 * starts a one-shot System.Threading.Timer that fires after 1 ms or 5000 ms. The timer callback
 * runs on a pool thread, so it moves to the UI thread with Dispatcher.BeginInvoke before calling
 * Continua. Continua adds one to Atual and each Iniciar overload resets it to 0; all of them then
 * raise the notification named "mensagemExibida". An empty text collapses the control and sets
 * Tipo to NadaAFazer.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace JalveDor
{
    public partial class MensagemControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the latest one-shot timer so that it stays reachable until its callback runs; each
        /// new message replaces this reference.
        /// </summary>
        private Timer tempo;
        private object sender;
        private TipoMensagem tipo;
        private string mensagem;
        private string mensagem5Segundos;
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

        public object Sender
        {
            get { return sender; }
            set { sender = value; }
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
                    this.Margin = new Thickness(0.0);
                    this.Visibility = Visibility.Visible;
                    textBlockMensagem.Text = mensagem;

                    // A due time of 1 ms with period Timeout.Infinite makes the timer fire once,
                    // almost at once, so Continua runs on a dispatcher turn after the text is
                    // shown.
                    tempo = new Timer(RetornoTimerMensagem, null, 1, System.Threading.Timeout.Infinite);
                }
            }
        }

        public string Mensagem5Segundos
        {
            get { return mensagem5Segundos; }
            // Unlike Mensagem, this setter changes neither Visibility nor Margin and does not
            // collapse on empty text; it only replaces the text and schedules Continua 5000 ms
            // later.
            set
            {
                mensagem5Segundos = value;
                mensagem = mensagem5Segundos;
                textBlockMensagem.Text = mensagem5Segundos;
                tempo = new Timer(RetornoTimerMensagem, null, 5000, System.Threading.Timeout.Infinite);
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

        public void Iniciar()
        {
            this.Atual = 0;            
            OnPropertyChanged("mensagemExibida");
        }

        public void Iniciar(TipoMensagem tipo)
        {
            this.Tipo = tipo;
            this.Atual = 0;
            OnPropertyChanged("mensagemExibida");
        }

        public void Iniciar(TipoMensagem tipo, object sender)
        {
            this.Tipo = tipo;
            this.Atual = 0;
            this.Sender = sender;
            OnPropertyChanged("mensagemExibida");
        }

        public MensagemControl()
        {
            InitializeComponent();

            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {
                this.Visibility = Visibility.Collapsed;
            }
        }
                
        /// <summary>
        /// Only stores the text in the field: nothing is shown, no timer starts and no notification
        /// is raised.
        /// </summary>
        public void ExibeMensagemGenerica(string mensagem)
        {
            this.mensagem = mensagem;
        }

        /// <summary>
        /// Uses the same show-or-collapse rules as the Mensagem setter, but leaves the mensagem
        /// field unchanged and starts no timer, so Continua is not called.
        /// </summary>
        public void ExibirMensagemAgora(string mensagem)
        {
            if (String.IsNullOrEmpty(mensagem))
            {
                this.Visibility = Visibility.Collapsed;
                Atual = 0;
                this.Tipo = TipoMensagem.NadaAFazer;
            }
            else
            {
                this.Margin = new Thickness(0.0);
                this.Visibility = Visibility.Visible;
            }

            textBlockMensagem.Text = mensagem; 
        }
    }
}
