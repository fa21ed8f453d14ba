/*
 * Holds a reply's HTTP status and message, two Int64 sizes and the raw bytes of a file.
 */
namespace SiLib.APIs.Models
{
    using System;
    using System.Net;

    public class S3Response
    {
        public HttpStatusCode Status { get; set; }
        public String Message { get; set; }
        public Int64 tamanho { get; set; }
        public Int64 tamanhoMinhatura { get; set; }
        public byte[] arquivo { get; set; }
    }
}
