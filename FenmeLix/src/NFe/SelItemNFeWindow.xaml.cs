/*
 * Dialog for picking items from existing NFe notes and copying them into the note being edited
 * through an NFeMediator. A search by note number and product text loads matching ItensNFE
 * asynchronously into a grid. Selecting a row sets itemCurrent and fills the selected-product and
 * quantity boxes. Including an item hands itemCurrent and the quantity to the mediator and can
 * record the source note's access key in NfeCurrent.ArquivosNFE. NfeMediator must be set before
 * anything is included, and NfeCurrent too when the access-key box is checked, while OK and Cancel
 * only set DialogResult.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Helpers;

namespace FenmeLix.NFe
{
    public partial class SelItemNFeWindow : ChildWindow
    {
        NFeMediator nfeMediator;
        public NFeMediator NfeMediator
        {
            get { return nfeMediator; }
            set { nfeMediator = value; }
        }

        DraleRio.Models.NFE nfeCurrent;
        public DraleRio.Models.NFE NfeCurrent
        {
            get { return nfeCurrent; }
            set { nfeCurrent = value; }
        }

        /// <summary>
        /// Row last chosen in the grid or by the include-all loop; IncluirItem reads it, and it
        /// keeps its value after the grid selection is cleared.
        /// </summary>
        DraleRio.Models.ItensNFE itemCurrent;
        public DraleRio.Models.ItensNFE ItemCurrent
        {
            get { return itemCurrent; }
            set { itemCurrent = value; }
        }

        /// <summary>
        /// Results of the latest search; include-all walks this list and returns at once when it is
        /// empty.
        /// </summary>
        List<DraleRio.Models.ItensNFE> lista = new List<DraleRio.Models.ItensNFE>();

        public SelItemNFeWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            int num = 0;
            // If the number box does not hold a valid integer, TryParse leaves num at 0 and the
            // search still runs with 0.
            int.TryParse(txtNum.Text, out num);
            ZenviRix.Services.DadosContext context = new ZenviRix.Services.DadosContext();
            EntityQuery<DraleRio.Models.ItensNFE> lo = context.GetItensNFEByNumeroAndProdutoQuery(num, txtProd.Text);
            // The load is asynchronous; LoadItensNFeCompleto receives the results later.
            context.Load(lo, LoadItensNFeCompleto, null);
            // The button stays disabled until LoadItensNFeCompleto runs, which re-enables it
            // whether the load failed or not.
            btnBusca.IsEnabled = false;
            
        }

        void LoadItensNFeCompleto(LoadOperation<DraleRio.Models.ItensNFE> lo)
        {
            btnBusca.IsEnabled = true;
            if (lo.HasError)
            {
                // Marking the error as handled keeps the failed load from being raised as an
                // unhandled exception; the grid keeps its previous rows.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter itens" + "\n\n" + "ERRO: " + lo.Error.Message);
                return;
            }

            lista =  lo.Entities.ToList<DraleRio.Models.ItensNFE>();

            // Clearing ItemsSource first makes the grid drop its previous rows before it binds to
            // the new list.
            ItensDataGrid.ItemsSource = null;
            ItensDataGrid.ItemsSource = lista;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            IncluirItem();
        }

        private void IncluirItem()
        {
            decimal quant = 0;
            // Text that is not a valid decimal leaves quant at 0, so the check below rejects it
            // like any quantity of zero or less.
            decimal.TryParse(txtQuant.Text, out quant);

            if (quant <= 0)
            {
                MessageBox.Show("INFORME UMA QUANTIDADE MAIOR QUE ZERO");
                return;
            }
            if (ItensDataGrid.SelectedItem == null)
            {
                MessageBox.Show("SELECIONE UM ITEM DA LISTA");
                return;
            }

            // A new item is started on the mediator first, so the next lines act on that new item:
            // they set origemCadastro and fill it from itemCurrent with the quantity, both IPI
            // flags and the tax combo index, and only then does AtualizaBaseCalculoProd(false)
            // run.
            nfeMediator.NovoItemProd();

            nfeMediator.ItemCurrent.origemCadastro = 1;
            nfeMediator.DefineItem(itemCurrent, quant, chkComIPI.IsChecked.Value,chkComIPIDev.IsChecked.Value,comboTributacao.SelectedIndex);
            nfeMediator.AtualizaBaseCalculoProd(false);

            // When checked, the access key of the note that itemCurrent belongs to is listed in
            // NfeCurrent.ArquivosNFE, which needs itemCurrent.NFE to be present.
            if (chkAddChave.IsChecked == true)
            {
                //Este item pode aparecer outras vezes no NFe, 
                //Então busca a existência antes de add
                if (nfeCurrent.ArquivosNFE.Any(it => it.chaveAcessoNFe == itemCurrent.NFE.chaveAcesso) == false)
                {
                    nfeCurrent.ArquivosNFE.Add(new DraleRio.Models.ArquivosNFE()
                    {
                       tipo=2,
                       chaveAcessoNFe = itemCurrent.NFE.chaveAcesso,
                    });
                }
            }

            // voltar para os padrões
            txtQuant.Text = "1";
            // Clearing the selection raises SelectionChanged with no selected item, and that
            // handler returns early, so the quantity box keeps the 1 set above.
            ItensDataGrid.SelectedIndex = -1;
            txtQuant.Focus();
            txtProdSel.Text = "";
        }

        private void txtNum_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter starts the search first, and the key is then also passed to
                // ManipulaTabNav.Navegar with txtProd as its second target.
                Buscar();
            }

            ManipulaTabNav.Navegar(null, txtProd, e);
        }

        private void txtProd_KeyUp(object sender, KeyEventArgs e)
        {
            // Here navigation runs before the Enter check, with txtNum as the first target and no
            // second.
            ManipulaTabNav.Navegar(txtNum, null, e);

            if (e.Key == Key.Enter)
            {
                Buscar();
            }
        }

        private void ItensDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ItensDataGrid.SelectedItem == null)
            {
                return;
            }

            itemCurrent = ItensDataGrid.SelectedItem as DraleRio.Models.ItensNFE;
            txtProdSel.Text = itemCurrent.codigoProduto + " - " + itemCurrent.descricaoProduto;
            // ToString("f3") gives three decimals, so a quantity of 2.5 shows as 2.500, using the
            // current culture's separator.
            txtQuant.Text = itemCurrent.quantidadeComercial.ToString("f3");
        }

        private void ItensDataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtProd, txtQuant, e);
        }

        private void txtNum_GotFocus(object sender, RoutedEventArgs e)
        {
            // Because it uses sender, any TextBox wired to this handler gets all of its text
            // selected on focus, so typing replaces it.
            TextBox txt = (sender as TextBox);
            txt.SelectAll();
        }

        private void btnIncluirTodos_Click(object sender, RoutedEventArgs e)
        {
            if (lista.Count == 0)
            {
                return;
            }

            // Choosing Cancel stops before any item is included.
            if (MessageBox.Show("Deseja incluir todos os itens agora ?","Confirmação",
                MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }

            foreach (var item in lista)
            {
                //isto muda as propriedades do item!
                ItensDataGrid.SelectedIndex = 0;
                // Selecting index 0 lets IncluirItem's selected-item check pass, but
                // SelectionChanged then sets itemCurrent to the first row, so itemCurrent is
                // overwritten here with the loop's item and the boxes are refilled from it.
                itemCurrent = item;
                txtProdSel.Text = itemCurrent.codigoProduto + " - " + itemCurrent.descricaoProduto;
                // Each item is included with its full commercial quantity; an item whose quantity
                // is zero or less gets IncluirItem's warning and is skipped while the loop goes
                // on.
                txtQuant.Text = itemCurrent.quantidadeComercial.ToString("f3");
                IncluirItem();
            }

            MessageBox.Show("TODOS OS ITENS FORAM INCLUIDOS COM SUCESSO");
        }
    }
}
