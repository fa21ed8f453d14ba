using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Enumerators;
using SiComponentes.Controls.DAV;

namespace SiComponentes.Views.Dav
{
    /// <summary>
    /// Aba dos orçamentos (D.A.V.): a lista de DAVs do MesclarDAVControl (buscar, cancelar,
    /// mesclar, imprimir, emitir cupom) e a visualização de impressão do DAV escolhido. Os avisos
    /// da lista ("DeDAVPraCupom", "NovoDAV"...) passam adiante para quem abriu a aba.
    /// O editor de DAV (lançar ou modificar itens) não existe no código recebido: "Novo" e
    /// "Modificar" só avisam isso na própria aba (e o aviso segue para quem abriu).
    /// </summary>
    public partial class DAVPage : UserControl, INotifyPropertyChanged
    {
        public const string AvisoSemEditor = "O lançamento e a alteração de D.A.V. não fazem parte desta versão; use a Pré-Venda.";

        private TipoTela tipoTela;

        public event PropertyChangedEventHandler PropertyChanged;

        public DAVPage(TipoTela tipoTela)
        {
            InitializeComponent();
            mesclarDAVControl1.PropertyChanged += mesclarDAVControl1_PropertyChanged;
            mesclarDAVControl1.BotoesAcaoVisualizar();
            this.TipoTela = tipoTela;
        }

        protected void OnPropertyChanged(string nome)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(nome));
        }

        /// <summary>Modo da aba (Busca, BuscaOrc, Cadastro, CadastroOrc, Inclusao...).</summary>
        public TipoTela TipoTela
        {
            get { return tipoTela; }
            set
            {
                tipoTela = value;
                OnPropertyChanged("TipoTela");
            }
        }

        /// <summary>Aberta de outra tela (apoio).</summary>
        public bool IsFromApoio
        {
            get { return mesclarDAVControl1.isFromApoio; }
            set { mesclarDAVControl1.isFromApoio = value; }
        }

        /// <summary>Pede um DAV novo (com a permissão 5/7, como o botão Novo da lista).</summary>
        public void AbrirNovoDAV()
        {
            mesclarDAVControl1.NovoDAV();
        }

        private void mesclarDAVControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DetalhesDAV":
                    MostraDAV(mesclarDAVControl1.davDomainDataSource.DataView.CurrentItem as DraleRio.Models.DAV, "");
                    break;
                case "NovoDAV":
                case "ModificarDAV":
                    MostraDAV(null, AvisoSemEditor);
                    break;
            }
            OnPropertyChanged(e.PropertyName);
        }

        private void MostraDAV(DraleRio.Models.DAV dav, string aviso)
        {
            textBlockAviso.Text = aviso;
            if (dav != null)
            {
                PreViewPrintDAVControl previa = new PreViewPrintDAVControl();
                previa.DavCurrent = dav;
                contentVisualizacao.Content = previa;
                contentVisualizacao.Visibility = Visibility.Visible;
                mesclarDAVControl1.Visibility = Visibility.Collapsed;
            }
            stackPanelVisualizacao.Visibility = Visibility.Visible;
        }

        private void buttonVoltar_Click(object sender, RoutedEventArgs e)
        {
            contentVisualizacao.Content = null;
            contentVisualizacao.Visibility = Visibility.Collapsed;
            stackPanelVisualizacao.Visibility = Visibility.Collapsed;
            mesclarDAVControl1.Visibility = Visibility.Visible;
            mesclarDAVControl1.SelecionaBusca();
        }
    }
}
