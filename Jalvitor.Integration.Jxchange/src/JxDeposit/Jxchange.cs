/*
 * Defines the XML shapes for adding a deposit account: a platform application record
 * (PltfmDepAppAdd_CType) carries an array of customer records (PltfmAppCustInfo_CType), and each
 * customer record nests small value types and arrays of email records. Most value types share one
 * shape: two string attributes (JHANull, Rstr) plus the element's text in Value, and
 * EmailAddr_Type adds SrchType. AcctAddRequest and AcctAddResponse are wrapped message contracts
 * whose public fields are written inside AcctAdd and AcctAddResponse wrapper elements, sorted by
 * their Order values. Gaps in those values, such as 1, 3, 4, 5, affect only relative order. Any
 * arrays collect elements in the types' namespace that no named member matches.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmDepAppAdd_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Typed as PltfmAppCustInfo_CType[], so each customer on the application carries its own
        /// name, address, contact arrays and identifiers.
        /// </summary>
        private PltfmAppCustInfo_CType[] pltfmAppCustArrayField;
        
        private PltfmAppDepInfo_CType pltfmAppDepInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged, so binding code can subscribe to change
        /// notifications for this record.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PltfmAppCustInfo", IsNullable=false)]
        public PltfmAppCustInfo_CType[] PltfmAppCustArray {
            // XmlArray with Order 0 puts a PltfmAppCustArray wrapper element first in the record,
            // and XmlArrayItem names each child PltfmAppCustInfo. Every serialized member of this
            // class carries an Order, so XmlSerializer requires any member added later to carry
            // one too; otherwise it throws when building the serializer.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PltfmAppDepInfo_CType PltfmAppDepInfo {
            // PltfmAppDepInfo sits at Order 1, so the deposit-level block is serialized after all
            // customer entries.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Custom_CType Custom {
            // Custom and Ver_1 (Orders 2 and 3) follow. Neither attribute sets IsNullable, so a
            // null value for either is omitted from the output rather than written as a nil
            // element.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            // During deserialization, child elements in the record's namespace that match none of
            // the named members land in Any. Because Namespace is set, unmatched elements from
            // other namespaces are not collected here. At Order 4 they are written back last.
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PltfmAppCustInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CustId_Type custIdField;
        
        private PersonName_CType personNameField;
        
        private AcctRelCode_Type acctRelCodeField;
        
        private Addr_CType addrField;
        
        private CustType_Type custTypeField;
        
        private Gender_Type genderField;
        
        private BirthDt_Type birthDtField;
        
        private EmplName_Type emplNameField;
        
        private OccType_Type occTypeField;
        
        private EmailInfo_CType[] emailArrayField;
        
        private PhoneInfo_CType[] phoneArrayField;
        
        private TINInfo_CType tINInfoField;
        
        private BrCode_Type brCodeField;
        
        private IdVerify_CType[] idVerifyArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=0)]
        public CustId_Type CustId {
            // Members are written in Order 0 through 16 regardless of declaration order. For
            // example, swapping the Order values of BirthDt and Gender would put BirthDt before
            // Gender in the XML even though the declarations stay where they are.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=1)]
        public PersonName_CType PersonName {
            // In this file, types ending in _Type (such as AcctRelCode_Type) hold one text value
            // plus attributes, while those ending in _CType hold child elements.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=2)]
        public AcctRelCode_Type AcctRelCode {
            // AcctRelCode is a single-value element; its text and its JHANull and Rstr attributes
            // come from AcctRelCode_Type below.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=3)]
        public Addr_CType Addr {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=4)]
        public CustType_Type CustType {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=5)]
        public Gender_Type Gender {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=6)]
        public BirthDt_Type BirthDt {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=7)]
        public EmplName_Type EmplName {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=8)]
        public OccType_Type OccType {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EmailInfo")]
        public EmailInfo_CType[] EmailArray {
            // EmailArray is an XmlArray, so two addresses become one EmailArray element holding
            // two EmailInfo children. A plain XmlElement on an array would instead write the
            // entries as repeated siblings with no wrapper.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PhoneInfo")]
        public PhoneInfo_CType[] PhoneArray {
            // PhoneArray follows the same wrapper pattern with PhoneInfo items, at Order 10
            // between the email array and TINInfo.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=11)]
        public TINInfo_CType TINInfo {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=12)]
        public BrCode_Type BrCode {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IdVerify")]
        public IdVerify_CType[] IdVerifyArray {
            // IdVerifyArray is the last wrapped array (Order 13). A null array is omitted
            // entirely, while an empty array writes an empty IdVerifyArray element.
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=14)]
        public Custom_CType Custom {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement(Order=15)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        public System.Xml.XmlElement[] Any {
            // Any sits at Order 16, the highest in this class, so extra elements are emitted after
            // Ver_1. Giving it a lower Order would interleave unknown content with the named
            // members.
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctRelCode_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The value types below all carry this pair of string attributes. An absent attribute
        /// leaves the string null after deserialization, and a null string is not written as an
        /// attribute.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            // JHANull is an XML attribute, so it appears on the AcctRelCode element itself rather
            // than as a child element.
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
            // XmlText makes Value the element's text content. An AcctRelCode element with
            // attribute Rstr set to X and text Y maps to Rstr = X and Value = Y.
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CustType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// CustType_Type repeats the JHANull, Rstr and text layout. XmlTypeAttribute sets no
        /// TypeName, so the class name becomes the XML type name.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class Gender_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Gender_Type follows the same shape. All three members are strings, so the serializer
        /// performs no format checking and accepts any text content into Value.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmplName_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same layout for the employer name element; the serializer applies no length limit to the
        /// text that lands in Value.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class OccType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same layout for the occupation element, used by PltfmAppCustInfo_CType.OccType at Order
        /// 8.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmailInfo_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each EmailInfo entry pairs an address with its type, followed by Ver_1 and any extension
        /// elements.
        /// </summary>
        private EmailAddr_Type emailAddrField;
        
        private EmailType_Type emailTypeField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public EmailAddr_Type EmailAddr {
            // IsNullable=true means a null EmailAddr is written as an EmailAddr element with
            // xsi:nil set to true instead of being omitted. Ver_1 at Order 2 lacks this setting
            // and is simply dropped when null.
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public EmailType_Type EmailType {
            // EmailType is nillable in the same way. On read, an EmailType element marked xsi:nil
            // yields null rather than an empty EmailType_Type.
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            // As in the other records, Any gathers only unmatched elements from the declared
            // namespace and is written last, at Order 3.
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmailAddr_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// EmailAddr_Type is the only value type in this file with a third attribute, SrchType,
        /// alongside JHANull and Rstr.
        /// </summary>
        private string srchTypeField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SrchType {
            // SrchType is serialized as an attribute next to JHANull and Rstr. XML attributes are
            // unordered, so no Order is needed on them.
            set {
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            // Value holds the address text itself. The serializer escapes characters such as
            // ampersands when writing it and unescapes them on read.
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EmailType_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// EmailType_Type mirrors AcctRelCode_Type and, in this file, is referenced only from
        /// EmailInfo_CType.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
            set {
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctAdd", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctAddRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DepAdd_CType DepAdd;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TimeDepAdd_CType TimeDepAdd;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrckAdd_CType TrckAdd;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LnAdd_CType LnAdd;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SafeDepAdd_CType SafeDepAdd;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        /// <remarks/>
        public AcctAddRequest() {
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctAddResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctAddResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
        
        /// <remarks/>
        public AcctAddResponse() {
        }
    }
}
