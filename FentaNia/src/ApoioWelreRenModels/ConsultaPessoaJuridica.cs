/*
 * Holds one company record returned by the OData ConsultaPessoaJuridica feed, added unchanged to
 * ListaConsultaPessoaJuridica. Property names must match the JSON field names for Json.NET to fill
 * them. cnpj is compared on the server with the digits-only string the request builds, and
 * dataConsulta may be absent.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Browser;
namespace FentaNia.ApoioWelreRenModels
{
    public class ConsultaPessoaJuridica
    {
        public int idConsultaPessoaJuridica { get; set; }
        public Nullable<System.DateTimeOffset> dataConsulta { get; set; }
        public string cnpj { get; set; }
        public string razaoSocial { get; set; }
        public string nomeFantasia { get; set; }
        public string cnae { get; set; }
        public string endereco { get; set; }
        public string bairro { get; set; }
        public string cep { get; set; }
        public string cidade { get; set; }
        public string estado { get; set; }
        public string numero { get; set; }
        public string complemento { get; set; }
        public string telefone { get; set; }
        public string email { get; set; }
    }
}
