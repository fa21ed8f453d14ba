namespace QuateRel.Helpers
{
    public class Util
    {
    }
}
