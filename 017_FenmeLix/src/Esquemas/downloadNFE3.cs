// Classes do retorno do download de NF-e destinada (retDownloadNFe), no formato que a ferramenta xsd gera: a nota
// vem inteira (procNFe) ou compactada (procNFeGrupoZip). Só os grupos e campos que o sistema lê.
namespace downloadNFE3
{
    using System.Xml.Serialization;

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retDownloadNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetDownloadNFe
    {
        public string verAplic;

        public string cStat;

        public string xMotivo;

        public string dhResp;

        [XmlElement("retNFe")]
        public TRetDownloadNFeRetNFe[] retNFe;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetDownloadNFeRetNFe
    {
        public string chNFe;

        public string cStat;

        public string xMotivo;

        [XmlElement("procNFe", typeof(TRetDownloadNFeRetNFeProcNFe))]
        [XmlElement("procNFeGrupoZip", typeof(TRetDownloadNFeRetNFeProcNFeGrupoZip))]
        [XmlElement("procNFeZip", typeof(byte[]), DataType = "base64Binary")]
        public object Item;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetDownloadNFeRetNFeProcNFe
    {
        [XmlAnyElement()]
        public System.Xml.XmlElement Any;

        [XmlAttribute()]
        public string schema;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetDownloadNFeRetNFeProcNFeGrupoZip
    {
        [XmlElement(DataType = "base64Binary")]
        public byte[] NFeZip;

        [XmlElement(DataType = "base64Binary")]
        public byte[] protNFeZip;
    }
}
