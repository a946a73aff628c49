/*
 * Maps an element that carries a string as its text plus two string attributes, JHANull and Rstr,
 * so the value and both attributes travel on one element in the namespace shared by these types.
 */
using Jalvitor.Integration.Jxchange.JxInquiry;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireBenfId_Type
    {

        private string jHANullField;

        private string rstrField;

        private string valueField;
        /// <summary>
        /// XmlAttribute puts JHANull on the element itself rather than in a child element, and a
        /// null string writes no attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            set
            {
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            set
            {
            }
        }

        /// <summary>
        /// The element's text maps here, alongside the two attributes on the same element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            set
            {
            }
        }
    }
}
