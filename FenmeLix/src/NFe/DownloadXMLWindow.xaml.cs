/*
 * Downloads an issued invoice by its access key using the current company's certificate, inside a
 * child window that shows the company's name and formatted CPF or CNPJ. The constructor caches the
 * certificate and password. The OK handler supplies a certificate on demand, checks the key and
 * the company, and hands the request to NFeAcoes.DownloadNFE. The window closes with a true result
 * only when that call does not throw.
 */
namespace FenmeLix.NFe
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using DraleRio.Models;
    using FentaNia.Dicionarios;
    using FentaNia.Helpers;

    public partial class DownloadXMLWindow : ChildWindow
    {
        byte[] _certificado;
        string senhaCertificado;

        public DownloadXMLWindow()
        {
            InitializeComponent();

            // busca empresa logada, e senha do certificado
            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            if (emp != null && emp.Pessoa != null)
            {
                txtEmp.Text = emp.Pessoa.nome + "\n";
                // The masks format the number with punctuation, e.g. CPF 12345678901 shows as
                // 123.456.789-01 and CNPJ 12345678000195 as 12.345.678/0001-95; the zero
                // placeholders pad shorter numbers with leading zeros.
                if (emp.Pessoa.PessoaFisica != null)
                    txtEmp.Text += string.Format("{0:000\\.000\\.000\\-00}", emp.Pessoa.PessoaFisica.cpf);
                else if(emp.Pessoa.PessoaJuridica != null)
                    txtEmp.Text += string.Format("{0:00\\.000\\.000\\/0000\\-00}", emp.Pessoa.PessoaJuridica.cnpj);

                _certificado = emp.certificadoDigital;
                senhaCertificado = emp.senhaCertificado;
            }
        }
        /// <summary>
        /// Prompts for a certificate file only when the company has none stored; a picked
        /// certificate gets a null password.
        /// </summary>
        private void SelecionaCertificadoDigital()
        {
            if (_certificado == null)
            {
                byte[] cert = FentaNia.Helpers.Util.ObterCertificadoDigital();

                _certificado = cert;
                senhaCertificado = null;
            }
        }
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Runs before the key check and the confirmation, so the picker can appear even when
            // the download is then abandoned.
            SelecionaCertificadoDigital();
            if (string.IsNullOrEmpty(txtChave.Text))
            {
                System.Windows.MessageBox.Show("INFORME A CHAVE DA NOTA");
                return;
            }
            if (MessageBox.Show("Fazer Download agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;


            // The company is read again at click time rather than taken from the constructor, and
            // a missing municipality code is rejected before its first two digits become the UF
            // code.
            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            if(emp == null || emp.Pessoa == null || string.IsNullOrEmpty(emp.Pessoa.codigoMunicipio))
            {
                MessageBox.Show("INFORME UMA EMPRESA DE TRABALHO");
                return;
            }

            int uf = Convert.ToInt32(emp.Pessoa.codigoMunicipio.Substring(0, 2));

            string strCNPJLogado = "";

            // CPF padded to 11 digits or CNPJ to 14, the same numbers the constructor displays but
            // without the mask.
            if (emp.Pessoa.PessoaFisica != null)
            {
                strCNPJLogado = emp.Pessoa.PessoaFisica.cpf.ToString().PadLeft(11, '0');
            }
            else if (emp.Pessoa.PessoaJuridica != null)
            {
                strCNPJLogado = emp.Pessoa.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
            }
            else
            {
                MessageBox.Show("Não foi possível obter dados da empresa");
                return;
            }


            string strMensagem = "";

            try
            {
                // Any exception from the download is shown with its message, and the window stays
                // open for another try.
                NFeAcoes.DownloadNFE(_certificado, senhaCertificado, emp.tipoAmbienteNFe, uf, strCNPJLogado, txtChave.Text, ref strMensagem);
                DialogResult = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("DIFICULDADE AO REALZIAR DOWNLOAD\n\nERRO: " + ex.Message);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
