/*
 * Server side of the forms authentication used by the SiAdm client. GetAuthenticatedUser takes the
 * membership user that the base class resolves, then copies onto it the employee, password-policy
 * and module fields of the Usuario record with the same name. Those fields reach the client
 * through the User type below.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Web.Configuration;
using System.Web.Security;
using System.Security.Principal;
using DraleRio.MyModels;
using SiLib;


namespace SiAdm.Web.Servicos
{
    /// <summary>
    /// Exposes the service to the Silverlight client through WCF RIA Services.
    /// </summary>
    [EnableClientAccess()]
    public class AuthenticationDomainService : AuthenticationBase<User>
    {
        // Os campos do usuário ficam no comentário do membership (FuncionariosLib.InsertUsuarios): lidos de lá.
        protected override User GetAuthenticatedUser(IPrincipal principal)
        {
            // The base class resolves the signed-in membership user from the principal. The extra
            // fields are then copied from the Usuario found by that user's name.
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

    /// <summary>
    /// Each property added here travels to the client, where FazLogin copies it from
    /// WebContext.Current.User.
    /// </summary>
    public class User : UserBase
    {
        public int idFuncionario { get; set; }

        public int tamanhoPaginas { get; set; }

        public string senhaHash { get; set; }

        public bool obrigaMudaSenha { get; set; }

        public int tempoExpiraSenha { get; set; }

        public DateTime ultimaMudancaSenha { get; set; }

        public string ModuloSiApoio { get; set; }
        public string ModuloSiPDV { get; set; }
        public string ModuloSiADM { get; set; }
        public string ModuloSiNFe { get; set; }
        public string ModuloGenerico { get; set; }
    }
}
