/*
 * Fills in a printed service-order page: a company header, customer and address fields, order
 * type, object, analyst, a discount figure and a stack of item rows. Setting OSCurrent binds the
 * order and fills most text fields. It uses navigation properties when they are loaded and
 * otherwise looks values up by id in dictionary classes. The constructor's customer, attendant and
 * analyst arguments serve as fallbacks during that setter, so they must be supplied before
 * OSCurrent is set. ListaItens is filled separately and turned into rows by MontaItensNaPagina;
 * AtualizarPagina writes the page counter.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Dicionarios;
using System.Collections.Generic;

namespace SiComponentes.Controls.OrdemDeServicoGenerica.Impressao
{
    public partial class PaginaOutraGenericaControl : UserControl
    {
        #region Propriedades e Variáveis
        private OrdemServicoGenerica osCurrent;

        /// <summary>
        /// Items that MontaItensNaPagina renders. It starts as an empty list, so rendering before
        /// assignment just clears the panel.
        /// </summary>
        public List<ProdutosOrdemServicoGenerica> ListaItens
        {
            get { return listaItens; }
            set { listaItens = value; }
        }
        /// <summary>
        /// Collapsing the image when there is no logo removes its space from the layout instead of
        /// leaving a blank area.
        /// </summary>
        public void SetaLogoEmpresa()
        {
            System.Windows.Media.Imaging.BitmapImage logo = FentaNia.Dicionarios.DicionariosCurrent.GetLogoEmpresaCurrent();
            if (logo == null)
            {
                this.imageLogoEmpresa.Visibility = Visibility.Collapsed;
                return;
            }
            this.imageLogoEmpresa.Source = logo;
            this.imageLogoEmpresa.Visibility = Visibility.Visible;
        }
        private List<ProdutosOrdemServicoGenerica> listaItens = new List<ProdutosOrdemServicoGenerica>();
        /// <summary>
        /// Fallback customer from the constructor. It is shown only when the order has no loaded
        /// Pessoa.
        /// </summary>
        private DraleRio.Models.Pessoa pes = null;
        private string atendente = "";
        private string analista = "";

        DateTime? data = null;
        bool apenasCabecalho = false;

        public OrdemServicoGenerica OSCurrent
        {
            get { return osCurrent; }
            set
            {
                osCurrent = value;
                this.DataContext = osCurrent;
                // The header is rebuilt from the current company on every assignment, independent
                // of the order itself.
                DraleRio.Models.Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
                string doc = "";
                if (emp.Pessoa != null && emp.Pessoa.PessoaJuridica != null)
                {
                    // When the value is numeric, the escaped characters are inserted as literals
                    // while the zeros pad it. For example, 12345678000190 prints as
                    // 12.345.678/0001-90.
                    doc = "CNPJ: " + string.Format("{0:00\\.000\\.000\\/0000\\-00}", emp.Pessoa.PessoaJuridica.cnpj);
                }
                else if (emp.Pessoa != null && emp.Pessoa.PessoaFisica != null)
                {
                    doc = "CPF: " + string.Format("{0:000\\.000\\.000\\-00}", emp.Pessoa.PessoaFisica.cpf);
                }
                // The state registration is appended after whichever document was found, or stands
                // alone when neither was.
                if (emp.Pessoa != null && emp.Pessoa.inscricaoEstadual != null)
                {
                    doc += " Insc. Estadual: " + emp.Pessoa.inscricaoEstadual.Value;
                }
                string header = emp.Pessoa.nome + "\n" + doc + "\n" + emp.Pessoa.logradouro + " N° " + emp.Pessoa.numero + " - " + emp.Pessoa.bairro + "\nCEP: " + emp.Pessoa.cep;

                FentaNia.Dicionarios.MunicipiosCadastrados vmune = new FentaNia.Dicionarios.MunicipiosCadastrados();
                // The municipality name comes from the registered list by code. City and state are
                // appended only when a match exists.
                DraleRio.Models.Municipios vvv = vmune.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == emp.Pessoa.codigoMunicipio);
                if (vvv != null)
                {
                    header += " - " + vvv.nome + " - " + emp.Pessoa.codigoUF;
                }

                // The secondary phone and cell number are added only when the main phone is
                // filled, separated by " / ".
                if (!string.IsNullOrEmpty(emp.Pessoa.telefone))
                {
                    header += "\nFone: " + emp.Pessoa.telefone;
                    if (!string.IsNullOrEmpty(emp.Pessoa.telefone2))
                    {
                        header += " / " + emp.Pessoa.telefone2;
                    }
                    if (!string.IsNullOrEmpty(emp.Pessoa.celular))
                    {
                        header += " / " + emp.Pessoa.celular;
                    }
                }

                this.txtHeaderEmp.Text = header;
                this.SetaLogoEmpresa();

                // The address is built in order: street, number, complement, reference point and
                // postal code. Each empty part is skipped along with its separator.
                string endereco = OSCurrent.logradouro;
                if (!string.IsNullOrEmpty(OSCurrent.numero))
                {
                    endereco += ", " + osCurrent.numero;
                }
                if (!string.IsNullOrEmpty(osCurrent.complemento))
                {
                    endereco += ", " + osCurrent.complemento;
                }
                if (!string.IsNullOrEmpty(osCurrent.pontoReferencia))
                {
                    endereco += " " + osCurrent.pontoReferencia;
                }
                if (!string.IsNullOrEmpty(osCurrent.cep))
                {
                    endereco += ", " + osCurrent.cep;
                }
                this.textBoxEndereco.Text = endereco;



                // Created only if the analyst must be looked up by id further down.
                PessoasCadastradas vPes = null;
                // With no loaded customer, the document, name and e-mail come from the
                // constructor's person. The CPF is preferred over the CNPJ. If neither exists,
                // these fields keep whatever binding gives them.
                if (osCurrent.Pessoa == null)
                {
                    DraleRio.Models.Pessoa P = null;
                    if (pes != null)
                    {
                        P = pes;
                    }
                    if (P != null)
                    {
                        string doc2 = "";
                        if (P.PessoaFisica != null)
                        {
                            doc2 = string.Format("{0:000\\.000\\.000\\-00}", P.PessoaFisica.cpf);
                        }
                        else if (P.PessoaJuridica != null)
                        {
                            doc2 = string.Format("{0:00\\.000\\.000\\/0000\\-00}", P.PessoaJuridica.cnpj);
                        }
                        this.textBlockDoc.Text = doc2;
                        this.textBlockNome.Text = P.nome;
                        this.textBlockEMail.Text = P.email;
                    }
                }

                // Municipality text is set here only when the navigation property is not loaded,
                // by looking up osCurrent.codigoMunicipio.
                if (OSCurrent.Municipios == null)
                {
                    DraleRio.Models.Municipios vv = vmune.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == osCurrent.codigoMunicipio);
                    if (vv != null)
                    {
                        this.textBlockMunicipio.Text = vv.nome;
                    }
                }


                // The order type comes from the loaded TipoOS when present, otherwise from the
                // registered types by idTipoOS. A garantia value of true prints "GARANTIA"; false
                // or null prints "PARTICULAR".
                if (osCurrent.TipoOS != null)
                {
                    this.txtTipoOS.Text = osCurrent.TipoOS.descricao;
                    if (OSCurrent.TipoOS.garantia == true)
                    {
                        this.txtGarantia.Text = "GARANTIA";
                    }
                    else
                    {
                        this.txtGarantia.Text = "PARTICULAR";
                    }
                }
                else
                {
                    FentaNia.Dicionarios.TipoOSCadastrados vTOS = new FentaNia.Dicionarios.TipoOSCadastrados();
                    TipoOS vvTOS = vTOS.ListaTodosTipoOS.FirstOrDefault(it => it.idTipoOS == osCurrent.idTipoOS);
                    if (vvTOS != null)
                    {
                        this.txtTipoOS.Text = vvTOS.descricao;
                        if (vvTOS.garantia == true)
                        {
                            this.txtGarantia.Text = "GARANTIA";
                        }
                        else
                        {
                            this.txtGarantia.Text = "PARTICULAR";
                        }
                    }
                }
                // The object is shown as "id - description", either from the loaded ObjetosProd or
                // looked up by idObjetosProd.
                if (osCurrent.ObjetosProd != null)
                {
                    this.txtObjetoOS.Text = osCurrent.ObjetosProd.idObjetosProd + " - " + osCurrent.ObjetosProd.descricao;
                }
                else
                {
                    FentaNia.Dicionarios.ObjetosProdCadastrados vOPT = new FentaNia.Dicionarios.ObjetosProdCadastrados();
                    ObjetosProd vvOPT = vOPT.ListaTodosObjetosProd.FirstOrDefault(it => it.idObjetosProd == osCurrent.idObjetosProd);
                    if (vvOPT != null)
                    {
                        this.txtObjetoOS.Text = vvOPT.idObjetosProd + " - " + vvOPT.descricao;
                    }
                }


                if (osCurrent.Pessoa2 != null)
                {
                    this.txtAnalistaIni.Text = osCurrent.Pessoa2.idPessoa + " - " + osCurrent.Pessoa2.nome;
                }
                else
                {
                    if (vPes == null)
                    {
                        vPes = new FentaNia.Dicionarios.PessoasCadastradas();
                    }
                    // Falls back to a local lookup of idAnalistaInicial when Pessoa2 is not
                    // loaded.
                    DraleRio.Models.Pessoa pts = vPes.BuscaPessoaByIdLocal(osCurrent.idAnalistaInicial);
                    if (pts != null)
                    {
                        this.txtAnalistaIni.Text = pts.idPessoa + " - " + pts.nome;
                    }
                }

                if (osCurrent.Pessoa1 == null)
                {
                    if (!String.IsNullOrEmpty(this.atendente))
                    {
                        this.textBlockRecebe.Text = this.atendente;
                    }
                }

                // When Pessoa2 is absent, a non-empty analyst name from the constructor replaces
                // the looked-up analyst text set above.
                if (osCurrent.Pessoa2 == null)
                {
                    if (!String.IsNullOrEmpty(this.analista))
                    {
                        this.txtAnalistaIni.Text = this.analista;
                    }
                }

                // Shows the implied discount only when no explicit discount is recorded. For
                // example, products 100 plus services 50 against a total of 130 prints 20 in the
                // current culture's currency format.
                if (osCurrent.valorProd + osCurrent.valorServ > osCurrent.valor
                     && osCurrent.desconto == 0)
                {
                    this.textBlock16.Text = Convert.ToDecimal(osCurrent.valorProd + osCurrent.valorServ - osCurrent.valor).ToString("c2");
                }
            }
        }

        /// <summary>
        /// Rows are rebuilt from scratch on each call, so calling it again does not duplicate them.
        /// </summary>
        public void MontaItensNaPagina()
        {
            this.stackPanelItens.Children.Clear();

            foreach (ProdutosOrdemServicoGenerica  it in listaItens)
            {
                // Zero quantity marks a title line, which gets the title row control instead of a
                // regular item row.
                if (it.quantidade == 0)
                {
                    ItensTituloGenericaControl iss1 = new ItensTituloGenericaControl();
                    iss1.DataContext = it;
                    this.stackPanelItens.Children.Add(iss1);
                }
                else
                {
                    ItensGenericaControl iss = new ItensGenericaControl();
                    // Binding through DataContext rather than ItemCurrent skips the height
                    // measurement, so AlturaMaxima is not computed for these rows.
                    iss.DataContext = it;
                    this.stackPanelItens.Children.Add(iss);
                }
            }
        }

        public void AtualizarPagina(int pag, int total)
        {
            // For example, (2, 5) gives "Página 2 de 5".
            this.textBlockPagina.Text = "Página " + pag + " de " + total;
        }
        private double tamanhoPagina;

        public double TamanhoPagina
        {
            get { return tamanhoPagina; }
            set { tamanhoPagina = value; }
        }
        #endregion
        #region Construtor
        public PaginaOutraGenericaControl()
        {
            // Required to initialize variables
            InitializeComponent();
            // The print timestamp is taken when the page is built, not when OSCurrent is assigned.
            this.textBlock1DataImpresso.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
        }

        /// <summary>
        /// These arguments are only stored here. pes, atendente and analista take effect when
        /// OSCurrent is later set.
        /// </summary>
        public PaginaOutraGenericaControl(DateTime? data, string titulo, bool apenasCabecalho, DraleRio.Models.Pessoa p, string atendente, string analista)
        {
            // Required to initialize variables
            InitializeComponent();
            this.textBlock1DataImpresso.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

            this.apenasCabecalho = apenasCabecalho;
            this.pes = p;
            this.atendente = atendente;
            this.analista = analista;

            this.data = data;
            // Both null and empty titles fall back to the default heading.
            if (String.IsNullOrEmpty(titulo))
            {
                titulo = "ORDEM DE SERVIÇO";
            }

            this.txtTitulo.Text = titulo;

            // The same date fills two fields. When data is null, both keep their XAML content.
            if (data != null)
            {
                this.textBlock30.Text = data.Value.ToString("dd/MM/yyyy");
                this.textBlock32.Text = data.Value.ToString("dd/MM/yyyy");
            }
        }
        #endregion
    }
}
