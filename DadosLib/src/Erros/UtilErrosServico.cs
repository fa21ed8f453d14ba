/*
 * Turns exceptions from OData client calls into text for the user and keeps no state between
 * calls. For queries, it returns an ErroServicoDado whose code is the HTTP status when the base
 * exception is a DataServiceClientException, with a fixed detail for 401 and 500. A 500 whose
 * inner message is JSON naming an expired licence becomes code -100. For submits, it returns a
 * message string, taking the server's innererror message from a JSON inner-exception body when the
 * exception carries the generic processing-error text.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Net.Http;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.Foundation;
using Newtonsoft.Json;
using Microsoft.OData.Client;
using DadosLib.MyModels;
namespace DadosLib.Erros
{
    public class UtilErrosServico
    {
        public static ErroServicoDado TratarErroODataQuery(Exception ex, string titulo, string mensagem)
        {
            // Stays -1 when the exception is not a query exception wrapping a
            // DataServiceClientException, so callers see no HTTP status then.
            int nErr = -1;
            string cMensagem = "";
            Exception ex_base = null;
            if (ex is DataServiceQueryException)
            {
                DataServiceQueryException ex_c = ex as DataServiceQueryException;
                Exception ex_b = ex_c.GetBaseException();
                if (ex_b != null && ex_b is DataServiceClientException)
                {
                    DataServiceClientException ex_d = ex_b as DataServiceClientException;
                    ex_base = ex_d;
                    // Any status other than 401 or 500 keeps an empty detail, so the message ends
                    // with a bare newline.
                    nErr = ex_d.StatusCode;
                    if (ex_d.StatusCode==401)
                        cMensagem = "Ação não autorizada.";
                    else if (ex_d.StatusCode==500)
                    {
                        cMensagem = "Erro não previsto.";
                        if (ex.InnerException != null)
                        {
                            try
                            {
                            string m = ex.InnerException.Message;
                            // The inner message is expected to be JSON; a body that does not parse
                            // keeps the generic detail.
                            dynamic a = JsonConvert.DeserializeObject(m);
                            if (a["InnerException"] != null && a["InnerException"]["ExceptionMessage"]!=null)
                            {
                                string message = a["InnerException"]["ExceptionMessage"].ToString();
                                // Only the server text is lowercased, so "Licença Expirada" also
                                // matches and yields code -100.
                                if (message.ToLower()=="licença expirada")
                                {
                                    nErr = -100;
                                    cMensagem = "Licença vencida";
                                }
                            }
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }
            // The caller's mensagem always comes first, joined to the detail by a newline, and the
            // original exception is kept.
            return new ErroServicoDado()
            {
                codigoErro = nErr,
                mensagem = mensagem + "\n" + cMensagem,
                titulo = titulo,
                ex = ex
            };
        }
        public static string TratarErroODataSubmit(Exception ex)
        {
            string msg = "Dificuldade ao salvar dados";
            // Matches this exact English text; any other wording falls to the last branch.
            if (ex.Message == "An error occurred while processing this request.")
            {
                if (ex.InnerException != null)
                {
                    try
                    {
                    string m = ex.InnerException.Message;
                    dynamic a = JsonConvert.DeserializeObject(m);
                    if (a["error"] != null)
                    {
                        dynamic error = a["error"];
                        if(error["innererror"] != null)
                        {
                            dynamic innererror = error["innererror"];
                            if(innererror["message"] !=null)
                            {
                                // The server message follows a newline; a missing key at any level
                                // or a non-JSON body keeps the default text.
                                msg = "Dificuldade ao salvar dados\n" + error["innererror"]["message"].ToString();
                            }
                        }
                    }
                    }
                    catch (Exception) { }

                }
            }
            else if(ex.Message=="NotFound")
            {
                // Only a message of exactly NotFound is reported as a connection problem.
                msg = "Dificuldade ao se conectar com servidor";
            }
            else
            {
                msg = ex.Message;
            }

            return msg;
        }
    }
}
