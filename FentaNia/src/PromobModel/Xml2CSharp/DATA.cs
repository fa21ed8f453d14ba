/*
 * One ID/VALUE pair read from XML attributes. Both stay strings, and a missing attribute leaves
 * its property null.
 */
using System.Xml.Serialization;

namespace FentaNia.PromobModel.Xml2CSharp
{
    [XmlRootAttribute(ElementName = "DATA")]
    public class DATA
    {
        [XmlAttributeAttribute(AttributeName = "ID")]
        public string ID { get; set; }

        [XmlAttributeAttribute(AttributeName = "VALUE")]
        public string VALUE { get; set; }
    }
}
