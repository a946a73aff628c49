/*
 * Holds a whole-number year as the text of an XML element, with optional JHANull and Rstr string
 * attributes. Each property reads and writes its own private field, and the serializer handles the
 * number conversion.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class YrBuilt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// An int, so a year that was never set reads as 0; nothing marks it as missing.
        /// </summary>
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // Getters here have no NoInlining attribute, while each setter and the constructor do.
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
        /// Body text must parse as an Int32. Text such as 19.5 or an empty body makes
        /// XmlSerializer's Deserialize throw, and no range check limits the year.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.valueField = value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public YrBuilt_Type() {
        }
    }
}
