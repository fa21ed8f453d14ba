/*
 * Fills the header area of a DANFE page. Each property setter writes its value straight into a
 * named XAML element, so setting a property updates the display at once. Altura starts at 641, and
 * AtualizaTamanhoItem adds the height of the duplicates grid to it, so that method belongs after
 * layout has measured the text blocks. GerarCodigoBarras shows a barcode image built by a COM
 * automation object, or a text fallback if that fails. The page-number methods write plain
 * integers into their text boxes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.IO;
using System.Runtime.InteropServices.Automation;
using System.Windows.Media.Imaging;
using FentaNia.MyModels;
using FentaNia;



namespace FenmeLix.ImpressaoNFe
{
    public partial class CabecalhoDANFEControl : UserControl
    {
        private DuplicatasNFeCAB dataContextDuplicatas;
        public double Altura
        {
            get;
            set;
        }

        public DuplicatasNFeCAB DataContextDuplicatas
        {
            get
            {
                return dataContextDuplicatas;
            }
            set
            {
                dataContextDuplicatas = value;
                // Setting the grid's DataContext makes the bindings inside the duplicates grid
                // read from the new object.
                gridDuplicatas.DataContext = dataContextDuplicatas;
            }
        }

        private string formaPag;
        public string FormaPag
        {
            get
            {
                return formaPag;
            }
            set
            {
                formaPag = value;
                textBlockFormaPag.Text = formaPag;
            }
        }

        /// <summary>
        /// Sizes the duplicates block to the tallest of the four text blocks plus 35. For example,
        /// if the tallest is 40, the grid becomes 75, the rectangle 57, and Altura grows by 75.
        /// ActualHeight is zero before layout, so a call made too early yields just 35.
        /// </summary>
        public void AtualizaTamanhoItem()
        {
            double maxValue = 0;
            if (textBlockDup1.ActualHeight > maxValue)
            {
                maxValue = textBlockDup1.ActualHeight;
            }
            if (textBlockDup2.ActualHeight > maxValue)
            {
                maxValue = textBlockDup2.ActualHeight;
            }
            if (textBlockDup3.ActualHeight > maxValue)
            {
                maxValue = textBlockDup3.ActualHeight;
            }
            if (textBlockDup4.ActualHeight > maxValue)
            {
                maxValue = textBlockDup4.ActualHeight;
            }
            maxValue = maxValue + (double)35;
            gridDuplicatas.Height = maxValue;
            rectangleDup.Height = maxValue - 18;
            // This adds rather than assigns, so every call grows Altura again.
            Altura = Altura + maxValue;
        }

        private Visibility preVisualizaDANFE;
        public Visibility PreVisualizaDANFE
        {
            get
            {
                return preVisualizaDANFE;
            }
            set
            {
                preVisualizaDANFE = value;
                textBlockPreVisualizaDANFE.Visibility = value;
            }
        }

        private Visibility notaCancelada;
        public Visibility NotaCancelada
        {
            get
            {
                return notaCancelada;
            }
            set
            {
                notaCancelada = value;
                textBlockCancelada.Visibility = value;
            }
        }

        public CabecalhoDANFEControl()
        {
            InitializeComponent();
            textBlockPreVisualizaDANFE.Visibility = System.Windows.Visibility.Collapsed;
            textBlockCancelada.Visibility = System.Windows.Visibility.Collapsed;
            // Base header height that AtualizaTamanhoItem adds to.
            Altura = 641;
            imagemCB.Visibility = System.Windows.Visibility.Collapsed;
        }

        public void GerarCodigoBarras(string valor)
        {

            // Null or empty input leaves both barcode elements' visibility unchanged.
            if (string.IsNullOrEmpty(valor))
            {
                return;
            }

            try
            {
                // Any exception in this block goes to the catch, which shows the text fallback and
                // hides the image.
                dynamic siUtil = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                dynamic chave = siUtil.ObterEAN128C(valor);
                // The automation result is passed as the stream's buffer, so it has to arrive as a
                // byte array.
                MemoryStream ms = new MemoryStream(chave);
                BitmapImage foto = new BitmapImage();
                foto.SetSource(ms);
                imagemCB.Source = foto;                
                textBlockCodBarras.Visibility = System.Windows.Visibility.Collapsed;
                imagemCB.Visibility = System.Windows.Visibility.Visible;
            }
            catch
            {
                textBlockCodBarras.Visibility = System.Windows.Visibility.Visible;
                imagemCB.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
        public void SetaPaginaAtual(int pgAtual)
        {
            textBoxPagAtu.Text = pgAtual.ToString();
        }

        public void SetaTotalPaginas(int pgTot)
        {
            textBoxPagFim.Text = pgTot.ToString();
        }
    }
}
