/*
 * Turns the current fiscal sale (CupomFiscalVenda) into a saved pre-sale through
 * preVendasDomainDataSource, and lets the user pick a reference name from a grid of numbered
 * slots. Assigning CupomCurrent chooses the path: a sale with no pre-sale id builds a new
 * PreVendas in memory that is saved on the OK action, while a sale that already has one loads it,
 * overwrites it from the sale and submits at once. Both paths call ImprimirCozinha before
 * submitting. preVendasDomainDataSource_SubmittedChanges reports the outcome by closing the dialog
 * and/or raising PropertyChanged with "Pronto" or "Erro". Meanwhile the constructor fills the slot
 * list and asks the server which names are already taken, so AcaoOK can refuse them.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using FentaNia.Erros;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;


namespace SiComponentes.Views.PreVenda
{
    public partial class GravaPreVendaWindow : ChildWindow, INotifyPropertyChanged
    {
        /// <summary>
        /// When true, a successful submit only raises "Pronto", with no success message and no
        /// DialogResult. It is set true only on the path that loads an existing pre-sale, which
        /// submits on its own.
        /// </summary>
        bool naoExibeMsg = false;

        private CupomFiscalVenda cupomCurrent;
        /// <summary>
        /// GerarPreVenda, CarregaPreVenda and the load handler all read cupomCurrent, and AcaoOK
        /// needs the preVenda that this setter's path produces, so this must be assigned before the
        /// user confirms.
        /// </summary>
        public CupomFiscalVenda CupomCurrent
        {
            get { return cupomCurrent; }
            set
            {
                cupomCurrent = value;

                // A null or zero id means the sale has no pre-sale yet, so a new one is built in
                // memory. naoExibeMsg false lets a later successful submit show the message and
                // close the dialog.
                if (!cupomCurrent.idPreVendas.HasValue ||
                    cupomCurrent.idPreVendas.Value == 0)
                {
                    GerarPreVenda();
                    naoExibeMsg = false;
                }
                else
                {
                    // The query is filtered by the sale's reference name and its pre-sale id. The
                    // result arrives in preVendasDomainDataSource_LoadedData, which continues with
                    // CarregaPreVenda.
                    preVendasDomainDataSource.QueryParameters[0].Value = cupomCurrent.nomeReferenciaPreVenda;
                    if (cupomCurrent.idPreVendas.HasValue)
                        preVendasDomainDataSource.QueryParameters[1].Value = cupomCurrent.idPreVendas;
                    preVendasDomainDataSource.Load();
                    naoExibeMsg = true;
                }

            }
        }

        /// <summary>
        /// The pre-sale being edited. It is set by GerarPreVenda or the load handler, renamed by
        /// AcaoOK, and read by the submit handler for the success message.
        /// </summary>
        PreVendas preVenda;
        /// <summary>
        /// Builds a new, unsaved PreVendas from cupomCurrent. Header values are copied, and the
        /// discount/surcharge types, application order and item situation get fixed codes. Every
        /// sale item becomes an ItensPreVenda with a newly generated idu and copies of its serials.
        /// Adding the pre-sale to the DataView registers it with the data source so the next
        /// SubmitChanges sends it; nothing is sent here.
        /// </summary>
        public void GerarPreVenda()
        {
            preVenda = new PreVendas();
            // The device id comes from the current terminal, not from the sale.
            preVenda.idDevices = FentaNia.Dicionarios.DicionariosCurrent.GetDispositivoId();
            preVenda.acrescimo = cupomCurrent.acrescimo;
            preVenda.dataInicioEmissao = cupomCurrent.dataInicioEmissao;
            preVenda.desconto = cupomCurrent.desconto;
            preVenda.tipoAcrescimo = "V";
            preVenda.tipoDesconto = "V";
            preVenda.ordemAplicacao = "D";
            preVenda.idSituacoesItens = 1;
            preVenda.nomeReferencia = textBoxNomePreVenda.Text;
            preVenda.validada = cupomCurrent.validada;
            preVenda.delivery = cupomCurrent.delivery;
            preVenda.viagem = cupomCurrent.viagem;
            if (cupomCurrent.idVendedor.HasValue)
                preVenda.idVendedor = cupomCurrent.idVendedor;
            // Replaces the text box value assigned above, so the name starts as the sale's
            // pre-sale reference; AcaoOK sets it again from the text box before saving.
            preVenda.nomeReferencia = cupomCurrent.nomeReferenciaPreVenda;
            preVenda.idClientes = cupomCurrent.idClientes;
            preVenda.observacao = cupomCurrent.obsVenda;
            preVenda.info = cupomCurrent.info;
            preVenda.idDevolucoes = cupomCurrent.idDevolucoes;
            preVenda.creditoPessoa = cupomCurrent.creditoPessoa;
            preVenda.vTotTrib = cupomCurrent.vTotTrib;
            preVenda.subtotal = cupomCurrent.subtotal;
            preVenda.valorTotalLiquido = cupomCurrent.valorTotalLiquido;
            preVenda.totalizada = CupomCurrent.totalizada;
            preVenda.iduVendaModificada = CupomCurrent.iduVendaModificada;
            preVenda.numContaCliente = CupomCurrent.numContaCliente;

            // Items are copied one for one with no filtering, so cancelled quantities and
            // exclusion data travel with the pre-sale.
            foreach (var it in cupomCurrent.ItensCupomFiscal)
            {
                ItensPreVenda iprev = new ItensPreVenda();
                iprev.acrescimo = it.acrescimo;
                // A null tax rate is stored as 0.
                iprev.aliquota = it.aliquota ?? 0;
                iprev.aliquotaSTR = it.aliquotaSTR;
                iprev.cancelamentoAcrescimo = it.cancelamentoAcrescimo;
                iprev.casasDecimaisQuantidade = it.casasDecimaisQuantidade;
                iprev.casasDecimaisValorUnitario = it.casasDecimaisValorUnitario;
                iprev.codigoProduto = it.codigoProduto;
                iprev.codigoUnidade = it.codigoUnidade;
                iprev.comissao = it.comissao;
                iprev.desconto = it.desconto;
                iprev.descricao = it.descricao;
                iprev.IAT = it.IAT;
                iprev.idCategoriasPagamento = it.idCategoriaPagamento;
                iprev.idProdutos = it.idProdutos;
                iprev.idSituacoesItens = it.idSituacoesItens;
                iprev.idTipoProduto = it.idTipoProduto;
                iprev.IPPT = it.IPPT;
                iprev.numeroItem = it.numeroItem;
                iprev.quantidade = it.quantidade;
                iprev.quantidadeCancelada = it.quantidadeCancelada;
                iprev.totalizadorParcial = it.totalizadorParcial;
                iprev.valorCancelado = it.valorCancelado;
                iprev.valorCusto = it.valorCusto;
                iprev.valorTotalLiquido = it.valorTotalLiquido;
                iprev.valorUnitario = it.valorUnitario;

                iprev.tabelaProdutos = it.tabelaProdutos;
                iprev.descontoMaximoProd = it.descontoMaximoProd;

                iprev.tagImp = it.tagImp;
                iprev.composicao = it.composicao;
                iprev.padraoComposicao = it.padraoComposicao;
                iprev.impNaoFiscal = it.impNaoFiscal;
                iprev.naoImprimirCupom = it.naoImprimirCupom;
                iprev.impostoIBPT = it.impostoIBPT;
                iprev.vTotTrib = it.vTotTrib;
                // Each copied item gets a fresh idu instead of reusing any identifier from the
                // sale item.
                iprev.idu = FentaNia.Helpers.Util.GetIDU();
                iprev.prodComNota = it.prodComNota;
                iprev.tamanho = it.tamanho;
                iprev.dataInclusao = it.dataInclusao;
                iprev.dataExclusao = it.dataExclusao;
                iprev.motivoExclusao = it.motivoExclusao;
                iprev.usuarioExclusao = it.usuarioExclusao;
                iprev.idTamanhos = it.idTamanhos;
                iprev.idCores = it.idCores;
                iprev.naoContabilizarNoAcrescimo = it.naoContabilizarNoAcrescimo;
                iprev.precoCad = it.precoCad;
                iprev.idDevices = it.idDevices;
                iprev.codigoFornecedor = it.codigoFornecedor;
                // A null EAN is stored as an empty string.
                iprev.codigoEAN = it.codigoEAN ?? "";

                // Serials are attached as new ItensPreVendaSeriais carrying only the product and
                // serial ids.
                if (it.ItensCupomFiscalSeriais.Any())
                    foreach (var itCupomSerial in it.ItensCupomFiscalSeriais)
                    {
                        iprev.ItensPreVendaSeriais.Add(new ItensPreVendaSeriais()
                        {
                            idProdutos = itCupomSerial.idProdutos,
                            idProdutosSeriais = itCupomSerial.idProdutosSeriais
                        });
                    }

                preVenda.ItensPreVenda.Add(iprev);
            }

            preVendasDomainDataSource.DataView.Add(preVenda);
        }

        /// <summary>
        /// Overwrites a loaded pre-sale with the current sale, clears COO, recalculates totals,
        /// prints the kitchen copy and submits. How items are merged depends on whether any sale
        /// item has marcar set.
        /// </summary>
        public void CarregaPreVenda(PreVendas preVenda)
        {
            preVenda.acrescimo = cupomCurrent.acrescimo;
            preVenda.dataInicioEmissao = cupomCurrent.dataInicioEmissao;
            preVenda.desconto = cupomCurrent.desconto;
            preVenda.tipoAcrescimo = "V";
            preVenda.tipoDesconto = "V";
            preVenda.ordemAplicacao = "D";
            preVenda.idSituacoesItens = 1;
            preVenda.nomeReferencia = cupomCurrent.nomeReferenciaPreVenda;
            preVenda.validada = cupomCurrent.validada;
            preVenda.delivery = cupomCurrent.delivery;
            preVenda.viagem = cupomCurrent.viagem;
            if (cupomCurrent.idVendedor.HasValue)
                preVenda.idVendedor = cupomCurrent.idVendedor;
            preVenda.idClientes = cupomCurrent.idClientes;
            preVenda.observacao = cupomCurrent.obsVenda;
            preVenda.info = cupomCurrent.info;
            preVenda.subtotal = cupomCurrent.subtotal;
            preVenda.valorTotalLiquido = cupomCurrent.valorTotalLiquido;
            preVenda.vTotTrib = cupomCurrent.vTotTrib;
            preVenda.idDevolucoes = cupomCurrent.idDevolucoes;
            preVenda.creditoPessoa = cupomCurrent.creditoPessoa;
            preVenda.totalizada = cupomCurrent.totalizada;
            preVenda.iduVendaModificada = cupomCurrent.iduVendaModificada;
            preVenda.numContaCliente = CupomCurrent.numContaCliente;
            preVenda.COO = null;
            int n = 0;
            // Snapshot taken before any Add, so the count check and indexing below refer only to
            // the items the pre-sale had when it was loaded.
            var itensPV = preVenda.ItensPreVenda.ToList();
            // With marked items, only the unmarked sale items are appended as new pre-sale items
            // and the existing ones are left as they are. Example: sale items A (marked), B and C
            // on a pre-sale with two items give four items, the two old ones plus new copies of B
            // and C.
            if (cupomCurrent.ItensCupomFiscal.Any(it => it.marcar))
            {
                foreach (var it in cupomCurrent.ItensCupomFiscal.Where(it => !it.marcar))
                {
                    ItensPreVenda iprev = new ItensPreVenda();
                    iprev.idu = FentaNia.Helpers.Util.GetIDU();
                    // The item is added to the pre-sale before its fields are filled; only its idu
                    // is generated, the rest is copied from the sale item.
                    preVenda.ItensPreVenda.Add(iprev);

                    if (it.ItensCupomFiscalSeriais.Any())
                        foreach (var itCupomSerial in it.ItensCupomFiscalSeriais)
                        {
                            iprev.ItensPreVendaSeriais.Add(new ItensPreVendaSeriais()
                            {
                                idProdutos = itCupomSerial.idProdutos,
                                idProdutosSeriais = itCupomSerial.idProdutosSeriais
                            });
                        }

                    iprev.acrescimo = it.acrescimo;
                    iprev.aliquota = it.aliquota ?? 0;
                    iprev.aliquotaSTR = it.aliquotaSTR;
                    iprev.cancelamentoAcrescimo = it.cancelamentoAcrescimo;
                    iprev.casasDecimaisQuantidade = it.casasDecimaisQuantidade;
                    iprev.casasDecimaisValorUnitario = it.casasDecimaisValorUnitario;
                    iprev.codigoProduto = it.codigoProduto;
                    iprev.codigoUnidade = it.codigoUnidade;
                    iprev.comissao = it.comissao;
                    iprev.desconto = it.desconto;
                    iprev.descricao = it.descricao;
                    iprev.IAT = it.IAT;
                    iprev.idCategoriasPagamento = it.idCategoriaPagamento;
                    iprev.idProdutos = it.idProdutos;
                    iprev.idSituacoesItens = it.idSituacoesItens;
                    iprev.idTipoProduto = it.idTipoProduto;
                    iprev.IPPT = it.IPPT;
                    iprev.numeroItem = it.numeroItem;
                    iprev.quantidade = it.quantidade;
                    iprev.quantidadeCancelada = it.quantidadeCancelada;
                    iprev.totalizadorParcial = it.totalizadorParcial;
                    iprev.valorCancelado = it.valorCancelado;
                    iprev.valorCusto = it.valorCusto;
                    iprev.valorTotalLiquido = it.valorTotalLiquido;
                    iprev.valorUnitario = it.valorUnitario;
                    iprev.tabelaProdutos = it.tabelaProdutos;
                    iprev.descontoMaximoProd = it.descontoMaximoProd;
                    iprev.tagImp = it.tagImp;
                    iprev.composicao = it.composicao;
                    iprev.padraoComposicao = it.padraoComposicao;
                    iprev.impNaoFiscal = it.impNaoFiscal;
                    iprev.naoImprimirCupom = it.naoImprimirCupom;
                    iprev.impostoIBPT = it.impostoIBPT;
                    iprev.vTotTrib = it.vTotTrib;

                    iprev.prodComNota = it.prodComNota;
                    iprev.tamanho = it.tamanho;
                    iprev.dataInclusao = it.dataInclusao;
                    iprev.dataExclusao = it.dataExclusao;
                    iprev.motivoExclusao = it.motivoExclusao;
                    iprev.usuarioExclusao = it.usuarioExclusao;
                    iprev.idTamanhos = it.idTamanhos;
                    iprev.idCores = it.idCores;
                    iprev.naoContabilizarNoAcrescimo = it.naoContabilizarNoAcrescimo;
                    iprev.precoCad = it.precoCad;
                    iprev.idDevices = it.idDevices;
                    iprev.codigoFornecedor = it.codigoFornecedor;
                    iprev.codigoEAN = it.codigoEAN ?? "";
                    n++;
                }
            }
            else
                foreach (var it in cupomCurrent.ItensCupomFiscal)
                {
                    // Without marked items, sale items are matched to existing pre-sale items by
                    // position. Example: with two existing items and three sale items, indexes 0
                    // and 1 are overwritten in place and keep their idu and serials. The third
                    // (n=2, 3 > 2) is created new with its serials copied. Existing items beyond
                    // the sale's count are not removed.
                    ItensPreVenda iprev;
                    if (n + 1 > itensPV.Count())
                    {
                        iprev = new ItensPreVenda();
                        iprev.idu = FentaNia.Helpers.Util.GetIDU();
                        preVenda.ItensPreVenda.Add(iprev);

                        if (it.ItensCupomFiscalSeriais.Any())
                            foreach (var itCupomSerial in it.ItensCupomFiscalSeriais)
                            {
                                iprev.ItensPreVendaSeriais.Add(new ItensPreVendaSeriais()
                                {
                                    idProdutos = itCupomSerial.idProdutos,
                                    idProdutosSeriais = itCupomSerial.idProdutosSeriais
                                });
                            }
                    }
                    else
                        iprev = itensPV[n];
                    iprev.acrescimo = it.acrescimo;
                    iprev.aliquota = it.aliquota ?? 0;
                    iprev.aliquotaSTR = it.aliquotaSTR;
                    iprev.cancelamentoAcrescimo = it.cancelamentoAcrescimo;
                    iprev.casasDecimaisQuantidade = it.casasDecimaisQuantidade;
                    iprev.casasDecimaisValorUnitario = it.casasDecimaisValorUnitario;
                    iprev.codigoProduto = it.codigoProduto;
                    iprev.codigoUnidade = it.codigoUnidade;
                    iprev.comissao = it.comissao;
                    iprev.desconto = it.desconto;
                    iprev.descricao = it.descricao;
                    iprev.IAT = it.IAT;
                    iprev.idCategoriasPagamento = it.idCategoriaPagamento;
                    iprev.idProdutos = it.idProdutos;
                    iprev.idSituacoesItens = it.idSituacoesItens;
                    iprev.idTipoProduto = it.idTipoProduto;
                    iprev.IPPT = it.IPPT;
                    iprev.numeroItem = it.numeroItem;
                    iprev.quantidade = it.quantidade;
                    iprev.quantidadeCancelada = it.quantidadeCancelada;
                    iprev.totalizadorParcial = it.totalizadorParcial;
                    iprev.valorCancelado = it.valorCancelado;
                    iprev.valorCusto = it.valorCusto;
                    iprev.valorTotalLiquido = it.valorTotalLiquido;
                    iprev.valorUnitario = it.valorUnitario;
                    iprev.tabelaProdutos = it.tabelaProdutos;
                    iprev.descontoMaximoProd = it.descontoMaximoProd;
                    iprev.tagImp = it.tagImp;
                    iprev.composicao = it.composicao;
                    iprev.padraoComposicao = it.padraoComposicao;
                    iprev.impNaoFiscal = it.impNaoFiscal;
                    iprev.naoImprimirCupom = it.naoImprimirCupom;
                    iprev.impostoIBPT = it.impostoIBPT;
                    iprev.vTotTrib = it.vTotTrib;

                    iprev.prodComNota = it.prodComNota;
                    iprev.tamanho = it.tamanho;
                    iprev.dataInclusao = it.dataInclusao;
                    iprev.dataExclusao = it.dataExclusao;
                    iprev.motivoExclusao = it.motivoExclusao;
                    iprev.usuarioExclusao = it.usuarioExclusao;
                    iprev.idTamanhos = it.idTamanhos;
                    iprev.idCores = it.idCores;
                    iprev.naoContabilizarNoAcrescimo = it.naoContabilizarNoAcrescimo;
                    iprev.precoCad = it.precoCad;
                    iprev.idDevices = it.idDevices;
                    iprev.codigoFornecedor = it.codigoFornecedor;
                    iprev.codigoEAN = it.codigoEAN ?? "";
                    n++;
                }
            // Totals are recalculated from the merged items before printing and submitting.
            FentaNia.Helpers.Util.AtualizarTotalPreVenda(preVenda);
            // Printing runs before the submit so the tagImp value it sets on every item is saved
            // with them.
            ImprimirCozinha(preVenda);
            // While a submit is already in progress this call sends nothing.
            if (!preVendasDomainDataSource.IsSubmittingChanges)
                preVendasDomainDataSource.SubmitChanges();
        }

        /// <summary>
        /// Company settings, fetched on the first print and reused. The submit handler also reads
        /// them, and they are already filled because every submit here is preceded by
        /// ImprimirCozinha.
        /// </summary>
        DraleRio.Models.Empresas empCurrent;
        /// <summary>
        /// Sends the pre-sale to the kitchen printer only when the company has imprimirViaCozinha
        /// set. It then sets tagImp to 1 on every item whether or not anything was printed.
        /// </summary>
        public void ImprimirCozinha(PreVendas preVendaPar)
        {
            if (empCurrent == null)
                empCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (empCurrent != null && empCurrent.imprimirViaCozinha)
                SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirPreVendasCozinha(preVendaPar);

            if (preVendaPar != null)
                foreach (var it in preVendaPar.ItensPreVenda)
                    it.tagImp = 1;
            
        }

        /// <summary>
        /// Name slots shown in the picker. Ativo true means free; false means the name is already
        /// used by another pre-sale for this terminal's ECF.
        /// </summary>
        ObservableCollection<NumerosPreVenda> listaNumeros = new ObservableCollection<NumerosPreVenda>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The names raised ("Pronto", "Erro") are signals for listeners, not properties of this
        /// class. The handler is copied to a local first so an unsubscribe between the null check
        /// and the call cannot null it.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// The used-names query starts before Incluir fills the list. Its callback runs only after
        /// the asynchronous load completes, by which time the slots exist.
        /// </summary>
        public GravaPreVendaWindow()
        {
            InitializeComponent();
            ObtemNumerosUsados();

            Incluir();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoOK();
        }

        private void AcaoOK()
        {
            // An empty name is rejected before any duplicate check.
            if (string.IsNullOrEmpty(textBoxNomePreVenda.Text))
                MessageBox.Show("Informe um nome de referência");
            else
            {
                // Text that is not a number leaves i at 0.
                int i = 0;
                int.TryParse(textBoxNomePreVenda.Text, out i);
                // A name is refused when it matches a used slot either as text, ignoring case, or
                // as a number padded to two digits. Example: "5" parses to 5, becomes "05" and is
                // refused if slot 05 is taken; "viagem" is refused if VIAGEM is taken. Names
                // outside the slot list always pass.
                if (listaNumeros.Any(it => !it.Ativo && 
                    (((it.Nome ?? "").ToLower()) == ((textBoxNomePreVenda.Text ?? "" ).ToLower())
                    || it.Nome == i.ToString().PadLeft(2, '0')) ))
                    MessageBox.Show("NOME JÁ DEFINIDO PARA OUTRA PRÉ-VENDA\n\nESCOLHA OUTRO");
                else
                {
                    // The typed text is stored as written, not in the padded form used for the
                    // check.
                    preVenda.nomeReferencia = textBoxNomePreVenda.Text;
                    Gravar();
                }
            }
        }

        /// <summary>
        /// Prints and submits only when no submit is running, so a repeated OK during a submit does
        /// nothing. The result arrives in preVendasDomainDataSource_SubmittedChanges.
        /// </summary>
        public void Gravar()
        {
            if (!preVendasDomainDataSource.IsSubmittingChanges)
            {
                ImprimirCozinha(preVenda);
                preVendasDomainDataSource.SubmitChanges();
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoCancelar();
        }

        private void AcaoCancelar()
        {
            // Setting DialogResult closes the ChildWindow without submitting anything.
            this.DialogResult = false;
        }

        /// <summary>
        /// One slot in the name picker. Quantidade is assigned but never read in this class.
        /// </summary>
        public class NumerosPreVenda
        {
            public int Quantidade { get; set; }
            public string Nome { get; set; }
            public bool Ativo { get; set; }
            public NumerosPreVenda()
            {
            }
        }

        /// <summary>
        /// Fills the picker with slots "01" to "50" plus VIAGEM and DRIVE, all marked free; the
        /// used-names callback later marks the taken ones. Numeric names use two digits so they
        /// match the padded form compared in AcaoOK and LoadNumerosUsadosDadoCompleto.
        /// </summary>
        public void Incluir()
        {
            for (int i = 1; i < 51; i++)
            {
                NumerosPreVenda it = new NumerosPreVenda();
                it.Nome = i.ToString("00");
                it.Quantidade = 1;
                it.Ativo = true;
                listaNumeros.Add(it);
            }

            NumerosPreVenda viag = new NumerosPreVenda();
            viag.Nome = "VIAGEM";
            viag.Quantidade = 4;
            viag.Ativo = true;
            listaNumeros.Add(viag);

            NumerosPreVenda drive = new NumerosPreVenda();
            drive.Nome = "DRIVE";
            drive.Quantidade = 4;
            drive.Ativo = true;
            listaNumeros.Add(drive);

            treeMapListaNumeros.ItemsSource = listaNumeros;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // The clicked button's caption becomes the reference name. Focusing the box then
            // selects it through its GotFocus handler, so typing replaces it.
            Button bn = sender as Button;
            this.textBoxNomePreVenda.Text = bn.Content.ToString();
            textBoxNomePreVenda.Focus();
        }

        private void Button_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape cancels and Enter confirms, the same keys the text box handles.
            if (e.Key == Key.Escape)
                AcaoCancelar();
            if (e.Key == Key.Enter)
                AcaoOK();
        }

        /// <summary>
        /// Completes the load started by the CupomCurrent setter. On error the failure is logged
        /// and a new pre-sale is built instead, so the user can still save. On success only the
        /// first returned pre-sale is used; its name is written back to the sale before
        /// CarregaPreVenda merges and submits it. An empty result does nothing further.
        /// </summary>
        private void preVendasDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
                TrataErros.GravaErroLocal(e.Error);
                GerarPreVenda();
            }
            else
            {
                foreach (PreVendas pv in e.Entities)
                {
                    cupomCurrent.nomeReferenciaPreVenda = pv.nomeReferencia;
                    preVenda = pv;
                    CarregaPreVenda(pv);
                    break;
                }
            }
        }

        private void preVendasDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // RemoveSalvaPreVenda runs before the result is checked, so it runs on both success
            // and failure.
            FentaNia.Dicionarios.DicionariosCurrent.RemoveSalvaPreVenda();
            // The return value of detalhes1.TrataErros decides between the success path and
            // raising "Erro".
            if (detalhes1.TrataErros(e, preVendasDomainDataSource))
            {
                if (!naoExibeMsg)
                {
                    // For a company with barRestaurante set, the message is skipped but the dialog
                    // still closes.
                    if (empCurrent != null && empCurrent.barRestaurante) { }
                    else
                        MessageBox.Show("Pré-Venda gerada com sucesso\n\nIdentificador: " + preVenda.idPreVendas + "\nReferência: " + preVenda.nomeReferencia);
                    this.DialogResult = true;
                    OnPropertyChanged("Pronto");
                }
                else
                    OnPropertyChanged("Pronto");
            }
            else
            {
                // On failure the dialog stays open with preVenda unchanged, so the user can try
                // again.
                OnPropertyChanged("Erro");
            }
        }

        /// <summary>
        /// Asks the server which pre-sale names are in use for the current point of sale's ECF. The
        /// answer is applied in LoadNumerosUsadosDadoCompleto.
        /// </summary>
        public void ObtemNumerosUsados()
        {
            ZenviRix.Services.DadosContext dado = new ZenviRix.Services.DadosContext();
            var pdv = FentaNia.Dicionarios.DicionariosCurrent.GetPontoVendaCurrent();
            var loadOpPreVenda = dado.GetNumeroPrevendaDadoECFQuery(pdv.idECF);
            dado.Load<DraleRio.MyModels.NumeroPrevendaDado>(loadOpPreVenda, LoadNumerosUsadosDadoCompleto, null);
        }

        private void LoadNumerosUsadosDadoCompleto(LoadOperation<DraleRio.MyModels.NumeroPrevendaDado> lo)
        {
            if (lo.HasError)
            {
                // A failed lookup is swallowed and every slot stays free, so AcaoOK then blocks no
                // names.
                lo.MarkErrorAsHandled();
            }
            else
            {
                foreach (var item in lo.Entities) 
                {
                    int id = 0;
                    // Numeric ids are normalised to two digits, so "7" and "007" both become "07".
                    // Ids above 50 match no slot and are ignored.
                    if (int.TryParse(item.id, out id))
                    {
                        string idSTR = id.ToString("00");
                        var nrvp1 = this.listaNumeros.FirstOrDefault(it => it.Nome == idSTR);
                        if (nrvp1 != null)
                            nrvp1.Ativo = false;
                    }
                    else
                    {
                        // Other ids match slot names ignoring case, so "drive" marks the DRIVE
                        // slot.
                        var nrvp1 = this.listaNumeros.FirstOrDefault(it => (it.Nome ?? "").ToLower() == (item.id ?? "").ToLower());
                        if (nrvp1 != null)
                            nrvp1.Ativo = false;
                    }
                }
                // NumerosPreVenda raises no change notifications, so ItemsSource is reset to make
                // the picker redraw the new Ativo values.
                treeMapListaNumeros.ItemsSource = null;
                treeMapListaNumeros.ItemsSource = listaNumeros;
            }
        }

        /// <summary>
        /// Same keys as the buttons: Escape cancels, Enter confirms.
        /// </summary>
        private void textBoxNomePreVenda_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                AcaoCancelar();
            else if (e.Key == Key.Enter)
                AcaoOK();
        }

        private void textBoxNomePreVenda_GotFocus(object sender, RoutedEventArgs e)
        {
            // Selecting all lets a typed or chosen name replace the previous one.
            textBoxNomePreVenda.SelectAll();
        }
    }
}
