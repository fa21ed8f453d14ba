using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Enumerators;
using FentaNia.Helpers;
using ZenviRix.Services;

namespace SiComponentes.Controls.OrdemDeServico
{
    /// <summary>
    /// Ordem de serviço (não genérica): abre uma nova ou carrega uma existente pelo id (IdOs ou o
    /// construtor) ou pelo idu (IduOs), mostra produtos e serviços com os totais e salva com
    /// SalvarAct. Também nasce de uma venda (GerarOSCupom) ou de um orçamento (GerarOSDAV).
    /// </summary>
    public partial class OrdemServicoControl : UserControl
    {
        private readonly DadosContext contexto = new DadosContext();
        private OrdemServico ordemCurrent;
        private TipoTela tipoTela = TipoTela.Inclusao;
        private int idOS;
        private string iduOS;

        public OrdemServicoControl()
        {
            InitializeComponent();
            // In the designer no ordem is created, since Novo needs the data context and the
            // current user.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            Novo();
        }

        /// <summary>
        /// this() has already created and tracked a new ordem. LoadCompleto drops it once the
        /// requested one arrives.
        /// </summary>
        public OrdemServicoControl(int idOrdemServico) : this()
        {
            IdOs = idOrdemServico;
        }

        public OrdemServico OrdemCurrent
        {
            get { return ordemCurrent; }
            set
            {
                ordemCurrent = value;
                this.DataContext = ordemCurrent;
                // A null ordem clears the DataContext but leaves the grids, the cliente and the
                // total as they were.
                if (ordemCurrent == null)
                    return;
                if (ordemCurrent.idDestinatario != null)
                    buscaPessoaAutoCompleteControl1.IdPessoa = ordemCurrent.idDestinatario.Value;
                else
                    buscaPessoaAutoCompleteControl1.Clear();
                produtosOrdemServicoDataGrid.ItemsSource = ordemCurrent.ProdutosOrdemServico;
                servicosOrdemServicoDataGrid.ItemsSource = ordemCurrent.ServicosOrdemServico;
                GetTotalOrdem();
            }
        }

        public int IdOs
        {
            get { return idOS; }
            set
            {
                idOS = value;
                // The query takes the id as text; IduOs passes its value the same way.
                Carregar(contexto.GetOrdemServicoByIdQuery(idOS.ToString()));
            }
        }

        public string IduOs
        {
            get { return iduOS; }
            set
            {
                iduOS = value;
                // GetOrdemServicoById acha a ordem pelo id ou pelo idu.
                Carregar(contexto.GetOrdemServicoByIdQuery(iduOS));
            }
        }

