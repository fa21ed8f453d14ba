/*
 * Answers every request with a fixed plain-text body; IsReusable is false, so ASP.NET does not
 * reuse an instance across requests.
 */
using System.Web;
using BoletoNet;

namespace SiAdm.Web
{
    public class ImagemCodigoBarra : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/plain";
            context.Response.Write("Hello World");
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
