/*
 * Holds one string that XmlSerializer writes as the bare text of an element; LnFeeSrchRequest and
 * LnFeeSrchResponse both carry it as IncPaidFee.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using Jalvitor.Integration.Jxchange;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IncPaidFee_Type {
        
        private string valueField;
        
        /// <summary>
        /// The text passes through as given, with no format check on reading or writing.
        /// </summary>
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
