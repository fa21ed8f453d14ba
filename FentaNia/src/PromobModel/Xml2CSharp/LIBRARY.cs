/*
 * One LIBRARY element inside LIBRARIES. It maps the LINE, REVISION and VERSION attributes to
 * strings without parsing them, and a missing attribute stays null.
 */
using System.Xml.Serialization;

namespace FentaNia.PromobModel.Xml2CSharp
{
    [XmlRootAttribute(ElementName = "LIBRARY")]
    public class LIBRARY
    {
        [XmlAttributeAttribute(AttributeName = "LINE")]
        public string LINE { get; set; }

        [XmlAttributeAttribute(AttributeName = "REVISION")]
        public string REVISION { get; set; }

        [XmlAttributeAttribute(AttributeName = "VERSION")]
        public string VERSION { get; set; }
    }
}
