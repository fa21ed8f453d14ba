// Classes do leiaute do evento de cancelamento da NF-e/NFC-e (evento 110111): o pedido assinado (evento), o retorno
// do lote de eventos (retEnvEvento) e o evento processado (procEventoNFe) que o sistema guarda, no formato que a
// ferramenta xsd gera. Só os grupos e campos que o sistema escreve ou lê.
namespace FenmeLix.eventoCancelamentoNFe3
{
    using System.Xml.Serialization;

    /// <summary>
    /// This is the processed event: the signed evento as sent, then its retEvento, written in that
    /// element order.
    /// </summary>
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

        /// <summary>
        /// Signature is in the xmldsig namespace and reuses the note's signature classes. Carry it
        /// unchanged with infEvento: any change to the event content after signing makes the XML
        /// differ from what was signed.
        /// </summary>
        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public notaNFE3.SignatureType Signature;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEventoInfEvento
    {
        public eventoNFe3.TCOrgaoIBGE cOrgao;

        public notaNFE3.TAmb tpAmb;

        /// <summary>
        /// Only one of CNPJ or CPF is written, under the name ItemElementName holds, while Item
        /// carries just the number. Set the two together, or the number goes out under the wrong
        /// tag.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public eventoNFe3.ItemChoiceTypeAutor ItemElementName;

        public string chNFe;

        public string dhEvento;

        public string tpEvento;

        public string nSeqEvento;

        public string verEvento;

        public TEventoInfEventoDetEvento detEvento;

        /// <summary>
        /// In xmldsig, Reference.URI points to this element as "#" followed by this value. Changing
        /// Id after signing breaks that link.
        /// </summary>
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

        public string verAplic;

        public eventoNFe3.TCOrgaoIBGE cOrgao;

        public string cStat;

        public string xMotivo;

        /// <summary>
        /// Each retEvento is a repeated element with no wrapper element, and a null array writes
        /// none.
        /// </summary>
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
        public notaNFE3.TAmb tpAmb;

        public string verAplic;

        public eventoNFe3.TCOrgaoIBGE cOrgao;

        public string cStat;

        public string xMotivo;

        public string chNFe;

        public string tpEvento;

        public string xEvento;

        public string nSeqEvento;

        /// <summary>
        /// This is CNPJDest or CPFDest, named by ItemElementName. On read, the serializer sets
        /// ItemElementName from the tag it found.
        /// </summary>
        [XmlElement("CNPJDest", typeof(string))]
        [XmlElement("CPFDest", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public eventoNFe3.ItemChoiceTypeDest ItemElementName;

        public string emailDest;

        public string dhRegEvento;

        public string nProt;

        [XmlAttribute(DataType = "ID")]
        public string Id;
    }
}
