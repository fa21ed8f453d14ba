/*
 * Shows the current company and, on a permitted click, derives a four-digit release code from
 * today's month and day, the typed code and the company's numeric NFe code. The company is read
 * once in the constructor and reused by the click handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Autenticacao.Liberacao
{
    public partial class LiberacaoControl : UserControl
    {
        private DraleRio.Models.Empresas empresaCurrent = null;

        public LiberacaoControl()
        {
            InitializeComponent();

            // Read only here, so a company change later is not seen by this control.
            empresaCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            if (empresaCurrent == null)
            {
                labelEmp.Content = "Empresa não definida";
                border1.Visibility = Visibility.Collapsed;
            }
            else
            {
                border1.Visibility = Visibility.Visible;
                if ( empresaCurrent.Pessoa != null )
                {
                    labelEmp.Content = empresaCurrent.Pessoa.nome;
                    // Zero-padded to four digits, so 7 shows as 0007.
                    labelNumIdent.Content = empresaCurrent.codigoNumericoNFe.ToString("0000");
                }
            }
        }

        private void buttonLiberar_Click(object sender, RoutedEventArgs e)
        {
            // Without permission the click does nothing and shows no message.
            if ( ! Autenticacao.Permissao.Permissao.VerificarPermissao((int)EnumAutenticacao.TipoPaginas.PreLiberacao,(int)EnumAutenticacao.TipoAcesso.ChmapoLiberar) )
            {
                return;
            }

            try
            {
                String liberacao;
                int mes = DateTime.Now.Month;
                int dias = DateTime.Now.Day * 3;
                // Example: 10 May gives "5" and "30", so 530 × code 12 = 6360, plus NFe code 7 =
                // 6367.
                int x = Int32.Parse(mes.ToString() + dias.ToString()) * Int32.Parse(textBoxCodigo.Text) + empresaCurrent.codigoNumericoNFe;
                // Keeps the first four characters; a non-numeric code or a shorter result throws
                // and ends in the message box.
                liberacao = x.ToString().Substring(0, 4);
                textBoxLiberacao.Text = liberacao;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Dificuldade ao gerar liberação\n\nERRO:" + ex.Message);
            }
        }
    }
}
