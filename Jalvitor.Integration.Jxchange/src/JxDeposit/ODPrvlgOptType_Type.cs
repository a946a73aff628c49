using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Jalvitor.Integration.Jxchange;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Overdraft option type kept as text, carrying JHANull and Rstr attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ODPrvlgOptType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Each attribute is independent; setting Rstr does not clear or change Value.
        /// </summary>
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
        /// XmlText makes the element body the whole value, so leading or trailing spaces are kept
        /// as sent.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
