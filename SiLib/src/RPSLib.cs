/*
 * Finds RPS records that clash on series, number and issuer, and works out the next RPS number.
 * GetProximoNumeroRPSServico puts the result of GetProximoNumeroRPS into a one-item list.
 */
using System.Collections.Generic;
using System.Linq;

using DraleRio.MyModels;
using DraleRio.Models;


namespace SiLib {
    public class RPSLib
    {

        

        /// <summary>
        /// Returns RPS rows with TransmiteRPS loaded. An empty result means no other record uses
        /// that series, number and issuer. When idNota is positive, the row with that id is left
        /// out, so a record does not clash with itself.
        /// </summary>
        public static IQueryable<RPS> GetRPSUnica(int serie, int numero,int idEmitente, int idNota, DadosEntities ObjectContext)
        {
            if (idNota > 0)
                return from it in ObjectContext.RPS.Include("TransmiteRPS")
                       where it.serie == serie && it.numero == numero && it.idPessoaEmitente == idEmitente
                       && it.idRPS != idNota
                       select it;
            else
                return from it in ObjectContext.RPS.Include("TransmiteRPS")
                       where it.serie == serie && it.numero == numero && it.idPessoaEmitente == idEmitente                    
                       select it;
        }

        public static List<ListaDado> GetProximoNumeroRPSServico(int serie, int idEmitente, DadosEntities ObjectContext)
        {

            ListaDado ld = new ListaDado();
            ld.Id = 1;
            ld.Valor = GetProximoNumeroRPS(serie, idEmitente, ObjectContext);
            List<ListaDado> lista = new List<ListaDado>();
            lista.Add(ld);
            return lista;
        
        }

        public static int GetProximoNumeroRPS(int serie, int idEmitente, DadosEntities ObjectContext) {
            int retorno = 0;
           
            try
            {
                // Null numbers count as 0, so numbers 3, 7 and null give 7 and the method returns
                // 8. Any failure is swallowed and leaves retorno at 0, so the result is 1. This
                // includes Max over no rows, which throws for a non-nullable result.
                retorno = (from it in ObjectContext.RPS
                   where it.serie == serie && it.idPessoaEmitente == idEmitente

                   select it.numero ?? 0).Max();
            }
            catch { }

            retorno = retorno + 1;
            return retorno;
        
        }
    }
}
