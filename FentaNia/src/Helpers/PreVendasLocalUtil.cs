/*
 * Sends pre-sale queries and inserts as JSON POST requests to a local service and turns the
 * replies into typed result objects. Each method joins the shared base address and route prefix,
 * serializes its argument with Newtonsoft.Json, posts it, and parses the body through
 * Util.DeserializarTipoJson. All three share one error path. A non-success status is rethrown by
 * EnsureSuccessStatusCode, and an empty body raises an exception naming the route. A reply flagged
 * comErros becomes a SisBaseException carrying its error list.
 */
using AcessoDados;
using FentaNia.CoreModels;
using FentaNia.LocalModels;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace FentaNia.Helpers
{
    public class PreVendasLocalUtil
    {
        /// <summary>
        /// Read once, when the class is first used. If the local parameters give no core-server
        /// address, a fixed default is used instead. It must end in a slash so that relative routes
        /// are appended to it rather than replacing its last segment.
        /// </summary>
        static string endServLocal = Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal().endServCoreLocal ?? "http://192.168.0.11:5000/";
        /// <summary>
        /// Prefix shared by every route below. It is relative, so it resolves against endServLocal.
        /// </summary>
        static string sufixo = "api/mob/";

        /// <summary>
        /// Posts the query to ItensPreVenda/Get and returns the item list. A success status with an
        /// empty body is treated as not found.
        /// </summary>
        public static async Task<ResultadoListaDado<ItensPreVendaLocal>> GetItensPreVendaLocal(QueryDado qd)
        {
            ResultadoListaDado<ItensPreVendaLocal> retorno = null;

            string end = sufixo + "ItensPreVenda/Get";
            var client = new HttpClient();
            client.BaseAddress = new Uri(endServLocal);
            var data = Newtonsoft.Json.JsonConvert.SerializeObject(qd);
            var content = new StringContent(data, Encoding.UTF8, "application/json");
            var response = await client.PostAsync(end, content);
            if (response.IsSuccessStatusCode)
            {
                var responseString = await response.Content.ReadAsStringAsync();
                if (!string.IsNullOrEmpty(responseString))
                {
                    // The deserializer returns object, so the reply is cast to the requested
                    // generic result type.
                    retorno = (ResultadoListaDado<ItensPreVendaLocal>)await Util.DeserializarTipoJson(responseString, typeof(ResultadoListaDado<ItensPreVendaLocal>));
                    if (retorno.comErros)
                    {
                        // Errors reported inside a successful reply surface here, with the
                        // server's error list and code 2.
                        throw new SisBaseException("", retorno.erros, 2);
                    }
                    return retorno;
                }
                else
                {
                    throw new Exception("NotFound: " + end);
                }
            }
            else
            {
                // The status is not a success here, so this call throws HttpRequestException
                // before the null return is reached.
                response.EnsureSuccessStatusCode();
                return null;
            }
        }

        /// <summary>
        /// Same flow as GetItensPreVendaLocal, but against PreVendas/Get, returning pre-sale
        /// records.
        /// </summary>
        public static async Task<ResultadoListaDado<PreVendasLocal>> GetPreVendasLocal(QueryDado qd)
        {
            ResultadoListaDado<PreVendasLocal> retorno = null;

            string end = sufixo + "PreVendas/Get";
            var client = new HttpClient();
            client.BaseAddress = new Uri(endServLocal);
            var data = Newtonsoft.Json.JsonConvert.SerializeObject(qd);
            var content = new StringContent(data, Encoding.UTF8, "application/json");
            var response = await client.PostAsync(end, content);
            if (response.IsSuccessStatusCode)
            {
                var responseString = await response.Content.ReadAsStringAsync();
                if (!string.IsNullOrEmpty(responseString))
                {
                    retorno = (ResultadoListaDado<PreVendasLocal>)await Util.DeserializarTipoJson(responseString, typeof(ResultadoListaDado<PreVendasLocal>));
                    if (retorno.comErros)
                    {
                        throw new SisBaseException("", retorno.erros, 2);
                    }
                    return retorno;
                }
                else
                {
                    throw new Exception("NotFound: " + end);
                }
            }
            else
            {
                response.EnsureSuccessStatusCode();
                return null;
            }
        }

        /// <summary>
        /// Sends the whole PreVendasLocal as the body to PreVendas/Update. The reply carries a
        /// single object rather than a list.
        /// </summary>
        public static async Task<ResultadoObjDado<PreVendasLocal>> IncluirPreVendaLocal(PreVendasLocal pre)
        {
            ResultadoObjDado<PreVendasLocal> retorno = null;

            string end = sufixo + "PreVendas/Update";
            var client = new HttpClient();
            client.BaseAddress = new Uri(endServLocal);
            var data = Newtonsoft.Json.JsonConvert.SerializeObject(pre);
            var content = new StringContent(data, Encoding.UTF8, "application/json");
            var response = await client.PostAsync(end, content);
            if (response.IsSuccessStatusCode)
            {
                var responseString = await response.Content.ReadAsStringAsync();
                if (!string.IsNullOrEmpty(responseString))
                {
                    retorno = (ResultadoObjDado<PreVendasLocal>)await Util.DeserializarTipoJson(responseString, typeof(ResultadoObjDado<PreVendasLocal>));
                    if (retorno.comErros)
                    {
                        throw new SisBaseException("", retorno.erros, 2);
                    }
                    return retorno;
                }
                else
                {
                    throw new Exception("NotFound: " + end);
                }
            }
            else
            {
                response.EnsureSuccessStatusCode();
                return null;
            }
        }
    }
}
