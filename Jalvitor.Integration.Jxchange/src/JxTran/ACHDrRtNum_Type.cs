#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxTran {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Same shape as the string wrappers, except that the text is parsed as an int.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrRtNum_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private int valueField;
        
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
        /// Text that is not a valid Int32 makes deserialization throw. An element with no text can
        /// throw too, and a missing value is never null but reads as 0. Leading zeros in the text
        /// are not kept on output.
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

#pragma warning restore 1591
