// Tipos do leiaute ABRASF da NFS-e (nfse.xsd) que notaNFSE.cs usa e não define: identificações, tomador,
// prestador, endereço, contato, mensagens de retorno e cancelamento. Só os campos que o sistema usa, com os
// nomes dos elementos do leiaute e na ordem dele.
namespace notaNFSE {
    using System.Xml.Serialization;

    /// <summary>
    /// Holds one document number, written as Cnpj or Cpf as chosen by ItemElementName.
    /// </summary>
    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcCpfCnpj {
        [XmlElement("Cnpj", typeof(string))]
        [XmlElement("Cpf", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType ItemElementName;
    }

    /// <summary>
    /// Member names must equal the element names on Item. The default value is Cnpj, so an unset
    /// selector writes a Cnpj element.
    /// </summary>
    [XmlType(Namespace="http://www.abrasf.org.br/nfse", IncludeInSchema=false)]
    public enum ItemChoiceType {
        Cnpj,
        Cpf,
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcEndereco {
        public string Endereco;

        public string Numero;

        public string Complemento;

        public string Bairro;

        /// <summary>
        /// The element is written only when CodigoMunicipioSpecified is true, and reading sets that
        /// flag when the element is present. A code left at 0 with the flag false is omitted.
        /// </summary>
        public int CodigoMunicipio;

        [XmlIgnore()]
        public bool CodigoMunicipioSpecified;

        public string Uf;

        /// <summary>
        /// Stored as an int, so leading zeros are lost: 01234567 reads as 1234567 and is written
        /// back without the zero. CepSpecified works the same way as CodigoMunicipioSpecified.
        /// </summary>
        public int Cep;

        [XmlIgnore()]
        public bool CepSpecified;
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcContato {
        public string Telefone;

        public string Email;
    }

    /// <summary>
    /// Declares no fields, so reading skips this element's children and writing produces an empty
    /// element.
    /// </summary>
    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcIdentificacaoOrgaoGerador {
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcIdentificacaoRps {
        /// <summary>
        /// Kept as text, so a number longer than any integer type still reads and writes unchanged.
        /// </summary>
        [XmlElement(DataType="nonNegativeInteger")]
        public string Numero;

        public string Serie;

        /// <summary>
        /// An sbyte holds values from -128 to 127. A larger value in the XML makes reading fail.
        /// </summary>
        public sbyte Tipo;
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcIdentificacaoPrestador {
        /// <summary>
        /// A plain string, so the provider is identified only by Cnpj, without the Cpf choice that
        /// tcCpfCnpj offers.
        /// </summary>
        public string Cnpj;

        public string InscricaoMunicipal;
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcIdentificacaoTomador {
        public tcCpfCnpj CpfCnpj;

        public string InscricaoMunicipal;
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcDadosTomador {
        public tcIdentificacaoTomador IdentificacaoTomador;

        public string RazaoSocial;

        public tcEndereco Endereco;

        public tcContato Contato;
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcIdentificacaoIntermediarioServico {
        public string RazaoSocial;

        public tcCpfCnpj CpfCnpj;

        public string InscricaoMunicipal;
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcDadosPrestador {
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcDadosConstrucaoCivil {
        public string CodigoObra;

        public string Art;
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcMensagemRetorno {
        public string Codigo;

        public string Mensagem;

        public string Correcao;
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcMensagemRetornoLote {
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcPedidoCancelamento {
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcCancelamentoNfse {
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse")]
    public class tcSubstituicaoNfse {
    }

    /// <summary>
    /// XmlRoot gives no element name, so the root element is named RetCancelamento, after the
    /// class.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse")]
    [XmlRoot(Namespace="http://www.abrasf.org.br/nfse", IsNullable=false)]
    public class RetCancelamento {
    }

    [XmlType(Namespace="http://www.abrasf.org.br/nfse", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        DataRecebimento,
        ListaMensagemRetorno,
        NumeroLote,
        Protocolo,
    }
}
