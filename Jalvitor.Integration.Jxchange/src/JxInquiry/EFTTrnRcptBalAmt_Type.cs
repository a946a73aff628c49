/*
 * Holds one decimal carried as element text; XmlSerializer writes 0 when it was never set, and
 * text that is not a valid number makes deserialization fail.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTTrnRcptBalAmt_Type {
        
        private decimal valueField;
        
        /// <remarks/>
        [XmlText()]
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
