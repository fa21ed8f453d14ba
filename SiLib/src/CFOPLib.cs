/*
 * Searches CFOP rows whose code, description or name contains the given text and returns the
 * query, not yet run, ordered by code.
 */
using System.Net.Http;
using System;
using System.Collections.Generic; using System.Linq;
using System.Net.Http.Headers;
using DraleRio.Models;


namespace SiLib
{
    public class CFOPLib
    {
        public static IQueryable<DraleRio.Models.CFOP> GetCFOPByValor(string valor, DadosEntities ObjectContext)
        {
            return ObjectContext.CFOP.Where(it => it.codigoCFOP.Contains(valor) || it.descricao.Contains(valor) || it.nome.Contains(valor)).OrderBy(it=>it.codigoCFOP);;
        }
    }
}
