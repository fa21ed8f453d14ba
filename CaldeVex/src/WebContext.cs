using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace CaldeVex
{
    /// <summary>
    /// Typed wrapper over the RIA Services web context, so callers get the application's own User
    /// type without casting.
    /// </summary>
    public sealed class WebContext : WebContextBase
    {
        public WebContext()
        {
        }

        /// <summary>
        /// Gets the <see cref="WebContext"/> instance associated with this application.
        /// </summary>
        public new static WebContext Current
        {
            get
            {
                // Valid only after the application has registered a WebContext instance; before
                // that the cast has nothing to work on.
                return (WebContext)WebContextBase.Current;
            }
        }

        /// <summary>
        /// Gets the <see cref="Web.Services.User"/> instance associated with this application.
        /// </summary>
        new public Web.Services.User User
        {
            get
            {
                return (Web.Services.User)base.User;
            }
        }
    }
}
