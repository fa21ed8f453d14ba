using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DraleRio.Models;
using FentaNia.Dicionarios;
using JalveDor.SiTef;
using JalveDor.TEFDial;

namespace CaldeVex.Controls
{
    /// <summary>
    /// Lançamento dos pagamentos da venda no ponto de venda: escolhe a forma de pagamento e o valor e inclui o
    /// pagamento em CupomCurrent; formas com TEF passam antes pela transação (SiTef ou TEF Discado). Mantém o total
    /// pago, o restante e o troco. Avisa "AddPagamento" a cada pagamento incluído, "ValorAtingido" quando nada falta
    /// pagar, "PermiteParcelamento"/"NaoPermiteParcelamento" ao escolher a forma, "ValoresAtualizados" quando muda um
    /// valor da venda e "MoveUp"/"MoveDown"/"mostraTreeMap"/"escondeTreeMap"/"ConcluirVenda" pelas teclas.
    /// </summary>
    public partial class PagamentoCupomControl : UserControl, INotifyPropertyChanged
    {
        ParcelaDado parcelaAtual;
        int tipoMaquininha;
        SiTefWindow telaSiTef;

        public PagamentoCupomControl()
        {
            InitializeComponent();
        }

        #region Propriedades
        public CupomFiscalVenda CupomCurrent { get; set; }

        /// <summary>Controle do TEF Discado da tela; a transação avisa "sucesso" e a tela chama AddPag.</summary>
        public TefDialControl TefDialCrt { get; set; }

        /// <summary>Crédito disponível do cliente da venda.</summary>
        public decimal CreditoCliente { get; set; }

        /// <summary>Forma de pagamento proposta a cada novo pagamento.</summary>
        public int IdPagamentoPadrao { get; set; }

        /// <summary>O pagamento a incluir (montado aqui ou pela tela).</summary>
        public PagamentosCupomFiscal Paga { get; set; }

        public decimal TotalPago { get; private set; }

        public decimal Restante { get; private set; }

        public decimal Troco { get; private set; }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        public new void Focus()
        {
            if (formasPagamentoAutoCompleteControl1.Current == null)
            {
                formasPagamentoAutoCompleteControl1.Focus();
            }
            else
            {
                textBoxValor.Focus();
            }
        }

        /// <summary>Total pago, restante e troco pelos pagamentos da venda; o troco fica gravado na venda.</summary>
        public void AtualizaValores()
        {
            if (CupomCurrent == null)
            {
                return;
            }
            TotalPago = CupomCurrent.PagamentosCupomFiscal.Sum(p => p.valorPago);
            Restante = Math.Max(CupomCurrent.valorTotalLiquido - TotalPago, 0);
            Troco = Math.Max(TotalPago - CupomCurrent.valorTotalLiquido, 0);
            CupomCurrent.troco = Troco;

            textBlockRestante.Text = Restante.ToString("c2");
            textBlockTroco.Text = Troco.ToString("c2");
        }

        /// <summary>Prepara a entrada do próximo pagamento: forma padrão e o valor que falta.</summary>
        public void NovoPagamento()
        {
            Paga = null;
            parcelaAtual = null;
            tipoMaquininha = 0;
            AtualizaValores();
            formasPagamentoAutoCompleteControl1.Clear();
            if (IdPagamentoPadrao > 0)
            {
                formasPagamentoAutoCompleteControl1.IdFormaPagamento = IdPagamentoPadrao;
            }
            textBoxValor.Text = Restante.ToString("f2");
        }

        /// <summary>Confirma a forma digitada e propõe o valor (o crédito do cliente, para formas que o debitam).</summary>
        public void SelecionaFormaPagamento()
        {
            formasPagamentoAutoCompleteControl1.SelecionaFormaPagamento();
            FormaPagamento forma = formasPagamentoAutoCompleteControl1.Current;
            if (forma == null)
            {
                return;
            }

            parcelaAtual = null;
            decimal valor = Restante;
            if (forma.debCreditoPessoa && CreditoCliente > 0 && CreditoCliente < valor)
            {
                valor = CreditoCliente;
            }
            textBoxValor.Text = valor.ToString("f2");

            OnPropertyChanged("escondeTreeMap");
            OnPropertyChanged(forma.permite_parcelamento ? "PermiteParcelamento" : "NaoPermiteParcelamento");
        }

