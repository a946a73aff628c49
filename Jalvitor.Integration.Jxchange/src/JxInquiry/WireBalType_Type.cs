/*
 * Represents an XML element whose text is a string and which may carry a JHANull attribute.
 * XmlSerializer serializes it through simple get/set properties.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireBalType_Type
    {
        
        private string jHANullField;
        
        private string valueField;
        
        /// <summary>
        /// This becomes an attribute, and a null value leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get
            {
                return this.jHANullField;
            }
            set
            {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// This string is placed as the element's inner text, and any value is accepted.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
