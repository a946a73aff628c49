/*
 * Defines the body of the EscrwAgentDistrSrch message and the types for its values and records. A
 * caller sets any of EscrwDistrCode, EscrwDistrDesc, PhoneNum and City on
 * EscrwAgentDistrSrchRequest. The formatter writes them inside an EscrwAgentDistrSrch wrapper in
 * the TPG 2008 namespace in ascending Order. EscrwDistrSrchRec_CType holds the same four values as
 * child elements of one record, plus Custom, Ver_1 and Any. Both use the same code and description
 * wrapper types, so a value taken from a record can be placed into a request unchanged.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// This is a string wrapper: JHANull and Rstr become attributes when they are non-null, and
    /// Value becomes the element text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrCode_Type {
        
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
    
    /// <summary>
    /// Unlike EscrwDistrCode_Type, this wrapper has a SrchType attribute and no JHANull or Rstr.
    /// JHANull or Rstr attributes on an incoming EscrwDistrDesc element are therefore not bound to
    /// anything.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrDesc_Type {
        
        private string srchTypeField;
        
        private string valueField;
        
        /// <summary>
        /// SrchType is passed through as free text, and nothing here limits it to particular
        /// values. A null SrchType omits the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            get {
                return this.srchTypeField;
            }
            set {
                this.srchTypeField = value;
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
    
    /// <summary>
    /// All seven properties carry Orders 0 to 6. A property added here also needs an Order, or
    /// XmlSerializer will not accept the type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwDistrSrchRec_CType {
        
        private EscrwDistrCode_Type escrwDistrCodeField;
        
        private EscrwDistrDesc_Type escrwDistrDescField;
        
        private PhoneNum_Type phoneNumField;
        
        private City_Type cityField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// EscrwDistrCode and EscrwDistrDesc are left out of the record when they are null.
        /// PhoneNum and City below are written as xsi:nil elements when null, because only those
        /// two set IsNullable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EscrwDistrCode_Type EscrwDistrCode {
            get {
                return this.escrwDistrCodeField;
            }
            set {
                this.escrwDistrCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EscrwDistrDesc_Type EscrwDistrDesc {
            get {
                return this.escrwDistrDescField;
            }
            set {
                this.escrwDistrDescField = value;
            }
        }
        
        /// <summary>
        /// A nil PhoneNum and an absent PhoneNum both deserialize to null, so only the raw XML
        /// tells them apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public PhoneNum_Type PhoneNum {
            get {
                return this.phoneNumField;
            }
            set {
                this.phoneNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public City_Type City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <summary>
        /// Custom and Ver_1 do not set IsNullable, so each is simply left out of the record when it
        /// is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Unmatched elements in the TPG 2008 namespace inside a record are kept here, and Order 6
        /// writes them last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Orders 1 to 4 place the four values before Custom at 5, and Any at 7 comes last. Each named
    /// field sets IsNullable, so a field left null still appears in the message as a nil element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="EscrwAgentDistrSrch", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class EscrwAgentDistrSrchRequest {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public EscrwDistrCode_Type EscrwDistrCode;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public EscrwDistrDesc_Type EscrwDistrDesc;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public PhoneNum_Type PhoneNum;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public City_Type City;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public Custom_CType Custom;
        
        /// <summary>
        /// When a message is read, Any gathers TPG 2008 elements that match no named field.
        /// Elements in other namespaces are not gathered.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public System.Xml.XmlElement[] Any;
    }
}
