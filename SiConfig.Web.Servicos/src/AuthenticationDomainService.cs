using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Security.Principal;
using DraleRio.MyModels;
using SiLib;

namespace SiConfig.Web.Servicos
{
    // Adicione métodos de aplicativo para esse serviço de domínio com a classe User.
    [EnableClientAccess()]
    public class AuthenticationDomainService : AuthenticationBase<User>
    {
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

    // Propriedades especificas definidas aqui serão disponibilizados a partir da propriedade
    // WebContext.Current.User no lado do cliente.
    public class User : UserBase
    {
        // Para armazenar o identificador do usuario bd local
        public Int32 idFuncionario { get; set; }
        public Int32 tamanhoPaginas { get; set; }
        /// <summary>
        /// Every public property of this class is sent to the client with the signed-in user, so
        /// anything added here becomes readable there.
        /// </summary>
        public String senhaHash { get; set; }
        public Boolean obrigaMudaSenha { get; set; }
        public Int32 tempoExpiraSenha { get; set; }
        /// <summary>
        /// If never assigned, this holds DateTime.MinValue, so it cannot tell "never changed" apart
        /// from a very old change.
        /// </summary>
        public DateTime ultimaMudancaSenha { get; set; }

        // Módulos do cliente
        public String ModuloSiApoio { get; set; }
        /// <summary>
        /// A null module string reaches the client as null.
        /// </summary>
        public String ModuloSiPDV { get; set; }
        public String ModuloSiADM { get; set; }
        public String ModuloSiNFe { get; set; }
        public String ModuloGenerico { get; set; }


    }
}
