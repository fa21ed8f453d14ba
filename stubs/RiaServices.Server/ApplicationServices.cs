// Substitui os serviços de aplicação do WCF RIA Services (System.ServiceModel.DomainServices.Server.ApplicationServices):
// AuthenticationBase<T> (login, logout e usuário corrente sobre o Membership, Roles, FormsAuthentication e o Profile
// do ASP.NET) e UserBase (nome e papéis do usuário enviados ao cliente).
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.Profile;
using System.Web.Security;

namespace System.ServiceModel.DomainServices.Server.ApplicationServices
{
    public class UserBase
    {
        [Key]
        public string Name { get; set; }

        public IEnumerable<string> Roles { get; set; }
    }

    public abstract class AuthenticationBase<T> : DomainService where T : UserBase
    {
        [Query]
        public T Login(string userName, string password, bool isPersistent, string customData)
        {
            if (!ValidateUser(userName, password))
                return null;

            IPrincipal principal = new GenericPrincipal(new GenericIdentity(userName, "Forms"), new string[0]);
            IssueAuthenticationToken(principal, isPersistent);
            return GetAuthenticatedUser(principal);
        }

        [Query]
        public T Logout()
        {
            ClearAuthenticationToken();
            return GetAnonymousUser();
        }

        [Query]
        public T GetUser()
        {
            IPrincipal principal = ServiceContext.User;
            if (principal != null && principal.Identity != null && principal.Identity.IsAuthenticated)
                return GetAuthenticatedUser(principal);
            return GetAnonymousUser();
        }

        [Update]
        public void UpdateUser(T user)
        {
            if (user == null) throw new ArgumentNullException("user");

            IPrincipal principal = ServiceContext.User;
            if (principal == null || !principal.Identity.IsAuthenticated || principal.Identity.Name != user.Name)
                throw new UnauthorizedAccessException("Só o usuário autenticado pode alterar os próprios dados.");

            UpdateUserCore(user);
        }

        protected virtual bool ValidateUser(string userName, string password)
        {
            return Membership.ValidateUser(userName, password);
        }

        protected virtual void IssueAuthenticationToken(IPrincipal principal, bool isPersistent)
        {
            if (HttpContext.Current != null)
                FormsAuthentication.SetAuthCookie(principal.Identity.Name, isPersistent);
        }

        protected virtual void ClearAuthenticationToken()
        {
            if (HttpContext.Current != null)
                FormsAuthentication.SignOut();
        }

        protected virtual T CreateUser()
        {
            return Activator.CreateInstance<T>();
        }

        protected virtual T GetAnonymousUser()
        {
            T user = CreateUser();
            user.Name = string.Empty;
            user.Roles = new string[0];
            return user;
        }

        // O usuário autenticado: nome, papéis (Roles) e as demais propriedades lidas do Profile de mesmo nome.
        protected virtual T GetAuthenticatedUser(IPrincipal principal)
        {
            T user = CreateUser();
            user.Name = principal.Identity.Name;
            user.Roles = Roles.Enabled ? Roles.GetRolesForUser(user.Name) : new string[0];

            List<PropertyInfo> propriedades = PropriedadesDoProfile();
            if (propriedades.Count > 0)
            {
                ProfileBase profile = ProfileBase.Create(user.Name, true);
                foreach (PropertyInfo p in propriedades)
                    p.SetValue(user, profile.GetPropertyValue(p.Name), null);
            }

            return user;
        }

        protected virtual void UpdateUserCore(T user)
        {
            List<PropertyInfo> propriedades = PropriedadesDoProfile();
            if (propriedades.Count == 0)
                return;

            ProfileBase profile = ProfileBase.Create(user.Name, true);
            foreach (PropertyInfo p in propriedades)
                profile.SetPropertyValue(p.Name, p.GetValue(user, null));
            profile.Save();
        }

        // As propriedades do usuário que o Profile do site define (com o mesmo nome).
        private static List<PropertyInfo> PropriedadesDoProfile()
        {
            if (!ProfileManager.Enabled)
                return new List<PropertyInfo>();

            return typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.DeclaringType != typeof(UserBase) && p.CanRead && p.CanWrite && ProfileBase.Properties[p.Name] != null)
                .ToList();
        }
    }
}
