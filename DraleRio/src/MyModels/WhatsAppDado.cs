namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// Classe para envio de mensagem em WhatsApp
    /// </summary>
    public class WhatsAppDado
    {
        /// <summary>
        /// Key used by WCF RIA Services; each outgoing message needs its own id.
        /// </summary>
        [Key]
        public int id { get; set; }
        public string telefone { get; set; }
        public string mensagem { get; set; }
    }
}
