// Substitui o DomainServiceDescription/DomainOperationEntry do WCF RIA Services (System.ServiceModel.DomainServices.Server):
// descobre as operações públicas de um DomainService pelas convenções de nome e pelos atributos de operação.
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Server
{
    public enum DomainOperation
    {
        None,
        Query,
        Insert,
        Update,
        Delete,
        Invoke
    }

    public sealed class DomainOperationEntry
    {
        internal DomainOperationEntry(MethodInfo method, DomainOperation operation)
        {
            Method = method;
            Operation = operation;
        }

        public string Name { get { return Method.Name; } }
        public DomainOperation Operation { get; private set; }
        public MethodInfo Method { get; private set; }
        public Type ReturnType { get { return Method.ReturnType; } }

        // Tipo da entidade: o parâmetro das operações Insert/Update/Delete, o elemento das consultas.
        public Type AssociatedType
        {
            get
            {
                if (Operation == DomainOperation.Insert || Operation == DomainOperation.Update || Operation == DomainOperation.Delete)
                    return Method.GetParameters()[0].ParameterType;
                Type item = ReturnType.GetInterfaces().Concat(new[] { ReturnType })
                    .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(t => t.GetGenericArguments()[0]).FirstOrDefault();
                return item ?? ReturnType;
            }
        }

        public override string ToString()
        {
            return Operation + " " + Name;
        }
    }

    public sealed class DomainServiceDescription
    {
        private static readonly ConcurrentDictionary<Type, DomainServiceDescription> descricoes = new ConcurrentDictionary<Type, DomainServiceDescription>();

        private readonly List<DomainOperationEntry> operacoes;

        private DomainServiceDescription(Type domainServiceType)
        {
            operacoes = domainServiceType.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => !m.IsSpecialName && m.DeclaringType != typeof(object) && m.DeclaringType != typeof(DomainService)
                    && !m.IsGenericMethodDefinition && !m.IsDefined(typeof(IgnoreAttribute), true))
                .Select(m => new DomainOperationEntry(m, Classificar(m)))
                .Where(o => o.Operation != DomainOperation.None)
                .ToList();
        }

        public IEnumerable<DomainOperationEntry> DomainOperationEntries
        {
            get { return operacoes; }
        }

        public static DomainServiceDescription GetDescription(Type domainServiceType)
        {
            if (domainServiceType == null) throw new ArgumentNullException("domainServiceType");
            if (!typeof(DomainService).IsAssignableFrom(domainServiceType))
                throw new ArgumentException(string.Format("{0} não é um DomainService.", domainServiceType), "domainServiceType");
            return descricoes.GetOrAdd(domainServiceType, t => new DomainServiceDescription(t));
        }

        public DomainOperationEntry GetSubmitMethod(Type entityType, DomainOperation operation)
        {
            for (Type t = entityType; t != null; t = t.BaseType)
            {
                DomainOperationEntry o = operacoes.FirstOrDefault(x => x.Operation == operation && x.AssociatedType == t);
                if (o != null)
                    return o;
            }
            return null;
        }

        private static readonly string[] prefixosInsert = { "Insert", "Add", "Create" };
        private static readonly string[] prefixosUpdate = { "Update", "Change", "Modify" };
        private static readonly string[] prefixosDelete = { "Delete", "Remove" };

        private static DomainOperation Classificar(MethodInfo m)
        {
            if (m.IsDefined(typeof(QueryAttribute), true)) return DomainOperation.Query;
            if (m.IsDefined(typeof(InvokeAttribute), true)) return DomainOperation.Invoke;
            if (m.IsDefined(typeof(UpdateAttribute), true)) return DomainOperation.Update;

            ParameterInfo[] p = m.GetParameters();
            if (m.ReturnType == typeof(void) && p.Length == 1 && !ETipoSimples(p[0].ParameterType))
            {
                if (prefixosInsert.Any(x => m.Name.StartsWith(x, StringComparison.Ordinal))) return DomainOperation.Insert;
                if (prefixosUpdate.Any(x => m.Name.StartsWith(x, StringComparison.Ordinal))) return DomainOperation.Update;
                if (prefixosDelete.Any(x => m.Name.StartsWith(x, StringComparison.Ordinal))) return DomainOperation.Delete;
            }

            if (m.ReturnType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(m.ReturnType))
                return DomainOperation.Query;

            return DomainOperation.Invoke;
        }

        private static bool ETipoSimples(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);
        }
    }

    /// <summary>
    /// Of the RIA Services QueryAttribute properties, this stub keeps only HasSideEffects:
    /// IsComposable, IsDefault and ResultLimit do not exist here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class QueryAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class InvokeAttribute : Attribute
    {
    }

    /// <summary>
    /// Unlike the RIA Services UpdateAttribute, this stub has no UsingCustomMethod property, so it
    /// cannot mark a custom update method; here the attribute alone makes a method an Update
    /// operation, whatever its signature.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class UpdateAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class IgnoreAttribute : Attribute
    {
    }
}
