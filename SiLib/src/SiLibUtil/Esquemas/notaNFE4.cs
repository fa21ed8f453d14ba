// Classes do leiaute da NF-e/NFC-e 4.00 (nfeProc, NFe e os grupos de ide, emit, dest, det, total, transp, cobr,
// pag, infAdic, protNFe e a assinatura), no formato que a ferramenta xsd gera: campos públicos com os nomes dos
// elementos, escolhas em Item/Items com ItemElementName/ItemsElementName, enumerações com os valores do leiaute.
// Só os grupos e campos que o sistema lê; os demais elementos do XML são ignorados na leitura.
namespace notaNFE4
{
    using System.Xml.Serialization;

    /// <summary>
    /// Root of the processed document: the nfeProc envelope, which holds the note beside its
    /// authorization protocol. XmlSerializer built for typeof(TNfeProc) expects an nfeProc root in
    /// the portal namespace and throws InvalidOperationException for any other root name or
    /// namespace.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("nfeProc", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TNfeProc
    {
        /// <summary>
        /// Child elements take the namespace given in the class XmlType, so an NFe child written
        /// without the portal namespace is not matched and this field stays null.
        /// </summary>
        public TNFe NFe;

        /// <summary>
        /// Null when the envelope has no protNFe, for example a note saved before authorization, so
        /// check it before reading infProt.
        /// </summary>
        public TProtNFe protNFe;
    }

    /// <summary>
    /// Also marked XmlRoot, so a bare note with no nfeProc envelope can be read by building the
    /// serializer for typeof(TNFe) instead of TNfeProc.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("NFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TNFe
    {
        /// <summary>
        /// Every group of the note hangs from here: items, totals, parties, transport and payment
        /// are all reached through infNFe.
        /// </summary>
        public TNFeInfNFe infNFe;

        /// <summary>
        /// The element-level Namespace overrides the portal namespace inherited from the class, so
        /// Signature is matched only in the XML Signature namespace. Of the whole signature only
        /// SignedInfo/Reference/DigestValue is mapped.
        /// </summary>
        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }

