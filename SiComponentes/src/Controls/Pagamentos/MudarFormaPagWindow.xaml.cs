/*
 * Dialog for changing the payment methods recorded on a sale receipt. Assigning Cupom turns each
 * receipt payment into a ListaDado row, with Id2 holding the payment method and Id3 the
 * installment count, and flags rows that must not be changed. Selecting a row makes it current,
 * which copies its values into the combo and installment box; their change handlers then write
 * edits back into that same row. OK serializes the whole list and sends it with the receipt id as
 * one query, and the dialog closes only when that query succeeds.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.MyModels;
using DraleRio.Models;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Dicionarios;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class MudarFormaPagWindow : ChildWindow
    {
        private ListaDado _current;

        public ListaDado current
        {
            get { return _current; }
            // _current is assigned before the controls are updated because setting SelectedValue
            // and Text fires their change handlers, which write into current.
            set 
            { 
                _current = value;
                this.comboForma.SelectedValue = current.Id2;
                txtParcelas.Text = current.Id3.ToString();
            }
        }

        private CupomFiscalVenda _cupom;
        public CupomFiscalVenda Cupom
        {
            get { return _cupom; }
            set
            {
                _cupom = value;
                listaFormas.Clear();
                foreach (PagamentosCupomFiscal pag in _cupom.PagamentosCupomFiscal)
                {
                    var novo = new ListaDado()
                    {
                        Id = pag.idPagamentosCupomFiscal,
                        Id2 = pag.idFormaPagamento,
                        Descricao = pag.FormaPagamento.descricao,
                        Valor = pag.valorPago,
                        Id3 = pag.parcelas,
                    };
                    // Payments tied to a customer account type, to return or sale credit, to data
                    // capture or to TEF are flagged Dinheiro, which later locks the method and
                    // installments for that row.
                    if (pag.idTipoContaPessoa != null && pag.idTipoContaPessoa != 0)
                    {
                        novo.Dinheiro = true;
                    }
                    if (pag.creditoDevolucao == true || pag.creditoVenda == true || pag.capturaData == true || pag.idConfigTef != null)
                    {
                        novo.Dinheiro = true;
                    }
                    listaFormas.Add(novo);
                }
                // Selecting the first row raises dataGridFormas_SelectionChanged, which makes it
                // current and fills the editors.
                this.dataGridFormas.SelectedIndex = 0;
            }
        }

        private ObservableCollection<ListaDado> listaFormas = new ObservableCollection<ListaDado>();
        private FormasPagamentoCadastradas formaCad;

        public MudarFormaPagWindow()
        {
            InitializeComponent();

            txtAviso.Visibility = System.Windows.Visibility.Collapsed;
            dataGridFormas.ItemsSource = listaFormas;

            formaCad = new FormasPagamentoCadastradas();
            var listaFinal = new List<FormaPagamento>();
            // The combo offers only methods with no customer account type that are not credit,
            // capture or TEF, the same conditions that flag a receipt row as locked; the list is
            // sorted by description.
            foreach(FormaPagamento forma in formaCad.ListaTodasFormasPagamento)
            {
                if (forma.idTipoContaCliente != 0) //nao pode ter conta cliente
                    continue;
                if (forma.creditoDevolucao == true || forma.creditoVenda == true || forma.capturaData == true || forma.idConfigTef != null) //nao pode ser carta, TEF ou vale
                    continue;

                listaFinal.Add(forma);
            }
            comboForma.ItemsSource = listaFinal.OrderBy(it => it.descricao);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Cupom must be set before OK, since the query needs its receipt id; OK stays disabled
            // and the busy indicator shown until LoadOk runs, so the change cannot be sent twice
            // meanwhile.
            string serializado = Util.SerializarListaDado(listaFormas.ToList());

            var context = new DadosContext();
            var load = context.GetAlterarFormaPagVendaQuery(Cupom.idCupomFiscalVenda, serializado);
            context.Load(load, LoadOk, null);

            OKButton.IsEnabled = false;
            busyOcupado.IsBusy = true;
        }

        private void LoadOk(LoadOperation<ListaDado> lo)
        {
            OKButton.IsEnabled = true;
            busyOcupado.IsBusy = false;
            if (lo.HasError)
            {
                // Marking the error as handled keeps the failed load from surfacing as an
                // unhandled exception; the validation errors are shown instead and the dialog
                // stays open.
                lo.MarkErrorAsHandled();
                string err = Util.CarregaErrosValidacao(lo);
                MessageBox.Show("DIFICULDADE AO ALTERAR FORMA DE PAGAMENTO\n\nERRO: " + err);
            }
            else
            {
                MessageBox.Show("FORMA DE PAGAMENTO ALTERADA COM SUCESSO");
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void comboForma_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (comboForma.SelectedItem == null)
                return;

            FormaPagamento forma = comboForma.SelectedItem as FormaPagamento;
            if (forma.permite_parcelamento)
            {
                txtParcelas.IsEnabled = true;
            }
            else
            {
                // Setting the text to 1 fires txtParcelas_TextChanged, so the current row's
                // installment count also becomes 1.
                txtParcelas.Text = "1";
                txtParcelas.IsEnabled = false;
            }
            if (current != null)
            {
                current.Id2 = forma.idFormaPagamento;
            }
        }

        private void dataGridFormas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dataGridFormas.SelectedItem == null)
                return;

            ListaDado novo = dataGridFormas.SelectedItem as ListaDado;
            // Locked rows get both editors disabled and the warning text shown before the row
            // becomes current.
            if (novo.Dinheiro)
            {
                comboForma.IsEnabled = false;
                txtParcelas.IsEnabled = false;
                txtAviso.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                comboForma.IsEnabled = true;
                txtParcelas.IsEnabled = true;
                txtAviso.Visibility = System.Windows.Visibility.Collapsed;
            }
            current = novo;
        }

        private void txtParcelas_TextChanged(object sender, TextChangedEventArgs e)
        {
            int parcelas = 0;
            // A failed parse leaves 0, so empty or non-numeric text, like zero or a negative
            // number, is stored as 1; "3" stores 3 and "abc" stores 1.
            int.TryParse(txtParcelas.Text, out parcelas);
            if (parcelas <= 0)
                parcelas = 1;
            if (current != null)
            {
                current.Id3 = parcelas;
            }
        }
    }
}
