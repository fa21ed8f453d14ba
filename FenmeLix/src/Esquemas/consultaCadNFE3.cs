// Classes do retorno da consulta ao cadastro de contribuintes do ICMS (retConsCad), no formato que a ferramenta xsd
// gera. Só os grupos e campos que o sistema lê.
namespace consultaCadNFE3
{
    using System.Xml.Serialization;

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retConsCad", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetConsCad
    {
        public TRetConsCadInfCons infCons;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetConsCadInfCons
    {
        public string cStat;

        [XmlElement("infCad")]
        public TRetConsCadInfConsInfCad[] infCad;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetConsCadInfConsInfCad
    {
    }
}
