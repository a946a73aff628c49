/*
 * Wraps one decimal as element text, so the enclosing record can leave this element out by setting
 * its property to null instead of storing zero.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTTrnRqAmt_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
