namespace SiLib.Helpers
{
    /// <summary>
    /// Corpo do envio de SMS ao serviço de mensagens.
    /// </summary>
    public class SMSDado
    {
        public string numero_destino { get; set; }

        public string mensagem { get; set; }

        public bool multi_sms { get; set; }

        public bool resposta_usuario { get; set; }
    }

    /// <summary>
    /// Resposta do serviço de mensagens: sucesso, status e motivo, e em dados o id do envio.
    /// </summary>
    public class ErroSMSDado
    {
        public bool sucesso { get; set; }

        public int status { get; set; }

        public string motivo { get; set; }

        public ErroSMSDadoDados dados { get; set; }
    }

    public class ErroSMSDadoDados
    {
        public long id { get; set; }
    }
}
