/*
 * Holds a DateTime written as an XML time, so XmlSerializer emits only the time of day; the date
 * part is not sent and does not survive a round trip.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTSwchTrnTime_Type {
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [XmlText(DataType="time")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
