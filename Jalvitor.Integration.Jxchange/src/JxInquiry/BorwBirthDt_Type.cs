/*
 * Maps a date-valued element in the jxchange TPG 2008 namespace for XmlSerializer, with the
 * JHANull and Rstr string attributes alongside. The properties do nothing beyond storing and
 * returning their fields.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BorwBirthDt_Type {
        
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
        /// DataType date makes the serializer write only the calendar part of Value, in yyyy-MM-dd
        /// form, so any time of day is lost. An unset Value still writes DateTime.MinValue's date.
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
