using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace SiConfig.Web.Servicos
{
    // Adicione métodos de aplicativo para esse serviço de domínio com a classe User.
    [EnableClientAccess()]
    public class AuthenticationDomainService : AuthenticationBase<User>
    {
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
