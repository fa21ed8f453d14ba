/*
 * Fills one label view with a product's description, a code line, a price and an EAN-13 barcode
 * image. Callers set PAtual and then assign Prod or ProdSimula. Either setter runs Exibir, which
 * draws the description and barcode from PAtual and then calls AtualizaPreco, and afterwards the
 * setter writes the code line. TipoExibicao, TipoPreco and DescricaoFim are read only while
 * drawing, so changing them later has no effect until the product is assigned again or
 * AtualizaPreco is called. Barcode bitmaps are cached in one dictionary that every instance shares
 * through the application resource "listaEtiquetas", and a left click toggles the label between
 * blank and drawn.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DraleRio.Models;
using System.Windows.Browser;
using FentaNia.Helpers;
using FentaNia.Dicionarios;
using System.Windows.Media.Imaging;

namespace SiComponentes.Controls.Entrada.Etiquetas
{
    using DraleRio.Models;
    public partial class Etiqueta80PControl : UserControl
    {
        /// <summary>
        /// 1 draws the barcode from the product's EAN field; any other value builds it from the
        /// internal code.
        /// </summary>
        private int tipoExibicao = 0;
        /// <summary>
        /// Cache of barcode bitmaps keyed by their 13-character code, taken from or published to
        /// the application resources so all instances reuse each image.
        /// </summary>
        private Dictionary<string, BitmapImage> listaEtiquetas;

        /// <summary>
        /// Set by Esconde or a click; while true, setShowCodigo and setShowEan do not redraw.
        /// </summary>
        private bool _hiden;
        
        Produtos pAtual;
        /// <summary>
        /// Last assigned products, kept so a click on a hidden label can redraw by assigning them
        /// again.
        /// </summary>
        ItensNFE _prodTemp;
        Produtos _prodTempSimula;

        ItensNFE _prod;
        Produtos _prodSimula;

        public ItensNFE Prod
        {
            get
            {
                return _prod;
            }
            set
            {
                _prod = value;
                if (_prod == null) return;

                // Exibir dereferences pAtual.ProdutosBase without a check, so PAtual must be set
                // before this property.
                Exibir();

                // Written after Exibir, so this code line is not affected by the display type
                // chosen there.
                textBlockCodigoProduto.Text = pAtual.ProdutosBase.codigo ?? "";

                var pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                // When the parameters print EANs (imprimirEANRomaneio) and the product has an
                // EAN, the EAN replaces the internal code in the code text.
                if (pg.imprimirEANRomaneio)
                {
                    if (!String.IsNullOrEmpty(pAtual.ProdutosBase.codigoEAN))
                    {
                        textBlockCodigoProduto.Text = pAtual.ProdutosBase.codigoEAN ?? "";
                    }
                }

                // Kept for UserControl_MouseLeftButtonUp, which reassigns it to redraw the label
                // after hiding.
                _prodTemp = _prod;
            }
        }

        public Produtos PAtual
        {
            get
            {
                return pAtual;
            }
            set
            {
                pAtual = value;
            }
        }

        public int TipoExibicao
        {
            get
            {
                return tipoExibicao;
            }
            set
            {
                tipoExibicao = value;
            }
        }

        public Produtos ProdSimula
        {
            get
            {
                return _prodSimula;
            }
            set
            {
                _prodSimula = value;
                if (_prodSimula == null) return;

                Exibir();


                textBlockCodigoProduto.Text = pAtual.ProdutosBase.codigo ?? "";

                var pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                if (pg.imprimirEANRomaneio)
                {
                    if (!String.IsNullOrEmpty(pAtual.ProdutosBase.codigoEAN))
                    {
                        textBlockCodigoProduto.Text = pAtual.ProdutosBase.codigoEAN ?? "";
                    }
                }
 
                // Same steps as the Prod setter, but the product is kept in the simulation slot
                // used when no Prod was assigned.
                _prodTempSimula = _prodSimula;
            }
        }
        
        /// <summary>
        /// Chooses the barcode source, then refreshes the price and the description layout, which
        /// can overwrite the description set by the chosen method.
        /// </summary>
        private void Exibir()
        {
            if (tipoExibicao == 1)
            {
                ExibeConteudoEAN();
            }
            else
            {
                ExibeConteudoCodigo();
            }
            AtualizaPreco();
        }

       
      
        void ExibeConteudoCodigo()
        {
           

                textBlockDescProduto.Text = pAtual.ProdutosBase.descricao ?? "";
                textBlockDescProduto.Visibility = Visibility.Visible;

                var codigo = pAtual.ProdutosBase.codigo ?? "";
                    int temp = 0;
                    // Short numeric codes are expanded to 13 digits. A 13-digit code always
                    // overflows Int32, so TryParse fails and the code is used unchanged.
                    if (Int32.TryParse(codigo, out temp))
                    {
                        if (codigo.Length <= 9)
                        {
                            codigo = Util.GerarEAN13(codigo);
                        }
                    }

                // Anything not 13 characters long gets no barcode; the image is cleared and the
                // method stops.
                if (codigo.Length != 13)
                {
                    image1.Source = null;
                    return;
                }




                BitmapImage bm;
                if (!listaEtiquetas.ContainsKey(codigo))
                {
                    bm = Util.byteArrayToImage(Util.ObterImagemEAN13(codigo));
                    listaEtiquetas.Add(codigo, bm);
                    
                    // The resource entry is replaced so it refers to this instance's dictionary,
                    // letting controls created later start from the same cache.
                    if (Application.Current.Resources.Contains("listaEtiquetas"))
                        Application.Current.Resources.Remove("listaEtiquetas");

                    Application.Current.Resources.Add("listaEtiquetas", listaEtiquetas);
                }
                else
                {
                    bm = listaEtiquetas[codigo];
                }

                
                image1.Source = (bm);
                image1.Visibility = Visibility.Visible;
        }

        void ExibeConteudoEAN()
        {
            textBlockDescProduto.Text = pAtual.ProdutosBase.descricao ?? "";
            textBlockDescProduto.Visibility = Visibility.Visible;

            // A null EAN counts as length 0 and returns here, so the dictionary lookup below never
            // sees a null key.
            if ((pAtual.ProdutosBase.codigoEAN ?? "").Length != 13)
            {
                image1.Source = null;
                return;
            }




            BitmapImage bm;
            if (!listaEtiquetas.ContainsKey(pAtual.ProdutosBase.codigoEAN))
            {
                bm = Util.byteArrayToImage(Util.ObterImagemEAN13(pAtual.ProdutosBase.codigoEAN));
                listaEtiquetas.Add(pAtual.ProdutosBase.codigoEAN, bm);
                
                if (Application.Current.Resources.Contains("listaEtiquetas"))
                    Application.Current.Resources.Remove("listaEtiquetas");

                Application.Current.Resources.Add("listaEtiquetas", listaEtiquetas);
            }
            else
            {
                bm = listaEtiquetas[pAtual.ProdutosBase.codigoEAN];
            }


            image1.Source = (bm);
            image1.Visibility = Visibility.Visible;
        }

        private int tipoPreco = 0;

        public int TipoPreco
        {
            get
            {
                return tipoPreco;
            }
            set
            {
                tipoPreco = value;
            }
        }

        private bool descricaoFim = false;

        public bool DescricaoFim
        {
            get
            {
                return descricaoFim;
            }
            set
            {
                descricaoFim = value;
            }
        }

        private bool usarPrecoAntigo = false;

        public bool UsarPrecoAntigo
        {
            get
            {
                return usarPrecoAntigo;
            }
            set
            {
                usarPrecoAntigo = value;
            }
        }
        public void AtualizaPreco()
        {
            if (pAtual == null) return;

            // 1 shows the wholesale price marked "A", 2 the promotional price marked "P", 3 no
            // price with a second description line, and any other value the regular sale price.
            // "c2" formats as currency with two decimals in the current culture.
            if (tipoPreco == 1)
            {
                textBlockDescProdutoSemPreco.Visibility = Visibility.Collapsed;
                textBlockTabelaPreco.Text = "A";
                textBlockPreco.Text = (pAtual.valorAtacado).ToString("c2") ?? "";
            }
            else if (tipoPreco == 2)
            {
                textBlockDescProdutoSemPreco.Visibility = Visibility.Collapsed;
                textBlockTabelaPreco.Text = "P";
                textBlockPreco.Text = (pAtual.valorPromocional).ToString("c2") ?? "";
            }
            else if (tipoPreco == 3)
            {
                textBlockDescProdutoSemPreco.Visibility = Visibility.Visible;
                textBlockTabelaPreco.Text = "";
                textBlockPreco.Text = "";
            }
            else
            {
                textBlockDescProdutoSemPreco.Visibility = Visibility.Collapsed;
                textBlockTabelaPreco.Text = "";
                textBlockPreco.Text = (pAtual.valorVenda).ToString("c2") ?? "";
            }

            if (tipoPreco == 3)
            {
                if (pAtual != null && pAtual.ProdutosBase != null)
                {
                    // Without a price the description may span two lines: over 22 characters, the
                    // first 20 go to the main line and the rest to the second. A 30-character
                    // description splits 20 + 10, while a 22-character one stays whole on the
                    // first line.
                    if ((pAtual.ProdutosBase.descricao ?? "").Length > 22)
                    {
                        textBlockDescProduto.Text = pAtual.ProdutosBase.descricao.Substring(0, 20);
                        textBlockDescProdutoSemPreco.Text = pAtual.ProdutosBase.descricao.Substring(20);
                    }
                    else
                    {
                        textBlockDescProduto.Text = pAtual.ProdutosBase.descricao;
                        textBlockDescProdutoSemPreco.Text = "";
                    }
                }
            }
            else
            {
                if (descricaoFim)
                {
                    if (pAtual != null && pAtual.ProdutosBase != null)
                    {
                        // With descricaoFim, a description over 22 characters shows only its last
                        // 22. For 30 characters that is Substring(8, 22).
                        if ((pAtual.ProdutosBase.descricao ?? "").Length > 22)
                        {
                            textBlockDescProduto.Text = pAtual.ProdutosBase.descricao.Substring(pAtual.ProdutosBase.descricao.Length - 22, 22);
                        }
                        else
                        {
                            textBlockDescProduto.Text = pAtual.ProdutosBase.descricao;
                        }
                    }
                }
                else
                {
                    if (pAtual != null && pAtual.ProdutosBase != null)
                    {
                        textBlockDescProduto.Text = pAtual.ProdutosBase.descricao;
                    }
                }
            }
        }
       
        public Etiqueta80PControl()
        {
            InitializeComponent();
            // The first instance creates the cache and later ones reuse it; it is published to the
            // resources only once a barcode is generated.
            if (Application.Current.Resources.Contains("listaEtiquetas"))
            {
                listaEtiquetas = (Dictionary<string, BitmapImage>)Application.Current.Resources["listaEtiquetas"];
            }
            else
            {
                listaEtiquetas = new Dictionary<string, BitmapImage>();
            }
        }

        public void setShowCodigo()
        {
            // Only _prod is checked, so a label filled only through ProdSimula is hidden by this
            // call.
            if (_prod == null)
            {
                Esconde();
            }
            else
            {
                if (!_hiden)
                {
                    Exibir();
                }
            }
        }

        public void setShowEan()
        {
            if (_prod == null)
            {
                Esconde();
            }
            else
            {
                if (!_hiden)
                {
                    // Draws only the description and barcode from the EAN field; the price and
                    // code line are left as they were.
                    ExibeConteudoEAN();
                }
            }
        }

        /// <summary>
        /// Blanks every text and hides the barcode but keeps the stored products, so a click can
        /// redraw them.
        /// </summary>
        public void Esconde()
        {
            textBlockTabelaPreco.Text = "";
            textBlockCodigoProduto.Text = "";
            textBlockDescProduto.Text = "";
            textBlockDescProdutoSemPreco.Text = "";
            textBlockPreco.Text = "";
            image1.Visibility = Visibility.Collapsed;

            _hiden = true;
        }

        /// <summary>
        /// First click blanks the label; the next reassigns the kept product, which reruns its
        /// setter and redraws everything.
        /// </summary>
        private void UserControl_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!_hiden)
            {
                textBlockTabelaPreco.Text = "";
                textBlockCodigoProduto.Text = "";
                textBlockDescProduto.Text = "";
                textBlockDescProdutoSemPreco.Text = "";
                textBlockPreco.Text = "";
                image1.Visibility = Visibility.Collapsed;

                _hiden = true;
            }
            else
            {
                // Prod takes priority; ProdSimula is used only when no Prod was ever assigned.
                if (_prodTemp != null)
                {
                    Prod = _prodTemp;
                }
                else
                {
                    ProdSimula = _prodTempSimula;
                }
                _hiden = false;
            }
        }
    }
}
