/*
 * Enumerates the message kinds the program tells apart, in a single plain enum.
 */
namespace JalveDor
{
    public enum TipoMensagem {
        /// <summary>
        /// Zero is the default value of any TipoMensagem, and later members count up from it, so
        /// MensagemInicializacao is 1 and EmitirCuponSelecionado is 21.
        /// </summary>
        NadaAFazer = 0,
        MensagemInicializacao,
        MensagemLancaItemECF,
        MensagemFinalizaCupom,
        MensagemImprimeVinulado,
        MensagemImprimeGerencial,
        VerificaGPTefDial,
        TransacaoTefDial,
        CancelaTefDial,
        TransacaoGerencialTefDial,
        PreVenda, 
        DAV,
        Generico,
        Cancelar,
        MensagemChecarCaptura,
        ImpressaoFiscal,
        ImpressaoNaoFiscal,
        AvisosAltercaoVersao,
        AddMalotePilha,
        ApagarMaloteUnidade,
        ImprimirDAVNaECF,
        EmitirCuponSelecionado
    };
}
