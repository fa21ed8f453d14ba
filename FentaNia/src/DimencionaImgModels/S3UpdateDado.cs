/*
 * Plain data holder that bundles a bucket name, two cloud paths, file bytes, a public flag and a
 * token; it carries no logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace FentaNia.DimencionaImgModels
{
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
