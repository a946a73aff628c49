/*
 * Carries one string as the text content of its element, with no attributes or child elements. A
 * null Value writes the element with no text, and no check limits which strings are accepted.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ToOrFrom_Type
    {
        
        private string valueField;
        
        /// <remarks/>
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
