/*
 * Maps an XML listing document onto a tree of classes for System.Xml.Serialization.XmlSerializer,
 * with no logic of its own: XmlAttribute properties take an element's attributes and XmlElement
 * properties take its child elements. LISTING holds AMBIENTS, whose AMBIENT entries hold
 * CATEGORIES, CATEGORY and ITEMS down to ITEM, and ITEM can hold its own ITEMS, so the item tree
 * nests to any depth. Every attribute is a string, so nothing is parsed or checked here, and an
 * absent attribute or child element leaves its property null. Names match case-sensitively and in
 * no XML namespace, and nodes with no matching property are skipped by the serializer.
 */
using System.Collections.Generic;

namespace FentaNia.PromobModel.Xml2CSharp
{
	/// <summary>
	/// One margin entry. All eight values, including VALUE, CALCULUSVALUE, INVALUE, OUTVALUE and
	/// MONETARYVALUE, stay as raw text, so a caller doing arithmetic must parse each with an
	/// explicit culture, because the serializer converts nothing on string properties.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "MARGIN")]
    public class MARGIN
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID")]
        public string ID { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DESCRIPTION")]
        public string DESCRIPTION { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "VALUE")]
        public string VALUE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OPERATOR")]
        public string OPERATOR { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "CALCULUSVALUE")]
        public string CALCULUSVALUE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "INVALUE")]
        public string INVALUE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OUTVALUE")]
        public string OUTVALUE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MONETARYVALUE")]
        public string MONETARYVALUE { get; set; }
    }

	/// <summary>
	/// Sits inside MARGINS and carries the repeated MARGIN entries together with its own VALUE,
	/// UNIT, TOTAL and TOTALCOMPONENTS texts.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "ORDER")]
    public class ORDER
    {
        /// <summary>
        /// XmlElement on a list means MARGIN elements sit directly under ORDER with no wrapper
        /// element; three MARGIN children give a list of three, in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MARGIN")]
        public List<MARGIN> MARGIN { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "VALUE")]
        public string VALUE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UNIT")]
        public string UNIT { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TOTAL")]
        public string TOTAL { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TOTALCOMPONENTS")]
        public string TOTALCOMPONENTS { get; set; }
    }

	/// <summary>
	/// Holds a single ORDER child, not a list. The same class is reused under both TOTALPRICES and
	/// PRICE, so a change here alters both.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "MARGINS")]
    public class MARGINS
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ORDER")]
        public ORDER ORDER { get; set; }
    }

	/// <summary>
	/// Reused at three levels, under LISTING, AMBIENT and CATEGORY, each time pairing a TABLE
	/// attribute with a MARGINS subtree.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "TOTALPRICES")]
    public class TOTALPRICES
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MARGINS")]
        public MARGINS MARGINS { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TABLE")]
        public string TABLE { get; set; }
    }

	/// <summary>
	/// Innermost level of the model information chain, with only ID and DESCRIPTION attributes and
	/// no children.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "MODELTYPEINFORMATION")]
    public class MODELTYPEINFORMATION
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DESCRIPTION")]
        public string DESCRIPTION { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID")]
        public string ID { get; set; }
    }

	/// <summary>
	/// Wrapper element whose only content is the repeated MODELTYPEINFORMATION entries; the wrapper
	/// itself appears in the XML, unlike the unwrapped list inside it.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "MODELTYPEINFORMATIONS")]
    public class MODELTYPEINFORMATIONS
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MODELTYPEINFORMATION")]
        public List<MODELTYPEINFORMATION> MODELTYPEINFORMATION { get; set; }
    }

	/// <summary>
	/// Middle level: each entry has ID and DESCRIPTION plus its own wrapped list of type entries.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "MODELINFORMATION")]
    public class MODELINFORMATION
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MODELTYPEINFORMATIONS")]
        public MODELTYPEINFORMATIONS MODELTYPEINFORMATIONS { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DESCRIPTION")]
        public string DESCRIPTION { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID")]
        public string ID { get; set; }
    }

	/// <summary>
	/// Used both directly under AMBIENT and under MODELCATEGORYINFORMATION, so both places share
	/// the same child layout.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "MODELINFORMATIONS")]
    public class MODELINFORMATIONS
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MODELINFORMATION")]
        public List<MODELINFORMATION> MODELINFORMATION { get; set; }
    }

	/// <summary>
	/// Adds a DESCRIPTION on top of a MODELINFORMATIONS subtree; unlike the levels below it, it has
	/// no ID attribute.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "MODELCATEGORYINFORMATION")]
    public class MODELCATEGORYINFORMATION
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MODELINFORMATIONS")]
        public MODELINFORMATIONS MODELINFORMATIONS { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DESCRIPTION")]
        public string DESCRIPTION { get; set; }
    }

	/// <summary>
	/// Outermost wrapper of the model-category chain, holding repeated MODELCATEGORYINFORMATION
	/// elements.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "MODELCATEGORYINFORMATIONS")]
    public class MODELCATEGORYINFORMATIONS
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MODELCATEGORYINFORMATION")]
        public List<MODELCATEGORYINFORMATION> MODELCATEGORYINFORMATION { get; set; }
    }

	/// <summary>
	/// A free-form ID and VALUE pair, both text. Nothing here stops two entries from sharing an ID,
	/// so a lookup by ID must decide which one to take.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "METADATA")]
    public class METADATA
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID")]
        public string ID { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "VALUE")]
        public string VALUE { get; set; }
    }

	/// <summary>
	/// Wrapper holding the repeated METADATA pairs of one ITEM.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "METADATAS")]
    public class METADATAS
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "METADATA")]
        public List<METADATA> METADATA { get; set; }
    }

	/// <summary>
	/// Per-item price block with the same MARGINS subtree and TABLE attribute as TOTALPRICES, plus
	/// TOTAL, TOTALCOMPONENTS and UNIT texts that TOTALPRICES lacks.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "PRICE")]
    public class PRICE
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MARGINS")]
        public MARGINS MARGINS { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TABLE")]
        public string TABLE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TOTAL")]
        public string TOTAL { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TOTALCOMPONENTS")]
        public string TOTALCOMPONENTS { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UNIT")]
        public string UNIT { get; set; }
    }

	/// <summary>
	/// One of six classes, together with COR, CODE, ESPESSURA, FIM and DESC, that each hold only a
	/// REFERENCE attribute and differ just in element name.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "COMPLETE")]
    public class COMPLETE
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "REFERENCE")]
        public string REFERENCE { get; set; }
    }

	/// <summary>
	/// Each child is a single object, not a list, and any absent child stays null, so reading
	/// ITEM.REFERENCES.COR.REFERENCE needs a null check at every step.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "REFERENCES")]
    public class REFERENCES
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "COMPLETE")]
        public COMPLETE COMPLETE { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "COR")]
        public COR COR { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CODE")]
        public CODE CODE { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ESPESSURA")]
        public ESPESSURA ESPESSURA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "FIM")]
        public FIM FIM { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "DESC")]
        public DESC DESC { get; set; }
    }

	/// <summary>
	/// One node of the item tree, mixing child elements (SHAPE, METADATAS, PRICE, REFERENCES,
	/// ITEMS) with many attributes. Its ITEMS child makes the type recursive, so code that walks it
	/// must recurse or use a stack and stop when ITEMS or its list is null.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "ITEM")]
    public class ITEM
    {
        /// <summary>
        /// A string property marked XmlElement takes the text content of a SHAPE child element, not
        /// an attribute; a missing SHAPE element gives null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SHAPE")]
        public string SHAPE { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "METADATAS")]
        public METADATAS METADATAS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PRICE")]
        public PRICE PRICE { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "REFERENCES")]
        public REFERENCES REFERENCES { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID")]
        public string ID { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DESCRIPTION")]
        public string DESCRIPTION { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OBSERVATIONS")]
        public string OBSERVATIONS { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "REFERENCE")]
        public string REFERENCE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UNIT")]
        public string UNIT { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "REPETITION")]
        public string REPETITION { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "QUANTITY")]
        public string QUANTITY { get; set; }
        /// <summary>
        /// Dimensions are text: WIDTH="600" gives the string "600", and callers must parse it
        /// before any arithmetic.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "WIDTH")]
        public string WIDTH { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "HEIGHT")]
        public string HEIGHT { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DEPTH")]
        public string DEPTH { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TEXTDIMENSION")]
        public string TEXTDIMENSION { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "COMPONENT")]
        public string COMPONENT { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "STRUCTURE")]
        public string STRUCTURE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FAMILY")]
        public string FAMILY { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "GROUP")]
        public string GROUP { get; set; }
        /// <summary>
        /// Flag-like attributes such as this and SHOWPRICE are strings too, so whatever spelling
        /// the file uses passes through unchecked and callers have to compare text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ISAGGREGATEGROUP")]
        public string ISAGGREGATEGROUP { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IMAGE")]
        public string IMAGE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RULEQUANTITYINCREASE")]
        public string RULEQUANTITYINCREASE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SHOWPRICE")]
        public string SHOWPRICE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RULEQUANTITYINCREASEPERCENT")]
        public string RULEQUANTITYINCREASEPERCENT { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IDPRICEPROVIDER")]
        public string IDPRICEPROVIDER { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IDPRICESOURCE")]
        public string IDPRICESOURCE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IDPRICETABLE")]
        public string IDPRICETABLE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UNIQUEID")]
        public string UNIQUEID { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UNIQUEPARENTID")]
        public string UNIQUEPARENTID { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "GUID")]
        public string GUID { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PLATECUTTINGROTATE")]
        public string PLATECUTTINGROTATE { get; set; }
        /// <summary>
        /// An element property may follow attribute properties in the class; the serializer tells
        /// them apart by their attribute type, not by position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ITEMS")]
        public ITEMS ITEMS { get; set; }
    }

	[System.Xml.Serialization.XmlRootAttribute(ElementName = "COR")]
    public class COR
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "REFERENCE")]
        public string REFERENCE { get; set; }
    }

	/// <summary>
	/// Shared by CATEGORY and ITEM, so one wrapper class holds both the top-level items of a
	/// category and the child items of an item.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "ITEMS")]
    public class ITEMS
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ITEM")]
        public List<ITEM> ITEM { get; set; }
    }

	/// <summary>
	/// Groups items under one DESCRIPTION and carries its own TOTALPRICES subtree.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "CATEGORY")]
    public class CATEGORY
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TOTALPRICES")]
        public TOTALPRICES TOTALPRICES { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ITEMS")]
        public ITEMS ITEMS { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DESCRIPTION")]
        public string DESCRIPTION { get; set; }
    }

	[System.Xml.Serialization.XmlRootAttribute(ElementName = "CODE")]
    public class CODE
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "REFERENCE")]
        public string REFERENCE { get; set; }
    }

	[System.Xml.Serialization.XmlRootAttribute(ElementName = "ESPESSURA")]
    public class ESPESSURA
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "REFERENCE")]
        public string REFERENCE { get; set; }
    }

	[System.Xml.Serialization.XmlRootAttribute(ElementName = "FIM")]
    public class FIM
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "REFERENCE")]
        public string REFERENCE { get; set; }
    }

	[System.Xml.Serialization.XmlRootAttribute(ElementName = "DESC")]
    public class DESC
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "REFERENCE")]
        public string REFERENCE { get; set; }
    }

	/// <summary>
	/// Wrapper whose CATEGORY list holds one entry per CATEGORY element beneath it, in document
	/// order.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "CATEGORIES")]
    public class CATEGORIES
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CATEGORY")]
        public List<CATEGORY> CATEGORY { get; set; }
    }

	/// <summary>
	/// Holds a TOTALPRICES block, a MODELINFORMATIONS subtree and the CATEGORIES that lead down to
	/// items, plus GUID, DESCRIPTION and UNIQUEID texts.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "AMBIENT")]
    public class AMBIENT
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TOTALPRICES")]
        public TOTALPRICES TOTALPRICES { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "MODELINFORMATIONS")]
        public MODELINFORMATIONS MODELINFORMATIONS { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CATEGORIES")]
        public CATEGORIES CATEGORIES { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "GUID")]
        public string GUID { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DESCRIPTION")]
        public string DESCRIPTION { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UNIQUEID")]
        public string UNIQUEID { get; set; }
    }

    [System.Xml.Serialization.XmlRootAttribute(ElementName = "AMBIENTS")]
    public class AMBIENTS
    {
        /// <summary>
        /// AMBIENT elements sit directly under AMBIENTS, one per room of the project, each with
        /// its own CATEGORIES and TOTALPRICES.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "AMBIENT")]
        public List<AMBIENT> AMBIENT { get; set; }
    }

	/// <summary>
	/// Top of the tree built here. XmlRoot sets the root element name only for the type handed to
	/// XmlSerializer; a nested class takes its element name from the XmlElement on the property
	/// holding it, so XmlRoot on the other classes matters only if they are deserialized alone.
	/// Like every class here, it relies on the implicit public parameterless constructor the
	/// serializer needs.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "LISTING")]
    public class LISTING
    {
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PROJECTGUID")]
        public PROJECTGUID PROJECTGUID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ABOUTPROMOB")]
        public ABOUTPROMOB ABOUTPROMOB { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CUSTOMERSDATA")]
        public CUSTOMERSDATA CUSTOMERSDATA { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "TOTALPRICES")]
        public TOTALPRICES TOTALPRICES { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "AMBIENTS")]
        public AMBIENTS AMBIENTS { get; set; }
        /// <summary>
        /// XML lets an element and an attribute share the name AMBIENTS, but a C# class cannot have
        /// two members with one name, so the attribute maps to _AMBIENTS while the element keeps
        /// AMBIENTS.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AMBIENTS")]
        public string _AMBIENTS { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "CUSTOMERNUMBER")]
        public string CUSTOMERNUMBER { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID")]
        public string ID { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DESCRIPTION")]
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// DATE and HOUR stay as two separate strings; turning them into a DateTime needs parsing
        /// with a format this class does not define.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DATE")]
        public string DATE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "HOUR")]
        public string HOUR { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "CLIENTLOGO")]
        public string CLIENTLOGO { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "CURRENCYSYMBOL")]
        public string CURRENCYSYMBOL { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IDTYPE")]
        public string IDTYPE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UNIT")]
        public string UNIT { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "QUANTITYINCREASE")]
        public string QUANTITYINCREASE { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DEFAULTPRICETABLEUSED")]
        public string DEFAULTPRICETABLEUSED { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ONLYSELECTEDITEMS")]
        public string ONLYSELECTEDITEMS { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ALLOWSUPPLEMENTARYITEMS")]
        public string ALLOWSUPPLEMENTARYITEMS { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ALLOWEXTRAITEMS")]
        public string ALLOWEXTRAITEMS { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "HASNOTAVAILABLEITEMS")]
        public string HASNOTAVAILABLEITEMS { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "HASCHANGEDDIMENSIONITEMS")]
        public string HASCHANGEDDIMENSIONITEMS { get; set; }
    }
}