        /// <summary>Parcelas possíveis da forma escolhida pelas categorias de pagamento dos itens.</summary>
        public List<ParcelaDado> GetLista()
        {
            FormaPagamento forma = formasPagamentoAutoCompleteControl1.Current;
            if (forma == null || CupomCurrent == null)
            {
                return null;
            }
            return new ListaParcelas(CupomCurrent).GetLista(forma);
        }

        /// <summary>Número de parcelas do próximo pagamento; o valor fica limitado ao que as categorias permitem.</summary>
        public void AlteraParcelas(ParcelaDado parcela)
        {
            parcelaAtual = parcela;
            if (parcela != null)
            {
                textBoxValor.Text = Math.Min(Restante, parcela.ValorMaximo).ToString("f2");
                OnPropertyChanged("ValoresAtualizados");
            }
        }

        /// <summary>Maquininha do próximo pagamento: 1 Cielo, 2 Rede, 3 Stone, 4 SumUp, 5 outra.</summary>
        public void AlteraTipoMaquininha(int tipo)
        {
            tipoMaquininha = tipo;
        }

        /// <summary>
        /// Bônus da pessoa na venda: quando a pessoa do bônus tem saldo e a venda ainda não tem desconto, o saldo (até
        /// o subtotal) vira o desconto da venda e a venda passa a usar o bônus.
        /// </summary>
        public void SetaBonusNaVenda()
        {
            if (CupomCurrent == null || CupomCurrent.bonusDocumento == null || CupomCurrent.bonusDocumento <= 0)
            {
                return;
            }
            decimal bonus = CupomCurrent.bonusDesconto ?? 0;
            if (bonus <= 0 || CupomCurrent.desconto > 0 || CupomCurrent.PagamentosCupomFiscal.Count > 0)
            {
                return;
            }
            if (MessageBox.Show("USAR O BONUS DA PESSOA NESTA VENDA ?\n\nBONUS: " + bonus.ToString("c2"), "BONUS", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                CupomCurrent.bonusPessoa = (int)BonusPessoa.USAR_BONUS;
                CupomCurrent.desconto = Math.Min(bonus, CupomCurrent.subtotal);
                AtualizaValores();
                OnPropertyChanged("ValoresAtualizados");
            }
        }

        #region Inclusão do pagamento
        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            AddPagamento();
        }

        /// <summary>
        /// Inclui o pagamento (Paga, ou o montado pela forma e pelo valor digitados). Forma com TEF: a transação é feita
        /// antes, e o pagamento entra quando ela é aprovada (AddPag).
        /// </summary>
        public void AddPagamento()
        {
            if (CupomCurrent == null)
            {
                return;
            }
            AtualizaValores();

            if (Paga == null)
            {
                FormaPagamento forma = formasPagamentoAutoCompleteControl1.Current;
                if (forma == null)
                {
                    MessageBox.Show("Escolha a forma de pagamento");
                    formasPagamentoAutoCompleteControl1.Focus();
                    return;
                }

                decimal valor;
                if (!Decimal.TryParse(textBoxValor.Text, out valor) || valor <= 0)
                {
                    MessageBox.Show("Informe o valor do pagamento");
                    textBoxValor.Focus();
                    return;
                }
                // Só dinheiro pode passar do que falta pagar (a diferença é o troco).
                if (!forma.dinheiro && valor > Restante)
                {
                    MessageBox.Show("Valor maior que o restante a pagar: " + Restante.ToString("c2"));
                    textBoxValor.Focus();
                    return;
                }

                Paga = MontaPagamento(forma, valor);
            }

            if (Paga.idConfigTef != null && Paga.idConfigTef > 0)
            {
                ConfigTef config = new ConfigTEFCadastrados().ListaTodasConfigTef.FirstOrDefault(c => c.idConfigTef == Paga.idConfigTef);
                if (config != null && config.tipo == 1)
                {
                    TefDialCrt.ExecutaTransacao("CRT", CupomCurrent.COO, Paga.valorPago, config);
                    return;
                }
                if (config != null)
                {
                    int tipo = Paga.debito == true ? 2 : Paga.cartao == true ? 3 : 0;
                    telaSiTef = SiTefWindow.ChamarSiTef(tipo, Paga.valorPago, DateTime.Now, CupomCurrent.COO, CupomCurrent.operador, Paga.parcelas, "");
                    telaSiTef.Closed += telaSiTef_Closed;
                    return;
                }
            }

            AddPag();
        }

