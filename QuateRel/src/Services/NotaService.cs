/*
 * Sends note XML for validation to the service at EnderecoServicoNotas: Validar wraps the text in
 * a ValidarDado, serializes it with Newtonsoft.Json and starts a non-blocking WebClient upload
 * whose outcome goes to Client_UploadStringCompleted.
 */
using Newtonsoft.Json;
using QuateRel.NotaModels;
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace QuateRel.Services
{
    public class NotaService
    {
        public async static Task<string> Validar(string xmlNota)
        {
            try
            {
                var validarDado = new ValidarDado { xmlNota = xmlNota };

                var jsonRequestObject = JsonConvert.SerializeObject(validarDado);
                var httpContent = new StringContent(jsonRequestObject, Encoding.UTF8, "application/json");

                var client = new WebClient();
                client.UploadStringCompleted += Client_UploadStringCompleted;
                // The request may still be in flight when the method returns; transfer errors
                // arrive in the completed event's Error, not in this catch.
                client.UploadStringAsync(new Uri(Helpers.Util.EnderecoServicoNotas + "/api/Nota/Validar/"), "post", jsonRequestObject);

                // The returned string is always empty; any reply reaches only the completion
                // handler.
                return "";
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace of errors raised while building or
                // starting the request.
                throw; //rethrow
            }
        }

        private static void WebClient_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            
        }

        private static void Teste(Task<HttpResponseMessage> obj)
        {
            
        }

        static void Client_UploadStringCompleted(object sender, UploadStringCompletedEventArgs e)
        {

        }
    }
}
