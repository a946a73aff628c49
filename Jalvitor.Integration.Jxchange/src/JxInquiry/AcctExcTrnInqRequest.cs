/*
 * Defines the XML and WCF message shapes for an account exception-transaction inquiry: a request
 * contract, its response contract, a search response contract, and the small types they carry. The
 * simple value types hold element text in Value, and some add attributes. ExcTrnRec_CType groups
 * ordered child elements, and the response contracts reference it and other types by field. On the
 * wire, WCF puts each contract's body members inside one named wrapper element and writes them in
 * ascending Order, following the XmlSerializer attributes on each member. None of these types hold
 * logic or shared state, so the only ordering rules are the declared Order values.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Maps to an element whose text is Value and which may carry a JHANull attribute. No TypeName
    /// is given, so the schema type name is the class name itself, and renaming the class changes
    /// the XML type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcRetSrcCode_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        /// <summary>
        /// Written as an attribute of the containing element rather than as a child element; a null
        /// string leaves the attribute out entirely.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// XmlText makes this the element's character content. A class may have only one XmlText
        /// member, and a null value produces an element with no text.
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
    /// Carries text content only, with no attributes, so the whole element round-trips through
    /// Value alone.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcRetSrcDesc_Type {
        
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
    /// Groups the exception record's child elements, which XmlSerializer writes and expects in
    /// Order 0 through 10. Once any element member of a class sets Order, every element member of
    /// that class must set it, so a new property needs its own Order value or building the
    /// serializer fails.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcTrnRec_CType {
        
        private ChkNum_Type updChkNumField;
        
        private EffDt_Type effDtField;
        
        private ExcRetSrcCode_Type excRetSrcCodeField;
        
        private AcctId_Type updAcctIdField;
        
        private AcctType_Type updAcctTypeField;
        
        private TrnCodeCode_Type updTrnCodeCodeField;
        
        private ExcDispCode_Type excDispCodeField;
        
        private ExcRetRsnCode_Type excRetRsnCodeField;
        
        private ExcActnCode_Type excActnCodeField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Backs Any, which receives child elements that match none of the named properties on read
        /// and writes them back out on write, so unknown elements in the namespace are not dropped
        /// on a round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Element names come from the property names, not the type names, so this is written as
        /// UpdChkNum even though its type is ChkNum_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChkNum_Type UpdChkNum {
            get {
                return this.updChkNumField;
            }
            set {
                this.updChkNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EffDt_Type EffDt {
            get {
                return this.effDtField;
            }
            set {
                this.effDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExcRetSrcCode_Type ExcRetSrcCode {
            get {
                return this.excRetSrcCodeField;
            }
            set {
                this.excRetSrcCodeField = value;
            }
        }
        
        /// <summary>
        /// A null property is omitted from the output because this member does not set IsNullable;
        /// on read, a missing element leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AcctId_Type UpdAcctId {
            get {
                return this.updAcctIdField;
            }
            set {
                this.updAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AcctType_Type UpdAcctType {
            get {
                return this.updAcctTypeField;
            }
            set {
                this.updAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TrnCodeCode_Type UpdTrnCodeCode {
            get {
                return this.updTrnCodeCodeField;
            }
            set {
                this.updTrnCodeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ExcDispCode_Type ExcDispCode {
            get {
                return this.excDispCodeField;
            }
            set {
                this.excDispCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ExcRetRsnCode_Type ExcRetRsnCode {
            get {
                return this.excRetRsnCodeField;
            }
            set {
                this.excRetRsnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ExcActnCode_Type ExcActnCode {
            get {
                return this.excActnCodeField;
            }
            set {
                this.excActnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Order 10 places these unmatched elements after Ver_1. Only elements in the given
        /// namespace are collected here; unmatched elements from other namespaces are not stored.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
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
    /// Same shape as ExcRetSrcCode_Type plus a second attribute, Rstr. The two attributes and the
    /// text are independent, so any of the three can be set or null on its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcRetRsnCode_Type {
        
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
        
        /// <summary>
        /// Written as an attribute named Rstr and left out when null.
        /// </summary>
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
    /// Text content plus the same Rstr attribute as ExcRetRsnCode_Type, without JHANull.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExcRetRsnDesc_Type {
        
        private string rstrField;
        
        private string valueField;
        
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
    /// WCF message contract. IsWrapped puts every body member inside a single
    /// AcctExcTrnSrchResponse wrapper element, and members are emitted by ascending Order. Only
    /// relative order matters, so the jump from 11 to 13 does not change the output.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctExcTrnSrchResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctExcTrnSrchResponse {
        
        /// <summary>
        /// IsNullable=true means a null field is sent as an empty element marked xsi:nil instead of
        /// being left out, and a nil element read back sets the field to null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumStart_Type ChkNumStart;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNumEnd_Type ChkNumEnd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public StartDt_Type StartDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EndDt_Type EndDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LowAmt_Type LowAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public HighAmt_Type HighAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UnResolveOnly_Type UnResolveOnly;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExcRsnCode_Type ExcRsnCode;
        
        /// <summary>
        /// XmlArray writes an ExcTrnSrchRecArray wrapper named after the field, with each entry
        /// written as an ExcTrnSrchRec element. A null array is sent as a nil wrapper, and null
        /// entries are not written as nil items.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ExcTrnSrchRec", IsNullable=false)]
        public ExcTrnSrchRec_CType[] ExcTrnSrchRecArray;
        
        /// <summary>
        /// Sits at Order 11, so it follows the record array and precedes Any.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Collects body elements in the namespace that match no named member; Order 13 puts them
        /// after every other member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Inquiry request body with four members at Orders 3, 4, 5 and 7, written in that sequence
    /// inside an AcctExcTrnInq wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctExcTrnInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctExcTrnInqRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <summary>
        /// Each entry is written as an IncXtendElemInfo element inside an IncXtendElemArray
        /// wrapper; a null array is sent as a nil wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 7 keeps unmatched elements after Custom.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Inquiry response body of 24 members at Orders 1 through 24, plus Any at 26, inside an
    /// AcctExcTrnInqResponse wrapper. A member's position on the wire follows its Order value, not
    /// its position in the class, so new members need Order values that place them where the schema
    /// expects.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctExcTrnInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctExcTrnInqResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExcItemId_Type ExcItemId;
        
        /// <summary>
        /// Nests the record type defined above. With IsNullable set, a null record goes out as a
        /// nil ExcTrnRec element, while its own null properties are simply omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExcTrnRec_CType ExcTrnRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SeqNum_Type SeqNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BatchNum_Type BatchNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNum_Type ChkNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Amt_Type Amt;
        
        /// <summary>
        /// Uses the text-only description type above, so only its Value is carried.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExcRetSrcDesc_Type ExcRetSrcDesc;
        
        /// <summary>
        /// The element name comes from the field, so this is sent as ExcUsrId even though its type
        /// is AuditUsrId_Type. Renaming the field changes the wire name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AuditUsrId_Type ExcUsrId;
        
        /// <summary>
        /// Sent as ExcAuditWsId, named after the field rather than after AuditWsId_Type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AuditWsId_Type ExcAuditWsId;
        
        /// <summary>
        /// Takes the same type as UpdTrnCodeCode inside ExcTrnRec, but it is a separate element at
        /// the message body level.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnCodeCode_Type TrnCodeCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnCodeDesc_Type TrnCodeDesc;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PostDt_Type PostDt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChngTime_Type ChngTime;
        
        /// <summary>
        /// Shares TrnCodeDesc_Type with TrnCodeDesc at Order 12. Readers tell the two apart only by
        /// element name, UpdTrnCodeDesc versus TrnCodeDesc.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnCodeDesc_Type UpdTrnCodeDesc;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExcDispDesc_Type ExcDispDesc;
        
        /// <summary>
        /// Uses the description type that carries the Rstr attribute, so the attribute and the text
        /// both travel with this element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExcRetRsnDesc_Type ExcRetRsnDesc;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExcActnDesc_Type ExcActnDesc;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExcResolveType_Type ExcResolveType;
        
        /// <summary>
        /// Entries are written as ExcRsnRec elements inside an ExcRsnRecArray wrapper. A null array
        /// is sent as a nil wrapper, and null entries are not written as nil items.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=20)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ExcRsnRec", IsNullable=false)]
        public ExcRsnRec_CType[] ExcRsnRecArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=21)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public x_ACHHistSrchRec_CType x_ACHHistSrchRec;
        
        /// <summary>
        /// ActIntent also appears in the request at Order 3. Here it sits at Order 22, just before
        /// ActIntentKey.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=22)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=23)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=24)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 26 places unmatched elements after Custom at 24, so they are written last in the
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=26)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
