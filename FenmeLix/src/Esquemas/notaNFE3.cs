// Classes do leiaute da NF-e/NFC-e (nfeProc, NFe e os grupos ide, emit, dest, retirada/entrega, autXML, det com
// produto e impostos, total, transp, cobr, pag, infAdic, protNFe e os retornos de envio e consulta de lote), no
// formato que a ferramenta xsd gera: campos públicos com os nomes dos elementos na ordem do leiaute, escolhas em
// Item/Items com ItemElementName/ItemsElementName, enumerações com os valores do leiaute e campos *Specified para os
// opcionais; a assinatura (xmldsig) da nota é lida e escrita de volta no nfeProc. Só os grupos e campos que o
// sistema escreve ou lê; na leitura os demais elementos são ignorados.
// O grupo card do pagamento (TNFeInfNFePagCard) e as suas enumerações estão no FentaNia.
namespace notaNFE3
{
    using System.Xml.Serialization;

    /// <summary>
    /// This is the stored form of an authorized note: NFe, then protNFe. Only Signature lies
    /// outside the portalfiscal namespace.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("nfeProc", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TNfeProc
    {
        public TNFe NFe;

        public TProtNFe protNFe;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("NFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TNFe
    {
        public TNFeInfNFe infNFe;

        /// <summary>
        /// Signature stays in the xmldsig namespace and is read and written back as is. Elements
        /// not declared in these classes are dropped when a note is read, so a note read and
        /// serialized again can differ from the infNFe that was signed.
        /// </summary>
        [XmlElement(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }

    /// <summary>
    /// XmlSerializer writes elements in field declaration order, and the leiaute is a fixed
    /// sequence. Reordering fields in any of these classes reorders the XML.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFe
    {
        public TNFeInfNFeIde ide;

        public TNFeInfNFeEmit emit;

        public TNFeInfNFeDest dest;

        /// <summary>
        /// A null value leaves the group out. retirada and entrega share TLocal.
        /// </summary>
        public TLocal retirada;

        public TLocal entrega;

        [XmlElement("autXML")]
        public TNFeInfNFeAutXML[] autXML;

        /// <summary>
        /// There is one det per item. nItem is a string set by the caller and written as given.
        /// </summary>
        [XmlElement("det")]
        public TNFeInfNFeDet[] det;

        public TNFeInfNFeTotal total;

        public TNFeInfNFeTransp transp;

        public TNFeInfNFeCobr cobr;

        public TNFeInfNFePag pag;

        public TNFeInfNFeInfAdic infAdic;

        [XmlAttribute()]
        public string versao;

        /// <summary>
        /// Reference.URI in the signature is "#" followed by this Id, so changing Id after signing
        /// breaks that link.
        /// </summary>
        [XmlAttribute(DataType = "ID")]
        public string Id;
    }

    #region ide

    /// <summary>
    /// Enum fields here have no *Specified partner, so they are always written. Left unset they
    /// hold their first member: tpNF "0", tpEmis "1", finNFe "1", indPres "0", mod "55". Null
    /// strings such as dhSaiEnt, dhCont and xJust are left out.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIde
    {
        public TCodUfIBGE cUF;

        public string cNF;

        public string natOp;

        public TMod mod;

        public string serie;

        public string nNF;

        /// <summary>
        /// Date-times stay as text and are written verbatim, so the caller formats them, offset
        /// included.
        /// </summary>
        public string dhEmi;

        public string dhSaiEnt;

        public TNFeInfNFeIdeTpNF tpNF;

        public TNFeInfNFeIdeIdDest idDest;

        public string cMunFG;

        public TNFeInfNFeIdeTpImp tpImp;

        public TNFeInfNFeIdeTpEmis tpEmis;

        public string cDV;

        public TAmb tpAmb;

        public TFinNFe finNFe;

        public TNFeInfNFeIdeIndFinal indFinal;

        public TNFeInfNFeIdeIndPres indPres;

        public TProcEmi procEmi;

        public string verProc;

        public string dhCont;

        public string xJust;

        /// <summary>
        /// Each reference is its own NFref element with no wrapper, and a null array writes none.
        /// </summary>
        [XmlElement("NFref")]
        public TNFeInfNFeIdeNFref[] NFref;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIdeNFref
    {
        /// <summary>
        /// refNFe and refCTe are both strings, so the tag comes from ItemElementName, not from
        /// Item's type. For the class choices, ItemElementName must still name the element that
        /// matches Item's class, or serialization fails.
        /// </summary>
        [XmlElement("refCTe", typeof(string))]
        [XmlElement("refECF", typeof(TNFeInfNFeIdeNFrefRefECF))]
        [XmlElement("refNF", typeof(TNFeInfNFeIdeNFrefRefNF))]
        [XmlElement("refNFP", typeof(TNFeInfNFeIdeNFrefRefNFP))]
        [XmlElement("refNFe", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item;

        [XmlIgnore()]
        public ItemChoiceType1 ItemElementName;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIdeNFrefRefECF
    {
        /// <summary>
        /// mod is always written; unset it is "2B".
        /// </summary>
        public TNFeInfNFeIdeNFrefRefECFMod mod;

        public string nECF;

        public string nCOO;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIdeNFrefRefNF
    {
        public TCodUfIBGE cUF;

        public string AAMM;

        public string CNPJ;

        /// <summary>
        /// mod is always written; unset it is "01".
        /// </summary>
        public TNFeInfNFeIdeNFrefRefNFMod mod;

        public string serie;

        public string nNF;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeIdeNFrefRefNFP
    {
        public TCodUfIBGE cUF;

        public string AAMM;

        /// <summary>
        /// ItemElementName picks CNPJ or CPF; unset, it is CNPJ.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType ItemElementName;

        public string IE;

        public TNFeInfNFeIdeNFrefRefNFPMod mod;

        public string serie;

        public string nNF;
    }

    #endregion

    #region emit, dest, retirada/entrega, autXML

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeEmit
    {
        /// <summary>
        /// ItemElementName defaults to its first member, CNPJ. A CPF stored in Item without setting
        /// ItemElementName is written as &lt;CNPJ&gt;.
        /// </summary>
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType2 ItemElementName;

        public string xNome;

        public string xFant;

        public TEnderEmi enderEmit;

        public string IE;

        public string IEST;

        public string IM;

        public string CNAE;

        public TNFeInfNFeEmitCRT CRT;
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
        /// UF is always written, and unset it is "AC". TUfEmi has no EX member.
        /// </summary>
        public TUfEmi UF;

        public string CEP;

        public TEnderEmiCPais cPais;

        /// <summary>
        /// cPais and xPais are written only when their *Specified flag is true. On read, the flag
        /// comes back true only if the element was present.
        /// </summary>
        [XmlIgnore()]
        public bool cPaisSpecified;

        /// <summary>
        /// There is no XmlEnum here, so the text is exactly the member name, "Brasil" or "BRASIL".
        /// Any other spelling fails to read.
        /// </summary>
        public TEnderEmiXPais xPais;

        [XmlIgnore()]
        public bool xPaisSpecified;

        public string fone;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDest
    {
        /// <summary>
        /// This is a three-way choice: idEstrangeiro goes out as its own element. An unset
        /// ItemElementName means CNPJ.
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
        /// Member names differ from the text: Contribuinte is "1", Contribuinteisento "2" and
        /// Nocontribuinte "9". The field is always written, and unset it is "1".
        /// </summary>
        public TNFeInfNFeDestIndIEDest indIEDest;

        public string IE;

        public string email;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEndereco
    {
        public string xLgr;

        public string nro;

        public string xCpl;

        public string xBairro;

        public string cMun;

        public string xMun;

        /// <summary>
        /// TUf includes EX, which TUfEmi lacks. An unset UF is written as "AC".
        /// </summary>
        public TUf UF;

        public string CEP;

        /// <summary>
        /// Here cPais is a free-text string, unlike the enum in TEnderEmi. Null leaves it out.
        /// </summary>
        public string cPais;

        public string fone;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TLocal
    {
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType4 ItemElementName;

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
        [XmlElement("CNPJ", typeof(string))]
        [XmlElement("CPF", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore()]
        public ItemChoiceType5 ItemElementName;
    }

    #endregion

    #region det: produto

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDet
    {
        public TNFeInfNFeDetProd prod;

        public TNFeInfNFeDetImposto imposto;

        public TNFeInfNFeDetImpostoDevol impostoDevol;

        public string infAdProd;

        [XmlAttribute()]
        public string nItem;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProd
    {
        public string cProd;

        public string cEAN;

        public string xProd;

        public string NCM;

        public string CEST;

        public string EXTIPI;

        public string CFOP;

        public string uCom;

        /// <summary>
        /// Quantities and values are strings written as given, so the decimal separator and number
        /// of places are the caller's. "1.5000" and "1,5000" both go out unchanged.
        /// </summary>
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

        /// <summary>
        /// indTot is always written; left unset it is Item0, written as "0".
        /// </summary>
        public TNFeInfNFeDetProdIndTot indTot;

        /// <summary>
        /// Each DI, and each adi inside it, is a repeated element with no wrapper; a null array
        /// writes none.
        /// </summary>
        [XmlElement("DI")]
        public TNFeInfNFeDetProdDI[] DI;

        public string xPed;

        public string nItemPed;

        /// <summary>
        /// Only comb is declared, so every entry must be a TNFeInfNFeDetProdComb; entries are
        /// written in array order.
        /// </summary>
        [XmlElement("comb", typeof(TNFeInfNFeDetProdComb))]
        public object[] Items;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdDI
    {
        public string nDI;

        public string dDI;

        public string xLocDesemb;

        public TUfEmi UFDesemb;

        public string dDesemb;

        /// <summary>
        /// tpViaTransp and tpIntermedio are always written; unset they are "1".
        /// </summary>
        public TNFeInfNFeDetProdDITpViaTransp tpViaTransp;

        public string vAFRMM;

        public TNFeInfNFeDetProdDITpIntermedio tpIntermedio;

        public TUfEmi UFTerceiro;

        /// <summary>
        /// UFTerceiro is written only when this flag is true.
        /// </summary>
        [XmlIgnore()]
        public bool UFTerceiroSpecified;

        public string cExportador;

        [XmlElement("adi")]
        public TNFeInfNFeDetProdDIAdi[] adi;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdDIAdi
    {
        public string nAdicao;

        public string nSeqAdic;

        public string cFabricante;

        public string vDescDI;

        public string nDraw;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetProdComb
    {
        public string cProdANP;

        public string descANP;

        public TUf UFCons;
    }

    #endregion

    #region det: impostos

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImposto
    {
        public string vTotTrib;

        /// <summary>
        /// Each entry's tag follows its runtime type: ICMS, II, IPI (TIpi) or ISSQN. Entries are
        /// written in array order, and an entry of any other type makes serialization fail.
        /// </summary>
        [XmlElement("ICMS", typeof(TNFeInfNFeDetImpostoICMS))]
        [XmlElement("II", typeof(TNFeInfNFeDetImpostoII))]
        [XmlElement("IPI", typeof(TIpi))]
        [XmlElement("ISSQN", typeof(TNFeInfNFeDetImpostoISSQN))]
        public object[] Items;

        public TNFeInfNFeDetImpostoPIS PIS;

        public TNFeInfNFeDetImpostoPISST PISST;

        public TNFeInfNFeDetImpostoCOFINS COFINS;

        public TNFeInfNFeDetImpostoCOFINSST COFINSST;

        public TNFeInfNFeDetImpostoICMSUFDest ICMSUFDest;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMS
    {
        /// <summary>
        /// There is exactly one ICMS group, and its tag, ICMS00 through ICMSST, comes from Item's
        /// class. A class not listed makes serialization fail, and a null Item leaves an empty ICMS
        /// element.
        /// </summary>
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
        [XmlElement("ICMSSN101", typeof(TNFeInfNFeDetImpostoICMSICMSSN101))]
        [XmlElement("ICMSSN102", typeof(TNFeInfNFeDetImpostoICMSICMSSN102))]
        [XmlElement("ICMSSN201", typeof(TNFeInfNFeDetImpostoICMSICMSSN201))]
        [XmlElement("ICMSSN202", typeof(TNFeInfNFeDetImpostoICMSICMSSN202))]
        [XmlElement("ICMSSN500", typeof(TNFeInfNFeDetImpostoICMSICMSSN500))]
        [XmlElement("ICMSSN900", typeof(TNFeInfNFeDetImpostoICMSICMSSN900))]
        [XmlElement("ICMSST", typeof(TNFeInfNFeDetImpostoICMSICMSST))]
        public object Item;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS00
    {
        /// <summary>
        /// Torig has no Specified flag, so an unset orig goes out as "0"; this holds in every ICMS
        /// group.
        /// </summary>
        public Torig orig;

        /// <summary>
        /// Single-member CST enums fix the code by the group chosen: ICMS00 always writes "00".
        /// </summary>
        public TNFeInfNFeDetImpostoICMSICMS00CST CST;

        public TNFeInfNFeDetImpostoICMSICMS00ModBC modBC;

        public string vBC;

        public string pICMS;

        public string vICMS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS10
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMS10CST CST;

        public TNFeInfNFeDetImpostoICMSICMS10ModBC modBC;

        public string vBC;

        public string pICMS;

        public string vICMS;

        public TNFeInfNFeDetImpostoICMSICMS10ModBCST modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS20
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMS20CST CST;

        public TNFeInfNFeDetImpostoICMSICMS20ModBC modBC;

        public string pRedBC;

        public string vBC;

        public string pICMS;

        public string vICMS;

        public string vICMSDeson;

        public TNFeInfNFeDetImpostoICMSICMS20MotDesICMS motDesICMS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS30
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMS30CST CST;

        public TNFeInfNFeDetImpostoICMSICMS30ModBCST modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;

        public string vICMSDeson;

        public TNFeInfNFeDetImpostoICMSICMS30MotDesICMS motDesICMS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS40
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMS40CST CST;

        public string vICMSDeson;

        public TNFeInfNFeDetImpostoICMSICMS40MotDesICMS motDesICMS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS51
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMS51CST CST;

        public TNFeInfNFeDetImpostoICMSICMS51ModBC modBC;

        /// <summary>
        /// Only ICMS51 makes modBC optional here. Unless this flag is true, modBC is not written
        /// even if assigned.
        /// </summary>
        [XmlIgnore()]
        public bool modBCSpecified;

        public string pRedBC;

        public string vBC;

        public string pICMS;

        public string vICMSOp;

        public string pDif;

        public string vICMSDif;

        public string vICMS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS60
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMS60CST CST;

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
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMS70CST CST;

        public TNFeInfNFeDetImpostoICMSICMS70ModBC modBC;

        public string pRedBC;

        public string vBC;

        public string pICMS;

        public string vICMS;

        public TNFeInfNFeDetImpostoICMSICMS70ModBCST modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;

        public string vICMSDeson;

        public TNFeInfNFeDetImpostoICMSICMS70MotDesICMS motDesICMS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMS90
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMS90CST CST;

        public TNFeInfNFeDetImpostoICMSICMS90ModBC modBC;

        public string vBC;

        public string pRedBC;

        public string pICMS;

        public string vICMS;

        public TNFeInfNFeDetImpostoICMSICMS90ModBCST modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;

        public string vICMSDeson;

        public TNFeInfNFeDetImpostoICMSICMS90MotDesICMS motDesICMS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSPart
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMSPartCST CST;

        public TNFeInfNFeDetImpostoICMSICMSPartModBC modBC;

        public string vBC;

        public string pRedBC;

        public string pICMS;

        public string vICMS;

        public TNFeInfNFeDetImpostoICMSICMSPartModBCST modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;

        public string pBCOp;

        public TUf UFST;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSST
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMSSTCST CST;

        public string vBCSTRet;

        public string vICMSSTRet;

        public string vBCSTDest;

        public string vICMSSTDest;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN101
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMSSN101CSOSN CSOSN;

        public string pCredSN;

        public string vCredICMSSN;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN102
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMSSN102CSOSN CSOSN;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN201
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMSSN201CSOSN CSOSN;

        public TNFeInfNFeDetImpostoICMSICMSSN201ModBCST modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;

        public string pCredSN;

        public string vCredICMSSN;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN202
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMSSN202CSOSN CSOSN;

        public TNFeInfNFeDetImpostoICMSICMSSN202ModBCST modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN500
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMSSN500CSOSN CSOSN;

        public string vBCSTRet;

        public string vICMSSTRet;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoICMSICMSSN900
    {
        public Torig orig;

        public TNFeInfNFeDetImpostoICMSICMSSN900CSOSN CSOSN;

        public TNFeInfNFeDetImpostoICMSICMSSN900ModBC modBC;

        public string vBC;

        public string pRedBC;

        public string pICMS;

        public string vICMS;

        public TNFeInfNFeDetImpostoICMSICMSSN900ModBCST modBCST;

        public string pMVAST;

        public string pRedBCST;

        public string vBCST;

        public string pICMSST;

        public string vICMSST;

        public string pCredSN;

        public string vCredICMSSN;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TIpi
    {
        public string CNPJProd;

        public string cSelo;

        public string cEnq;

        /// <summary>
        /// IPINT or IPITrib is chosen by the runtime type of Item; null writes neither.
        /// </summary>
        [XmlElement("IPINT", typeof(TIpiIPINT))]
        [XmlElement("IPITrib", typeof(TIpiIPITrib))]
        public object Item;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TIpiIPINT
    {
        public TIpiIPINTCST CST;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TIpiIPITrib
    {
        public TIpiIPITribCST CST;

        /// <summary>
        /// These are parallel arrays: ItemsElementName[i] names Items[i], and both must have the
        /// same length. Example: Items {"100.00", "10.00"} with {vBC, pIPI} writes
        /// &lt;vBC&gt;100.00&lt;/vBC&gt;&lt;pIPI&gt;10.00&lt;/pIPI&gt;. A per-unit rate uses
        /// {qUnid, vUnid} instead.
        /// </summary>
        [XmlElement("pIPI", typeof(string))]
        [XmlElement("qUnid", typeof(string))]
        [XmlElement("vBC", typeof(string))]
        [XmlElement("vUnid", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items;

        /// <summary>
        /// XmlIgnore keeps this array out of the XML; it only supplies the tag names for Items,
        /// entry by entry.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType[] ItemsElementName;

        public string vIPI;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoII
    {
        public string vBC;

        public string vDespAdu;

        public string vII;

        public string vIOF;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoISSQN
    {
        public string vBC;

        public string vAliq;

        public string vISSQN;

        public string cMunFG;

        /// <summary>
        /// cListServ is always written; unset it is "01.01".
        /// </summary>
        public TCListServ cListServ;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPIS
    {
        /// <summary>
        /// The tag, PISAliq, PISNT, PISOutr or PISQtde, comes from Item's class. The COFINS group
        /// below follows the same rule.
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
        public TNFeInfNFeDetImpostoPISPISAliqCST CST;

        public string vBC;

        public string pPIS;

        public string vPIS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISPISNT
    {
        public TNFeInfNFeDetImpostoPISPISNTCST CST;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISPISOutr
    {
        public TNFeInfNFeDetImpostoPISPISOutrCST CST;

        /// <summary>
        /// The same parallel-array rule applies as in IPITrib. For example, {vBC, pPIS} gives a
        /// percentage rate and {qBCProd, vAliqProd} gives a per-quantity rate, each written in
        /// array order.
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

        public string vPIS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISPISQtde
    {
        public TNFeInfNFeDetImpostoPISPISQtdeCST CST;

        public string qBCProd;

        public string vAliqProd;

        public string vPIS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoPISST
    {
        /// <summary>
        /// The same parallel-array rule applies as in PISOutr: one ItemsElementName entry per Items
        /// entry, at the same index.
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
        [XmlElement("COFINSAliq", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSAliq))]
        [XmlElement("COFINSNT", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSNT))]
        [XmlElement("COFINSOutr", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSOutr))]
        [XmlElement("COFINSQtde", typeof(TNFeInfNFeDetImpostoCOFINSCOFINSQtde))]
        public object Item;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSAliq
    {
        public TNFeInfNFeDetImpostoCOFINSCOFINSAliqCST CST;

        public string vBC;

        public string pCOFINS;

        public string vCOFINS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSNT
    {
        public TNFeInfNFeDetImpostoCOFINSCOFINSNTCST CST;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSOutr
    {
        public TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST CST;

        /// <summary>
        /// The same parallel-array rule applies as in PISOutr, with pCOFINS in place of pPIS.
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

        public string vCOFINS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSCOFINSQtde
    {
        public TNFeInfNFeDetImpostoCOFINSCOFINSQtdeCST CST;

        public string qBCProd;

        public string vAliqProd;

        public string vCOFINS;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoCOFINSST
    {
        /// <summary>
        /// The same parallel-array rule applies as in COFINSOutr: one ItemsElementName entry per
        /// Items entry, at the same index.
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
    public class TNFeInfNFeDetImpostoICMSUFDest
    {
        public string vBCUFDest;

        public string pFCPUFDest;

        public string pICMSUFDest;

        /// <summary>
        /// Member names do not match the text: Item0 is "4.00", Item1 "7.00" and Item2 "12.00". The
        /// field is always written, so unset it is "4.00".
        /// </summary>
        public TNFeInfNFeDetImpostoICMSUFDestPICMSInter pICMSInter;

        public string pICMSInterPart;

        public string vFCPUFDest;

        public string vICMSUFDest;

        public string vICMSUFRemet;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoDevol
    {
        public string pDevol;

        public TNFeInfNFeDetImpostoDevolIPI IPI;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeDetImpostoDevolIPI
    {
        public string vIPIDevol;
    }

    #endregion

    #region total, transp, cobr, pag, infAdic

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotal
    {
        public TNFeInfNFeTotalICMSTot ICMSTot;

        public TNFeInfNFeTotalISSQNtot ISSQNtot;

        public TNFeInfNFeTotalRetTrib retTrib;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotalICMSTot
    {
        public string vBC;

        public string vICMS;

        public string vICMSDeson;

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

        public string vNF;

        public string vTotTrib;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeTotalISSQNtot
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

        public TNFeInfNFeTotalISSQNtotCRegTrib cRegTrib;

        /// <summary>
        /// cRegTrib is written only when this flag is true.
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
        /// <summary>
        /// modFrete is always written; unset it is "0".
        /// </summary>
        public TNFeInfNFeTranspModFrete modFrete;

        public TNFeInfNFeTranspTransporta transporta;

        /// <summary>
        /// Only veicTransp is declared, so every entry is a TVeiculo, and ItemsElementName needs
        /// one veicTransp per vehicle at the same index.
        /// </summary>
        [XmlElement("veicTransp", typeof(TVeiculo))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items;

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
        /// The carrier's UF is written only when this flag is true. Null strings in this group are
        /// left out.
        /// </summary>
        [XmlIgnore()]
        public bool UFSpecified;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TVeiculo
    {
        public string placa;

        public TUf UF;

        public string RNTC;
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
        /// lacres elements repeat inside vol with no wrapper; a null array writes none.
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
        /// <summary>
        /// A null fat is left out, and a null dup array writes no dup element.
        /// </summary>
        public TNFeInfNFeCobrFat fat;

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
        /// There is one detPag per payment, repeated with no wrapper.
        /// </summary>
        [XmlElement("detPag")]
        public TNFeInfNFePagDetPag[] detPag;

        /// <summary>
        /// A null vTroco leaves the element out.
        /// </summary>
        public string vTroco;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFePagDetPag
    {
        public TNFeInfNFePagDetPagIndPag indPag;

        /// <summary>
        /// indPag is written only when this flag is true. tPag has no flag and is written as "01"
        /// when unset.
        /// </summary>
        [XmlIgnore()]
        public bool indPagSpecified;

        public TNFeInfNFePagDetPagTPag tPag;

        public string vPag;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TNFeInfNFeInfAdic
    {
        public string infAdFisco;

        public string infCpl;
    }

    #endregion

    #region protocolo e retornos

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TProtNFe
    {
        public TProtNFeInfProt infProt;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TProtNFeInfProt
    {
        public TAmb tpAmb;

        public string verAplic;

        public string chNFe;

        /// <summary>
        /// Unlike the other dh fields, which stay text, this one is parsed into DateTime. Writing
        /// it back lets the serializer format it, so the text in a saved nfeProc can differ from
        /// the text received, for example in offset or fractional seconds.
        /// </summary>
        public System.DateTime dhRecbto;

        public string nProt;

        /// <summary>
        /// The base64 text is decoded into bytes on read and encoded again on write.
        /// </summary>
        [XmlElement(DataType = "base64Binary")]
        public byte[] digVal;

        public string cStat;

        public string xMotivo;

        [XmlAttribute(DataType = "ID")]
        public string Id;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retEnviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetEnviNFe
    {
        public string verAplic;

        public string cStat;

        public string xMotivo;

        public TCodUfIBGE cUF;

        public string dhRecbto;

        /// <summary>
        /// This holds infRec or protNFe, told apart after reading by Item's runtime type. It is
        /// null when the return carries neither.
        /// </summary>
        [XmlElement("infRec", typeof(TRetEnviNFeInfRec))]
        [XmlElement("protNFe", typeof(TProtNFe))]
        public object Item;

        [XmlAttribute()]
        public string versao;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetEnviNFeInfRec
    {
        public string nRec;

        public string tMed;
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    [XmlRoot("retConsReciNFe", Namespace = "http://www.portalfiscal.inf.br/nfe", IsNullable = false)]
    public class TRetConsReciNFe
    {
        public string verAplic;

        public string nRec;

        public string cStat;

        public string xMotivo;

        public TCodUfIBGE cUF;

        public string dhRecbto;

        public string cMsg;

        public string xMsg;

        /// <summary>
        /// There is one protNFe per note in the lot, repeated with no wrapper.
        /// </summary>
        [XmlElement("protNFe")]
        public TProtNFe[] protNFe;

        [XmlAttribute()]
        public string versao;
    }

    #endregion

    #region assinatura (xmldsig)

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureType
    {
        public SignedInfoType SignedInfo;

        public SignatureValueType SignatureValue;

        public KeyInfoType KeyInfo;

        [XmlAttribute(DataType = "ID")]
        public string Id;
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignedInfoType
    {
        /// <summary>
        /// Each algorithm element keeps only its Algorithm attribute, and any child content is not
        /// read.
        /// </summary>
        public AlgoritmoType CanonicalizationMethod;

        public AlgoritmoType SignatureMethod;

        public ReferenceType Reference;
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class AlgoritmoType
    {
        [XmlAttribute(DataType = "anyURI")]
        public string Algorithm;
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class ReferenceType
    {
        /// <summary>
        /// Unlike the repeated elements elsewhere, Transforms has a wrapper: &lt;Transforms&gt;
        /// holding one &lt;Transform Algorithm="..."/&gt; per entry.
        /// </summary>
        [XmlArrayItem("Transform", IsNullable = false)]
        public AlgoritmoType[] Transforms;

        public AlgoritmoType DigestMethod;

        /// <summary>
        /// DigestValue is base64 text in the XML and raw bytes here.
        /// </summary>
        [XmlElement(DataType = "base64Binary")]
        public byte[] DigestValue;

        [XmlAttribute(DataType = "anyURI")]
        public string URI;
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureValueType
    {
        /// <summary>
        /// SignatureValue is the element's own text content, base64 encoded, held here as bytes.
        /// </summary>
        [XmlText(DataType = "base64Binary")]
        public byte[] Value;
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class KeyInfoType
    {
        /// <summary>
        /// Only X509Data is modelled, holding a single certificate.
        /// </summary>
        public X509DataType X509Data;
    }

    [XmlType(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public class X509DataType
    {
        [XmlElement(DataType = "base64Binary")]
        public byte[] X509Certificate;
    }

    #endregion

    #region enumerações

    /// <summary>
    /// The XML carries the numeric code. An unset field of this type is written as "11", the first
    /// member.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TCodUfIBGE
    {
        [XmlEnum("11")] Item11, [XmlEnum("12")] Item12, [XmlEnum("13")] Item13, [XmlEnum("14")] Item14,
        [XmlEnum("15")] Item15, [XmlEnum("16")] Item16, [XmlEnum("17")] Item17, [XmlEnum("21")] Item21,
        [XmlEnum("22")] Item22, [XmlEnum("23")] Item23, [XmlEnum("24")] Item24, [XmlEnum("25")] Item25,
        [XmlEnum("26")] Item26, [XmlEnum("27")] Item27, [XmlEnum("28")] Item28, [XmlEnum("29")] Item29,
        [XmlEnum("31")] Item31, [XmlEnum("32")] Item32, [XmlEnum("33")] Item33, [XmlEnum("35")] Item35,
        [XmlEnum("41")] Item41, [XmlEnum("42")] Item42, [XmlEnum("43")] Item43, [XmlEnum("50")] Item50,
        [XmlEnum("51")] Item51, [XmlEnum("52")] Item52, [XmlEnum("53")] Item53,
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TMod
    {
        /// <summary>
        /// An unset mod is written as "55".
        /// </summary>
        [XmlEnum("55")] Item55,
        [XmlEnum("65")] Item65,
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TAmb
    {
        /// <summary>
        /// An unset tpAmb is written as "1"; this field is never omitted.
        /// </summary>
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TFinNFe
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TProcEmi
    {
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeTpNF
    {
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeIdDest
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeTpImp
    {
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
        [XmlEnum("4")] Item4,
        [XmlEnum("5")] Item5,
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
        [XmlEnum("9")] Item9,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeIndFinal
    {
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1,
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
        [XmlEnum("9")] Item9,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefECFMod
    {
        [XmlEnum("2B")] Item2B,
        [XmlEnum("2C")] Item2C,
        [XmlEnum("2D")] Item2D,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefNFMod
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("02")] Item02,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeIdeNFrefRefNFPMod
    {
        [XmlEnum("01")] Item01,
        [XmlEnum("04")] Item04,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeEmitCRT
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TEnderEmiCPais
    {
        /// <summary>
        /// This is the only member, so with cPaisSpecified true the text is always "1058".
        /// </summary>
        [XmlEnum("1058")] Item1058,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TEnderEmiXPais
    {
        Brasil,
        BRASIL,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDestIndIEDest
    {
        [XmlEnum("1")] Contribuinte,
        [XmlEnum("2")] Contribuinteisento,
        [XmlEnum("9")] Nocontribuinte,
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TUfEmi
    {
        AC, AL, AM, AP, BA, CE, DF, ES, GO, MA, MG, MS, MT, PA, PB, PE, PI, PR, RJ, RN, RO, RR, RS, SC, SE, SP, TO,
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TUf
    {
        /// <summary>
        /// EX is the only member missing from TUfEmi. Names are written exactly as declared.
        /// </summary>
        AC, AL, AM, AP, BA, CE, DF, ES, GO, MA, MG, MS, MT, PA, PB, PE, PI, PR, RJ, RN, RO, RR, RS, SC, SE, SP, TO, EX,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetProdIndTot
    {
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetProdDITpViaTransp
    {
        [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4,
        [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, [XmlEnum("7")] Item7, [XmlEnum("8")] Item8,
        [XmlEnum("9")] Item9, [XmlEnum("10")] Item10, [XmlEnum("11")] Item11, [XmlEnum("12")] Item12,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetProdDITpIntermedio
    {
        [XmlEnum("1")] Item1,
        [XmlEnum("2")] Item2,
        [XmlEnum("3")] Item3,
    }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum Torig
    {
        [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4,
        [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, [XmlEnum("7")] Item7, [XmlEnum("8")] Item8,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS00CST { [XmlEnum("00")] Item00, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS10CST { [XmlEnum("10")] Item10, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS20CST { [XmlEnum("20")] Item20, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS30CST { [XmlEnum("30")] Item30, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS40CST { [XmlEnum("40")] Item40, [XmlEnum("41")] Item41, [XmlEnum("50")] Item50, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS51CST { [XmlEnum("51")] Item51, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS60CST { [XmlEnum("60")] Item60, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS70CST { [XmlEnum("70")] Item70, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS90CST { [XmlEnum("90")] Item90, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSPartCST { [XmlEnum("10")] Item10, [XmlEnum("90")] Item90, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSTCST { [XmlEnum("41")] Item41, [XmlEnum("60")] Item60, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN101CSOSN { [XmlEnum("101")] Item101, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN102CSOSN
    {
        [XmlEnum("102")] Item102, [XmlEnum("103")] Item103, [XmlEnum("300")] Item300, [XmlEnum("400")] Item400,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN201CSOSN { [XmlEnum("201")] Item201, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN202CSOSN { [XmlEnum("202")] Item202, [XmlEnum("203")] Item203, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN500CSOSN { [XmlEnum("500")] Item500, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN900CSOSN { [XmlEnum("900")] Item900, }

    // Modalidade da base de cálculo do ICMS: 0 margem, 1 pauta, 2 preço tabelado, 3 valor da operação.
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS00ModBC { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS10ModBC { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS20ModBC { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS51ModBC { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS70ModBC { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS90ModBC { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSPartModBC { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN900ModBC { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, }

    // Modalidade da base de cálculo do ICMS ST: 0 preço tabelado, 1 lista negativa, 2 lista positiva, 3 lista neutra,
    // 4 margem, 5 pauta, 6 valor da operação.
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS10ModBCST { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS30ModBCST { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS70ModBCST { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS90ModBCST { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSPartModBCST { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN201ModBCST { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN202ModBCST { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMSSN900ModBCST { [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6, }

    // Motivo da desoneração do ICMS. O valor 0 (sem motivo) é o padrão do campo; o XML gerado tira o elemento
    // <motDesICMS>0</motDesICMS> depois de serializar (NFeUtil.GerarXML).
    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS20MotDesICMS { [XmlEnum("0")] Item0, [XmlEnum("3")] Item3, [XmlEnum("9")] Item9, [XmlEnum("12")] Item12, [XmlEnum("1")] Item1, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS30MotDesICMS { [XmlEnum("0")] Item0, [XmlEnum("6")] Item6, [XmlEnum("7")] Item7, [XmlEnum("9")] Item9, [XmlEnum("1")] Item1, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS40MotDesICMS
    {
        [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5,
        [XmlEnum("6")] Item6, [XmlEnum("7")] Item7, [XmlEnum("8")] Item8, [XmlEnum("9")] Item9, [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11, [XmlEnum("16")] Item16, [XmlEnum("90")] Item90,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS70MotDesICMS { [XmlEnum("0")] Item0, [XmlEnum("3")] Item3, [XmlEnum("9")] Item9, [XmlEnum("12")] Item12, [XmlEnum("1")] Item1, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSICMS90MotDesICMS { [XmlEnum("0")] Item0, [XmlEnum("3")] Item3, [XmlEnum("9")] Item9, [XmlEnum("12")] Item12, [XmlEnum("1")] Item1, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TIpiIPINTCST
    {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05,
        [XmlEnum("51")] Item51, [XmlEnum("52")] Item52, [XmlEnum("53")] Item53, [XmlEnum("54")] Item54, [XmlEnum("55")] Item55,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TIpiIPITribCST { [XmlEnum("00")] Item00, [XmlEnum("49")] Item49, [XmlEnum("50")] Item50, [XmlEnum("99")] Item99, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoPISPISAliqCST { [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoPISPISQtdeCST { [XmlEnum("03")] Item03, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoPISPISNTCST
    {
        [XmlEnum("04")] Item04, [XmlEnum("05")] Item05, [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08, [XmlEnum("09")] Item09,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoPISPISOutrCST
    {
        [XmlEnum("49")] Item49, [XmlEnum("50")] Item50, [XmlEnum("51")] Item51, [XmlEnum("52")] Item52, [XmlEnum("53")] Item53,
        [XmlEnum("54")] Item54, [XmlEnum("55")] Item55, [XmlEnum("56")] Item56, [XmlEnum("60")] Item60, [XmlEnum("61")] Item61,
        [XmlEnum("62")] Item62, [XmlEnum("63")] Item63, [XmlEnum("64")] Item64, [XmlEnum("65")] Item65, [XmlEnum("66")] Item66,
        [XmlEnum("67")] Item67, [XmlEnum("70")] Item70, [XmlEnum("71")] Item71, [XmlEnum("72")] Item72, [XmlEnum("73")] Item73,
        [XmlEnum("74")] Item74, [XmlEnum("75")] Item75, [XmlEnum("98")] Item98, [XmlEnum("99")] Item99,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoCOFINSCOFINSAliqCST { [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoCOFINSCOFINSQtdeCST { [XmlEnum("03")] Item03, }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoCOFINSCOFINSNTCST
    {
        [XmlEnum("04")] Item04, [XmlEnum("05")] Item05, [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08, [XmlEnum("09")] Item09,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST
    {
        [XmlEnum("49")] Item49, [XmlEnum("50")] Item50, [XmlEnum("51")] Item51, [XmlEnum("52")] Item52, [XmlEnum("53")] Item53,
        [XmlEnum("54")] Item54, [XmlEnum("55")] Item55, [XmlEnum("56")] Item56, [XmlEnum("60")] Item60, [XmlEnum("61")] Item61,
        [XmlEnum("62")] Item62, [XmlEnum("63")] Item63, [XmlEnum("64")] Item64, [XmlEnum("65")] Item65, [XmlEnum("66")] Item66,
        [XmlEnum("67")] Item67, [XmlEnum("70")] Item70, [XmlEnum("71")] Item71, [XmlEnum("72")] Item72, [XmlEnum("73")] Item73,
        [XmlEnum("74")] Item74, [XmlEnum("75")] Item75, [XmlEnum("98")] Item98, [XmlEnum("99")] Item99,
    }

    // Códigos da lista de serviços (LC 116/03) do ISSQN, no formato "07.02".
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TCListServ
    {
        [XmlEnum("01.01")] Item0101, [XmlEnum("01.02")] Item0102, [XmlEnum("01.03")] Item0103, [XmlEnum("01.04")] Item0104,
        [XmlEnum("01.05")] Item0105, [XmlEnum("01.06")] Item0106, [XmlEnum("01.07")] Item0107, [XmlEnum("01.08")] Item0108,
        [XmlEnum("07.02")] Item0702, [XmlEnum("14.01")] Item1401, [XmlEnum("14.02")] Item1402, [XmlEnum("17.01")] Item1701,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeDetImpostoICMSUFDestPICMSInter
    {
        [XmlEnum("4.00")] Item0,
        [XmlEnum("7.00")] Item1,
        [XmlEnum("12.00")] Item2,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeTotalISSQNtotCRegTrib
    {
        [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("5")] Item5, [XmlEnum("6")] Item6,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFeTranspModFrete
    {
        [XmlEnum("0")] Item0, [XmlEnum("1")] Item1, [XmlEnum("2")] Item2, [XmlEnum("3")] Item3, [XmlEnum("4")] Item4, [XmlEnum("9")] Item9,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFePagDetPagIndPag
    {
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFePagDetPagTPag
    {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05,
        [XmlEnum("10")] Item10, [XmlEnum("11")] Item11, [XmlEnum("12")] Item12, [XmlEnum("13")] Item13, [XmlEnum("15")] Item15,
        [XmlEnum("90")] Item90, [XmlEnum("99")] Item99,
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public enum TNFeInfNFePagDetPagCardTBand
    {
        [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08, [XmlEnum("09")] Item09, [XmlEnum("99")] Item99,
    }

    // Escolhas CNPJ/CPF de refNFP (ItemChoiceType), emit (2), dest (3, com idEstrangeiro), retirada/entrega (4),
    // autXML (5) e transporta (6); referências do ide (1).
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType { CNPJ, CPF, }

    /// <summary>
    /// Choice enums are not XML types; they only name elements. Each member name must equal an
    /// element name on the choice field it serves, so renaming one breaks the mapping when the
    /// serializer is built.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType1 { refCTe, refECF, refNF, refNFP, refNFe, }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType2 { CNPJ, CPF, }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType3 { CNPJ, CPF, idEstrangeiro, }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType4 { CNPJ, CPF, }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType5 { CNPJ, CPF, }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemChoiceType6 { CNPJ, CPF, }

    // Escolhas dos valores de IPITrib (ItemsChoiceType), PISOutr (1), PISST (2), COFINSOutr (3), COFINSST (4) e dos
    // veículos do transporte (5).
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemsChoiceType { pIPI, qUnid, vBC, vUnid, }

    /// <summary>
    /// The same rule applies here: member names must match the XmlElement names on the Items field
    /// they serve, exactly and case included.
    /// </summary>
    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemsChoiceType1 { pPIS, qBCProd, vAliqProd, vBC, }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemsChoiceType2 { pPIS, qBCProd, vAliqProd, vBC, }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemsChoiceType3 { pCOFINS, qBCProd, vAliqProd, vBC, }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemsChoiceType4 { pCOFINS, qBCProd, vAliqProd, vBC, }

    [XmlType(Namespace = "http://www.portalfiscal.inf.br/nfe", IncludeInSchema = false)]
    public enum ItemsChoiceType5 { veicTransp, }

    #endregion
}
