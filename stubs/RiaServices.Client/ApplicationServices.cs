// Substituto dos serviços de aplicação do cliente WCF RIA Services (System.ServiceModel.DomainServices.Client.
// ApplicationServices): WebContextBase, a autenticação por formulário (FormsAuthentication) sobre o contexto de
// autenticação gerado da aplicação (LoginQuery/LogoutQuery/GetUserQuery) e as operações de login, logout e carga do
// usuário. O resultado vem pelo mesmo DomainContext, logo pelo mesmo transporte.
using System.Linq;
using System.Reflection;
using System.Security.Principal;

namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    public abstract class AuthenticationDomainContextBase : DomainContext
    {
        protected AuthenticationDomainContextBase(DomainClient domainClient)
            : base(domainClient)
        {
        }
    }

    public sealed class LoginParameters
    {
        public LoginParameters(string userName, string password, bool isPersistent, string customData)
        {
            this.UserName = userName;
            this.Password = password;
            this.IsPersistent = isPersistent;
            this.CustomData = customData;
        }

        public string UserName { get; private set; }

        public string Password { get; private set; }

        public bool IsPersistent { get; private set; }

        public string CustomData { get; private set; }
    }

    public abstract class AuthenticationOperation : OperationBase
    {
        internal AuthenticationOperation(AuthenticationService service, object userState)
            : base(userState)
        {
            this.Service = service;
        }

        protected AuthenticationService Service { get; private set; }

        public IPrincipal User
        {
            get { return this.Service.User; }
        }
    }

    public sealed class LoginOperation : AuthenticationOperation
    {
        private readonly Action<LoginOperation> completeAction;

        internal LoginOperation(AuthenticationService service, Action<LoginOperation> completeAction, object userState)
            : base(service, userState)
        {
            this.completeAction = completeAction;
        }

        /// <summary>Verdadeiro quando o serviço devolveu um usuário autenticado.</summary>
        public bool LoginSuccess
        {
            get { return !this.HasError && this.User != null && this.User.Identity != null && this.User.Identity.IsAuthenticated; }
        }

        protected override void InvokeCompleteAction()
        {
            if (this.completeAction != null) this.completeAction(this);
        }
    }

    public sealed class LogoutOperation : AuthenticationOperation
    {
        private readonly Action<LogoutOperation> completeAction;

        internal LogoutOperation(AuthenticationService service, Action<LogoutOperation> completeAction, object userState)
            : base(service, userState)
        {
            this.completeAction = completeAction;
        }

        protected override void InvokeCompleteAction()
        {
            if (this.completeAction != null) this.completeAction(this);
        }
    }

    public sealed class LoadUserOperation : AuthenticationOperation
    {
        private readonly Action<LoadUserOperation> completeAction;

        internal LoadUserOperation(AuthenticationService service, Action<LoadUserOperation> completeAction, object userState)
            : base(service, userState)
        {
            this.completeAction = completeAction;
        }

        protected override void InvokeCompleteAction()
        {
            if (this.completeAction != null) this.completeAction(this);
        }
    }

    public abstract class AuthenticationService
    {
        private IPrincipal usuario;

        public IPrincipal User
        {
            get
            {
                if (this.usuario == null)
                {
                    this.usuario = this.CreateDefaultUser();
                }
                return this.usuario;
            }
        }

        protected abstract IPrincipal CreateDefaultUser();

        /// <summary>Chama a operação do serviço; devolve ao retorno o usuário respondido ou o erro.</summary>
        internal abstract void Executa(string operacao, object[] argumentos, Action<IPrincipal, Exception> retorno);

        /// <summary>
        /// In RIA Services, a change of user raises PropertyChanged for User and the LoggedIn or
        /// LoggedOut event. This stub only replaces the field and raises nothing, so bindings and
        /// handlers are not told of the new user.
        /// </summary>
        internal void MudaUsuario(IPrincipal novo)
        {
            this.usuario = novo;
        }

        /// <summary>
        /// The RIA Services client throws InvalidOperationException when another authentication
        /// operation is still running. This stub starts a login, logout or user load at any time,
        /// so two of them may overlap and the last to finish sets the user.
        /// </summary>
        public LoginOperation Login(LoginParameters parameters, Action<LoginOperation> completeAction, object userState)
        {
            if (parameters == null) throw new ArgumentNullException("parameters");
            var op = new LoginOperation(this, completeAction, userState);
            this.Executa("LoginQuery", new object[] { parameters.UserName, parameters.Password, parameters.IsPersistent, parameters.CustomData }, (u, erro) =>
            {
                if (erro != null)
                {
                    op.ConcluiComErro(erro);
                    return;
                }
                if (u != null && u.Identity != null && u.Identity.IsAuthenticated)
                {
                    this.MudaUsuario(u);
                }
                op.Conclui();
            });
            return op;
        }

        public LogoutOperation Logout(Action<LogoutOperation> completeAction, object userState)
        {
            var op = new LogoutOperation(this, completeAction, userState);
            this.Executa("LogoutQuery", new object[0], (u, erro) =>
            {
                if (erro != null)
                {
                    op.ConcluiComErro(erro);
                    return;
                }
                this.MudaUsuario(u ?? this.CreateDefaultUser());
                op.Conclui();
            });
            return op;
        }

        public LoadUserOperation LoadUser(Action<LoadUserOperation> completeAction, object userState)
        {
            var op = new LoadUserOperation(this, completeAction, userState);
            this.Executa("GetUserQuery", new object[0], (u, erro) =>
            {
                if (erro != null)
                {
                    op.ConcluiComErro(erro);
                    return;
                }
                this.MudaUsuario(u ?? this.CreateDefaultUser());
                op.Conclui();
            });
            return op;
        }
    }

    /// <summary>Autenticação pelo contexto de autenticação gerado da aplicação (achado no assembly do WebContext).</summary>
    public abstract class WebAuthenticationService : AuthenticationService
    {
        private AuthenticationDomainContextBase domainContext;

        public AuthenticationDomainContextBase DomainContext
        {
            get
            {
                if (this.domainContext == null)
                {
                    Assembly assembly = WebContextBase.Current.GetType().Assembly;
                    Type tipo = assembly.GetTypes().FirstOrDefault(t => !t.IsAbstract && typeof(AuthenticationDomainContextBase).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null);
                    if (tipo == null)
                    {
                        throw new InvalidOperationException("Não há contexto de autenticação (AuthenticationDomainContextBase) no assembly " + assembly.GetName().Name + ".");
                    }
                    this.domainContext = (AuthenticationDomainContextBase)Activator.CreateInstance(tipo);
                }
                return this.domainContext;
            }
            set { this.domainContext = value; }
        }

        protected override IPrincipal CreateDefaultUser()
        {
            MethodInfo metodo = this.DomainContext.GetType().GetMethod("GetUserQuery", Type.EmptyTypes);
            Type tipoUsuario = metodo.ReturnType.GetGenericArguments()[0];
            return (IPrincipal)Activator.CreateInstance(tipoUsuario);
        }

        internal override void Executa(string operacao, object[] argumentos, Action<IPrincipal, Exception> retorno)
        {
            AuthenticationDomainContextBase contexto = this.DomainContext;
            MethodInfo metodo = contexto.GetType().GetMethods().First(m => m.Name == operacao && m.GetParameters().Length == argumentos.Length);
            var query = (EntityQuery)metodo.Invoke(contexto, argumentos);
            contexto.Carrega(query, LoadBehavior.MergeIntoCurrent, lo =>
            {
                if (lo.HasError)
                {
                    lo.MarkErrorAsHandled();
                    retorno(null, lo.Error);
                }
                else
                {
                    retorno(lo.Entities.FirstOrDefault() as IPrincipal, null);
                }
            });
        }
    }

    public class FormsAuthentication : WebAuthenticationService
    {
    }

    public class WebContextBase
    {
        private static WebContextBase current;
        private AuthenticationService authentication;

        public WebContextBase()
            : this(true)
        {
        }

        public WebContextBase(bool setAsCurrent)
        {
            if (setAsCurrent)
            {
                current = this;
            }
        }

        public static WebContextBase Current
        {
            get
            {
                if (current == null)
                {
                    throw new InvalidOperationException("O WebContext da aplicação ainda não foi criado.");
                }
                return current;
            }
        }

        public AuthenticationService Authentication
        {
            get { return this.authentication; }
            set { this.authentication = value; }
        }

        public IPrincipal User
        {
            get { return this.authentication == null ? null : this.authentication.User; }
        }
    }
}
