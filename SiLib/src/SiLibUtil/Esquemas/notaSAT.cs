// Classes do leiaute do CF-e do SAT (elemento CFe, sem namespace), no formato que a ferramenta xsd gera para o
// envCFe: o sistema troca a raiz <CFe> por <envCFeCFe> e lê o cupom para imprimir o extrato. Só os grupos e campos
// lidos; os demais elementos do XML são ignorados na leitura.
namespace notaSAT
{
    using System.Xml.Serialization;

    /// <summary>
    /// Without XmlRoot, XmlSerializer takes the root element name from this class. So the document
    /// must start with &lt;envCFeCFe&gt; rather than &lt;CFe&gt;, and it must carry no namespace.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class envCFeCFe
    {
        public envCFeCFeInfCFe infCFe;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFe
    {
        public envCFeCFeInfCFeIde ide;

        public envCFeCFeInfCFeEmit emit;

        public envCFeCFeInfCFeDest dest;

        public envCFeCFeInfCFeEntrega entrega;

        /// <summary>
        /// Each &lt;det&gt; sits directly under infCFe with no wrapper element, giving one array
        /// entry per item in document order.
        /// </summary>
        [XmlElement("det")]
        public envCFeCFeInfCFeDet[] det;

        public envCFeCFeInfCFeTotal total;

        public envCFeCFeInfCFePgto pgto;

        public envCFeCFeInfCFeInfAdic infAdic;

        [XmlAttribute(DataType = "ID")]
        public string Id;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeIde
    {
        public string mod;

        public string nserieSAT;

        public string nCFe;

        public string dEmi;

        public string hEmi;

        public string assinaturaQRCODE;

        public string numeroCaixa;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeEmit
    {
        public string CNPJ;

        public string xNome;

        public envCFeCFeInfCFeEmitEnderEmit enderEmit;

        public string IE;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeEmitEnderEmit
    {
        public string xLgr;

        public string nro;

        public string xCpl;

        public string xBairro;

        public string xMun;

        public string CEP;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeDest
    {
        /// <summary>
        /// Holds the text of whichever of CNPJ or CPF is present; ItemElementName tells which one
        /// it was.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType2 ItemElementName;

        public string xNome;
    }

    /// <summary>
    /// Member names must match the element names in the XmlElement attributes of dest.Item, since
    /// the serializer maps them by name.
    /// </summary>
    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType2
    {
        CNPJ,

        CPF
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeEntrega
    {
        public string xLgr;

        public string nro;

        public string xCpl;

        public string xBairro;

        public string xMun;

        public string UF;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeDet
    {
        public envCFeCFeInfCFeDetProd prod;

        public envCFeCFeInfCFeDetImposto imposto;

        public string infAdProd;

        [XmlAttribute()]
        public string nItem;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeDetProd
    {
        public string cProd;

        public string xProd;

        public string NCM;

        public string CFOP;

        public string uCom;

        /// <summary>
        /// Quantities and amounts stay as the raw XML text; parsing and formatting are left to the
        /// reader.
        /// </summary>
        public string qCom;

        public string vUnCom;

        public string vProd;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeDetImposto
    {
        /// <summary>
        /// Holds either an ICMS or an ISSQN instance, so readers must test the type. ISSQN contents
        /// are not read; only its presence is kept.
        /// </summary>
        [XmlElement("ICMS", typeof(envCFeCFeInfCFeDetImpostoICMS))]
        [XmlElement("ISSQN", typeof(envCFeCFeInfCFeDetImpostoISSQN))]
        public object Item;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeDetImpostoICMS
    {
        /// <summary>
        /// Only these four ICMS groups are mapped. Any other group under ICMS is skipped and leaves
        /// Item null.
        /// </summary>
        [XmlElement("ICMS00", typeof(envCFeCFeInfCFeDetImpostoICMSICMS00))]
        [XmlElement("ICMS40", typeof(envCFeCFeInfCFeDetImpostoICMSICMS40))]
        [XmlElement("ICMSSN102", typeof(envCFeCFeInfCFeDetImpostoICMSICMSSN102))]
        [XmlElement("ICMSSN900", typeof(envCFeCFeInfCFeDetImpostoICMSICMSSN900))]
        public object Item;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeDetImpostoICMSICMS00
    {
        public string CST;

        public string pICMS;

        public string vICMS;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeDetImpostoICMSICMS40
    {
        public string CST;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeDetImpostoICMSICMSSN102
    {
        public string CSOSN;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeDetImpostoICMSICMSSN900
    {
        public string CSOSN;

        public string pICMS;

        public string vICMS;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeDetImpostoISSQN
    {
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeTotal
    {
        public envCFeCFeInfCFeTotalICMSTot ICMSTot;

        public string vCFe;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeTotalICMSTot
    {
        public string vICMS;

        public string vProd;

        public string vDesc;

        public string vOutro;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFePgto
    {
        [XmlElement("MP")]
        public envCFeCFeInfCFePgtoMP[] MP;

        public string vTroco;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFePgtoMP
    {
        public string cMP;

        public string vMP;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeInfAdic
    {
        public string infCpl;

        [XmlElement("obsFisco")]
        public envCFeCFeInfCFeInfAdicObsFisco[] obsFisco;
    }

    [XmlType(AnonymousType = true)]
    public class envCFeCFeInfCFeInfAdicObsFisco
    {
        public string xTexto;

        [XmlAttribute()]
        public string xCampo;
    }
}
