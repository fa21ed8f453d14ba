/*
 * Plain record giving a return action's name for one language id.
 */
namespace Importador.MyOC
{
    public class oc_return_action
    {
        public int return_action_id { get; set; }
        public int language_id { get; set; }
        public string name { get; set; }
    }
}
