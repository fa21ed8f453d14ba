// Substitui o DomainService do WCF RIA Services (System.ServiceModel.DomainServices.Server): a classe base dos
// serviços de domínio, com o contexto da chamada, a fábrica que os cria e a execução das operações (consulta,
// invocação e gravação do ChangeSet) como o host as despacha, sem o transporte WCF.
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Principal;

namespace System.ServiceModel.DomainServices.Server
{
    public abstract class DomainService : IDisposable
    {
        private static IDomainServiceFactory factory;

        private DomainServiceContext serviceContext;
        private ChangeSet changeSet;

        // A fábrica usada pelo host para criar cada serviço (padrão: construtor sem parâmetros + Initialize).
        public static IDomainServiceFactory Factory
        {
            get { return factory ?? (factory = new DomainServiceFactory()); }
            set { factory = value; }
        }

        protected DomainServiceContext ServiceContext
        {
            get
            {
                if (serviceContext == null)
                    throw new InvalidOperationException("O DomainService não foi inicializado.");
                return serviceContext;
            }
        }

        protected ChangeSet ChangeSet
        {
            get { return changeSet; }
        }

        public virtual void Initialize(DomainServiceContext context)
        {
            if (context == null) throw new ArgumentNullException("context");
            serviceContext = context;
        }

        public virtual IEnumerable Query(QueryDescription queryDescription, out IEnumerable<ValidationResult> validationErrors, out int totalCount)
        {
            if (queryDescription == null) throw new ArgumentNullException("queryDescription");

            totalCount = -1;
            List<ValidationResult> erros = new List<ValidationResult>();
            validationErrors = erros;

            if (!ValidarParametros(queryDescription.Method, queryDescription.ParameterValues, erros))
                return null;

            // No authorization attribute on the operation is checked before the call, while RIA
            // Services refuses an operation the user is not authorized for.
            object resultado = Chamar(queryDescription.Method, queryDescription.ParameterValues);

            IEnumerable lista = resultado as IEnumerable;
            if (lista == null)
                lista = resultado == null ? new object[0] : new object[] { resultado };

            List<object> itens = lista.Cast<object>().ToList();
            if (queryDescription.IncludeTotalCount)
                totalCount = itens.Count;

            return itens;
        }

        public virtual object Invoke(InvokeDescription invokeDescription, out IEnumerable<ValidationResult> validationErrors)
        {
            if (invokeDescription == null) throw new ArgumentNullException("invokeDescription");

            List<ValidationResult> erros = new List<ValidationResult>();
            validationErrors = erros;

            if (!ValidarParametros(invokeDescription.Method, invokeDescription.ParameterValues, erros))
                return null;

            return Chamar(invokeDescription.Method, invokeDescription.ParameterValues);
        }

        // Valida as entidades do ChangeSet, chama a operação Insert/Update/Delete de cada uma e grava.
        public virtual bool Submit(ChangeSet changeSet)
        {
            if (changeSet == null) throw new ArgumentNullException("changeSet");
            this.changeSet = changeSet;

            DomainServiceDescription descricao = DomainServiceDescription.GetDescription(GetType());

            foreach (ChangeSetEntry entrada in changeSet.ChangeSetEntries)
            {
                DomainOperationEntry operacao = descricao.GetSubmitMethod(entrada.Entity.GetType(), entrada.Operation);
                if (operacao == null)
                    throw new InvalidOperationException(string.Format("O serviço {0} não tem operação {1} para {2}.",
                        GetType().Name, entrada.Operation, entrada.Entity.GetType().Name));

                entrada.DomainOperationEntry = operacao;

                if (entrada.Operation != DomainOperation.Delete)
                {
                    RegistrarMetadados(entrada.Entity.GetType());
                    List<ValidationResult> erros = new List<ValidationResult>();
                    ValidationContext contexto = new ValidationContext(entrada.Entity, null, null);
                    Validator.TryValidateObject(entrada.Entity, contexto, erros, true);

                    foreach (ValidationAttribute atributo in operacao.Method.GetCustomAttributes(typeof(ValidationAttribute), true))
                    {
                        ValidationResult r = atributo.GetValidationResult(entrada.Entity, contexto);
                        if (r != ValidationResult.Success)
                            erros.Add(r);
                    }

                    entrada.ValidationErrors = erros;
                }
            }

            if (changeSet.HasError)
                return false;

            foreach (ChangeSetEntry entrada in changeSet.ChangeSetEntries)
                Chamar(entrada.DomainOperationEntry, new object[] { entrada.Entity });

            return PersistChangeSet();
        }

