// Classes do leiaute 3.00 do MDF-e (mdfe_v3.00.xsd, retConsReciMDFe e o modal rodoviário), no formato que a
// ferramenta xsd gera: campos públicos com os nomes dos elementos, escolhas em Item com ItemElementName,
// enumerações com os valores do leiaute. Só os grupos e campos que o sistema preenche ou lê.
namespace mdfe3 {
    using System.Xml.Serialization;

    /// <summary>
    /// Root of the authorized document: the MDF-e together with its protocol.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("mdfeProc", Namespace="http://www.portalfiscal.inf.br/mdfe", IsNullable=false)]
    public class mdfeProc {
        public TMDFe MDFe;
        
        public TProtMDFe protMDFe;
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("MDFe", Namespace="http://www.portalfiscal.inf.br/mdfe", IsNullable=false)]
    public class TMDFe {
        public TMDFeInfMDFe infMDFe;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFe {
        public TMDFeInfMDFeIde ide;
        
        public TMDFeInfMDFeEmit emit;
        
        public TMDFeInfMDFeInfModal infModal;
        
        /// <summary>
        /// infDoc is a wrapper element holding repeated infMunDescarga children.
        /// </summary>
        [XmlArrayItem("infMunDescarga", IsNullable=false)]
        public TMDFeInfMDFeInfMunDescarga[] infDoc;
        
        public TMDFeInfMDFeTot tot;
        
        /// <summary>
        /// XmlElement on an array writes each item as a repeated element with no wrapper. A null
        /// array writes nothing, and a null reference field is omitted.
        /// </summary>
        [XmlElement("autXML")]
        public TMDFeInfMDFeAutXML[] autXML;
        
        public TMDFeInfMDFeInfAdic infAdic;
        
        [XmlAttribute()]
        public string versao;
        
        /// <summary>
        /// Written as an attribute typed xs:ID.
        /// </summary>
        [XmlAttribute(DataType="ID")]
        public string Id;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeIde {
        /// <summary>
        /// Enum fields are value types and are never omitted. Left unset, they serialize as the
        /// first member, so cUF goes out as "11".
        /// </summary>
        public TCodUfIBGE cUF;
        
        public TAmb tpAmb;
        
        public TEmit tpEmit;
        
        public TTransp tpTransp;
        
        /// <summary>
        /// tpTransp is written only when this is true. Left false, the element is omitted whatever
        /// tpTransp holds.
        /// </summary>
        [XmlIgnore()]
        public bool tpTranspSpecified;
        
        /// <summary>
        /// TModMD has a single member, so mod is always written as "58".
        /// </summary>
        public TModMD mod;
        
        /// <summary>
        /// Numeric, date and code fields are strings and go out exactly as set. Any formatting must
        /// be done before assigning.
        /// </summary>
        public string serie;
        
        public string nMDF;
        
        public string cMDF;
        
        public string cDV;
        
        public TModalMD modal;
        
        public string dhEmi;
        
        public TMDFeInfMDFeIdeTpEmis tpEmis;
        
        public TMDFeInfMDFeIdeProcEmi procEmi;
        
        public string verProc;
        
        public TUf UFIni;
        
        public TUf UFFim;
        
        [XmlElement("infMunCarrega")]
        public TMDFeInfMDFeIdeInfMunCarrega[] infMunCarrega;
        
        [XmlElement("infPercurso")]
        public TMDFeInfMDFeIdeInfPercurso[] infPercurso;
        
        public string dhIniViagem;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeIdeInfMunCarrega {
        public string cMunCarrega;
        
        public string xMunCarrega;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeIdeInfPercurso {
        public TUf UFPer;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeEmit {
        /// <summary>
        /// The element name, CNPJ or CPF, comes from ItemElementName and must be set together with
        /// Item. Left unset, it is CNPJ.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;
        
        [XmlIgnore()]
        public ItemChoiceType1 ItemElementName;
        
        public string IE;
        
        public string xNome;
        
        public string xFant;
        
        public TEndeEmi enderEmit;
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TEndeEmi {
        public string xLgr;
        
        public string nro;
        
        public string xCpl;
        
        public string xBairro;
        
        public string cMun;
        
        public string xMun;
        
        public string CEP;
        
        public TUf UF;
        
        public string fone;
        
        public string email;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeInfModal {
        /// <summary>
        /// The modal content is element text, so any markup in it is written escaped rather than as
        /// child elements.
        /// </summary>
        [XmlText()]
        public string Any;
        
        [XmlAttribute()]
        public string versaoModal;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeInfMunDescarga {
        public string cMunDescarga;
        
        public string xMunDescarga;
        
        [XmlElement("infNFe")]
        public TMDFeInfMDFeInfMunDescargaInfNFe[] infNFe;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeInfMunDescargaInfNFe {
        public string chNFe;
        
        public TMDFeInfMDFeInfMunDescargaInfNFeIndReentrega indReentrega;
        
        /// <summary>
        /// indReentrega is written only when this is true, and its only value is "1".
        /// </summary>
        [XmlIgnore()]
        public bool indReentregaSpecified;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeTot {
        public string qNFe;
        
        public string vCarga;
        
        public TMDFeInfMDFeTotCUnid cUnid;
        
        public string qCarga;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeAutXML {
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;
        
        [XmlIgnore()]
        public ItemChoiceType3 ItemElementName;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TMDFeInfMDFeInfAdic {
        public string infAdFisco;
        
        public string infCpl;
    }

    /// <summary>
    /// Separate XML root; no field of the other classes here references it.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("rodo", Namespace="http://www.portalfiscal.inf.br/mdfe", IsNullable=false)]
    public class rodo {
        public rodoInfANTT infANTT;
        
        public rodoVeicTracao veicTracao;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class rodoInfANTT {
        public string RNTRC;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class rodoVeicTracao {
        public string placa;
        
        public string RENAVAM;
        
        public string tara;
        
        public string capKG;
        
        public string capM3;
        
        [XmlElement("condutor")]
        public rodoVeicTracaoCondutor[] condutor;
        
        /// <summary>
        /// Left unset, tpRod writes "01" and tpCar writes "00".
        /// </summary>
        public rodoVeicTracaoTpRod tpRod;
        
        public rodoVeicTracaoTpCar tpCar;
        
        public TUf UF;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class rodoVeicTracaoCondutor {
        public string xNome;
        
        public string CPF;
    }

    /// <summary>
    /// Reply to the receipt query; protMDFe is the same type used in mdfeProc.
    /// </summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    [XmlRoot("retConsReciMDFe", Namespace="http://www.portalfiscal.inf.br/mdfe", IsNullable=false)]
    public class TRetConsReciMDFe {
        public string cStat;
        
        public string xMotivo;
        
        public TProtMDFe protMDFe;
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TProtMDFe {
        public TProtMDFeInfProt infProt;
        
        [XmlAttribute()]
        public string versao;
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public class TProtMDFeInfProt {
        public TAmb tpAmb;
        
        public string verAplic;
        
        public string chMDFe;
        
        public string dhRecbto;
        
        public string nProt;
        
        /// <summary>
        /// Base64 text in the XML, raw bytes in this field.
        /// </summary>
        [XmlElement(DataType="base64Binary")]
        public byte[] digVal;
        
        public string cStat;
        
        public string xMotivo;
        
        [XmlAttribute(DataType="ID")]
        public string Id;
    }

    /// <summary>
    /// XmlEnum maps each ItemN member to the code written in the XML, e.g. TAmb.Item2 is "2".
    /// </summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum TAmb {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum TEmit {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum TTransp {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum TModMD {
        [XmlEnum("58")]
        Item58,
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum TModalMD {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum TMDFeInfMDFeIdeTpEmis {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum TMDFeInfMDFeIdeProcEmi {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("3")]
        Item3,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum TMDFeInfMDFeInfMunDescargaInfNFeIndReentrega {
        [XmlEnum("1")]
        Item1,
    }

    /// <summary>
    /// These codes are strings, so the leading zero in "01" is kept.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum TMDFeInfMDFeTotCUnid {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum rodoVeicTracaoTpRod {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
        [XmlEnum("03")]
        Item03,
        [XmlEnum("04")]
        Item04,
        [XmlEnum("05")]
        Item05,
        [XmlEnum("06")]
        Item06,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum rodoVeicTracaoTpCar {
        [XmlEnum("00")]
        Item00,
        [XmlEnum("01")]
        Item01,
        [XmlEnum("02")]
        Item02,
        [XmlEnum("03")]
        Item03,
        [XmlEnum("04")]
        Item04,
        [XmlEnum("05")]
        Item05,
    }

    /// <summary>
    /// No XmlEnum here, so member names are written as they are, e.g. SP as "SP".
    /// </summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum TUf {
        AC,
        AL,
        AM,
        AP,
        BA,
        CE,
        DF,
        ES,
        GO,
        MA,
        MG,
        MS,
        MT,
        PA,
        PB,
        PE,
        PI,
        PR,
        RJ,
        RN,
        RO,
        RR,
        RS,
        SC,
        SE,
        SP,
        TO,
        EX,
    }

    /// <summary>
    /// The codes are not contiguous; each member name carries its code.
    /// </summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe")]
    public enum TCodUfIBGE {
        [XmlEnum("11")]
        Item11,
        [XmlEnum("12")]
        Item12,
        [XmlEnum("13")]
        Item13,
        [XmlEnum("14")]
        Item14,
        [XmlEnum("15")]
        Item15,
        [XmlEnum("16")]
        Item16,
        [XmlEnum("17")]
        Item17,
        [XmlEnum("21")]
        Item21,
        [XmlEnum("22")]
        Item22,
        [XmlEnum("23")]
        Item23,
        [XmlEnum("24")]
        Item24,
        [XmlEnum("25")]
        Item25,
        [XmlEnum("26")]
        Item26,
        [XmlEnum("27")]
        Item27,
        [XmlEnum("28")]
        Item28,
        [XmlEnum("29")]
        Item29,
        [XmlEnum("31")]
        Item31,
        [XmlEnum("32")]
        Item32,
        [XmlEnum("33")]
        Item33,
        [XmlEnum("35")]
        Item35,
        [XmlEnum("41")]
        Item41,
        [XmlEnum("42")]
        Item42,
        [XmlEnum("43")]
        Item43,
        [XmlEnum("50")]
        Item50,
        [XmlEnum("51")]
        Item51,
        [XmlEnum("52")]
        Item52,
        [XmlEnum("53")]
        Item53,
    }

    /// <summary>
    /// IncludeInSchema=false: it only selects the choice element name and does not appear in the
    /// schema.
    /// </summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        CNPJ,
        CPF,
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/mdfe", IncludeInSchema=false)]
    public enum ItemChoiceType3 {
        CNPJ,
        CPF,
    }
}
