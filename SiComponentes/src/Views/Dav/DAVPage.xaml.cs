using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Enumerators;
using SiComponentes.Controls.DAV;

namespace SiComponentes.Views.Dav
{
    /// <summary>
    /// Aba dos orçamentos (D.A.V.): a lista de DAVs do MesclarDAVControl (buscar, cancelar,
    /// mesclar, imprimir, emitir cupom), a visualização de impressão do DAV escolhido e o editor
    /// de DAV, aberto nos modos Cadastro, CadastroOrc e Inclusao e pelos avisos "NovoDAV" e
    /// "ModificarDAV" da lista: cliente, tipo, itens achados pela busca de produtos, desconto e
    /// acréscimo de um item pela AtualizarItemDavWindow, totais, gravação pelo DomainDataSource da
    /// lista (que trata o erro e avisa o sucesso) e impressão. Os avisos da lista ("DeDAVPraCupom",
    /// "NovoDAV"...) passam adiante para quem abriu a aba.
    /// </summary>
    public partial class DAVPage : UserControl, INotifyPropertyChanged
    {
        private TipoTela tipoTela;
        private DraleRio.Models.DAV davEditado;
        private readonly TipoDAVCadastrados tiposDAV = new TipoDAVCadastrados();

        public event PropertyChangedEventHandler PropertyChanged;

        public DAVPage(TipoTela tipoTela)
        {
            InitializeComponent();
            mesclarDAVControl1.PropertyChanged += mesclarDAVControl1_PropertyChanged;
            mesclarDAVControl1.BotoesAcaoVisualizar();
            comboBoxTipoDAV.ItemsSource = tiposDAV.ListaTodasTipoDAV;
            this.TipoTela = tipoTela;
        }

