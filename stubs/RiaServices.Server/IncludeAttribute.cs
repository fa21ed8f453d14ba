// Substitui o IncludeAttribute do WCF RIA Services (System.ServiceModel.DomainServices.Server):
// marca, nas classes de metadados das entidades, as associações que o serviço envia junto ao cliente.
namespace System.ServiceModel.DomainServices.Server
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = true)]
    public sealed class IncludeAttribute : Attribute
    {
    }
}
