namespace SiLib
{
    /// <summary>
    /// Erro devolvido em JSON pelo serviço de cupons: só a mensagem é lida.
    /// </summary>
    public class ErrorResponse
    {
        public string Message { get; set; }
    }
}
