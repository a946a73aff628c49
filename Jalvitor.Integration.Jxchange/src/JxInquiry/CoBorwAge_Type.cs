/*
 * Maps an element whose text is read into the integer Value and whose JHANull and Rstr attributes
 * stay raw strings.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [XmlType(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CoBorwAge_Type
    {
        [XmlAttribute]
        public string JHANull { get; set; }

        [XmlAttribute]
        public string Rstr { get; set; }

        /// <summary>
        /// Text that does not parse as an int makes XmlSerializer throw, and an unset Value is
        /// written as 0.
        /// </summary>
        [XmlText]
        public int Value { get; set; }
    }
}
