/*
 * Binds an XML element's text to one decimal for XmlSerializer. There are no attributes, and an
 * unassigned Value serializes as 0.
 */
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ClsAmt_Type {
        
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
