/*
 * Names one stored object by bucket and path, plus a token; S3Service sends this shape to delete.
 */
namespace SiLib.APIs.Models
{
    using DraleRio.Models;
    public class S3DownloadDado
    {
        public string bucketName { get; set; }
        public string pathNuvem { get; set; }
        public string token { get; set; }
    }
}
