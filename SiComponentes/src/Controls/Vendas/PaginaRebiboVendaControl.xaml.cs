using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Vendas
{
    using DraleRio.Models;

    /// <summary>
    /// Página do recibo: "recebi de ... a quantia de ... referente a ..." para uma venda, OS, OS genérica, NF-e,
    /// duplicata ou pagamento de comissões. O pagador é a pessoa escolhida (PessoaSelecionada) ou a do documento;
    /// ValorRecibo e FormaPagamentoRecibo, quando dados, trocam o valor e a forma do documento. Cada documento
    /// atribuído monta o texto na hora.
    /// </summary>
    public partial class PaginaRebiboVendaControl : UserControl
    {
        private CupomFiscalVenda vendaCurrent;
        private OrdemServico ordemServicoCurrent;
        private OrdemServicoGenerica ordemServicoGenericaCurrent;
        private NFE nfeCurrent;
        private DuplicatasRecebimento duplicataRecebimentoCurrent;
        private DuplicatasNFE duplicataNFECurrent;
        private PagamentoComissoes pagamentoComissoesCurrent;

        /// <summary>
        /// Set these before assigning a document, because each document setter builds the text at
        /// once and reads them only then.
        /// </summary>
        public Pessoa PessoaSelecionada { get; set; }
        /// <summary>
        /// 0 or less keeps the document's value.
        /// </summary>
        public decimal ValorRecibo { get; set; }
        /// <summary>
        /// Null or empty keeps the document's form of payment.
        /// </summary>
        public string FormaPagamentoRecibo { get; set; }

        public PaginaRebiboVendaControl()
        {
            InitializeComponent();
            // The date is built from three parts joined by " de ", using the current culture's day
            // and month names.
            textBlockData.Text = DateTime.Now.ToString("dddd, dd") + " de " + DateTime.Now.ToString("MMMM") + " de " + DateTime.Now.ToString("yyyy");
            CarregaEmitente();
        }

        public CupomFiscalVenda VendaCurrent
        {
            get { return vendaCurrent; }
            set { vendaCurrent = value; CarregaVenda(); }
        }

        public OrdemServico OrdemServicoCurrent
        {
            get { return ordemServicoCurrent; }
            set { ordemServicoCurrent = value; CarregaOrdemServico(); }
        }

        public OrdemServicoGenerica OrdemServicoGenericaCurrent
        {
            get { return ordemServicoGenericaCurrent; }
            set { ordemServicoGenericaCurrent = value; CarregaOrdemServicoGenerica(); }
        }

        public NFE NFECurrent
        {
            get { return nfeCurrent; }
            set { nfeCurrent = value; CarregaNFE(); }
        }

        public DuplicatasRecebimento DuplicataRecebimentoCurrent
        {
            get { return duplicataRecebimentoCurrent; }
            set { duplicataRecebimentoCurrent = value; CarregaDuplicataRecebimento(); }
        }

        public DuplicatasNFE DuplicataNFECurrent
        {
            get { return duplicataNFECurrent; }
            set { duplicataNFECurrent = value; CarregaDuplicataNFE(); }
        }

        public PagamentoComissoes PagamentoComissoesCurrent
        {
            get { return pagamentoComissoesCurrent; }
            set
            {
                pagamentoComissoesCurrent = value;
                // Null leaves the previous text on the page. There is no form of payment here; the
                // payment date goes into the reference instead.
                if (pagamentoComissoesCurrent != null)
                    MontaRecibo(PessoaSelecionada ?? pagamentoComissoesCurrent.Pessoa, pagamentoComissoesCurrent.valorPago, "", "ao pagamento de comissões de " + pagamentoComissoesCurrent.data.ToString("dd/MM/yyyy"));
            }
        }

        public void CarregaVenda()
        {
            // Null leaves the previous receipt text unchanged.
            if (vendaCurrent == null) return;
            // Each payment gives its form's description, or meioPagamento as text when there is
            // none, plus the count when parcelas is over 1. For example, two payments give
            // "Dinheiro, Cartão 3 parcela(s)".
            string forma = string.Join(", ", vendaCurrent.PagamentosCupomFiscal.Select(pag =>
                (pag.FormaPagamento != null ? pag.FormaPagamento.descricao : Convert.ToString(pag.meioPagamento))
                + (pag.parcelas > 1 ? " " + pag.parcelas + " parcela(s)" : "")));
            MontaRecibo(PessoaSelecionada ?? vendaCurrent.Pessoa, vendaCurrent.valorTotalLiquido, forma, "à venda de numeração " + vendaCurrent.idu);
        }

        public void CarregaOrdemServico()
        {
            if (ordemServicoCurrent == null) return;
            MontaRecibo(PessoaSelecionada ?? ordemServicoCurrent.Pessoa, ordemServicoCurrent.valor, "", "à ordem de serviço " + ordemServicoCurrent.idu);
        }

        public void CarregaOrdemServicoGenerica()
        {
            if (ordemServicoGenericaCurrent == null) return;
            MontaRecibo(PessoaSelecionada ?? ordemServicoGenericaCurrent.Pessoa, ordemServicoGenericaCurrent.valor, "", "à ordem de serviço " + ordemServicoGenericaCurrent.idu);
        }

        public void CarregaNFE()
        {
            if (nfeCurrent == null) return;
            MontaRecibo(PessoaSelecionada ?? nfeCurrent.Pessoa, nfeCurrent.totalNota, "", "à nota fiscal número " + nfeCurrent.numero);
        }

        public void CarregaDuplicataRecebimento()
        {
            if (duplicataRecebimentoCurrent == null) return;
            MontaRecibo(PessoaSelecionada ?? duplicataRecebimentoCurrent.Pessoa, duplicataRecebimentoCurrent.valor, "", "à duplicata " + duplicataRecebimentoCurrent.numero);
        }

        public void CarregaDuplicataNFE()
        {
            if (duplicataNFECurrent == null) return;
            // There is no person from the document here, so without PessoaSelecionada the name and
            // address lines stay blank.
            MontaRecibo(PessoaSelecionada, duplicataNFECurrent.valor, "", "à duplicata " + duplicataNFECurrent.numero);
        }

        /// <summary>
        /// Texto do recibo como o do ReciboPDFWindow: sem pagador, uma linha em branco para o nome; o valor sai em
        /// números e por extenso.
        /// </summary>
        private void MontaRecibo(Pessoa pagador, decimal valorDocumento, string formaDocumento, string referente)
        {
            // For example, a ValorRecibo of 50 on a 120.00 sale prints 50.00.
            decimal valor = ValorRecibo > 0 ? ValorRecibo : valorDocumento;
            string forma = !string.IsNullOrEmpty(FormaPagamentoRecibo) ? FormaPagamentoRecibo : formaDocumento;

            // The blank lines leave room to write the name and address by hand.
            string nome = "______________________________________________________________";
            string endereco = "__________________________________________________________________________";
            if (pagador != null)
            {
                nome = pagador.nome;
                // Empty parts are skipped, so the address reads as logradouro, numero, bairro/UF.
                endereco = pagador.logradouro;
                if (!string.IsNullOrEmpty(pagador.numero))
                    endereco += ", " + pagador.numero;
                if (!string.IsNullOrEmpty(pagador.bairro))
                    endereco += ", " + pagador.bairro;
                if (!string.IsNullOrEmpty(pagador.codigoUF))
                    endereco += "/" + pagador.codigoUF;
            }

            string texto = "Recebi do(a) " + nome + ",\n\nresidente e domiciliado(a) no endereço " + endereco + ",\n\n";
            // ValorExtenso gets the value as a two-decimal string.
            texto += "a quantia supra de " + valor.ToString("c2") + ", (" + FentaNia.Helpers.Util.ValorExtenso(valor.ToString("f2")) + ")";
            if (!string.IsNullOrEmpty(forma))
                texto += ", pago em " + forma;
            texto += ",\n\nreferente " + referente + " dando-lhe por este recebido a devida quitação.";

            textBlockValor.Text = valor.ToString("c2");
            textBlockRecibo.Text = texto;
        }

        private void CarregaEmitente()
        {
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (empresa == null || empresa.Pessoa == null)
                return;
            textBlockEmitente.Text = empresa.Pessoa.nome;
            if (empresa.Pessoa.PessoaFisica != null)
                textBlockDocumentoEmitente.Text = string.Format(@"{0:000\.000\.000\-00}", empresa.Pessoa.PessoaFisica.cpf);
            else if (empresa.Pessoa.PessoaJuridica != null)
                textBlockDocumentoEmitente.Text = string.Format(@"{0:00\.000\.000\/0000\-00}", empresa.Pessoa.PessoaJuridica.cnpj);
        }
    }
}
