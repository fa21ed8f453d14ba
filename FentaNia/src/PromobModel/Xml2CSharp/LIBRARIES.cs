/*
 * XmlSerializer wrapper whose repeated LIBRARY child elements fill the LIBRARY list directly, in
 * document order, with no extra wrapping element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FentaNia.PromobModel.Xml2CSharp
{
    [XmlRootAttribute(ElementName = "LIBRARIES")]
    public class LIBRARIES
    {
        [XmlElementAttribute(ElementName = "LIBRARY")]
        public List<LIBRARY> LIBRARY { get; set; }
    }
}
