/*
 * Renders one follow-on page of a printed sale. The caller fills ListaItens, sets ProdCad and
 * ParamCurrent, assigns VendaCurrent, then calls MontaItensNaPagina. That call rebuilds the item
 * panel with one ItensVendaControl per item and can write each row's product code from prodCad.
 * ProdCad and ParamCurrent must be set before MontaItensNaPagina, or no code is written here.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using SiUtilVisual;
using FentaNia;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Vendas.Impressao
{
    public partial class PaginaSimplesControl : UserControl
    {
        /// <summary>
        /// Set only through VendaCurrent, which also makes it the DataContext that the page
        /// bindings read.
        /// </summary>
        private CupomFiscalVenda vendaCurrent;
        private DraleRio.Models.Pessoa pessoaSelecionada;
        private double tamanhoPagina;

        /// <summary>
        /// When null, MontaItensNaPagina skips both the SQLite preload and the code lookups.
        /// </summary>
        private ProdutosCadastrados prodCad = null;
        public ProdutosCadastrados ProdCad
        {
            get { return prodCad; }
            set { prodCad = value; }
        }


        private ParametrosGerais paramCurrent = null;
        public ParametrosGerais ParamCurrent
        {
            get { return paramCurrent; }
            set { paramCurrent = value; }
        }

        /// <summary>
        /// Starts empty, and MontaItensNaPagina renders exactly these items. Assigning a new list
        /// replaces the old one rather than merging with it.
        /// </summary>
        private List<ItensCupomFiscal> listaItens = new List<ItensCupomFiscal>();

        public List<ItensCupomFiscal> ListaItens
        {
            get { return listaItens; }
            set { listaItens = value; }
        }



        public CupomFiscalVenda VendaCurrent
        {
            get { return vendaCurrent; }
            set
            {
                vendaCurrent = value;
                // Setting the sale also resets the DataContext and the title.
                CarregarVenda();

            }
        }




        /// <summary>
        /// With no current company, or an empty tituloDemo, the title stays at the default text.
        /// </summary>
        public void CarregarVenda()
        {
            this.DataContext = vendaCurrent;

            DraleRio.Models.Empresas empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();

            this.textBlockTitulo.Text = "Demonstrativo de Venda";

            // A non-empty company tituloDemo replaces the default title.
            if (empresaCurrent != null && !string.IsNullOrEmpty(empresaCurrent.tituloDemo))
                this.textBlockTitulo.Text = empresaCurrent.tituloDemo;

        }

        /// <summary>
        /// Only stored. Nothing in this class reads it.
        /// </summary>
        public DraleRio.Models.Pessoa PessoaSelecionada
        {
            get { return pessoaSelecionada; }
            set { pessoaSelecionada = value; }
        }





        public void MontaItensNaPagina()
        {
            // Clearing first lets the method be called again without duplicating rows.
            stackPanelItens.Children.Clear();
            // When SQLite is in use, the products of this page are loaded once by distinct id
            // before the per-item lookups below.
            if (prodCad != null && prodCad.UsandoSQLite())
            {
                // Ids [5, 5, 7] become [5, 7], so each product is requested once.
                var listaTemp = (from it in listaItens
                                 select it.idProdutos).Distinct().ToList();

                prodCad.GetProdutosByIdsSQLite(listaTemp);
            }

            foreach (ItensCupomFiscal item in listaItens)
            {
                ItensVendaControl temp = new ItensVendaControl();

                // The supplier code takes precedence. The EAN is shown only when supplier codes
                // are off, and a missing EAN shows as empty.
                if (paramCurrent != null && paramCurrent.imprimirCodFornRomaneio && prodCad != null)
                {
                    // FirstOrDefault takes the first product with a matching id. With no match, no
                    // code text is written for this row.
                    var produto = prodCad.ListaTodosProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos);
                    if (produto != null)
                    {
                        temp.textBlockCodigoItem.Text = produto.ProdutosBase.codigoFornecedor;
                    }
                }
                else if (paramCurrent != null && paramCurrent.imprimirEANRomaneio && prodCad != null)
                {
                    var produto = prodCad.ListaTodosProdutos.FirstOrDefault(it => it.idProdutos == item.idProdutos);
                    if (produto != null)
                    {
                        temp.textBlockCodigoItem.Text = produto.ProdutosBase.codigoEAN ?? "";
                    }
                }




                temp.ItemCurrent = item;
                // Rows are added in listaItens order.
                stackPanelItens.Children.Add(temp);
            }

        }


        /// <summary>
        /// Only stored. This class does not use it for layout.
        /// </summary>
        public double TamanhoPagina
        {
            get { return tamanhoPagina; }
            set { tamanhoPagina = value; }
        }


        public PaginaSimplesControl()
        {
            InitializeComponent();
        }
    }
}
