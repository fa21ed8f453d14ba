/*
 * Holds one keyed record of start-up values: several string settings, company name data, a numeric
 * company document that reads as 0 when unset, and company image bytes.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MobModels
{
    public class InicioAppMob
    {
        [Key]
        public int id { get; set; }
        public string pontoVenda { get; set; }
        public string ecf { get; set; }
        public string parametrosGerais { get; set; }
        public string empresa { get; set; }
        public string nomeEmpresa { get; set; }
        public long docEmpresa { get; set; }
        public string apelidoEmpresa { get; set; }
        public byte[] imgEmpresa { get; set; }
    }
}
