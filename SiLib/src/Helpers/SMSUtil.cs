/*
 * Sends a thank-you SMS after a sale through an HTTP JSON API and records the result as an
 * EmaisEnviados row. The first WhatsAppUser row, when present, supplies the token, message text
 * and a reference id. The sale's idu is appended as a query-string suffix. The request blocks on
 * Result. Only a successful response with a non-empty body is parsed into ErroSMSDado and logged
 * through RegistrarEnvio.
 */
using Newtonsoft.Json;
using DraleRio.Models;
using SiLibUtil.Helpers;
using System;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace SiLib.Helpers
{
    public class SMSUtil
    {
        /// <summary>
        /// Used as the Access-Token header when no stored tokenSMS exists.
        /// </summary>
        private const string token = "YOUR_SMS_ACCESS_TOKEN";

        public static void EnviarSMSVenda(string ddd, string tel, string iduVenda, DadosEntities ObjectContext)
        {

            // The expression parses as (ddd + tel) ?? "", and string concatenation never yields
            // null, so a null part simply adds nothing.
            var telFinal = Util.ExtraiNumeros(ddd + tel ?? "");
            var disparoEspecial = ObjectContext.WhatsAppUser.FirstOrDefault();

            // A new HttpClient with its own headers is created for each call.
            HttpClient client = new HttpClient();
            client.BaseAddress = new Uri("https://api.totalvoice.com.br");

            // When a WhatsAppUser row exists, the stored token and message override the
            // defaults.
            if (!string.IsNullOrEmpty(disparoEspecial?.tokenSMS))
            {
                client.DefaultRequestHeaders.Add("Access-Token", disparoEspecial.tokenSMS);
            }
            else
            {
                client.DefaultRequestHeaders.Add("Access-Token", token);
            }


            string msg = "";

            if (!string.IsNullOrEmpty(disparoEspecial?.msgSMS))
            {
                msg = disparoEspecial.msgSMS;
            }
            else
            {
                msg = "Obrigado por efetuar a compra!";
            }
            // With no WhatsAppUser row, ?. yields null and the suffix becomes "?id=" with nothing
            // after it.
            msg += "?id=" + disparoEspecial?.refEmpSMS;
            msg += "&idu=" + iduVenda;

            var dado = new SMSDado() { numero_destino = telFinal, mensagem = msg, multi_sms = false, resposta_usuario = false };

            string accept = "sms";

            string json = JsonConvert.SerializeObject(dado);

            var content = new StringContent(json, Encoding.UTF8, "application/json");

            // The relative path "sms" is resolved against the base address, and Result blocks
            // until the POST completes.
            HttpResponseMessage response = client.PostAsync(accept, content).Result;


            // Failed HTTP responses and empty bodies are not recorded.
            if (response.IsSuccessStatusCode)
            {
                var myContent = response.Content.ReadAsStringAsync().Result;
                if (!string.IsNullOrEmpty(myContent))
                {
                    var confirm = JsonConvert.DeserializeObject<ErroSMSDado>(myContent);

                    string idErro = "";
                    // dados may be absent from the response, in which case the id part of the
                    // description stays empty.
                    if (confirm.dados != null)
                    {
                        idErro = confirm.dados.id.ToString();
                    }
                    string retornoErr = $"{confirm.status.ToString()}: {confirm.motivo}";
                    RegistrarEnvio("SMS VENDA", msg, telFinal, $"{idErro}\n\n{retornoErr}", confirm.sucesso);
                }
            }

        }

        /// <summary>
        /// Logs the SMS through its own context and swallows any exception, so a logging failure
        /// never reaches the caller.
        /// </summary>
        private static void RegistrarEnvio(string assunto, string mensagem, string numero, string descricao, bool ok)
        {
            try
            {
                var objectEmails = new DadosEntities();
                var email = new EmaisEnviados { descricao = descricao, assunto = assunto, comAnexo = false, de = "SISTEMA - TotalVoice", para = numero, mensagem = mensagem, ok = true, dataEnvio = DateTime.Now };
                // The ok value passed in replaces the true set in the initializer.
                email.ok = ok;
                objectEmails.EmaisEnviados.AddObject(email);
                objectEmails.SaveChanges();
            }
            catch
            {

            }
        }
    }
}
