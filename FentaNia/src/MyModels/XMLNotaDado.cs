/*
 * Holds one XML text with its modelo, file name, zip name and an importada flag.
 */
namespace FentaNia.MyModels
{
    public class XMLNotaDado
    {
        public string xml { get; set; }
        public string modelo { get; set; }
        public string nome { get; set; }
        public string nomeZip { get; set; }
        public bool importada { get; set; }
    }
}
