/*
 * Describes one menu entry; UtilMenu fills only titulo and tipoObjeto, leaving id, tituloReduzido
 * and descricao unset.
 */
namespace DadosLib.MyModels
{
    public class MenuDado
    {
        public MenuDado()
        {
        }
        public int id { get; set; }
        public string titulo { get; set; } 
        public string tituloReduzido { get; set; }
        public string tipoObjeto { get; set; } 
        public string descricao { get; set; }
    }
}
