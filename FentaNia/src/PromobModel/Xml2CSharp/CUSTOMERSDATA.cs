/*
 * XmlSerializer mapping in which each repeated DATA child element becomes one ID/VALUE entry in
 * the list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FentaNia.PromobModel.Xml2CSharp
{
    [XmlRootAttribute(ElementName = "CUSTOMERSDATA")]
    public class CUSTOMERSDATA
    {
        [XmlElementAttribute(ElementName = "DATA")]
        public List<DATA> DATA { get; set; }
    }
}
