/*
 * Wraps a calendar date as the text of one XML element, with the optional JHANull and Rstr
 * attributes, for XmlSerializer in the shared namespace.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RateLockInDt_Type
    {
        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull
        {
            get => 
                this.jHANullField;
            set => 
                this.jHANullField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr
        {
            get => 
                this.rstrField;
            set => 
                this.rstrField = value;
        }
        
        /// <summary>
        /// DataType="date" makes the serializer write only the date part, as yyyy-MM-dd, and drop
        /// the time of day. An unset value is DateTime.MinValue, so it is written as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value
        {
            get => 
                this.valueField;
            set => 
                this.valueField = value;
        }
    }
}
