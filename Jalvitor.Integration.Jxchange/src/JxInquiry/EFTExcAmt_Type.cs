/*
 * Holds one decimal that XmlSerializer reads from and writes as an element's text; when unset it
 * serializes as 0, and non-numeric text makes deserialization fail.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTExcAmt_Type {
        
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
