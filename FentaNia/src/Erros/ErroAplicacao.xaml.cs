/*
 * Modal child window that shows an error title, a message and optional technical text, and refuses
 * to close until the user picks one of two buttons. AtualizaMensagem fills the text boxes, and the
 * Closing handler cancels every close while podeFechar is false. button1 asks for confirmation,
 * closes the current tab through GerenciaAbas and then allows closing. button2 just allows
 * closing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Abas;

namespace FentaNia.Erros
{
    public partial class ErroAplicacao : ChildWindow
    {
        private TextBox tbTitulo;
        private TextBox tbMensagem;

        public TextBox TbTitulo
        {
            get { return textBoxTitulo; }
            set { tbTitulo = value; }
        }

        public TextBox TbMensagem
        {
            get { return textBoxMensagem; }
            set { tbMensagem = value; }
        }

        public void AtualizaMensagem(String titulo, String mensagem)
        {
            textBoxTitulo.Text = titulo;
            textBoxMensagem.Text = mensagem;
        }

        /// <summary>
        /// Works like the two-argument overload but also fills the technical-message box.
        /// </summary>
        public void AtualizaMensagem(String titulo, String mensagem, String mensagemTecnica)
        {
            textBoxTitulo.Text = titulo;
            textBoxMensagem.Text = mensagem;
            textBoxMsgTec.Text = mensagemTecnica;
        }

        public ErroAplicacao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only button1_Click and button2_Click set this, just before calling Close(); while it is
        /// false, ChildWindow_Closing cancels the close.
        /// </summary>
        private bool podeFechar = false;

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ChildWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(!podeFechar) e.Cancel = true;
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Choosing Cancel returns before the tab is closed or the flag is set, so the window
            // stays open.
            if (MessageBox.Show("AO TENTAR SE RECUPERAR DESTE ERRO A ABA/TELA ATUAL SERÁ FECHADA E OS DADOS NÃO SALVOS SERÃO PERDIDOS\n\nContinuar ?", "ATENÇÃO !!!", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

            GerenciaAbas.ObtemGerenciaAbas().FecharAba();

            podeFechar = true;

            this.Close();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            podeFechar = true;
            this.Close();
        }
    }
}
