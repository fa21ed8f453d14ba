using System;

namespace SiComponentes.Views.PreVenda
{
    /// <summary>
    /// Entrada usada pela pré-venda de entrega (PreVendaEntregaControl): abre a pré-venda de uma
    /// referência dada, como os botões VIAGEM e DRIVE fazem com a sua.
    /// </summary>
    public partial class PreVendaAgilControl
    {
        /// <summary>
        /// Abre a pré-venda da referência: guarda as pendências da referência anterior, busca a nova
        /// e põe o foco no produto.
        /// </summary>
        public void AbrirReferencia(string referencia)
        {
            txtRef.Text = referencia ?? "";
            PendenciaSairMesa();
            BuscaPreVenda();
            txtProd.Focus();
        }
    }
}
