/*
 * Plain record of a user group id, its name and a permission string.
 */
namespace Importador.MyOC
{
    public class oc_user_group
    {
        public int user_group_id { get; set; }
        public string name { get; set; }
        public string permission { get; set; }
    }
}
