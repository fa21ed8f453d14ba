/*
 * Empty class with only a no-argument constructor and no state.
 */
using System.Windows;
using System.Windows.Controls;

namespace FentaNia.Sterling
{
    public class Util
    {
        public Util()
        {
        }
    }
}