        private void telaSiTef_Closed(object sender, EventArgs e)
        {
            SiTefWindow tela = sender as SiTefWindow;
            if (tela.DialogResult == true)
            {
                Paga.SITEF = tela.SitefCurrent;
                AddPag();
            }
            else
            {
                Paga = null;
                Focus();
            }
        }

        /// <summary>Grava na venda o pagamento pendente (depois da transação TEF, quando houver).</summary>
        public void AddPag()
        {
            if (Paga == null || CupomCurrent == null)
            {
                return;
            }
            if (TefDialCrt != null && TefDialCrt.TefDial != null && Paga.TEFDial == null && Paga.idConfigTef == (TefDialCrt.ConfigTef != null ? TefDialCrt.ConfigTef.idConfigTef : -1))
            {
                Paga.TEFDial = TefDialCrt.TefDial;
            }

            CupomCurrent.PagamentosCupomFiscal.Add(Paga);
            Paga = null;
            AtualizaValores();
            OnPropertyChanged("AddPagamento");

            if (Restante == 0)
            {
                OnPropertyChanged("ValorAtingido");
            }
            else
            {
                NovoPagamento();
                Focus();
            }
        }

        private PagamentosCupomFiscal MontaPagamento(FormaPagamento forma, decimal valor)
        {
            var item = new PagamentosCupomFiscal
            {
                indicadorEstorno = "N",
                valorEstornado = 0,
                meioPagamento = forma.descricaoPagECF,
                idFormaPagamento = forma.idFormaPagamento,
                parcelas = forma.permite_parcelamento ? (parcelaAtual != null ? parcelaAtual.Parcela : 1) : 0,
                valorPago = valor,
                idConfigTef = forma.idConfigTef,
                creditoDevolucao = forma.creditoDevolucao,
                creditoVenda = forma.creditoVenda,
                gerarCupomFiscal = forma.gerarCupomFiscal,
                idTipoContaPessoa = forma.idTipoContaCliente,
                debCreditoPessoa = forma.debCreditoPessoa,
                permite_parcelamento = forma.permite_parcelamento,
                dinheiro = forma.dinheiro,
                cartao = forma.cartao,
                debito = forma.debito,
                cheque = forma.cheque,
                boleto = forma.boleto,
                creditoAVista = forma.creditoAVista,
                capturaData = forma.capturaData,
                dataReferencia = null,
                maqCielo = tipoMaquininha == 1,
                maqRede = tipoMaquininha == 2,
                maqStone = tipoMaquininha == 3,
                maqSumup = tipoMaquininha == 4,
                maqOutra = tipoMaquininha == 5
            };
            return item;
        }
        #endregion

        #region Teclas
        private void formasPagamentoAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FormaPagamento" && formasPagamentoAutoCompleteControl1.Current != null)
            {
                OnPropertyChanged("escondeTreeMap");
                OnPropertyChanged(formasPagamentoAutoCompleteControl1.Current.permite_parcelamento ? "PermiteParcelamento" : "NaoPermiteParcelamento");
            }
        }

        private void formasPagamentoAutoCompleteControl1_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    SelecionaFormaPagamento();
                    textBoxValor.Focus();
                    textBoxValor.SelectAll();
                    break;
                case Key.Escape:
                    OnPropertyChanged("FocoAnterior");
                    break;
                case Key.Space:
                    if (formasPagamentoAutoCompleteControl1.IsNullOrEmpty)
                    {
                        OnPropertyChanged("mostraTreeMap");
                    }
                    break;
                case Key.Up:
                    OnPropertyChanged("MoveUp");
                    break;
                case Key.Down:
                    OnPropertyChanged("MoveDown");
                    break;
            }
        }

        private void textBoxValor_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    AtualizaValores();
                    // Com a venda já paga, Enter conclui.
                    if (Restante == 0 && CupomCurrent != null && CupomCurrent.PagamentosCupomFiscal.Count > 0)
                    {
                        OnPropertyChanged("ConcluirVenda");
                    }
                    else
                    {
                        AddPagamento();
                    }
                    break;
                case Key.Escape:
                    formasPagamentoAutoCompleteControl1.Focus();
                    break;
                case Key.Up:
                    OnPropertyChanged("MoveUp");
                    break;
                case Key.Down:
                    OnPropertyChanged("MoveDown");
                    break;
            }
        }
        #endregion
    }
}
