/*
 * Bundles a text to print with the full printer configuration object, a cozinha flag and two extra
 * strings.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class ImprimirTextoDado
    {
        public int id { get; set; }
        public ImpNaoFiscaisDado impNaoFiscais { get; set; }
        public string texto { get; set; }
        public bool cozinha { get; set; }
        public string aleatorio { get; set; } // aParam
        public string qrCode { get; set; } 
    }
}
