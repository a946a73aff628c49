/*
 * Describes one XML element for XmlSerializer: the text between its tags fills Value, and the
 * JHANull and Rstr attributes fill the two matching properties. Warning 1591, missing XML doc
 * comments, is off until the closing restore.
 */
#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxTran {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Being sealed, this type can't be subclassed. XmlSerializer names it in the namespace given
    /// here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHDrName_Type {
        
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

#pragma warning restore 1591
