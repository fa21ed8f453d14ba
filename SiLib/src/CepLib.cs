/*
 * Looks up an address by postal code through an HTTP service and returns it as a one-item list.
 * The code is cut down to digits and sent as a query string. The JSON reply is mapped onto Cep,
 * and the municipality code is then filled in from the Municipios table by city name and state.
 * Empty input, a non-success status and any exception each return a list holding a single Cep
 * whose Resposta is 0.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using DraleRio.MyModels;
using Newtonsoft.Json;

namespace SiLib
{
    public class CepLib
    {
        public static List<DraleRio.MyModels.Cep> GetCep(string cep)
        {
            DraleRio.MyModels.Cep cepInfo = null;
            try
            {
                string numeros = "";
                if (cep == null || cep == "")
                {
                    return (new List<DraleRio.MyModels.Cep> { new DraleRio.MyModels.Cep { Resposta = 0 } });
                }
                // Keeps digits only: int.Parse throws on any other character and the empty catch
                // drops it, so "12.345-678" becomes "12345678".
                foreach (char ch in cep)
                {
                    try
                    {
                        numeros += int.Parse(ch.ToString()).ToString();
                    }
                    catch
                    {
                    }
                }
                cep = numeros;
                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri("http://cep.example"); // Server
                    // Waits on .Result, so the caller blocks until the reply arrives.
                    HttpResponseMessage res = client.GetAsync("api/cep/getcep?cep=" + cep.Replace("-", "").Trim()).Result;
                    if (res.IsSuccessStatusCode)
                    {
                        var result = res.Content.ReadAsStringAsync().Result;
                        cepInfo = JsonConvert.DeserializeObject<DraleRio.MyModels.Cep>(result);
                        // If the JSON deserializes to null, this line throws and the outer catch
                        // returns the Resposta 0 list.
                        cepInfo.Estado = cepInfo.Uf;
                        cepInfo.Resposta = cepInfo.Resultado;
                        DadosEntities ObjectContext = new DadosEntities();
                        if (!string.IsNullOrEmpty(cepInfo.Cidade))
                        {
                            Municipios mResp = ObjectContext.Municipios.FirstOrDefault(it => it.nome == cepInfo.Cidade && it.codigoUF == cepInfo.Uf);
                            if (mResp != null)
                            {
                                cepInfo.CodigoMunicipio = mResp.codigoMunicipio;
                            }
                        }
                    }
                    else
                    {
                        return (new List<DraleRio.MyModels.Cep> { new DraleRio.MyModels.Cep { Resposta = 0 } });
                    }
                }
            }
            catch
            {
                return (new List<DraleRio.MyModels.Cep> { new DraleRio.MyModels.Cep { Resposta = 0 } });
            }
            return (new List<DraleRio.MyModels.Cep> { cepInfo });
        }
    }
}
