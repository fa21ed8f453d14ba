/*
 * Element type of ReceitaWSDado.atividades_secundarias, with the same text and code shape as
 * Atividade_Principal.
 */
namespace FentaNia.ReceitaWSModels
{
    public class Atividades_Secundarias
    {
        #region Construtor
        public Atividades_Secundarias()
        {

        }
        #endregion

        public string text { get; set; }
        public string code { get; set; }
    }
}
