/*
 * Supplies two fixed pick lists of ListaDado, a type from the DraleRio.MyModels namespace, through
 * static methods that need no instance.
 */
using DraleRio.MyModels;
using System.Collections.Generic;

namespace FentaNia.MyModels
{
    public class MDFeModel
    {
        /// <summary>
        /// Builds a new list on every call, so a caller can change it without affecting other
        /// callers. Each Id matches the two-digit prefix of its Descricao, e.g. Id 4 gives "04 -
        /// VAN"; Ids run from 1 to 6.
        /// </summary>
        public static List<ListaDado> GetListaTpRod()
        {
            List<ListaDado> lista = new List<ListaDado>();
            lista.Add(new ListaDado { Id = 1, Descricao = "01 - Truck" });
            lista.Add(new ListaDado { Id = 2, Descricao = "02 - Toco" });
            lista.Add(new ListaDado { Id = 3, Descricao = "03 - Cavalo Mecânico" });
            lista.Add(new ListaDado { Id = 4, Descricao = "04 - VAN" });
            lista.Add(new ListaDado { Id = 5, Descricao = "05 - Utilitário" });
            lista.Add(new ListaDado { Id = 6, Descricao = "06 - Outros" });
            return lista;
        }
        /// <summary>
        /// Same pattern, but Ids run from 0 to 5, with Id 0 holding the "00" entry.
        /// </summary>
        public static List<ListaDado> GetListaTpCar()
        {
            List<ListaDado> lista = new List<ListaDado>();
            lista.Add(new ListaDado { Id = 0, Descricao = "00 - não aplicável" });
            lista.Add(new ListaDado { Id = 1, Descricao = "01 - Aberta" });
            lista.Add(new ListaDado { Id = 2, Descricao = "02 - Fechada/Baú" });
            lista.Add(new ListaDado { Id = 3, Descricao = "03 - Granelera" });
            lista.Add(new ListaDado { Id = 4, Descricao = "04 - Porta Container" });
            lista.Add(new ListaDado { Id = 5, Descricao = "05 - Sider " });
            return lista;
        }
    }
}
