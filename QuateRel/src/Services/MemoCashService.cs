/*
 * Posts a list of ChaveValorDado entries as JSON to the MemoCash PostMesa endpoint at
 * EnderecoServicoMemoCash; the call returns as soon as the upload starts.
 */
using Newtonsoft.Json;
using QuateRel.Models;
using System.Collections.Generic;
using System.Net;

namespace QuateRel.Services
{
    public class MemoCashService
    {
        public static void PostMesaAsync(List<ChaveValorDado> ficha)
        {
            var fichaStr = JsonConvert.SerializeObject(ficha);

            var client = new WebClient();
            client.UploadStringCompleted += Client_UploadStringCompleted;

            // Headers must be set before UploadStringAsync begins the request, which uses POST by
            // default.
            client.Headers["Content-Type"] = "application/json";
            client.Headers["Accept"] = "application/json";

            client.UploadStringAsync(new System.Uri(Helpers.Util.EnderecoServicoMemoCash + "/api/MemoCash/PostMesa"), fichaStr);
        }

        static void Client_UploadStringCompleted(object sender, UploadStringCompletedEventArgs e)
        {

        }


    }
}
