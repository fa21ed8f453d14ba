using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;

namespace FenmeLix.NFe
{
    /// <summary>
    /// Campos de ICMS do item da nota (situação tributária, origem, regime, bases, alíquotas, ST, desoneração,
    /// crédito do Simples, diferimento), ligados ao ItemCurrent. O NFeMediator mostra só os grupos que a situação
    /// tributária escolhida usa (CarregaSituacaoTributariaICMS): a modalidade da base, os grupos da direita
    /// (Dir1..Dir9: ICMS próprio, ICMS com redução e operação própria, desoneração, ST retido, crédito do Simples,
    /// FCP, diferimento) e os da esquerda (Esq1..Esq3: substituição tributária). Carregando um item ou escolhendo
    /// uma situação, os mesmos grupos aparecem.
    /// </summary>
    public partial class ICMSNFeControl : UserControl
    {
        private ItensNFE _itemCurrent;

        public ICMSNFeControl()
        {
            InitializeComponent();
        }

        public ItensNFE ItemCurrent
        {
            get { return _itemCurrent; }
            set
            {
                _itemCurrent = value;
                LayoutRoot.DataContext = _itemCurrent;
            }
        }

        static Visibility Exibe(bool habilita)
        {
            return habilita ? Visibility.Visible : Visibility.Collapsed;
        }

        public void HabilitaModalidadeBC(bool habilita)
        {
            GridModalidadeBC.Visibility = Exibe(habilita);
        }

        public void HabilitaDir1(bool habilita, bool carregando)
        {
            GridDir1.Visibility = Exibe(habilita);
        }

        /// <summary>
        /// ICMS com redução da base; o segundo grupo é o da operação própria e da UF da ST (ICMSPart).
        /// </summary>
        public void HabilitaDir2(bool habilita, bool habilitaOperacaoPropria, bool carregando)
        {
            GridDir2.Visibility = Exibe(habilita);
            GridDir2Part.Visibility = Exibe(habilitaOperacaoPropria);
        }

        public void HabilitaDir3(bool habilita, bool carregando)
        {
            GridDir3.Visibility = Exibe(habilita);
        }

        public void HabilitaDir4(bool habilita, bool carregando)
        {
            GridDir4.Visibility = Exibe(habilita);
        }

        public void HabilitaDir5(bool habilita, bool carregando)
        {
            GridDir5.Visibility = Exibe(habilita);
        }

        public void HabilitaDir6(bool habilita, bool carregando)
        {
            GridDir6.Visibility = Exibe(habilita);
        }

        public void HabilitaDir7(bool habilita, bool carregando)
        {
            GridDir7.Visibility = Exibe(habilita);
        }

        public void HabilitaDir8(bool habilita, bool carregando)
        {
            GridDir8.Visibility = Exibe(habilita);
        }

        public void HabilitaDir9(bool habilita, bool carregando)
        {
            GridDir9.Visibility = Exibe(habilita);
        }

        public void HabilitaEsq1(bool habilita, bool carregando)
        {
            GridEsq1.Visibility = Exibe(habilita);
        }

        public void HabilitaEsq2(bool habilita)
        {
            GridEsq2.Visibility = Exibe(habilita);
        }

        public void HabilitaEsq3(bool habilita, bool carregando)
        {
            GridEsq3.Visibility = Exibe(habilita);
        }
    }
}
