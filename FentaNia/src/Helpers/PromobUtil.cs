/*
 * Declares an empty helper class; it holds no members.
 */
namespace FentaNia.Helpers
{
    public class PromobUtil
    {
    }
}
