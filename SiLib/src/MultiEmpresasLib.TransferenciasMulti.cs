/*
 * Looks up transfers, with their ItensTransferencia loaded, for each value extracted from a list
 * string. Each value is matched against the local context first, and only when nothing matches
 * there are the EmpresaSinc connections tried, each through a new context. The first hit per value
 * is added, so values found nowhere add nothing and repeated values add repeated entries.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DraleRio.Models;
using SiLibUtil.Helpers;

namespace SiLib
{
    public partial class MultiEmpresasLib
    {
        public static System.Collections.Generic.List<Transferencias> GetTransferenciasMultiById(string listaIds, DadosEntities ObjectContext)
        {
            var retorno = new System.Collections.Generic.List<Transferencias>();
            var encontrados = Util.ExtraiValoresString(listaIds);
            IQueryable<Transferencias> transferenciasQuery;
            if (encontrados.Any())
                foreach (var id in encontrados)
                {
                    var idInt = 0;
                    // If the value is not numeric, TryParse leaves idInt at 0, so the filter then
                    // compares idTransferencias with 0 as well as matching idu against the raw
                    // text.
                    int.TryParse(id, out idInt);
                    transferenciasQuery =
                        ObjectContext.Transferencias.Include("ItensTransferencia")
                            .Where(it => it.idTransferencias == idInt || it.idu == id);
                    if (!transferenciasQuery.Any())
                    {
                        var empresaSinc = ObjectContext.EmpresaSinc;
                        if (empresaSinc.Any())
                        {
                            // Connections are tried in EmpresaSinc order, and the loop stops at
                            // the first one holding a match.
                            foreach (var sinc in empresaSinc)
                            {
                                // An entry without a connection string aborts the whole call with
                                // ValidationException, even if later entries would have matched.
                                if (String.IsNullOrEmpty(sinc.stringConexao))
                                    throw new ValidationException("Impossível executar análise." + sinc.descricao +
                                                                  "\nVerificar conexões de Empresa Sinc\n");
                                else
                                {
                                    var newContext = new DadosEntities();
                                    // Setting the connection string before the query runs sends
                                    // this lookup to that entry's database instead of the default
                                    // one.
                                    newContext.Connection.ConnectionString = sinc.stringConexao;
                                    transferenciasQuery =
                                        newContext.Transferencias.Include("ItensTransferencia")
                                            .Where(it => it.idTransferencias == idInt || it.idu == id);
                                    if (transferenciasQuery.Any())
                                    {
                                        retorno.Add(transferenciasQuery.FirstOrDefault());
                                        break;
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        retorno.Add(transferenciasQuery.FirstOrDefault());
                    }
                }

            return retorno;
        }
    }
}
