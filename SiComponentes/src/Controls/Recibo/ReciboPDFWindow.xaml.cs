/*
 * Builds the text of a receipt for a sale and prints it on the non-fiscal printer or as a PDF.
 * Setting CupomCurrent fills the amount and payment boxes and keeps the generated payment text in
 * formaPag, so it must be set before OK is clicked. OKButton_Click compares the boxes with those
 * values to choose between the user's edits and the sale's own data. It then joins the payer
 * paragraph, the amount in figures and words, the payments, the sale number, the notes, the
 * issuer's name, document and address, a signature line and a date line. OK closes the dialog with
 * true and Cancel closes it with false.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using FentaNia.Dicionarios;
using DraleRio.Models;
using SiComponentes.Controls.ImpressaoPDF;
using FentaNia.Helpers;
using SiComponentes.Controls.ImpressoraNaoFiscal;

namespace SiComponentes.Controls.Recibo
{
    using DraleRio.Models;
    public partial class ReciboPDFWindow : ChildWindow
    {
        /// <summary>
        /// Stays 0 unless OK finds a typed amount different from the sale total; any value above 0
        /// selects the edited-amount wording.
        /// </summary>
        decimal valorRecibo;
        string formaPagamentoRecibo;
        /// <summary>
        /// Holds the payment text exactly as the CupomCurrent setter built it, as the baseline for
        /// spotting the user's edits.
        /// </summary>
        string formaPag = "";

        public decimal ValorRecibo
        {
            get { return valorRecibo; }
            set { valorRecibo = value; }
        }

        public string FormaPagamentoRecibo
        {
            get { return formaPagamentoRecibo; }
            set { formaPagamentoRecibo = value; }
        }
        CupomFiscalVenda cupomCurrent;

        public CupomFiscalVenda CupomCurrent
        {
            get { return cupomCurrent; }
            set
            {
                cupomCurrent = value;
                textBoxValor.Text = cupomCurrent.valorTotalLiquido.ToString("n2");
                // Each payment adds its description, or meioPagamento when FormaPagamento is null,
                // then " N parcela(s), " or ", ". For example "Dinheiro" plus "Cartão" with 3
                // parcelas gives "Dinheiro, Cartão 3 parcela(s), ".
                if (cupomCurrent.PagamentosCupomFiscal.Count > 0)
                {
                    foreach (var pagamentosCupomFiscal in cupomCurrent.PagamentosCupomFiscal)
                    {
                        if (pagamentosCupomFiscal.FormaPagamento != null)
                        {
                            textBoxFormaPagamento.Text += pagamentosCupomFiscal.FormaPagamento.descricao;
                        }
                        else
                        {
                            textBoxFormaPagamento.Text += pagamentosCupomFiscal.meioPagamento;
                        }
                        if (pagamentosCupomFiscal.parcelas > 1)
                        {
                            textBoxFormaPagamento.Text += " " + pagamentosCupomFiscal.parcelas + " parcela(s), "; 
                        }
                        else
                        {
                            textBoxFormaPagamento.Text += ", ";
                        }
                    }
                    if (!string.IsNullOrEmpty(textBoxFormaPagamento.Text))
                    {
                        // Every entry ends in ", ", so cutting two characters removes only the
                        // last separator; the example above becomes "Dinheiro, Cartão 3
                        // parcela(s)".
                        textBoxFormaPagamento.Text = textBoxFormaPagamento.Text.Substring(0, textBoxFormaPagamento.Text.Length - 2);
                    }
                }
                formaPag = textBoxFormaPagamento.Text;

                // Preselects the sale's client in buscaPessoa, which OK reads back through
                // buscaPessoa.Current.
                if (cupomCurrent.idClientes != null)
                {
                    buscaPessoa.IdPessoa = cupomCurrent.idClientes.Value;
                }


            }
        }


        public ReciboPDFWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // verifica se as duas variaveis de valor e forma de pagamento foram alteradas
            decimal valor;
            // When parsing fails, valor stays 0 and counts as no change. If the box still shows
            // the sale total, valor equals it and nothing is recorded either.
            Decimal.TryParse(textBoxValor.Text, out valor);
            if (valor != 0 && valor != cupomCurrent.valorTotalLiquido)
            {
                valorRecibo = valor;
                formaPagamentoRecibo = textBoxFormaPagamento.Text;
            }
            // An edited payment text is kept even when the amount was left as it was.
            if (textBoxFormaPagamento.Text != formaPag)
            {
                formaPagamentoRecibo = textBoxFormaPagamento.Text;
            }

          

            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            var pessoasCadastradas = new  PessoasCadastradas();
            var municipiosCadastrados = new MunicipiosCadastrados();

            
            string CPFRep = "";
            DraleRio.Models.Pessoa clientePessoa = null;
            DraleRio.Models.Pessoa empresaPessoa = null;
            Municipios municipio = null;

            // Underscore lines leave room to write the name and address by hand when no client is
            // selected.
            string cliente = "______________________________________________________________";
            string empresaNome = "";
            string valorPor = "";
            string reciboFinal = "";
            string endereco = "";
            string endereco2 = "\n__________________________________________________________________________";

            if (buscaPessoa.Current != null)
            {
                clientePessoa = buscaPessoa.Current;
                cliente = clientePessoa.nome;
                // The address is built as "logradouro, numero, complemento, bairro, municipio/UF"
                // and skips empty parts, for example "Rua A, 10, Centro, Cidade/SP".
                endereco2 = clientePessoa.logradouro;
                if (!string.IsNullOrEmpty(clientePessoa.numero))
                {
                    endereco2 = endereco2 + ", " + clientePessoa.numero;
                }
                if (!string.IsNullOrEmpty(clientePessoa.complemento))
                {
                    endereco2 = endereco2 + ", " + clientePessoa.complemento;
                }
                if (!string.IsNullOrEmpty(clientePessoa.bairro))
                {
                    endereco2 = endereco2 + ", " + clientePessoa.bairro;
                }
                // When the navigation property is not loaded, the municipality is found in the
                // full municipality list by codigoMunicipio.
                if (clientePessoa.Municipios == null)
                {
                    municipio = municipiosCadastrados.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == clientePessoa.codigoMunicipio);
                }
                else
                {
                    municipio = clientePessoa.Municipios;
                }
                if (municipio != null)
                {
                    endereco2 = endereco2 + ", " + municipio.nome;
                }
                if (clientePessoa.codigoUF != null)
                {
                    endereco2 = endereco2 + "/" + clientePessoa.codigoUF;
                }
            }




            // There are three cases: an edited amount, a zero sale total that gets a blank amount
            // line, or the sale total. The amount is written in currency format and in words from
            // its "f2" string.
            if (valorRecibo > 0)
            {
                valorPor = "Recebi do(a) " + cliente + ",\n\nresidente e domiciliado(a) no endereço " + endereco2 + ",\n\n";
                valorPor = valorPor + "a quantia supra de " + valorRecibo.ToString("c2") + ", (" + FentaNia.Helpers.Util.ValorExtenso(valorRecibo.ToString("f2")) + "), pago em ";
                valorPor = valorPor + formaPagamentoRecibo + ", ";
            }
            else
            {
                valorPor = "Recebi do(a) " + cliente + ",\n\nresidente e domiciliado(a) no endereço " + endereco2 + "\n\n";
                if (cupomCurrent.valorTotalLiquido == 0)
                {
                    valorPor = valorPor + "a quantia supra de ____________________________________________________, pago em ";
                }
                else
                {
                    valorPor = valorPor + "a quantia supra de " + cupomCurrent.valorTotalLiquido.ToString("c2") + ", (" + FentaNia.Helpers.Util.ValorExtenso(cupomCurrent.valorTotalLiquido.ToString("f2")) + "), pago em ";
                }
                // Edited payment text is used as it is. Otherwise the payments are rebuilt from
                // the sale and here also carry dataReferencia as dd/MM/yy, which the text box
                // version does not show.
                if (formaPag != textBoxFormaPagamento.Text)
                {
                    valorPor = valorPor + formaPagamentoRecibo + ", ";
                }
                else
                {

                    foreach (var pag in cupomCurrent.PagamentosCupomFiscal)
                    {
                        string formaPagtoStr = pag.FormaPagamento != null ? pag.FormaPagamento.descricao : Convert.ToString(pag.meioPagamento);
                        if (pag.parcelas > 1)
                        {
                            formaPagtoStr = formaPagtoStr + " " + pag.parcelas + " parcela(s)";
                        }

                        if (pag.dataReferencia != null)
                        {
                            formaPagtoStr = formaPagtoStr + " " + pag.dataReferencia.Value.ToString("dd/MM/yy");
                        }
                        
                        // Each payment leaves a trailing ", " before the sentence goes on with the
                        // sale reference.
                        valorPor = valorPor + formaPagtoStr + ", ";
                    }


                }
            }
            // The sale is named in the receipt by cupomCurrent.idu.
            valorPor = valorPor + "\n\nreferente à venda de numeração " + cupomCurrent.idu + " dando-lhe por este recebido a devida quitação.";

            if (!string.IsNullOrEmpty(textBoxObs.Text))
            {
                valorPor = valorPor + "\n\n\n" + textBoxObs.Text;
            }

            // The issuer is empresa.Pessoa, or a local lookup by idEmpresa when that is not
            // loaded. When neither gives a person, the name, document and address stay empty.
            if (empresa.Pessoa == null)
            {

                empresaPessoa=  pessoasCadastradas.BuscaPessoaByIdLocal( empresa.idEmpresa);
            }
            else
            {

                empresaPessoa = empresa.Pessoa;
            }
            
            
            

            if (empresaPessoa != null)
            {


                empresaNome = empresaPessoa.nome;

                endereco = empresaPessoa.logradouro;
                if (!string.IsNullOrEmpty(empresaPessoa.numero))
                {
                    endereco = endereco + ", " + empresaPessoa.numero;
                }
                if (!string.IsNullOrEmpty(empresaPessoa.complemento))
                {
                    endereco = endereco + ", " + empresaPessoa.complemento;
                }
                if (!string.IsNullOrEmpty(empresaPessoa.bairro))
                {
                    endereco = endereco + ", " + empresaPessoa.bairro;
                }
                if (empresaPessoa.Municipios == null)
                {
                    municipio = municipiosCadastrados.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == empresaPessoa.codigoMunicipio);
                }
                else
                {
                    municipio = empresaPessoa.Municipios;
                }
                if (municipio != null)
                {
                    endereco = endereco + ", " + municipio.nome;
                }
                if (empresaPessoa.codigoUF != null)
                {
                    endereco = endereco + "/" + empresaPessoa.codigoUF;
                }

                // A natural person gets the CPF mask 000.000.000-00 and a company gets the CNPJ
                // mask 00.000.000/0000-00; any other person leaves CPFRep empty.
                if (empresaPessoa.PessoaFisica != null)
                {
                    CPFRep = string.Format(@"{0:000\.000\.000\-00}", empresaPessoa.PessoaFisica.cpf);
                }
                else if (empresaPessoa.PessoaJuridica != null)
                {
                    CPFRep = string.Format(@"{0:00\.000\.000\/0000\-00}", empresaPessoa.PessoaJuridica.cnpj);

                }



            }

            reciboFinal = valorPor + "\n\n\nNome: " + empresaNome
                       + "\n\nCNPJ/CPF: " + CPFRep
                       + "\n\nEndereço: " + endereco;

            reciboFinal += "\n\n\nAssinatura: ________________________________________";
            // A zero-total sale gets a blank date line to fill by hand. Otherwise today's weekday,
            // day, month name and year are written in the current culture.
            if (cupomCurrent != null && cupomCurrent.valorTotalLiquido == 0)
            {
                reciboFinal += "\n\n\n___________ de ______________________ de 20_________";
            }
            else
            {

                reciboFinal = reciboFinal + "\n\n\n" + DateTime.Now.ToString("dddd, dd") + " de " + DateTime.Now.ToString("MMMM") + " de " + DateTime.Now.ToString("yyyy");

            }

            // On the non-fiscal printer the same text is printed once, and a second time when
            // chk2Vias is checked.
            if (chkNaoFiscal.IsChecked != null && chkNaoFiscal.IsChecked.Value)
            {
                ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirRecibo(reciboFinal, 0);

                // segunda via
                if (chk2Vias.IsChecked != null && chk2Vias.IsChecked.Value)
                {
                    ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirRecibo(reciboFinal, 0);
                }
            }
            else
            {
                ProdutosCadastrados produtosCadastrados = new ProdutosCadastrados();

                DraleRio.Models.Pessoa empresaFuncionarioPessoa = null;
                // The seller's person is passed only when the sale's Funcionarios is loaded;
                // otherwise null goes to the PDF.
                if (cupomCurrent.Funcionarios != null)
                {
                    empresaFuncionarioPessoa = cupomCurrent.Funcionarios.Pessoa;
                }

                // The PDF receives the sale, its Pessoa and Pessoa2, a new ProdutosCadastrados,
                // the finished receipt text and the two-copies choice.
                ImpressaoRelatPDF.ImprimirReciboVenda(cupomCurrent, cupomCurrent.Pessoa, empresaFuncionarioPessoa, cupomCurrent.Pessoa2, produtosCadastrados, true, true, reciboFinal, chk2Vias.IsChecked.Value);
            }



            // Closes the dialog with true once printing has been started.
            this.DialogResult = true;                    


        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closes without printing.
            this.DialogResult = false;
        }
    }
}
