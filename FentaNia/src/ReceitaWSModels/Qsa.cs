/*
 * Element type of ReceitaWSDado.qsa, pairing a qual string with a nome string.
 */
namespace FentaNia.ReceitaWSModels
{
    public class Qsa
    {
        #region Construtor
        public Qsa()
        {

        }
        #endregion

        public string qual { get; set; }
        public string nome { get; set; }
    }
}
