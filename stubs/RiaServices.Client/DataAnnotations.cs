// Substituto dos atributos de anotação de dados que o cliente WCF RIA Services acrescenta a
// System.ComponentModel.DataAnnotations (os demais vêm do System.ComponentModel.DataAnnotations do .NET Framework).
namespace System.ComponentModel.DataAnnotations
{
    /// <summary>O valor original do membro vai junto com a entidade no envio das mudanças.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }
}
