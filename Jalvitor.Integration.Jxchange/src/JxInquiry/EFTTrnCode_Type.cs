/*
 * Wraps the element's text as a string with no attributes; a null Value writes the element with no
 * text, and this class performs no checks on the value.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTTrnCode_Type {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
