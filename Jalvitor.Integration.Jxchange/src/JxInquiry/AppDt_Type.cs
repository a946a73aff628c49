/*
 * Maps one XML element in the jXchange 2008 namespace for XmlSerializer. It carries three string
 * attributes, JHANull, Rstr and JHANA, and a DateTime as the element's text. The accessors only
 * read or write their fields.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AppDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Like the other two string fields, this stays null until set, and its attribute is then
        /// omitted from the written element.
        /// </summary>
        private string jHANAField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA {
            get { return this.jHANAField; }
            set {
                this.jHANAField = value;
            }
        }
        
        /// <summary>
        /// With DataType date, only the yyyy-MM-dd part is written, so a time of day set here is
        /// lost and reads back as midnight. As a non-nullable DateTime, Value is always written,
        /// even when never set.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get { return this.valueField; }
            set {
                this.valueField = value;
            }
        }
    }
}
