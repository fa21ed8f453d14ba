/*
 * Names message kinds with explicit values 0 to 22, grouping ECF printing, TEF dial transactions,
 * sales documents and NFe steps from validation through batch authorization.
 */
namespace SiComponentes
{
    public enum TipoMensagem
    {
        /// <summary>
        /// Zero is the default for an unset field, so an uninitialized TipoMensagem reads as
        /// NadaAFazer.
        /// </summary>
        NadaAFazer = 0,
        MensagemInicializacao = 1,
        MensagemLancaItemECF = 2,
        MensagemFinalizaCupom = 3,
        MensagemImprimeVinulado = 4,
        MensagemImprimeGerencial = 5,
        VerificaGPTefDial = 6,
        TransacaoTefDial = 7,
        CancelaTefDial = 8,
        TransacaoGerencialTefDial = 9,
        PreVenda = 10,
        DAV = 11,
        Generico = 12,
        Cancelar = 13,
        ValidarNFe = 14,
        AssinarNFe = 15,
        TransmitirNFe = 16,
        ConsultarNFe = 17,
        CancelarNFe = 18,
        CartaCorrecaoNFe = 19,
        AutorizarNFe = 20,
        CarregarNFePilha = 21,
        AutorizaNFePilha = 22,
    }
}
