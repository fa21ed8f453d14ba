/*
 * Converts objects to and from XML strings with XmlSerializer, building a new serializer on each
 * call from the object's runtime type or the given Type. The plain pair uses default namespaces,
 * and its reader turns any failure into null. The NFe and MDFe pairs write the portal's namespace
 * as the default and let exceptions propagate.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace GartaLix.Helpers
{
    public class Util4
    {

        public static string Serializar(object algumObjeto)
        {
            StringWriter sw = new StringWriter();
            // GetType takes the runtime type, so a derived instance serializes as itself, and a
            // null argument throws here.
            XmlSerializer s = new XmlSerializer(algumObjeto.GetType());
            s.Serialize(sw, algumObjeto);

            return sw.ToString();
        }

        public static object Deserializar(string xml, Type type)
        {
            try
            {
                StringReader sr = new StringReader(xml);
                XmlSerializer s = new XmlSerializer(type);
                return s.Deserialize(sr);
            }
            catch
            {
                // A caller cannot tell malformed XML from a type mismatch, because both give null.
                return null;
            }
        }

        public static string SerializarNFe(object algumObjeto)
        {
            StringWriter sw = new StringWriter();
            XmlSerializer s = new XmlSerializer(algumObjeto.GetType());
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // The empty prefix makes this URI the default namespace, so elements carry no prefix
            // and the usual xsi/xsd declarations are left out.
            ns.Add("", "http://www.portalfiscal.inf.br/nfe");
            s.Serialize(sw, algumObjeto, ns);
            return sw.ToString();
        }


        public static object DeserializarNFe(string xml, Type type)
        {
            StringReader sr = new StringReader(xml);
            XmlSerializer s = new XmlSerializer(type);
            // Unlike Deserializar, failures such as malformed XML reach the caller as
            // InvalidOperationException.
            return s.Deserialize(sr);
        }

        public static string SerializarMDFe(object algumObjeto)
        {
            StringWriter sw = new StringWriter();
            XmlSerializer s = new XmlSerializer(algumObjeto.GetType());
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // This works like SerializarNFe, with the mdfe URI as the default namespace.
            ns.Add("", "http://www.portalfiscal.inf.br/mdfe");
            s.Serialize(sw, algumObjeto, ns);
            return sw.ToString();
        }


        public static object DeserializarMDFe(string xml, Type type)
        {
            StringReader sr = new StringReader(xml);
            XmlSerializer s = new XmlSerializer(type);
            return s.Deserialize(sr);
        }


    }
}
