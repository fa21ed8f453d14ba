using System.Configuration;
using System.Data.EntityClient;

namespace SiLib
{
    public static class GerenciaStringConexao
    {
        /// <summary>
        /// A empresa guarda só a conexão do banco (servidor, banco, usuário); o modelo (metadata e provider) vem
        /// da conexão DadosEntities do arquivo de configuração.
        /// </summary>
        public static string GetCompleteConnectionStringByString(string stringConexao)
        {
            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder(ConfigurationManager.ConnectionStrings["DadosEntities"].ConnectionString);
            builder.ProviderConnectionString = stringConexao;
            return builder.ConnectionString;
        }
    }
}
