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

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetConsCadInfCons
    {
        public string verAplic;

        public string cStat;

        public string xMotivo;

        public string UF;

        [XmlElement("infCad")]
        public TRetConsCadInfConsInfCad[] infCad;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetConsCadInfConsInfCad
    {
        public string IE;

        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType ItemElementName;

        public string UF;

        public string cSit;

        public string xNome;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType { CNPJ, CPF, }
}
