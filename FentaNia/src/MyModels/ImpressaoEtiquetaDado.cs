/*
 * Carries the text values and a quantity for one label print job; quantidade is an int, so only
 * whole counts fit.
 */
namespace FentaNia.MyModels
{
    public class ImpressaoEtiquetaDado
    {
        public string nome { get; set; }
        public string local { get; set; }
        public string tipo { get; set; }
        public string empresa { get; set; }
        public string telefone { get; set; }
        public int quantidade { get; set; }
    }
}
