/*
 * Lets the user cancel an invoice by typing its access key, protocol and reason, then sends a
 * cancellation event and shows the returned protocol, status code and message. The constructor
 * loads the current company's certificate and password into fields that the send path reads. A
 * certificate file is asked for only when none is stored. Leaving the key box starts an
 * asynchronous lookup whose callback disables the cancel button when that key is already stored.
 * The click handler validates the input, builds the issuer document and UF code, sends the event
 * and deserializes the reply.
 */
namespace FenmeLix.NFe
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using DraleRio.Models;
    using FentaNia.Dicionarios;
    using FentaNia.Helpers;
    using FenmeLix.Validators;
    using System.Windows.Browser;
    using GartaLix.Helpers;
    using FenmeLix.eventoCancelamentoNFe3;
    using ZenviRix.Services;
    using System.ServiceModel.DomainServices.Client;

    public partial class CancelamentoAvulsoNFeControl : UserControl
    {
        /// <summary>
        /// Current company, read once at construction; if it is null, every click stops at the
        /// company check.
        /// </summary>
        Empresas emp;
        /// <summary>
        /// Certificate bytes and password are passed together to the event call; a certificate
        /// chosen through the picker leaves the password null.
        /// </summary>
        byte[] _certificado;
        string senhaCertificado;
        public CancelamentoAvulsoNFeControl()
        {
            InitializeComponent();
            emp = DicionariosCurrent.GetEmpresaCurrent();
            if (emp != null)
            {
                _certificado = emp.certificadoDigital;
                senhaCertificado = emp.senhaCertificado;
            }
        }
        /// <summary>
        /// Prompts only when no certificate is loaded, so a certificate stored with the company is
        /// reused on every click.
        /// </summary>
        public void SelecionaCertificadoDigital()
        {
            if (_certificado == null)
            {

                SelecionaCertificadoDigitalAcao();
            }
        }
        /// <summary>
        /// Always replaces the certificate with the picked one and clears the password, so the
        /// stored password is never paired with a different certificate.
        /// </summary>
        public void SelecionaCertificadoDigitalAcao()
        {
            byte[] cert = FentaNia.Helpers.Util.ObterCertificadoDigital();
            _certificado = cert;
            senhaCertificado = null;
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            // Disabled first so that a second click cannot start another send; each validation
            // failure below turns it back on.
            btnCancelar.IsEnabled = false;
            if (txtMotivo.Text.Length < 15)
            {
                MessageBox.Show("Informe um motivo de cancelamento com tamanho maior ou igual a 15 posições");
                btnCancelar.IsEnabled = true;
            }
            else if (string.IsNullOrEmpty(txtChaveNota.Text) || txtChaveNota.Text.Length < 22)
            {
                MessageBox.Show("Informe a CHAVE DE ACESSO da nota");
                btnCancelar.IsEnabled = true;
            }
            else if (string.IsNullOrEmpty(txtProtocolo.Text))
            {
                MessageBox.Show("Informe o PROTOCOLO da nota");
                btnCancelar.IsEnabled = true;
            }
            else if (emp == null || emp.Pessoa == null)
            {
                MessageBox.Show("DEFINA UMA EMPRESA");
                btnCancelar.IsEnabled = true;
            }
            else
            {
                string doc;
                // Issuer document: a CPF is zero-padded to 11 digits and a CNPJ to 14, e.g. CPF
                // 1234567890 becomes 01234567890; a CPF wins when both are set.
                if (emp.Pessoa.PessoaFisica != null)
                {
                    doc = emp.Pessoa.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                }
                else if (emp.Pessoa.PessoaJuridica != null)
                {
                    doc = emp.Pessoa.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                }
                else
                {
                    MessageBox.Show("Não foi possível obter dados do emitente da nota.");
                    return;
                }

                if (MessageBox.Show("Deseja realmente cancelar a Nota agora ?", "Atenção", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    btnCancelar.IsEnabled = true;
                    return;
                }

                    string chaveNFe = txtChaveNota.Text;
                    // Takes the two characters that start at index 20 of the access key; a key
                    // shorter than 22 characters is rejected above.
                    string strProt = txtChaveNota.Text.Substring(20, 2);
                    string strMotivo = UitlValidacaoNFe.TrataStringNFe(txtMotivo.Text);
                    string strProtocolo = txtProtocolo.Text;
                // UF code is the first two digits of the company's municipality code, e.g. 4106902
                // gives 41.
                int uf = Convert.ToInt32(emp.Pessoa.codigoMunicipio.Substring(0, 2));

                string strAssinatura = "";
                // Runs after the confirmation, so the certificate picker opens only for a
                // cancellation the user has confirmed.
                SelecionaCertificadoDigital();
                // Event timestamp: local date and time followed by the UTC offset in hh:mm form.
                string strData = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                string strCNPJLogado = doc;
                 // Sends the event with sequence "1". The reply XML is the return value, and null
                 // stops here with the button re-enabled. strAssinatura is filled through ref with
                 // the signed event XML used below.
                 string str_id = NFeUtil.EventoCancelamentoNFe(_certificado, senhaCertificado, emp.tipoAmbienteNFe, uf, strCNPJLogado, chaveNFe, strData, "1", strMotivo, strProtocolo, strProt, ref strAssinatura);
                if (str_id == null)
                {
                    btnCancelar.IsEnabled = true;
                    return;
                }

                // A null parse result and a reply without retEvento both end in the same failure
                // message with the button re-enabled.
                TRetEnvEvento retEvento = Util4.DeserializarNFe(str_id, typeof(TRetEnvEvento)) as TRetEnvEvento;
                if(retEvento != null)
                {
                    if (retEvento.retEvento != null)
                    {
                        // Only the first returned event is used, since a single cancellation was
                        // sent.
                        eventoCancelamentoNFe3.TRetEvento _r = retEvento.retEvento[0];
                        

                        // Builds a processed-event document that pairs the signed request with the
                        // reply and carries the reply's version.
                        eventoCancelamentoNFe3.TProcEvento _z = new eventoCancelamentoNFe3.TProcEvento();
                        TEvento tevento = Util4.DeserializarNFe(strAssinatura, typeof(TEvento)) as TEvento;
                        _z.evento = tevento;
                        _z.retEvento = _r;

                        _z.versao = retEvento.versao;
                        string xmlretCanc = Util4.SerializarNFe(_z);

                        // The button stays disabled after a reply, so the same form cannot resend;
                        // the status code and message shown tell the user the outcome.
                        txtProt.Text = _r.infEvento.nProt;
                        txtCodRetorno.Text = _r.infEvento.cStat;
                        txtMot.Text = _r.infEvento.xMotivo;
                    }
                    else
                    {
                        MessageBox.Show("Não foi possível enviar o Cancelamento NF-e\n" + chaveNFe);
                        btnCancelar.IsEnabled = true;
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Não foi possível enviar o Cancelamento NF-e\n" + chaveNFe);
                    btnCancelar.IsEnabled = true;
                    return;
                }
            }
        }

        private void txtChaveNota_LostFocus(object sender, RoutedEventArgs e)
        {
            // An empty key skips the lookup and leaves the button as it is.
            if (!string.IsNullOrEmpty(txtChaveNota.Text))
            {
                DadosContext dc = new DadosContext();
                EntityQuery<NFE> query = dc.GetNFEByChaveQuery(txtChaveNota.Text);
                // The load runs asynchronously; the button is enabled right away, and
                // LoadNFECompleto may disable it again when the query returns.
                dc.Load(query, LoadNFECompleto, null);
                btnCancelar.IsEnabled = true;
            }

        }

        /// <summary>
        /// Callback for the key lookup. A load error is marked handled so it is not raised as
        /// unhandled, and the button keeps its state. Any matching invoice disables the button
        /// because that note is already stored.
        /// </summary>
        void LoadNFECompleto(LoadOperation<NFE> lo)
        {
            if (lo.HasError)
            {
                // erro no load
                lo.MarkErrorAsHandled();
                return;
            }
            else if (lo.Entities.Any())
            {
                btnCancelar.IsEnabled = false;

                MessageBox.Show("ESTA NOTA JÁ ESTA NO SISTEMA");
                return;
            }
        }
    }
}
