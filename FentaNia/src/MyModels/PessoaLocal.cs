/*
 * Holds one person record as a flat object with address, tax, credit, access and NF-e settings.
 * Independent bool flags such as cli, forn, transp, func and vend let one record carry several
 * roles at once. A list of PessoaProdutosLocal hangs off the record.
 */
using System;
using System.Collections.Generic;

namespace FentaNia.MyModels
{
    public class PessoaLocal
    {
        /// <summary>
        /// Only listaProdutos is initialised, so a new instance starts with an empty list rather
        /// than null. Every other reference member starts null, and value members start at their
        /// defaults.
        /// </summary>
        public PessoaLocal()
        {
            this.listaProdutos = new List<PessoaProdutosLocal>();
        }

        /// <summary>
        /// The setter is public, so the list can be replaced or set to null after construction.
        /// </summary>
        public List<PessoaProdutosLocal> listaProdutos { get; set; }
        public bool fisica { get; set; }
        public int idPessoa { get; set; }
        public string nome { get; set; }
        public DateTime dataCadastro { get; set; }
        public int idSituacao { get; set; }
        public string observacao { get; set; }
        /// <summary>
        /// Nullable long. By contrast cpf and cnpj below are non-nullable and read as 0 when unset,
        /// so for those a caller tests for 0, not null.
        /// </summary>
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
        public DateTime? dataUltUpdate { get; set; }
        public string codigoProdutoPadrao { get; set; }
        public string obsMotivo { get; set; }
        public string filiacao { get; set; }
        public decimal acreDescAutomatico { get; set; }
        public bool tipoAcreDesc { get; set; }
        /// <summary>
        /// Six fixed code and value pairs. Each valorProdN is nullable, so a code can be present
        /// with no value, and nothing here ties a value to its code.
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
        public bool func { get; set; }
        public bool forn { get; set; }
        public bool transp { get; set; }
        public bool cont { get; set; }
        public string whatsMessenger { get; set; }
        public bool empEmit { get; set; }
        public bool vend { get; set; }
        /// <summary>
        /// cartaoAcesso, usuarioAcesso and senhaAcesso are plain strings with no handling in this
        /// class.
        /// </summary>
        public string cartaoAcesso { get; set; }
        public string usuarioAcesso { get; set; }
        public string senhaAcesso { get; set; }
        public bool pessoaRMA { get; set; }
        public long cpf { get; set; }
        public long? rg { get; set; }
        public string tipoRG { get; set; }
        public int? codigoSexo { get; set; }
        /// <summary>
        /// dataNascimento sits next to diaNascimento and mesNascimento. The class does not derive
        /// the day and month from the date, so they can disagree.
        /// </summary>
        public DateTime? dataNascimento { get; set; }
        public int? codigoEstadoCivil { get; set; }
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
        /// <summary>
        /// Per-person NF-e settings: series numbers and tipoAmbienteNFe are ints, versaoXMLNFe is a
        /// string, and the certificate is held as raw bytes with its password as a string beside
        /// it.
        /// </summary>
        public int serieNFE { get; set; }
        public int serieNFCE { get; set; }
        public string versaoXMLNFe { get; set; }
        public int tipoAmbienteNFe { get; set; }
        public byte[] certificadoDigital { get; set; }
        public string senhaCertificado { get; set; }
        public int? idTipoIE { get; set; }
        public bool padrao { get; set; }
    }
}
