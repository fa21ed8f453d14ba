// Classes do leiaute anterior da NF-e (2.00), só até a data de emissão (ide/dEmi, sem hora), que o leiaute 4.00
// trocou por dhEmi: o sistema lê por elas a data das notas antigas.
namespace notaNFE2
{
    using System.Xml.Serialization;

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("nfeProc", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TNfeProc
    {
        public TNFe NFe;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("NFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TNFe
    {
        public TNFeInfNFe infNFe;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFe
    {
        public TNFeInfNFeIde ide;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIde
    {
        public string dEmi;
    }
}
