/*
 * Maps an XML element with string text and a single optional JHANull attribute, which
 * XmlSerializer handles through two plain properties.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireAlwActType_Type
    {
        
        private string jHANullField;
        
        private string valueField;
        
        /// <summary>
        /// This is written as an attribute only when it is not null.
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
        /// This is the element's text content, stored without validation.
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
