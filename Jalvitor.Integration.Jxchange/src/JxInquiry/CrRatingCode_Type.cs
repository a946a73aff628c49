/*
 * Declares the XML shape of an element whose text content is a plain string code, with optional
 * JHANull and Rstr string attributes written as XML attributes.
 */
#pragma warning disable
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <summary>
    /// Places the type in the namespace given here, so it is matched only inside that namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CrRatingCode_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// XmlText makes Value the element's own inner text, not a child element or an attribute.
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
