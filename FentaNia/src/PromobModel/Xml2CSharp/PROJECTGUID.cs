/*
 * Maps the GUID attribute of a PROJECTGUID element to a plain string, without parsing it into a
 * Guid.
 */
using System.Xml.Serialization;

namespace FentaNia.PromobModel.Xml2CSharp
{
    [XmlRootAttribute(ElementName = "PROJECTGUID")]
    public class PROJECTGUID
    {
        [XmlAttributeAttribute(AttributeName = "GUID")]
        public string GUID { get; set; }

    }
}
