/*
 * Maps an element with no attributes whose text is parsed as a decimal into Value. For example,
 * text 300.00 gives 300.00m, and an unset Value writes 0.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using Jalvitor.Integration.Jxchange;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ColBal_Type {
        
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
