/*
 * Holds a date as element text; DataType "date" writes it as xs:date, so only the date part is
 * serialized and any time of day is dropped.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WireDt_Type
    {
        private System.DateTime valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }
}
