using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace SiNFe
{
    /// <summary>
    /// Contexto de autenticação e sessão da aplicação (como o de SiAdm): o usuário atual vem tipado como o User do
    /// serviço de login.
    /// </summary>
    public sealed class WebContext : WebContextBase
    {
        public WebContext()
        {
        }

        /// <summary>
        /// O WebContext da aplicação (há um só por aplicação).
        /// </summary>
        public static new WebContext Current
        {
            get { return (WebContext)WebContextBase.Current; }
        }

        /// <summary>
        /// O usuário da sessão atual como o User do serviço de login.
        /// </summary>
        public new Web.Servicos.User User
        {
            get { return (Web.Servicos.User)base.User; }
        }
    }
}
