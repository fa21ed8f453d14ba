/*
 * Collects a quantity, unit price, product, operation nature, customer, model and payment form,
 * then asks the domain service to build an NF-e from them and opens the returned note in a new tab
 * for editing. The constructor starts an asynchronous load of payment forms, and the Loaded
 * handler picks a default operation nature and shows how many notes were issued today.
 * OKButton_Click validates the input, checks the customer's data and hands off to GerarNfe, which
 * confirms and starts the query whose result arrives in LoadCompleto. The quantAgua and valorUnit
 * fields are written by OKButton_Click and read by GerarNfe, and OKButton stays disabled from the
 * click until the attempt stops or the load returns.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DraleRio.Models;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Dicionarios;
using FentaNia;
using System.ComponentModel;

namespace FenmeLix.AguaCliente
{
    public partial class GeraNFeByAguaWindow : ChildWindow
    {
        #region Public Property
        /// <summary>
        /// Exposes the general parameters chosen in ChildWindow_Loaded, which overwrites any value
        /// set here before the window loads.
        /// </summary>
        public ParametrosGerais ParametrosCurrent
        {
            get { return parametrosCurrent; }
            set { parametrosCurrent = value; }
        }
        #endregion

        #region Variáveis
        private ParametrosGerais parametrosCurrent;
        /// <summary>
        /// Read once when the window is built; if there is no current company, validation refuses
        /// to generate the note.
        /// </summary>
        private Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
        private FormasPagamentoCadastradas tipoPagNFe;
        /// <summary>
        /// Set by the TryParse calls in OKButton_Click and reused by GerarNfe for the confirmation
        /// text and the query; a failed parse leaves 0 here.
        /// </summary>
        int quantAgua = 0;
        decimal valorUnit = 0;
        #endregion

        #region Construtor
        public GeraNFeByAguaWindow()
        {
            InitializeComponent();
            // The payment forms load asynchronously, so the combo is filled only when the
            // collection raises PropertyChanged with "Pronto".
            tipoPagNFe = new FormasPagamentoCadastradas(false);
            tipoPagNFe.PropertyChanged += new PropertyChangedEventHandler(tipoPagNFe_PropertyChanged);
            tipoPagNFe.GetTodasFormasPagamento();
        }

        private void tipoPagNFe_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Pronto")
            {
                comboBoxFormaPag.ItemsSource = tipoPagNFe.ListaTodasFormasPagamento;
                // Preselects the first payment form, so validation fails on it only when the list
                // is empty.
                comboBoxFormaPag.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Only a positive id is pushed to the customer lookup; 0 or a negative value is stored but
        /// leaves the lookup's current person as it was.
        /// </summary>
        public int IdCliente
        {
            get { return idCliente; }
            set
            {
                idCliente = value;
                if (idCliente > 0)
                {
                    buscaPessoaAutoCompleteControl1.IdPessoa = idCliente;
                }
            }
        }

        private int idCliente;

        #endregion

        #region Botão Gerar
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabled so a second click can't start another attempt while dialogs or the load are
            // pending; every branch that stops without loading turns it back on.
            OKButton.IsEnabled = false;
            string msg = "";
            #region Validação
            if (buscaNaturezaOperacaoNFeAutoComplete1.Current == null)
            {
                msg += "Defina a Natureza de Operação\n";
            }
            if (buscaPessoaAutoCompleteControl1.Current == null)
            {
                msg += "Defina o Destinatário/Cliente \n";
            }
            if (emp == null)
            {
                msg += "Defina a Empresa de Trabalho\n";
            }
            if (comboModelo.SelectedItem == null)
            {
                msg += "Selecione o modelo\n";
            }
            // Index 1 is model 65, which is rejected here, so by the time GerarNfe runs only index
            // 0 ("55") can reach the query.
            if (comboModelo.SelectedIndex == 1)
            {
                msg += "Modelo 65 não disponível no momento\n";
            }
            if (comboBoxFormaPag.SelectedItem == null)
            {
                msg += "Selecione a forma de pagamento\n";
            }

            #endregion

            // Text that doesn't parse, such as "abc", leaves quantAgua at 0 and falls into the
            // check below.
            int.TryParse(txtQuant.Text, out quantAgua);
            if (quantAgua <= 0)
            {
                msg += "Informe uma quantidade maior que zero\n";
            }

            // Parsed with the current culture, so the decimal separator typed must match it.
            decimal.TryParse(txtValUnit.Text, out valorUnit);
            if (valorUnit <= 0)
            {
                msg += "Informe um valor unitário maior que zero\n";
            }

            if (buscaProd.Current == null)
            {
                msg += "Selecione um produto\n";
            }


            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg);
                OKButton.IsEnabled = true;
                return;
            }


            DraleRio.Models.Pessoa pessoa = buscaPessoaAutoCompleteControl1.Current;
            // Runs only after the basic checks pass, because it dereferences the operation
            // nature's Current.
            string msg2 = FentaNia.Helpers.Util.ValidaPessoaNFe(pessoa, buscaNaturezaOperacaoNFeAutoComplete1.Current.modelo);
            if (!string.IsNullOrEmpty(msg2))
            {
                MessageBoxResult res =
                    MessageBox.Show("Para conseguir fazer a Nota é preciso corrigir os problemas abaixo\n\n" + msg2 + "\nCorrigir agora ?",
                                        "VALIDAÇÃO CLIENTE",
                                        MessageBoxButton.OKCancel);

                // Cancel on the first dialog means "don't fix now"; a second dialog then decides
                // whether to issue the note with incomplete data.
                if (res == MessageBoxResult.Cancel)
                {

                    MessageBoxResult res2 = MessageBox.Show("Gerar nota mesmo com dados incompletos ?",
                                                "CONFIRMAÇÃO",
                                                MessageBoxButton.OKCancel);
                    if (res2 != MessageBoxResult.Cancel)
                    {
                        GerarNfe();
                    }
                    else
                    {
                        OKButton.IsEnabled = true;
                    }
                }
                else
                {
                    // Choosing OK opens the simplified registration for this customer instead of
                    // generating; pTelaModifica_Closed puts the edited person back and the user
                    // has to click Generate again.
                    SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow pTela = new SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow();
                    pTela.Definir(buscaPessoaAutoCompleteControl1.Current.idPessoa);
                    pTela.Closed += new EventHandler(pTelaModifica_Closed);
                    pTela.Show();
                    OKButton.IsEnabled = true;
                }

                return;
            }

            GerarNfe();
        }

        private void GerarNfe()
        {
            // Last chance to stop: the quantity is shown with n0 and the unit price as currency
            // with c2, both in the current culture.
            MessageBoxResult res =
                MessageBox.Show("GERAR NOTA AGORA ?" + "\n\n" +
                                "QUANTIDADE: " + quantAgua.ToString("n0") + "\n" +
                                "VALOR UNIT.: " + valorUnit.ToString("c2"),
                                    "ATENÇÃO",
                                    MessageBoxButton.OKCancel);

            if (res == MessageBoxResult.Cancel)
            {
                OKButton.IsEnabled = true;
                return;
            }

            DadosContext ctx = new DadosContext();

            EntityQuery<NFE> eqN;

            #region Id Modelo

            // After validation index 0 is the only possible selection, so "55" is the value sent.
            string idModelo = "";
            if (comboModelo.SelectedIndex == 0)
            {
                idModelo = "55";
            }
            else if (comboModelo.SelectedIndex == 1)
            {
                idModelo = "65";
            }

            #endregion

            #region
            // Converts whatever SelectedValue the combo yields for the chosen payment form into
            // the integer id the query expects.
            int idTipoPag = Convert.ToInt32(comboBoxFormaPag.SelectedValue);
            eqN = ctx.GetNFEByQuantAguaQuery(quantAgua,
                                             buscaProd.Current.idProdutos,
                                             valorUnit,
                                             buscaNaturezaOperacaoNFeAutoComplete1.Current.idNaturezaOperacaoNFE,
                                             emp.idEmpresa,
                                             buscaPessoaAutoCompleteControl1.Current.idPessoa,
                                             idModelo,
                                             idTipoPag,
                                             chkFinal.IsChecked.Value);
            #endregion

            // The load is asynchronous; the busy indicator stays on until LoadCompleto clears it.
            ctx.Load(eqN, LoadCompleto, null);
            busyIndicator1.IsBusy = true;
        }

        /// <summary>
        /// Unlike pTela_Closed, assigns the returned Pessoa object itself rather than its id,
        /// keeping the customer just edited.
        /// </summary>
        private void pTelaModifica_Closed(object sender, EventArgs e)
        {
            SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow win = sender as SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow;
            if (win.DialogResult.HasValue && win.DialogResult.Value)
            {
                if (win.Pessoa != null)
                {
                    buscaPessoaAutoCompleteControl1.Current = win.Pessoa;
                }
            }
        }

        void LoadCompleto(LoadOperation<NFE> lo)
        {
            OKButton.IsEnabled = true;
            busyIndicator1.IsBusy = false;
            // The returned entities are used only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(lo))
            {
                // Only the first NFE is used: it opens a tab in modify mode and closes this window
                // with DialogResult true; an empty result leaves the window open with the button
                // enabled again.
                foreach (NFE nfeOri in lo.Entities)
                {
                    FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e", "", new NFe.NFeControl(nfeOri, NFe.NFeMediator.ModoNFe.Modificar));
                    this.DialogResult = true;
                    return;
                }
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        #endregion


        #region Loaded
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Operation nature priority: the default general parameters' sale nature, then the
            // current point of sale's nature; if neither has one, the lookup is left unset.
            ParametrosGeraisCadastrados pgc = new ParametrosGeraisCadastrados();

            parametrosCurrent =
                pgc.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
            if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeVenda != null)
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao =
                    parametrosCurrent.idNaturezaOpeVenda.Value;
            }
            else
            {
                //Procura a Natureza Padrao no Ponto de Venda
                PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();
                if (pv != null)
                {
                    if (pv.idNaturezaOperacaoNFE != null)
                    {
                        buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao =
                            pv.idNaturezaOperacaoNFE.Value;
                    }
                }
            }

            DadosContext ctx = new DadosContext();
            // Independent of the defaults above; only fills the "notes today" label.
            EntityQuery<DraleRio.MyModels.ListaDado> eqN = ctx.GetNFeHojeQuery();
            ctx.Load(eqN, LoadNumeroNFeHjCompleto, null);

        }

        private void LoadNumeroNFeHjCompleto(LoadOperation<DraleRio.MyModels.ListaDado> obj)
        {
            // Marking the error handled stops the failed load from being raised as unhandled; the
            // label then keeps its previous text.
            if (obj.HasError)
            {
                obj.MarkErrorAsHandled();
            }
            else
            {
                // Each entity overwrites the label, so with several rows the last one is shown.
                foreach (DraleRio.MyModels.ListaDado lValor in obj.Entities)
                {
                    txtInfo.Text = "Notas Hoje: " + lValor.Valor.ToString("n0");
                }
            }
        }
        #endregion

        /// <summary>
        /// On a confirmed sale selection the customer lookup is cleared and reenabled, then filled
        /// from the sale's client through IdCliente; a sale with no client leaves the lookup empty.
        /// </summary>
        private void tela_Closed(object sender, EventArgs e)
        {

            SiComponentes.Controls.Vendas.VisuVendasWindow win = sender as SiComponentes.Controls.Vendas.VisuVendasWindow;
            if (win.DialogResult.HasValue && win.DialogResult.Value)
            {
                buscaPessoaAutoCompleteControl1.Clear();
                buscaPessoaAutoCompleteControl1.IsEnabled = true;
                if (win.CupomFiscalVenda != null)
                {
                    if (win.CupomFiscalVenda.idClientes != null)
                    {
                        IdCliente = win.CupomFiscalVenda.idClientes ?? 0;
                    }
                }
            }
        }

        private void HyperlinkButton_Click_2(object sender, RoutedEventArgs e)
        {
            // Opens the sale picker only when VerificarPermissao returns true for these arguments.
            if (!Autenticacao.Permissao.Permissao.VerificarPermissao(5, 22))
            {
                return;
            }

            SiComponentes.Controls.Vendas.VisuVendasWindow tela = new SiComponentes.Controls.Vendas.VisuVendasWindow();
            tela.Closed += new EventHandler(tela_Closed);
            tela.Show();

        }


        /// <summary>
        /// Same picker as the hyperlink, without the permission check.
        /// </summary>
        public void ChamaTelaSelecaoVenda()
        {
            SiComponentes.Controls.Vendas.VisuVendasWindow tela = new SiComponentes.Controls.Vendas.VisuVendasWindow();
            tela.Closed += new EventHandler(tela_Closed);
            tela.Show();
        }



        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow pTela = new SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow();
            pTela.Closed += new EventHandler(pTela_Closed);
            pTela.Show();
        }

        /// <summary>
        /// Loads the newly registered person by id, so the lookup fetches it itself.
        /// </summary>
        private void pTela_Closed(object sender, EventArgs e)
        {
            SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow win = sender as SiComponentes.Controls.Pessoa.CadPessoaSimplificadoWindow;
            if (win.DialogResult.HasValue && win.DialogResult.Value)
            {
                if (win.Pessoa != null)
                {
                    buscaPessoaAutoCompleteControl1.IdPessoa = win.Pessoa.idPessoa;
                }
            }
        }

        /// <summary>
        /// The KeyUp handlers form a navigation chain: model, payment form, operation nature,
        /// customer, product, unit price, quantity, then OK; each passes its previous and next
        /// control.
        /// </summary>
        private void comboModelo_KeyUp(object sender, KeyEventArgs e)
        {
            FentaNia.Helpers.ManipulaTabNav.Navegar(null, comboBoxFormaPag, e);
        }

        private void comboBoxFormaPag_KeyUp(object sender, KeyEventArgs e)
        {
            FentaNia.Helpers.ManipulaTabNav.Navegar(comboModelo, buscaNaturezaOperacaoNFeAutoComplete1, e);
        }

        private void buscaNaturezaOperacaoNFeAutoComplete1_KeyUp(object sender, KeyEventArgs e)
        {
            FentaNia.Helpers.ManipulaTabNav.Navegar(comboBoxFormaPag, buscaPessoaAutoCompleteControl1, e);
        }

        private void buscaPessoaAutoCompleteControl1_KeyUp(object sender, KeyEventArgs e)
        {
            FentaNia.Helpers.ManipulaTabNav.Navegar(buscaNaturezaOperacaoNFeAutoComplete1, buscaProd, e);
        }

        /// <summary>
        /// When the product changes, the unit price box is filled with its price in f2 format; the
        /// user can still overwrite it before generating.
        /// </summary>
        private void buscaProd_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Produtos")
            {
                if (buscaProd.Current != null)
                {
                    txtValUnit.Text = buscaProd.PrecoProduto.ToString("f2");
                }
            }
        }

        /// <summary>
        /// Keeps the product lookup's PessoaAtual in step with the chosen customer, including
        /// clearing it when no customer is selected.
        /// </summary>
        private void buscaPessoaAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (buscaPessoaAutoCompleteControl1.Current != null)
                {
                    buscaProd.PessoaAtual = buscaPessoaAutoCompleteControl1.Current;
                }
                else
                {
                    buscaProd.PessoaAtual = null;
                }
            }
        }

        private void buscaProd_KeyUp(object sender, KeyEventArgs e)
        {
            FentaNia.Helpers.ManipulaTabNav.Navegar(buscaPessoaAutoCompleteControl1, txtValUnit, e);
        }

        private void txtValUnit_KeyUp(object sender, KeyEventArgs e)
        {
            FentaNia.Helpers.ManipulaTabNav.Navegar(buscaProd, txtQuant, e);
        }

        private void txtQuant_KeyUp(object sender, KeyEventArgs e)
        {
            FentaNia.Helpers.ManipulaTabNav.Navegar(txtValUnit, OKButton, e);
        }

        /// <summary>
        /// Selecting all text on focus lets typed input replace the suggested value instead of
        /// appending to it.
        /// </summary>
        private void txtValUnit_GotFocus(object sender, RoutedEventArgs e)
        {
            txtValUnit.SelectAll();
        }

        private void txtQuant_GotFocus(object sender, RoutedEventArgs e)
        {
            txtQuant.SelectAll();
        }




    }
}
