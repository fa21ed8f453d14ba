/*
 * Builds one printed page. The header shows the current company's title, name, tax id, address and
 * logo, plus the current date and time. The body has one item control for each entry of
 * ListaProdForn, and the footer shows the page counter. The caller must set ListaProdForn,
 * UsarCodigoBarras and UsarDescricaoPrinc before calling MontaItensNaPagina, because the flags are
 * copied into each item control when it is created. CarregaCabecalho and AtualizarPagina only
 * touch the header and footer, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using MyModels = DraleRio.MyModels;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using Autenticacao;
using FentaNia;


namespace SiComponentes.Controls.Relatorios.Impressao
{
    using DraleRio.Models;
    public partial class PaginaControl : UserControl
    {

        /// <summary>
        /// Starts empty, so calling MontaItensNaPagina before a list is assigned just clears the
        /// item panel.
        /// </summary>
        private List<MyModels.ProdFornDado> listaProdForn = new List<MyModels.ProdFornDado>();
           

        public List<MyModels.ProdFornDado> ListaProdForn
        {
            get
            {
                return listaProdForn;
            }
            set
            {
                listaProdForn = value;
            }
        }

        /// <summary>
        /// If there is no current company or it has no Pessoa, both title blocks keep their XAML
        /// text, but the logo and timestamp are still set.
        /// </summary>
        public void CarregaCabecalho()
        {
            DraleRio.Models.Empresas empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            string nome = "";
            string endereco = "";
            string cnpj = "";
            Municipios municipio = null;
            Pessoa empresaPessoa = null;
            if (empresa != null)
            {
                empresaPessoa = empresa.Pessoa;
                if (empresaPessoa != null)
                {
                    // The first title is set only when the company has a Pessoa.
                    textBlockTituloOS1.Text = empresa.tituloOS1;
                    nome = empresaPessoa.nome;
                    // The address grows by appending each non-empty part after ", ", e.g.
                    // logradouro "Rua A", numero "10", bairro "Centro" gives "Rua A, 10, Centro".
                    endereco = empresaPessoa.logradouro;
                    if (!string.IsNullOrEmpty(empresaPessoa.numero))
                    {
                        endereco = endereco + ", " + empresaPessoa.numero;
                    }
                    if (!string.IsNullOrEmpty(empresaPessoa.complemento))
                    {
                        endereco = endereco + ", " + empresaPessoa.complemento;
                    }
                    if (!string.IsNullOrEmpty(empresaPessoa.bairro))
                    {
                        endereco = endereco + ", " + empresaPessoa.bairro;
                    }
                    // When the Municipios navigation is not loaded, the municipality is looked up
                    // by codigoMunicipio in the full list; with no match the city name is left
                    // out.
                    if (empresaPessoa.Municipios == null)
                    {
                        MunicipiosCadastrados mun = new MunicipiosCadastrados();
                        municipio = mun.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == empresaPessoa.codigoMunicipio);
                    }
                    else
                    {
                        municipio = empresaPessoa.Municipios;
                    }
                    if (municipio != null)
                    {
                        endereco = endereco + ", " + municipio.nome;
                    }
                    // The UF code follows the city after a slash, giving "..., Centro, Cidade/UF".
                    if (empresaPessoa.codigoUF != null)
                    {
                        endereco = endereco + "/" + empresaPessoa.codigoUF;
                    }
                    // PessoaFisica is checked first. For a numeric value the pattern pads with
                    // leading zeros and inserts literal dots and a dash, e.g. 12345678901 gives
                    // "123.456.789-01". If neither kind is loaded, cnpj stays empty.
                    if (empresaPessoa.PessoaFisica != null)
                    {
                        cnpj = string.Format(@"{0:000\.000\.000\-00}", empresaPessoa.PessoaFisica.cpf);
                    }
                    else if (empresaPessoa.PessoaJuridica != null)
                    {
                        // For a numeric value, 12345678000195 gives "12.345.678/0001-95".
                        cnpj = string.Format(@"{0:00\.000\.000\/0000\-00}", empresaPessoa.PessoaJuridica.cnpj);
                    }
                    // Name and tax id go on the first line and the address on the second.
                    textBlockTituloOS2.Text = nome + " CNPJ: " + cnpj + "\n" + endereco;
                }
            }
            SetaLogoEmpresa();
            // Uses local time at the moment the header is loaded, not when the page is printed.
            textBlockData.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

        }

        /// <summary>
        /// A null logo collapses the image so it takes no layout space, rather than leaving an
        /// empty area.
        /// </summary>
        public void SetaLogoEmpresa()
        {
            System.Windows.Media.Imaging.BitmapImage bmp = FentaNia.Dicionarios.DicionariosCurrent.GetLogoEmpresaCurrent();
            if (bmp == null)
            {
                imageLogoEmpresa.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                imageLogoEmpresa.Source = bmp;
                imageLogoEmpresa.Visibility = System.Windows.Visibility.Visible;
            }
        }

        public PaginaControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// These flags are read only in MontaItensNaPagina. Changing them afterwards does not
        /// affect item controls that were already built.
        /// </summary>
        private bool usarCodigoBarras = false;
        private bool usarDescricaoPrinc = false;
        public bool UsarCodigoBarras
        {
            get
            {
                return usarCodigoBarras;
            }
            set
            {
                usarCodigoBarras = value;
            }
        }

        public bool UsarDescricaoPrinc
        {
            get
            {
                return usarDescricaoPrinc;
            }
            set
            {
                usarDescricaoPrinc = value;
            }
        }

        /// <summary>
        /// Clears the panel first, so repeated calls rebuild the page instead of appending
        /// duplicates. Items are added in list order.
        /// </summary>
        public void MontaItensNaPagina()
        {
            this.stackPanelItens.Children.Clear();
            foreach (var prodForn in listaProdForn)
            {
                ItensPedControl itensPedControl = new ItensPedControl();
                itensPedControl.UsarCodigoBarras = this.usarCodigoBarras;
                itensPedControl.UsarDescricaoPrinc = this.usarDescricaoPrinc;
                itensPedControl.ProdFornCurrent = prodForn;
                this.stackPanelItens.Children.Add(itensPedControl);

            }
        }

        /// <summary>
        /// Shows pag and total as given, with no check that pag is within total.
        /// </summary>
        public void AtualizarPagina(int pag, int total)
        {
            this.textBlockPagina.Text = "Página " + pag + " de " + total;
        }

        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        public double TamanhoPagina { get; set; }

    }
}
