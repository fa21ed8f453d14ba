/*
 * Holds a list of ParametroString values as an XML-serializable public property.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Xml.Serialization;
using ZenviRix.Services;

namespace SiUtilVisual
{
    [XmlInclude(typeof(TabelaParametro))]
    public class  TabelaParametro
    {

        /// <summary>
        /// The field starts null and the getter returns it as stored, so valores is null until a
        /// list is assigned.
        /// </summary>
        private List<ParametroString> valoresField;

        public List<ParametroString> valores
        {
            get
            {
                return this.valoresField;
            }
            set
            {
                this.valoresField = value;
            }
        }
    }
}
