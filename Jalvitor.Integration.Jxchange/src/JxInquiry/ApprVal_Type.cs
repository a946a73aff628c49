/*
 * Carries one decimal amount as the text of an XML element, with three optional string attributes
 * beside it: JHANull, Rstr and JHANA. Each property is a plain get/set pair over its own private
 * field. Data therefore moves straight between the XML and the fields, with no checks or
 * conversions beyond the serializer's own decimal parsing.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ApprVal_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string jHANAField;
        
        /// <summary>
        /// As a decimal, this field has no null state and starts at 0, so an object whose amount
        /// was never set still holds 0 rather than "no value".
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            [MethodImpl(MethodImplOptions.NoInlining)]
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
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.rstrField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// A null string here leaves the attribute out of the written XML; the same holds for
        /// JHANull and Rstr.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.jHANAField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.jHANAField = value;
            }
        }
        
        /// <summary>
        /// XmlText puts the amount in the element body. The serializer formats it
        /// culture-invariantly, so 1234.5 is written with a dot whatever the thread culture. Body
        /// text that is not a number makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApprVal_Type() {
        }
    }
}
