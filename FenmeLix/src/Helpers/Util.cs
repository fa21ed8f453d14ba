/*
 * Forwards object-to-XML serialization and XML-to-object deserialization to
 * GartaLix.Helpers.Util4, adding no logic of its own.
 */
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.MyModels;
using System;

namespace FenmeLix.Helpers
{
    public class Util
    {
        public static string Serializar(object algumObjeto)
        {
            return GartaLix.Helpers.Util4.Serializar(algumObjeto);
        }

        public static object Deserializar(string xml, Type type)
        {
            return GartaLix.Helpers.Util4.Deserializar(xml, type);
        }
    }
}
