/*
 * Fills one printable page of an entry or exit record. Setting EntradaSaidaCurrent writes the
 * title, company headings, logo, employee name and the client's address, document number, phones
 * and municipality, and binds the record as the page's DataContext. MontaItensNaPagina then
 * rebuilds the item rows from ListaItens and passes the Adm flag to each row, so Adm and
 * ListaItens need to be set before it is called. AtualizarPagina writes the page footer, and the
 * print date is stamped once, in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Dicionarios;
using SiUtilVisual;
using System.Windows.Media.Imaging;

namespace SiComponentes.Controls.EntradaSaida.Impressao
{
    using DraleRio.Models;
    public partial class PaginaControl : UserControl
    {
        private bool adm;
        public bool Adm
        {
            get
            {
                return adm;
            }
            set
            {
                adm = value;
                // Setting Adm to false collapses the cost label, box and rectangle, but setting it
                // back to true does not show them again, because nothing in this class makes them
                // visible.
                if (!adm)
                {
                    lblCusto.Visibility = Visibility.Collapsed;
                    txtCusto.Visibility = Visibility.Collapsed;
                    recCusto.Visibility = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// The list starts empty rather than null, so MontaItensNaPagina can run before ListaItens
        /// is assigned; a null assigned through the setter would make that loop throw.
        /// </summary>
        private List<itensEntradaSaida> listaItens = new List<itensEntradaSaida>();
        public List<itensEntradaSaida> ListaItens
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
        /// Seta a imagem logo da empresa.
        /// </summary>
        public void SetaLogoEmpresa()
        {
            BitmapImage bmpLogo = DicionariosCurrent.GetLogoEmpresaCurrent();

            // Without a company logo the image is collapsed, so it takes no space on the page.
            if (bmpLogo == null)
            {
                imageLogoEmpresa.Visibility = Visibility.Collapsed;
            }
            else
            {
                imageLogoEmpresa.Source = bmpLogo;
                imageLogoEmpresa.Visibility = Visibility.Visible;
            }
        }
        private EntradaSaida entradaSaidaCurrent;
        public EntradaSaida EntradaSaidaCurrent
        {
            get
            {
                return entradaSaidaCurrent;
            }
            set
            {
                entradaSaidaCurrent = value;

                // The value must not be null here, and its entrada flag chooses between the entry
                // and exit titles.
                if (entradaSaidaCurrent.entrada)
                {
                    this.textBlockTitulo.Text = "Registro de Entrada";
                }
                else
                {
                    this.textBlockTitulo.Text = "Registro de Saída";
                }

                this.DataContext = entradaSaidaCurrent;
                
                //preenche os campos do documento
                Empresas e = DicionariosCurrent.GetEmpresaCurrent();
                textBlockTituloOS1.Text = e.tituloOS1;
                textBlockTituloOS2.Text = e.tituloOS2;

                SetaLogoEmpresa();

                // The client (idEntidade) and the employee (idFuncionario) are both looked up by
                // local id; when either is not found, its text fields keep whatever they already
                // showed.
                PessoasCadastradas ps = new PessoasCadastradas();
                Pessoa p = ps.BuscaPessoaByIdLocal(entradaSaidaCurrent.idEntidade);

                Pessoa pfunc = ps.BuscaPessoaByIdLocal(entradaSaidaCurrent.idFuncionario);

                if (pfunc != null)
                {
                    textBlockFunc.Text = pfunc.nome;
                }
                if (p != null)
                {
                    // Address parts are appended only when present, for example "Rua A", "10", an
                    // empty complement and "perto X" give "Rua A, 10 perto X".
                    string endereco = p.logradouro;
                    if (!String.IsNullOrEmpty(p.numero))
                    {
                        endereco += ", " + p.numero;
                    }
                    if (!String.IsNullOrEmpty(p.complemento))
                    {
                        endereco += ", " + p.complemento;
                    }
                    if (!String.IsNullOrEmpty(p.pontoReferencia))
                    {
                        endereco += " " + p.pontoReferencia;
                    }
                    textBoxEndereco.Text = endereco;

                    string cpf = "";
                    if (p.PessoaFisica != null)
                    {
                        // For a numeric cpf, the custom format pads to 11 digits and inserts
                        // punctuation, so 12345678901 becomes 123.456.789-01; a CNPJ gets the
                        // 14-digit mask below.
                        cpf = String.Format(@"{0:000\.000\.000\-00}", p.PessoaFisica.cpf);
                    }
                    else
                    {
                        // A person with neither a PessoaFisica nor a PessoaJuridica gets an empty
                        // document field.
                        if (p.PessoaJuridica != null)
                            cpf = String.Format(@"{0:00\.000\.000\/0000\-00}", p.PessoaJuridica.cnpj);
                    }

                    string telefone = "";
                    // The slash is added only when both phones exist, so "1111" and "2222" give
                    // "1111/2222", while a lone second phone appears without a slash.
                    if (!String.IsNullOrEmpty(p.telefone))
                    {
                        telefone += p.telefone;
                    }
                    if (!String.IsNullOrEmpty(p.telefone2))
                    {
                        if (!String.IsNullOrEmpty(telefone))
                        {
                            telefone += "/";
                        }
                        telefone += p.telefone2;
                    }

                    textBlockTelCli.Text = telefone;
                    textBlockDoc.Text = cpf;
                    this.textBlockNome.Text = p.nome;

                    // The municipality list is searched by codigoMunicipio only when the
                    // Municipios reference is null; when that reference is set, nothing is written
                    // to the text block here.
                    if (p.Municipios == null)
                    {
                        MunicipiosCadastrados municipios = new MunicipiosCadastrados();
                        Municipios m = municipios.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == p.codigoMunicipio);
                        if (m != null)
                        {
                            textBlockMunicipio.Text = m.nome;
                        }
                    }
                }
                // p may be null at this point, which leaves the client grid with no data source.
                gridDadosPessoa.DataContext = p;
            }

        }



        /// <summary>
        /// The panel is cleared first, so calling this again rebuilds the rows instead of appending
        /// duplicates.
        /// </summary>
        public void MontaItensNaPagina()
        {
            //limpa os itens da ordem de servico
            stackPanelItens.Children.Clear();
            //lista os itens da ordem de serviço na tabela de ordem de serviço
            foreach (var io in listaItens)
            {
                ItensControl ic = new ItensControl();
                ic.Adm = adm;
                ic.DataContext = io;
                ic.ItemCurrent = io;
                stackPanelItens.Children.Add(ic);
            }
        }

        /// <summary>
        /// pag and total are shown exactly as passed, with no range check.
        /// </summary>
        public void AtualizarPagina(int pag, int total)
        {
            textBlockPagina.Text = "Página " + pag + " de " + total;
        }

        //usado para calcular a qtd de páginas
        private double tamanhoPagina;
        /// <summary>
        /// The value is only stored; nothing in this class reads it.
        /// </summary>
        public double TamanhoPagina
        {
            get
            {
                return tamanhoPagina;
            }
            set
            {
                tamanhoPagina = value;
            }
        }

        public PaginaControl()
        {
            InitializeComponent();
            // The date is taken when the page is created, so a page built earlier and printed
            // later shows its creation time.
            this.textBlock1DataImpresso.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
        }
    }
}
