// Classes do retorno do download de NF-e destinada (retDownloadNFe), no formato que a ferramenta xsd gera: a nota
// vem inteira (procNFe) ou compactada (procNFeGrupoZip). Só os grupos e campos que o sistema lê.
namespace downloadNFE3
{
    using System.Xml.Serialization;

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retDownloadNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetDownloadNFe
    {
        public string cStat;

        public string xMotivo;

        [XmlElement("retNFe")]
        public TRetDownloadNFeRetNFe[] retNFe;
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
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetDownloadNFeRetNFeProcNFeGrupoZip
    {
    }
}