    /// <summary>
    /// When serializing, XmlSerializer writes fields in declaration order, so moving a field here
    /// changes the order of the elements it writes.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFe
    {
        public TNFeInfNFeIde ide;

        public TNFeInfNFeEmit emit;

        public TNFeInfNFeDest dest;

        /// <summary>
        /// retirada and entrega share the TLocal shape and are null when the note names no pickup
        /// or delivery place.
        /// </summary>
        public TLocal retirada;

        public TLocal entrega;

        /// <summary>
        /// XmlElement on an array with no wrapper: each repeated autXML element becomes one entry,
        /// in document order. Check for both null and empty before indexing.
        /// </summary>
        [XmlElement("autXML")]
        public TNFeInfNFeAutXML[] autXML;

        /// <summary>
        /// One entry per item, in document order; the item number comes from each entry's nItem
        /// attribute, not from the array index.
        /// </summary>
        [XmlElement("det")]
        public TNFeInfNFeDet[] det;

        public TNFeInfNFeTotal total;

        public TNFeInfNFeTransp transp;

        public TNFeInfNFeCobr cobr;

        public TNFeInfNFePag pag;

        public TNFeInfNFeInfAdic infAdic;

        /// <summary>
        /// Kept as plain attribute text; nothing here compares it, so any version value is accepted
        /// as long as the elements match.
        /// </summary>
        [XmlAttribute()]
        public string versao;

        /// <summary>
        /// Read as an xs:ID string. In the NF-e layout it is "NFe" followed by the 44-digit access
        /// key, so the key is Id.Substring(3), the same value that protNFe/infProt/chNFe carries.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIde
    {
        public string cUF;

        public string natOp;

        /// <summary>
        /// Only "55" and "65" are mapped; any other text makes the deserialization throw. If the
        /// element is absent the field keeps its default, Item55.
        /// </summary>
        public TMod mod;

        public string serie;

        public string nNF;

        /// <summary>
        /// Kept as the raw xs:dateTime text with its UTC offset and not parsed, unlike dhRecbto in
        /// the protocol. Parse it with DateTimeOffset to keep the offset; null if absent.
        /// </summary>
        public string dhEmi;

        public string dhSaiEnt;

        public string tpNF;

        public string idDest;

        public string cMunFG;

        public string tpImp;

        /// <summary>
        /// Only the digits 1 to 7 and 9 are mapped; a value such as "8" makes the read throw.
        /// </summary>
        public TNFeInfNFeIdeTpEmis tpEmis;

        /// <summary>
        /// XML "1" reads as Item1 and "2" as Item2. With no Specified flag, an absent element
        /// cannot be told apart from "1".
        /// </summary>
        public TAmb tpAmb;

        public string finNFe;

        public TNFeInfNFeIdeIndFinal indFinal;

        /// <summary>
        /// Only 0 to 5 and 9 are mapped; any other digit throws during deserialization.
        /// </summary>
        public TNFeInfNFeIdeIndPres indPres;

        /// <summary>
        /// Each NFref element becomes one entry; null or empty when the note references no other
        /// document.
        /// </summary>
        [XmlElement("NFref")]
        public TNFeInfNFeIdeNFref[] NFref;
    }

    /// <summary>
    /// Item holds exactly one of five alternatives. refCTe and refNFe are both strings, so only
    /// ItemElementName tells which element was read.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIdeNFref
    {
        /// <summary>
        /// Runtime type of Item: string for refCTe and refNFe, or one of the three reference
        /// classes below for refECF, refNF and refNFP.
        /// </summary>
        [XmlElement("refCTe", typeof(string))]
        [XmlElement("refECF", typeof(TNFeInfNFeIdeNFrefRefECF))]
        [XmlElement("refNF", typeof(TNFeInfNFeIdeNFrefRefNF))]
        [XmlElement("refNFP", typeof(TNFeInfNFeIdeNFrefRefNFP))]
        [XmlElement("refNFe", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item;

        /// <summary>
        /// Set by XmlSerializer from the element name it read. Before serializing, it must name an
        /// element whose mapped type matches Item's runtime type, or the write throws.
        /// </summary>
        [XmlIgnore()]
        public ItemChoiceType1 ItemElementName;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIdeNFrefRefNF
    {
        public string cUF;

        public string AAMM;

        public string CNPJ;

        /// <summary>
        /// Maps only "01" and "02"; other text throws.
        /// </summary>
        public TNFeInfNFeIdeNFrefRefNFMod mod;

        public string serie;

        public string nNF;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIdeNFrefRefNFP
    {
        public string cUF;

        public string AAMM;

        /// <summary>
        /// CNPJ and CPF share the string type, so ItemElementName (ItemChoiceType) records which of
        /// the two was present.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType ItemElementName;

        public string IE;

        /// <summary>
        /// Maps only "01" and "04".
        /// </summary>
        public TNFeInfNFeIdeNFrefRefNFPMod mod;

        public string serie;

        public string nNF;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIdeNFrefRefECF
    {
        /// <summary>
        /// Maps only "2B", "2C" and "2D".
        /// </summary>
        public TNFeInfNFeIdeNFrefRefECFMod mod;

        public string nECF;

        public string nCOO;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeEmit
    {
        /// <summary>
        /// Issuer document digits, from either CNPJ or CPF. For example, when the XML has a CPF
        /// element, Item holds its digits and ItemElementName is ItemChoiceType2.CPF.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType2 ItemElementName;

        public string xNome;

        public string xFant;

        /// <summary>
        /// The issuer address uses TEnderEmi, whose UF is TUfEmi without EX, while the recipient
        /// uses TEndereco.
        /// </summary>
        public TEnderEmi enderEmit;

        public string IE;

        public string IEST;

        public string IM;

        public string CNAE;

        public string CRT;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEnderEmi
    {
        public string xLgr;

        public string nro;

        public string xCpl;

        public string xBairro;

        public string cMun;

        public string xMun;

        /// <summary>
        /// TUfEmi has no EX member, so an issuer address with UF EX fails to deserialize.
        /// </summary>
        public TUfEmi UF;

        public string CEP;

        /// <summary>
        /// Only "1058" is mapped; any other country code throws.
        /// </summary>
        public TEnderEmiCPais cPais;

        /// <summary>
        /// XmlSerializer sets this to true when cPais was present and writes cPais only when it is
        /// true. When it is false, cPais still holds Item1058 as its default, so test the flag
        /// first.
        /// </summary>
        [XmlIgnore()]
        public bool cPaisSpecified;

        public string fone;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDest
    {
        /// <summary>
        /// Three alternatives, all strings: CNPJ, CPF or idEstrangeiro. ItemElementName
        /// (ItemChoiceType3) tells them apart.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlElement("idEstrangeiro", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType3 ItemElementName;

        public string xNome;

        public TEndereco enderDest;

        /// <summary>
        /// Maps "1", "2" and "9"; with no Specified flag, an absent element reads as Item1.
        /// </summary>
        public TNFeInfNFeDestIndIEDest indIEDest;

        public string IE;
    }

    /// <summary>
    /// Recipient address: UF is TUf and allows EX, and cPais is free text, unlike the issuer's
    /// enum.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEndereco
    {
        public string xLgr;

        public string nro;

        public string xCpl;

        public string xBairro;

        public string cMun;

        public string xMun;

        public TUf UF;

        public string CEP;

        public string cPais;

        public string fone;
    }

    /// <summary>
    /// Pickup and delivery place: address lines and UF only, with no CEP, country or phone.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TLocal
    {
        public string xLgr;

        public string nro;

        public string xCpl;

        public string xBairro;

        public string cMun;

        public string xMun;

        public TUf UF;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeAutXML
    {
        /// <summary>
        /// CNPJ or CPF of a party allowed to fetch the XML; ItemElementName (the shared
        /// ItemChoiceType) names which one.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType ItemElementName;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDet
    {
        /// <summary>
        /// Product data; all quantities and money values in it are kept as the XML text, with a dot
        /// as decimal separator, so parse them with the invariant culture.
        /// </summary>
        public TNFeInfNFeDetProd prod;

        public TNFeInfNFeDetImposto imposto;

        public string infAdProd;

        [XmlAttribute()]
        public string nItem;

        /// <summary>
        /// Null unless the item carries a return-tax group.
        /// </summary>
        public TNFeInfNFeDetImpostoDevol impostoDevol;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProd
    {
        public string cProd;

        public string cEAN;

        public string xProd;

        public string NCM;

        /// <summary>
        /// NVE may repeat; each element becomes one string in order.
        /// </summary>
        [XmlElement("NVE")]
        public string[] NVE;

        public string CEST;

        /// <summary>
        /// There is no Specified flag. An absent element reads as S, the member with value 0, and
        /// the field is always written back on serialization.
        /// </summary>
        public TNFeInfNFeDetProdIndEscala indEscala;

        public string CNPJFab;

        public string cBenef;

        public string EXTIPI;

        public string CFOP;

        public string uCom;

        public string qCom;

        public string vUnCom;

        public string vProd;

        public string cEANTrib;

        public string uTrib;

        public string qTrib;

        public string vUnTrib;

        public string vFrete;

        public string vSeg;

        public string vDesc;

        public string vOutro;

        public string indTot;

        /// <summary>
        /// Import declarations; one entry per DI element, each with its own repeated adi list.
        /// </summary>
        [XmlElement("DI")]
        public TNFeInfNFeDetProdDI[] DI;

        public string xPed;

        public string nItemPed;

        public string nFCI;

        /// <summary>
        /// Batch traceability entries, one per rastro element, with dates kept as text.
        /// </summary>
        [XmlElement("rastro")]
        public TNFeInfNFeDetProdRastro[] rastro;

        /// <summary>
        /// comb and nRECOPI map to different types, so no choice identifier is needed. Test each
        /// entry with "is TNFeInfNFeDetProdComb" for comb, or "is string" for nRECOPI.
        /// </summary>
        [XmlElement("comb", typeof(TNFeInfNFeDetProdComb))]
        [XmlElement("nRECOPI", typeof(string))]
        public object[] Items;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdDI
    {
        public string nDI;

        public string dDI;

        public string xLocDesemb;

        /// <summary>
        /// TUfEmi, so EX is rejected here, while UFTerceiro below uses TUf.
        /// </summary>
        public TUfEmi UFDesemb;

        public string dDesemb;

        public string cExportador;

        [XmlElement("adi")]
        public TNFeInfNFeDetProdDIAdi[] adi;

        public string CNPJ;

        public TUf UFTerceiro;

        /// <summary>
        /// True only when UFTerceiro was present in the XML; it also controls whether UFTerceiro is
        /// written on serialization.
        /// </summary>
        [XmlIgnore()]
        public bool UFTerceiroSpecified;

        public string tpIntermedio;

        public string tpViaTransp;

        public string vAFRMM;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdDIAdi
    {
        public string nAdicao;

        public string cFabricante;

        public string vDescDI;

        public string nDraw;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdRastro
    {
        public string nLote;

        public string qLote;

        public string dFab;

        public string dVal;

        public string cAgreg;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdComb
    {
        /// <summary>
        /// Only the fuel product code is mapped from the comb group.
        /// </summary>
        public string cProdANP;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImposto
    {
        /// <summary>
        /// Approximate total of taxes for the item, as text; null when absent.
        /// </summary>
        public string vTotTrib;

        /// <summary>
        /// Holds the ICMS, II, IPI and ISSQN groups as they occur. Each one has its own type, so
        /// find a group by testing the type of each entry rather than by position.
        /// </summary>
        [XmlElement("ICMS", typeof(TNFeInfNFeDetImpostoICMS))]
        [XmlElement("II", typeof(TNFeInfNFeDetImpostoII))]
        [XmlElement("IPI", typeof(TIpi))]
        [XmlElement("ISSQN", typeof(TNFeInfNFeDetImpostoISSQN))]
        public object[] Items;

        /// <summary>
        /// PIS and COFINS are single groups. PISST and COFINSST are null unless the item has them.
        /// </summary>
        public TNFeInfNFeDetImpostoPIS PIS;

        public TNFeInfNFeDetImpostoPISST PISST;

        public TNFeInfNFeDetImpostoCOFINS COFINS;

        public TNFeInfNFeDetImpostoCOFINSST COFINSST;

        public TNFeInfNFeDetImpostoICMSUFDest ICMSUFDest;
    }

    /// <summary>
    /// Item holds exactly one of the 17 ICMS variants, identified by runtime type; for example, an
    /// ICMS00 element yields a TNFeInfNFeDetImpostoICMSICMS00. The normal-regime variants carry
    /// CST, and the ICMSSN ones carry CSOSN instead.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMS
    {
        [XmlElement("ICMS00", typeof(TNFeInfNFeDetImpostoICMSICMS00))]
        [XmlElement("ICMS10", typeof(TNFeInfNFeDetImpostoICMSICMS10))]
        [XmlElement("ICMS20", typeof(TNFeInfNFeDetImpostoICMSICMS20))]
        [XmlElement("ICMS30", typeof(TNFeInfNFeDetImpostoICMSICMS30))]
        [XmlElement("ICMS40", typeof(TNFeInfNFeDetImpostoICMSICMS40))]
        [XmlElement("ICMS51", typeof(TNFeInfNFeDetImpostoICMSICMS51))]
        [XmlElement("ICMS60", typeof(TNFeInfNFeDetImpostoICMSICMS60))]
        [XmlElement("ICMS70", typeof(TNFeInfNFeDetImpostoICMSICMS70))]
        [XmlElement("ICMS90", typeof(TNFeInfNFeDetImpostoICMSICMS90))]
        [XmlElement("ICMSPart", typeof(TNFeInfNFeDetImpostoICMSICMSPart))]
        [XmlElement("ICMSST", typeof(TNFeInfNFeDetImpostoICMSICMSST))]
        [XmlElement("ICMSSN101", typeof(TNFeInfNFeDetImpostoICMSICMSSN101))]
        [XmlElement("ICMSSN102", typeof(TNFeInfNFeDetImpostoICMSICMSSN102))]
        [XmlElement("ICMSSN201", typeof(TNFeInfNFeDetImpostoICMSICMSSN201))]
        [XmlElement("ICMSSN202", typeof(TNFeInfNFeDetImpostoICMSICMSSN202))]
        [XmlElement("ICMSSN500", typeof(TNFeInfNFeDetImpostoICMSICMSSN500))]
        [XmlElement("ICMSSN900", typeof(TNFeInfNFeDetImpostoICMSICMSSN900))]
        public object Item;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS00
    {
        /// <summary>
        /// Origin and CST as the XML text; rate and values stay strings, so totals computed from
        /// them need explicit parsing.
        /// </summary>
        public string orig;

        public string CST;

        public string modBC;

        public string vBC;

        public string pICMS;

        public string vICMS;

        public string pFCP;

        public string vFCP;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS10
    {
        public string orig;

        public string CST;

        public string modBC;

        public string vBC;

        public string pICMS;

        public string vICMS;

        public string vBCFCP;

        public string pFCP;

        public string vFCP;

        public string modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;

        public string vBCFCPST;

        public string pFCPST;

        public string vFCPST;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS20
    {
        public string orig;

        public string CST;

        public string modBC;

        public string pRedBC;

        public string vBC;

        public string pICMS;

        public string vICMS;

        public string vBCFCP;

        public string pFCP;

        public string vFCP;

        public string vICMSDeson;

        public string motDesICMS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS30
    {
        public string orig;

        public string CST;

        public string modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;

        public string vBCFCPST;

        public string pFCPST;

        public string vFCPST;

        public string vICMSDeson;

        public string motDesICMS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS40
    {
        /// <summary>
        /// This variant has no base, rate or vICMS field, so code that sums vICMS over items must
        /// count it as zero.
        /// </summary>
        public string orig;

        public string CST;

        public string vICMSDeson;

        public string motDesICMS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS51
    {
        public string orig;

        public string CST;

        public string modBC;

        public string pRedBC;

        public string vBC;

        public string pICMS;

        public string vICMS;

        public string vBCFCP;

        public string pFCP;

        public string vFCP;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS60
    {
        /// <summary>
        /// Holds values of ST already retained earlier and the effective-value fields; there are no
        /// current ICMS base or value fields here.
        /// </summary>
        public string orig;

        public string CST;

        public string vBCSTRet;

        public string pST;

        public string vICMSSTRet;

        public string vBCFCPSTRet;

        public string pFCPSTRet;

        public string vFCPSTRet;

        public string pRedBCEfet;

        public string vBCEfet;

        public string pICMSEfet;

        public string vICMSEfet;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS70
    {
        public string orig;

        public string CST;

        public string modBC;

        public string pRedBC;

        public string vBC;

        public string pICMS;

        public string vICMS;

        public string vBCFCP;

        public string pFCP;

        public string vFCP;

        public string modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string pICMSST;

        public string vICMSST;

        public string vBCFCPST;

        public string pFCPST;

        public string vFCPST;

        public string vICMSDeson;

        public string motDesICMS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS90
    {
        public string orig;

        public string CST;

        public string modBC;

        public string pRedBC;

        public string vBC;

        public string pICMS;

        public string vICMS;

        public string vBCFCP;

        public string pFCP;

        public string vFCP;

        public string modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;

        public string vBCFCPST;

        public string pFCPST;

        public string vFCPST;

        public string vICMSDeson;

        public string motDesICMS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSPart
    {
        public string orig;

        public string CST;

        public string modBC;

        public string vBC;

        public string pICMS;

        public string vICMS;

        public string modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;

        /// <summary>
        /// The state owed the shared ST; TUf, so EX is accepted.
        /// </summary>
        public TUf UFST;

        public string pBCOp;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSST
    {
        /// <summary>
        /// Only the retained and destination ST bases are mapped for this variant.
        /// </summary>
        public string orig;

        public string CST;

        public string vBCSTRet;

        public string vBCSTDest;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN101
    {
        /// <summary>
        /// Simples Nacional variant with a credit rate and value, both as text.
        /// </summary>
        public string orig;

        public string CSOSN;

        public string pCredSN;

        public string vCredICMSSN;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN102
    {
        /// <summary>
        /// Carries only origin and CSOSN, with no values at all.
        /// </summary>
        public string orig;

        public string CSOSN;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN201
    {
        public string orig;

        public string CSOSN;

        public string modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;

        public string vBCFCPST;

        public string pFCPST;

        public string vFCPST;

        public string pCredSN;

        public string vCredICMSSN;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN202
    {
        public string orig;

        public string CSOSN;

        public string modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;

        public string vBCFCPST;

        public string pFCPST;

        public string vFCPST;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN500
    {
        public string orig;

        public string CSOSN;

        public string vBCSTRet;

        public string pST;

        public string vICMSSTRet;

        public string vBCFCPSTRet;

        public string pFCPSTRet;

        public string vFCPSTRet;

        public string pRedBCEfet;

        public string vBCEfet;

        public string pICMSEfet;

        public string vICMSEfet;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN900
    {
        /// <summary>
        /// The only SN variant with an own-operation rate (pICMS); it still has no vBC or vICMS
        /// field.
        /// </summary>
        public string orig;

        public string CSOSN;

        public string modBC;

        public string pRedBC;

        public string pICMS;

        public string modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string pICMSST;

        public string vICMSST;

        public string vBCFCPST;

        public string pFCPST;

        public string vFCPST;

        public string pCredSN;

        public string vCredICMSSN;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSUFDest
    {
        public string vBCUFDest;

        public string pFCPUFDest;

        public string pICMSUFDest;

        /// <summary>
        /// Must be exactly "4.00", "7.00" or "12.00"; XmlEnum matching is by exact text, so "4" or
        /// "4.0" throws.
        /// </summary>
        public TNFeInfNFeDetImpostoICMSUFDestPICMSInter pICMSInter;

        public string pICMSInterPart;

        public string vFCPUFDest;

        public string vICMSUFDest;

        public string vICMSUFRemet;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoII
    {
        public string vBC;

        public string vDespAdu;

        public string vII;

        public string vIOF;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TIpi
    {
        /// <summary>
        /// Either IPINT or IPITrib, told apart by runtime type; CNPJProd, cEnq and the seal fields
        /// sit beside the choice.
        /// </summary>
        [XmlElement("IPINT", typeof(TIpiIPINT))]
        [XmlElement("IPITrib", typeof(TIpiIPITrib))]
        public object Item;

        public string CNPJProd;

        public string cEnq;

        public string cSelo;

        public string qSelo;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TIpiIPITrib
    {
        /// <summary>
        /// Rate-based IPI gives vBC and pIPI, while unit-based IPI gives qUnid and vUnid. All are
        /// strings, so the names are kept in the parallel ItemsElementName array.
        /// </summary>
        [XmlElement("pIPI", typeof(string))]
        [XmlElement("qUnid", typeof(string))]
        [XmlElement("vBC", typeof(string))]
        [XmlElement("vUnid", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items;

        /// <summary>
        /// Same length and order as Items. For example, vBC 100.00 then pIPI 10.00 read as Items
        /// ["100.00","10.00"] with names [vBC, pIPI], so find the index of pIPI and read Items at
        /// that index.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType[] ItemsElementName;

        public string CST;

        public string vIPI;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TIpiIPINT
    {
        public string CST;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoISSQN
    {
        /// <summary>
        /// XML "1" reads as Item0 and "2" as Item1, so the member name does not match the XML
        /// value. With no Specified flag, an absent element also reads as Item0.
        /// </summary>
        public TNFeInfNFeDetImpostoISSQNIndIncentivo indIncentivo;

        public string cListServ;

        public string cMun;

        public string cMunFG;

        public string cServico;

        /// <summary>
        /// Maps the digits 1 to 7; other text throws, and an absent element reads as Item1.
        /// </summary>
        public TNFeInfNFeDetImpostoISSQNIndISS indISS;

        public string nProcesso;

        public string vAliq;

        public string vBC;

        public string vDeducao;

        public string vDescCond;

        public string vDescIncond;

        public string vISSQN;

        public string vISSRet;

        public string vOutro;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPIS
    {
        /// <summary>
        /// One of four PIS forms, identified by runtime type.
        /// </summary>
        [XmlElement("PISAliq", typeof(TNFeInfNFeDetImpostoPISPISAliq))]
        [XmlElement("PISNT", typeof(TNFeInfNFeDetImpostoPISPISNT))]
        [XmlElement("PISOutr", typeof(TNFeInfNFeDetImpostoPISPISOutr))]
        [XmlElement("PISQtde", typeof(TNFeInfNFeDetImpostoPISPISQtde))]
        public object Item;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISPISAliq
    {
        public string CST;

        public string pPIS;

        public string vBC;

        public string vPIS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISPISNT
    {
        public string CST;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISPISQtde
    {
        public string CST;

        public string qBCProd;

        public string vAliqProd;

        public string vPIS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISPISOutr
    {
        /// <summary>
        /// Same parallel-array scheme as IPITrib: the index of an ItemsChoiceType1 value in
        /// ItemsElementName locates its text in Items.
        /// </summary>
        [XmlElement("pPIS", typeof(string))]
        [XmlElement("qBCProd", typeof(string))]
        [XmlElement("vAliqProd", typeof(string))]
        [XmlElement("vBC", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items;

        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType1[] ItemsElementName;

        public string CST;

        public string vPIS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISST
    {
        /// <summary>
        /// PIS under ST has no CST; its base or quantity pair is found through ItemsChoiceType2 in
        /// the same way.
        /// </summary>
        [XmlElement("pPIS", typeof(string))]
        [XmlElement("qBCProd", typeof(string))]
        [XmlElement("vAliqProd", typeof(string))]
        [XmlElement("vBC", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items;

        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType2[] ItemsElementName;

        public string vPIS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINS
    {
        /// <summary>
        /// One of four COFINS forms, identified by runtime type, mirroring PIS.
        /// </summary>
        [XmlElement("COFINSAliq", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSAliq))]
        [XmlElement("COFINSNT", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSNT))]
        [XmlElement("COFINSOutr", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSOutr))]
        [XmlElement("COFINSQtde", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSQtde))]
        public object Item;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSAliq
    {
        public string CST;

        public string pCOFINS;

        public string vBC;

        public string vCOFINS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSNT
    {
        public string CST;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSQtde
    {
        public string CST;

        public string qBCProd;

        public string vAliqProd;

        public string vCOFINS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSOutr
    {
        /// <summary>
        /// Base or quantity pair located through the parallel ItemsChoiceType3 array.
        /// </summary>
        [XmlElement("pCOFINS", typeof(string))]
        [XmlElement("qBCProd", typeof(string))]
        [XmlElement("vAliqProd", typeof(string))]
        [XmlElement("vBC", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items;

        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType3[] ItemsElementName;

        public string CST;

        public string vCOFINS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSST
    {
        /// <summary>
        /// COFINS under ST, located through ItemsChoiceType4; no CST field.
        /// </summary>
        [XmlElement("pCOFINS", typeof(string))]
        [XmlElement("qBCProd", typeof(string))]
        [XmlElement("vAliqProd", typeof(string))]
        [XmlElement("vBC", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items;

        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType4[] ItemsElementName;

        public string vCOFINS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoDevol
    {
        /// <summary>
        /// Returned percentage, with the returned IPI value under IPI.
        /// </summary>
        public string pDevol;

        public TNFeInfNFeDetImpostoDevolIPI IPI;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoDevolIPI
    {
        public string vIPIDevol;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotal
    {
        /// <summary>
        /// Note-level totals; ISSQNtot and retTrib are null unless the note has services or
        /// withholdings.
        /// </summary>
        public TNFeInfNFeTotalICMSTot ICMSTot;

        public TNFeInfNFeTotISSQNtot ISSQNtot;

        public TNFeInfNFeTotalRetTrib retTrib;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotalICMSTot
    {
        public string vBC;

        public string vICMS;

        public string vFCPUFDest;

        public string vICMSUFDest;

        public string vICMSUFRemet;

        public string vFCP;

        public string vBCST;

        public string vST;

        public string vFCPST;

        public string vFCPSTRet;

        public string vProd;

        public string vFrete;

        public string vSeg;

        public string vDesc;

        public string vII;

        public string vIPI;

        public string vIPIDevol;

        public string vPIS;

        public string vCOFINS;

        public string vOutro;

        /// <summary>
        /// Total of the note as text; it is not recomputed from the item values here.
        /// </summary>
        public string vNF;

        public string vTotTrib;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotISSQNtot
    {
        public string vServ;

        public string vBC;

        public string vISS;

        public string vPIS;

        public string vCOFINS;

        public string dCompet;

        public string vDeducao;

        public string vOutro;

        public string vDescIncond;

        public string vDescCond;

        public string vISSRet;

        public string cRegTrib;

        /// <summary>
        /// Marks whether cRegTrib was present; XmlSerializer sets it while reading and honours it
        /// while writing, even though cRegTrib is a string.
        /// </summary>
        [XmlIgnore()]
        public bool cRegTribSpecified;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotalRetTrib
    {
        public string vRetPIS;

        public string vRetCOFINS;

        public string vRetCSLL;

        public string vBCIRRF;

        public string vIRRF;

        public string vBCRetPrev;

        public string vRetPrev;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTransp
    {
        public string modFrete;

        public TNFeInfNFeTranspTransporta transporta;

        /// <summary>
        /// balsa and vagao are both strings, and reboque and veicTransp are both TVeiculo, so the
        /// parallel ItemsElementName array must be read to know what each entry is.
        /// </summary>
        [XmlElement("balsa", typeof(string))]
        [XmlElement("reboque", typeof(TVeiculo))]
        [XmlElement("vagao", typeof(string))]
        [XmlElement("veicTransp", typeof(TVeiculo))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items;

        /// <summary>
        /// Entries match Items by index and are kept in document order.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType5[] ItemsElementName;

        [XmlElement("vol")]
        public TNFeInfNFeTranspVol[] vol;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTranspTransporta
    {
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType6 ItemElementName;

        public string xNome;

        public string IE;

        public string xEnder;

        public string xMun;

        public TUf UF;

        /// <summary>
        /// True only when the carrier's UF was present; otherwise UF holds AC, its default, and
        /// must be ignored.
        /// </summary>
        [XmlIgnore()]
        public bool UFSpecified;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TVeiculo
    {
        public string placa;

        /// <summary>
        /// Plate and UF for both the tractor vehicle and each trailer.
        /// </summary>
        public TUf UF;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTranspVol
    {
        public string qVol;

        public string esp;

        public string marca;

        public string nVol;

        public string pesoL;

        public string pesoB;

        /// <summary>
        /// Seal numbers of a volume, one entry per lacres element.
        /// </summary>
        [XmlElement("lacres")]
        public TNFeInfNFeTranspVolLacres[] lacres;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTranspVolLacres
    {
        public string nLacre;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCobr
    {
        public TNFeInfNFeCobrFat fat;

        /// <summary>
        /// Installments, one per dup element, with due date and value kept as text.
        /// </summary>
        [XmlElement("dup")]
        public TNFeInfNFeCobrDup[] dup;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCobrFat
    {
        public string nFat;

        public string vOrig;

        public string vDesc;

        public string vLiq;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeCobrDup
    {
        public string nDup;

        public string dVenc;

        public string vDup;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFePag
    {
        /// <summary>
        /// One entry per payment method; their vPag values can add up to more than the note, the
        /// excess being vTroco.
        /// </summary>
        [XmlElement("detPag")]
        public TNFeInfNFePagDetPag[] detPag;

        public string vTroco;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFePagDetPag
    {
        /// <summary>
        /// With no Specified flag, an absent indPag reads as Item0.
        /// </summary>
        public TNFeInfNFePagDetPagIndPag indPag;

        /// <summary>
        /// Only the listed codes are mapped; for example, "14" is not, and reading it throws.
        /// </summary>
        public TNFeInfNFePagDetPagTPag tPag;

        public string vPag;

        /// <summary>
        /// Card acquirer data, null when the payment has none.
        /// </summary>
        public TNFeInfNFePagDetPagCard card;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFePagDetPagCard
    {
        public string CNPJ;

        public string tBand;

        public string cAut;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeInfAdic
    {
        public string infAdFisco;

        /// <summary>
        /// Free-text additional information; either field may be null.
        /// </summary>
        public string infCpl;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TProtNFe
    {
        public TProtNFeInfProt infProt;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TProtNFeInfProt
    {
        public string chNFe;

        /// <summary>
        /// Parsed by XmlSerializer as xs:dateTime; malformed text throws, and an absent element
        /// leaves default(DateTime).
        /// </summary>
        public System.DateTime dhRecbto;

        public string nProt;

        /// <summary>
        /// Status code kept as text; compare it as a string.
        /// </summary>
        public string cStat;

        public string xMotivo;
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureType
    {
        public SignedInfoType SignedInfo;
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignedInfoType
    {
        public ReferenceType Reference;
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class ReferenceType
    {
        /// <summary>
        /// Decoded from base64 into raw bytes; use Convert.ToBase64String to compare it with a
        /// digest written as text.
        /// </summary>
        [XmlElement(DataType = "base64Binary")]
        public byte[] DigestValue;
    }

    /// <summary>
    /// The 27 state codes plus EX; with no XmlEnum, each member name is the exact XML text.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TUf
    {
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
        EX
    }

    /// <summary>
    /// The same 27 codes without EX, used where a foreign UF is not allowed.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TUfEmi
    {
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
        TO
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TMod
    {
        /// <summary>
        /// Member names carry an Item prefix because identifiers cannot start with a digit; XmlEnum
        /// holds the real text.
        /// </summary>
        [XmlEnum("55")] Item55,
        [XmlEnum("65")] Item65
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TAmb
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeTpEmis
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
        [XmlEnum("5")] Item5,
        [XmlEnum("6")] Item6,
        [XmlEnum("7")] Item7,
        [XmlEnum("9")] Item9
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeIndFinal
    {
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefNFMod
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefNFPMod
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("04")] Item04
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefECFMod
    {
        [XmlEnum("2B")] Item2B,
        [XmlEnum("2C")] Item2C,
        [XmlEnum("2D")] Item2D
    }

    /// <summary>
    /// Shared by RefNFP and autXML; member names must equal the element names in the matching
    /// XmlElement attributes.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum ItemChoiceType
    {
        CNPJ,
        CPF
    }

    /// <summary>
    /// Its members follow the five alternatives of NFref's Item.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum ItemChoiceType1
    {
        refCTe,
        refECF,
        refNF,
        refNFP,
        refNFe
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum ItemChoiceType2
    {
        CNPJ,
        CPF
    }

    /// <summary>
    /// Adds idEstrangeiro for recipients with no Brazilian document.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum ItemChoiceType3
    {
        CNPJ,
        CPF,
        idEstrangeiro
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum ItemChoiceType6
    {
        CNPJ,
        CPF
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetProdIndEscala
    {
        S,
        N
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSUFDestPICMSInter
    {
        /// <summary>
        /// Member names drop the decimals while XmlEnum keeps them, so serialization writes "4.00"
        /// for Item4.
        /// </summary>
        [XmlEnum("4.00")] Item4,
        [XmlEnum("7.00")] Item7,
        [XmlEnum("12.00")] Item12
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoISSQNIndIncentivo
    {
        /// <summary>
        /// Shifted mapping: Item0 stands for "1" and Item1 for "2".
        /// </summary>
        [XmlEnum("1")] Item0,
        [XmlEnum("2")] Item1
    }

    /// <summary>
    /// Names of the four IPITrib alternatives, one per entry of ItemsElementName.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum ItemsChoiceType
    {
        pIPI,
        qUnid,
        vBC,
        vUnid
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum ItemsChoiceType1
    {
        pPIS,
        qBCProd,
        vAliqProd,
        vBC
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum ItemsChoiceType2
    {
        pPIS,
        qBCProd,
        vAliqProd,
        vBC
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum ItemsChoiceType3
    {
        pCOFINS,
        qBCProd,
        vAliqProd,
        vBC
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum ItemsChoiceType4
    {
        pCOFINS,
        qBCProd,
        vAliqProd,
        vBC
    }

    /// <summary>
    /// Names of the vehicle alternatives in transp, one per entry of its Items array.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum ItemsChoiceType5
    {
        balsa,
        reboque,
        vagao,
        veicTransp
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFePagDetPagIndPag
    {
        /// <summary>
        /// Only "0" and "1" are mapped.
        /// </summary>
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDestIndIEDest
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("9")] Item9
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeIndPres
    {
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
        [XmlEnum("5")] Item5,
        [XmlEnum("9")] Item9
    }

    /// <summary>
    /// Only the listed payment codes deserialize; other codes throw.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFePagDetPagTPag
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
        [XmlEnum("03")] Item03,
        [XmlEnum("04")] Item04,
        [XmlEnum("05")] Item05,
        [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11,
        [XmlEnum("12")] Item12,
        [XmlEnum("13")] Item13,
        [XmlEnum("15")] Item15,
        [XmlEnum("16")] Item16,
        [XmlEnum("17")] Item17,
        [XmlEnum("18")] Item18,
        [XmlEnum("19")] Item19,
        [XmlEnum("20")] Item20,
        [XmlEnum("21")] Item21,
        [XmlEnum("22")] Item22,
        [XmlEnum("90")] Item90,
        [XmlEnum("99")] Item99
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TEnderEmiCPais
    {
        /// <summary>
        /// Single member, so the issuer country can only be "1058" when it is present.
        /// </summary>
        [XmlEnum("1058")] Item1058
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoISSQNIndISS
    {
        /// <summary>
        /// Digits 1 to 7 only.
        /// </summary>
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
        [XmlEnum("5")] Item5,
        [XmlEnum("6")] Item6,
        [XmlEnum("7")] Item7
    }
}
