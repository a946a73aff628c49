/*
 * Maps an XML element in the XmlType namespace with string attributes JHANull and Rstr and string
 * text content.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCOrigTermUnit_Type
    {
        private string jHANullField;
        private string rstrField;
        private string valueField;

        [XmlAttribute] public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [XmlAttribute] public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        /// <summary>
        /// The text is taken as a plain string, so no format or allowed set of units is checked
        /// when it is read.
        /// </summary>
        [XmlText] public string Value { get { return this.valueField; } set { this.valueField = value; } }
    }
}
