/*
 * Defines the body of the ACHActFraudInq message and two small value holders it uses. A caller
 * fills the public fields of ACHActFraudInqRequest, and the message formatter wraps them in an
 * ACHActFraudInq element in the TPG 2008 namespace. The fields are written in ascending Order, so
 * the gaps at 5 and 7 change nothing on the wire. FraudRefId_Type and ACHFileRefId_Type each map
 * to one element: Value is its text and the other properties become attributes. No member holds
 * logic or checks input, so any value that is set is written as given.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// JHANull and Rstr become XML attributes, and an attribute whose string is null is left out of
    /// the element. Value becomes the element's text content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FraudRefId_Type {
        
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
        /// A null Value yields an element with empty text rather than no element. Whether the
        /// element appears at all is decided by the member that holds this object.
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
    
    /// <summary>
    /// This type has the same shape as FraudRefId_Type but has no Rstr, so an Rstr attribute on an
    /// incoming ACHFileRefId element is not bound to any property.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHFileRefId_Type {
        
        private string jHANullField;
        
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
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ACHActFraudInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class ACHActFraudInqRequest {
        /// <summary>
        /// IsNullable means a null field is still written, as an empty element marked
        /// xsi:nil="true", instead of being dropped. The same holds for the other named fields of
        /// this message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public FraudRefId_Type FraudRefId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public ACHFileRefId_Type ACHFileRefId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public ACHNACHAFile_Type ACHNACHAFile;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public OFIFileName_Type OFIFileName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public Custom_CType Custom;
        
        /// <summary>
        /// When a message is read, Any receives elements in the TPG 2008 namespace that match no
        /// named member, and its elements are written back out unchanged. Elements from other
        /// namespaces are not collected here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any;
    }
}
