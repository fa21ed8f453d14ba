using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using FentaNia.Helpers;
using FentaNia;

namespace SiComponentes.Views.PreVenda
{
    public class CodigoProdComparer : IComparer<string>
    {
        public int Compare(string p1, string p2)
        {

            String v1 = Util.ExtraiNumeros(p1);
            String v2 = Util.ExtraiNumeros(p2);
            // A code with no digits compares equal to every other code, so the ordering is not
            // transitive and a sort may place such codes anywhere.
            if (String.IsNullOrEmpty(v1) || String.IsNullOrEmpty(v2))
                return 0;

            // Comparing as numbers puts "A9" before "B10", since 9 is less than 10.
            return (decimal.Compare(decimal.Parse(v1), decimal.Parse(v2)));
        }
    }
}
