/*
 * Holds one decimal that XmlSerializer reads from and writes to the element's text, with no
 * attributes. Value stays 0 when it is never assigned.
 */
using System.Xml.Serialization;


namespace Jalvitor.Integration.Jxchange.JxInquiry {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvgLdgrBal_Type {
        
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
