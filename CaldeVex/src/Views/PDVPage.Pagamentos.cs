using DraleRio.Models;

namespace CaldeVex.Views
{
    /// <summary>
    /// Como o caixa lê o pagamento de uma venda quanto à conta da pessoa (as regras de conclusão da venda em
    /// PDVPage.ConclusaoVenda). O pagamento guarda as marcas da forma de pagamento escolhida (PagamentoCupomControl as copia).
    /// </summary>
    public partial class PDVPage
    {
        /// <summary>Situação (Pessoa.idSituacao) da pessoa liberada para comprar.</summary>
        const int SituacaoPessoaAtiva = 1;

        /// <summary>
        /// Pago com o crédito que a pessoa tem guardado (forma "debita crédito pessoa"): não pode passar do crédito
        /// dela (StatusPessoaContaControl.Credito).
        /// </summary>
        static bool CreditoPessoa(PagamentosCupomFiscal pagamento)
        {
            return pagamento.debCreditoPessoa;
        }

        /// <summary>
        /// Lançado na conta da pessoa (venda na conta cliente, que debita a conta).
        /// </summary>
        static bool DebitoPessoa(PagamentosCupomFiscal pagamento)
        {
            return pagamento.idTipoContaPessoa == (int)ContaClienteTipo.ContaCliente;
        }
    }
}
