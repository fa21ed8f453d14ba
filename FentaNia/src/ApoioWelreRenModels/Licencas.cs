/*
 * Holds a license record from the OData Licencas feed, looked up by documento. Only bloqueado is
 * read, to choose between opening the blocking window and recording today's check, and the whole
 * object is handed to that window. For an expired local date, an instance is also built locally
 * with only mensagemBloqueio set.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Browser;
namespace FentaNia.ApoioWelreRenModels
{
    public class Licencas
    {
        public int idLicencas { get; set; }
        public string documento { get; set; }
        public string codigoUF { get; set; }
        public string nomeEmpresa { get; set; }
        public string pessoaContato { get; set; }
        public string telefoneContato { get; set; }
        public string telefoneContato2 { get; set; }
        public string emailContato { get; set; }
        public string emailContato2 { get; set; }
        public DateTimeOffset dataCadastro { get; set; }
        public int diaVencimento { get; set; }
        public int toleranciaVencimento { get; set; }
        public bool bloqueado { get; set; }
        public string mensagemBloqueio { get; set; }
        public string corMensagemBloqueio { get; set; }
        public string obs { get; set; }
    }
}
