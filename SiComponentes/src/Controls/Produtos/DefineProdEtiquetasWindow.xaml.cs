/*
 * Builds an editable list of shelf labels (code, description, sale price) from products and prints
 * it in one of two ways. The products are either assigned directly through ListaProdutos or loaded
 * asynchronously from ListaNFe, and either setter rebuilds the list shown in listBoxConteudo1. The
 * user can remove selected rows, then render the labels as HTML in a new browser child window, or
 * send them to FentaNia.Helpers.Util after short codes are converted with GerarEAN13. Both print
 * paths and the removal work on the shared field lista, so what the list shows is what gets
 * printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.MyModels;

namespace SiComponentes.Controls.Produtos
{
    public partial class DefineProdEtiquetasWindow : ChildWindow
    {
        public DefineProdEtiquetasWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// listaProdutos holds the source products, and lista holds the displayed label rows. lista
        /// is replaced on every rebuild, so rows the user removed come back.
        /// </summary>
        List<DraleRio.Models.Produtos> listaProdutos;
        ObservableCollection<DescValEtiquetaDado> lista;
        public List<DraleRio.Models.Produtos> ListaProdutos
        {
            get
            {
                return listaProdutos;
            }
            set
            {
                listaProdutos = value;
                // Assigning the property rebuilds the label list at once.
                CarregarListaProdutos();
            }
        }
        private void CarregarListaProdutos()
        {
            // On null or empty input the method returns without touching lista, so the previously
            // shown rows stay in place.
            if (listaProdutos == null || listaProdutos.Count == 0)
                return;

            lista = new ObservableCollection<DescValEtiquetaDado>();

            foreach (DraleRio.Models.Produtos item in listaProdutos)
            {
                DescValEtiquetaDado dado = new DescValEtiquetaDado();
                // With the checkbox checked, the code is put in front of the description, so code
                // "123" and description "ARROZ" give "123 - ARROZ".
                if (chkComCodigo != null && chkComCodigo.IsChecked.HasValue && chkComCodigo.IsChecked.Value)
                {
                    dado.descricao = item.ProdutosBase.codigo + " - " + item.ProdutosBase.descricao;
                }
                else
                {
                    dado.descricao = item.ProdutosBase.descricao;
                }
                // The cut to 50 characters happens after the code prefix is added, so the prefix
                // counts toward the limit.
                if (dado.descricao.Length > 50)
                {
                    dado.descricao = dado.descricao.Substring(0, 50);
                }
                dado.codigo = item.ProdutosBase.codigo;
                dado.valor = item.valorVenda;
                lista.Add(dado);
            }

            listBoxConteudo1.ItemsSource = lista;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (lista == null || lista.Count == 0)
            {
                MessageBox.Show("Nenhuma etiqueta para imprimir");
                return;
            }

            // These two lists are filled in the same order, so entries at the same index belong to
            // the same label.
            List<string> listadesc = new List<string>();
            List<decimal> listavalor = new List<decimal>();

            foreach (DescValEtiquetaDado item in lista)
            {
                listadesc.Add(item.descricao);
                listavalor.Add(item.valor);
            }

            ChildWindow janela = new ChildWindow();
            janela.Title = "Imprimir Etiquetas Prateleira";
            janela.Width = 800;
            janela.Height = 480;
            FentaNia.Navegador.NavegadorWebControl navegadorWebControl1 = new FentaNia.Navegador.NavegadorWebControl();
            navegadorWebControl1.EscondeEndereco();
            janela.Content = navegadorWebControl1;
            // The window is shown before the HTML is generated, and the browser is then navigated
            // to that HTML.
            janela.Show();

            FentaNia.Helpers.UtilImpressao utilImpressao = new FentaNia.Helpers.UtilImpressao();
            string retornoHTML = utilImpressao.GetEtiquetasProd(listadesc, listavalor);
            navegadorWebControl1.NavegarHTML(retornoHTML);
            // This dialog closes with true while the print window stays open.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// This rebuilds the list from listaProdutos so a change to chkComCodigo takes effect, and
        /// it also restores any removed rows.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            CarregarListaProdutos();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // The selection is copied first because removing items from lista also changes
            // SelectedItems, which would then be changing while it is being enumerated.
            List<DescValEtiquetaDado> listaExcluir = new List<DescValEtiquetaDado>();

            foreach (DescValEtiquetaDado item in this.listBoxConteudo1.SelectedItems)
            {
                listaExcluir.Add(item);
            }

            foreach (DescValEtiquetaDado item in listaExcluir.ToList())
            {
                lista.Remove(item);
            }
        }

        List<NFE> _listaNFe;
        public List<NFE> ListaNFe
        {
            get
            {
                return _listaNFe;
            }
            set
            {
                _listaNFe = value;
                CarregaProdutosNFE();
            }
        }

        ProdutosCadastrados produtosCad;
        /// <summary>
        /// A new ProdutosCadastrados is created on each call and subscribed before the request,
        /// because the result comes back only through its "Pronto" property change.
        /// </summary>
        public void CarregaProdutosNFE()
        {
            produtosCad = new ProdutosCadastrados(false);
            produtosCad.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(produtosCad_PropertyChanged);
            produtosCad.ObterListaProdutosByNFe(_listaNFe);
        }

        private void produtosCad_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                // This writes the field and not the property, so the setter is bypassed and the
                // rebuild runs exactly once.
                listaProdutos = produtosCad.ListaTodosProdutos.ToList();
                CarregarListaProdutos();
            }
        }

        private void OKButton1_Copy_Click(object sender, RoutedEventArgs e)
        {
            if (lista == null || lista.Count == 0)
            {
                MessageBox.Show("Nenhuma etiqueta para imprimir");
                return;
            }

            // A code of 9 characters or fewer is replaced by the GerarEAN13 result, and that
            // result is written back into the row, so later prints reuse it.
            foreach (DescValEtiquetaDado item in lista)
            {
                string cod = item.codigo;
                if (cod.Length <= 9)
                {
                    cod = FentaNia.Helpers.Util.GerarEAN13(cod);
                    item.codigo = cod;
                }
            }

            List<ImprimirArgoxFormatadoDado> itens = new List<ImprimirArgoxFormatadoDado>();
            int i = 0;
            foreach (DescValEtiquetaDado item in lista)
            {
                ImprimirArgoxFormatadoDado imp = new ImprimirArgoxFormatadoDado()
                {
                    et1_codigoBarras = item.codigo,
                    et1_texto1 = item.descricao.ToUpper(),
                    et1_valor = item.valor.ToString("n2"),
                    quantidade = 1
                };
                // A value formatted as "12.50" becomes "R$12.50", which is 7 characters, so it is
                // left-padded to "   R$12.50" to fill 10 characters.
                imp.et1_valor = "R$" + imp.et1_valor;

                if (imp.et1_valor.Length < 10)
                {
                    imp.et1_valor = imp.et1_valor.PadLeft(10, ' ');
                }

                // The printed text is uppercased and cut to 25 characters, which is shorter than
                // the 50 kept in the list.
                if (imp.et1_texto1.Length > 25)
                {
                    imp.et1_texto1 = imp.et1_texto1.Substring(0, 25);
                }

                itens.Add(imp);
                i++;
            }

            if (itens == null || itens.Count == 0)
            {
                MessageBox.Show("Nenhuma informação para imprimir");
            }
            else
                FentaNia.Helpers.Util.ImprmirElgin1(itens);

        }

        /// <summary>
        /// One label row: the code used for the barcode, the description as shown and printed, and
        /// the sale price.
        /// </summary>
        public class DescValEtiquetaDado
        {
            public string codigo { get; set; }

            public string descricao { get; set; }

            public decimal valor { get; set; }
        }
    }
}
