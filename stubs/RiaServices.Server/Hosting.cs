// Substitui os tipos de hospedagem do WCF RIA Services (System.ServiceModel.DomainServices.Hosting): o atributo que
// expõe um DomainService ao cliente e o módulo HTTP que o web.config registra. O transporte WCF (os endereços
// ClientBin/<Namespace-Tipo>.svc) não existe aqui: o módulo acha o serviço pelo nome e responde que ele não está
// disponível neste host.
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;

namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }

    public class DomainServiceHttpModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            context.PostAuthorizeRequest += (sender, e) =>
            {
                HttpContext http = ((HttpApplication)sender).Context;
                string caminho = http.Request.AppRelativeCurrentExecutionFilePath ?? "";
                int fim = caminho.IndexOf(".svc", StringComparison.OrdinalIgnoreCase);
                if (fim < 0)
                    return;

                string nome = caminho.Substring(0, fim);
                nome = nome.Substring(nome.LastIndexOf('/') + 1).Replace('-', '.');
                Type tipo = ObterTipoServico(nome);

                http.Response.StatusCode = tipo == null ? 404 : 503;
                http.Response.ContentType = "text/plain";
                http.Response.Write(tipo == null
                    ? "Serviço " + nome + " não encontrado."
                    : "O transporte WCF do serviço " + tipo.FullName + " não está disponível neste host.");
                http.ApplicationInstance.CompleteRequest();
            };
        }

        public void Dispose()
        {
        }

        public static Type ObterTipoServico(string nomeCompleto)
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .Select(a => a.GetType(nomeCompleto, false))
                .FirstOrDefault(t => t != null && typeof(DomainService).IsAssignableFrom(t)
                    && t.IsDefined(typeof(EnableClientAccessAttribute), false));
        }
    }
}