        /// <summary>
        /// Inclusão e alteração liberam a edição e o salvar; os outros modos só mostram a ordem.
        /// </summary>
        public TipoTela TipoTela
        {
            get { return tipoTela; }
            set
            {
                tipoTela = value;
                // Any other mode disables the inputs in gridDados and hides Salvar.
                bool editavel = tipoTela == TipoTela.Inclusao || tipoTela == TipoTela.Alterar || tipoTela == TipoTela.Modificar || tipoTela == TipoTela.Novo;
                ManipulaEntradaDados.AtivaDesativa(gridDados.Children, editavel);
                hyperlinkButtonSalvar.Visibility = editavel ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private void Novo()
        {
            OrdemServico nova = new OrdemServico();
            // idu is 16 characters taken from the clock: two-digit year, month, day, four
            // fraction-of-second digits, seconds, minutes and hours.
            nova.idu = DateTime.Now.ToString("yyMMddffffssmmHH");
            nova.dataAbertura = DateTime.Now;
            nova.idStatusOrdemServico = 1;
            DraleRio.MyModels.Usuario usuario = DicionariosCurrent.GetUsuarioCurrent();
            if (usuario != null)
                nova.operador = usuario.Nome;
            // Added to the context so that SubmitChanges inserts it.
            contexto.OrdemServicos.Add(nova);
            OrdemCurrent = nova;
            TipoTela = TipoTela.Inclusao;
        }

        private void Carregar(EntityQuery<OrdemServico> query)
        {
            busyIndicator1.IsBusy = true;
            contexto.Load(query, LoadCompleto, null);
        }

        private void LoadCompleto(LoadOperation<OrdemServico> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                detalhesAvisoControl1.ExibeAviso("Dificuldade ao carregar a ordem de serviço\n\nERRO: " + lo.Error.Message, SiUtilVisual.TipoMensagen.Erro);
                return;
            }
            OrdemServico os = lo.Entities.FirstOrDefault();
            if (os == null)
            {
                detalhesAvisoControl1.ExibeAviso("Ordem de serviço não encontrada");
                return;
            }
            // A ordem nova que a tela abriu sem uso é descartada antes de mostrar a carregada.
            if (ordemCurrent != null && ordemCurrent.idOrdemServico == 0 && contexto.OrdemServicos.Contains(ordemCurrent))
                contexto.OrdemServicos.Remove(ordemCurrent);
            OrdemCurrent = os;
            TipoTela = TipoTela.Alterar;
        }

        /// <summary>
        /// Produtos somam em valorProd (os de entrada ficam em valorEntrada), serviços em valorServ,
        /// e o valor da ordem é produtos mais serviços menos o desconto.
        /// </summary>
        private void GetTotalOrdem()
        {
            if (ordemCurrent == null) return;
            // Products marked entrada go only to valorEntrada and never into valor. With products
            // 100.00, services 50.00 and desconto 10.00, valor is 140.00.
            decimal prod = ordemCurrent.ProdutosOrdemServico.Where(p => p.entrada == false).Sum(p => p.valorTotal);
            ordemCurrent.valorProd = prod;
            ordemCurrent.valorEntrada = ordemCurrent.ProdutosOrdemServico.Where(p => p.entrada == true).Sum(p => p.valorTotal);
            decimal serv = ordemCurrent.ServicosOrdemServico.Sum(p => p.valorTotal);
            ordemCurrent.valorServ = serv;
            ordemCurrent.valor = (prod + serv) - ordemCurrent.desconto;
            // c2 formats the value as currency in the current culture.
            textBlockTotal.Text = ordemCurrent.valor.ToString("c2");
        }

        private void AddProduto(int? idProdutos, string codigo, string descricao, string unidade, decimal quantidade, decimal valorTotal)
        {
            // valorUnitario is derived and rounded: a total of 10.00 over quantity 3 gives 3.33,
            // so unit × quantity can differ from the total by cents. With quantity 0 the total is
            // kept as the unit price to avoid dividing by zero.
            ProdutosOrdemServico prodOS = new ProdutosOrdemServico
            {
                idProdutos = idProdutos ?? 0,
                quantidade = quantidade,
                descricaoOcorrencia = "",
                codigoProduto = codigo,
                descricaoProduto = descricao,
                unidade = unidade,
                valorUnitario = quantidade == 0 ? valorTotal : decimal.Round(valorTotal / quantidade, 2),
                valorTotal = valorTotal,
                entrada = false
            };
            ordemCurrent.ProdutosOrdemServico.Add(prodOS);
        }

        /// <summary>
        /// Cria a O.S. com o cliente, o vendedor e os itens escolhidos da venda. Cancelar a
        /// pergunta devolve false e não muda nada.
        /// </summary>
        public bool GerarOSCupom(CupomFiscalVenda cupomCurrent, IEnumerable<ItensCupomFiscal> itens)
        {
            if (MessageBox.Show("CRIAR O.S. DA VENDA AGORA ?", "CONFIRMAÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return false;
            if (cupomCurrent.idClientes.HasValue)
            {
                ordemCurrent.idDestinatario = cupomCurrent.idClientes;
                buscaPessoaAutoCompleteControl1.IdPessoa = cupomCurrent.idClientes.Value;
            }
            if (cupomCurrent.idVendedor.HasValue)
                ordemCurrent.idVendedor = cupomCurrent.idVendedor;
            ordemCurrent.identManual = "VENDA " + cupomCurrent.idCupomFiscalVenda;
            ordemCurrent.observacao = cupomCurrent.obsVenda;
            ordemCurrent.idCupomFiscalVenda = cupomCurrent.idCupomFiscalVenda;
            // Items are appended; products already on the ordem stay.
            foreach (ItensCupomFiscal p in itens)
                AddProduto(p.idProdutos, p.codigoProduto, p.descricao, p.codigoUnidade, p.quantidade, p.valorTotalLiquido);
            GetTotalOrdem();
            return true;
        }

        /// <summary>
        /// Cria a O.S. a partir de um orçamento (DAV): cliente, vendedor, forma de pagamento e itens.
        /// </summary>
        public void GerarOSDAV(DraleRio.Models.DAV dav)
        {
            // Unlike GerarOSCupom, there is no confirmation and no link to a venda. parcelas are
            // copied only together with a forma de pagamento.
            if (dav.idClientes.HasValue)
            {
                ordemCurrent.idDestinatario = dav.idClientes;
                buscaPessoaAutoCompleteControl1.IdPessoa = dav.idClientes.Value;
            }
            if (dav.idVendedor.HasValue)
                ordemCurrent.idVendedor = dav.idVendedor;
            if (dav.idFormaPagamento.HasValue)
            {
                ordemCurrent.idFormaPagamento = dav.idFormaPagamento;
                ordemCurrent.parcelas = dav.parcelas;
            }
            ordemCurrent.identManual = "DAV " + dav.idDAV;
            ordemCurrent.observacao = dav.observacao;
            foreach (ItensDAV p in dav.ItensDAV)
                AddProduto(p.idProdutos, p.codigoProduto, p.descricao, p.codigoUnidade, p.quantidade, p.valorTotalLiquido);
            GetTotalOrdem();
        }

        /// <summary>
        /// Salva a ordem; sem cliente não envia nada.
        /// </summary>
        public void SalvarAct()
        {
            // A person chosen in the autocomplete overrides the stored cliente. With none chosen,
            // the one loaded with the ordem is kept.
            if (buscaPessoaAutoCompleteControl1.Current != null)
                ordemCurrent.idDestinatario = buscaPessoaAutoCompleteControl1.Current.idPessoa;
            if (ordemCurrent.idDestinatario == null)
            {
                detalhesAvisoControl1.ExibeAviso("Defina o cliente da ordem de serviço");
                return;
            }
            // Totals are recomputed so that valor matches the items being sent.
            GetTotalOrdem();
            busyIndicator1.IsBusy = true;
            // This submits every pending change in contexto, not just this ordem.
            contexto.SubmitChanges(SalvarOk, null);
        }

        private void SalvarOk(SubmitOperation so)
        {
            busyIndicator1.IsBusy = false;
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                detalhesAvisoControl1.ExibeAviso("Dificuldade ao salvar a ordem de serviço\n\nERRO: " + so.Error.Message, SiUtilVisual.TipoMensagen.Erro);
                return;
            }
            detalhesAvisoControl1.ExibeAviso("Ordem de serviço salva com sucesso\n\nID: " + ordemCurrent.idOrdemServico + "\nIDU: " + ordemCurrent.idu);
            // A saved ordem stays open for editing as Alterar.
            TipoTela = TipoTela.Alterar;
        }

        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e)
        {
            SalvarAct();
        }

        private void buscaPessoaAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Clearing the autocomplete leaves idDestinatario unchanged.
            if (e.PropertyName == "Current" && ordemCurrent != null && buscaPessoaAutoCompleteControl1.Current != null)
                ordemCurrent.idDestinatario = buscaPessoaAutoCompleteControl1.Current.idPessoa;
        }
    }
}
