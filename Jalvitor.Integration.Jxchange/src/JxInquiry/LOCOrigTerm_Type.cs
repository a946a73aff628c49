/*
 * Maps an XML element in the XmlType namespace with string attributes JHANull and Rstr and integer
 * text content.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCOrigTerm_Type
    {
        private string jHANullField;
        private string rstrField;
        private int valueField;

        [XmlAttribute] public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [XmlAttribute] public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        /// <summary>
        /// The text must parse as a 32-bit integer, so a fractional, empty or out-of-range value
        /// cannot be read here.
        /// </summary>
        [XmlText] public int Value { get { return this.valueField; } set { this.valueField = value; } }
    }
}
