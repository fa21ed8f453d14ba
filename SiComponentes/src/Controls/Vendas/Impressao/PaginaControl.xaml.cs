/*
 * Builds one printed page of a sale. Setting VendaCurrent immediately fills the header: company
 * titles and logo, seller, customer data, and a one-line payment summary. MontaItensNaPagina then
 * builds one ItensVendaControl row per entry in ListaItens. It uses ProdCad and ParamCurrent to
 * decide what the code column shows. PessoaSelecionada must be assigned before VendaCurrent to
 * replace the sale's customer. ListaItens, ProdCad and ParamCurrent must be assigned before
 * MontaItensNaPagina. AtualizarPagina writes the page counter. TamanhoPagina is only stored for
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Vendas.Impressao
{
    using DraleRio.Models;
    public partial class PaginaControl : UserControl
    {
        /// <summary>
        /// When prodCad or paramCurrent is null, item rows keep the code text from their markup.
        /// </summary>
        private ProdutosCadastrados prodCad = null;
        private ParametrosGerais paramCurrent = null;

        private List<ItensCupomFiscal> listaItens = new List<ItensCupomFiscal>();

        public ProdutosCadastrados ProdCad
        {
            get { return prodCad; }
            set { prodCad = value; }
        }

        public ParametrosGerais ParamCurrent
        {
            get { return paramCurrent; }
            set { paramCurrent = value; }
        }

        public List<ItensCupomFiscal> ListaItens
        {
            get { return listaItens; }
            set { listaItens = value; }
        }

        private CupomFiscalVenda vendaCurrent;

        public CupomFiscalVenda VendaCurrent
        {
            get { return vendaCurrent; }
            set
            {
                // CarregaVenda runs on every assignment and dereferences the sale directly, so a
                // null sale throws there.
                vendaCurrent = value;

                CarregaVenda();
            }
        }

        private DraleRio.Models.Pessoa pessoaSelecionada;

        public DraleRio.Models.Pessoa PessoaSelecionada
        {
            get { return pessoaSelecionada; }
            set { pessoaSelecionada = value; }
        }

        /// <summary>
        /// The lookup object is created lazily, on the first seller or customer lookup that needs
        /// it, and then reused on later loads.
        /// </summary>
        PessoasCadastradas pessoasCad = null;
        
        public void CarregaVenda()
        {
            DataContext = vendaCurrent;

            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

            textBlockTituloOS1.Text = empresa.tituloOS1;
            textBlockTituloOS2.Text = empresa.tituloOS2;

            // The fixed title is the default. The company's tituloDemo replaces it only when it is
            // non-empty.
            textBlockTitulo.Text = "Demonstrativo de Venda";

            if (!String.IsNullOrEmpty(empresa.tituloDemo))
            {
                textBlockTitulo.Text = empresa.tituloDemo;
            }
			
            SetaLogoEmpresa();

            //CALCULA VENDEDOR
            DraleRio.Models.Pessoa vendedor = null;

            // The seller comes from the loaded Funcionarios.Pessoa when present. Otherwise it is
            // looked up by idVendedor. If the lookup finds nothing, txtVend keeps whatever text it
            // had before.
            if (vendaCurrent.Funcionarios == null || vendaCurrent.Funcionarios.Pessoa == null)
            {
                if (pessoasCad == null)
                {
                    pessoasCad = new PessoasCadastradas();
                }

                vendedor = pessoasCad.BuscaPessoaByIdLocal(vendaCurrent.idVendedor);
            }
            else
            {
                vendedor = vendaCurrent.Funcionarios.Pessoa;
            }

            if (vendedor != null)
            {
                txtVend.Text = vendedor.idPessoa + " - " + vendedor.nome;
            }            

            DraleRio.Models.Pessoa clientePessoa = null;
            String enderecoCompleto = null;

            if (vendaCurrent.Pessoa == null)
            {
                if (pessoasCad == null)
                {
                    pessoasCad = new PessoasCadastradas();
                }

                clientePessoa = pessoasCad.BuscaPessoaByIdLocal(vendaCurrent.idClientes);
            }
            else
            {
                clientePessoa = vendaCurrent.Pessoa;
            }

            // A preselected person always wins over the sale's own customer, whichever way that
            // customer was found.
            if (pessoaSelecionada != null)
            {
                clientePessoa = pessoaSelecionada;
            }

            if (clientePessoa != null)
            {
                textBlock2.Text = clientePessoa.idPessoa.ToString();

                //TextBoxEndereco
                enderecoCompleto = clientePessoa.logradouro;

                if (!String.IsNullOrEmpty(clientePessoa.numero))
                {
                    enderecoCompleto = enderecoCompleto + ", " + clientePessoa.numero;
                }

                if (!String.IsNullOrEmpty(clientePessoa.complemento))
                {
                    enderecoCompleto = enderecoCompleto + ", " + clientePessoa.complemento;
                }

                if (!String.IsNullOrEmpty(clientePessoa.pontoReferencia))
                {
                    enderecoCompleto = enderecoCompleto + " " + clientePessoa.pontoReferencia;
                }

                textBoxEndereco.Text = enderecoCompleto;

                //TEXTBLOCKTELEFONES

                String telefonesCompleto = "";

                if (!String.IsNullOrEmpty(clientePessoa.telefone))
                {
                    telefonesCompleto = telefonesCompleto + clientePessoa.telefone + "  ";
                }

                if (!String.IsNullOrEmpty(clientePessoa.telefone2))
                {
                    telefonesCompleto = telefonesCompleto + clientePessoa.telefone2 + "  ";
                }

                if (!String.IsNullOrEmpty(clientePessoa.celular))
                {
                    telefonesCompleto = telefonesCompleto + clientePessoa.celular + "  ";
                }

                textBlockTelefones.Text = telefonesCompleto;

                //TEXTBOXBAIRRO

                textBlock22.Text = clientePessoa.bairro;

                //TEXTBLOCKCPFCNPJ

                String cpfCnpj = "";

                // An individual's CPF takes precedence. For a numeric value, the mask renders
                // 12345678901 as 123.456.789-01, and the zero placeholders pad shorter numbers
                // with leading zeros.
                if (clientePessoa.PessoaFisica != null)
                {
                    cpfCnpj = String.Format("{0:000\\.000\\.000\\-00}", clientePessoa.PessoaFisica.cpf);
                }
                else
                {
                    if (clientePessoa.PessoaJuridica != null)
                    {
                        // A company gets the 14-digit mask, for example 12345678000190 becomes
                        // 12.345.678/0001-90. The contact person is filled only in this branch.
                        cpfCnpj = String.Format("{0:00\\.000\\.000\\/0000\\-00}", (clientePessoa.PessoaJuridica.cnpj));
                        textBlock18.Text = clientePessoa.PessoaJuridica.pessoaContato;
                    }
                }

                textBlockDoc.Text = cpfCnpj;

                textBlockNome.Text = clientePessoa.nome;

                // Without a loaded municipality, a new MunicipiosCadastrados is created on each
                // load. The first municipality whose code matches is used, and if none matches the
                // field keeps its previous text.
                if (clientePessoa.Municipios == null)
                {
                    MunicipiosCadastrados mc = new MunicipiosCadastrados();
                    Municipios municipio = mc.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == clientePessoa.codigoMunicipio);
                    if (municipio != null)
                    {
                        textBlockMunicipio.Text = municipio.nome;
                    }
                }
                else
                {
                    textBlockMunicipio.Text = clientePessoa.Municipios.nome;
                }
            }     
            
            // Each payment adds its description, then "Nx" only when there is more than one
            // installment, then an optional dd/MM/yy date, then the amount in currency format,
            // then two spaces. For example, "Cartão", 3 installments and 300 give "Cartão 3x"
            // followed by 300 in currency and two spaces.
            String formasPagamento = "";                        

            //PAGAMENTOS
            foreach(PagamentosCupomFiscal pag in vendaCurrent.PagamentosCupomFiscal)
            {
                String pagTemp = pag.FormaPagamento.descricao;

                if (pag.parcelas > 1)
                {
                    pagTemp = pagTemp + " " + pag.parcelas + "x";
                }

                if (pag.dataReferencia != null)
                {
                    pagTemp = pagTemp + " " + ((DateTime)pag.dataReferencia).ToString("dd/MM/yy");
                }

                formasPagamento = formasPagamento + pagTemp + " " + pag.valorPago.ToString("c2") + "  ";
                
            }            

            textBlock3.Text = formasPagamento;
        }

        public void SetaLogoEmpresa()
        {
            BitmapImage imageEmpresa = DicionariosCurrent.GetLogoEmpresaCurrent();

            // With no company logo, the image is collapsed so it takes no layout space, instead of
            // showing a blank area.
            if (imageEmpresa == null)
            {
                imageLogoEmpresa.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                imageLogoEmpresa.Source = imageEmpresa;

                imageLogoEmpresa.Visibility = System.Windows.Visibility.Visible;
            }
        }

        public void MontaItensNaPagina()
        {
            // Clearing first lets the method be called again without duplicating rows.
            stackPanelItens.Children.Clear();

            // In SQLite mode, the distinct product ids of all items are fetched in one call before
            // the per-item lookups below.
            if (prodCad != null && prodCad.UsandoSQLite())
            {
                prodCad.GetProdutosByIdsSQLite(listaItens.Select(it => it.idProdutos).Distinct().ToList());
            }
            
            foreach (ItensCupomFiscal item in listaItens)
            {
                ItensVendaControl control = new ItensVendaControl();

                // The supplier code takes precedence when both flags are set. A null EAN is shown
                // as empty text. If the product is not found, the markup's default code text is
                // kept.
                if (paramCurrent != null && paramCurrent.imprimirCodFornRomaneio && prodCad != null)
                {
                    DraleRio.Models.Produtos prod = prodCad.ListaTodosProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos);
                    if (prod != null)
                    {
                        control.textBlockCodigoItem.Text = prod.ProdutosBase.codigoFornecedor;
                    }
                }
                else if (paramCurrent != null && paramCurrent.imprimirEANRomaneio && prodCad != null)
                {
                    DraleRio.Models.Produtos prod = prodCad.ListaTodosProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos);
                    if (prod != null)
                    {
                        control.textBlockCodigoItem.Text = prod.ProdutosBase.codigoEAN ?? "";
                    }
                }

                // ItemCurrent is assigned after the code text so that its height measurement
                // includes the code block.
                control.ItemCurrent = item;
                stackPanelItens.Children.Add(control);
                                
            }
        }

        public void AtualizarPagina(int pag, int total)
        {
            // For example, page 2 of 5 shows "2 de 5".
            textBlockPagina.Text = pag + " de " + total;
        }

        private double tamanhoPagina;

        /// <summary>
        /// TamanhoPagina is only stored here. Nothing in this class reads it.
        /// </summary>
        public double TamanhoPagina
        {
            get { return tamanhoPagina; }
            set { tamanhoPagina = value; }
        }

        public PaginaControl()
        {
            InitializeComponent();
        }

    }
}