        protected virtual bool PersistChangeSet()
        {
            return true;
        }

        private static readonly ConcurrentDictionary<Type, bool> tiposComMetadados = new ConcurrentDictionary<Type, bool>();

        // Os atributos de validação da classe de metadados ([MetadataType]) da entidade valem como os dela.
        private static void RegistrarMetadados(Type tipo)
        {
            if (tiposComMetadados.TryAdd(tipo, true) && tipo.IsDefined(typeof(MetadataTypeAttribute), true))
                TypeDescriptor.AddProviderTransparent(new AssociatedMetadataTypeTypeDescriptionProvider(tipo), tipo);
        }

        private static bool ValidarParametros(DomainOperationEntry operacao, object[] valores, List<ValidationResult> erros)
        {
            ParameterInfo[] parametros = operacao.Method.GetParameters();
            for (int i = 0; i < parametros.Length; i++)
            {
                object valor = valores != null && i < valores.Length ? valores[i] : null;
                ValidationContext contexto = new ValidationContext(valor ?? new object(), null, null) { MemberName = parametros[i].Name };
                foreach (ValidationAttribute atributo in parametros[i].GetCustomAttributes(typeof(ValidationAttribute), true))
                {
                    ValidationResult r = atributo.GetValidationResult(valor, contexto);
                    if (r != ValidationResult.Success)
                        erros.Add(r);
                }
            }
            return erros.Count == 0;
        }

        private object Chamar(DomainOperationEntry operacao, object[] valores)
        {
            try
            {
                return operacao.Method.Invoke(this, valores ?? new object[0]);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public interface IDomainServiceFactory
    {
        DomainService CreateDomainService(Type domainServiceType, DomainServiceContext context);
        void ReleaseDomainService(DomainService domainService);
    }

    internal sealed class DomainServiceFactory : IDomainServiceFactory
    {
        public DomainService CreateDomainService(Type domainServiceType, DomainServiceContext context)
        {
            if (!typeof(DomainService).IsAssignableFrom(domainServiceType))
                throw new ArgumentException(string.Format("{0} não é um DomainService.", domainServiceType), "domainServiceType");

            DomainService servico = (DomainService)Activator.CreateInstance(domainServiceType);
            servico.Initialize(context);
            return servico;
        }

        public void ReleaseDomainService(DomainService domainService)
        {
            domainService.Dispose();
        }
    }

    public enum DomainOperationType
    {
        Query,
        Submit,
        Invoke
    }

    public class DomainServiceContext : IServiceProvider
    {
        private readonly IServiceProvider serviceProvider;

        /// <summary>
        /// operationType is ignored here, while the RIA Services context keeps it as OperationType.
        /// </summary>
        public DomainServiceContext(IServiceProvider serviceProvider, DomainOperationType operationType)
        {
            if (serviceProvider == null) throw new ArgumentNullException("serviceProvider");
            this.serviceProvider = serviceProvider;
        }

        // O usuário da chamada, dado pelo host (IPrincipal).
        public IPrincipal User
        {
            get { return (IPrincipal)GetService(typeof(IPrincipal)); }
        }

        public object GetService(Type serviceType)
        {
            return serviceProvider.GetService(serviceType);
        }
    }

    public class QueryDescription
    {
        public QueryDescription(DomainOperationEntry method, object[] parameterValues)
            : this(method, parameterValues, false)
        {
        }

        public QueryDescription(DomainOperationEntry method, object[] parameterValues, bool includeTotalCount)
        {
            if (method == null) throw new ArgumentNullException("method");
            Method = method;
            ParameterValues = parameterValues ?? new object[0];
            IncludeTotalCount = includeTotalCount;
        }

        public DomainOperationEntry Method { get; private set; }
        public object[] ParameterValues { get; private set; }
        public bool IncludeTotalCount { get; private set; }
    }

    public class InvokeDescription
    {
        public InvokeDescription(DomainOperationEntry method, object[] parameterValues)
        {
            if (method == null) throw new ArgumentNullException("method");
            Method = method;
            ParameterValues = parameterValues ?? new object[0];
        }

        public DomainOperationEntry Method { get; private set; }
        public object[] ParameterValues { get; private set; }
    }
}
