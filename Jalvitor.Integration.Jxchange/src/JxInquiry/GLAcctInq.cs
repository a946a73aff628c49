/*
 * Maps the request, response and record shapes of a general-ledger account inquiry, plus
 * collateral item records, onto XML so that XmlSerializer and WCF message contracts can read and
 * write them. GLAcctInqRequest and GLAcctInqResponse are the wrapped message bodies, and the
 * record classes expose typed child properties whose XmlElement Order values fix the element
 * sequence. The small _Type classes each carry one decimal or string as element text, some with
 * string attributes beside it. No class here holds logic or shared state: every member is a plain
 * field or a get/set over a private field, so any checking of values is left to callers and to the
 * serializer.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {

    /// <summary>
    /// Holds one month's ledger figures: the calendar month and year, three budget amounts, the
    /// actual amount, the average balance and the balance. The Order values 0 to 9 fix the sequence
    /// in which XmlSerializer writes the child elements, so reordering the properties in source has
    /// no effect, but changing an Order number does change the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLMonthAmtInfoRec_CType {
        
        private CalMonth_Type calMonthField;
        
        private CalYr_Type calYrField;
        
        private MonthBdgAmt_Type monthBdgAmtField;
        
        private WorkBdgAmt_Type workBdgAmtField;
        
        private OrigBdgAmt_Type origBdgAmtField;
        
        private MonthActAmt_Type monthActAmtField;
        
        private MonthAvgBalAmt_Type monthAvgBalAmtField;
        
        private MonthBalAmt_Type monthBalAmtField;
        
        /// <summary>
        /// Shared Ver_1_CType child that sits after all known fields and before the wildcard, in
        /// the same position as in the other record classes here.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Backing store for the Any wildcard; it stays null unless extra elements are read or
        /// assigned.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// A null property here is simply omitted from the output, because plain XmlElement without
        /// IsNullable writes nothing for a null reference.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CalMonth_Type CalMonth {
            get {
                return this.calMonthField;
            }
            set {
                this.calMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CalYr_Type CalYr {
            get {
                return this.calYrField;
            }
            set {
                this.calYrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MonthBdgAmt_Type MonthBdgAmt {
            get {
                return this.monthBdgAmtField;
            }
            set {
                this.monthBdgAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public WorkBdgAmt_Type WorkBdgAmt {
            get {
                return this.workBdgAmtField;
            }
            set {
                this.workBdgAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OrigBdgAmt_Type OrigBdgAmt {
            get {
                return this.origBdgAmtField;
            }
            set {
                this.origBdgAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MonthActAmt_Type MonthActAmt {
            get {
                return this.monthActAmtField;
            }
            set {
                this.monthActAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public MonthAvgBalAmt_Type MonthAvgBalAmt {
            get {
                return this.monthAvgBalAmtField;
            }
            set {
                this.monthAvgBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public MonthBalAmt_Type MonthBalAmt {
            get {
                return this.monthBalAmtField;
            }
            set {
                this.monthBalAmtField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 takes Order 8 so it follows every amount element; any new known element must get
        /// an Order below it, and the numbers after it must be shifted to keep them unique.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Wildcard with the highest Order, so on read it collects elements in the shared namespace
        /// that match no named property, and on write it emits them after Ver_1. Elements from
        /// other namespaces are not captured by it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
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
    /// Wraps a decimal as the element's text, with an optional JHANull string attribute. A null
    /// JHANull is not written, while Value is always written because a decimal cannot be null: an
    /// instance with Value 1500.25 and no attribute becomes
    /// &lt;MonthBdgAmt&gt;1500.25&lt;/MonthBdgAmt&gt;, and a new default instance writes 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MonthBdgAmt_Type {
        
        private string jHANullField;
        
        private decimal valueField;
        
        /// <summary>
        /// Serialized as an attribute on the amount element rather than as a child; the class
        /// treats the string as opaque and never reads it.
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
        /// XmlText puts the number directly inside the element, written with the serializer's
        /// invariant XML decimal format, so 1234.5 appears as 1234.5 regardless of the machine's
        /// culture.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Same shape as MonthBdgAmt_Type: decimal text plus an optional JHANull attribute; it is a
    /// separate class only so the element type differs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class WorkBdgAmt_Type {
        
        private string jHANullField;
        
        private decimal valueField;
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Decimal text plus an optional JHANull attribute, used for the monthly actual amount in
    /// GLMonthAmtInfoRec_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MonthActAmt_Type {
        
        private string jHANullField;
        
        private decimal valueField;
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Decimal text plus an optional JHANull attribute, used for the monthly average balance.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MonthAvgBalAmt_Type {
        
        private string jHANullField;
        
        private decimal valueField;
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Decimal text plus an optional JHANull attribute, used for the month's balance.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MonthBalAmt_Type {
        
        private string jHANullField;
        
        private decimal valueField;
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds one quarter's figures: begin and end dates, average balance and balance, followed by
    /// the shared Ver_1 child and the wildcard. As with the monthly record, the Order values 0 to 5
    /// decide the element sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class GLQtrAmtInfoRec_CType {
        
        /// <summary>
        /// The date wrapper types are not defined among the classes here; this class only stores
        /// and returns the references.
        /// </summary>
        private QtrBegDt_Type qtrBegDtField;
        
        private QtrEndDt_Type qtrEndDtField;
        
        private QtrAvgBalAmt_Type qtrAvgBalAmtField;
        
        private QtrBalAmt_Type qtrBalAmtField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QtrBegDt_Type QtrBegDt {
            get {
                return this.qtrBegDtField;
            }
            set {
                this.qtrBegDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public QtrEndDt_Type QtrEndDt {
            get {
                return this.qtrEndDtField;
            }
            set {
                this.qtrEndDtField = value;
            }
        }
        
        /// <summary>
        /// Average balance for the span between QtrBegDt and QtrEndDt; nothing here checks that the
        /// end date is later than the begin date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public QtrAvgBalAmt_Type QtrAvgBalAmt {
            get {
                return this.qtrAvgBalAmtField;
            }
            set {
                this.qtrAvgBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public QtrBalAmt_Type QtrBalAmt {
            get {
                return this.qtrBalAmtField;
            }
            set {
                this.qtrBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Last in order, so extra elements in the shared namespace that follow Ver_1 land here on
        /// read and are written back after it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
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
    /// Decimal text plus an optional JHANull attribute for the quarter balance; a default instance
    /// writes 0 rather than leaving the element empty.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class QtrBalAmt_Type {
        
        private string jHANullField;
        
        private decimal valueField;
        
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
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// String counterpart of the amount wrappers: text content plus two optional attributes,
    /// JHANull and Rstr. A null Value writes the element with no text, and null attributes are left
    /// out, so a default instance becomes an empty element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctTypeDesc_Type {
        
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
        /// Second attribute alongside JHANull; like it, it is stored and returned as-is with no
        /// parsing.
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
    /// Bare decimal wrapper with no attributes, so unlike the amount types above it cannot carry
    /// JHANull; the element always holds a number, 0 when unset.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DlyBalChngAmt_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Bare decimal text wrapper with no attributes, written as 0 when Value is never set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BegYrBal_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Bare decimal text wrapper with no attributes; the value comes only from the element content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BegLastYrBal_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Bare decimal text wrapper with no attributes; the same shape as BegYrBal_Type and
    /// BegLastYrBal_Type, differing only in type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BegPrevYrBal_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Bare decimal text wrapper with no attributes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AvgYTDBal_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Bare decimal text wrapper with no attributes; Value defaults to 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BalYTDAmt_Type {
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Request message: IsWrapped makes WCF place every body member inside a single GLAcctInq
    /// element in the shared namespace. Members are public fields, not properties, and the
    /// MessageBodyMember Order values rank them inside that wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GLAcctInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class GLAcctInqRequest {
        
        /// <summary>
        /// IsNullable=true means a null reference is written as an element marked xsi:nil instead
        /// of being left out when the message is serialized with XmlSerializer, so a request always
        /// shows the element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BrCode_Type BrCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLCostCtr_Type GLCostCtr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLProdCode_Type GLProdCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Order jumps from 5 to 7 here and later to 10; WCF sorts members by Order, so only the
        /// relative ranking matters and the gaps change nothing on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLInqType_Type GLInqType;
        
        /// <summary>
        /// Reuses AcctId_Type under a different element name; the element takes the member name
        /// GLCnsldtAcctId, not the type name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctId_Type GLCnsldtAcctId;
        
        /// <summary>
        /// Wildcard ranked last in the wrapper, carrying any extra elements in the shared
        /// namespace; without IsNullable a null array writes nothing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;

    }
    
    /// <summary>
    /// Response message: members are read from inside one GLAcctInqResponse wrapper element, in the
    /// ranking set by their Order values. It repeats the request's selection fields and adds AcctId
    /// and the GLAcctInqRec result record.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GLAcctInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class GLAcctInqResponse {
        
        /// <summary>
        /// Ranked first, ahead of the fields shared with the request, so it opens the wrapper's
        /// content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctId_Type AcctId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BrCode_Type BrCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLCostCtr_Type GLCostCtr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLProdCode_Type GLProdCode;
        
        /// <summary>
        /// The result record, placed between GLProdCode and Custom by its Order of 5; with
        /// IsNullable a missing result is written as an xsi:nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLAcctInqRec_CType GLAcctInqRec;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;
        
        /// <summary>
        /// Echoes the request's inquiry type; its Order here is 8 where the request uses 7, which
        /// does not matter because each contract is ranked on its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GLInqType_Type GLInqType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AcctId_Type GLCnsldtAcctId;
        
        /// <summary>
        /// Wildcard at the highest Order, so extra namespace elements are read and written after
        /// GLCnsldtAcctId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Collateral item inquiry record: the core CollatItemRec, a run of description elements, three
    /// repeating lists of related accounts, customer IDs and documents, then Custom, Ver_1 and the
    /// wildcard. Order 0 to 17 fixes the sequence, and the lists are each written inside their own
    /// wrapper element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class CollatItemInqRec_CType {
        
        private CollatItemRec_CType collatItemRecField;
        
        private BrDesc_Type brDescField;
        
        private CollatDesc_Type collatDescField;
        
        private DocLocDesc_Type docLocDescField;
        
        private CollatToLnRelDesc_Type collatToLnRelDescField;
        
        private CollatPrvStatDesc_Type collatPrvStatDescField;
        
        private CollatRecDesc_Type collatRecDescField;
        
        private CollatRegstDesc_Type collatRegstDescField;
        
        private CollatStatDesc_Type collatStatDescField;
        
        private CollatSrcValDesc_Type collatSrcValDescField;
        
        /// <summary>
        /// Typed as OffDesc_Type but exposed as CollatOffDesc; XmlSerializer names the element
        /// after the property, so renaming the property would change the XML element name while the
        /// content shape stays the same.
        /// </summary>
        private OffDesc_Type collatOffDescField;
        
        /// <summary>
        /// Typed as AcctRelDesc_Type, the same type as AcctRelDesc in AcctCollatItemRec_CType, but
        /// written as CollatCustRelDesc because the property name sets the element name.
        /// </summary>
        private AcctRelDesc_Type collatCustRelDescField;
        
        /// <summary>
        /// Backing arrays for the three lists; null and empty differ on the wire, as described at
        /// the list properties.
        /// </summary>
        private AcctCollatItemRec_CType[] acctCollatRecArrayField;
        
        private CustIdCollatItemRec_CType[] custIdCollatRecArrayField;
        
        private CollatDocItemRec_CType[] collatDocItemRecArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CollatItemRec_CType CollatItemRec {
            get {
                return this.collatItemRecField;
            }
            set {
                this.collatItemRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BrDesc_Type BrDesc {
            get {
                return this.brDescField;
            }
            set {
                this.brDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CollatDesc_Type CollatDesc {
            get {
                return this.collatDescField;
            }
            set {
                this.collatDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DocLocDesc_Type DocLocDesc {
            get {
                return this.docLocDescField;
            }
            set {
                this.docLocDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CollatToLnRelDesc_Type CollatToLnRelDesc {
            get {
                return this.collatToLnRelDescField;
            }
            set {
                this.collatToLnRelDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CollatPrvStatDesc_Type CollatPrvStatDesc {
            get {
                return this.collatPrvStatDescField;
            }
            set {
                this.collatPrvStatDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CollatRecDesc_Type CollatRecDesc {
            get {
                return this.collatRecDescField;
            }
            set {
                this.collatRecDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CollatRegstDesc_Type CollatRegstDesc {
            get {
                return this.collatRegstDescField;
            }
            set {
                this.collatRegstDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public CollatStatDesc_Type CollatStatDesc {
            get {
                return this.collatStatDescField;
            }
            set {
                this.collatStatDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public CollatSrcValDesc_Type CollatSrcValDesc {
            get {
                return this.collatSrcValDescField;
            }
            set {
                this.collatSrcValDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public OffDesc_Type CollatOffDesc {
            get {
                return this.collatOffDescField;
            }
            set {
                this.collatOffDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public AcctRelDesc_Type CollatCustRelDesc {
            get {
                return this.collatCustRelDescField;
            }
            set {
                this.collatCustRelDescField = value;
            }
        }
        
        /// <summary>
        /// XmlArray writes an AcctCollatRecArray wrapper element with one AcctCollatItemRec child
        /// per entry. A null array leaves the wrapper out, an empty array writes an empty wrapper,
        /// and with IsNullable=false a null entry inside the array is skipped rather than written
        /// as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AcctCollatItemRec", IsNullable=false)]
        public AcctCollatItemRec_CType[] AcctCollatRecArray {
            get {
                return this.acctCollatRecArrayField;
            }
            set {
                this.acctCollatRecArrayField = value;
            }
        }
        
        /// <summary>
        /// Same list layout as AcctCollatRecArray: a CustIdCollatRecArray wrapper holding
        /// CustIdCollatItemRec children, with null entries skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CustIdCollatItemRec", IsNullable=false)]
        public CustIdCollatItemRec_CType[] CustIdCollatRecArray {
            get {
                return this.custIdCollatRecArrayField;
            }
            set {
                this.custIdCollatRecArrayField = value;
            }
        }
        
        /// <summary>
        /// A CollatDocItemRecArray wrapper holding CollatDocItemRec children; on read the
        /// serializer builds a new array sized to the items found, so two items give a two-element
        /// array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CollatDocItemRec", IsNullable=false)]
        public CollatDocItemRec_CType[] CollatDocItemRecArray {
            get {
                return this.collatDocItemRecArrayField;
            }
            set {
                this.collatDocItemRecArrayField = value;
            }
        }
        
        /// <summary>
        /// Comes after all three lists, so any custom data follows the document list in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 sits between Custom and the wildcard, matching its position after the known
        /// content in the other records here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Highest Order, so extra namespace elements after Ver_1 are gathered here rather than
        /// dropped.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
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
    /// One account tied to a collateral item: its ID, type, relationship code and relationship
    /// description, then Custom, Ver_1 and the wildcard. Instances appear as the AcctCollatItemRec
    /// items inside CollatItemInqRec_CType's AcctCollatRecArray.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctCollatItemRec_CType {
        
        private AcctId_Type acctIdField;
        
        private AcctType_Type acctTypeField;
        
        private AcctRelCode_Type acctRelCodeField;
        
        private AcctRelDesc_Type acctRelDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctId_Type AcctId {
            get {
                return this.acctIdField;
            }
            set {
                this.acctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctType_Type AcctType {
            get {
                return this.acctTypeField;
            }
            set {
                this.acctTypeField = value;
            }
        }
        
        /// <summary>
        /// Relationship code and the description that follows it are separate elements; nothing
        /// here keeps the two consistent with each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctRelCode_Type AcctRelCode {
            get {
                return this.acctRelCodeField;
            }
            set {
                this.acctRelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AcctRelDesc_Type AcctRelDesc {
            get {
                return this.acctRelDescField;
            }
            set {
                this.acctRelDescField = value;
            }
        }
        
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
        /// Wildcard ranked last, holding extra namespace elements that follow Ver_1 within each
        /// account entry.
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
}
