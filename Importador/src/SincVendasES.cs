/*
 * SincVendasES declares only an empty public constructor and no other members.
 */
using DraleRio.Models;
using System.Data.Objects.SqlClient;
using System.Data.Objects;
using DraleRio;
namespace Importador
{
    public class SincVendasES
    {
        public SincVendasES()
        { 

        }
    }
}
