using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using ImageTools.IO.Png;

namespace FentaNia.Helpers
{
    /// <summary>
    /// this class hold all statics properties and methods used in this website
    /// </summary>
    public static partial class Util
    {
    }
}
