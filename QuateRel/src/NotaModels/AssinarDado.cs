/*
 * Holds certificate bytes with its password, plus the note XML and access key, for signing.
 */
namespace QuateRel.NotaModels
{
    public class AssinarDado
    {
        public byte[] certificado { get; set; }
        public string senhaCertificado { get; set; }
        public string xmlNota { get; set; }
        public string chaveAcesso { get; set; }
    }
}
