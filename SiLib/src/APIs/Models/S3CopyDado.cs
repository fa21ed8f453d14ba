/*
 * Holds the source and destination bucket and path for copying one stored object, plus a token and
 * a public flag.
 */
namespace SiLib.APIs.Models
{
    using DraleRio.Models;

    public class S3CopyDado
    {
        public string bucketOrigem { get; set; }
        public string caminhoOrigem { get; set; }

        public string bucketDestino { get; set; }
        public string caminhoDestino { get; set; }
        public string token { get; set; }
        public bool publico { get; set; }
    }
}
