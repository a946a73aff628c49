/*
 * Wraps one date element with no attributes. Value is its text, written in date form, so only the
 * year, month and day survive a round trip.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgHistDt_Type {
        
        private System.DateTime valueField;
        
        /// <summary>
        /// As a DateTime, Value has no null state; an instance whose Value was never set writes
        /// 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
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
