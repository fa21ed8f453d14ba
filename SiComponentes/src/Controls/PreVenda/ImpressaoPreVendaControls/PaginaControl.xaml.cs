/*
 * Renders one printed page of a pre-sale: a header describing the issuing company, the client and
 * the salesperson, plus one row control per item. The PreVendaCurrent setter fills the whole
 * header at once. MontaItensNaPagina reads the fields behind ProdCad, ParamCurrent and ListaItens,
 * so those must be assigned before it is called. AtualizarPagina only changes the page counter, so
 * a caller can number pages after it knows their total.
 */
namespace SiComponentes.Controls.PreVenda.ImpressaoPreVendaControls
{
    using DraleRio.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Imaging;
    using DraleRio.Models;
    using FentaNia.Dicionarios;

    public partial class PaginaControl : UserControl
    {
        PreVendas preVendaCurrent;
        public ProdutosCadastrados ProdCad { get {
            return prodCad;
        } set {
            prodCad = value;
        } }
        public ParametrosGerais ParamCurrent { get {
            return paramCurrent;
        } set {
            paramCurrent = value;
        } }
        public List<ItensPreVenda> ListaItens { get {
            return listaItens;
        } set {
            listaItens = value;
        } }
        public PreVendas PreVendaCurrent {
            get
            {
                return preVendaCurrent;
            }
            set {
                preVendaCurrent = value;
                // The pre-sale becomes the page's binding source. The company blocks below are
                // rebound to the current company instead.
                DataContext = preVendaCurrent;
                Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
                textBlockEmitenteNomeValor.DataContext = emp;
                textBlockEmpCNPJ.DataContext = emp;
                textBlockEmpCPF.DataContext = emp;
                // If there is no company or it has no Pessoa, the address and phone texts are left
                // as they were.
                if (emp != null && emp.Pessoa != null)
                {
                    string endereco = emp.Pessoa.logradouro;
                    // Empty parts are skipped. For example, logradouro "Rua A", numero "10" and an
                    // empty complemento give "Rua A, 10".
                    if (!String.IsNullOrEmpty(emp.Pessoa.numero)) endereco += ", " + emp.Pessoa.numero;
                    if (!String.IsNullOrEmpty(emp.Pessoa.complemento)) endereco += ", " + emp.Pessoa.complemento;
                    textBlock1EnderecoEmitente.Text = endereco;
                    string tel = "";
                    if (!String.IsNullOrEmpty(emp.Pessoa.telefone))
                    {
                        tel += emp.Pessoa.telefone;
                    }
                    if (!String.IsNullOrEmpty(emp.Pessoa.telefone2))
                    {
                        // The slash appears only when both phones are present. With only telefone2
                        // set, the text is that number alone.
                        if (!String.IsNullOrEmpty(tel)) tel += "/";
                        tel += emp.Pessoa.telefone2;
                    }
                    textBlockTelEmitente.Text = tel;
                }
                // The value must not be null, because its members are read here and below without
                // a check.
                textBlock2.Text = "PRÉ-VENDA " + preVendaCurrent.nomeReferencia;
                SetaLogoEmpresa();
                PessoasCadastradas pgc = null;
                // The client is looked up locally only when the navigation Pessoa is missing.
                // Otherwise the client texts are not set in this setter.
                if (preVendaCurrent.Pessoa == null)
                {
                    pgc = new PessoasCadastradas();
                    Pessoa c = pgc.BuscaPessoaByIdLocal(preVendaCurrent.idClientes);
                    if (c != null)
                    {
                        textBlockClienteNome.Text = c.nome;
                        if (c.PessoaFisica != null)
                        {
                            // The escaped characters are literal separators in a custom numeric
                            // format. A numeric value of 12345678901 becomes 123.456.789-01, and
                            // 1234567890 is zero-padded to 012.345.678-90.
                            textBlockCliCPF.Text = String.Format("{0:000\\.000\\.000\\-00}", c.PessoaFisica.cpf);
                        }
                        else if (c.PessoaJuridica != null)
                        {
                            // This uses the same custom format for a company id, so 12345678000190
                            // becomes 12.345.678/0001-90.
                            textBlockCliCNPJ.Text = String.Format("{0:00\\.000\\.000\\/0000\\-00}", c.PessoaJuridica.cnpj);
                        }
                    }
                }
                if (preVendaCurrent.Funcionarios != null && preVendaCurrent.Funcionarios.Pessoa != null)
                {
                    // This prints idVendedor, while the fallback branch prints the id of the
                    // looked-up Pessoa.
                    textBlockVend.Text = "Vend./Parceiro: " + preVendaCurrent.idVendedor.ToString() + " - " + preVendaCurrent.Funcionarios.Pessoa.nome;
                } else if (preVendaCurrent.idVendedor != null)
                {
                    if (pgc == null)
                    {
                        // The PessoasCadastradas instance created for the client lookup is reused
                        // when one exists.
                        pgc = new PessoasCadastradas();
                    }
                    Pessoa p = pgc.BuscaPessoaByIdLocal(preVendaCurrent.idVendedor);
                    // If the lookup finds nothing, the salesperson text keeps its previous value.
                    if (p != null)
                    {
                        textBlockVend.Text = "Vend./Parceiro: " + p.idPessoa.ToString() + " - " + p.nome;
                    }
                }
                else
                {
                    textBlockVend.Text = "Vend./Parceiro: " ;
                }
            }
        }

