// Substituto de System.Windows.Browser do Silverlight 5: HttpUtility codifica e decodifica HTML e URL; HtmlPage
// representa a página hospedeira, que aqui não existe (Window.Navigate só guarda o endereço pedido).
using System.Net;

namespace System.Windows.Browser
{
    public static class HttpUtility
    {
        public static string HtmlEncode(string html)
        {
            return WebUtility.HtmlEncode(html);
        }

        public static string HtmlDecode(string html)
        {
            return WebUtility.HtmlDecode(html);
        }

        public static string UrlEncode(string url)
        {
            return WebUtility.UrlEncode(url);
        }
    }
}
