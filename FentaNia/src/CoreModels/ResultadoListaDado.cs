/*
 * Generic result envelopes: ResultadoListaDado carries a list of items with a total count, error
 * text or object, error flags and an md5 string, and ResultadoObjDado carries a single object with
 * the same error fields.
 */
using System.Collections.Generic;

namespace FentaNia.CoreModels
{
    public class ResultadoListaDado<T>
    {
        public int totItens { get; set; }
        public string erros { get; set; }
        public object errosObj { get; set; }
        public bool comErros { get; set; }
        public bool errosValidacao { get; set; }
        public string md5 { get; set; }
        public List<T> listaItens { get; set; }
    }

    public class ResultadoObjDado<T>
    {
        public T objeto { get; set; }
        public string erros { get; set; }
        public object errosObj { get; set; }
        public bool comErros { get; set; }
    }
}
