/*
 * Extends the RIA Services authentication service so that the signed-in user returned to clients
 * carries application profile data. The base class first builds the user from the principal. A
 * lookup by that user's name then copies the employee id, page size, password-policy fields and
 * module settings onto it.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Security.Principal;
using DraleRio.MyModels;
using SiLib;

namespace SiNFe.Web.Servicos
{
    [EnableClientAccess()]
    public class AuthenticationDomainService : AuthenticationBase<User>
    {
        // Os campos do usuário ficam no comentário do membership (FuncionariosLib.InsertUsuarios): lidos de lá.
        protected override User GetAuthenticatedUser(IPrincipal principal)
        {
            // The base user has to be built first, because its Name is the only key passed to the
            // lookup on the next line.
            User user = base.GetAuthenticatedUser(principal);
            Usuario usuario = FuncionariosLib.ObterUsuariosByName(user.Name);
            user.idFuncionario = usuario.idFuncionario;
            user.tamanhoPaginas = usuario.tamanhoPaginas;
            user.senhaHash = usuario.senhaHash;
            user.obrigaMudaSenha = usuario.obrigaMudaSenha;
            user.tempoExpiraSenha = usuario.tempoExpiraSenha;
            user.ultimaMudancaSenha = usuario.ultimaMudancaSenha;
            user.ModuloSiApoio = usuario.ModuloSiApoio;
            user.ModuloSiPDV = usuario.ModuloSiPDV;
            user.ModuloSiADM = usuario.ModuloSiADM;
            user.ModuloSiNFe = usuario.ModuloSiNFe;
            user.ModuloGenerico = usuario.ModuloGenerico;
            return user;
        }
    }
}