        protected void OnPropertyChanged(string nome)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(nome));
        }

        /// <summary>Modo da aba (Busca, BuscaOrc, Cadastro, CadastroOrc, Inclusao...); os de lançamento abrem um DAV novo.</summary>
        public TipoTela TipoTela
        {
            get { return tipoTela; }
            set
            {
                tipoTela = value;
                if (value == TipoTela.Cadastro || value == TipoTela.CadastroOrc || value == TipoTela.Inclusao)
                    AbreEditor(null);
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
            DraleRio.Models.DAV atual = mesclarDAVControl1.davDomainDataSource.DataView.CurrentItem as DraleRio.Models.DAV;
            switch (e.PropertyName)
            {
                case "DetalhesDAV":
                    MostraDAV(atual);
                    break;
                case "NovoDAV":
                    AbreEditor(null);
                    break;
                case "ModificarDAV":
                    AbreEditor(atual);
                    break;
            }
            OnPropertyChanged(e.PropertyName);
        }

        private void MostraDAV(DraleRio.Models.DAV dav)
        {
            if (dav != null)
            {
                PreViewPrintDAVControl previa = new PreViewPrintDAVControl();
                previa.DavCurrent = dav;
                contentVisualizacao.Content = previa;
                contentVisualizacao.Visibility = Visibility.Visible;
                mesclarDAVControl1.Visibility = Visibility.Collapsed;
                gridEditor.Visibility = Visibility.Collapsed;
            }
            stackPanelVisualizacao.Visibility = Visibility.Visible;
        }

        private void buttonVoltar_Click(object sender, RoutedEventArgs e)
        {
            contentVisualizacao.Content = null;
            contentVisualizacao.Visibility = Visibility.Collapsed;
            gridEditor.Visibility = Visibility.Collapsed;
            stackPanelVisualizacao.Visibility = Visibility.Collapsed;
            mesclarDAVControl1.Visibility = Visibility.Visible;
            mesclarDAVControl1.SelecionaBusca();
        }

        #region Editor

        /// <summary>
        /// Abre o editor com o DAV dado (um da lista, para modificar) ou com um novo: acréscimo e
        /// desconto em valor, desconto aplicado primeiro, situação 1, como a pré-venda nova.
        /// </summary>
        private void AbreEditor(DraleRio.Models.DAV dav)
        {
            davEditado = dav ?? new DraleRio.Models.DAV { tipoAcrescimo = "V", tipoDesconto = "V", ordemAplicacao = "D", idSituacoesItens = 1, dataInicioEmissao = DateTime.Now, idDevices = DicionariosCurrent.GetDispositivoId() };
            buscaPessoa.Current = davEditado.Pessoa;
            comboBoxTipoDAV.SelectedItem = tiposDAV.ListaTodasTipoDAV.FirstOrDefault(it => it.idTipoDAV == davEditado.idTipoDAV);
            dataGridItens.ItemsSource = davEditado.ItensDAV;
            AtualizaTotais();
            contentVisualizacao.Visibility = Visibility.Collapsed;
            mesclarDAVControl1.Visibility = Visibility.Collapsed;
            gridEditor.Visibility = Visibility.Visible;
            stackPanelVisualizacao.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Só os itens na situação 1 contam: subtotal = soma de quantidade × unitário; total = soma
        /// dos totais líquidos dos itens + acréscimo − desconto do DAV.
        /// </summary>
        private void AtualizaTotais()
        {
            var itens = davEditado.ItensDAV.Where(it => it.idSituacoesItens == 1).ToList();
            davEditado.subtotal = Decimal.Round(itens.Sum(it => it.quantidade * it.valorUnitario), 2);
            davEditado.vTotTrib = itens.Sum(it => it.vTotTrib ?? 0);
            davEditado.valorTotalLiquido = itens.Sum(it => it.valorTotalLiquido) + davEditado.acrescimo - davEditado.desconto;
            textBlockTotais.Text = "Subtotal: " + davEditado.subtotal.ToString("c2") + "   Total: " + davEditado.valorTotalLiquido.ToString("c2");
        }

        /// <summary>Inclui o produto escolhido na busca, no preço da tabela da busca, com a quantidade digitada.</summary>
        private void buttonIncluir_Click(object sender, RoutedEventArgs e)
        {
            DraleRio.Models.Produtos p = buscaProdutos.Current;
            decimal quantidade;
            if (p == null || p.ProdutosBase == null)
            {
                MessageBox.Show("DEFINA UM PRODUTO");
                return;
            }
            if (!Decimal.TryParse(textBoxQuantidade.Text, out quantidade) || quantidade <= 0)
            {
                MessageBox.Show("Quantidade não pode ser menor ou igual a zero");
                return;
            }
            ItensDAV item = new ItensDAV
            {
                numeroItem = davEditado.ItensDAV.Count + 1,
                idSituacoesItens = 1,
                totalizadorParcial = "a",
                idProdutos = p.idProdutos,
                codigoProduto = p.ProdutosBase.codigo,
                descricao = p.ProdutosBase.descricao,
                codigoUnidade = p.ProdutosBase.unidadeEstoque,
                IAT = p.ProdutosBase.iat,
                IPPT = p.ProdutosBase.ippt,
                casasDecimaisQuantidade = p.ProdutosBase.casasDecimaisQuantidade,
                casasDecimaisValorUnitario = p.ProdutosBase.casasDecimaisValor,
                idCategoriasPagamento = p.idCategoriasPagamento,
                idTipoProduto = p.idTipoProduto,
                aliquotaSTR = p.codigoSituacaoTributariaECF,
                aliquota = p.ProdutosISSQN != null && p.ProdutosISSQN.aliquota != null ? p.ProdutosISSQN.aliquota.Value
                    : (p.ProdutosICMS != null ? p.ProdutosICMS.aliquota ?? 0 : 0),
                tabelaProdutos = buscaProdutos.GetTabelaProdutoAtual(),
                valorUnitario = buscaProdutos.PrecoProduto,
                quantidade = quantidade,
                valorCusto = p.valorCusto,
                comissao = p.comissao,
                descontoMaximoProd = p.descontoMaximo,
                impostoIBPT = p.impostoIBPT
            };
            item.valorTotalLiquido = Decimal.Round(item.quantidade * item.valorUnitario, 2);
            item.vTotTrib = Decimal.Round(item.valorTotalLiquido * (item.impostoIBPT ?? 0) / 100, 2);
            davEditado.ItensDAV.Add(item);
            AtualizaTotais();
            buscaProdutos.Clear();
            textBoxQuantidade.Text = "1";
        }

        private void buttonAlterarItem_Click(object sender, RoutedEventArgs e)
        {
            ItensDAV item = dataGridItens.SelectedItem as ItensDAV;
            if (item == null)
                return;
            AtualizarItemDavWindow janela = new AtualizarItemDavWindow();
            janela.Itens = item;
            janela.Closed += (s, a) => AtualizaTotais();
            janela.Show();
        }

        /// <summary>
        /// Grava o DAV pelo DomainDataSource da lista: um DAV novo entra na vista dele; o retorno
        /// (sucesso ou erro) é tratado pelo SubmittedChanges da lista.
        /// </summary>
        private void buttonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (buscaPessoa.Current != null)
                davEditado.idClientes = buscaPessoa.Current.idPessoa;
            TipoDAV tipo = comboBoxTipoDAV.SelectedItem as TipoDAV;
            if (tipo != null)
                davEditado.idTipoDAV = tipo.idTipoDAV;
            if (davEditado.EntityState == EntityState.Detached)
                mesclarDAVControl1.davDomainDataSource.DataView.Add(davEditado);
            mesclarDAVControl1.davDomainDataSource.SubmitChanges();
        }

        private void buttonImprimir_Click(object sender, RoutedEventArgs e)
        {
            MostraDAV(davEditado);
        }

        #endregion Editor
    }
}