        public void SetaLogoEmpresa()
        {
            BitmapImage imagemEmpresa = DicionariosCurrent.GetLogoEmpresaCurrent();
            if (imagemEmpresa != null)
            {
                imageLogoEmpresa.Source = imagemEmpresa;
                imageLogoEmpresa.Visibility = Visibility.Visible; 
            }  else
            {
                imageLogoEmpresa.Visibility = Visibility.Collapsed;
            }
        }

        public void MontaItensNaPagina() {
            // Clearing first lets the method be called again without duplicating rows.
            stackPanelItens.Children.Clear();

            // Carrega os produtos do SQLite em lote antes de iterar
            if (prodCad != null && prodCad.UsandoSQLite())
            {
                // Duplicates are dropped, so items with ids 5, 5 and 7 request only [5, 7].
                var idsUnicos = listaItens.Select(it => it.idProdutos).Distinct().ToList();
                prodCad.GetProdutosByIdsSQLite(idsUnicos);
            }

            foreach (ItensPreVenda item in listaItens)
            {
                ItensPreVendaControl ipvc = new ItensPreVendaControl();
                // If both flags are on, the supplier code wins over the EAN. If neither is on, the
                // code text keeps whatever the row control starts with.
                if (paramCurrent != null && paramCurrent.imprimirCodFornRomaneio && prodCad != null)
                {
                    // Each item does a linear search of ListaTodosProdutos, so the cost grows with
                    // items times products.
                    Produtos itemDoProduto = prodCad.ListaTodosProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos);
                    if (itemDoProduto != null) {
                        ipvc.textBlockCodigoItem.Text = itemDoProduto.ProdutosBase.codigoFornecedor;
                    }
                } else if (paramCurrent != null && paramCurrent.imprimirEANRomaneio && prodCad != null)
                {
                    Produtos itemDoProduto = prodCad.ListaTodosProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos);
                    if (itemDoProduto != null)
                    {
                        // A missing EAN becomes an empty string, whereas the supplier code above
                        // is assigned as is.
                        ipvc.textBlockCodigoItem.Text = itemDoProduto.ProdutosBase.codigoEAN ?? "";
                    }
                }
                // Each row binds to its own item, so the row control's bindings resolve against
                // ItensPreVenda.
                ipvc.DataContext = item;
                stackPanelItens.Children.Add(ipvc);
            }
        }

        public void AtualizarPagina(int pag, int total)
        {
            // For example, pag 2 and total 3 show "Página 2 de 3". No check keeps pag within
            // total.
            textBlockPagina.Text = "Página " + pag + " de " + total;
        }

        double tamanhoPagina;
        public double TamanhoPagina { get {
            return tamanhoPagina;
        } set {
            tamanhoPagina = value;
        } }

        ProdutosCadastrados prodCad = null;

        ParametrosGerais paramCurrent = null;

        /// <summary>
        /// The list starts empty, so MontaItensNaPagina yields no rows until ListaItens is set.
        /// Assigning null would make that method fail when it enumerates the list.
        /// </summary>
        List<ItensPreVenda> listaItens = new List<ItensPreVenda>();

        public PaginaControl()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
