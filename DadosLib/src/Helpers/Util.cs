/*
 * Copies an object by serializing it to JSON with Json.NET and deserializing the text as the
 * requested type.
 */
using Newtonsoft.Json;
using System;

namespace DadosLib.Helpers
{
    public class Util
    {
        public static Object CloneObject(Object original, Type tipo)
        {
            string jsonData = JsonConvert.SerializeObject(original);
            return JsonConvert.DeserializeObject(jsonData, tipo);
        }
    }
}
