// Classes do leiaute do evento de cancelamento da NF-e/NFC-e (evento 110111): o pedido assinado (evento), o retorno
// do lote de eventos (retEnvEvento) e o evento processado (procEventoNFe) que o sistema guarda, no formato que a
// ferramenta xsd gera. Só os grupos e campos que o sistema escreve ou lê.
namespace FenmeLix.eventoCancelamentoNFe3
{
    using System.Xml.Serialization;

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("procEventoNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TProcEvento
    {
        public TEvento evento;

        public TRetEvento retEvento;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("evento", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TEvento
    {
        public TEventoInfEvento infEvento;

        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public notaNFE3.SignatureType Signature;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEventoInfEvento
    {
        public TCOrgaoIBGE cOrgao;

        public TAmb tpAmb;

        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType ItemElementName;

        public string chNFe;

        public string dhEvento;

        public string tpEvento;

        public string nSeqEvento;

        public string verEvento;

        public TEventoInfEventoDetEvento detEvento;

        [XmlAttribute(DataType = "ID")]
        public string Id;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEventoInfEventoDetEvento
    {
        public string descEvento;

        public string nProt;

        public string xJust;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retEnvEvento", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetEnvEvento
    {
        public string idLote;

        public TAmb tpAmb;

        public string verAplic;

        public TCOrgaoIBGE cOrgao;

        public string cStat;

        public string xMotivo;

        [XmlElement("retEvento")]
        public TRetEvento[] retEvento;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetEvento
    {
        public TRetEventoInfEvento infEvento;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetEventoInfEvento
    {
        public TAmb tpAmb;

        public string verAplic;

        public TCOrgaoIBGE cOrgao;

        public string cStat;

        public string xMotivo;

        public string chNFe;

        public string tpEvento;

        public string xEvento;

        public string nSeqEvento;

        [XmlElement("CNPJDest", typeof(string))]
        [XmlElement("CPFDest", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType1 ItemElementName;

        public string emailDest;

        public string dhRegEvento;

        public string nProt;

        [XmlAttribute(DataType = "ID")]
        public string Id;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TAmb
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
    }

    // Código do órgão (UF pelo código do IBGE; 91 é o Ambiente Nacional).
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TCOrgaoIBGE
    {
        [XmlEnum("11")] Item11, [XmlEnum("12")] Item12, [XmlEnum("13")] Item13, [XmlEnum("14")] Item14,
        [XmlEnum("15")] Item15, [XmlEnum("16")] Item16, [XmlEnum("17")] Item17, [XmlEnum("21")] Item21,
        [XmlEnum("22")] Item22, [XmlEnum("23")] Item23, [XmlEnum("24")] Item24, [XmlEnum("25")] Item25,
        [XmlEnum("26")] Item26, [XmlEnum("27")] Item27, [XmlEnum("28")] Item28, [XmlEnum("29")] Item29,
        [XmlEnum("31")] Item31, [XmlEnum("32")] Item32, [XmlEnum("33")] Item33, [XmlEnum("35")] Item35,
        [XmlEnum("41")] Item41, [XmlEnum("42")] Item42, [XmlEnum("43")] Item43, [XmlEnum("50")] Item50,
        [XmlEnum("51")] Item51, [XmlEnum("52")] Item52, [XmlEnum("53")] Item53, [XmlEnum("90")] Item90,
        [XmlEnum("91")] Item91,
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType { CNPJ, CPF, }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType1 { CNPJDest, CPFDest, }
}
