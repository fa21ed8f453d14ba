/*
 * Builds one page of a printed auxiliary sales document. Setting DavCurrent fills in the issuer,
 * document type, logo, customer and seller from the current company and local lookups.
 * MontaItensNaPagina then adds one ItensDAVControl row for each entry in ListaItens. Callers must
 * set ProdCad, ParamCurrent and ListaItens before calling MontaItensNaPagina, because the item
 * codes are read from them. AtualizarPagina writes the page counter separately.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DraleRio.Models;
using FentaNia.Dicionarios;
using System.Collections.Generic;
using System.Linq;
using DraleRio.MyModels;

namespace SiComponentes.Controls.DAV.ImpressaoDAVControls
{
    using DraleRio.Models;
    public partial class PaginaControl : UserControl
    {
        private ProdutosCadastrados prodCad = null;
        public ProdutosCadastrados ProdCad { get { return prodCad; } set { prodCad = value; } }

        private ParametrosGerais paramCurrent = null;
        public ParametrosGerais ParamCurrent { get { return paramCurrent; } set { paramCurrent = value; } }

        private List<ItensDAV> listaItens = new List<ItensDAV>();
        public List<ItensDAV> ListaItens 
        { 
            get { return listaItens; }
            set { listaItens = value; } 
        }

        public PaginaControl()
        {
            InitializeComponent();
        }

        private DAV davCurrent = null;
        public DAV DavCurrent
        {
            get{ return davCurrent;}
            set
            {
                davCurrent = value;
                                
                // The page's bindings resolve against the DAV. The company text below is set
                // directly instead.
                this.DataContext = davCurrent;

                Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
                // The trade name is preferred, with the person's name as a fallback. When there is
                // no company or person, the issuer name keeps its previous text.
                if (empresa != null && empresa.Pessoa != null && empresa.Pessoa.PessoaJuridica != null && !string.IsNullOrEmpty(empresa.Pessoa.PessoaJuridica.nomeFantasia))
                {
                    textBlockEmitenteNomeValor.Text = empresa.Pessoa.PessoaJuridica.nomeFantasia;
                }
                else if (empresa != null && empresa.Pessoa != null)
                {
                    textBlockEmitenteNomeValor.Text = empresa.Pessoa.nome;
                }
                // Both blocks bind to the company object even when it is null, so they show
                // whatever their bindings give for a null context.
                this.textBlockEmpCNPJ.DataContext = empresa;
                this.textBlockEmpCPF.DataContext = empresa;
                                 
                //Monta endereço do emitente
                if( empresa != null && empresa.Pessoa != null ) 
                {
                    // Number and complement are appended with ", " only when they are non-empty.
                    // For example, "Rua A", "10" and an empty complement give "Rua A, 10".
                    string endereco = empresa.Pessoa.logradouro;                
                    if (!string.IsNullOrEmpty(empresa.Pessoa.numero))
                    {
                        endereco = endereco + ", " + empresa.Pessoa.numero;
                    }
                    if (!string.IsNullOrEmpty(empresa.Pessoa.complemento))
                    {
                        endereco = endereco + ", " + empresa.Pessoa.complemento;
                    }
                    this.textBlock1EnderecoEmitente.Text = endereco;
                    
                    // A "/" is added only when both phones exist. For example, "1111" and "2222"
                    // give "1111/2222", and only "2222" gives "2222".
                    string tels = "";
                    if (!string.IsNullOrEmpty(empresa.Pessoa.telefone))
                    {
                        tels += empresa.Pessoa.telefone;
                    }

                    if (!string.IsNullOrEmpty(empresa.Pessoa.telefone2))
                    {
                        if (!string.IsNullOrEmpty(tels))
                        {
                            tels += "/";
                        }
                        tels += empresa.Pessoa.telefone2;
                    }
                    this.textBlockTelEmitente.Text = tels;
                }

                // DAV
                ListaDado lbTipoDAV = DicionariosMem.GetTipoDAV().FirstOrDefault(it => it.Id == DavCurrent.idTipoDAV);
                // If no type matches idTipoDAV, the title keeps its previous text.
                if (lbTipoDAV != null)
                {
                    this.textBlock2.Text = "DOCUMENTO AUXILIAR DE VENDA - " + lbTipoDAV.Descricao;                                           
                }
                
                SetaLogoEmpresa();

                /* Cliente */
                PessoasCadastradas pessoasCad = null;
                // The customer is looked up only when the DAV carries no loaded Pessoa. Otherwise
                // the customer fields are not set here. CPF takes precedence over CNPJ. For a
                // numeric cpf, the mask turns 12345678901 into 123.456.789-01.
                if (davCurrent.Pessoa == null)
                {
                    pessoasCad = new PessoasCadastradas();
                    Pessoa pessoa = pessoasCad.BuscaPessoaByIdLocal(davCurrent.idClientes);                        
                    if (pessoa != null)
                    {
                        this.textBlockClienteNome.Text = pessoa.nome;                            
                        if (pessoa.PessoaFisica != null)
                        {
                            textBlockCliCPF.Text = string.Format("{0:000\\.000\\.000\\-00}", pessoa.PessoaFisica.cpf);
                        }
                        else if (pessoa.PessoaJuridica != null)
                        {
                            textBlockCliCNPJ.Text = string.Format("{0:00\\.000\\.000\\/0000\\-00}", pessoa.PessoaJuridica.cnpj);
                        }                                
                    }
                                            
                }
                  
                /* Vendedor */
                if (davCurrent.Funcionarios != null 
                    && davCurrent.Funcionarios.Pessoa != null)
                {
                    // The loaded employee path shows the DAV's idVendedor. The fallback lookup
                    // shows the found person's idPessoa instead.
                    this.textBlockVend.Text = "Vend./Parceiro: " + davCurrent.idVendedor + " - " + davCurrent.Funcionarios.Pessoa.nome;
                }                        
                else if (davCurrent.idVendedor != null)
                {
                    if (pessoasCad == null)
                    {
                        // Reuses the lookup object created for the customer when there is one.
                        pessoasCad = new PessoasCadastradas();
                    }

                    Pessoa vendedor = pessoasCad.BuscaPessoaByIdLocal(davCurrent.idVendedor);
                    if (vendedor != null)
                    {
                        this.textBlockVend.Text = "Vend./Parceiro: " + vendedor.idPessoa + " - " + vendedor.nome;
                    }
                }
                else
                {
                    // With no seller at all, only the label is shown.
                    this.textBlockVend.Text = "Vend./Parceiro: ";
                }
            }
        }

        public void SetaLogoEmpresa()
        {
            BitmapImage logoCurrent = DicionariosCurrent.GetLogoEmpresaCurrent();
            if (logoCurrent == null)
            {
                // Collapsed rather than hidden, so a missing logo takes no layout space.
                imageLogoEmpresa.Visibility = Visibility.Collapsed;
            }
            else
            {
                imageLogoEmpresa.Source = logoCurrent;
                imageLogoEmpresa.Visibility = Visibility.Visible;
            }
        }

        public void MontaItensNaPagina()
        {
            // Clearing first lets the method run again without duplicating rows.
            this.stackPanelItens.Children.Clear();

            if (this.prodCad != null && this.prodCad.UsandoSQLite())
            {
                // Ids are deduplicated, so several items of the same product request it once
                // before the per-item lookups below.
                this.prodCad.GetProdutosByIdsSQLite(this.listaItens.Select(it => it.idProdutos).Distinct().ToList());
            }

            foreach (ItensDAV item in this.listaItens)
            {
                ItensDAVControl itemControl = new ItensDAVControl();
                // The supplier code wins when both print flags are on. With neither flag set, or
                // with no ProdCad, the code text keeps the item control's default.
                if (this.paramCurrent != null && this.paramCurrent.imprimirCodFornRomaneio && prodCad != null)
                {
                    Produtos prod = prodCad.ListaTodosProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos);
                    if (prod != null)
                    {
                        itemControl.textBlockCodigoItem.Text = prod.ProdutosBase.codigoFornecedor;
                    }
                }
                else if (this.paramCurrent != null && this.paramCurrent.imprimirEANRomaneio && prodCad != null)
                {
                    Produtos prod = prodCad.ListaTodosProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos);
                    if (prod != null)
                    {
                        // A missing EAN prints as empty text.
                        itemControl.textBlockCodigoItem.Text = prod.ProdutosBase.codigoEAN ?? "";
                    }
                }
                
                // The remaining item fields come from the row's own bindings to the item.
                itemControl.DataContext = item;
                this.stackPanelItens.Children.Add(itemControl);
            }
        }

        public void AtualizarPagina(int pag, int total)
        {
            // For example, pag 2 and total 5 give "Página 2 de 5".
            this.textBlockPagina.Text = "Página " + pag + " de " + total;
        }

        /// <summary>
        /// Stored for callers. Nothing in this class reads it.
        /// </summary>
        private double tamanhoPagina;
        public double TamanhoPagina
        {
            get { return tamanhoPagina;}
            set {tamanhoPagina = value;}
        }
    }
}
