/*
 * Fills a printable pre-sale page from a coupon: assigning Cup writes the issuing company's name
 * and CNPJ and the customer's name and document into the page's text blocks, and nothing is filled
 * before that assignment.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

using DraleRio.MyModels;
using FentaNia.Helpers;
using SiUtilVisual;
using QuateRel;
using DraleRio;
using ZenviRix.Services;

using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;


namespace SiComponentes.Controls.PreVenda
{
    using DraleRio.Models;
    public partial class ImpressaoPreVendaControl : Page
    {
        CupomFiscalVenda cup;

        public CupomFiscalVenda Cup
        {
            get { return cup; }
            set
            {
                cup = value;

                // The issuing company comes from the current-company dictionary, not from the
                // coupon, so it is read again on every assignment.
                Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

                textBlockEmitenteNome.Text = emp.Pessoa.nome;
                textBlockEmpresaDoc.Text = emp.Pessoa.PessoaJuridica.cnpj.ToString();

                textBlockClienteNome.Text = cup.Pessoa.nome;
                // A customer with individual data shows its CPF; any other customer falls back to
                // its company CNPJ.
                if (cup.Pessoa.PessoaFisica != null)
                    textBlockClienteDoc.Text = cup.Pessoa.PessoaFisica.cpf.ToString();
                else
                    textBlockClienteDoc.Text = cup.Pessoa.PessoaJuridica.cnpj.ToString();
            }
        }

        public ImpressaoPreVendaControl()
        {
            InitializeComponent();
        }
    }
}
