/*
 * Code-behind for a panel that edits one invoice item (an ItensNFE), shown through data binding on
 * LayoutRoot. Combo boxes and autocomplete controls copy what the user picks into that item, and a
 * data source loads the product's small picture. Key handlers move focus through the fields in a
 * fixed order, and the last field asks NFeMediator to add a new item. Link buttons fill in the NCM
 * code, open the product details tab, and work out or clear the returned IPI value. Assign
 * ItemCurrent before the user edits, because most handlers write into it without checking for
 * null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Browser;
using FentaNia.Dicionarios;
using FentaNia.Enumerators;
using FentaNia.Helpers;
using System.ComponentModel;
using System.IO;
using FentaNia;
using System.Windows.Media.Imaging;
using FentaNia.Abas;
using SiComponentes.Controls.Produtos;
using MeldaVik;
using SiComponentes.Controls.Municipios;
using SiComponentes.Controls.CFOP;
using SiComponentes.Controls.NCM;
using AcessoDados;

namespace FenmeLix.NFe
{
    public partial class ItemProdNFeControl : UserControl
    {
        /// <summary>
        /// Used only by NovoItem; pressing Enter in textBox21 starts a new item only when this has
        /// been set.
        /// </summary>
        NFeMediator nfeMediator;

        public NFeMediator NfeMediator
        {
            get { return nfeMediator; }
            set { nfeMediator = value; }
        }

        /// <summary>
        /// The item being edited, shared by every handler in this class.
        /// </summary>
        DraleRio.Models.ItensNFE itemCurrent;

        public DraleRio.Models.ItensNFE ItemCurrent
        {
            get { return itemCurrent; }
            set { itemCurrent = value;
            // Making the item the DataContext lets the XAML bindings show and edit it, so
            // assigning a new item rebinds the whole panel.
            LayoutRoot.DataContext =  itemCurrent; 
            }
        }

       
         public ItemProdNFeControl()
        {
            // Required to initialize variables
            InitializeComponent();

            borderAvisoProd.Visibility = Visibility.Collapsed;
           
            // Picking a similar product in the NCM list copies its NCM code into the NCM
            // autocomplete (see nCMSimilaresControl1_PropertyChanged).
            nCMSimilaresControl1.PropertyChanged += new PropertyChangedEventHandler(nCMSimilaresControl1_PropertyChanged);
        }

        
        private void comboBoxUF_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selected UF is passed to the municipality search so it can narrow its results,
            // and it is also stored as the item's ICMS UF code.
            if (comboBoxUF.SelectedItem != null)
            {
                buscaMunicipiosAutoCompleteControl1.Uf = comboBoxUF.SelectedValue.ToString();
            }
            if (comboBoxUF.SelectedValue != null) this.itemCurrent.codigoUFICMS = comboBoxUF.SelectedValue.ToString();
        }
        private void comboBoxSituacaoPIS_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so clearing the combo stores 0
            // rather than failing.
            itemCurrent.codigoSituacaoTributariaPIS = Convert.ToInt32(comboBoxSituacaoPIS.SelectedValue);
        }

        private void comboBoxTipoCalcCOFINS_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // This stores the list position, not a value, so reordering the combo items in XAML
            // changes the codes saved. The other tipoCalculo handlers work the same way.
            itemCurrent.tipoCalculoCOFINS = comboBoxTipoCalcCOFINS.SelectedIndex;
        }

        private void comboBoxTipoCalcPis_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            itemCurrent.tipoCalculoPIS = comboBoxTipoCalcPis.SelectedIndex;
        }

        private void comboBoxTipoCalcPISST_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            itemCurrent.tipoCalculoPISST = comboBoxTipoCalcPISST.SelectedIndex;
        }

        private void comboBoxTipoCalcCOFINSST_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            itemCurrent.tipoCalculoCOFINSST = comboBoxTipoCalcCOFINSST.SelectedIndex;
        }

        private void comboBoxSituacaoCOFINS_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            itemCurrent.codigoSituacaoTributariaCOFINS = Convert.ToInt32(comboBoxSituacaoCOFINS.SelectedValue);
        }
        
        private void comboBoxSituacaoIPI_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            itemCurrent.idSituacaoTributariaIPI = Convert.ToInt32(comboBoxSituacaoIPI.SelectedValue);
        }

        private void comboBoxTipoCalcIPI_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            itemCurrent.tipoCalculoIPI = comboBoxTipoCalcIPI.SelectedIndex;
        }

        private void comboBoxTipoProduto_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            itemCurrent.idTipoProduto = Convert.ToInt32(comboBoxTipoProduto.SelectedValue);
        }

        private void comboBoxTributacaoISSQN_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
             // A cleared selection stores null rather than an empty string.
             if (comboBoxTributacaoISSQN.SelectedValue == null)
             {
                 itemCurrent.codigoTributacaoISSQN = null;
             }
             else
             {
                 itemCurrent.codigoTributacaoISSQN = comboBoxTributacaoISSQN.SelectedValue.ToString();
             }
        }

        private void buscaServicosISSQNAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of Current matters, and a cleared search also clears the item's
            // service code.
            if (e.PropertyName == "Current")
            {
                if (buscaServicosISSQNAutoCompleteControl1.Current != null)
                    itemCurrent.codigoServicosISSQN = buscaServicosISSQNAutoCompleteControl1.Current.codigoServicosISSQN;
                else
                    itemCurrent.codigoServicosISSQN = null;
            }
        }

      
        private void buscaMunicipiosAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This handler reacts to the "Municipios" notification, not "Current", and then reads
            // Current to get the municipality code.
            if (e.PropertyName == "Municipios")
            {
                if (buscaMunicipiosAutoCompleteControl1.Current != null)
                    itemCurrent.codigoMunicipio = buscaMunicipiosAutoCompleteControl1.Current.codigoMunicipio;
                else
                    itemCurrent.codigoMunicipio = null;
            }
        }

        private void domainDataSourceImgProd_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Load errors are marked handled so they don't escalate; in that case no image is set.
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
            }

            try
            {


                if (!e.Cancelled)
                {
                    // The first entity that has small-image bytes becomes the picture, and the
                    // loop stops there. Decoding errors are swallowed, so the previous picture
                    // stays.
                    foreach (Entity entity in e.Entities)
                    {
                        DraleRio.Models.ProdutosImagens usuario = (DraleRio.Models.ProdutosImagens)entity;

                        if (usuario.imagemPeq != null)
                        {
                            MemoryStream mPhotoFoto = new MemoryStream(usuario.imagemPeq);
                            System.Windows.Media.Imaging.BitmapImage imageObject = new System.Windows.Media.Imaging.BitmapImage();
                            imageObject.SetSource(mPhotoFoto);
                            image1.Source = imageObject;
                            return;
                        }
                    }
                }
            }
            catch { }

        }

       

        /// <summary>
        /// Chooses the company's own catalog (origemCadastro 0) and picks the price table from the
        /// company's tabelaProdutosPadrao. For example, "A" is lowered to "a" and gives Atacado,
        /// "p" gives Prazo, and null (treated as "v") or any other value gives Nenhum.
        /// </summary>
        private void radioButton2_Checked(object sender, RoutedEventArgs e)
        {
            // Checked can fire while InitializeComponent is still running, before the named
            // controls and the item exist, hence these null checks.
            if (buscaProdutosAutoCompleteControl1 != null)
            {
                emp = DicionariosCurrent.GetEmpresaCurrent();
                buscaProdutosAutoCompleteControl1.Carregando = true;
                if (emp == null)
                {
                    buscaProdutosAutoCompleteControl1.TipoPrecoProduto = BuscaProdutosAutoCompleteControl.TipoPreco.Nenhum;
                }
                else
                {
                    if ((emp.tabelaProdutosPadrao ?? "v").ToLower() == "a")
                    {
                        buscaProdutosAutoCompleteControl1.TipoPrecoProduto = BuscaProdutosAutoCompleteControl.TipoPreco.Atacado;
                    }
                    else
                    if ((emp.tabelaProdutosPadrao ?? "v").ToLower() == "p")
                    {
                        buscaProdutosAutoCompleteControl1.TipoPrecoProduto = BuscaProdutosAutoCompleteControl.TipoPreco.Prazo;
                    }
                    else
                    {
                        buscaProdutosAutoCompleteControl1.TipoPrecoProduto = BuscaProdutosAutoCompleteControl.TipoPreco.Nenhum;
                    }
                }
                buscaProdutosAutoCompleteControl1.Carregando = false;
            }
            if (itemCurrent != null) itemCurrent.origemCadastro = 0;
            if (buscaProdutosAutoCompleteControl1 != null
                && buscaProdutosAutoCompleteControl1.Current != null
                && buscaProdutosAutoCompleteControl1.Current.ProdutosBase != null)
            {
                // Switches the item to the product's own code when it differs from the code
                // already stored.
                if (buscaProdutosAutoCompleteControl1.Current.ProdutosBase.codigo != itemCurrent.codigoProduto)
                {
                    itemCurrent.codigoProduto = buscaProdutosAutoCompleteControl1.Current.ProdutosBase.codigo;
                }
            }
        }

        /// <summary>
        /// Chooses supplier products (origemCadastro 1) and the Fornecedor price table.
        /// </summary>
        private void radioButton1_Checked(object sender, RoutedEventArgs e)
        {
            if (buscaProdutosAutoCompleteControl1 != null)
            {
                buscaProdutosAutoCompleteControl1.Carregando = true;
                buscaProdutosAutoCompleteControl1.TipoPrecoProduto = BuscaProdutosAutoCompleteControl.TipoPreco.Fornecedor;
                buscaProdutosAutoCompleteControl1.Carregando = false;
            }
            if (itemCurrent != null) itemCurrent.origemCadastro = 1;
            if (buscaProdutosAutoCompleteControl1 != null
                && buscaProdutosAutoCompleteControl1.Current != null
                && buscaProdutosAutoCompleteControl1.Current.ProdutosBase != null)
            {
                // Here the item takes the supplier's product code instead of the internal one.
                if (buscaProdutosAutoCompleteControl1.Current.ProdutosBase.codigoFornecedor != itemCurrent.codigoProduto)
                {
                    itemCurrent.codigoProduto = buscaProdutosAutoCompleteControl1.Current.ProdutosBase.codigoFornecedor;
                }
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected product there is nothing to open.
            if (buscaProdutosAutoCompleteControl1.Current == null) return;
            DraleRio.Models.Produtos pd = this.buscaProdutosAutoCompleteControl1.Current;

            SiComponentes.Controls.Produtos.ProdutoInfoControl produtoInf = new SiComponentes.Controls.Produtos.ProdutoInfoControl();
            produtoInf.IdProduto = pd.idProdutos;
            produtoInf.TipoTela = TipoTela.EDITAR;
            // Opens the selected product in a new tab in edit mode.
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Produto", "", produtoInf, 0);
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            // The item's NCM is copied in first; a non-empty NCM on the selected product then
            // replaces it in both the control and the item.
            if (itemCurrent != null)
            {
                nCMAutoCompleteControl1.CodigoNCM = this.itemCurrent.codigoNCM;
            }
            if (this.buscaProdutosAutoCompleteControl1.Current != null && this.buscaProdutosAutoCompleteControl1.Current.ProdutosBase != null
                && !string.IsNullOrEmpty(this.buscaProdutosAutoCompleteControl1.Current.ProdutosBase.codigoNCM))
            {

                nCMAutoCompleteControl1.CodigoNCM = this.buscaProdutosAutoCompleteControl1.Current.ProdutosBase.codigoNCM;
                this.itemCurrent.codigoNCM = this.buscaProdutosAutoCompleteControl1.Current.ProdutosBase.codigoNCM;
            }
            nCMAutoCompleteControl1.Focus();
        }
        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            // Searches for similar NCMs using the description typed in textBox9.
            nCMSimilaresControl1.Descricao = this.textBox9.Text;   
        }

        private void nCMSimilaresControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                // Only the autocomplete is updated here; focus moves to it so the user can
                // confirm.
                this.nCMAutoCompleteControl1.CodigoNCM = this.nCMSimilaresControl1.ProdutoCurrent.codigoNCM;
                nCMAutoCompleteControl1.Focus();
            }
        }

        private void hyperlinkButton4_Click(object sender, RoutedEventArgs e)
        {
            // Sets the product search's IdFornecedor to 0 and focuses it.
            buscaProdutosAutoCompleteControl1.IdFornecedor = 0;
            buscaProdutosAutoCompleteControl1.Focus();

        }

        /// <summary>
        /// The company read when radioButton2 is checked, kept for choosing the price table.
        /// </summary>
        private DraleRio.Models.Empresas emp;

        private void buscaProdutosAutoCompleteControl1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter jumps to the first required field that is still empty. For example, if a
            // product is chosen and NCM is set but CFOP is empty, focus goes to the CFOP box; if
            // both are set, it goes to textBox11.
            if (e.Key == Key.Enter)
            {
                if (buscaProdutosAutoCompleteControl1.Current != null)
                {
                    // A field counts as empty when either its control has no Current or the item's
                    // code is empty.
                    if (this.nCMAutoCompleteControl1.Current == null
                        || string.IsNullOrEmpty(itemCurrent.codigoNCM))
                    {
                        nCMAutoCompleteControl1.Focus();
                    }
                    else
                    if (buscaCFOPAutoCompleteBoxControl1.Current == null
                        || string.IsNullOrEmpty(itemCurrent.codigoCFOP))
                    {
                        buscaCFOPAutoCompleteBoxControl1.Focus();
                    }
                    else textBox11.Focus();
                }
            }
        }

        private void nCMAutoCompleteControl1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter skips to CFOP unless it is already filled; Escape goes back to the product
            // search.
            if (e.Key == Key.Enter)
            {
                if (buscaCFOPAutoCompleteBoxControl1.Current == null
                    || string.IsNullOrEmpty(itemCurrent.codigoCFOP))
                { 
                    buscaCFOPAutoCompleteBoxControl1.Focus(); 
                }
                else textBox11.Focus();
            }
            else
                if (e.Key == Key.Escape)
            {
                buscaProdutosAutoCompleteControl1.Focus();
            }
        }

        private void buscaCFOPAutoCompleteBoxControl1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter moves on to textBox11; Escape goes back to NCM.
            if (e.Key == Key.Enter)
            {
                textBox11.Focus();
            }
            else
                if (e.Key == Key.Escape)
            {
                nCMAutoCompleteControl1.Focus();
            }
        }
       
        private void textBox2_KeyUp(object sender, KeyEventArgs e)
        {
            // Each text box passes the field before it and the field after it in the chain to
            // ManipulaTabNav.Navegar, the earlier field first.
            ManipulaTabNav.Navegar(buscaCFOPAutoCompleteBoxControl1, textBox10, e);
        }

        private void textBox10_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox2, textBox11, e);
        }

        private void textBox11_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox10, textBox12, e);
        }

        private void textBox12_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox11, textBox13, e);
        }

        private void textBox13_KeyUp(object sender, KeyEventArgs e)
        {
            // Two chains join at textBox18: this one from textBox13, and the one through textBox3
            // to textBox17.
            ManipulaTabNav.Navegar(textBox12, textBox18, e);
        }
        
        /// <summary>
        /// Assumes NfeMediator is set; the only caller checks that first.
        /// </summary>
        private void NovoItem()
        {
            NfeMediator.NovoItemProd();
            
        }

        private void textBox18_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox13, textBox19, e);
        }

        private void textBox19_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox18, textBox20, e);
        }

        private void textBox20_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox19, textBox21, e);
        }

        private void textBox21_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter on the last field offers to add a new item; Cancel returns before the usual
            // navigation runs.
            if (e.Key == Key.Enter)
            {
                if (NfeMediator != null)
                {
                    if (MessageBox.Show("Incluir novo item agora ?", "Confirmação", MessageBoxButton.OKCancel)
                        == MessageBoxResult.Cancel)
                    { return; }

                    // Focus goes back to the product search first. NovoItem is queued through the
                    // Dispatcher, so it runs after this key event has finished.
                    buscaProdutosAutoCompleteControl1.FocaProduto();

                    this.Dispatcher.BeginInvoke(() => NovoItem());
                }
            }

            // Passing null as the next field marks textBox21 as the end of this chain.
            ManipulaTabNav.Navegar(textBox20, null, e);
        }

        private void textBox4_KeyUp(object sender, KeyEventArgs e)
        {
            // This chain continues from textBox21 through textBox4, textBox5 and textBox6, and
            // ends at textBox6.
            ManipulaTabNav.Navegar(textBox21, textBox5, e);
        }

        private void textBox5_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox4, textBox6, e);
        }


        private void textBox6_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox5, null, e);
        }

        private void textBox3_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox13, textBox14, e);
        }

        private void textBox14_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox3, textBox15, e);
        }

        private void textBox15_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox14, textBox16, e);
        }

        private void textBox16_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox15, textBox17, e);
        }

        private void textBox17_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBox16, textBox18, e);
        }

        private void textBox9_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(buscaProdutosAutoCompleteControl1, textBox11, e);
        }

        /// <summary>
        /// Shared focus handler that selects all the text so typing replaces it. It works only when
        /// attached to TextBox controls, because sender is cast with as.
        /// </summary>
        private void textBox2_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox t = sender as TextBox;
            t.SelectAll();
        }

        /// <summary>
        /// Clears the interstate ICMS data by setting all eight destination and partition fields to
        /// 0.
        /// </summary>
        private void btnRemoverICMSInter_Click(object sender, RoutedEventArgs e)
        {
            itemCurrent.pICMSUFDest = 0;
            itemCurrent.pICMSInter = 0;
            itemCurrent.pICMSInterPart = 0;
            itemCurrent.vFCPUFDest = 0;
            itemCurrent.vICMSUFDest = 0;
            itemCurrent.vICMSUFRemet = 0;
            itemCurrent.pFCPUFDest = 0;
            itemCurrent.vBCUFDest = 0;

        }

        private void textBox48_Copy_LostFocus(object sender, RoutedEventArgs e)
        {
            // Recalculated whenever the percentage box loses focus, as well as from the link
            // button.
            AtualizaIpiDev();
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            AtualizaIpiDev();

        }

        /// <summary>
        /// The returned IPI is the percentage typed in textBoxBaseCalcuoII_Copy applied to
        /// totalComercial. If the text can't be parsed, TryParse leaves 0 and the result is 0.
        /// </summary>
        public void AtualizaIpiDev()
        {
            decimal porc; porc = 0;
            decimal.TryParse(this.textBoxBaseCalcuoII_Copy.Text, out porc);
            // Example: 10 percent of 250.00 is 0.10 × 250.00 = 25.00. decimal.Round with two
            // places rounds halves to even, so 12.345 becomes 12.34.
            decimal valorDev = decimal.Round((porc / 100) * this.itemCurrent.totalComercial, 2);
            itemCurrent.valorIPIDevolvido = valorDev;

        }

        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            // Both fields are set to null rather than 0, so they show as empty instead of zero.
            ItemCurrent.valorIPIDevolvido = null;
            ItemCurrent.porcentoDevolvido = null;
        }
    }
}
