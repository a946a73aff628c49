/*
 * Holds one string code as the text of an XML element, with optional JHANull and Rstr string
 * attributes. Each property reads and writes its own private field, and no other logic runs.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OccupCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // This getter carries no NoInlining attribute, unlike the setter below, so the JIT may
            // inline reads while writes stay real calls. The same split applies to Rstr and Value.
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
        
        /// <summary>
        /// XmlText maps the code to the element body. A null value writes no text, and the string
        /// is stored exactly as received.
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
        /// All three fields are null after construction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OccupCode_Type() {
        }
    }
}
