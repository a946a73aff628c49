namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctReconItemRec_CType {
        
        /// <summary>
        /// In this file, classes ending in _Type hold one value plus optional attributes, while
        /// classes ending in _CType, like this record, hold ordered child elements. Each private
        /// field pairs by name with a public property below.
        /// </summary>
        private ChkNum_Type chkNumField;
        
        private Amt_Type issAmtField;
        
        private ChkDt_Type chkDtField;
        
        private ChkVoidDt_Type chkVoidDtField;
        
        private TrnType_Type trnTypeField;
        
        private PayeeName_Type payeeNameField;
        
        /// <summary>
        /// PayeeAddr uses a record type, so it serializes as a nested element with its own children
        /// rather than as plain text.
        /// </summary>
        private Addr_CType payeeAddrField;
        
        private Rmk_Type acctReconViolRmkField;
        
        /// <summary>
        /// Besides Any, this is the record's only array-typed member. Its property maps it to a
        /// wrapper element that contains the items.
        /// </summary>
        private UserDefInfo_CType[] userDefInfoArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChkNum_Type ChkNum {
            // Order=0 puts ChkNum first among the children. Once one member of a type sets Order,
            // XmlSerializer requires every serialized element member of that type to set it too. A
            // property added to this class therefore needs its own Order value, or building the
            // serializer throws InvalidOperationException.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Amt_Type IssAmt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ChkDt_Type ChkDt {
            // No element name is given in the attribute, so the XML element is named after the
            // property (ChkDt, then ChkVoidDt). The type decides only the content shape.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ChkVoidDt_Type ChkVoidDt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TrnType_Type TrnType {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PayeeName_Type PayeeName {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Addr_CType PayeeAddr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Rmk_Type AcctReconViolRmk {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("UserDefInfo")]
        public UserDefInfo_CType[] UserDefInfoArray {
            // XmlArray plus XmlArrayItem("UserDefInfo") writes the array as one UserDefInfoArray
            // element whose children are each named UserDefInfo. For example, two entries produce
            // one wrapper with two UserDefInfo children. A null array leaves out the wrapper,
            // while an empty array writes the wrapper with no children.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Custom_CType Custom {
            // Custom at Order 9 and Ver_1 at Order 10 come after the user-defined array and before
            // any extension elements.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public System.Xml.XmlElement[] Any {
            // On read, XmlAnyElement restricted to the schema namespace gathers elements in that
            // namespace that match no named member. Order=11 writes them after all known children.
            // This member does not capture elements from other namespaces.
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StaleDt_Type {
        
        /// <summary>
        /// StaleDt_Type and ItemRetDt_Type share one shape: two optional string attributes, JHANull
        /// and Rstr, and a date as the element's text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // A string member marked XmlAttribute is left out of the element when it is null, so
            // JHANull and Rstr appear only when they have a value.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // DataType="date" writes the DateTime as an xs:date, which holds year, month and day
            // only. Any time of day is dropped on write, and reading the text back yields a
            // DateTime at midnight. DateTime is a value type, so Value has no null state of its
            // own.
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DormantDt_Type {
        
        /// <summary>
        /// Unlike the two sibling date types, DormantDt_Type has no JHANull or Rstr attribute, only
        /// the date text.
        /// </summary>
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // This uses the same date-only mapping as StaleDt_Type.Value, so any time-of-day
            // component is not written.
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ItemRetDt_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // The attribute rules match StaleDt_Type: each string becomes an XML attribute on the
            // element and is left out when null.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            // The date is the element's text content, so the output is an ItemRetDt element with
            // optional attributes and a date inside.
            set {
            }
        }

    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctReconItemInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctReconItemInqRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IssItemCrtDt_Type IssItemCrtDt;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNum_Type ChkNum;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BatchNum_Type BatchNum;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SeqNum_Type SeqNum;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctReconItemInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctReconItemInqResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType AccountId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Amt_Type IssAmt;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IssItemCrtDt_Type IssItemCrtDt;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ChkNum_Type ChkNum;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BatchNum_Type BatchNum;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SeqNum_Type SeqNum;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntent_Type ActIntent;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctReconItemInqRec_CType AcctReconItemInqRec;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class UsrToken_Type {
        
        /// <summary>
        /// UsrToken_Type has JHANull but no Rstr attribute. PmtHubUsrActSrchInfo_CType reuses this
        /// one type for its plain, credit-side and debit-side user tokens.
        /// </summary>
        private string jHANullField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // XmlText makes this string the text content of the element rather than a child
            // element.
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtHubEnrollType_Type {
        
        /// <summary>
        /// PmtHubEnrollType_Type, LegalEntityId_Type, LegalEntityIdType_Type, PmtHubActType_Type
        /// and PmtHubActStat_Type share one shape: JHANull and Rstr string attributes plus string
        /// text.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Value is typed as string, so any text is accepted on read, and this class checks no
            // value list or length.
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LegalEntityId_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // The attributes and text share one element, so a LegalEntityId element carries both
            // its attributes and its text on the same node.
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LegalEntityIdType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // JHANull and Rstr are XML attributes, not child elements, so they take no Order value
            // and the Order rule for elements does not apply to them.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // As with the other string wrappers, the text content is read and written as given,
            // with no trimming or conversion in this class.
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtHubActType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            // Rstr is an attribute on the PmtHubActType element. Like JHANull, it is left out when
            // null.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtHubActStat_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // The status text is stored as a plain string, so any value read from XML is taken as
            // is.
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtHubUsrActSrchInfo_CType {
        
        /// <summary>
        /// PmtHubUsrActSrchInfo_CType is the widest record in this file. Its thirty-one members are
        /// serialized in Order 0 through 30, and every element member has an Order value.
        /// </summary>
        private TrnRcptId_Type trnRcptIdField;
        
        private PmtRailType_Type pmtRailTypeField;
        
        private PmtHubActType_Type pmtHubActTypeField;
        
        private PmtHubActStat_Type pmtHubActStatField;
        
        private UsrToken_Type usrTokenField;
        
        private AccountId_CType accountIdField;
        
        private LegalEntityId_Type legalEntityIdField;
        
        private LegalEntityIdType_Type legalEntityIdTypeField;
        
        /// <summary>
        /// The credit-side members starting here and the debit-side block starting at DrAcctId
        /// reuse the same four types: AcctId_Type, PersonName_CType, UsrToken_Type and
        /// InstRtId_Type. Only the element names, taken from the property names, tell the two sides
        /// apart.
        /// </summary>
        private AcctId_Type crAcctIdField;
        
        private PersonName_CType crCustNameField;
        
        private UsrToken_Type crUsrTokenField;
        
        private InstRtId_Type crXferFinInstIdField;
        
        private AcctId_Type drAcctIdField;
        
        private PersonName_CType drCustNameField;
        
        private UsrToken_Type drUsrTokenField;
        
        private InstRtId_Type drXferFinInstIdField;
        
        private Amt_Type xferAmtField;
        
        private TrnAcptTimeDt_Type trnAcptTimeDtField;
        
        private PmtBatchId_Type pmtBatchIdField;
        
        private PmtId_Type pmtRqIdField;
        
        private FieldOrigVal_Type origValField;
        
        private FieldNewVal_Type newValField;
        
        /// <summary>
        /// PmtRmkArray is this record's only wrapped array. Its items are RmkInfo_CType records.
        /// </summary>
        private RmkInfo_CType[] pmtRmkArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private PmtHubActStatDesc_Type pmtHubActStatDescField;
        
        private TrnFinalType_Type trnFinalTypeField;
        
        private PmtStatDt_Type pmtStatDtField;
        
        private Rmk_Type pmtStatRmkField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrnRcptId_Type TrnRcptId {
            // Order=0 makes TrnRcptId the first child written, ahead of the rail, activity type
            // and status elements.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PmtRailType_Type PmtRailType {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PmtHubActType_Type PmtHubActType {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PmtHubActStat_Type PmtHubActStat {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UsrToken_Type UsrToken {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AccountId_CType AccountId {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LegalEntityId_Type LegalEntityId {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LegalEntityIdType_Type LegalEntityIdType {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AcctId_Type CrAcctId {
            // The credit block takes Orders 8 to 11 and the debit block takes 12 to 15. Putting
            // the debit block first in the XML would mean renumbering both blocks and keeping
            // every value unique.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PersonName_CType CrCustName {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public UsrToken_Type CrUsrToken {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public InstRtId_Type CrXferFinInstId {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public AcctId_Type DrAcctId {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public PersonName_CType DrCustName {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public UsrToken_Type DrUsrToken {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public InstRtId_Type DrXferFinInstId {
            // DrXferFinInstId at Order 15 ends the debit block. XferAmt follows at 16, so the
            // amount comes after both parties.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Amt_Type XferAmt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public TrnAcptTimeDt_Type TrnAcptTimeDt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public PmtBatchId_Type PmtBatchId {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public PmtId_Type PmtRqId {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public FieldOrigVal_Type OrigVal {
            // OrigVal and NewVal (next) are separate element types at Orders 20 and 21, so they
            // are always written as a pair in that order when both are present.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public FieldNewVal_Type NewVal {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] PmtRmkArray {
            // The array is written as one PmtRmkArray element with a RmkInfo child for each entry.
            // A null array leaves out the wrapper, and an empty one writes it with no children.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Custom_CType Custom {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public Ver_1_CType Ver_1 {
            // Ver_1 at Order 24 is followed by four elements at 25 to 28 and then Ver_2 at 29.
            // This keeps Any at 30 as the last child written.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public PmtHubActStatDesc_Type PmtHubActStatDesc {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public TrnFinalType_Type TrnFinalType {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public PmtStatDt_Type PmtStatDt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Rmk_Type PmtStatRmk {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public Ver_2_CType Ver_2 {
            // Ver_2 comes after PmtStatRmk and before the extension elements. Its Order of 29 must
            // stay below Any's 30 for that placement to hold.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=30)]
        public System.Xml.XmlElement[] Any {
            // As in AcctReconItemRec_CType, this collects schema-namespace elements that match no
            // named member and writes them last.
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtRailType_Type {
        
        /// <summary>
        /// PmtRailType_Type, PmtBatchId_Type and PmtHubActStatDesc_Type carry only text with no
        /// attributes. PmtId_Type adds JHANull alone.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // The rail type is plain string text, so no value list is checked in this class.
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtBatchId_Type {
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // The batch identifier is written as the element's text with no attributes around it.
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtId_Type {
        
        private string jHANullField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // JHANull is the only attribute on PmtId_Type. It is left out when null.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // PmtRqId in PmtHubUsrActSrchInfo_CType uses this type, so its element is named
            // PmtRqId while its content follows PmtId_Type.
            set {
            }
        }

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtHubActStatDesc_Type {
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // The status description is text only. PmtHubActStatDesc in PmtHubUsrActSrchInfo_CType
            // writes it at Order 25.
            set {
            }
        }

    }
}
