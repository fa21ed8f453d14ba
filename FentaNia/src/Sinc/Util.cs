/*
 * Empty class with only a no-argument constructor and no state.
 */
using System.Windows;
using System.Windows.Controls;


namespace FentaNia.Sinc
{
    public class Util
    {
        #region Construtor
        public Util()
        {
        }
        #endregion
    }
}
