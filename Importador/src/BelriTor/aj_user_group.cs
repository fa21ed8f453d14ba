/*
 * User group row whose permission is kept as one unparsed string.
 */
namespace Importador.BelriTor
{
    public class aj_user_group
    {
        public int user_group_id { get; set; }
        public string name { get; set; }
        public string permission { get; set; }
    }
}
