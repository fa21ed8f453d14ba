using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Web.Configuration;
using System.Web.Security;


namespace SiAdm.Web.Servicos
{
    [EnableClientAccess()]
    public class AuthenticationDomainService : AuthenticationBase<User>
    {
    }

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
