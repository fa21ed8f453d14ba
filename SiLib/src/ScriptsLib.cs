using System.Configuration;
using System.IO;

namespace SiLib
{
    public partial class ScriptsLib
    {
        /// <summary>
        /// Empty public constructor so the script holder can be created without arguments.
        /// </summary>
        public ScriptsLib()
        {

        }

        /// <summary>
        /// Script SQL que preenche a tabela CEST (cest, ncm, descricao): lido do arquivo configurado em
        /// tabelaCEST, como a tabela do IBPT em tabelaIBPT.
        /// </summary>
        public static string GetScriptCEST()
        {
            return File.ReadAllText(ConfigurationManager.AppSettings["tabelaCEST"]);
        }
    }
}
