/*
 * Sends a support message through the domain service. OK builds a text from the current company's
 * name and CPF or CNPJ, the typed message and a contact phone. It then loads GetWhatsAppDadoQuery
 * with the number taken from the chosen radio button. The load callback reports failure, or
 * reports success and closes the window.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;
using ZenviRix.Services;
using DraleRio.MyModels;

namespace FentaNia.FeedBack
{
    public partial class SuporteWhatsAppWindow : ChildWindow
    {
        private ParametrosGeraisCadastrados param;
        public SuporteWhatsAppWindow()
        {
            this.InitializeComponent();
            this.param = new ParametrosGeraisCadastrados();
            
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // An empty message stops here with a prompt, before any query is built.
            if (string.IsNullOrEmpty(this.txtMenagem.Text)) { 
                MessageBox.Show("Digite uma mensagem");
                return;
            }
            DraleRio.Models.ParametrosGerais pg = this.param.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
            string empresa = "";
            DraleRio.Models.Empresas em = DicionariosCurrent.GetEmpresaCurrent();
            if (em != null && em.Pessoa != null) {
                empresa = em.Pessoa.nome;
                if (em.Pessoa.PessoaFisica != null) {
                    empresa += "\nCPF: " + em.Pessoa.PessoaFisica.cpf;
                }else if (em.Pessoa.PessoaJuridica != null) {
                    empresa += "\nCNPJ: " + em.Pessoa.PessoaJuridica.cnpj;
                
                }

            
            }
          
            string tel = "";
            // IsChecked is a nullable bool, so anything but true falls back to rd2's number.
            if (this.rd1.IsChecked.HasValue && this.rd1.IsChecked.Value) {
                tel = this.rd1.Content.ToString();
            } else {
                tel = this.rd2.Content.ToString();
            }

            // Example: company "Loja" with CNPJ 123, message "Erro" and phone 999 give
            // "SUPORTE:\nLoja\nCNPJ: 123\n\nErro\n\nT: 999".
            string menasgem = "SUPORTE:\n" + empresa + "\n\n" + txtMenagem.Text + "\n\nT: " + this.txtTel.Text;

            DadosContext dc = new DadosContext();
            var qy = dc.GetWhatsAppDadoQuery(tel,menasgem);
            dc.Load(qy, LoadCompleto, null);
            // Disabled after the load starts so repeated clicks don't send the message twice.
            this.OKButton.IsEnabled = false;
        }

        private void LoadCompleto(LoadOperation<WhatsAppDado> lo) {
            if (lo.HasError ) {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao enviar mensagem");
            }else{
                MessageBox.Show("Mensagem enviada");
                this.DialogResult = true;

            }
        
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
