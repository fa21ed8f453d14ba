/*
 * Gives RIA Services clients a postal-code lookup that comes from a library, not from the entity
 * context.
 */
namespace ZenviRix.Services
{
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using DraleRio.Models;
    using DraleRio.MyModels;
    using SiLib;

    // Application logic is implemented using the DadosEntities context.
    [EnableClientAccess()]
    public class CepService : LinqToEntitiesDomainService<DadosEntities>
    {
        public List<Cep> GetCep(string cep)
        {
            // Passes the argument through unchanged and returns the library's list as is.
            return CepLib.GetCep(cep);
        }
    }
}
