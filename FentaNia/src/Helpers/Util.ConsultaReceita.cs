/*
 * Looks up a company by CNPJ on the ReceitaWS public service and returns the deserialized record,
 * or shows the error to the user and returns null.
 */
using Newtonsoft.Json;
using FentaNia.ReceitaWSModels;
using System;
using System.Net.Http;
using System.Windows;
using Exception = System.Exception;

namespace FentaNia.Helpers
{
    public static partial class Util
    {
        public static async System.Threading.Tasks.Task<ReceitaWSDado> ConsultarReceitaEmpresa(string cnpj)
        {
            try
            {
                var client = new HttpClient();
                client.BaseAddress = new Uri("https://www.receitaws.com.br/v1/");
                // The cnpj string is put into the request path as given, with no formatting or
                // check.
                var response = await client.GetAsync("cnpj/" + cnpj);
                if (response.IsSuccessStatusCode)
                {
                    var dataObjString = await response.Content.ReadAsStringAsync();
                    if (!string.IsNullOrEmpty(dataObjString))
                    {
                        var dt = JsonConvert.DeserializeObject<ReceitaWSDado>(dataObjString);
                        // A reply that parses but has no cnpj value counts as a failed lookup and
                        // goes to the catch below.
                        if (string.IsNullOrEmpty(dt.cnpj))
                            throw new Exception("CNPJ inválido");

                        return dt;
                    }
                    else throw new Exception("Dificuldade ao consultar CNPJ");
                }
                else throw new Exception("Dificuldade ao consultar CNPJ");
            }
            catch (Exception ex)
            {
                // Network errors and the messages thrown above all end here, so callers must check
                // for a null result.
                MessageBox.Show(ex.Message);
                return null;
            }
        }
    }
}
