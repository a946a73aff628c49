/*
 * Wraps one date as an XML element with Value as its text and JHANull and Rstr as optional
 * attributes. Each property is a direct field accessor with no conversion beyond what
 * XmlSerializer applies.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatMatDt_Type {
        
        private string jHANullField;

        private string rstrField;

        private System.DateTime valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// DataType="date" serializes only the calendar date, as yyyy-MM-dd, discarding the time of
        /// day. An unset Value is DateTime.MinValue, which is still written, as 0001-01-01.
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
