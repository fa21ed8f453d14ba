/*
 * Declares a support lookup that takes the data context and returns null.
 */
using System.Net.Http;
using System.Collections.Generic;
using DraleRio.Models;

namespace SiLib
{
    public class ClienteApoioLib
    {

        public static List<Suporte> GetSuporte(DadosEntities ObjectContext)
        {
            return null;
        }

    }
}
