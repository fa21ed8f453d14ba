/*
 * XmlSerializer mapping for an ABOUTPROMOB element. Its nine attributes are read into same-named
 * string properties, and a nested LIBRARIES element, which holds a list of LIBRARY entries, is
 * read into the LIBRARIES property. No value is parsed into a number or version, and an attribute
 * missing from the XML leaves its property null.
 */
using System.Xml.Serialization;

namespace FentaNia.PromobModel.Xml2CSharp
{
    [XmlRootAttribute(ElementName = "ABOUTPROMOB")]
    public class ABOUTPROMOB
    {
        /// <summary>
        /// A missing LIBRARIES element leaves this null, so check it before reading its list.
        /// </summary>
        [XmlElementAttribute(ElementName = "LIBRARIES")]
        public LIBRARIES LIBRARIES { get; set; }

        [XmlAttributeAttribute(AttributeName = "VERSION")]
        public string VERSION { get; set; }

        [XmlAttributeAttribute(AttributeName = "REVISION")]
        public string REVISION { get; set; }

        [XmlAttributeAttribute(AttributeName = "BUILD")]
        public string BUILD { get; set; }

        [XmlAttributeAttribute(AttributeName = "SYSTEM")]
        public string SYSTEM { get; set; }

        [XmlAttributeAttribute(AttributeName = "DISTRIBUTION")]
        public string DISTRIBUTION { get; set; }

        [XmlAttributeAttribute(AttributeName = "SERIALNUMBER")]
        public string SERIALNUMBER { get; set; }

        [XmlAttributeAttribute(AttributeName = "PRODUCTCODE")]
        public string PRODUCTCODE { get; set; }

        [XmlAttributeAttribute(AttributeName = "CUSTOMERNUMBER")]
        public string CUSTOMERNUMBER { get; set; }

        [XmlAttributeAttribute(AttributeName = "SYSTEMREVISION")]
        public string SYSTEMREVISION { get; set; }
    }
}
