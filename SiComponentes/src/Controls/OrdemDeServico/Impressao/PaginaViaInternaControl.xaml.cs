/*
 * WPF user control that fills the internal copy of a printed service order. Setting OSCurrent
 * makes the order the DataContext, writes the current company's titles and logo, and looks up
 * people by local id to fill the recipient, receiver and analyst text blocks. Set Pessoa before
 * OSCurrent, because the setter reads it as a fallback only at that moment. ListaItens and
 * TamanhoPagina are only stored here.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Collections.Generic;

namespace SiComponentes.Controls.OrdemDeServico.Impressao
{
    public partial class PaginaViaInternaControl : UserControl
    {

        /// <summary>
        /// Fallback recipient, used by the OSCurrent setter only when the local lookup finds nobody
        /// and its idPessoa equals the order's idDestinatario.
        /// </summary>
        private DraleRio.Models.Pessoa pessoa = null;
        public DraleRio.Models.Pessoa Pessoa
        {
            get
            {
                return pessoa;
            }
            set
            {
                pessoa = value;
            }
        }

        /// <summary>
        /// Starts as an empty list, so readers see no items rather than null unless the setter
        /// assigns null.
        /// </summary>
        private List<DraleRio.Models.ProdutosOrdemServico> listaItens = new List<DraleRio.Models.ProdutosOrdemServico>();
        public List<DraleRio.Models.ProdutosOrdemServico> ListaItens
        {
            get
            {
                return listaItens;
            }
            set
            {
                listaItens = value;
            }
        }

        /// <summary>
        /// Collapsed removes the image from layout entirely when the current company has no logo,
        /// instead of leaving a blank reserved area.
        /// </summary>
        public void SetaLogoEmpresa()
        {
            System.Windows.Media.Imaging.BitmapImage logomarca = FentaNia.Dicionarios.DicionariosCurrent.GetLogoEmpresaCurrent();
            if (logomarca == null)
            {
                imageLogoEmpresa.Visibility = Visibility.Collapsed;
            }
            else
            {
                imageLogoEmpresa.Source = logomarca;
                imageLogoEmpresa.Visibility = Visibility.Visible;
            }
        }

        private DraleRio.Models.OrdemServico osCurrent = null;
        public DraleRio.Models.OrdemServico OSCurrent
        {
            get
            {
                return osCurrent;
            }
            set
            {
                osCurrent = value;
                // Lets the XAML bindings read the order's fields; the text blocks below are set by
                // code instead.
                DataContext = osCurrent;

                DraleRio.Models.Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
                textBlockTituloOS1.Text = emp.tituloOS1;
                textBlockTituloOS2.Text = emp.tituloOS2;
                SetaLogoEmpresa();
                // Runs only when the recipient navigation property is missing; otherwise these
                // text blocks are left as they are.
                if (osCurrent.Pessoa1 == null)
                {
                    FentaNia.Dicionarios.PessoasCadastradas par = new FentaNia.Dicionarios.PessoasCadastradas();
                    DraleRio.Models.Pessoa p = par.BuscaPessoaByIdLocal(osCurrent.idDestinatario);
                    // The null check on idDestinatario keeps a null id from matching a person
                    // whose idPessoa is also null.
                    if (p == null && pessoa != null && osCurrent.idDestinatario != null && osCurrent.idDestinatario == pessoa.idPessoa) p = pessoa;
                    if (p != null)
                    {
                        string cpfCNPJ = "";
                        if (p.PessoaFisica != null)
                        {
                            cpfCNPJ = String.Format("{0:000\\.000\\.000\\-00}", p.PessoaFisica.cpf);
                        }
                        else
                        {
                            if (p.PessoaJuridica != null)
                            {
                                cpfCNPJ = String.Format("{0:00\\.000\\.000\\/0000\\-00}", p.PessoaJuridica.cnpj);
                            }
                        }
                        // The name goes into two blocks, and the phone into one.
                        textBlockNome.Text = p.nome;
                        textBlockNome1.Text = p.nome;
                        textBlockTelefone1.Text = p.telefone;
                    }
                }
                if (osCurrent.Pessoa == null)
                {
                    FentaNia.Dicionarios.PessoasCadastradas par = new FentaNia.Dicionarios.PessoasCadastradas();
                    DraleRio.Models.Pessoa p = par.BuscaPessoaByIdLocal(osCurrent.idPessoaRecebeu);
                    if (p != null)
                    {
                        // The chained assignment writes the same name into both receiver blocks.
                        textBlockRecPor1.Text = textBlockRecPor2.Text = p.nome;
                    }
                }
                // Same pattern as above, here resolving the initial analyst from
                // idAnalistaInicial.
                if (osCurrent.Pessoa2 == null)
                {
                    FentaNia.Dicionarios.PessoasCadastradas par = new FentaNia.Dicionarios.PessoasCadastradas();
                    DraleRio.Models.Pessoa p = par.BuscaPessoaByIdLocal(osCurrent.idAnalistaInicial);
                    if (p != null)
                    {
                        textBlockAna1.Text = textBlockAna2.Text = p.nome;
                    }
                }
            }
        }


        /// <summary>
        /// Armazena o tamanho da página
        /// </summary>
        private double tamanhoPagina = 0;

        /// <summary>
        /// Propriedade para o tamanho da página
        /// </summary>
        public double TamanhoPagina
        {
            get { return tamanhoPagina; }
            set { tamanhoPagina = value; }
        }



        /// <summary>
        /// Only builds the XAML tree; content appears once OSCurrent is assigned.
        /// </summary>
        public PaginaViaInternaControl()
        {
            InitializeComponent();
        }
    }
}
