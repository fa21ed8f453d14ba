// Substituto de System.Windows.Browser do Silverlight 5: HttpUtility codifica HTML.
using System.Net;

namespace System.Windows.Browser
{
    public static class HttpUtility
    {
        public static string HtmlEncode(string html)
        {
            return WebUtility.HtmlEncode(html);
        }
    }
}
