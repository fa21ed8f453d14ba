/*
 * Holds process-wide settings as static properties shared by every caller; Autenticado starts true
 * while the others start at their type defaults.
 */
namespace DadosLib.Helpers
{
    public class UtilConfig
    {
        public static bool Autenticado { get; set; } = true;
        public static bool Carregado { get; set; }
        public static string EnderecoServico { get; set; }
        //Paginação Tabela
        public static int TamanhoPagina { get; set; }
        public static int idUsuario { get; set; }
        public static string usuario { get; set; }

    }

}
