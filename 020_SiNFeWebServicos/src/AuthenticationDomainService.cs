using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace SiNFe.Web.Servicos
{
    /// <summary>
    /// EnableClientAccess exposes this service to the client; all sign-in, sign-out and profile
    /// loading come from AuthenticationBase, which returns the User type below.
    /// </summary>
    [EnableClientAccess()]
    public class AuthenticationDomainService : AuthenticationBase<User>
    {
    }
}
