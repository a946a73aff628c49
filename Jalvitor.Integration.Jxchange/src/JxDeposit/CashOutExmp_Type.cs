using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    /// <summary>
    /// Integer element value plus two string attributes. Both attributes are carried through as raw
    /// strings and are never interpreted here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CashOutExmp_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
        /// <summary>
        /// Serialized as an attribute only when non-null. A null value omits the attribute entirely
        /// on write.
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
        
        /// <summary>
        /// Kept as a raw string. Nothing in this type reads or validates its content.
        /// </summary>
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
        /// The text must be an integer literal. "3" parses, but "3.0" or empty text throws during
        /// deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
