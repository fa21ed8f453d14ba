/*
 * Records cash withdrawals (sangria) and cash additions (suprimento) for the current fiscal
 * printer's till, lists the till's movements with running totals, and lets the operator remove,
 * re-flag or print them. NovoMalote builds a fresh entry in _malote and binds it to the form.
 * AddButton_Click validates that entry, checks permissions and asks for confirmation, then starts
 * mensagemControl1, whose mensagemExibida notification calls AddMalotePilha to send the entry to
 * the fiscal printer, add it to the grid, save it and print non-fiscal slips. Removal follows the
 * same route: the delete click stores the row in movRemove, ApagarMalotePilha runs the server
 * removal query, and LoadRemove prints the opposite operation and recomputes the totals. Two
 * DadosContext instances are used: _cx2 loads the movement types, which are then moved into _cx,
 * the context behind the movement list, while totalSangria and totalSuprimento are shared by
 * loading, adding and removing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;
using System.Collections.ObjectModel;
using FentaNia.Dicionarios;
using Autenticacao.Permissao;
using DraleRio.MyModels;

namespace CaldeVex.Controls.Malote
{
    public partial class SangriaSuprimentosControl : UserControl
    {
        /// <summary>
        /// Entry currently bound to maloteMovimentosGrid and being filled in by the operator;
        /// NovoMalote replaces it after every successful launch, so any handler that writes to it
        /// always targets the form's current entry.
        /// </summary>
        MaloteMovimentos _malote;
        /// <summary>
        /// Fiscal printer id read once in the constructor; each new entry is stamped with it in
        /// NovoMalote.
        /// </summary>
        private readonly int ecf;
        /// <summary>
        /// Movement types used to fill tipoMovimentoComboBox, filtered by the suprimento flag; the
        /// constructor and the type-load handler both guarantee it is never null, falling back to
        /// an empty collection.
        /// </summary>
        ObservableCollection<TipoMovimento> _lisTipoMovimento;
        /// <summary>
        /// Context behind the movement list; loaded movement types are attached here so the
        /// movements and their types share one context.
        /// </summary>
        DadosContext _cx;
        /// <summary>
        /// Context used only to load movement types; its entities are detached before being
        /// attached to _cx, because an entity can belong to only one context at a time.
        /// </summary>
        DadosContext _cx2;
        ParametrosGerais parametrosCurrent;

        // Variaveis de Pilha
        MaloteMovimentos movRemove = null;

        /// <summary>
        /// Kept as a field so that each launch can call PersisteVendasLocais on the same instance.
        /// </summary>
        Dicionarios dicPersiste = new Dicionarios();
        /// <summary>
        /// Supplies the payment forms for comboFormaPagamento and the default cash form chosen
        /// after a type change.
        /// </summary>
        FormasPagamentoCadastradas formasPagamentoCadastradas = new FormasPagamentoCadastradas();

        /// <summary>
        /// Cria Novo Malote
        /// </summary>
        private void NovoMalote()
        {
            // Resets the form for a new entry; called by the constructor and after a successful
            // launch. txtDias is null-checked because this runs from the constructor, which may
            // come before that element is ready.
            if (txtDias != null)
            {
                txtDias.Text = "";
            }

            // Binding the grid to the new object here means every field typed afterwards lands in
            // _malote.
            maloteMovimentosGrid.DataContext = _malote = new MaloteMovimentos { idECF = ecf };
            _malote.idDevices = DicionariosCurrent.GetDispositivoId();
            (_malote as Entity).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(_malote_PropertyChanged);
            (_malote as Entity).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_malote_PropertyChanged);

            // The operator name is filled in only when a user with a non-empty name is logged in;
            // otherwise operador stays as the entity default.
            Usuario usu = DicionariosCurrent.GetUsuarioCurrent();
            if (usu != null && !string.IsNullOrEmpty(usu.Nome))
            {
                _malote.operador = usu.Nome;
            }

            // Marks the entry as typed by hand; the delete click refuses any movement whose manual
            // flag is false or unset.
            _malote.manual = true;

            gridDupPend.Visibility = System.Windows.Visibility.Collapsed;

            // Index 0 is the "nothing chosen" position; the selection-change handler then disables
            // and empties the type combo until suprimento (1) or sangria (2) is picked.
            suprimentoComboBox.SelectedIndex = 0;
            suprimentoComboBox.Focus();
        }

        /// <summary>
        /// Keeps the credit/debit preview current whenever the amount, discount or surcharge
        /// changes on the bound entry.
        /// </summary>
        void _malote_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "valor" || e.PropertyName == "desconto" || e.PropertyName == "acrescimo")
            {
                MostraCreditoPessoa();
            }
        }

        /// <summary>
        /// Order matters here: ecf must be read before NovoMalote uses it, and the contexts are
        /// created after it, so the first entry is bound before any data arrives.
        /// </summary>
        public SangriaSuprimentosControl()
        {
            InitializeComponent();

            // Read once; the printer chosen at open time is used for all entries made in this
            // control.
            ecf = DicionariosCurrent.GetImpressoraCurrent().idECF;

            // Sets up _malote so handlers fired while the rest of the form is configured have an
            // entry to write into.
            NovoMalote();

            // Each data source gets its own context; see _cx and _cx2 for how the types move
            // between them.
            tipoMovimentoDomainDataSource.DomainContext = _cx2 = new DadosContext();
            maloteMovimentosDomainDataSource.DomainContext = _cx = new DadosContext();

            tipoMovimentoDomainDataSource.Load();

            comboFormaPagamento.ItemsSource = formasPagamentoCadastradas.ListaTodasFormasPagamento;

            buscaVeiculo.Visibility = System.Windows.Visibility.Collapsed;
            txtAcrescimo.Visibility = System.Windows.Visibility.Collapsed;

            // Read into parametrosCurrent, which nothing else in this control reads.
            parametrosCurrent = DicionariosCurrent.GetParametrosGeraisPadrao();

            gridDupPend.Visibility = System.Windows.Visibility.Collapsed;
            listBoxDupPend.ItemsSource = listaDupPend;
            // Starts from the cached types so the combo can be filled even before the type load
            // finishes or if it fails; replaced by tipoMovimentoDomainDataSource_LoadedData_1.
            _lisTipoMovimento = DicionariosCurrent.GetTipoMovimentos();
            if (_lisTipoMovimento == null)
            {
                _lisTipoMovimento = new ObservableCollection<TipoMovimento>();
            }
        }

        /// <summary>
        /// Row shown in listBoxDupPend for each open receivable of the chosen person; restante is
        /// computed as total minus pago when the row is built.
        /// </summary>
        public class DupPend
        {
            public DateTime data { get; set; }
            public decimal total { get; set; }
            public decimal pago { get; set; }
            public decimal restante { get; set; }
        }

        // Variaveis pra imprimir o Saldo Total do Caixa
        decimal totalSangria = 0;
        /// <summary>
        /// Running totals behind the three summary boxes; the saldo shown is always totalSuprimento
        /// minus totalSangria.
        /// </summary>
        decimal totalSuprimento = 0;

        /// <summary>
        /// Recomputes the totals from scratch for every load. Only movements in the Ativo situation
        /// count: each suprimento adds to totalSuprimento and each sangria to totalSangria, so with
        /// active suprimentos of 500 and sangrias of 120 the boxes show 500, 120 and a saldo of
        /// 380.
        /// </summary>
        private void maloteMovimentosDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            totalSangria = 0;
            totalSuprimento = 0;

            if (e.HasError)
            {
                e.MarkErrorAsHandled();

                // When the server load fails, the cached movements from Dicionarios are shown
                // instead of an empty grid.
                Dicionarios dic = new Dicionarios();
                var col = dic.GetTodosMaloteMovimento();
                // Cached entries get ids -1, -2, -3 and so on, so three cached rows never collide
                // with each other or with positive server ids; the delete click only refuses id 0.
                int negative = -1;
                foreach (MaloteMovimentos mm in col)
                {
                    mm.idMaloteMovimentos = negative;
                    maloteMovimentosDomainDataSource.DataView.Add(mm);
                    negative--;
                }

                // Same Ativo-only summing as the online branch, but over the cached collection.
                foreach (MaloteMovimentos item in col)
                {
                    if (item.Suprimento && item.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)
                    {
                        totalSuprimento += item.valor;
                    }
                    else if (!item.Suprimento && item.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)
                    {
                        totalSangria += item.valor;
                    }
                }

                // Parentheses around the values, together with the off-line notice, mark these
                // totals as coming from the cache.
                textBoxTotSangria.Text = "(" + totalSangria.ToString("c2") + ")";
                textBoxTotSuprimento.Text = "(" + totalSuprimento.ToString("c2") + ")";
                textBoxSaldo.Text = "(" + (totalSuprimento - totalSangria).ToString("c2") + ")";
                txtDadosOff.Text = "(EXIBINDO DADOS OFF-LINE QUE PODEM ESTAR DESATUALIZADOS)";
            }
            else
            {
                // Clears any off-line notice left by an earlier failed load.
                txtDadosOff.Text = "";
                foreach (MaloteMovimentos item in e.Entities)
                {
                    if (item.Suprimento && item.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)
                    {
                        totalSuprimento += item.valor;
                    }
                    else if (!item.Suprimento && item.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)
                    {
                        totalSangria += item.valor;
                    }
                }

                textBoxTotSangria.Text = totalSangria.ToString("c2");
                textBoxTotSuprimento.Text = totalSuprimento.ToString("c2");
                textBoxSaldo.Text = (totalSuprimento - totalSangria).ToString("c2");
            }
        }

        /// <summary>
        /// First stage of removal: checks the selection, the manual flag, the id and permission,
        /// asks for confirmation, then hands off to mensagemControl1; the real removal runs later
        /// in ApagarMalotePilha. movRemove is set before any check, so it holds the selected row
        /// even when the removal is refused.
        /// </summary>
        private void hyperlinkButtonApagar_Click(object sender, RoutedEventArgs e)
        {
            if (maloteMovimentosDataGrid.SelectedItem == null)
            {
                MessageBox.Show("Selecione um Movimento");
            }
            else
            {
                movRemove = maloteMovimentosDataGrid.SelectedItem as MaloteMovimentos;

                // Only hand-entered movements may be removed; a null manual flag counts as
                // automatic.
                if (!movRemove.manual.HasValue || !movRemove.manual.Value)
                {
                    MessageBox.Show("Este movimento foi gerado automaticamente pelo sistema e não pode ser removido");
                    return;
                }
                // An id of 0 means the movement was added in this session and has no server id
                // yet, so the removal query would have nothing to address until the list is
                // reloaded.
                if (movRemove.idMaloteMovimentos == 0)
                {
                    MessageBox.Show("É preciso fechar e abrir a tela de sangria/suprimento para conseguir remover este movimento");
                    return;
                }
                else
                {
                    // Stops silently when VerificarPermissao returns false.
                    if (!Permissao.VerificarPermissao(5, 25))
                    {
                        return;
                    }

                    if (MessageBox.Show("Remover Movimento Agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        return;
                    }

                    // Starts the message sequence; the control raises mensagemExibida, and
                    // mensagemControl1_PropertyChanged routes ApagarMaloteUnidade to
                    // ApagarMalotePilha.
                    mensagemControl1.Iniciar(JalveDor.TipoMensagem.ApagarMaloteUnidade);
                }
            }
        }

        /// <summary>
        /// Sends the removal as an entity query on a fresh context, passing movRemove as user
        /// state; LoadRemove then works from the movRemove field rather than from the result set.
        /// </summary>
        public void RemoveMovimentoSelecionado()
        {
            DadosContext cx = new DadosContext();
            // Uses the id stored by the delete click; movRemove must have been set before this
            // runs.
            EntityQuery<MaloteMovimentos> query = cx.RemoveMaloteMovimentosQuery(movRemove.idMaloteMovimentos);
            cx.Load(query, LoadRemove, movRemove);
        }

        /// <summary>
        /// Completes a removal: on error it shows the message and clears the status text; on
        /// success it prints the reversal, drops the row from the view and recomputes totals from
        /// the rows that remain.
        /// </summary>
        void LoadRemove(LoadOperation<MaloteMovimentos> lo)
        {
            // MarkErrorAsHandled prevents the load operation from throwing the error as an
            // unhandled exception.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao remover Movimento\n\nERRO: " + lo.Error.Message);

                mensagemControl1.Mensagem = "";
            }
            else if (movRemove != null)
            {
                // The removal is reported as done even when printing fails; only the wording of
                // the message changes.
                MaloteMovimentos mm = movRemove;
                bool impres = ImprimirMovimentoRemovido(mm);
                if (!impres)
                {
                    MessageBox.Show("A Remoção do Movimento não foi registrada na impressora\nmas foi REMOVIDA COM SUCESSO DO CAIXA");
                }
                else
                {
                    MessageBox.Show("Movimento Removido com Sucesso");
                }
                // Removes the row from the view directly, since no reload is issued after a
                // removal.
                maloteMovimentosDomainDataSource.DataView.Remove(mm);

                // Totals are rebuilt from the remaining rows, with the same Ativo-only rule as the
                // load handler, rather than subtracting the removed amount.
                totalSuprimento = 0;
                totalSangria = 0;
                foreach (MaloteMovimentos item in maloteMovimentosDomainDataSource.DataView)
                {
                    if (item.Suprimento && item.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)
                    {
                        totalSuprimento += item.valor;
                    }
                    else if (!item.Suprimento && item.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)
                    {
                        totalSangria += item.valor;
                    }
                }

                textBoxTotSangria.Text = totalSangria.ToString("c2");
                textBoxTotSuprimento.Text = totalSuprimento.ToString("c2");
                textBoxSaldo.Text = (totalSuprimento - totalSangria).ToString("c2");          
                
                mensagemControl1.Mensagem = "";
            }
        }

        #region imprimir movimento removido
        /// <summary>
        /// Prints the reversal of a removed movement and opens the drawer, returning false when the
        /// fiscal command fails or any exception occurs. The fiscal command is the opposite of the
        /// movement: removing a suprimento issues a Sangria and removing a sangria issues a
        /// Suprimento, both for the full valor.
        /// </summary>
        public bool ImprimirMovimentoRemovido(MaloteMovimentos movimento)
        {
            try
            {
                bool ok = false;
                Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
                ECF impr = DicionariosCurrent.GetImpressoraCurrent();

                // When the printer is set not to print these movements, the fiscal step is skipped
                // and only the non-fiscal slip and the drawer run.
                if (!impr.naoImprimeSangriaSuprimento)
                {
                    // With a Sale marked printer on a company that uses ECF, the printer's default
                    // brand is set as current for the command and then Sale is restored; a command
                    // that throws skips that restore and lands in the catch.
                    if (emp != null && emp.usaECF && impr.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                    {
                        impr.idMarcaECF = impr.idMarcaECFPadrao;
                        DicionariosCurrent.SetImpressoraCurrent(impr);

                        // Reversal: a removed suprimento is taken back out with Sangria.
                        if (movimento.Suprimento)
                        {
                            ok = JalveDor.ECF.ComandosImpressoraFiscal.Sangria(movimento.valor);
                        }
                        else if (!movimento.Suprimento)
                        {
                            ok = JalveDor.ECF.ComandosImpressoraFiscal.Suprimento(movimento.valor, "");
                        }

                        // Restores the Sale brand before checking ok, so a failed command still
                        // leaves the printer state as it was.
                        impr.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale;
                        DicionariosCurrent.SetImpressoraCurrent(impr);


                        if (!ok)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (movimento.Suprimento)
                        {
                            ok = JalveDor.ECF.ComandosImpressoraFiscal.Sangria(movimento.valor);
                        }
                        else if (!movimento.Suprimento)
                        {
                            ok = JalveDor.ECF.ComandosImpressoraFiscal.Suprimento(movimento.valor, "");
                        }
                        if (!ok)
                        {
                            return false;
                        }
                    }
                }

                // sangria suprimento nao fiscal
                PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();
                // The non-fiscal slip is printed only when the point of sale has a default
                // non-fiscal printer; the removal slip carries an empty saldo line.
                if (pv != null && pv.idImpNaoFiscaisPadrao != null)
                {
                    string textoSaldo = "";
                    ImpNaoFiscais imp = SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.GetImpressoraNaoFiscal();
                    // viasSangriaSuprimento is the copy count: above 0 prints one slip, and above
                    // 1 prints a second only when GetUsaNaoFiscalHTML returns 0, so at most two
                    // copies come from this code.
                    if (imp != null && imp.viasSangriaSuprimento > 0)
                    {
                        SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirMaloteMovimento(movimento, 1, textoSaldo, this.buscaPessoaAutoCompleteControl1.Current);
                    }
                    if (DicionariosCurrent.GetUsaNaoFiscalHTML() == 0)
                    {
                        if (imp != null && imp.viasSangriaSuprimento > 1)
                        {
                            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirMaloteMovimento(movimento, 1, textoSaldo, this.buscaPessoaAutoCompleteControl1.Current);
                        }
                    }
                }

                // Opens the cash drawer after every successful path, whether or not anything was
                // printed.
                JalveDor.ECF.ComandosImpressoraFiscal.AcionaGaveta(2, false);

                return true;
            }
            catch (Exception exc)
            {
                // Any exception from printer lookup or printing is shown and reported as a failed
                // print; the caller still treats the removal as done.
                MessageBox.Show(exc.Message);
                return false;
            }
        }
        #endregion

        // mensagens pilha
        private void ApagarMalotePilha()
        {
            // Step handler for a removal sequence: at Atual 0 it shows the printing notice, at
            // Atual 1 it runs the removal query; any other value does nothing.
            switch (mensagemControl1.Atual)
            {
                case 0:
                    mensagemControl1.Mensagem = "Imprimindo...";
                    break;
                case 1:
                    try
                    {
                        RemoveMovimentoSelecionado();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                        mensagemControl1.Mensagem = "";
                    }
                    break;
            }
        }

        // mensagens Pilha
        private void AddMalotePilha()
        {
            // Step handler for a launch sequence: at Atual 0 it shows the printing notice, at
            // Atual 1 it finishes _malote, prints it, adds it to the list and saves it. The entry
            // is kept and the form stays filled if the fiscal command fails, so the operator can
            // try again.
            switch (mensagemControl1.Atual)
            {
                case 0:
                    mensagemControl1.Mensagem = "Imprimindo...";
                    break;
                case 1:
                    try
                    {
                        // Stamped at the moment of launch rather than when the form was opened.
                        this._malote.dataMovimento = DateTime.Now;
                        this._malote.idSituacoesItens = (int)Utilidades.SituacoesItens.Ativo; // ativo

                        bool ok = false;
                        Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
                        ECF impr = DicionariosCurrent.GetImpressoraCurrent();

                        // Combo index 1 means suprimento and 2 means sangria; the type handler
                        // keeps index 0 from ever reaching here with a type chosen.
                        if (suprimentoComboBox.SelectedIndex == 1)
                        {
                            _malote.Suprimento = true;
                        }
                        else if (suprimentoComboBox.SelectedIndex == 2)
                        {
                            _malote.Suprimento = false;
                        }

                        if (comboFormaPagamento.SelectedItem != null)
                        {
                            _malote.idFormaPagamento = (comboFormaPagamento.SelectedItem as FormaPagamento).idFormaPagamento;
                        }

                        // Same printer handling as in ImprimirMovimentoRemovido, but without
                        // reversal: index 1 issues Suprimento and index 2 issues Sangria.
                        if (!impr.naoImprimeSangriaSuprimento)
                        {
                            // The current printer's brand is switched to its default only for this
                            // command and set back to Sale right after.
                            if (emp != null && emp.usaECF && impr.idMarcaECF == (int)DicionariosCurrent.MarcaECF.Sale)
                            {
                                impr.idMarcaECF = impr.idMarcaECFPadrao;
                                DicionariosCurrent.SetImpressoraCurrent(impr);

                                if (suprimentoComboBox.SelectedIndex == 1)
                                {
                                    ok = JalveDor.ECF.ComandosImpressoraFiscal.Suprimento(this._malote.valor, "");
                                }
                                else if (suprimentoComboBox.SelectedIndex == 2)
                                {
                                    ok = JalveDor.ECF.ComandosImpressoraFiscal.Sangria(this._malote.valor);
                                }

                                // Restored before ok is checked so a failed command leaves the
                                // stored printer state unchanged.
                                impr.idMarcaECF = (int)DicionariosCurrent.MarcaECF.Sale;
                                DicionariosCurrent.SetImpressoraCurrent(impr);


                                if (!ok)
                                {
                                    mensagemControl1.Mensagem = "";
                                    return;
                                }
                            }
                            else
                            {
                                if (suprimentoComboBox.SelectedIndex == 1)
                                {
                                    ok = JalveDor.ECF.ComandosImpressoraFiscal.Suprimento(this._malote.valor, "");
                                }
                                else if (suprimentoComboBox.SelectedIndex == 2)
                                {
                                    ok = JalveDor.ECF.ComandosImpressoraFiscal.Sangria(this._malote.valor);
                                }

                                if (!ok)
                                {
                                    mensagemControl1.Mensagem = "";
                                    return;
                                }
                            }
                        }

                        // The type's account kind and vehicle flag are copied onto the entry here,
                        // after printing, so they are saved along with it.
                        if (tipoMovimentoComboBox.SelectedValue != null)
                        {
                            var tm = tipoMovimentoComboBox.SelectedItem as TipoMovimento;
                            _malote.idTipoMovimento = (int)tipoMovimentoComboBox.SelectedValue;
                            _malote.idTipoContaPessoa = tm.idTipoContaCliente;
                            _malote.gerarDespesasVeiculos = tm.gerarDespesasVeiculos;
                        }

                        // An entry is recorded only if the fiscal command succeeded or printing is
                        // turned off; ok stays false when printing is off, so the second condition
                        // is what lets those entries through.
                        if (ok || impr.naoImprimeSangriaSuprimento)
                        {
                            if (this._malote.Suprimento)
                            {
                                totalSuprimento += this._malote.valor;
                            }
                            else
                            {
                                totalSangria += this._malote.valor;
                            }
                            textBoxTotSangria.Text = totalSangria.ToString("c2");
                            textBoxTotSuprimento.Text = totalSuprimento.ToString("c2");
                            textBoxSaldo.Text = (totalSuprimento - totalSangria).ToString("c2");

                            // The entry joins the grid before it is saved; its id is still 0 at
                            // this point, which is why the delete click refuses it until the
                            // screen is reopened.
                            this.maloteMovimentosDomainDataSource.DataView.Add(this._malote);
                            Dicionarios.SalvaMaloteMovimento(this._malote);
                            dicPersiste.PersisteVendasLocais();

                            PontoVenda pv = DicionariosCurrent.GetPontoVendaCurrent();
                            if (pv != null && pv.idImpNaoFiscaisPadrao != null)
                            {
                                
                                string textoSaldo = "";
                                // The saldo line on the slip is filled only when a person account
                                // is shown and the entry has an account kind; with saldo -30,
                                // valor 100, desconto 5 and no surcharge, a ContaConsumidor slip
                                // shows 75 and a ContaCliente slip shows -135.
                                if (statusContaPessoaControl1.PessoaConta != null)
                                {
                                    if (this._malote.idTipoContaPessoa.HasValue)
                                    {
                                        // Consumer accounts are credited and client accounts
                                        // debited, matching the signs used in MostraCreditoPessoa.
                                        if (this._malote.idTipoContaPessoa.Value == (int)ContaClienteTipo.ContaConsumidor)
                                        {
                                            textoSaldo = "SALDO APÓS MOVIMENTO " + (statusContaPessoaControl1.Saldo + _malote.valor + _malote.desconto.GetValueOrDefault() - _malote.acrescimo.GetValueOrDefault()).ToString("c2");
                                        }
                                        else if (this._malote.idTipoContaPessoa.Value == (int)ContaClienteTipo.ContaCliente)
                                        {
                                            textoSaldo = "SALDO APÓS MOVIMENTO " + (statusContaPessoaControl1.Saldo - _malote.valor - _malote.desconto.GetValueOrDefault() + _malote.acrescimo.GetValueOrDefault()).ToString("c2");
                                        }
                                    }

                                }

                                if (pv != null && pv.idImpNaoFiscaisPadrao != null)
                                {
                                    ImpNaoFiscais imp = SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.GetImpressoraNaoFiscal();
                                    if (imp != null && imp.viasSangriaSuprimento > 0)
                                    {
                                        SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirMaloteMovimento(this._malote, 1, textoSaldo, this.buscaPessoaAutoCompleteControl1.Current);
                                    }
                                    if (DicionariosCurrent.GetUsaNaoFiscalHTML() == 0)
                                    {
                                        if (imp != null && imp.viasSangriaSuprimento > 1)
                                        {
                                            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirMaloteMovimento(this._malote, 1, textoSaldo, this.buscaPessoaAutoCompleteControl1.Current);
                                        }
                                    }
                                }
                            }

                            // Starting a new entry replaces _malote, so nothing after this line
                            // may rely on the launched entry through that field.
                            NovoMalote();
                        }

                        // The drawer opens even when the fiscal command failed and the entry was
                        // not recorded.
                        JalveDor.ECF.ComandosImpressoraFiscal.AcionaGaveta(2, false);

                        mensagemControl1.Mensagem = "";
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                        mensagemControl1.Mensagem = "";
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills _lisTipoMovimento from the server, or from the cache when the load fails, and
        /// attaches every type to _cx so movements and types share one context. Attach errors, such
        /// as a type already attached, are swallowed per item so one failure does not stop the
        /// rest.
        /// </summary>
        private void tipoMovimentoDomainDataSource_LoadedData_1(object sender, LoadedDataEventArgs e)
        {
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
                // The cached list is reused as it is; it is not saved back to the cache in this
                // branch.
                _lisTipoMovimento = DicionariosCurrent.GetTipoMovimentos();
                if (_lisTipoMovimento == null)
                {
                    _lisTipoMovimento = new ObservableCollection<TipoMovimento>();
                }
                else
                {
                    foreach (var item in _lisTipoMovimento)
                    {
                        try
                        {
                            _cx.TipoMovimentos.Attach(item);
                        }
                        catch { }
                    }
                }
            }
            else
            {
                // A new collection is built, so the ItemsSource set earlier in
                // suprimentoComboBox_SelectionChanged still points at the old list until the
                // selection changes again.
                _lisTipoMovimento = new ObservableCollection<TipoMovimento>();

                foreach (var item in e.Entities)
                {
                    TipoMovimento tm = (TipoMovimento)item;
                    _lisTipoMovimento.Add(tm);
                    // Detaching from _cx2 first is required, because attaching an entity that
                    // still belongs to another context fails.
                    _cx2.TipoMovimentos.Detach(tm);
                    try
                    {
                        _cx.TipoMovimentos.Attach(tm);
                    }
                    catch { }
                }

                DicionariosCurrent.SetTipoMovimentos(_lisTipoMovimento);
            }
        }

        /// <summary>
        /// Refilters the type combo for the chosen direction and resets everything that depends on
        /// it: the person, the type selection, the payment form and the pending receivables panel.
        /// </summary>
        private void suprimentoComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_lisTipoMovimento == null)
            {
                return;
            }

            if (tipoMovimentoComboBox == null)
            {
                return;
            }

            // The assignment inside the condition both enables the type combo and tests the
            // result: index 0 disables it and clears its items, while 1 or 2 enable it.
            if (!(tipoMovimentoComboBox.IsEnabled = suprimentoComboBox.SelectedIndex > 0))
            {
                tipoMovimentoComboBox.ItemsSource = null;
            }
            else
            {
                // True for suprimento (index 1) and false for sangria (index 2); only types with
                // the matching Suprimento flag are listed.
                bool isChecked = suprimentoComboBox.SelectedIndex == 1 ? true : false;


                // The filter is lazy, so it is evaluated against the _lisTipoMovimento instance
                // current at this moment.
                tipoMovimentoComboBox.ItemsSource = _lisTipoMovimento.Where(k => k.Suprimento == isChecked);
                if (isChecked)
                {
                    // Both branches zero discount and surcharge; discount and surcharge are
                    // enabled only for suprimento, while the payment form stays enabled for both
                    // directions.
                    _malote.acrescimo = 0;
                    _malote.desconto = 0;
                    txtDesconto.IsEnabled = true;
                    txtAcrescimo.IsEnabled = true;
                    comboTipoAcreDesc.IsEnabled = true;
                    comboFormaPagamento.IsEnabled = true;
                }
                else
                {
                    _malote.desconto = 0;
                    _malote.acrescimo = 0;
                    txtDesconto.IsEnabled = false;
                    txtAcrescimo.IsEnabled = false;
                    comboTipoAcreDesc.IsEnabled = false;
                    comboFormaPagamento.IsEnabled = true;
                }
            }

            // Clearing the person fires its Current change, which clears idPessoa on the entry
            // through Carregar.
            this.buscaPessoaAutoCompleteControl1.Current = null;
            tipoMovimentoComboBox.SelectedIndex = -1;
            this.comboFormaPagamento.SelectedItem = formasPagamentoCadastradas.ListaTodasFormasPagamento.FirstOrDefault(it => it.dinheiro == true);
            gridDupPend.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Selecting the whole text on focus lets a new amount overwrite the old one.
        /// </summary>
        private void valorTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// Escape from the add button returns to the amount box.
        /// </summary>
        private void AddButton_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                valorTextBox.Focus();
        }

        /// <summary>
        /// Intentionally empty handler.
        /// </summary>
        private void UserControl_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Keyboard path through the form: Enter moves forward and Escape moves back; the handlers
        /// below follow the same pattern field by field.
        /// </summary>
        private void tipoMovimentoComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    this.motivoTextBox.Focus();
                    break;
                case Key.Escape:
                    this.suprimentoComboBox.Focus();
                    break;
            }
        }

        /// <summary>
        /// Enter moves to whichever of discount or surcharge is both enabled and visible,
        /// preferring discount, and falls back to the amount box.
        /// </summary>
        private void buscaPessoaAutoCompleteControl1_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:

                    // Both conditions are needed because comboTipoAcreDesc only collapses the
                    // unused box, while the movement type only disables it.
                    if (txtDesconto.IsEnabled && txtDesconto.Visibility == System.Windows.Visibility.Visible)
                    {
                        txtDesconto.Focus();
                    }
                    else if (txtAcrescimo.IsEnabled && txtAcrescimo.Visibility == System.Windows.Visibility.Visible)
                    {
                        txtAcrescimo.Focus();
                    }
                    else
                    {
                        valorTextBox.Focus();
                    }

                    break;
                case Key.Escape:
                    this.motivoTextBox.Focus();
                    break;
            }
        }

        /// <summary>
        /// Enter goes to the amount and Escape back to the person search.
        /// </summary>
        private void txtDesconto_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    valorTextBox.Focus();
                    break;
                case Key.Escape:
                    this.buscaPessoaAutoCompleteControl1.Focus();
                    break;
            }
        }

        /// <summary>
        /// Enter goes to the payment form and Escape back to the type combo.
        /// </summary>
        private void motivoTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    comboFormaPagamento.Focus();
                    break;
                case Key.Escape:
                    this.tipoMovimentoComboBox.Focus();
                    break;
            }
        }

        /// <summary>
        /// Enter moves on to the person search; Escape keeps focus on the same combo.
        /// </summary>
        private void comboFormaPagamento_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    this.buscaPessoaAutoCompleteControl1.Focus();
                    break;
                case Key.Escape:
                    this.comboFormaPagamento.Focus();
                    break;
            }
        }

        /// <summary>
        /// Enter moves to the add button; Escape walks back through discount, surcharge, person
        /// search and finally the reason box, choosing the first one that can take focus.
        /// </summary>
        private void valorTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    AddButton.Focus();
                    break;
                case Key.Escape:
                    if (txtDesconto.IsEnabled && txtDesconto.Visibility == System.Windows.Visibility.Visible)
                    {
                        txtDesconto.Focus();
                    }
                    else if (txtAcrescimo.IsEnabled && txtAcrescimo.Visibility == System.Windows.Visibility.Visible)
                    {
                        txtAcrescimo.Focus();
                    }
                    else if (buscaPessoaAutoCompleteControl1.IsEnabled)
                    {
                        buscaPessoaAutoCompleteControl1.Focus();
                    }
                    else
                    {
                        this.motivoTextBox.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// Validates the entry and asks for confirmation before starting the launch sequence; any
        /// failed check shows a message, or stops silently on a refused permission, and returns
        /// without changing the list.
        /// </summary>
        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            // Refreshes the preview first so the confirmation uses current values.
            MostraCreditoPessoa();

            // Zero or negative amounts are refused before any type checks.
            if (this._malote.valor <= 0)
            {
                MessageBox.Show("Informe um valor maior que zero");
                return;
            }
            TipoMovimento tp = null;
            if (tipoMovimentoComboBox.SelectedItem != null)
            {
                tp = tipoMovimentoComboBox.SelectedItem as TipoMovimento;
                // Any type with a non-zero account kind needs a person, since the amount is posted
                // to that person's account.
                if (tp.idTipoContaCliente != 0 && this.buscaPessoaAutoCompleteControl1.Current == null)
                {
                    MessageBox.Show("Este tipo de operação exige que seja definida a pessoa envolvida\n\nDefina a pessoa envolvida na sangria/suprimento");
                    return;
                }
                // Role names are compared case-insensitively; the role "vale" is handled by a
                // permission check instead of by the user's roles.
                if (!string.IsNullOrEmpty(tp.apenasRole) && tp.apenasRole.ToLower() != "vale")
                {
                    Usuario usu = DicionariosCurrent.GetUsuarioCurrent();
                    if (usu == null || usu.Roles == null || !usu.Roles.Any(it => it.ToLower() == tp.apenasRole.ToLower()))
                    {
                        MessageBox.Show("Este tipo de operação só pode ser executada por:\n\n" + tp.apenasRole);
                        return;
                    }
                }
                // Only the value "vale" triggers this permission check.
                if (!string.IsNullOrEmpty(tp.apenasRole) && tp.apenasRole.ToLower() == "vale")
                {
                    if (!Permissao.VerificarPermissao(5, 31))
                    {
                        return;
                    }
                }

                // Types without an account kind cannot carry a discount, so any discount typed is
                // dropped here and the preview refreshed.
                if (tp.idTipoContaCliente == 0 && (this._malote.desconto ?? 0) > 0)
                {
                    this._malote.desconto = 0;
                    MostraCreditoPessoa();
                }
                if (tp != null && tp.gerarDespesasVeiculos)
                {
                    // Vehicle types need a chosen vehicle; this check also stops the launch
                    // whenever the type has interagirDuplicataRecebimento set, even with a vehicle
                    // chosen.
                    if (this.buscaVeiculo.Current == null || tp.interagirDuplicataRecebimento)
                    {
                        MessageBox.Show("Este tipo de operação exige que seja definido um veículo\n\nDefina o veículo envolvido na sangria/suprimento");
                        return;
                    }
                    if (String.IsNullOrEmpty(this.motivoTextBox.Text))
                    {
                        MessageBox.Show("Defina o motivo/observação para incluir na despesa do veículo");
                        return;
                    }
                }
                this._malote.interagirDuplicataRecebimento = tp.interagirDuplicataRecebimento;
            }

            // Discount and surcharge must each be non-negative and below the amount; with valor
            // 100, a discount of 100 is refused and 99.99 is accepted.
            if (this._malote.desconto != null && this._malote.desconto < 0)
            {
                MessageBox.Show("DESCONTO NÃO PODE SER NEGATIVO");
            }
            else if (this._malote.desconto != null && this._malote.desconto >= this._malote.valor)
            {
                MessageBox.Show("DESCONTO NÃO PODE SER MAIOR OU IGUAL AO VALOR INFORMADO");
            }
            else if (this._malote.acrescimo != null && this._malote.acrescimo < 0)
            {
                MessageBox.Show("ACRÉSCIMO NÃO PODE SER NEGATIVO");
            }
            else if (this._malote.acrescimo != null && this._malote.acrescimo >= this._malote.valor)
            {
                MessageBox.Show("ACRÉSCIMO NÃO PODE SER MAIOR OU IGUAL AO VALOR INFORMADO");
            }
            else
            {
                // Tolerance days are parsed leniently: text that is not a number, such as "abc",
                // stores 0, and an empty box stores null.
                if (!string.IsNullOrEmpty(txtDias.Text))
                {
                    int dias = 0;
                    Int32.TryParse(txtDias.Text, out dias);
                    this._malote.diasTolerancia = dias;
                }
                else
                {
                    this._malote.diasTolerancia = null;
                }
                string msg = "";

                decimal valor = this._malote.valor;
                decimal desconto = this._malote.desconto ?? 0;
                decimal acrescimo = this._malote.acrescimo ?? 0;

                // The confirmation total is valor + desconto - acrescimo; with valor 100, desconto
                // 5 and acrescimo 2 it shows 103.
                if (tp != null && tp.idTipoContaCliente > 0)
                {
                    if (tp.Suprimento)
                    {
                        msg = "VALOR RECEBIDO: " + valor.ToString("c2") + "\nDESCONTO: " + desconto.ToString("c2") +
                            "\nACRÉSCIMO/JUROS: " + acrescimo.ToString("c2") + "\nTOTAL: " + (valor + desconto - acrescimo).ToString("c2");
                    }
                    else
                    {
                        msg = "VALOR PAGO: " + valor.ToString("c2") + "\nDESCONTO: " + desconto.ToString("c2") +
                            "\nACRÉSCIMO/JUROS: " + acrescimo.ToString("c2") + "\nTOTAL: " + (valor + desconto - acrescimo).ToString("c2");
                    }

                    // Account kind 1 shows a credit and adds the total to the person's saldo,
                    // while kind 2 shows a debit and subtracts it; a saldo of 50 becomes 153 or
                    // -53 for the total of 103 above.
                    if (tp.idTipoContaCliente == 1)
                    {
                        msg = msg + "\n\nCRÉDITAR PESSOA EM: " + (valor + desconto - acrescimo).ToString("c2") 
                            + "\nSALDO PESSOA APÓS MOVIMENTO " + (statusContaPessoaControl1.Saldo + valor + desconto - acrescimo).ToString("c2");
                    }
                    else if (tp.idTipoContaCliente == 2)
                    {
                        msg = msg + "\n\nDEBITAR PESSOA EM: " + (valor + desconto - acrescimo).ToString("c2")
                            + "\nSALDO PESSOA APÓS MOVIMENTO " + (statusContaPessoaControl1.Saldo - valor - desconto + acrescimo).ToString("c2");
                    }
                }
                else
                {
                    msg = "VALOR: " + valor.ToString("c2") + "\nDESCONTO: " + desconto.ToString("c2") +
                            "\nACRÉSCIMO/JUROS: " + acrescimo.ToString("c2") + "\nTOTAL: " + (valor + desconto - acrescimo).ToString("c2");
                }

                // Any positive discount first needs permission for it, then a limit check that
                // depends on the user's settings.
                if (this._malote.desconto != null && this._malote.desconto > 0)
                {
                    if (!Permissao.VerificarPermissao(5, 24))
                    {
                        return;
                    }

                    Usuario usu = DicionariosCurrent.GetUsuarioCurrent();
                    // The user's tempoExpiraSenha value is used here as the discount percentage
                    // allowed without further checks; zero or less falls back to a plain
                    // permission check.
                    if (usu != null && usu.tempoExpiraSenha > 0)
                    {
                        // Example: valor 90, desconto 10, percentage 5 gives totalMalote 100 and
                        // totalPermitido 5; 90 is below 95, so the extra check runs with
                        // perDesconto 10.
                        int perUsuario = usu.tempoExpiraSenha;
                        decimal totalMalote = this._malote.valor + this._malote.desconto.GetValueOrDefault();
                        decimal totalPermitido = (perUsuario * totalMalote) / 100M;
                        // The entry passes without extra checks when the amount after discount is
                        // at least the total minus the allowed share, rounded to two decimals.
                        if ((totalMalote - this._malote.desconto.GetValueOrDefault()) < decimal.Round((totalMalote - totalPermitido), 2))
                        {
                            if (totalMalote <= 0)
                            {
                                if (!Permissao.VerificarPermissao(5, 2))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // Percentage of the gross total taken as discount, passed with the
                                // entry to the discount permission check.
                                decimal perDesconto = (this._malote.desconto.GetValueOrDefault() * 100M) / totalMalote;
                                if (!Permissao.VerificarPermissaoDesconto(5, 2, perDesconto, this._malote))
                                {
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached only when the user has no percentage set; any positive discount
                        // then needs this permission.
                        if (this._malote.desconto != null && this._malote.desconto > 0)
                        {
                            if (!Permissao.VerificarPermissao(5, 2))
                            {
                                return;
                            }
                        }
                    }
                }

                // Cancel leaves the form as it is so the operator can correct it.
                if (MessageBox.Show(msg + "\n\nLançar a SANGRIA/SUPRIMENTO agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }

                // The launch itself happens in AddMalotePilha, once mensagemControl1 signals
                // mensagemExibida.
                mensagemControl1.Iniciar(JalveDor.TipoMensagem.AddMalotePilha);
            }
        }

        private void suprimentoComboBox_GotFocus(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// Enables or disables the input fields according to whether a type is chosen, and switches
        /// the lookup between person and vehicle. Every switch clears the person, the vehicle and
        /// their ids on the entry, so a value chosen for an earlier type is never launched with a
        /// new one.
        /// </summary>
        private void tipoMovimentoComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            gridDupPend.Visibility = System.Windows.Visibility.Collapsed;

            // These controls are all enabled together when a type is chosen and disabled when the
            // selection is -1; discount may be turned off again right below.
            Control[] controls = new Control[] { this.motivoTextBox, this.AddButton, this.buscaPessoaAutoCompleteControl1, this.valorTextBox, this.comboFormaPagamento, this.txtDesconto };

            foreach (Control item in controls)
            {
                item.IsEnabled = !(tipoMovimentoComboBox.SelectedIndex == -1);
            }

            if (tipoMovimentoComboBox.SelectedItem != null)
            {
                TipoMovimento tp = tipoMovimentoComboBox.SelectedItem as TipoMovimento;
                // Types without an account kind zero and disable discount and surcharge, matching
                // the check in AddButton_Click.
                if (tp.idTipoContaCliente == 0)
                {
                    this._malote.desconto = 0;
                    this._malote.acrescimo = 0;
                    txtDesconto.IsEnabled = false;
                    txtAcrescimo.IsEnabled = false;
                }

                // Vehicle types show the vehicle lookup in place of the person lookup.
                if (tp.gerarDespesasVeiculos)
                {
                    txtTipo.Content = "Veículo envolvido:";
                    this.buscaPessoaAutoCompleteControl1.Visibility = System.Windows.Visibility.Collapsed;
                    this.buscaPessoaAutoCompleteControl1.Current = null;
                    this.buscaVeiculo.Visibility = System.Windows.Visibility.Visible;
                    this.buscaVeiculo.IsEnabled = true;
                    this.buscaVeiculo.Current = null;
                    this._malote.idPessoa = null;
                    this._malote.idVeiculos = null;
                }
                else
                {
                    txtTipo.Content = "Pessoa envolvida:";
                    this.buscaPessoaAutoCompleteControl1.Visibility = System.Windows.Visibility.Visible;
                    this.buscaPessoaAutoCompleteControl1.Current = null;
                    this.buscaPessoaAutoCompleteControl1.IsEnabled = true;
                    this.buscaVeiculo.Visibility = System.Windows.Visibility.Collapsed;
                    this.buscaVeiculo.Current = null;
                    this._malote.idPessoa = null;
                    this._malote.idVeiculos = null;
                }
            }
            else
            {
                // With no type chosen, the account status panel is reset by setting its person id
                // to 0.
                this.statusContaPessoaControl1.IdPessoa = 0;
                txtTipo.Content = "Pessoa envolvida:";
                this.buscaPessoaAutoCompleteControl1.Visibility = System.Windows.Visibility.Visible;
                this.buscaPessoaAutoCompleteControl1.Current = null;
                this.buscaPessoaAutoCompleteControl1.IsEnabled = true;
                this.buscaVeiculo.Visibility = System.Windows.Visibility.Collapsed;
                this.buscaVeiculo.Current = null;
            }
            MostraCreditoPessoa();
        }

        /// <summary>
        /// After choosing suprimento or sangria, focus moves to the type combo and opens its list;
        /// nothing happens for index 0.
        /// </summary>
        private void suprimentoComboBox_DropDownClosed(object sender, EventArgs e)
        {
            if (suprimentoComboBox.SelectedIndex < 1)
                return;

            tipoMovimentoComboBox.Focus();
            tipoMovimentoComboBox.IsDropDownOpen = true;
        }

        /// <summary>
        /// TrataErros decides whether the submit succeeded; the confirmation is shown only when it
        /// returns true.
        /// </summary>
        private void maloteMovimentosDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, maloteMovimentosDomainDataSource))
            {
                MessageBox.Show("Dados Salvos");
            }
        }

        /// <summary>
        /// Dispatches mensagemControl1's steps to the launch or removal handler according to the
        /// sequence type started with Iniciar; other types are ignored.
        /// </summary>
        private void mensagemControl1_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "mensagemExibida")
            {
                switch (mensagemControl1.Tipo)
                {
                    case JalveDor.TipoMensagem.AddMalotePilha:
                        AddMalotePilha();
                        break;
                    case JalveDor.TipoMensagem.ApagarMaloteUnidade:
                        ApagarMalotePilha();
                        break;
                }
            }
        }

        /// <summary>
        /// Closes the current tab through the tab manager.
        /// </summary>
        private void hyperlinkButtonFechar_Click(object sender, RoutedEventArgs e)
        {
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        /// <summary>
        /// Every change of the chosen person reloads its account status and open receivables.
        /// </summary>
        private void buscaPessoaAutoCompleteControl1_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                Carregar();
            }
        }

        /// <summary>
        /// Bound to listBoxDupPend in the constructor; filled by LoadDuPendCompleto.
        /// </summary>
        ObservableCollection<DupPend> listaDupPend = new ObservableCollection<DupPend>();

        /// <summary>
        /// Copies the chosen person's id onto the entry and the status panel; clearing the person
        /// sets idPessoa to null and the panel id to 0.
        /// </summary>
        private void Carregar()
        {
            if (this.buscaPessoaAutoCompleteControl1.Current == null)
            {
                this._malote.idPessoa = null;
                this.statusContaPessoaControl1.IdPessoa = 0;
            }
            else
            {
                this._malote.idPessoa = this.buscaPessoaAutoCompleteControl1.Current.idPessoa;
                this.statusContaPessoaControl1.IdPessoa = this._malote.idPessoa.Value;

                GetDuplicatasAberto(this._malote.idPessoa.Value);
            }
        }

        /// <summary>
        /// Shows and loads the person's pending receivables only for types flagged
        /// interagirDuplicataRecebimento; with no type chosen it leaves the list and panel
        /// untouched.
        /// </summary>
        private void GetDuplicatasAberto(int id)
        {
            if (this.tipoMovimentoComboBox.SelectedItem == null)
            {
                return;
            }
            listaDupPend.Clear();
            txtDupTitulo.Text = "Duplicatas:";
            TipoMovimento tp = tipoMovimentoComboBox.SelectedItem as TipoMovimento;
            // The list is cleared before the load starts, so results of an earlier person do not
            // mix with the new ones.
            if (tp.interagirDuplicataRecebimento)
            {
                gridDupPend.Visibility = System.Windows.Visibility.Visible;
                DadosContext cx = new DadosContext();
                EntityQuery<DuplicatasRecebimento> query = cx.GetDuplicatasRecebimentoPendentesByIdPessoaQuery(id);
                cx.Load<DuplicatasRecebimento>(query, LoadDuPendCompleto, null);
            }
            else
            {
                gridDupPend.Visibility = System.Windows.Visibility.Collapsed;
            }
        }


        /// <summary>
        /// Builds one DupPend per pending receivable and shows the sum of their remaining amounts
        /// in the title; on error the list stays empty and the title stays "Duplicatas:".
        /// </summary>
        private void LoadDuPendCompleto(LoadOperation<DuplicatasRecebimento> e)
        {
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
                return;
            }
            foreach (DuplicatasRecebimento item in e.Entities)
            {
                // restante is total minus paid: a receivable of 300 with 100 paid shows 200.
                listaDupPend.Add(new DupPend { data = item.dataVencimento.Value, total = item.valor, pago = item.totalPago, restante = (item.valor - item.totalPago) });
            }
            // Two receivables with 200 and 50 remaining give a title total of 250.
            txtDupTitulo.Text = "Duplicatas: " + listaDupPend.Sum(it => it.restante).ToString("c2");
        }

        /// <summary>
        /// Toggles the selected movement between Ativo and the pending situation 200, after
        /// permission and confirmation, and submits the change; movements in any other situation
        /// are refused.
        /// </summary>
        private void hyperlinkButtonAtivoPend_Click(object sender, RoutedEventArgs e)
        {
            if (maloteMovimentosDataGrid.SelectedItem == null)
            {
                return;
            }

            if (!Permissao.VerificarPermissao(5, 12))
            {
                return;
            }

            // Pending edits are discarded first, so the submit carries only this toggle.
            maloteMovimentosDomainDataSource.RejectChanges();

            MaloteMovimentos movimentoPendAtiva = maloteMovimentosDataGrid.SelectedItem as MaloteMovimentos;
            // Ativo becomes 200 and 200 becomes Ativo; the confirmation text names the target
            // state.
            if (movimentoPendAtiva.idSituacoesItens == (int)Utilidades.SituacoesItens.Ativo)
            {
                if (MessageBox.Show("Deseja marcar o movimento selecionado como pendente para o próximo caixa ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
                movimentoPendAtiva.idSituacoesItens = 200; // pendente
            }
            else if (movimentoPendAtiva.idSituacoesItens == 200)
            {
                if (MessageBox.Show("Deseja marcar o movimento selecionado como ativo para ser finalizado nesse caixa ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
                movimentoPendAtiva.idSituacoesItens = (int)Utilidades.SituacoesItens.Ativo; // ativa
            }
            else
            {
                MessageBox.Show("A venda precisa estar com a situação de ativa ou pendente para poder ser alterada");
                return;
            }

            // The result arrives in maloteMovimentosDomainDataSource_SubmittedChanges.
            maloteMovimentosDomainDataSource.SubmitChanges();
        }

        /// <summary>
        /// Copies the loaded movements into a list and opens them in a new print preview tab;
        /// errors creating the tab are shown as messages.
        /// </summary>
        private void hyperlinkButtonImpressao_Click(object sender, RoutedEventArgs e)
        {
            List<MaloteMovimentos> lis = new List<MaloteMovimentos>();
            foreach (MaloteMovimentos item in maloteMovimentosDomainDataSource.Data)
            {
                lis.Add(item);
            }

            try
            {
                SiComponentes.Controls.Malotes.PreViewPrintControl prev = new SiComponentes.Controls.Malotes.PreViewPrintControl();
                prev.ListaMovimentos = lis;
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Lista Movimentos", prev, 0);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        #region imprime nao fiscal
        /// <summary>
        /// Reprints the current movement on the non-fiscal printer with an empty saldo line;
        /// nothing happens when no row is current.
        /// </summary>
        private void hyperlinkButtonImpressaoNaoFiscal_Click(object sender, RoutedEventArgs e)
        {
            if (maloteMovimentosDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            MaloteMovimentos malot = maloteMovimentosDomainDataSource.DataView.CurrentItem as MaloteMovimentos;
            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirMaloteMovimento(malot, 1, "", this.buscaPessoaAutoCompleteControl1.Current);
        }
        #endregion imprime nao fiscal

        #region imprime todos movimentos nao fiscal
        /// <summary>
        /// Prints every movement in the view in one non-fiscal print.
        /// </summary>
        private void hyperlinkButtonImpressaoTodosNaoFiscal_Click(object sender, RoutedEventArgs e)
        {
            // Requires a current row even though all rows are printed, so an empty list prints
            // nothing.
            if (maloteMovimentosDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }

            List<MaloteMovimentos> lis = new List<MaloteMovimentos>();
            foreach (MaloteMovimentos item in maloteMovimentosDomainDataSource.DataView)
            {
                lis.Add(item);
            }

            SiComponentes.Controls.ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirTodosMaloteMovimento(lis, 1);
        }
        #endregion imprime todos movimentos nao fiscal

        /// <summary>
        /// Shows, in blue, how much the person will be credited or, in red, debited, and the
        /// resulting saldo, using valor + desconto - acrescimo as the amount; types without an
        /// account kind show a fixed notice in black.
        /// </summary>
        private void MostraCreditoPessoa()
        {
            TipoMovimento tp = null;
            // The movement type is read only when a payment form is selected; otherwise tp stays
            // null and the text is cleared.
            if (comboFormaPagamento.SelectedItem != null)
            {
                tp = tipoMovimentoComboBox.SelectedItem as TipoMovimento;
            }

            // Consumer account example: valor 100, desconto 5, acrescimo 0 and saldo -30 shows a
            // credit of 105 and a final saldo of 75.
            if (tp != null && tp.idTipoContaCliente == (int)ContaClienteTipo.ContaConsumidor)
            {
                txtCreditoPessoa.Foreground = new SolidColorBrush(Colors.Blue);
                // The nullable sum is null when desconto is null, and a null sum fails the > 0
                // test, so the text is cleared in that case.
                decimal? valorMalote = _malote.valor + _malote.desconto;
                if (valorMalote > 0)
                {
                    this.txtCreditoPessoa.Text = "Pessoa será creditada em " + (_malote.valor + _malote.desconto.GetValueOrDefault() - _malote.acrescimo.GetValueOrDefault()).ToString("c2")
                                                + ", ficando com saldo de " + (statusContaPessoaControl1.Saldo + _malote.valor + _malote.desconto.GetValueOrDefault() - _malote.acrescimo.GetValueOrDefault()).ToString("c2");
                }
                else
                {
                    this.txtCreditoPessoa.Text = "";
                }
            }
            else if (tp != null && tp.idTipoContaCliente == (int)ContaClienteTipo.ContaCliente)
            {
                txtCreditoPessoa.Foreground = new SolidColorBrush(Colors.Red);
                decimal? valorMalote = _malote.valor + _malote.desconto;
                if (valorMalote > 0)
                {
                    this.txtCreditoPessoa.Text = "Pessoa será debitada em " + (_malote.valor + _malote.desconto.GetValueOrDefault() - _malote.acrescimo.GetValueOrDefault()).ToString("c2")
                                            + ", ficando com saldo de " + (statusContaPessoaControl1.Saldo - _malote.valor - _malote.desconto.GetValueOrDefault() + _malote.acrescimo.GetValueOrDefault()).ToString("c2");
                }
                else
                {
                    this.txtCreditoPessoa.Text = "";
                }
            }
            else if (tp != null && tp.idTipoContaCliente == 0)
            {
                // Account kind 0 means the movement does not touch any person account.
                txtCreditoPessoa.Foreground = new SolidColorBrush(Colors.Black); 
                this.txtCreditoPessoa.Text = "Sem interação com conta pessoa";
            }
            else
            {
                this.txtCreditoPessoa.Text = "";
            }
        }

        /// <summary>
        /// Same select-all behaviour as the amount box.
        /// </summary>
        private void txtDesconto_GotFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// Keeps idVeiculos on the entry in step with the vehicle lookup; clearing the lookup
        /// clears the id.
        /// </summary>
        private void buscaVeiculo_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (this.buscaVeiculo.Current == null)
                {
                    this._malote.idVeiculos = null;
                }
                else
                {
                    this._malote.idVeiculos = this.buscaVeiculo.Current.idVeiculos;
                }
            }
        }

        /// <summary>
        /// Same keyboard path as the discount box.
        /// </summary>
        private void txtAcrescimo_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    valorTextBox.Focus();
                    break;
                case Key.Escape:
                    this.buscaPessoaAutoCompleteControl1.Focus();
                    break;
            }
        }

        /// <summary>
        /// Index 0 shows discount and zeroes surcharge, index 1 shows surcharge and zeroes
        /// discount, so only one of them is ever non-zero on the entry. The null check covers calls
        /// made while the page is still being built.
        /// </summary>
        private void comboTipoAcreDesc_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboTipoAcreDesc == null)
            {
                return;
            }
            // Zeroing the hidden field fires the entry's change event, so the credit preview
            // updates too.
            if (comboTipoAcreDesc.SelectedIndex == 0)
            {
                txtDesconto.Visibility = System.Windows.Visibility.Visible;
                txtAcrescimo.Visibility = System.Windows.Visibility.Collapsed;
                _malote.acrescimo = 0;
            }
            else if (comboTipoAcreDesc.SelectedIndex == 1)
            {
                txtDesconto.Visibility = System.Windows.Visibility.Collapsed;
                txtAcrescimo.Visibility = System.Windows.Visibility.Visible;
                _malote.desconto = 0;
            }

        }

        // altera as cores das letras na tabela
        private void maloteMovimentosDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Colors each row as it is loaded: suprimentos blue and sangrias red, on the movement
            // and value columns.
            int index = e.Row.GetIndex();
            try
            {
                // The row index is assumed to match the data view position.
                MaloteMovimentos malote = maloteMovimentosDomainDataSource.DataView[index] as MaloteMovimentos;

                // Columns are taken by fixed position, so reordering the grid's columns in markup
                // changes which cells get colored.
                TextBlock suprCol = maloteMovimentosDataGrid.Columns[7].GetCellContent(e.Row) as TextBlock;
                TextBlock valorCol = maloteMovimentosDataGrid.Columns[5].GetCellContent(e.Row) as TextBlock;

                if (malote.Suprimento)
                {
                    suprCol.Foreground = new SolidColorBrush(Colors.Blue);
                    valorCol.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else
                {
                    suprCol.Foreground = new SolidColorBrush(Colors.Red);
                    valorCol.Foreground = new SolidColorBrush(Colors.Red);
                }
            }
            catch { }
        }
    }
}
