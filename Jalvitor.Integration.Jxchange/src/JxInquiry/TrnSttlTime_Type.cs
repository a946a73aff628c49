namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnSttlTime_Type {
        
        /// <summary>
        /// Only the time of day is written because of DataType "time"; the date part is discarded.
        /// </summary>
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
