/*
 * Upload request body: file bytes, bucket, target path, a second path for a small image, a public
 * flag and a token.
 */
namespace SiLib.APIs.Models
{
    using DraleRio.Models;

    public class S3UpdateDado
    {
        public string bucketName { get; set; }
        public string pathNuvem { get; set; }
        public string pathImgMinNuvem { get; set; }
        public byte[] arquivo { get; set; }
        public bool publico { get; set; }
        public string token { get; set; }
    }
}
