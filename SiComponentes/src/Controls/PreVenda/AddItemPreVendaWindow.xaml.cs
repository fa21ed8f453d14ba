/*
 * Builds one pre-sale item in a dialog and sends it to the server, either for an existing pre-sale
 * or for a new one. Setting PreVendaCurrent fills the header, creates a blank item and binds it to
 * LayoutRoot. Picking a product in the search control copies that product's data into the item.
 * Every later edit recalculates the item's totals and validation through _itens_PropertyChanged.
 * OK or a direct-launch Enter runs AdicionarItem, which checks the fields, discount and surcharge
 * permissions and stock, and then calls GravarItemPreVenda. That method issues an insert query;
 * its callback prints a kitchen copy and closes the dialog with DialogResult true. For products
 * sold by weight, a 100 ms DispatcherTimer keeps reading the scale into the quantity until another
 * product is chosen or the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SiComponentes.Controls.ImpressoraNaoFiscal;
using ZenviRix.Services;
using System.Windows.Threading;
using SiComponentes.Controls.Produtos;
using DraleRio.Models;
using FentaNia;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using System.ServiceModel.DomainServices.Client;
using SiUtilVisual;
namespace SiComponentes.Controls.PreVenda
{
    using DraleRio.Models;
    public partial class AddItemPreVendaWindow
    {
        /// <summary>
        /// Company cache that stays null until AdicionarItem loads it, so the barRestaurante check
        /// in GravarItemPreVenda only sees a company after AdicionarItem has run.
        /// </summary>
        Empresas empresaCurrent = null;
        PreVendas preVendaCurrent = null;
        /// <summary>
        /// Item currently being edited; NovoItem replaces it and makes it the DataContext of
        /// LayoutRoot, so every bound field edits this object.
        /// </summary>
        ItensPreVenda _itens;
        ParametrosGerais parametrosCurrent;
        /// <summary>
        /// Created lazily by AtivaBalanca and reused on later activations; DesativaBalanca only
        /// stops it.
        /// </summary>
        DispatcherTimer tempoBalanca;
        /// <summary>
        /// Liquid total of the pre-sale before this item; it is sent unchanged to the insert query.
        /// </summary>
        decimal totalLiquidoPreVenda = 0;
        /// <summary>
        /// Pre-sale id passed to the insert query; 0 means no existing pre-sale was assigned to
        /// this window.
        /// </summary>
        long idPreVenda = 0;
        /// <summary>
        /// The handlers that read _itens or preVendaCurrent expect this setter to have run, with
        /// null for a new pre-sale, because only the setter calls NovoItem.
        /// </summary>
        public PreVendas PreVendaCurrent
        {
            get { return preVendaCurrent; }
            set 
            { 
                preVendaCurrent = value;
                if (preVendaCurrent != null)
                {
                    idPreVenda = preVendaCurrent.idPreVendas;
                    totalLiquidoPreVenda = PreVendaCurrent.valorTotalLiquido;
                    // Header shows the id, a dash and the emission date and time, formatted
                    // day/month/year hour:minute.
                    txtInfo.Text = preVendaCurrent.idPreVendas.ToString() + " - " + preVendaCurrent.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm");
                    txtTot.Text = preVendaCurrent.valorTotalLiquido.ToString("c2");
                    txtRef.Text = preVendaCurrent.nomeReferencia ?? "";
                    // An existing pre-sale keeps its reference, so the box is locked and the
                    // DRIVE/VIAGEM shortcuts are disabled; FocaReferencia then skips the reference
                    // box.
                    txtRef.IsReadOnly = true;
                    buttonDrive.IsEnabled = false;
                    buttonViagem.IsEnabled = false;

                    // Preselects the pre-sale's seller in the seller search when one is stored.
                    if (preVendaCurrent.idVendedor.HasValue) 
                        buscaVend.IdPessoa = preVendaCurrent.idVendedor.Value;

                }
                else
                {
                    // A null value creates a local pre-sale with defaults for totals and ordering.
                    // idPreVenda is not touched here, so it keeps its earlier value (0 on a fresh
                    // window).
                    preVendaCurrent = new PreVendas { tipoAcrescimo = "V", tipoDesconto = "V", ordemAplicacao = "D", idSituacoesItens = 1, dataInicioEmissao = DateTime.Now };
                    totalLiquidoPreVenda = PreVendaCurrent.valorTotalLiquido;
                    txtInfo.Text = "NOVA PRÉ-VENDA";
                    txtTot.Text = preVendaCurrent.valorTotalLiquido.ToString("c2");
                    txtRef.IsReadOnly = false;
                    buttonDrive.IsEnabled = true;
                    buttonViagem.IsEnabled = true;
                }
                // Each assignment starts over with a blank item.
                NovoItem();
            }
        }

        /// <summary>
        /// Holds only the validation results this window adds, so LimparMeusErros can remove them
        /// from the item without touching errors raised by the entity itself.
        /// </summary>
        private readonly List<ValidationResult> _meusErros = new List<ValidationResult>();

        private readonly ValidationResult _validationResult = new ValidationResult("Desconto não pode ser maior que valor total",
                new List<string> { "desconto" });
        private readonly ValidationResult _validationResultAcreInvalido = new ValidationResult("Valor de acrescimo inválido",
                new List<string> { "desconto" });
        private readonly ValidationResult _validationResultDescInvalido = new ValidationResult("Valor de desconto inválido",
                new List<string> { "desconto" });

        /// <summary>
        /// Construtor da View
        /// </summary>
        public AddItemPreVendaWindow()
        {
            // Warning label stays hidden until the product handler has something to report.
            InitializeComponent();
            labelAviso.Visibility = Visibility.Collapsed;

            // The company's naoExibeEstoque flag hides the stock figure in the product search;
            // without a company the control keeps its default.
            var empre = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (empre != null && buscaProdutosAutoCompleteControl1 != null)
            {
                if (empre.naoExibeEstoque)
                {
                    buscaProdutosAutoCompleteControl1.EstoqueVisivel = Visibility.Collapsed;
                }
                else
                {
                    buscaProdutosAutoCompleteControl1.EstoqueVisivel = Visibility.Visible;
                }
            }

            var parametrosGeraisCadastrados = new ParametrosGeraisCadastrados();
            // Uses the first parameter set flagged padrao; when there is none it stays null, and
            // the lancaDireto and stock checks that read it are skipped.
            parametrosCurrent = parametrosGeraisCadastrados.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
            if (parametrosCurrent != null && parametrosCurrent.lancaDireto)
            {
                // Pre-checks direct launch, so Enter in the product search adds the item without
                // visiting the detail fields (see buscaProdutosAutoCompleteControl1_KeyUp).
                checkBoxLancarDireto.IsChecked = true;
            }
            // Bar/restaurant mode swaps the percentage checkboxes for the composition control;
            // textBoxQtd_KeyUp and OKButton_KeyUp choose their navigation by this control's
            // visibility.
            if (empre != null && empre.barRestaurante)
            {
                composicaoControl.Visibility = Visibility.Visible;
                checkBoxPorCentoDesc.Visibility = Visibility.Collapsed;
                checkBoxPorCentoAcre.Visibility = Visibility.Collapsed;
                txtTit.Text = "Composição";
                txtTit2.Visibility = Visibility.Collapsed;
            }
            else
            {
                composicaoControl.Visibility = Visibility.Collapsed;
                checkBoxPorCentoDesc.Visibility = Visibility.Visible;
                checkBoxPorCentoAcre.Visibility = Visibility.Visible;
                txtTit.Text = "Desconto";
                txtTit2.Visibility = Visibility.Visible;
            }

            // Queued on the dispatcher instead of called now, so it runs after the current work,
            // e.g. after a PreVendaCurrent assignment made right after construction, which decides
            // whether txtRef is read-only.
            this.Dispatcher.BeginInvoke(new Action(FocaReferencia));
            // Stops the scale polling timer when the window closes; otherwise it would keep
            // reading the scale.
            Closed += (s, ev) => DesativaBalanca();
        }

        /// <summary>
        /// For an existing pre-sale the reference is locked, so focus starts in the product search;
        /// for a new one the reference box comes first.
        /// </summary>
        public void FocaReferencia()
        {
            if (txtRef.IsReadOnly)
            {
                buscaProdutosAutoCompleteControl1.Focus();
            }
            else
            {
                txtRef.Focus();
            }
            return;
        }

        /// <summary>
        /// Last stable weight, after any fixed tare is taken off.
        /// </summary>
        private double pesoOK = 0;
        private double valorOK = 0;
        /// <summary>
        /// Last status code read from the scale; -1 means no read yet. AdicionarItem only goes on
        /// for scale products when this is 2 (stable).
        /// </summary>
        private int respostaBalanca = -1;
        /// <summary>
        /// -1 marks the fixed tare as not yet loaded; LerBalanca fetches it once on the first
        /// stable read.
        /// </summary>
        decimal taraFixa = -1;

        /// <summary>
        /// Tratamento do item incluido
        /// </summary>
        /// <param name="sender">item</param>
        /// <param name="e">propriedade alterada</param>
        private void _itens_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts to changes on the edited item; names not listed here are ignored.
            switch (e.PropertyName)
            {
                // A status change changes which items count as approved, so the pre-sale totals
                // are summed again.
                case "idSituacoesItens":
                    {
                        AtualizaSubTotal();
                        break;
                    }

                case "valorUnitario":
                case "quantidade":
                case "acrescimo":
                case "desconto":
                    {
                        // A negative surcharge or discount is reset to zero and focus returns to
                        // its box so the user can retype it.
                        if (_itens.acrescimo < 0)
                        {
                            textBoxAcrescimo.Focus();
                            _itens.acrescimo = 0;
                        }
                        if (_itens.desconto < 0)
                        {
                            textBoxDesconto.Focus();
                            _itens.desconto = 0;
                        }

                        // Line total is recalculated before validating, so the valorTotalLiquido
                        // check below sees the current values.
                        AtualizarSubTotalItem();
                        // Removes the errors added by the previous pass, so repeated edits do not
                        // pile up duplicate messages.
                        LimparMeusErros();
                        // verifica se o valor do desconto é maior que o valor total
                        if (checkBoxPorCentoDesc.IsChecked.HasValue && checkBoxPorCentoDesc.IsChecked.Value)
                        {
                            checkBoxPorCentoDesc.IsChecked = false;
                            decimal descontoRS = _itens.valorUnitario * _itens.quantidade *
                                                        _itens.desconto / 100;
                            textBoxDesconto.Text = Decimal.Round((descontoRS), 2).ToString("f2");
                            _itens.desconto = Decimal.Round((descontoRS), 2);
                        }
                        // Same one-shot percent-to-currency conversion for the surcharge: unit
                        // 12.50, qty 4, surcharge 8 → 4.00.
                        if (checkBoxPorCentoAcre.IsChecked.HasValue && checkBoxPorCentoAcre.IsChecked.Value)
                        {
                            checkBoxPorCentoAcre.IsChecked = false;
                            decimal acrescimoRS = _itens.valorUnitario * _itens.quantidade *
                                                        _itens.acrescimo / 100;
                            textBoxAcrescimo.Text = Decimal.Round((acrescimoRS), 2).ToString("f2");
                            _itens.acrescimo = Decimal.Round((acrescimoRS), 2);
                        }

                        // Gross line value rounded to cents; a discount equal to or above it is
                        // rejected, e.g. 50.00 gross with 50.00 discount.
                        Decimal subtotal = Decimal.Round((_itens.valorUnitario * _itens.quantidade), 2);
                        if (_itens.desconto >= subtotal)
                        {
                            var validationResult = new ValidationResult("Desconto precisa ser menor que o subtotal do item",
                                                                        new List<string> { "desconto" });
                            // Each error goes to the entity's list, where bindings can show it,
                            // and to _meusErros, so the next pass can remove it.
                            _itens.ValidationErrors.Add(validationResult);
                            _meusErros.Add(validationResult);
                        }

                        // Also rejects a zero or negative liquid line total.
                        if (_itens.valorTotalLiquido <= 0)
                        {
                            var validationResult = new ValidationResult("Subtotal precisa ser maior que zero",
                                                                        new List<string> {"valorTotalLiquido"});
                            _itens.ValidationErrors.Add(validationResult);
                            _meusErros.Add(validationResult);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Atualiza os recalculo do item quando há alteração na quantidade, no valor unitário, no desconto ou no acréscimo
        /// </summary>
        private void AtualizarSubTotalItem()
        {
            // Divisor that turns the impostoIBPT percentage into a fraction.
            int n = 100;
            // Liquid line total = unit × qty + surcharge − discount, rounded to cents; e.g. 12.50
            // × 4 + 2.00 − 5.00 = 47.00.
            decimal subtotalLiquid = Decimal.Round((_itens.valorUnitario * _itens.quantidade) + _itens.acrescimo - _itens.desconto, 2);

            _itens.valorTotalLiquido = subtotalLiquid;
            if (_itens.impostoIBPT != null)
            {
                // Tax estimate uses the gross unit × qty and ignores discount and surcharge.
                // Decimal.Round rounds half to even: 50.00 × 13.45% = 6.725 → 6.72.
                _itens.vTotTrib = (_itens.valorUnitario * _itens.quantidade) * (_itens.impostoIBPT / n);
                _itens.vTotTrib = Decimal.Round(_itens.vTotTrib ?? 0, 2);
            }
            else
            {
                // Products without an IBPT rate carry no tax estimate.
                _itens.vTotTrib = 0;
            }
        }

        /// <summary>
        /// Zera os erros lidados no item
        /// </summary>
        private void LimparMeusErros()
        {
            // Removes by reference; results the entity no longer holds are skipped.
            foreach (var meuErro in _meusErros)
            {
                _itens.ValidationErrors.Remove(meuErro);
            }
        }

        /// <summary>
        /// Atualiza o subtotal e o total dos itens
        /// </summary>
        void AtualizaSubTotal()
        {
            preVendaCurrent.subtotal = Decimal.Round((from i in preVendaCurrent.ItensPreVenda
                                                      where i.idSituacoesItens == (int)StatusItemPreVenda.Aprovada
                                                      select (i.quantidade * i.valorUnitario)).Sum(), 2);
            // Tax estimate of the pre-sale is the sum of approved items' vTotTrib, with a missing
            // value counted as 0.
            preVendaCurrent.vTotTrib =
                (Decimal?)Decimal.Round((from i in preVendaCurrent.ItensPreVenda
                                                 where i.idSituacoesItens == (int)StatusItemPreVenda.Aprovada
                                                 select (i.vTotTrib ?? 0)).Sum(), 2);
        }

        /// <summary>
        /// Carrega o item de venda e adiciona na lista de itens resultantes
        /// </summary>
        private void AdicionarItem()
        {
            // With scale use enabled, a weighed product is read again here. Unless the reading is
            // stable (status 2), the method returns and nothing is saved.
            if (buscaProdutosAutoCompleteControl1 != null && buscaProdutosAutoCompleteControl1.Current != null && buscaProdutosAutoCompleteControl1.Current.usaBalanca)
            {
                // se precisa usar a balanca, começa a ler a informação
                if (DicionariosCurrent.GetUsarBalanca())
                {
                    LerAgora();
                    if (respostaBalanca != 2)
                    {
                        return;
                    }
                }
            }

            // Moving focus off the input boxes before reading _itens lets a TextBox binding that
            // updates on LostFocus push its text into the item.
            OKButton.Focus();
            
            // An item with validation errors or without a product sends the user back to the
            // product search.
            bool temErroVal = _itens.HasValidationErrors;
            if (temErroVal || _itens.idProdutos == 0)
            {
                buscaProdutosAutoCompleteControl1.Focus();
                return;
            }
            
            // Missing-field messages build up here, each ending in a newline; if any exist they
            // are shown at the end instead of saving, after the permission and stock steps have
            // run.
            string msg = string.Empty;

            var it = _itens;
            if (it.idProdutos == 0)
            {
                msg += "Não foi definido um produto para o item\n";
            }
            else
            {
                if (string.IsNullOrEmpty(it.codigoUnidade)) msg += "Item sem unidade de medida\n";
                if (string.IsNullOrEmpty(it.IAT)) msg += "Item sem indicador IAT\n";
                if (string.IsNullOrEmpty(it.IPPT)) msg += "Item sem indicador IPPT\n"; ;
                if (string.IsNullOrEmpty(it.codigoProduto)) msg += "Item sem codigo de produto\n";
                if (string.IsNullOrEmpty(it.descricao)) msg += "Item sem descrição e produto\n";
                if (it.valorUnitario <= 0) msg += "Valor unitário não pode ser menor ou igual a zero\n";
                if (it.quantidade <= 0) msg += "Quantidade não pode ser menor ou igual a zero\n";
                if (it.valorTotalLiquido <= 0) msg += "Total liquido não pode ser zero\n";
                // pergunta se o acrescimo é maior que o total do item
                if (empresaCurrent == null)
                    empresaCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

                // With ECF in use, a surcharge at or above the gross line value can be folded into
                // the unit price. Example: qty 3, unit 10.00, surcharge 35.00 → 35/3 rounds to
                // 11.67, unit 21.67, surcharge 0, liquid 65.01. Rounding can shift the total by a
                // cent.
                if (it.acrescimo > 0 && it.acrescimo >= (it.quantidade * it.valorUnitario) && empresaCurrent != null && empresaCurrent.usaECF)
                {
                    if (MessageBox.Show("O valor de acrécimo é muito grande (maior que o total do item)\n\nDeseja incluir o acrésimo direto no valor do item ?", "ATENÇÃO", MessageBoxButton.OKCancel)
                        == MessageBoxResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        decimal novoVal = Decimal.Round((it.acrescimo / it.quantidade),2);
                        it.valorUnitario = it.valorUnitario + novoVal;
                        it.acrescimo = 0m;
                        AtualizarSubTotalItem();
                    }
                }

                // espeficicas para acesso do usuário
                if (buscaProdutosAutoCompleteControl1 != null && buscaProdutosAutoCompleteControl1.Current != null && buscaProdutosAutoCompleteControl1.Current.permiteAlterarPreco)
                {
                    var _usu = DicionariosCurrent.GetUsuarioCurrent();
                    int descontoMax = _usu.tempoExpiraSenha;
                    decimal valOriginal = buscaProdutosAutoCompleteControl1.PrecoProduto;
                    decimal valAlterado = it.valorUnitario;
                    // A catalog price of 0 skips the ratio, so there is no division by zero.
                    if (valOriginal != 0)
                    {
                        // descobre o desconto aplicado
                        decimal descAplicado = (valAlterado * 100) / valOriginal;
                        // se foi maior que o permitido
                        if (descAplicado < (100 - descontoMax))
                        {
                            if (!Autenticacao.Permissao.Permissao.VerificarPermissaoDesconto(5, 3, (100 - descAplicado), it))
                            {
                                textBox1_n_.Focus();
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // For a fixed price, the user's tempoExpiraSenha acts as a maximum discount
                    // percentage and descontoMaximoProd as the product's maximum. Permission is
                    // asked only when the liquid total falls below both floors.
                    var _usu = DicionariosCurrent.GetUsuarioCurrent();
                    if (_usu != null && _usu.tempoExpiraSenha > 0)
                    {
                        int descontoMax = _usu.tempoExpiraSenha;
                        // Example: qty 2, unit 50.00, no surcharge → base 100.00; user 10% → floor
                        // 90.00; product 5% → floor 95.00. A liquid total of 88.00 is below both,
                        // so permission for 12% (12.00 × 100 / 100.00) is asked. A liquid total of
                        // 92.00 needs none.
                        decimal totalSemDesconto = it.quantidade*it.valorUnitario + it.acrescimo;
                        decimal desMaxPerm = (descontoMax*totalSemDesconto)/100;
                        decimal desMaxConf = (it.descontoMaximoProd*totalSemDesconto)/100;
                        //      se o total liquido for menor que o valor maximo permitido pelo usuario
                        if (it.valorTotalLiquido < Decimal.Round(totalSemDesconto - desMaxPerm, 2))
                        {
                            //      e maior que o desconto do produto
                            if (it.valorTotalLiquido < Decimal.Round(totalSemDesconto - desMaxConf, 2))
                            {
                                 // A non-positive base cannot give a percentage, so a plain
                                 // permission check is used instead.
                                 if (totalSemDesconto <= 0)
                                 {
                                     if (!Autenticacao.Permissao.Permissao.VerificarPermissao(5, 3))
                                     {
                                         textBoxDesconto.Focus();
                                         return;
                                     }
                                 }
                                else // pede senha para obter as permissões
                                {
                                    decimal desconPerm = (it.desconto * 100) / totalSemDesconto;
                                    if (!Autenticacao.Permissao.Permissao.VerificarPermissaoDesconto(5, 3, desconPerm, it))
                                    {
                                        textBoxDesconto.Focus();
                                        return;
                                    }
                                }
                            }// se for maior, não precisa de permissão nenhuma,
                            // pois é menor que o desconto do usuario 
                        }
                    }
                    else
                    {
                        // A user without a positive limit needs permission for any discount at
                        // all.
                        if (it.desconto > 0)
                        {
                            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(5, 3))
                            {
                                textBoxDesconto.Focus();
                                return;
                            }
                        }
                    }
                    
                }
                // Any surcharge needs its own permission, whichever pricing branch ran above.
                if (it.acrescimo > 0)
                {
                    if (!Autenticacao.Permissao.Permissao.VerificarPermissao(5, 5))
                    {
                        textBoxAcrescimo.Focus();
                        return;
                    }
                }
            }

            // Stock check runs only when the displayed stock parses as a number. Quantities of
            // approved items of the same product code already in the pre-sale are subtracted along
            // with this item's quantity.
            decimal eAux2 = 0;
            if (Decimal.TryParse(buscaProdutosAutoCompleteControl1.EstoqueReal.Text, out eAux2))
            {
                decimal prodOutros = 0;
                if (preVendaCurrent.ItensPreVenda.Any(i => i.codigoProduto == it.codigoProduto && i.idSituacoesItens == (int)StatusItemPreVenda.Aprovada))
                {
                    prodOutros = (from i in preVendaCurrent.ItensPreVenda
                                                                  where i.codigoProduto == it.codigoProduto && i.idSituacoesItens == (int)StatusItemPreVenda.Aprovada
                                                                  select i.quantidade).Sum();
                }
                if (eAux2 - it.quantidade - prodOutros < 0 && parametrosCurrent != null && parametrosCurrent.verificaEstoqueProduto)
                {
                    // naoVenderSemEstoque requires a permission to sell beyond stock; otherwise
                    // the user only has to confirm.
                    if (parametrosCurrent.naoVenderSemEstoque)
                    {
                        // se não conseguir a permissão retorna
                        if (!Autenticacao.Permissao.Permissao.VerificarPermissao(5, 28))
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("Quantidade supera estoque do produto\n\nContinuar mesmo assim ?", "ATENÇÃO", MessageBoxButton.OKCancel)
                                       == MessageBoxResult.Cancel)
                        {
                            return;
                        }
                    }
                }
            }

            if (msg != "")
            {
                // Drops the trailing newline before showing the collected messages as an error;
                // nothing is saved.
                msg = msg.Substring(0, msg.Length - 1);
                detalhesAvisoControl1.ExibeAviso(msg,TipoMensagen.Erro);
            }
            else
            {
                // The window's own validation results are removed before saving.
                LimparMeusErros();
                GravarItemPreVenda();
            }
        }

        /// <summary>
        /// Sends one insert query carrying the pre-sale id, the pre-sale total before this item,
        /// the item's values, the reference text and the seller id (0 when none is selected). It
        /// also sends the device id and the current printer's idECF.
        /// </summary>
        public void GravarItemPreVenda()
        {
            if (empresaCurrent != null && empresaCurrent.barRestaurante)
                _itens.composicao = composicaoControl.Composicao;

            string refer = txtRef.Text;
            int idVend = 0;
            if (buscaVend.Current != null)
            {
                idVend = buscaVend.Current.idPessoa;
            }
            int? disp = DicionariosCurrent.GetDispositivoId();
            int ped = DicionariosCurrent.GetImpressoraCurrent().idECF;

            var _svc = new DadosContext();
            var qryIn = _svc.GetInsertItemPreVendaQuery(idPreVenda,
                                                        totalLiquidoPreVenda,
                                                        _itens.idProdutos,
                                                        _itens.quantidade,
                                                        _itens.valorUnitario,
                                                        _itens.desconto,
                                                        _itens.acrescimo,
                                                        _itens.valorTotalLiquido,
                                                        _itens.tabelaProdutos,
                                                        refer,
                                                        idVend,
                                                        _itens.composicao,
                                                        _itens.impNaoFiscal ?? 0,
                                                        "",
                                                        "",
                                                        disp,
                                                        ped
                );
            
            // OK stays disabled while the asynchronous load runs and is enabled again only on
            // error, so one click cannot send the item twice.
            OKButton.IsEnabled = false;
            if (!_svc.IsLoading)
                 _svc.Load(qryIn, LoadSalvarItemCompleto, null);
            busyAguarde.IsBusy = true;
        }

        /// <summary>
        /// Load callback: hides the busy indicator, then either reports the failure or finishes the
        /// dialog.
        /// </summary>
        private void LoadSalvarItemCompleto(LoadOperation<PreVendas> lo)
        {
            busyAguarde.IsBusy = false;
            if (lo.HasError)
            {
                // Marking the error handled stops the domain context from raising it as an
                // exception; validation messages, if any, are listed in the message box.
                lo.MarkErrorAsHandled();
                string erros = "";
                if (lo.ValidationErrors.Any())
                {
                    foreach (var ett in lo.ValidationErrors)
                    {
                        erros += ett.ErrorMessage+"\n";
                    }
                }
                MessageBox.Show("Dificuldade ao gravar item\n\n" + erros);
                OKButton.IsEnabled = true;
                return;
            }
            // The returned entities are not read; kitchen printing uses the local preVendaCurrent
            // and _itens.
            ImprimirCozinha(preVendaCurrent);
            
            // Setting DialogResult closes the window; Closed then stops the scale timer.
            DialogResult = true;
        }


        /// <summary>
        /// Company cache kept apart from empresaCurrent, loaded on the first kitchen print.
        /// </summary>
        Empresas empCurrent;
        public void ImprimirCozinha(PreVendas pre)
        {
            if (empCurrent == null)
            {
                empCurrent = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            }
            // Prints a kitchen copy of the item only when the company's imprimirViaCozinha flag is
            // set.
            if (empCurrent != null && (empCurrent.imprimirViaCozinha)) // gerênciamento de mesas.
            {
                ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirItemPreVendaCozinha(pre, _itens);
            }
        }
        /// <summary>
        /// Cria um novo item e instancia no grid
        /// </summary>
        private void NovoItem()
        {
            // The new item starts as approved and becomes the form's DataContext, so every bound
            // field now edits it.
            LayoutRoot.DataContext = _itens = new ItensPreVenda
            {
                idSituacoesItens = (int)StatusItemPreVenda.Aprovada,
                totalizadorParcial = "a",
            };
            // Detaching before attaching keeps exactly one subscription even if this runs again on
            // the same object.
            _itens.PropertyChanged -= _itens_PropertyChanged;
            _itens.PropertyChanged += _itens_PropertyChanged;
        }

        /// <summary>
        /// OK do ChildWindow
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">parametros</param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            AdicionarItem();
        }

        /// <summary>
        /// Cancelar do ChildWindow
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">parametros</param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Search control's LancaDireto flag decides, on its Enter notification, whether the item
        /// is added at once or focus moves to the detail fields.
        /// </summary>
        private void checkBoxLancarDireto_Checked(object sender, RoutedEventArgs e)
        {
            buscaProdutosAutoCompleteControl1.LancaDireto = true;
            buscaProdutosAutoCompleteControl1.Focus();
        }

        private void checkBoxLancarDireto_Unchecked(object sender, RoutedEventArgs e)
        {
            buscaProdutosAutoCompleteControl1.LancaDireto = false;
            buscaProdutosAutoCompleteControl1.Focus();
        }


        /// <summary>
        /// usado para lançar direto ao apertar enter sem ver os detalhes
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">evento</param>
        private void buscaProdutosAutoCompleteControl1_KeyUp(object sender, KeyEventArgs e)
        {
            if (buscaProdutosAutoCompleteControl1.Current != null && !string.IsNullOrEmpty(buscaProdutosAutoCompleteControl1.ProdutoAutoComplete.Text))
            {
                if ((checkBoxLancarDireto.IsChecked.HasValue && checkBoxLancarDireto.IsChecked.Value) && e.Key == Key.Enter)
                {
                    if (buscaProdutosAutoCompleteControl1.ListaProdutos.FormaBuscaProd < 2
                        || buscaProdutosAutoCompleteControl1.ListaProdutos.FormaBuscaProd == 4)
                    {
                        if (buscaProdutosAutoCompleteControl1.ValorDigitado > 0)
                        {
                            _itens.quantidade = buscaProdutosAutoCompleteControl1.ValorDigitado;
                            buscaProdutosAutoCompleteControl1.ValorDigitado = 0;
                        }
                        AdicionarItem();
                    }
                }
                else
                {
                    if (e.Key == Key.Enter)
                    {
                        if(!textBox1_n_.IsReadOnly)
                            textBox1_n_.Focus();
                        else
                            textBoxQtd.Focus();
                    }
                }
            }

            if (e.Key == Key.Enter && buscaProdutosAutoCompleteControl1.Current == null)
            {
            }
            else if (e.Key == Key.Escape)
            {
                if (!txtRef.IsReadOnly)
                    txtRef.Focus();
                else
                    DialogResult = false;
            }
        }

        /// <summary>
        /// Evento que escuta o status do controle de busca de produtos
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">evento</param>
        private void buscaProdutosAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts to every product-search notification except "Produtos" and "ENTER", and only
            // while a product is selected.
            if (e.PropertyName != "Produtos" && e.PropertyName != "ENTER" && buscaProdutosAutoCompleteControl1.Current != null)
            {
                if(e.PropertyName == "estoqueExibido")
                {
                    // The shown stock is reduced by quantities of approved items with the same
                    // code already in the pre-sale and shown with three decimals; e.g. 10 in stock
                    // and 2.5 already sold show 7.500.
                    decimal eAux = 0;
                    if (Decimal.TryParse(buscaProdutosAutoCompleteControl1.EstoqueReal.Text, out eAux))
                    {
                        decimal prodOutros = 0;
                        if (preVendaCurrent.ItensPreVenda.Any(it => it.codigoProduto == buscaProdutosAutoCompleteControl1.Current.ProdutosBase.codigo && it.idSituacoesItens == (int)StatusItemPreVenda.Aprovada))
                        {
                            prodOutros = (from i in preVendaCurrent.ItensPreVenda
                                            where i.codigoProduto == buscaProdutosAutoCompleteControl1.Current.ProdutosBase.codigo && i.idSituacoesItens == (int)StatusItemPreVenda.Aprovada
                                            select i.quantidade).Sum();
                        }
                        buscaProdutosAutoCompleteControl1.EstoqueReal.Text = (eAux - prodOutros).ToString("f3");
                    }
                }
                var p = buscaProdutosAutoCompleteControl1.Current;
                // A product without base data only raises a warning; the item keeps its previous
                // values.
                if (buscaProdutosAutoCompleteControl1.Current.ProdutosBase == null)
                {
                    labelAviso.Content = "Produto com dados incompletos. Alertar suporte";
                    labelAviso.Visibility = Visibility.Visible;
                    return;
                }
                // Copies the product's price, identity, tax and display data into the item and
                // resets the quantity to 1. If these assignments raise change notifications,
                // _itens_PropertyChanged recalculates the totals.
                _itens.tabelaProdutos = buscaProdutosAutoCompleteControl1.GetTabelaProdutoAtual();

                _itens.valorUnitario = buscaProdutosAutoCompleteControl1.PrecoProduto;
                _itens.descricao = p.ProdutosBase.descricao;
                _itens.idProdutos = p.idProdutos;
                _itens.quantidade = 1;
                _itens.codigoUnidade = p.ProdutosBase.unidadeEstoque;
                _itens.codigoProduto = p.ProdutosBase.codigo;
                _itens.IAT = p.ProdutosBase.iat;
                _itens.IPPT = p.ProdutosBase.ippt;
                _itens.casasDecimaisQuantidade = p.ProdutosBase.casasDecimaisQuantidade;
                _itens.casasDecimaisValorUnitario = p.ProdutosBase.casasDecimaisValor;
                _itens.idCategoriasPagamento = p.idCategoriasPagamento;
                _itens.impostoIBPT = p.impostoIBPT;
                // Initial tax estimate for one unit: unit 10.00 at 13.45% gives 1.345, which
                // rounds half to even to 1.34.
                if (p.impostoIBPT != null)
                {
                    decimal auxTrib = (p.impostoIBPT ?? 0) / 100;
                    decimal auxVTribIBPT = _itens.valorUnitario * auxTrib;
                    _itens.vTotTrib = Decimal.Round((auxVTribIBPT), 2);
                }
                _itens.valorCusto = p.valorCusto;
                _itens.comissao = p.comissao;
                _itens.descontoMaximoProd = p.descontoMaximo;
                _itens.idTipoProduto = p.idTipoProduto;
                _itens.aliquotaSTR = p.codigoSituacaoTributariaECF;
                if (p.idTamanhos != null)
                {
                    _itens.idTamanhos = p.idTamanhos;
                }
                if (p.idCores != null)
                {
                    _itens.idCores = p.idCores;
                }
                _itens.naoContabilizarNoAcrescimo = p.naoContabilizarNoAcrescimo;
                _itens.precoCad = buscaProdutosAutoCompleteControl1.PrecoProduto;
                _itens.naoImprimirCupom = p.naoImprimirCupom;
                _itens.prodComNota = p.comNota;
                _itens.padraoComposicao = p.padraoComposicao;
                _itens.impNaoFiscal = p.impNaoFiscal;
                composicaoControl.PadraoComposicao = p.padraoComposicao;

                labelAviso.Visibility = Visibility.Collapsed;
                // Rate comes from ISSQN first, then ICMS. With neither and tax code "00", the user
                // is warned that the default rate will be used. Otherwise the item's aliquota is
                // left as it was.
                if (p.ProdutosISSQN != null && p.ProdutosISSQN.aliquota != null)
                {
                    _itens.aliquota = p.ProdutosISSQN.aliquota ?? 0;
                }
                else if (p.ProdutosICMS != null && p.ProdutosICMS.aliquota != null)
                {
                    _itens.aliquota = p.ProdutosICMS.aliquota ?? 0;
                }
                else if (p.codigoSituacaoTributariaECF == "00")
                {
                    labelAviso.Visibility = Visibility.Visible;
                    labelAviso.Content = "Sem alíquota, Usando alíquota padrão";
                }

                // An editable price replaces discount and surcharge: the price box opens and both
                // are disabled, and AdicionarItem judges the discount from the typed price.
                // naoMudarPrecoProd then overrides this and locks everything.
                if (p.permiteAlterarPreco)
                {
                    textBox1_n_.IsReadOnly = false;
                    textBoxDesconto.IsEnabled = false;
                    checkBoxPorCentoDesc.IsEnabled = false;
                    checkBoxPorCentoAcre.IsEnabled = false;
                    textBoxAcrescimo.IsEnabled = false;
                }
                else 
                {
                    textBox1_n_.IsReadOnly = true;
                    textBoxDesconto.IsEnabled = true;
                    checkBoxPorCentoDesc.IsEnabled = true;
                    checkBoxPorCentoAcre.IsEnabled = true;
                    textBoxAcrescimo.IsEnabled = true;
                }
                if (p.naoMudarPrecoProd)
                {
                    textBox1_n_.IsReadOnly = true;
                    textBoxDesconto.IsEnabled = false;
                    checkBoxPorCentoDesc.IsEnabled = false;
                    checkBoxPorCentoAcre.IsEnabled = false;
                    textBoxAcrescimo.IsEnabled = false;
                }
                // Scale setup runs once per application: an application resource flag records that
                // reading was started. Polling then begins. A product not sold by weight stops any
                // running polling.
                if (p.usaBalanca)
                {
                    if (DicionariosCurrent.GetUsarBalanca())
                    {
                        if (!Application.Current.Resources.Contains("balancaInicializada"))
                        {
                            if (BalancaUtil.InicializaLeituraFilizola(0))
                            {
                                Application.Current.Resources.Add("balancaInicializada", true);
                            }
                        }
                        AtivaBalanca();
                    }
                }
                else
                {
                     DesativaBalanca(); 
                }
                if (e.PropertyName == "ENTER")
                {
                    if (buscaProdutosAutoCompleteControl1.ValorDigitado > 0)
                    {
                        _itens.quantidade = buscaProdutosAutoCompleteControl1.ValorDigitado;
                        buscaProdutosAutoCompleteControl1.ValorDigitado = 0;
                    }
                    if (buscaProdutosAutoCompleteControl1.LancaDireto)
                    {
                        AdicionarItem();
                    }
                    else
                    {
                        if (!textBox1_n_.IsReadOnly)
                            textBox1_n_.Focus();
                        else
                            textBoxQtd.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Each 100 ms tick reads the scale again, so the quantity follows the weight.
        /// </summary>
        private void tempoBalanca_Tick(object sender, EventArgs e)
        {
            LerAgora();
        }
        /// <summary>
        /// Focusing the quantity selects its text and, for weighed products with the scale enabled,
        /// reads the weight at once.
        /// </summary>
        private void textBoxQtd_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox t = (sender as TextBox);
            t.SelectAll();
            if(buscaProdutosAutoCompleteControl1!= null && buscaProdutosAutoCompleteControl1.Current != null)
            {
                if (buscaProdutosAutoCompleteControl1.Current.usaBalanca)
                {
                    if (DicionariosCurrent.GetUsarBalanca())
                    {
                        LerAgora();
                    }
                }
            }
        }
        private void textBoxQtd_LostFocus(object sender, RoutedEventArgs e)
        {
        }
       
        /// <summary>
        /// lê a balança e atualiza o campo quantidade com o valor lido
        /// </summary>
        public void LerBalanca()
        {
            // lê a balança
            double resposta = 0;
            try
            {
                resposta = BalancaUtil.ObtemInformacao(0, 0);
                int pos = Convert.ToInt32(resposta);
                respostaBalanca = pos;
                string msg = "";
                switch (pos)
                {
                    case 0: msg = "Falha comuncando-se com a balança."; break;
                    case 1: msg = "Peso Oscilando."; break;
                    case 2: msg = "Peso Estável."; break;
                    case 3: msg = "Sobrecarga de Peso ou Alivio de Plataforma."; break;
                    case 4: msg = "Erro lendo licença do Software de balança FILIZOLA."; break;
                }
                if (resposta == 1)
                {
                    textBoxQtd.Focus();
                    _itens.quantidade = 0;
                    textBoxQtd.Text = _itens.quantidade.ToString();
                }
                else if (resposta == 2)// estável
                {
                    // Example: raw 1250 with factor 1000 gives 1.25; a fixed tare of 0.05 applied
                    // when (0, 2) reports 0 leaves 1.20, stored as 1.200.
                    double qtdLida =
                        BalancaUtil.ObtemInformacao(0, 3) / DicionariosCurrent.GetFatorDivideBalanca();
                    pesoOK = qtdLida;
                    if (taraFixa == -1)
                    {
                        taraFixa = DicionariosCurrent.GetTaraFixaBalanca();
                    }
                    if (taraFixa > 0)
                    {
                        var temTara = BalancaUtil.ObtemInformacao(0, 2);
                        if (temTara == 0)
                        {
                            pesoOK -= (double)taraFixa;
                        }
                    }
                    valorOK = qtdLida;
                    _itens.quantidade = Decimal.Round((decimal)pesoOK, 3);
                    textBoxQtd.Text = _itens.quantidade.ToString();
                    textBoxQtd.SelectAll();
                }
                else
                {
                    if (MessageBoxResult.Cancel ==
                       MessageBox.Show(msg + "\n\nTENTAR NOVAMENTE ?", "BALANÇA", MessageBoxButton.OKCancel))
                    {
                        DesativaBalanca();
                    }
                    else
                    {
                        BalancaUtil.FinalizaLeituraFilizola(0);
                        BalancaUtil.InicializaLeituraFilizola(0);
                    }
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Reads once immediately, then starts polling; the timer is created on first use and
        /// reused.
        /// </summary>
        void AtivaBalanca()
        {
            LerAgora();
            if (tempoBalanca == null)
            {
                tempoBalanca = new DispatcherTimer();
                tempoBalanca.Interval = TimeSpan.FromMilliseconds(100);
                tempoBalanca.Tick += new EventHandler(tempoBalanca_Tick);
            }
            tempoBalanca.Start();
        }
        /// <summary>
        /// Only stops the timer; the scale reading started in the product handler stays
        /// initialized.
        /// </summary>
        void DesativaBalanca()
        {
            if (tempoBalanca != null)
            {
                tempoBalanca.Stop();
            }
        }
        
        /// <summary>
        /// Single entry point used by the timer, the focus handler and AdicionarItem to read the
        /// scale.
        /// </summary>
        public void LerAgora()
        {
            LerBalanca();
        }
        /// <summary>
        /// Text is selected only when the price box is editable.
        /// </summary>
        private void textBox1_n__GotFocus(object sender, RoutedEventArgs e)
        {
            if (!textBox1_n_.IsReadOnly)
                textBox1_n_.SelectAll();
        }

        /// <summary>
        /// In the price box, Escape returns to the product search and Enter moves to the quantity.
        /// </summary>
        private void textBox1_n__KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                buscaProdutosAutoCompleteControl1.Focus();
            }
            else if (e.Key == Key.Enter)
            {
                textBoxQtd.Focus();
            }
        }

        private void textBoxAcrescimo_GotFocus(object sender, RoutedEventArgs e)
        {
            var fre = sender as TextBox;
            fre.SelectAll();
        }

        /// <summary>
        /// Which targets are used depends on whether the price box is editable and, outside bar
        /// mode, whether the discount box is enabled; in bar mode the discount box is never a
        /// target.
        /// </summary>
        private void textBoxQtd_KeyUp(object sender, KeyEventArgs e)
        {
            if (composicaoControl.Visibility == Visibility.Visible)
            {
                if (!textBox1_n_.IsReadOnly)
                    ManipulaTabNav.Navegar(textBox1_n_, OKButton, e);
                else if (textBoxDesconto.IsReadOnly || !textBoxDesconto.IsEnabled)
                    ManipulaTabNav.Navegar(buscaProdutosAutoCompleteControl1, OKButton, e);
                else 
                    ManipulaTabNav.Navegar(buscaProdutosAutoCompleteControl1, OKButton, e);
            }
            else
            {
                if (!textBox1_n_.IsReadOnly)
                    ManipulaTabNav.Navegar(textBox1_n_, OKButton, e);
                else if (textBoxDesconto.IsReadOnly || !textBoxDesconto.IsEnabled)
                    ManipulaTabNav.Navegar(buscaProdutosAutoCompleteControl1, OKButton, e);
                else
                    ManipulaTabNav.Navegar(buscaProdutosAutoCompleteControl1, textBoxDesconto, e);
            }
        }

        private void textBoxDesconto_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxQtd, textBoxAcrescimo, e);
        }
        /// <summary>
        /// Enter in the surcharge box goes to OK and Escape goes back to the discount.
        /// </summary>
        private void textBoxAcrescimo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                OKButton.Focus();
            if (e.Key == Key.Escape)
                textBoxDesconto.Focus();
        }

        /// <summary>
        /// Checking a percentage box moves focus to its value box; the next edit there is taken as
        /// a percentage and converted.
        /// </summary>
        private void checkBoxPorCentoDesc_Checked(object sender, RoutedEventArgs e)
        {
            textBoxDesconto.Focus();
        }

        private void checkBoxPorCentoDesc_Unchecked(object sender, RoutedEventArgs e)
        {

        }
        private void checkBoxPorCentoAcre_Checked(object sender, RoutedEventArgs e)
        {
            textBoxAcrescimo.Focus();
        }

        private void checkBoxPorCentoAcre_Unchecked(object sender, RoutedEventArgs e)
        {
            
        }
        /// <summary>
        /// Escape in the reference box closes the dialog without saving.
        /// </summary>
        private void txtRef_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                DialogResult = false;
            }
            else
                ManipulaTabNav.Navegar(null, buscaVend, e);
        }

        private void buscaVend_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtRef, buscaProdutosAutoCompleteControl1, e);
        }

        /// <summary>
        /// Fixed reference shortcut, available only for a new pre-sale; focus then moves to the
        /// seller search.
        /// </summary>
        private void buttonViagem_Click(object sender, RoutedEventArgs e)
        {
            txtRef.Text = "VIAGEM";
            buscaVend.Focus();
        }

        private void buttonDrive_Click(object sender, RoutedEventArgs e)
        {
            txtRef.Text = "DRIVE";
            buscaVend.Focus();
        }

        private void txtRef_GotFocus(object sender, RoutedEventArgs e)
        {
            txtRef.SelectAll();

        }

        /// <summary>
        /// Escape on OK goes back to the surcharge box when it is editable, otherwise to the
        /// quantity; in bar mode it always goes to the quantity.
        /// </summary>
        private void OKButton_KeyUp(object sender, KeyEventArgs e)
        {
            if (composicaoControl.Visibility == Visibility.Visible)
            {
                if (e.Key == Key.Escape)
                {
                    if (!textBoxAcrescimo.IsEnabled || textBoxAcrescimo.IsReadOnly)
                    {
                        textBoxQtd.Focus();
                    }
                    else
                    {
                        textBoxQtd.Focus();
                    }
                }
            }
            else
            {
                if (e.Key == Key.Escape)
                {
                    if (!textBoxAcrescimo.IsEnabled || textBoxAcrescimo.IsReadOnly)
                    {
                        textBoxQtd.Focus();
                    }
                    else
                    {
                        textBoxAcrescimo.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Composition control sits between the quantity box and OK in the navigation order.
        /// </summary>
        private void composicaoControl_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxQtd, OKButton, e);
        }

    }
}
