/*
 * Represents an XML element with string text and an optional JHANull attribute. XmlSerializer
 * reads and writes it through properties that do no checks.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireDualCtrlReqType_Type
    {
        
        private string jHANullField;
        
        private string valueField;
        
        /// <summary>
        /// This is serialized as an attribute and omitted when null.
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
        /// This string becomes the element's text content.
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
