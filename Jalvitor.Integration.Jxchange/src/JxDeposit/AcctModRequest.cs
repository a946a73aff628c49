/*
 * Defines the XML shapes for an account-modification call: value wrappers that put one date or
 * decimal in an element's text and two strings in its attributes, "add" containers that arrange
 * typed sub-records in a fixed child order with a trailing extension slot, and a wrapped
 * request/response message-contract pair. Every class here is sealed and bound to the TPG/2008
 * namespace. The serializer drives them through attributes alone: Order values set element
 * sequence, XmlAttribute and XmlText split a value across one element, and XmlAnyElement collects
 * unmatched children. The request and response classes expose public fields, not properties, and
 * each wraps its members in one named element.
 */
namespace Jalvitor.Integration.Jxchange.JxDeposit
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Maps to one element whose text is a date and whose JHANull and Rstr strings are attributes
    /// on that same element, not child elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RentPaidToDt_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DateTime is the only value type in this class, so it cannot be null; with the "date"
        /// data type only the calendar date reaches the wire, and any time of day is dropped.
        /// </summary>
        private System.DateTime valueField;
        
        /// <summary>
        /// XmlAttribute writes this string as an attribute of the enclosing element; XmlSerializer
        /// leaves the attribute out when the value is null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// XmlText makes the date the element's character content, and DataType "date" formats it
        /// as xs:date, so reading accepts only a date lexical form, not a full date-time.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            set {
            }
        }
        
        /// <summary>
        /// The field: target puts NonSerialized on the compiler-generated delegate field, so
        /// runtime serialization of the object skips any subscribers; XmlSerializer does not write
        /// events either way.
        /// </summary>
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// NoInlining stops the JIT from inlining this method into its callers, so it always runs
        /// as its own call frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Same element-plus-two-attributes layout as the date wrapper, but the text content is a
    /// decimal.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SalesTaxRate_Type : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal keeps base-ten digits exactly, so a rate such as 0.0725 round-trips through the
        /// text form unchanged, where a double might not.
        /// </summary>
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            set {
            }
        }
        
        /// <summary>
        /// With no DataType given, the decimal maps to xs:decimal and is written in invariant
        /// culture, so a period is always the separator whatever the machine's locale.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            set {
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }

    /// <summary>
    /// Sequences eleven typed sub-records, then an extension slot, as children of one element.
    /// XmlSerializer requires that if any member sets Order, every element member sets it, so a new
    /// member needs an Order value too or building the serializer fails.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepAdd_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DepInfoRec_CType depInfoRecField;
        
        private DepAcctInfo_CType depAcctInfoField;
        
        private DepBalDtInfo_CType depBalDtInfoField;
        
        private DepNSFODInfo_CType depNSFODInfoField;
        
        private DepRateIntInfo_CType depRateIntInfoField;
        
        private DepRegRptInfo_CType depRegRptInfoField;
        
        private DepStmtInfo_CType depStmtInfoField;
        
        private DepTaxInfo_CType depTaxInfoField;
        
        private Ver_1_CType ver_1Field;
        
        private ACHPmtInfo_CType aCHPmtInfoField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Backing store for extension elements that match no named member.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order 0 makes this the first child element; since IsNullable is not set, a null value is
        /// omitted from the output rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DepInfoRec_CType DepInfoRec {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DepAcctInfo_CType DepAcctInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DepBalDtInfo_CType DepBalDtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DepNSFODInfo_CType DepNSFODInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DepRateIntInfo_CType DepRateIntInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DepRegRptInfo_CType DepRegRptInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DepStmtInfo_CType DepStmtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public DepTaxInfo_CType DepTaxInfo {
            set {
            }
        }
        
        /// <summary>
        /// Ver_1 sits at Order 8, before ACHPmtInfo at 9 and Ver_2 at 10, so elements appear in
        /// that sequence; renumbering changes the emitted order and must still match what the
        /// receiver's schema expects.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ACHPmtInfo_CType ACHPmtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        /// <summary>
        /// On reading, child elements in the TPG/2008 namespace that match no named member are
        /// gathered here; elements from other namespaces are not captured by this member. Order 11
        /// writes them after every named child.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Same pattern as the demand-deposit container, for time deposits, with ten named sub-records
    /// and the extension slot at Order 10.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepAdd_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TimeDepInfoRec_CType timeDepInfoRecField;
        
        private TimeDepAcctInfo_CType timeDepAcctInfoField;
        
        private TimeDepBalDtInfo_CType timeDepBalDtInfoField;
        
        private TimeDepRenInfo_CType timeDepRenInfoField;
        
        private TimeDepRateIntInfo_CType timeDepRateIntInfoField;
        
        private TimeDepRegRptInfo_CType timeDepRegRptInfoField;
        
        private TimeDepStmtInfo_CType timeDepStmtInfoField;
        
        private TimeDepTaxInfo_CType timeDepTaxInfoField;
        
        private ACHPmtInfo_CType aCHPmtInfoField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimeDepInfoRec_CType TimeDepInfoRec {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TimeDepAcctInfo_CType TimeDepAcctInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TimeDepBalDtInfo_CType TimeDepBalDtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TimeDepRenInfo_CType TimeDepRenInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TimeDepRateIntInfo_CType TimeDepRateIntInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TimeDepRegRptInfo_CType TimeDepRegRptInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TimeDepStmtInfo_CType TimeDepStmtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TimeDepTaxInfo_CType TimeDepTaxInfo {
            set {
            }
        }
        
        /// <summary>
        /// Here ACHPmtInfo (8) comes before Ver_1 (9), the reverse of the demand-deposit container,
        /// where Ver_1 is 8 and ACHPmtInfo is 9; members copied between the two classes must take
        /// each class's own numbering.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ACHPmtInfo_CType ACHPmtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Order 10 keeps the extension elements after Ver_1, the last named child.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// The smallest container here: one account-info record, a Custom block, Ver_1, then extension
    /// elements, in Order 0 through 3.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrckAdd_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TrckAcctInfo_CType trckAcctInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Holds unmatched TPG/2008-namespace children read from input, and writes them back last.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrckAcctInfo_CType TrckAcctInfo {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Custom_CType Custom {
            set {
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Loan container with seventeen named sub-records at Order 0 through 16, then extension
    /// elements at 17; the sequence runs from loan record and account info through balances,
    /// dealer, past-due, payment, protection, rate, real estate, renewal, regulatory, mortgage and
    /// stop data.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnAdd_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private LnInfoRec_CType lnInfoRecField;
        
        private LnAcctInfo_CType lnAcctInfoField;
        
        private LnBalDtInfo_CType lnBalDtInfoField;
        
        private LnDlrInfo_CType lnDlrInfoField;
        
        private LnPastDueInfo_CType lnPastDueInfoField;
        
        private LnPmtInfo_CType lnPmtInfoField;
        
        private LnProtInfo_CType lnProtInfoField;
        
        private LnRateInfo_CType lnRateInfoField;
        
        private LnRealEstateInfo_CType lnRealEstateInfoField;
        
        private LnRenExtInfo_CType lnRenExtInfoField;
        
        private LnRegRptInfo_CType lnRegRptInfoField;
        
        private LnMtgInfo_CType lnMtgInfoField;
        
        private LnStopInfo_CType lnStopInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private ACHPmtInfo_CType aCHPmtInfoField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnInfoRec_CType LnInfoRec {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LnAcctInfo_CType LnAcctInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LnBalDtInfo_CType LnBalDtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LnDlrInfo_CType LnDlrInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LnPastDueInfo_CType LnPastDueInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LnPmtInfo_CType LnPmtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LnProtInfo_CType LnProtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LnRateInfo_CType LnRateInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public LnRealEstateInfo_CType LnRealEstateInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public LnRenExtInfo_CType LnRenExtInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LnRegRptInfo_CType LnRegRptInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public LnMtgInfo_CType LnMtgInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public LnStopInfo_CType LnStopInfo {
            set {
            }
        }
        
        /// <summary>
        /// Unlike the deposit containers, the loan container places a Custom block before the
        /// version and payment members; at Order 13 it follows LnStopInfo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Custom_CType Custom {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ACHPmtInfo_CType ACHPmtInfo {
            set {
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 16 is the last named child; anything written after it comes only from the
        /// Any slot.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            set {
            }
        }
        
        /// <summary>
        /// Order 17 puts extension elements after Ver_2, so new named members must take Order
        /// values below 17 or the Any slot must move.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// Safe-deposit container: record and account info, then Custom, Ver_1 and the extension slot,
    /// in Order 0 through 4.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepAdd_CType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private SafeDepInfoRec_CType safeDepInfoRecField;
        
        private SafeDepAcctInfo_CType safeDepAcctInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SafeDepInfoRec_CType SafeDepInfoRec {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SafeDepAcctInfo_CType SafeDepAcctInfo {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Custom_CType Custom {
            set {
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            set {
            }
        }
        
        /// <summary>
        /// Catches TPG/2008-namespace children that match none of the four named members above it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public System.Xml.XmlElement[] Any {
            set {
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
        }
    }
    
    /// <summary>
    /// IsWrapped true makes WCF place every body member inside a single AcctMod element in the
    /// TPG/2008 namespace, instead of as siblings in the message body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctMod", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctModRequest {
        
        /// <summary>
        /// Body members are sorted by ascending Order; the values are not consecutive, but only
        /// their relative order matters. When XmlSerializer handles the body, IsNullable on the
        /// array writes a null array as a nil element, and IsNullable false on items omits null
        /// entries, with each entry written as an ErrOvrRd element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray;
        
        /// <summary>
        /// IsNullable true means XmlSerializer writes a null field as an element marked
        /// xsi:nil="true", not by leaving it out, so the element is present even when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Dlt_Type Dlt;
        
        /// <summary>
        /// The request carries a separate slot for each account kind: deposit, time deposit,
        /// tracking, loan and safe deposit. Each slot is a nil-able field in its own Order
        /// position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DepMod_CType DepMod;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TimeDepMod_CType TimeDepMod;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TrckMod_CType TrckMod;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LnMod_CType LnMod;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SafeDepMod_CType SafeDepMod;
        
        /// <summary>
        /// Order 14 puts ActIntentKey after all account-kind members and the Custom block.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ActIntentKey_Type ActIntentKey;
        
        /// <summary>
        /// Order 16 is the highest in the request, so extension elements follow ActIntentKey;
        /// XmlAnyElement gathers body elements in the TPG/2008 namespace that match no other field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Mirrors the request with a wrapper named AcctModResponse, containing a status element, a
    /// Custom block and extension elements.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AcctModResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class AcctModResponse {
        
        /// <summary>
        /// Order 1 makes the status element the first child of the response wrapper; with
        /// IsNullable true a missing status is written as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RsStat_Type RsStat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order 4 places extension elements after Custom; the gap from 2 to 4 has no effect beyond
        /// keeping this member last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
