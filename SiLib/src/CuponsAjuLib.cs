/*
 * Fetches and redeems discount coupons from two optional remote HTTP services. Their base
 * addresses, credentials and identifiers come from one AcessoCuponsAju row in the database. Each
 * public method picks that row the same way: by id, or the first row when id is zero or negative.
 * It then makes a blocking GET or POST to each service it needs and reads the reply body as text.
 * A successful body containing ErroValidacaoDado or ErrorResponse becomes a ValidationException;
 * any other body is read as the payload. GetCupons merges both services' coupon lists, and the two
 * Concluir methods add up the decimal discounts the services report.
 */
using Newtonsoft.Json;
using DraleRio;
using DraleRio.Models;
using DraleRio.MyModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Text;

namespace SiLib
{
    /// <summary>
    /// Static helpers with no fields; configuration is read fresh from the passed DadosEntities
    /// context on every call, and each request block creates its own HttpClient.
    /// </summary>
    public class CuponsAjuLib
    {        
        /// <summary>
        /// Returns the coupon API's coupons followed by the FidelizaAju entries, each request
        /// capped by take=1000. A service whose address is empty is skipped, so with both addresses
        /// empty the result is an empty list rather than an error. A failure from either service
        /// throws, and no partial list is returned.
        /// </summary>
        public static List<CupomIntegra> GetCupons(int id, DadosEntities contexto)
        {
            List<CupomIntegra> retorno = new List<CupomIntegra>();

            AcessoCuponsAju acesso = null;

            // Zero or negative id means the first configured row, with no ordering, so which row
            // is used is up to the database when several exist.
            if (id <= 0)
            {
                acesso = contexto.AcessoCuponsAju.FirstOrDefault();                
            }
            else
            {
                acesso = contexto.AcessoCuponsAju.FirstOrDefault(it => it.idAcessoCuponsAju == id);
            }
            
            // A missing row stops the call before any request is made.
            if (acesso == null)
            {                
                throw new ValidationException("ACESSO CUPONSAJU NÃO CONFIGURADO");
            }

            // The coupon API is optional; its user and password are required only once its address
            // is set.
            if (!string.IsNullOrEmpty(acesso.enderecoApi))
            {
                if (string.IsNullOrEmpty(acesso.usuario) || string.IsNullOrEmpty(acesso.senha))
                {
                    throw new ValidationException("USUÁRIO OU SENHA DO CUPONSAJU NÃO CONFIGURADO");
                }

                List<CupomIntegra> result = null;

                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(acesso.enderecoApi);
                
                try
                {
                    // .Result blocks until the reply arrives; the credentials travel as
                    // query-string parameters, and at most 1000 coupons are requested.
                    var response = httpClient.GetAsync($"api/integra/getcupons?usuario={acesso.usuario}&senha={acesso.senha}&take=1000").Result;
                    
                    if (response.IsSuccessStatusCode)
                    {
                        var content = response.Content.ReadAsStringAsync().Result;

                        // Service errors arrive with a success status, so the body text decides:
                        // any occurrence of this marker sends the body to the error model instead
                        // of the coupon list.
                        if (content.Contains("ErroValidacaoDado"))
                        {
                            var erroValidacaoDado = JsonConvert.DeserializeObject<ErroValidacaoDado>(content);
                            if (erroValidacaoDado != null)
                            {
                                // Titulo "v" marks a validation failure, and erros becomes the
                                // exception argument; otherwise a carried exception is rethrown by
                                // its message. If neither holds, nothing is thrown and this
                                // service adds no coupons.
                                if (erroValidacaoDado.titulo == "v")
                                {
                                    throw new ValidationException(erroValidacaoDado.erros);
                                }
                                else if (erroValidacaoDado.exception != null)
                                {
                                    throw new ValidationException(erroValidacaoDado.exception.Message, erroValidacaoDado.exception);
                                }
                            }
                        }
                        else if (content.Contains("ErrorResponse"))
                        {
                            var erroReponse = JsonConvert.DeserializeObject<ErrorResponse>(content);
                            if (erroReponse != null)
                            {
                                throw new ValidationException(erroReponse.Message);
                            }
                        }
                        else
                        {
                            // Only here is the body read as the coupon list; its items are
                            // appended to retorno in the order received.
                            result = JsonConvert.DeserializeObject<List<CupomIntegra>>(content);
                            if (result.Any())
                            {
                                foreach (var cupomPre in result)
                                {
                                    retorno.Add(cupomPre);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached only on a non-success status, so this always throws
                        // HttpRequestException, which the catch below turns into a
                        // ValidationException.
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception e)
                {
                    // This also catches the ValidationExceptions raised inside the try. They leave
                    // with the same message, but their inner exception becomes e.InnerException,
                    // which is null for those built from a message alone.
                    throw new ValidationException(e.Message, e.InnerException);
                }
            }

            // The FidelizaAju endpoint is optional too. When its address is set, it needs a
            // non-zero idGlobal instead of a user and password.
            if (!string.IsNullOrEmpty(acesso.enderecoFidelizaAju))
            {
                if (acesso.idGlobal == 0)
                {
                    throw new ValidationException("IDGLOBAL DO FIDELIZAAJU NÃO CONFIGURADO");
                }

                List<CupomIntegra> result = null;

                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(acesso.enderecoFidelizaAju);

                try
                {
                    // Identifies the client by idGlobal and a token in the query string, again
                    // asking for at most 1000 entries; the reply is parsed exactly like the coupon
                    // API's.
                    var response = httpClient.GetAsync($"api/integra/getfideliza?idglobal={acesso.idGlobal}&token=TOKEN_PLACEHOLDER&take=1000").Result;

                    if (response.IsSuccessStatusCode)
                    {
                        var content = response.Content.ReadAsStringAsync().Result;

                        if (content.Contains("ErroValidacaoDado"))
                        {
                            var erroValidacaoDado = JsonConvert.DeserializeObject<ErroValidacaoDado>(content);
                            if (erroValidacaoDado != null)
                            {
                                if (erroValidacaoDado.titulo == "v")
                                {
                                    throw new ValidationException(erroValidacaoDado.erros);
                                }
                                else if (erroValidacaoDado.exception != null)
                                {
                                    throw new ValidationException(erroValidacaoDado.exception.Message, erroValidacaoDado.exception);
                                }
                            }
                        }
                        else if (content.Contains("ErrorResponse"))
                        {
                            var erroReponse = JsonConvert.DeserializeObject<ErrorResponse>(content);
                            if (erroReponse != null)
                            {
                                throw new ValidationException(erroReponse.Message);
                            }
                        }
                        else
                        {
                            result = JsonConvert.DeserializeObject<List<CupomIntegra>>(content);
                            if (result.Any())
                            {
                                foreach (var cupomPre in result)
                                {
                                    retorno.Add(cupomPre);
                                }
                            }
                        }
                    }
                    else
                    {
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception e)
                {
                    throw new ValidationException(e.Message, e.InnerException);
                }
            }            

            // Coupon API entries come first, then FidelizaAju entries; nothing is deduplicated
            // between the two sources.
            return retorno;
        }

        /// <summary>
        /// Redeems the given coupon and fidelity ids and returns the total discount the services
        /// report, as the Valor of a single ListaDado. idsCupons goes to the coupon API and
        /// idsFideliza to FidelizaAju. Either may be empty, but not both. If the fidelity call
        /// fails after the coupon call succeeded, the exception discards the coupon total, and
        /// nothing here undoes the remote redemption.
        /// </summary>
        public static List<ListaDado> ConcluirCupons(int id, string idsCupons, string idsFideliza, DadosEntities contexto)
        {
            AcessoCuponsAju acesso = null;

            if (id <= 0)
            {
                acesso = contexto.AcessoCuponsAju.FirstOrDefault();
            }
            else
            {
                acesso = contexto.AcessoCuponsAju.FirstOrDefault(it => it.idAcessoCuponsAju == id);
            }

            if (acesso == null)
            {
                throw new ValidationException("ACESSO CUPONSAJU NÃO CONFIGURADO");
            }

            // Checked on the raw strings before parsing. Two empty strings throw, but text from
            // which ExtraiValoresInt yields nothing passes, and the method then returns a total of
            // 0 without any request.
            if(string.IsNullOrEmpty(idsCupons) && string.IsNullOrEmpty(idsFideliza))
            {
                throw new ValidationException("Nenhum id de cupom/fideliza foi passado");
            }

            decimal descontoTotal = 0;

            // The parsed ids only decide whether the coupon API is called; the request body below
            // is built from the original string.
            var idsCuponsExtraidos = SiLibUtil.Helpers.Util.ExtraiValoresInt(idsCupons);

            if(idsCuponsExtraidos != null && idsCuponsExtraidos.Any())
            {                
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(acesso.enderecoApi);

                try
                {
                    // Sends idsCupons as a single JSON string value, quotes included, rather than
                    // as an array of the parsed ids.
                    var content = JsonConvert.SerializeObject(idsCupons);

                    var httpContent = new StringContent(content, Encoding.UTF8, "application/json");
                    var response = httpClient.PostAsync($"api/integra/ConcluirVariosCupons?usuario={acesso.usuario}&senha={acesso.senha}", httpContent).Result;                    

                    if (response.IsSuccessStatusCode)
                    {
                        var contentResponse = response.Content.ReadAsStringAsync().Result;

                        if (contentResponse.Contains("ErroValidacaoDado"))
                        {
                            var erroValidacaoDado = JsonConvert.DeserializeObject<ErroValidacaoDado>(contentResponse);
                            if (erroValidacaoDado != null)
                            {
                                if (erroValidacaoDado.titulo == "v")
                                {
                                    throw new ValidationException(erroValidacaoDado.erros);
                                }
                                else if (erroValidacaoDado.exception != null)
                                {
                                    throw new ValidationException(erroValidacaoDado.exception.Message, erroValidacaoDado.exception);
                                }
                            }
                        }
                        else if (contentResponse.Contains("ErrorResponse"))
                        {
                            var erroReponse = JsonConvert.DeserializeObject<ErrorResponse>(contentResponse);
                            if (erroReponse != null)
                            {
                                throw new ValidationException(erroReponse.Message);
                            }
                        }
                        else
                        {
                            // A plain reply is a bare JSON number: the discount granted for the
                            // redeemed coupons.
                            var descontoEmitido = JsonConvert.DeserializeObject<decimal>(contentResponse);
                            
                            descontoTotal += descontoEmitido;
                        }
                    }
                    else
                    {
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception e)
                {
                    throw new ValidationException(e.Message, e.InnerException);
                }
            }

            // Fidelity ids are parsed the same way and redeemed only after the coupon request has
            // finished.
            var idsFidelizaExtraidos = SiLibUtil.Helpers.Util.ExtraiValoresInt(idsFideliza);

            if(idsFidelizaExtraidos != null && idsFidelizaExtraidos.Any())
            {
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(acesso.enderecoFidelizaAju);

                try
                {
                    var content = JsonConvert.SerializeObject(idsFideliza);

                    var httpContent = new StringContent(content, Encoding.UTF8, "application/json");
                    // Uses the same idGlobal and token as the GetCupons fidelity call, without
                    // take; idsFideliza goes in the body as a JSON string.
                    var response = httpClient.PostAsync($"api/integra/ConcluirVariosFideliza?idglobal={acesso.idGlobal}&token=TOKEN_PLACEHOLDER", httpContent).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        var contentResponse = response.Content.ReadAsStringAsync().Result;

                        if (contentResponse.Contains("ErroValidacaoDado"))
                        {
                            var erroValidacaoDado = JsonConvert.DeserializeObject<ErroValidacaoDado>(contentResponse);
                            if (erroValidacaoDado != null)
                            {
                                if (erroValidacaoDado.titulo == "v")
                                {
                                    throw new ValidationException(erroValidacaoDado.erros);
                                }
                                else if (erroValidacaoDado.exception != null)
                                {
                                    throw new ValidationException(erroValidacaoDado.exception.Message, erroValidacaoDado.exception);
                                }
                            }
                        }
                        else if (contentResponse.Contains("ErrorResponse"))
                        {
                            var erroReponse = JsonConvert.DeserializeObject<ErrorResponse>(contentResponse);
                            if (erroReponse != null)
                            {
                                throw new ValidationException(erroReponse.Message);
                            }
                        }
                        else
                        {
                            // This adds to the coupon discount: with coupons worth 10.00 and
                            // loyalty worth 5.00 the result is 15.00. The coupon path above also
                            // uses +=.
                            var descontoEmitido = JsonConvert.DeserializeObject<decimal>(contentResponse);

                            descontoTotal += descontoEmitido;
                        }
                    }
                    else
                    {
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception e)
                {
                    throw new ValidationException(e.Message, e.InnerException);
                }
            }

            // Both discounts end up in one list entry; when no request was made, Valor is 0.
            var retorno = new List<ListaDado>();
            retorno.Add(new ListaDado { Valor = descontoTotal });            

            return retorno;
        }

        /// <summary>
        /// Same redemption as ConcluirCupons, except that descontoUsado is sent to FidelizaAju
        /// together with the fidelity ids. The coupon request and the returned sum are built
        /// identically.
        /// </summary>
        public static List<ListaDado> ConcluirCuponsValor(int id, string idsCupons, string idsFideliza, decimal descontoUsado, DadosEntities contexto)
        {
            AcessoCuponsAju acesso = null;

            if (id <= 0)
            {
                acesso = contexto.AcessoCuponsAju.FirstOrDefault();
            }
            else
            {
                acesso = contexto.AcessoCuponsAju.FirstOrDefault(it => it.idAcessoCuponsAju == id);
            }

            if (acesso == null)
            {
                throw new ValidationException("ACESSO CUPONSAJU NÃO CONFIGURADO");
            }

            if (string.IsNullOrEmpty(idsCupons) && string.IsNullOrEmpty(idsFideliza))
            {
                throw new ValidationException("Nenhum id de cupom/fideliza foi passado");
            }

            decimal descontoTotal = 0;

            var idsCuponsExtraidos = SiLibUtil.Helpers.Util.ExtraiValoresInt(idsCupons);

            if (idsCuponsExtraidos != null && idsCuponsExtraidos.Any())
            {
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(acesso.enderecoApi);

                try
                {
                    var content = JsonConvert.SerializeObject(idsCupons);

                    var httpContent = new StringContent(content, Encoding.UTF8, "application/json");
                    var response = httpClient.PostAsync($"api/integra/ConcluirVariosCupons?usuario={acesso.usuario}&senha={acesso.senha}", httpContent).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        var contentResponse = response.Content.ReadAsStringAsync().Result;

                        if (contentResponse.Contains("ErroValidacaoDado"))
                        {
                            var erroValidacaoDado = JsonConvert.DeserializeObject<ErroValidacaoDado>(contentResponse);
                            if (erroValidacaoDado != null)
                            {
                                if (erroValidacaoDado.titulo == "v")
                                {
                                    throw new ValidationException(erroValidacaoDado.erros);
                                }
                                else if (erroValidacaoDado.exception != null)
                                {
                                    throw new ValidationException(erroValidacaoDado.exception.Message, erroValidacaoDado.exception);
                                }
                            }
                        }
                        else if (contentResponse.Contains("ErrorResponse"))
                        {
                            var erroReponse = JsonConvert.DeserializeObject<ErrorResponse>(contentResponse);
                            if (erroReponse != null)
                            {
                                throw new ValidationException(erroReponse.Message);
                            }
                        }
                        else
                        {
                            var descontoEmitido = JsonConvert.DeserializeObject<decimal>(contentResponse);

                            descontoTotal += descontoEmitido;
                        }
                    }
                    else
                    {
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception e)
                {
                    throw new ValidationException(e.Message, e.InnerException);
                }
            }

            var idsFidelizaExtraidos = SiLibUtil.Helpers.Util.ExtraiValoresInt(idsFideliza);

            if (idsFidelizaExtraidos != null && idsFidelizaExtraidos.Any())
            {
                var httpClient = new HttpClient();
                httpClient.BaseAddress = new Uri(acesso.enderecoFidelizaAju);

                try
                {
                    var content = JsonConvert.SerializeObject(idsFideliza);

                    var httpContent = new StringContent(content, Encoding.UTF8, "application/json");

                    // n2 gives two decimals and group separators under the current culture, e.g.
                    // 1234.5 becomes 1,234.50 with en-US and 1.234,50 with pt-BR, and this text
                    // goes into the query string as it is.
                    var strValorInserido = descontoUsado.ToString("n2");

                    var response = httpClient.PostAsync($"api/integra/ConcluirVariosFideliza?idglobal={acesso.idGlobal}&token=TOKEN_PLACEHOLDER&descontoUsado={strValorInserido}", httpContent).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        var contentResponse = response.Content.ReadAsStringAsync().Result;

                        if (contentResponse.Contains("ErroValidacaoDado"))
                        {
                            var erroValidacaoDado = JsonConvert.DeserializeObject<ErroValidacaoDado>(contentResponse);
                            if (erroValidacaoDado != null)
                            {
                                if (erroValidacaoDado.titulo == "v")
                                {
                                    throw new ValidationException(erroValidacaoDado.erros);
                                }
                                else if (erroValidacaoDado.exception != null)
                                {
                                    throw new ValidationException(erroValidacaoDado.exception.Message, erroValidacaoDado.exception);
                                }
                            }
                        }
                        else if (contentResponse.Contains("ErrorResponse"))
                        {
                            var erroReponse = JsonConvert.DeserializeObject<ErrorResponse>(contentResponse);
                            if (erroReponse != null)
                            {
                                throw new ValidationException(erroReponse.Message);
                            }
                        }
                        else
                        {
                            var descontoEmitido = JsonConvert.DeserializeObject<decimal>(contentResponse);

                            // As in ConcluirCupons, the loyalty result is added to the coupon
                            // total.
                            descontoTotal += descontoEmitido;
                        }
                    }
                    else
                    {
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception e)
                {
                    throw new ValidationException(e.Message, e.InnerException);
                }
            }

            // The returned total is what the services report, not the descontoUsado passed in.
            var retorno = new List<ListaDado>();
            retorno.Add(new ListaDado { Valor = descontoTotal });

            return retorno;
        }
    }
}
