/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace SiComponentes.Controls.SAT
{
    public class MyConversor
    {
        public MyConversor()
        {
        }
    }
}
