/*
 * Holds a DateTime written as an XML date, so XmlSerializer emits only the year, month and day,
 * and any time of day is lost on the wire.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTTrnDt_Type {
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [XmlText(DataType="date")]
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
