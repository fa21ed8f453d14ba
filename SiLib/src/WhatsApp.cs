/*
 * Posts a text for one phone number to an HTTP service, as JSON with numero and mensagem, at
 * api/mensagem/ relative to the given base address. The constructor fixes the number, the text and
 * the address. Send waits for the reply and reports any error as text. SendThread starts the same
 * request and returns without waiting.
 */
using System;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace SiLib
{
    public class WhatsApp
    {
        private string numero;
        private string endereco;
        private string mensagem;

        /// <summary>
        /// endereco must be an absolute URI, since both senders pass it to new Uri. The relative
        /// path api/mensagem/ is resolved against it, so a base without a trailing slash loses its
        /// last segment.
        /// </summary>
        public WhatsApp(string numero, string mensagem,string endereco)
        {
            this.numero = numero;
            this.mensagem = mensagem;
            this.endereco = endereco;
        }

        /// <summary>
        /// Returns "" or an error text. The request is waited for, so failures while sending
        /// and error status codes from the server are returned as the error text.
        /// </summary>
        public string Send()
        {
            var httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(endereco);
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // The anonymous object's property names become the JSON keys, giving
            // {"numero":"...","mensagem":"..."}.
            string values = JsonConvert.SerializeObject(new { numero = numero, mensagem = mensagem });
            var content = new StringContent(values, Encoding.UTF8, "application/json");
            try
            {
                var response = httpClient.PostAsync("api/mensagem/", content).GetAwaiter().GetResult();
                response.EnsureSuccessStatusCode();
            }
            catch (Exception ex)
            {
                return "Dificuldade ao Enviar WhatsApp\n\nERRO: " + ex.Message;
            }
            return "";
        }

        /// <summary>
        /// Returns right after starting the post. The returned task is not kept, so its result is
        /// never seen, and the catch only covers exceptions raised before the task is returned.
        /// </summary>
        public void SendThread()
        {
            var httpClient = new HttpClient();
            httpClient.BaseAddress = new Uri(endereco);
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            string values = JsonConvert.SerializeObject(new { numero = numero, mensagem = mensagem });
            var content = new StringContent(values, Encoding.UTF8, "application/json");
            try
            {
                httpClient.PostAsync("api/mensagem/", content);
            }
            catch (Exception)
            {       
            }
        }


    }
}
