/*
 * Converts numbers and strings into the MDFe enum types by building each enum member's name as
 * text and parsing it with Enum.TryParse, ignoring case. Integer codes get an "Item" prefix, and
 * some are first zero-padded to two digits so they match names such as Item01. State codes are
 * parsed by their name as given.
 */
using System;

namespace FentaNia.Helpers.MDFe
{
    public static class MyConversorMDFe
    {
        #region TAmb
        /// <summary>
        /// Metodo para converter um int para o ambiente do MDFe
        /// </summary>
        public static mdfe3.TAmb GetMDFeConsTAmb(this int valor)
        {
            mdfe3.TAmb modelo = mdfe3.TAmb.Item1;

            // The "Item" prefix keeps the text from being read as a number, so 1 becomes "Item1".
            Enum.TryParse("Item" + valor.ToString(), true, out modelo);
            return modelo;
        }

        #region TUF
        /// <summary>
        /// Metodo de Conversão
        /// </summary>
        public static mdfe3.TUf GetMDFeTUf(this string valor)
        {
            mdfe3.TUf modelo = mdfe3.TUf.AC;

            // Matching ignores case, so "sp" and "SP" parse the same; a null valor throws on
            // ToString.
            Enum.TryParse(valor.ToString(), true, out modelo);
            return modelo;
        }
        #endregion

        #region TCodUfIBGE

        public static mdfe3.TCodUfIBGE GetMDFeTCodUfIBGE(this string valor)
        {
            mdfe3.TCodUfIBGE modelo = mdfe3.TCodUfIBGE.Item11;

            Enum.TryParse("Item" + valor, true, out modelo);
            return modelo;
        }
        #endregion

        public static mdfe3.rodoVeicTracaoTpRod GetMDFeRodoVeicTracaoTpRod(this int valor)
        {
            mdfe3.rodoVeicTracaoTpRod modelo = mdfe3.rodoVeicTracaoTpRod.Item01;

            // Pads to at least two digits: 5 becomes "05", giving "Item05". 123 stays "123", and
            // -1 stays "-1", giving "Item-1".
            string valorStr = valor.ToString().PadLeft(2,'0');

            Enum.TryParse("Item" + valorStr, true, out modelo);
            return modelo;
        }

        public static mdfe3.rodoVeicTracaoTpCar GetMDFeRodoVeicTracaoTpCar(this int valor)
        {
            mdfe3.rodoVeicTracaoTpCar modelo = mdfe3.rodoVeicTracaoTpCar.Item00;

            string valorStr = valor.ToString().PadLeft(2, '0');

            Enum.TryParse("Item" + valorStr, true, out modelo);
            return modelo;
        }
        #endregion

    }
}
