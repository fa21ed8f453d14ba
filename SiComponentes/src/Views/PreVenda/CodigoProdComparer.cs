/*
 * Orders product code strings by the decimal value of whatever Util.ExtraiNumeros returns for
 * each, putting codes that yield null or empty first.
 */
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
            // Codes with no digits come before numbered codes and compare equal among themselves.
            if (String.IsNullOrEmpty(v1) || String.IsNullOrEmpty(v2))
                return String.IsNullOrEmpty(v1) ? (String.IsNullOrEmpty(v2) ? 0 : -1) : 1;

            // Comparing numerically ranks "0010" after "9" (10 > 9), where ordinal string order
            // would not; decimal.Parse throws if a value is not parseable.
            return (decimal.Compare(decimal.Parse(v1), decimal.Parse(v2)));
        }
    }
}
