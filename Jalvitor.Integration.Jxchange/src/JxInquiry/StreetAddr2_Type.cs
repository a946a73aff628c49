/*
 * Has the same shape as StreetAddr1_Type: one string text body and four optional string attributes
 * in the TPG 2008 namespace. Each attribute and the text body are backed by their own private
 * field, with no logic in the accessors. Because the two types are separate classes, a change to
 * one does not carry over to the other.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Unlike most value wrappers here, this one also carries JHANA and MaskVal attributes. Each
    /// null attribute is simply not written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StreetAddr2_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string jHANAField;
        
        private string maskValField;
        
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
        /// JHANA and JHANull are independent attributes. The type enforces no rule between them, so
        /// both, either or neither may be sent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANA {
            get {
                return this.jHANAField;
            }
            set {
                this.jHANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaskVal {
            get {
                return this.maskValField;
            }
            set {
                this.maskValField = value;
            }
        }
        
        /// <summary>
        /// An empty-string Value writes the element with no text, just as null does, so the two are
        /// not told apart on the wire.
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
