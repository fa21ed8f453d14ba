using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia;
using FentaNia.Dicionarios;
using DraleRio.Models;
using ZenviRix.Services;
using System.Collections.Generic;

namespace SiComponentes.Controls.Balancos.Impressao
{
    using DraleRio.Models;
    public partial class PaginaControl : UserControl
    {
        /// <summary>
        /// bool para definir se exibe quantidades ou não
        /// </summary>
        bool exibeQuantidades = false;

        /// <summary>
        /// Lista de itens para colocar na página
        /// </summary>
        List<ItensBalancos> listaItens =
        new List<ItensBalancos>();

        /// <summary>
        /// DataClass com as informações do balanco
        /// </summary>
        private DraleRio.Models.Balancos balancosCurrent;

        /// <summary>
        /// Tamanho da pagina
        /// </summary>
        double tamanhoPagina;



        /// <summary>
        /// Se exibe ou não as quantidades
        /// </summary>
        /// <value>Se exibe ou não</value>
        public bool ExibeQuantidades
        {
            set { exibeQuantidades = value; }
            get { return exibeQuantidades; }
        }


        /// <summary>
        /// Lista de itens que sera utilizada para montar os itens dos dados
        /// </summary>
        /// <value>Lista de itenss</value>
        public List<ItensBalancos> ListaItens
        {
            set { listaItens = value; }
            get { return listaItens; }
        }



        /// <summary>
        /// Busca logo da empresa
        /// </summary>
        public void SetaLogoEmpresa()
        {
            System.Windows.Media.Imaging.BitmapImage bitmapImage = DicionariosCurrent.GetLogoEmpresaCurrent();

            // A missing logo is collapsed rather than hidden, so it takes no space on the printed
            // page.
            if (bitmapImage == null) imageLogoEmpresa.Visibility = System.Windows.Visibility.Collapsed;

            else
            {
                imageLogoEmpresa.Source = bitmapImage;

                imageLogoEmpresa.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// DataClass currente para ser exibido na página
        /// </summary>
        /// <value> Objeto com os dados do balanco</value>
        public DraleRio.Models.Balancos BalancoCurrent
        {
            get { return balancosCurrent; }
            set
            {
                // Setting DataContext lets the page's XAML bindings read the balance fields. The
                // company titles and logo are re-read on every assignment.
                balancosCurrent = value; DataContext = balancosCurrent;

                Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
                // With no current company, the titles and the logo keep whatever the XAML
                // declares.
                if (empresa != null)
                {
                    textBlockTituloOS1.Text = empresa.tituloOS1;
                    textBlockTituloOS2.Text = empresa.tituloOS2;

                    // The logo is loaded only when the company allows printing it. Otherwise
                    // imageLogoEmpresa keeps its XAML visibility.
                    if (!empresa.naoImprimeLogo) SetaLogoEmpresa();
                }
            }
        }

        /// <summary>
        /// Relaciona os itens no stackpanel
        /// </summary>
        public void MontaItensNaPagina()
        {
            // Clearing first lets this run again after ListaItens changes without duplicating
            // rows.
            stackPanelItens.Children.Clear();
            foreach (var item in listaItens)
            {
                ItensControl itens = new ItensControl();
                itens.DataContext = item;
                if (ExibeQuantidades)
                {
                    // The header is set inside the loop. With an empty list it keeps its XAML text
                    // even when quantities are shown.
                    textBlockDescricao_Copy.Text = "ESTOQUE | QUANTIDADE | DIFERENÇA";
                    // A null stock prints as zero. "n3" gives three decimals in the current
                    // culture, e.g. stock 12.5, quantity 10 and difference -2.5 print "12,500 |
                    // 10,000 | -2,500" under a comma-decimal culture.
                    itens.textBlockLocalFsico.Text = (item.estoqueAtual ?? 0).ToString("n3") + " | " + item.quantidade.ToString("n3") + " | " + item.diferenca.ToString("n3");
                }
                stackPanelItens.Children.Add(itens);
            }
        }


        /// <summary>
        /// Metodo para atualizar ordem na pagina
        /// </summary>
        /// <param name="pag">Página atual</param>
        /// <param name="total">Total de páginas</param>
        public void AtualizarPagina(int pag, int total)
        {
        }

        /// <summary>
        /// Tamanho pegina
        /// </summary>
        /// <value>Double</value>
        public double TamanhoPagina
        {
            set { tamanhoPagina = value; }
            get { return tamanhoPagina; }
        }

        /// <summary>
        /// pagina de visualizacao de Impressao dos Balancos
        /// </summary>
        public PaginaControl()
        {
            InitializeComponent();

            // The print time is taken once, when the page is built, not when it is actually
            // printed.
            textBlock1DataImpresso.Text = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm");
        }

    }
}
