using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Controls;
using SiAdm.Web.Servicos;


namespace SiAdm
{
    /// <summary>
    /// The WebContext class provides a container for authentication and 
    /// session state. Additional application-specific session state is
    /// also defined here.
    /// </summary>
    public sealed class WebContext : WebContextBase
    {
        public WebContext()
        {
        }

        /// <summary>
        /// Gets the current WebContext. In this Silverlight client, there is a 
        /// single WebContext instance per Silverlight application.
        /// </summary>
        public static new WebContext Current
        {
            // Cast is valid only while the application registers this WebContext type as the
            // single instance; any other WebContextBase subclass would make this cast throw.
            get { return (WebContext)WebContextBase.Current; }
        }

        /// <summary>
        /// Gets the User in the current session as a strongly typed 'User' object.
        /// </summary>
        public new Web.Servicos.User User
        {
            // Assumes the authentication context yields the User entity defined alongside it; a
            // different user type would fail the cast at runtime.
            get { return (Web.Servicos.User)base.User; }
        }
    }
}
