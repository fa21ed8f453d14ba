// Tipos do leiaute de eventos da NF-e (versão 1.00) que a carta de correção do FenmeLix (NFeMediator) grava e lê: o retorno
// do serviço RecepcaoEvento (retEnvEvento com um retEvento por evento) e o evento processado (procEventoNFe com o
// pedido e o retorno). O pedido (evento) leva todos os campos do leiaute, para que o procEventoNFe guardado fique
// completo. Só os grupos usados, com os nomes XML do leiaute.
namespace eventoNFe3 {
    using System.Xml.Serialization;

    public partial class TProcEvento {

        /// <summary>
        /// The service's answer for this event. Together with the evento field from the other part
        /// of the class, a procEventoNFe holds both the request and the answer.
        /// </summary>
        public TretEvento retEvento;

        /// <summary>
        /// Written as an attribute of the element. A null value leaves the attribute out.
        /// </summary>
        [XmlAttribute()]
        public string versao;
    }

    public partial class TEvento {

        /// <summary>
        /// Keeps the XML signature as a raw element, so it is written back as it was read without
        /// needing a typed model. Only an element with this name and namespace binds here.
        /// </summary>
        [XmlAnyElement("Signature", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public System.Xml.XmlElement Signature;

        [XmlAttribute()]
        public string versao;
    }

    public partial class TEventoInfEvento {

        public string cOrgao;

        public string tpAmb;

        /// <summary>
        /// Holds the author's document number. ItemElementName decides whether it is written as
        /// CNPJ or CPF, and on reading it is set from the element found. Its default is CNPJ, the
        /// first enum member.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceTypeAutor ItemElementName;

        public string chNFe;

        /// <summary>
        /// The date and codes stay strings, so they are written back exactly as read, with no
        /// parsing or formatting.
        /// </summary>
        public string dhEvento;

        public string tpEvento;

        public string nSeqEvento;

        public string verEvento;

        [XmlAttribute(DataType="ID")]
        public string Id;
    }

    public partial class TEventoInfEventoDetEvento {

        public string descEvento;

        public string xCondUso;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retEnvEvento", Namespace="http://www.portalfiscal.inf.br/nfe", IsNullable=false)]
    public class TRetEnvEvento {

        public string idLote;

        public string tpAmb;

        public string verAplic;

        /// <summary>
        /// An order code missing from TCOrgaoIBGE makes reading fail. For example, the text 35
        /// reads as Item35.
        /// </summary>
        public TCOrgaoIBGE cOrgao;

        public string cStat;

        public string xMotivo;

        /// <summary>
        /// Each retEvento element sits directly under retEnvEvento with no wrapper element, giving
        /// one array entry per event.
        /// </summary>
        [XmlElement("retEvento")]
        public TretEvento[] retEvento;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TretEvento {

        public TretEventoInfEvento infEvento;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TretEventoInfEvento {

        public string tpAmb;

        public string verAplic;

        public TCOrgaoIBGE cOrgao;

        public string cStat;

        public string xMotivo;

        public string chNFe;

        public string tpEvento;

        public string xEvento;

        public string nSeqEvento;

        /// <summary>
        /// Uses the same choice pattern as the author: ItemElementName picks CNPJDest or CPFDest,
        /// and defaults to CNPJDest.
        /// </summary>
        [XmlElement("CNPJDest", typeof(string))]
        [XmlElement("CPFDest", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceTypeDest ItemElementName;

        public string emailDest;

        public string dhRegEvento;

        public string nProt;

        [XmlAttribute(DataType="ID")]
        public string Id;
    }

    /// <summary>Código do órgão (UF pelo código do IBGE; 91 é o Ambiente Nacional).</summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TCOrgaoIBGE {
        /// <summary>
        /// Each member's XmlEnum text is what the XML carries, so only these codes can be read or
        /// written.
        /// </summary>
        [XmlEnum("11")] Item11, [XmlEnum("12")] Item12, [XmlEnum("13")] Item13, [XmlEnum("14")] Item14,
        [XmlEnum("15")] Item15, [XmlEnum("16")] Item16, [XmlEnum("17")] Item17, [XmlEnum("21")] Item21,
        [XmlEnum("22")] Item22, [XmlEnum("23")] Item23, [XmlEnum("24")] Item24, [XmlEnum("25")] Item25,
        [XmlEnum("26")] Item26, [XmlEnum("27")] Item27, [XmlEnum("28")] Item28, [XmlEnum("29")] Item29,
        [XmlEnum("31")] Item31, [XmlEnum("32")] Item32, [XmlEnum("33")] Item33, [XmlEnum("35")] Item35,
        [XmlEnum("41")] Item41, [XmlEnum("42")] Item42, [XmlEnum("43")] Item43, [XmlEnum("50")] Item50,
        [XmlEnum("51")] Item51, [XmlEnum("52")] Item52, [XmlEnum("53")] Item53, [XmlEnum("90")] Item90,
        [XmlEnum("91")] Item91,
    }

    /// <summary>
    /// Left out of the schema. Member names must equal the element names listed on Item for the
    /// choice to resolve.
    /// </summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", IncludeInSchema=false)]
    public enum ItemChoiceTypeAutor { CNPJ, CPF, }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", IncludeInSchema=false)]
    public enum ItemChoiceTypeDest { CNPJDest, CPFDest, }
}
