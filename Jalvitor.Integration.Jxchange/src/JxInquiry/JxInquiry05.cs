/*
 * Declares the XML-serializable data types for one inquiry exchange, along with its wrapped
 * request and response message contracts. Four types pair a text value with two optional string
 * attributes, and two types are bare text. Every property only stores and returns its backing
 * field, so the serialization attributes alone decide the XML layout. A request becomes one
 * EscrwInq wrapper element whose children follow the MessageBodyMember Order values. A response is
 * read back into the matching fields, and any elements in the shared namespace that no field
 * claims fall into Any.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Element whose text content is a date and which may also carry JHANull and Rstr attributes.
    /// FldZoneMapDt_Type and FldZonePanelDt_Type repeat this exact shape, while FldZoneMapId_Type
    /// keeps its value as a string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldZoneMapRevDt_Type {
        
        /// <summary>
        /// Serialized as the JHANull attribute. When this is null, XmlSerializer writes no
        /// attribute at all. Nothing in this class reads or interprets the value.
        /// </summary>
        private string jHANullField;
        
        /// <summary>
        /// Carried as the Rstr attribute and follows the same rule: a null value means no attribute
        /// is written. No code here checks what it contains.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// DateTime is a value type, so this can never be null. An instance that was never set
        /// holds DateTime.MinValue, and that value is still written as the element text.
        /// </summary>
        private System.DateTime valueField;
        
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
        /// DataType date maps the text to xs:date, so only the calendar day is written. For
        /// example, a value whose time is 17:30 serializes without the time and reads back at
        /// 00:00. Text that is not a valid xs:date makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same attribute pair as the date types, but the text is kept as a raw string. Any
    /// content therefore round-trips unchanged, and nothing checks its format.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldZoneMapId_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// A null Value writes the element with no text content. Whether the element appears at all
        /// is decided by the member that holds this object, not here.
        /// </summary>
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
    /// Matches FldZoneMapRevDt_Type member for member, including the xs:date truncation of Value.
    /// It is a distinct class, so edits to one do not carry over to the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldZoneMapDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// A third class with the date-plus-attributes shape. Serializers bind it by its own type name,
    /// so it cannot be swapped for the other date types even though the members match.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldZonePanelDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Text-only element with no JHANull or Rstr attributes, so the string value is its only
    /// content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldInsurDesc_Type {
        
        private string valueField;
        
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
    /// Same bare-text shape as FldInsurDesc_Type. A null Value still produces the element, just
    /// with nothing inside it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FldZoneDtrContractDesc_Type {
        
        private string valueField;
        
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
    /// With IsWrapped true, WCF places every body member inside one EscrwInq element instead of
    /// sending them as sibling body parts. Members are emitted in ascending Order (2, 3, 5, 7);
    /// only the relative order matters, so a new member can take a free slot such as 4 or 6. The
    /// Xml attributes on the fields take effect only when the operation uses XmlSerializer
    /// formatting.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="EscrwInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwInqRequest {
        
        /// <summary>
        /// Written as an IncXtendElemArray wrapper that holds one IncXtendElemInfo element per
        /// entry. Because IsNullable is set on the array, a null field is sent as a nil wrapper
        /// element rather than left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        [System.Xml.Serialization.XmlArray(IsNullable=true)]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// As with Custom, a null value here is sent as an element marked xsi:nil rather than
        /// dropped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// Collects extra child elements in the shared namespace that no other member claims, so
        /// they survive a deserialize-then-serialize round trip. Order 7 keeps them after
        /// ActIntent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Filled from an EscrwInqResponse wrapper element. Element names come from the field names, so
    /// renaming a field such as x_EscrwPmtBal changes which incoming element it binds to.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="EscrwInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwInqResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_EscrwPmtBal_CType x_EscrwPmtBal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_EscrwAnlys_CType x_EscrwAnlys;
        
        /// <summary>
        /// A nil wrapper reads as null, while a wrapper with no children reads as an empty array.
        /// IsNullable=false on the item means null entries in the array produce no element when
        /// writing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EscrwPayee", IsNullable=false)]
        [System.Xml.Serialization.XmlArray(IsNullable=true)]
        public EscrwPayee_CType[] x_EscrwPayeeArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EscrwFldInsur", IsNullable=false)]
        [System.Xml.Serialization.XmlArray(IsNullable=true)]
        public EscrwFldInsur_CType[] x_EscrwFldInsurArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        /// <summary>
        /// The general FedWith_CType and StateWith_CType are reused here under the element names
        /// taken from these field names. Order 10 and 11 place them after ActIntentKey.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FedWith_CType x_EscrwFedWith;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StateWith_CType x_EscrwStateWith;
        
        /// <summary>
        /// Order 13 makes this catch-all the last body member, so unclaimed elements are emitted
        /// after x_EscrwStateWith.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
