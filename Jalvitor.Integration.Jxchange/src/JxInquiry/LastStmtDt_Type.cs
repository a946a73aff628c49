/*
 * Describes a date-valued XML element with two optional string attributes, JHANull and Rstr, plus
 * the element text. Each is held in a plain backing field that its property reads and writes
 * directly.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LastStmtDt_Type {
        
        private string jHANullField;
        
        private string rstrField;

        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// DataType date makes XmlSerializer read and write the text in xs:date form, yyyy-MM-dd,
        /// so any time of day held in Value is not written out.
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
