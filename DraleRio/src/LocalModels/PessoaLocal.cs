/*
 * Holds one flat person record: its own key, a separate idPessoa value, address and contact data,
 * individual and company document fields, a set of independent flags, and a block of settings that
 * includes certificate bytes and access credentials. It has no behaviour, since every member is an
 * auto-property, so values change only through whatever code sets them. Nullable members use null
 * for an absent value. Non-nullable numbers and flags read as 0 or false when never set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.LocalModels
{
    public class PessoaLocal
    {

        /// <summary>
        /// [Key] marks id as the primary key for frameworks that read DataAnnotations, such as
        /// Entity Framework; idPessoa below has no key attribute and is a value separate from id.
        /// </summary>
        [Key]
        public int id { get; set; }
        public int idPessoa { get; set; }
        public bool fisica { get; set; }
        public string nome { get; set; }
        public DateTimeOffset dataCadastro { get; set; }
        public int idSituacao { get; set; }
        public string observacao { get; set; }
        public long? inscricaoEstadual { get; set; }
        public string logradouro { get; set; }
        public string complemento { get; set; }
        public string numero { get; set; }
        public string bairro { get; set; }
        public string codigoUF { get; set; }
        public string codigoMunicipio { get; set; }
        public string telefone { get; set; }
        public string telefone2 { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
        public bool? isentaContribuicao { get; set; }
        public string cep { get; set; }
        public string pontoReferencia { get; set; }
        public string celular { get; set; }
        public string messenger { get; set; }
        public string facebook { get; set; }
        public string codigoPais { get; set; }
        public int? codigoRegimeTributario { get; set; }
        public string cnaeFiscal { get; set; }
        public bool recebeMerchan { get; set; }
        public decimal limiteCredito { get; set; }
        public int? diaVencimento { get; set; }
        public DateTimeOffset? dataUltUpdate { get; set; }
        public string codigoProdutoPadrao { get; set; }
        public string obsMotivo { get; set; }
        public string filiacao { get; set; }
        public decimal acreDescAutomatico { get; set; }
        public bool tipoAcreDesc { get; set; }
        /// <summary>
        /// Six numbered code and value pairs are used instead of a collection; each code is a
        /// string and each value a nullable decimal, so a slot can hold a code with a null value,
        /// or a value with no code.
        /// </summary>
        public string codProd1 { get; set; }
        public decimal? valorProd1 { get; set; }
        public string codProd2 { get; set; }
        public decimal? valorProd2 { get; set; }
        public string codProd3 { get; set; }
        public decimal? valorProd3 { get; set; }
        public string codProd4 { get; set; }
        public decimal? valorProd4 { get; set; }
        public string codProd5 { get; set; }
        public decimal? valorProd5 { get; set; }
        public string codProd6 { get; set; }
        public decimal? valorProd6 { get; set; }
        public string operador { get; set; }
        public string apelido { get; set; }
        public bool creditarPessoa { get; set; }
        public string idEstrangeiro { get; set; }
        public string iest { get; set; }
        public bool importada { get; set; }
        /// <summary>
        /// func through vend, plus cli further down, are separate booleans, so one record can carry
        /// several of them at once or none at all.
        /// </summary>
        public bool func { get; set; }
        public bool forn { get; set; }
        public bool transp { get; set; }
        public bool cont { get; set; }
        public string whatsMessenger { get; set; }
        public bool empEmit { get; set; }
        public bool vend { get; set; }

        /// <summary>
        /// cpf and cnpj are both present on every record and both non-nullable long, so an unset
        /// one reads as 0 rather than null; as numbers they also cannot keep leading zeros.
        /// </summary>
        public long cpf { get; set; }
        public long? rg { get; set; }
        public string tipoRG { get; set; }
        public int? codigoSexo { get; set; }
        public DateTimeOffset? dataNascimento { get; set; }
        public int? codigoEstadoCivil { get; set; }
        /// <summary>
        /// diaNascimento and mesNascimento are stored apart from dataNascimento, and nothing here
        /// keeps them in step with it.
        /// </summary>
        public int? diaNascimento { get; set; }
        public int? mesNascimento { get; set; }

        public long cnpj { get; set; }
        public string nomeFantasia { get; set; }
        public string inscricaoMunicipal { get; set; }
        public string pessoaContato { get; set; }

        public bool cli { get; set; }

        public string nomeMunicipio { get; set; }
        public string nomeUF { get; set; }
        public string nomePais { get; set; }

        public int serieNFE { get; set; }
        public int serieNFCE { get; set; }
        public string versaoXMLNFe { get; set; }
        public int tipoAmbienteNFe { get; set; }
        /// <summary>
        /// certificadoDigital holds raw bytes exactly as assigned; an empty array and null are
        /// different values.
        /// </summary>
        public byte[] certificadoDigital { get; set; }
        public string senhaCertificado { get; set; }
        public string senhaAcesso { get; set; }
        public string cartaoAcesso { get; set; }
        public string usuarioAcesso { get; set; }
        public int? idTipoIE { get; set; }

    }
}
