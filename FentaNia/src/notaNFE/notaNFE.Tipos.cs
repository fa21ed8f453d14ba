// Tipos do leiaute 2.00 da NF-e (tiposBasico e nfe.xsd) que os arquivos desta pasta usam e não definem. Nenhum
// código lê estes grupos: as classes ficam sem campos e as enumerações têm os valores do leiaute.
namespace notaNFE {
    using System.Xml.Serialization;

    /// <summary>
    /// Without XmlEnum attributes, XmlSerializer writes and reads each member name as the element
    /// text. EX is the only member beyond the 27 state codes.
    /// </summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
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
    /// This is TUf without EX, so reading "EX" into this type makes XmlSerializer throw instead of
    /// yielding a value.
    /// </summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TUfEmi {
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
    }

    /// <summary>
    /// A C# identifier cannot start with a digit, so members are named ItemNN and XmlEnum carries
    /// the text. Renaming a member leaves the XML unchanged; editing the XmlEnum string changes
    /// what is written and what is accepted.
    /// </summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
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

    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TAmb {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TMod {
        [XmlEnum("55")]
        Item55,
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TFinNFe {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TProcEmi {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
    }

    /// <summary>
    /// This type has a single value, so any other code in the XML fails deserialization.
    /// </summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum Tpais {
        [XmlEnum("1058")]
        Item1058,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TEnderEmiCPais {
        [XmlEnum("1058")]
        Item1058,
    }

    /// <summary>
    /// The two members differ only in case. Both spellings stay listed because enum text is matched
    /// exactly.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TEnderEmiXPais {
        Brasil,
        BRASIL,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeIndPag {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeTpNF {
        [XmlEnum("0")]
        Item0,
        [XmlEnum("1")]
        Item1,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeTpImp {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeTpEmis {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("6")]
        Item6,
        [XmlEnum("7")]
        Item7,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeEmitCRT {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
        [XmlEnum("3")]
        Item3,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefECFMod {
        /// <summary>
        /// Values such as "2B" start with a digit, so they need XmlEnum even though they contain
        /// letters.
        /// </summary>
        [XmlEnum("2B")]
        Item2B,
        [XmlEnum("2C")]
        Item2C,
        [XmlEnum("2D")]
        Item2D,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefNFMod {
        /// <summary>
        /// The text keeps its leading zero. An element holding "1" does not match this member.
        /// </summary>
        [XmlEnum("01")]
        Item01,
    }

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefNFPMod {
        [XmlEnum("01")]
        Item01,
        [XmlEnum("04")]
        Item04,
    }

    /// <summary>
    /// IncludeInSchema=false keeps these choice enums out of the schema. Member names must equal
    /// the element names of the choice they select, since XmlSerializer pairs them by name.
    /// </summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", IncludeInSchema=false)]
    public enum ItemChoiceType4 {
        CNPJ,
        CPF,
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", IncludeInSchema=false)]
    public enum ItemChoiceType5 {
        refCTe,
        refECF,
        refNF,
        refNFP,
        refNFe,
    }

    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe", IncludeInSchema=false)]
    public enum ItemChoiceType6 {
        CNPJ,
        CPF,
    }

    /// <summary>
    /// With no members, XmlSerializer writes an empty element and skips the children when reading.
    /// </summary>
    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TLocal {}

    [XmlType(Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TProtNFe {}

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeAvulsa {}

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDest {}

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDet {}

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotal {}

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTransp {}

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCobr {}

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeInfAdic {}

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeExporta {}

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCompra {}

    [XmlType(AnonymousType=true, Namespace="http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCana {}

    /// <summary>
    /// This type binds to the xmldsig namespace, not the nfe one. Moving it to the nfe namespace
    /// would stop the signature element from binding.
    /// </summary>
    [XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureType {}
}
