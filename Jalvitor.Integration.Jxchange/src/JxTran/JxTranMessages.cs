/*
 * Defines the SOAP message shapes for the IntlWireTrnAdd, SvcFeeTrnAdd and SvcFeeTrnMod
 * request/response pairs, plus record and single-value types nested inside them. WCF message
 * contracts wrap each message's body members in one element named by WrapperName. Under
 * XmlSerializer, the attributes decide whether each member becomes an element, an attribute, text
 * content or a wrapped array, and in what sequence. They also decide whether a null is written as
 * a nil element or left out. Every type and body member here uses the same XML namespace. The
 * nesting runs SvcFeeTrnModRequest → SvcFeeTrnInfo_CType → SvcFeeCode_Type, SvcFeeChgDt_Type and
 * RefBalAffType_Type, and AcctReconItemRec_CType → TrnType_Type and UserDefInfo_CType →
 * UserDefTxt_Type and UserDefCode_Type.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;


    /// <summary>
    /// IsWrapped=true makes WCF write all body fields inside a single IntlWireTrnAdd element. The
    /// wrapper name, not the class name, appears on the wire, so renaming the class leaves the XML
    /// unchanged but editing WrapperName or WrapperNamespace does not.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntlWireTrnAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntlWireTrnAddRequest {
        
        /// <summary>
        /// WCF writes body members in ascending Order, so these numbers fix the element sequence,
        /// not declaration order; they need not be consecutive. Because XmlArray has
        /// IsNullable=true, a null array still produces an ErrOvrRdInfoArray element marked
        /// xsi:nil. Each entry of a non-null array is written as a child element named ErrOvrRd.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// IsNullable=true makes a null field serialize as an empty element carrying xsi:nil="true"
        /// instead of being dropped, so the element is always present in the body; the same holds
        /// for every nillable member below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctType_Type WireAcctType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WireQuoteId_Type WireQuoteId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WireContrRefId_Type WireContrRefId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FundMthdType_Type FundMthdType;
        
        /// <summary>
        /// A complex record rather than a single-value wrapper. A null reference here is written as
        /// a nil WireIntlQuoteRec element like the scalar fields around it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WireIntlQuoteRec_CType WireIntlQuoteRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WireUsrId_Type WireUsrId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IntnetFinInstId_Type IntnetFinInstId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AvlBalCalcCode_Type AvlBalCalcCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// On read, XmlAnyElement collects every element in the shared namespace that no other
        /// member claims. On write, they are sent back out, so such elements survive a round trip.
        /// Order=16 places them after all named members. Elements from other namespaces are not
        /// gathered by this member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// The response contract is unwrapped from an IntlWireTrnAddResponse element. Since no
    /// MessageBodyMember sets Name, each element name is the field name, so a renamed field would
    /// no longer match incoming XML and would be left null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IntlWireTrnAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class IntlWireTrnAddResponse {
        
        /// <summary>
        /// Orders 1 through 8 here make the named results arrive in this sequence. An element the
        /// service leaves out or sends as nil leaves the field null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrnRcptId_Type TrnRcptId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public FornCurrAmt_Type FornCurrAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WireBankFeeAmt_Type WireBankFeeAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WireBankTaxAmt_Type WireBankTaxAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SttlCostAmt_Type SttlCostAmt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CurrExchRate_Type CurrExchRate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Catches unclaimed elements in the shared namespace after the named members, so extra
        /// response content is kept rather than discarded.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// XmlType puts this record in the shared namespace under its class name. Once any element
    /// member has an Order, XmlSerializer requires every element member to have one. So a new
    /// element property here needs an Order value, and any gap or clash shifts the element
    /// sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeTrnInfo_CType {
        
        /// <summary>
        /// Backing fields are assigned only through the matching setters. A reference field that is
        /// never set stays null, and a null element is simply omitted since these elements are not
        /// marked nillable.
        /// </summary>
        private Amt_Type amtField;
        
        private SvcFeeCode_Type svcFeeCodeField;
        
        private RmkInfo_CType[] trnDescArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private OffCode_Type apprvOffCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private SvcFeeChgDt_Type origChgDtField;
        
        private TrnCodeCode_Type origTrnCodeField;
        
        private RefBalAffType_Type refBalAffTypeField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// None of this type's elements set IsNullable. A null property is therefore left out of
        /// the XML entirely, unlike the nillable body members of the message contracts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Amt_Type Amt {
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SvcFeeCode_Type SvcFeeCode {
            set {
                this.svcFeeCodeField = value;
            }
        }
        
        /// <summary>
        /// Written as a TrnDescArray wrapper element with one RmkInfo child per entry. XmlArray's
        /// IsNullable defaults to false, so a null array is omitted. An empty array still yields an
        /// empty TrnDescArray element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] TrnDescArray {
            set {
                this.trnDescArrayField = value;
            }
        }
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 sit at Orders 3, 5 and 9 between the other elements. Reordering
        /// them would change where their content appears in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OffCode_Type ApprvOffCode {
            set {
                this.apprvOffCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2 {
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Uses SvcFeeChgDt_Type, whose value is written as a date only, so any time of day set on
        /// it is not sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SvcFeeChgDt_Type OrigChgDt {
            set {
                this.origChgDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TrnCodeCode_Type OrigTrnCode {
            set {
                this.origTrnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public RefBalAffType_Type RefBalAffType {
            set {
                this.refBalAffTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_3_CType Ver_3 {
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Order=10 keeps unclaimed elements after Ver_3. On read it gathers elements in the shared
        /// namespace that match none of the named properties.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// JHANull and Rstr become attributes on the SvcFeeCode element and Value becomes its text. For
    /// example, Value "abc" with Rstr "x" serializes as &lt;SvcFeeCode
    /// Rstr="x"&gt;abc&lt;/SvcFeeCode&gt;. A null attribute string is omitted from the start tag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// XmlText maps this string to the element's character content; a null Value leaves the
        /// element with no text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike the string wrappers, this one has no Rstr attribute and its text is a DateTime.
    /// Because DateTime is a value type, an unset Value is DateTime.MinValue rather than null, and
    /// it is still written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeChgDt_Type {
        
        private string jHANullField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        /// <summary>
        /// DataType="date" writes only the year, month and day and drops the time of day. When read
        /// back, the value is midnight of that date.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same attribute-plus-text shape as SvcFeeCode_Type. As a separate class, it serializes under
    /// its own XML type name in the shared namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RefBalAffType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }


    /// <summary>
    /// Unwrapped from an SvcFeeTrnAdd element. Body Orders 1, 4 and 6 set the sequence of error
    /// overrides, Custom and any extra elements.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SvcFeeTrnAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SvcFeeTrnAddRequest {
        
        /// <summary>
        /// A null array is sent as a nil ErrOvrRdInfoArray element; a non-empty one lists each
        /// entry as an ErrOvrRd child.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Carries SeqNum and RsStat ahead of Custom and any extra elements. An element the service
    /// omits leaves the matching field null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SvcFeeTrnAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SvcFeeTrnAddResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SeqNum_Type SeqNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Wrapped in an SvcFeeTrnMod element. This is the message that carries the full
    /// SvcFeeTrnInfo_CType record, ahead of Dlt.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SvcFeeTrnMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SvcFeeTrnModRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// Nillable, so sending without a record writes a nil SvcFeeTrnInfo element. Inside a
        /// non-null record, the record's own rules apply and null properties are omitted rather
        /// than written as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SvcFeeTrnInfo_CType SvcFeeTrnInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Holds only Custom and trailing extra elements. The named members follow ascending Order 2
    /// then 4.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SvcFeeTrnModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class SvcFeeTrnModResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Adds an Rstr attribute to the date-only shape of SvcFeeChgDt_Type. Value is still a
    /// non-nullable DateTime written as a date without time, defaulting to DateTime.MinValue when
    /// unset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IssItemCrtDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Record whose element properties run from Order 0 to 11, so each new element needs an Order
    /// to keep XmlSerializer from rejecting the type. Its elements are not nillable, so null
    /// properties vanish from the output. It nests TrnType_Type and UserDefInfo_CType, defined
    /// below.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctReconItemRec_CType {
        
        private ChkNum_Type chkNumField;
        
        private Amt_Type issAmtField;
        
        private ChkDt_Type chkDtField;
        
        private ChkVoidDt_Type chkVoidDtField;
        
        private TrnType_Type trnTypeField;
        
        private PayeeName_Type payeeNameField;
        
        private Addr_CType payeeAddrField;
        
        private Rmk_Type acctReconViolRmkField;
        
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChkNum_Type ChkNum {
            set {
                this.chkNumField = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property, so this Amt_Type value is written as IssAmt,
        /// not Amt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Amt_Type IssAmt {
            set {
                this.issAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ChkDt_Type ChkDt {
            set {
                this.chkDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ChkVoidDt_Type ChkVoidDt {
            set {
                this.chkVoidDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TrnType_Type TrnType {
            set {
                this.trnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PayeeName_Type PayeeName {
            set {
                this.payeeNameField = value;
            }
        }
        
        /// <summary>
        /// Written as a PayeeAddr element even though its type is Addr_CType, because XmlElement
        /// takes the property name by default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Addr_CType PayeeAddr {
            set {
                this.payeeAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Rmk_Type AcctReconViolRmk {
            set {
                this.acctReconViolRmkField = value;
            }
        }
        
        /// <summary>
        /// Serialized as a UserDefInfoArray wrapper with one UserDefInfo child per entry. A null
        /// array is omitted, and an empty one produces an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            set {
                this.userDefInfoArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Custom_CType Custom {
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Order=11 places unclaimed shared-namespace elements after Ver_1, on both read and write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// Same attribute-plus-text layout as the other string wrappers. JHANull and Rstr are
    /// attributes and Value is the element text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Unlike the records above, the first seven elements are nillable and are written as xsi:nil
    /// when null. Ver_1 and Any lack IsNullable and are dropped when null. OvrrdInstRtId is an XML
    /// attribute on the UserDefInfo element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefInfo_CType {
        
        private UserDefTxt_Type userDefTxtField;
        
        private UserDefCode_Type userDefCodeField;
        
        private UserDefDesc_Type userDefDescField;
        
        private UserDefDt_Type userDefDtField;
        
        /// <summary>
        /// UserDefInfo1, UserDefInfo2 and UserDefInfo3 share one type. Only their element names and
        /// Orders 4–6 tell them apart in the XML.
        /// </summary>
        private UserDefInfo_Type userDefInfo1Field;
        
        private UserDefInfo_Type userDefInfo2Field;
        
        private UserDefInfo_Type userDefInfo3Field;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        private string ovrrdInstRtIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public UserDefTxt_Type UserDefTxt {
            set {
                this.userDefTxtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public UserDefCode_Type UserDefCode {
            set {
                this.userDefCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public UserDefDesc_Type UserDefDesc {
            set {
                this.userDefDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public UserDefDt_Type UserDefDt {
            set {
                this.userDefDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public UserDefInfo_Type UserDefInfo1 {
            set {
                this.userDefInfo1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public UserDefInfo_Type UserDefInfo2 {
            set {
                this.userDefInfo2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public UserDefInfo_Type UserDefInfo3 {
            set {
                this.userDefInfo3Field = value;
            }
        }
        
        /// <summary>
        /// Not nillable, so a null Ver_1 is omitted while the nillable elements before it are still
        /// emitted as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Order=8 keeps unclaimed elements last among the element content.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
        
        /// <summary>
        /// Attributes take no Order and always go in the element's start tag. A null value omits
        /// the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OvrrdInstRtId {
            set {
                this.ovrrdInstRtIdField = value;
            }
        }
    }
    
    /// <summary>
    /// String wrapper with JHANull and Rstr attributes around its text Value, used for the nillable
    /// UserDefTxt element of UserDefInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefTxt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Becomes the text inside UserDefTxt. When the enclosing property is null, the element is
        /// written as nil and this value is never reached.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Same layout as UserDefTxt_Type, kept as its own class so it serializes under its own XML
    /// type name. It backs the nillable UserDefCode element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UserDefCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
                this.rstrField = value;
            }
        }
        
        /// <summary>
        /// Text content of the UserDefCode element. Whitespace in the string is written as given,
        /// with no trimming or checks by the setter.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
                this.valueField = value;
            }
        }
    }
}
