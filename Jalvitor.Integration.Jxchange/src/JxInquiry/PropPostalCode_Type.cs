/*
 * Carries one string as the text of an XML element, with three optional string attributes:
 * JHANull, Rstr and JHANA. Each property is a get/set pair over its own private field, and no
 * validation or conversion runs. XmlSerializer fills the fields through the setters on read and
 * reads them through the getters on write.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PropPostalCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Backs the JHANA attribute. Like the other strings here it is null until set, and a null
        /// value leaves its attribute out of the written XML.
        /// </summary>
        private string jHANAField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // None of the getters here carry NoInlining while every setter does, so the JIT may
            // inline reads but not writes.
            get {
                return this.jHANullField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA {
            get {
                return this.jHANAField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANAField = value;
            }
        }
        
        /// <summary>
        /// The value is held as text rather than as a number, so leading zeros or letters in the
        /// input survive unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        /// <summary>
        /// All four fields are null after construction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PropPostalCode_Type() {
        }
    }
}
