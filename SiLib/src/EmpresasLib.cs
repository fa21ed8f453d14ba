/*
 * Builds queries over Empresas, with the related Pessoa, PessoaFisica and PessoaJuridica records
 * loaded eagerly and sorted by the person's name. It also turns a company's stored local
 * connection string into a complete one. The queries are returned unexecuted, so they run against
 * the caller's context when enumerated.
 */
using DraleRio.Models;
using System.Linq;
using SiLibUtil.Helpers;

namespace SiLib
{
    public class EmpresasLib
    {
        public static IQueryable<Empresas> GetEmpresas(DadosEntities ObjectContext)
        {
            return ObjectContext.Empresas.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").OrderBy(it=>it.Pessoa.nome);
        }

        public static IQueryable<Empresas> GetEmpresasById(int id, DadosEntities ObjectContext)
        {
            return ObjectContext.Empresas.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica").Where(it => it.idEmpresa == id).OrderBy(it => it.Pessoa.nome);
        }

        public static string ObtemStringConexaoEmpresa(int idEmpresa, DadosEntities ObjectContext)
        {
            // Returns null when no company has this id or its stringConexaoLocal is null or empty;
            // only a non-empty value is passed to GerenciaStringConexao.
            var emp = ObjectContext.Empresas.Where(it => it.idEmpresa == idEmpresa).FirstOrDefault();
            if (emp != null && !string.IsNullOrEmpty(emp.stringConexaoLocal))
            {
                return GerenciaStringConexao.GetCompleteConnectionStringByString(emp.stringConexaoLocal);
            }
            else return null;
        }
    }
}
