// Substitui tipos do Microsoft.OData.Client: atributos dos modelos gerados, BaseEntityType, DataServiceCollection,
// os estados de rastreamento e as exceções que o cliente OData lança.
using System;
using System.Collections.ObjectModel;

namespace Microsoft.OData.Client
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class OriginalNameAttribute : Attribute
    {
        public OriginalNameAttribute(string originalName)
        {
            OriginalName = originalName;
        }

        public string OriginalName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute(params string[] keyNames)
        {
            KeyNames = new ReadOnlyCollection<string>(keyNames);
        }

        public ReadOnlyCollection<string> KeyNames { get; private set; }
    }

    /// <summary>Base das entidades geradas.</summary>
    public class BaseEntityType
    {
    }

    /// <summary>Coleção de uma propriedade de navegação.</summary>
    public class DataServiceCollection<T> : ObservableCollection<T>
    {
    }

    public enum EntityStates
    {
        Detached = 1,
        Unchanged = 2,
        Added = 4,
        Deleted = 8,
        Modified = 16
    }

    public class DataServiceClientException : InvalidOperationException
    {
        public DataServiceClientException(string message, int statusCode) : base(message)
        {
            StatusCode = statusCode;
        }

        public int StatusCode { get; private set; }
    }

    public class DataServiceQueryException : InvalidOperationException
    {
        public DataServiceQueryException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class DataServiceRequestException : InvalidOperationException
    {
        public DataServiceRequestException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
