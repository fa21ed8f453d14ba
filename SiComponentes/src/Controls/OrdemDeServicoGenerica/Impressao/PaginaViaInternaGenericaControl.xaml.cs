/*
 * Fills the internal-copy page of a generic service order. Assigning OSCurrent sets the order as
 * DataContext and copies the current company's two title lines and logo onto the page. It then
 * looks up the recipient, the receiver and the initial analyst by id when the order lacks them.
 * Each name is written into two text blocks, so it shows in both places on the page. The
 * recipient's phone is also copied. ListaItens only holds the products and does not place them on
 * the page.
 */
using System.Windows.Controls;
using DraleRio.Models;
using System.Collections.Generic;
using FentaNia.Dicionarios;
using System.Windows.Media.Imaging;

namespace SiComponentes.Controls.OrdemDeServicoGenerica.Impressao
{
    public partial class PaginaViaInternaGenericaControl : UserControl
    {
        public List<DraleRio.Models.ProdutosOrdemServicoGenerica> ListaItens
        {
            get { return listaItens; }
            set { listaItens = value; }
        }
        /// <summary>
        /// Collapsing the image, instead of hiding it, frees its layout space when the company has
        /// no logo.
        /// </summary>
        public void SetaLogoEmpresa()
        {
            BitmapImage logo = FentaNia.Dicionarios.DicionariosCurrent.GetLogoEmpresaCurrent();
            if (logo == null)
            {
                imageLogoEmpresa.Visibility = System.Windows.Visibility.Collapsed;
                return;
            }
            else
            {
                this.imageLogoEmpresa.Source = logo;
                imageLogoEmpresa.Visibility = System.Windows.Visibility.Visible;
            }
        }
        private List<DraleRio.Models.ProdutosOrdemServicoGenerica> listaItens = new List<DraleRio.Models.ProdutosOrdemServicoGenerica>();
        private OrdemServicoGenerica osCurrent;
        /// <summary>
        /// The value is used without a null check, so a null order throws here.
        /// </summary>
        public OrdemServicoGenerica OSCurrent
        {
            get { return osCurrent; }
            set
            {
                osCurrent = value;

                this.DataContext = osCurrent;

                // The title text is read from the current company each time an order is assigned,
                // so a change of company shows up on the next assignment.
                DraleRio.Models.Empresas empresaCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

                textBlockTituloOS1.Text = empresaCurrent.tituloOS1;
                textBlockTituloOS2.Text = empresaCurrent.tituloOS2;

                SetaLogoEmpresa();

                // The lookup runs only when the Pessoa object is not loaded. When nobody is found,
                // both name blocks and the phone block keep their previous text.
                if (osCurrent.Pessoa == null)
                {
                    PessoasCadastradas p = new PessoasCadastradas();
                    DraleRio.Models.Pessoa pessoaDest = p.BuscaPessoaByIdLocal(osCurrent.idDestinatario);

                    if (pessoaDest != null)
                    {
                        string outDoc = "";

                        if (pessoaDest.PessoaFisica != null)
                        {                            
                            outDoc = string.Format(@"{0:000\.000\.000\-00}", pessoaDest.PessoaFisica.cpf);
                        }
                        else if (pessoaDest.PessoaJuridica != null)
                        {                            
                            outDoc = string.Format(@"{0:00\.000\.000\/0000\-00}", pessoaDest.PessoaJuridica.cnpj);
                        }                        
                        textBlockNome.Text = pessoaDest.nome;
                        textBlockNome1.Text = pessoaDest.nome;
                        textBlockTelefone1.Text = pessoaDest.telefone;
                        
                    }
                }

                if (osCurrent.Pessoa1 == null)
                {
                    PessoasCadastradas pr = new PessoasCadastradas();
                    DraleRio.Models.Pessoa pessoaPR = pr.BuscaPessoaByIdLocal(osCurrent.idPessoaRecebeu);

                    if (pessoaPR != null)
                    {
                        // The chained assignment gives both signature areas the same receiver
                        // name.
                        textBlockRec1.Text = textBlockRec2.Text = pessoaPR.nome;
                    }
                }

                // Pessoa2 is checked, and the initial analyst id supplies the lookup when that
                // object is not loaded.
                if (osCurrent.Pessoa2 == null)
                {
                    PessoasCadastradas pa2 = new PessoasCadastradas();
                    DraleRio.Models.Pessoa pessoaAnalista = pa2.BuscaPessoaByIdLocal(osCurrent.idAnalistaInicial);

                    if (pessoaAnalista != null)
                    {
                        textBlockAna1.Text = textBlockAna2.Text = pessoaAnalista.nome;
                    }
                }
            }
        }

        double tamanhoPagina;
        /// <summary>
        /// Only stores a value for the caller.
        /// </summary>
        public double TamanhoPagina
        {
            get { return tamanhoPagina; }
            set { tamanhoPagina = value; }
        }

        public PaginaViaInternaGenericaControl()
        {
            InitializeComponent();
        }
    }
}
