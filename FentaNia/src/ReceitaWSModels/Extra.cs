/*
 * Empty type used for ReceitaWSDado.extra. It declares no properties.
 */
namespace FentaNia.ReceitaWSModels
{
    public class Extra
    {
        #region Construtor
        public Extra()
        {

        }
        #endregion
    }
}
