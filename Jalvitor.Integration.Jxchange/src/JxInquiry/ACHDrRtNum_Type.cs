/*
 * Holds one XML element for XmlSerializer as three strings: the text in Value and the JHANull and
 * Rstr attributes. They are stored and returned unchanged, with no validation or change
 * notification.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrRtNum_Type {
        
        /// <summary>
        /// Attribute on the element; Value below becomes its text.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Like JHANull, Rstr is left out of the written element while it is null.
        /// </summary>
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get { return this.jHANullField; }
            set { this.jHANullField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get { return this.rstrField; }
            set { this.rstrField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // The text is kept as a string, so formatting such as leading zeros survives a read
            // and write round trip.
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
