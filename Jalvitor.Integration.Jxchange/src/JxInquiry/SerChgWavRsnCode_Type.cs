/*
 * Maps the SerChgWavRsnCode element that DepInfoRec_CType places at Order 15 with IsNullable,
 * holding its text and its JHANull and Rstr attributes as strings.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using Jalvitor.Integration.Jxchange;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SerChgWavRsnCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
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
        /// When DepInfoRec_CType.SerChgWavRsnCode is null, the parent writes a nil SerChgWavRsnCode
        /// element. When this object exists, Value becomes the element text and each non-null
        /// attribute is written beside it.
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
