/*
 * Declares three enumerations of options: a stack-trace policy, alert icon kinds and message
 * kinds.
 */
namespace SiUtilVisual {
    public enum PoliticaStackTrace {
        ApenasQuandoDebugareRodarLocalmente,
        Sempre,
        Nunca
    }

    public enum TipoIconeAlerta {
        Aviso,
        Alerta,
        Exclamacao,
        Erro
    }

    /// <summary>
    /// Values start at 1, so 0 is not a valid message type.
    /// </summary>
    public enum TipoMensagen {
        Aviso = 1,
        Erro = 2,
        Alerta = 3,
        Carregando = 4,
        ErroValidacao = 5,
        PerguntaSimNao = 6,
        Informa = 7,
        Acerto = 8,
        Falha = 9,
        Mensagem = 10,
        NaoAutorizado = 11,
        Retorno = 12,
        /// <summary>
        /// The last three members are aliases: Informacao equals 7, Sucesso 8 and Error 2, so each
        /// compares equal to the member it names.
        /// </summary>
        Informacao = Informa,
        Sucesso = Acerto,
        Error = Erro,
    }
}
