/*
 * Maps an XML element in the XmlType namespace with string attributes JHANull and Rstr and decimal
 * text content.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCOrigAmt_Type
    {
        private string jHANullField;
        private string rstrField;
        private decimal valueField;

        [XmlAttribute] public string JHANull { get { return this.jHANullField; } set { this.jHANullField = value; } }

        [XmlAttribute] public string Rstr { get { return this.rstrField; } set { this.rstrField = value; } }

        /// <summary>
        /// The text content must parse as a decimal, so empty or non-numeric text cannot be read
        /// into this property.
        /// </summary>
        [XmlText] public decimal Value { get { return this.valueField; } set { this.valueField = value; } }
    }
}
