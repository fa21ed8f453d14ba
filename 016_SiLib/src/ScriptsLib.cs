using Si.DAL;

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
    }
}
