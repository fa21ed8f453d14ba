using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DraleRio.Models;

namespace JalveDor.SiTef
{
    /// <summary>
    /// Janela da transação SiTef: conduz o diálogo interativo do SiTefControl. Cada passo que pede continuação roda no
    /// próximo ciclo do temporizador, nunca dentro do aviso do passo anterior (o SiTefControl recusa uma continuação
    /// enquanto a anterior não termina). Fecha com DialogResult true quando a transação termina, false quando ela
    /// falha ou é cancelada.
    /// </summary>
    public partial class SiTefWindow : ChildWindow
    {
        private readonly DispatcherTimer temporizador;
        private bool continuar;

        public MensagemControl MensagemCrt { get; set; }

        public int CupomFiscal
        {
            get { return siTefControl1.CupomFiscal; }
        }

        public SITEF SitefCurrent { get; set; }

        public SiTefWindow()
        {
            InitializeComponent();
            temporizador = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(100) };
            temporizador.Tick += temporizador_Tick;
            this.Closed += SiTefWindow_Closed;
        }

        /// <summary>
        /// Abre a janela e inicia a transação: tipo é a função do SiTef, coo o cupom fiscal a que ela pertence.
        /// </summary>
        public static SiTefWindow ChamarSiTef(int tipo, decimal valor, DateTime data, int coo, string operador, int parcelas, string parametros)
        {
            var tela = new SiTefWindow();
            tela.siTefControl1.TipoTransacao = tipo;
            tela.siTefControl1.ValorTransacao = valor;
            tela.siTefControl1.DataFiscal = data;
            tela.siTefControl1.CupomFiscal = coo;
            tela.siTefControl1.Operador = operador;
            tela.siTefControl1.Parcelas = parcelas;
            tela.siTefControl1.ParametrosRestricaoTransacao = parametros;
            tela.Show();
            tela.temporizador.Start();
            tela.siTefControl1.ExecutaSiTef();
            return tela;
        }

        private void temporizador_Tick(object sender, EventArgs e)
        {
            if (continuar)
            {
                continuar = false;
                siTefControl1.Continua();
            }
        }

        private void SiTefWindow_Closed(object sender, EventArgs e)
        {
            temporizador.Stop();
            // A janela fechou: a guarda de continuação do SiTefControl (recurso "Continue"), que um passo à espera do
            // operador ainda segura, é liberada para a próxima transação.
            if (Application.Current.Resources.Contains("Continue"))
            {
                Application.Current.Resources.Remove("Continue");
            }
        }

        private void Exibe(UIElement controle)
        {
            siTefControl1.sitefMenuControl1.Visibility = controle == siTefControl1.sitefMenuControl1 ? Visibility.Visible : Visibility.Collapsed;
            siTefControl1.siTefQuery1.Visibility = controle == siTefControl1.siTefQuery1 ? Visibility.Visible : Visibility.Collapsed;
            siTefControl1.siTefChequeControl1.Visibility = controle == siTefControl1.siTefChequeControl1 ? Visibility.Visible : Visibility.Collapsed;
            siTefControl1.siTefProcControl1.Visibility = controle == siTefControl1.siTefProcControl1 ? Visibility.Visible : Visibility.Collapsed;
            siTefControl1.gridBotoes.Visibility = controle != null && controle != siTefControl1.siTefProcControl1 ? Visibility.Visible : Visibility.Collapsed;
        }

        private void siTefControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "continua":
                case "msg":
                    continuar = true;
                    break;
                case "pinpad":
                    Exibe(siTefControl1.siTefProcControl1);
                    continuar = true;
                    break;
                case "pinpadCancela":
                    siTefControl1.siTefProcControl1.Cancelar = false;
                    Exibe(null);
                    siTefControl1.gridBotoes.Visibility = Visibility.Visible;
                    siTefControl1.AcaoCancelar();
                    break;
                case "limpaTela":
                    Exibe(null);
                    break;
                case "menu":
                    Exibe(siTefControl1.sitefMenuControl1);
                    break;
                case "query":
                    Exibe(siTefControl1.siTefQuery1);
                    break;
                case "chequeQuery":
                    Exibe(siTefControl1.siTefChequeControl1);
                    break;
                case "sucesso":
                    SitefCurrent = siTefControl1.SitefCurrent;
                    this.DialogResult = true;
                    break;
                case "erro":
                    this.DialogResult = false;
                    break;
            }
        }
    }
}
