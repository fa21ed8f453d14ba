/*
 * Element type of ReceitaWSDado.atividade_principal, holding one text and code string pair.
 */
namespace FentaNia.ReceitaWSModels
{
    public class Atividade_Principal
    {
        #region Construtor
        public Atividade_Principal()
        {

        }
        #endregion

        public string text { get; set; }
        public string code { get; set; }
    }
}
