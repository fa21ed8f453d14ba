// Enumerações do grupo card (cartão) do pagamento do leiaute 3.10 da NF-e, com os valores do leiaute.
namespace notaNFE3 {
    using System.Xml.Serialization;

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFePagCardTpIntegra {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFePagCardTBand {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
        [XmlEnum("03")]
        Item03,
        [XmlEnum("04")]
        Item04,
        [XmlEnum("99")]
        Item99,
    }
}
