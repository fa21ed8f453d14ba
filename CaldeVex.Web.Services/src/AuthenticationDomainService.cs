using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;
using DraleRio.MyModels;
using SiLib;

namespace CaldeVex.Web.Services {
    
    /// <summary>
    /// Without this attribute WCF RIA Services generates no client proxy, so the client could not
    /// call the login, logout and load-user operations that AuthenticationBase supplies.
    /// </summary>
    [EnableClientAccess()]
    public class AuthenticationDomainService : AuthenticationBase<User> {
        // Os campos do usuário ficam no comentário do membership (FuncionariosLib.InsertUsuarios): lidos de lá.
        protected override User GetAuthenticatedUser(IPrincipal principal)
        {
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
    /// Represents the currently authenticated user. It is a best practice
    /// to keep all user specific information in this class. The user
    /// can then be accessed anywhere via WebContext.Current.User and will be 
    /// populated cross-tier. Additional user specific data, whether it be name,
    /// settings, etc. should be added as properties on this class.
    /// </summary>
    public class User : UserBase
    {
        /// <summary>
        /// Every public property from here down travels to the client with the user, so adding,
        /// renaming or removing one changes the client's generated User type.
        /// </summary>
        public int idFuncionario { get; set; }

        public int tamanhoPaginas { get; set; }

        public string senhaHash { get; set; }

        public bool obrigaMudaSenha { get; set; }

        public int tempoExpiraSenha { get; set; }

        public System.DateTime ultimaMudancaSenha { get; set; }

        public string ModuloSiApoio { get; set; }

        public string ModuloSiPDV { get; set; }

        public string ModuloSiADM { get; set; }

        public string ModuloSiNFe { get; set; }

        public string ModuloGenerico { get; set; }

    }
}
