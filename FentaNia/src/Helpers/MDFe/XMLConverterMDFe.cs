/*
 * Converts an int to the TAmb member named "Item" plus its digits, such as 1 to Item1, by
 * case-insensitive enum parsing.
 */
using System;
using mdfe3;

namespace FentaNia.Helpers.MDFe
{
    public static class XMLConverterMDFe
    {
        public static TAmb GetMDFeConsTAmb(this int valor)
        {
            TAmb despImp = TAmb.Item1;
            Enum.TryParse("Item" + valor.ToString(), true, out despImp);

            return despImp;
        
        }


    }

}
