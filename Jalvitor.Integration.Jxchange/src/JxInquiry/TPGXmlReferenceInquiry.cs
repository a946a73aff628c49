/*
 * Defines plain data classes that the XmlSerializer writes to and reads from XML in one target
 * namespace, plus two WCF message contracts that wrap a LnRegLTVInq request and its response. The
 * response carries an AccountId, an array of LnRegLTVInqRec_CType records, one
 * LnRegLTVInqSumRec_CType record, Custom data and a catch-all. Each record holds small value
 * wrappers, such as RegLnAmt_Type, that put a number or date in the element text with two string
 * attributes beside it. LnFeeInqRec_CType and LnFeeInfo_CType follow the same pattern for LnFee
 * records. No member has logic: every property only reads or writes its backing field, and the XML
 * element sequence comes only from the Order values.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry;

using System;
using System.ServiceModel;
using System.Xml.Serialization;

/// <summary>
/// Each property is written as a child element named after the property, in ascending Order from
/// AcctId to Any. Once any member of a class has an Order, the XmlSerializer requires every element
/// member to have one, so a new property needs its own Order value or building the serializer
/// fails. A property left null is not written, because none of these elements sets IsNullable.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LnRegLTVInqRec_CType {
    
    private AcctId_Type acctIdField;
    
    private AcctType_Type acctTypeField;
    
    private CurBal_Type curBalField;
    
    private PropPurchaseAmt_Type propPurchaseAmtField;
    
    private SoldBal_Type soldBalField;
    
    private PriorLienAmt_Type priorLienAmtField;
    
    private LOCAvlBal_Type lOCAvlBalField;
    
    private ApprVal_Type apprValField;
    
    private ApprDt_Type apprDtField;
    
    private RegLnAmt_Type regLnAmtField;
    
    private ProjectLnPhase_Type projectLnPhaseField;
    
    private RegLTV_Type regLTVField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// Order=0 makes AcctId the first child element. Changing these numbers changes the element
    /// sequence that is written and the sequence that is expected on read.
    /// </summary>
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
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public CurBal_Type CurBal {
        get {
            return this.curBalField;
        }
        set {
            this.curBalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public PropPurchaseAmt_Type PropPurchaseAmt {
        get {
            return this.propPurchaseAmtField;
        }
        set {
            this.propPurchaseAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public SoldBal_Type SoldBal {
        get {
            return this.soldBalField;
        }
        set {
            this.soldBalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public PriorLienAmt_Type PriorLienAmt {
        get {
            return this.priorLienAmtField;
        }
        set {
            this.priorLienAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public LOCAvlBal_Type LOCAvlBal {
        get {
            return this.lOCAvlBalField;
        }
        set {
            this.lOCAvlBalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public ApprVal_Type ApprVal {
        get {
            return this.apprValField;
        }
        set {
            this.apprValField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public ApprDt_Type ApprDt {
        get {
            return this.apprDtField;
        }
        set {
            this.apprDtField = value;
        }
    }
    
    /// <summary>
    /// RegLnAmt_Type is defined below: decimal element text with JHANull and Rstr attributes.
    /// RegLTV at Order 11 uses the same shape.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public RegLnAmt_Type RegLnAmt {
        get {
            return this.regLnAmtField;
        }
        set {
            this.regLnAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public ProjectLnPhase_Type ProjectLnPhase {
        get {
            return this.projectLnPhaseField;
        }
        set {
            this.projectLnPhaseField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public RegLTV_Type RegLTV {
        get {
            return this.regLTVField;
        }
        set {
            this.regLTVField = value;
        }
    }
    
    /// <summary>
    /// Ver_1 sits at Order 12, so it is written after all the named value elements and before the
    /// catch-all.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
        }
    }
    
    /// <summary>
    /// Any has the highest Order. On deserialization it collects child elements in this namespace
    /// that no named property matches, so they are kept and written back after Ver_1 when the
    /// object is serialized again. Elements in other namespaces are not captured by this member.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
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
/// Wraps a decimal as the text content of its element, with two optional string attributes. It has
/// the same shape as RegLTV_Type below.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class RegLnAmt_Type {
    
    private string jHANullField;
    
    private string rstrField;
    
    private decimal valueField;
    
    /// <summary>
    /// Written as an attribute only when non-null, because the serializer leaves out null string
    /// attributes.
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
    /// Value is a non-nullable decimal, so an instance whose Value was never set is written with
    /// the text 0. For example, new RegLnAmt_Type() serializes as an element whose content is 0 and
    /// that has no attributes.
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
/// Same layout as RegLnAmt_Type, decimal text plus JHANull and Rstr attributes, but mapped under
/// its own XML type name.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class RegLTV_Type {
    
    private string jHANullField;
    
    private string rstrField;
    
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
    /// The decimal text is converted with XmlConvert, which ignores culture. For example, 80.5 is
    /// written as "80.5" whatever the current thread's culture is.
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
/// Carries the same value elements as LnRegLTVInqRec_CType without AcctId and AcctType. Its Order
/// values start at 0 with CurBal, so the shared elements keep the same relative sequence, each
/// shifted down by two.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LnRegLTVInqSumRec_CType {
    
    private CurBal_Type curBalField;
    
    private PropPurchaseAmt_Type propPurchaseAmtField;
    
    private SoldBal_Type soldBalField;
    
    private PriorLienAmt_Type priorLienAmtField;
    
    private LOCAvlBal_Type lOCAvlBalField;
    
    private ApprVal_Type apprValField;
    
    private ApprDt_Type apprDtField;
    
    private RegLnAmt_Type regLnAmtField;
    
    private ProjectLnPhase_Type projectLnPhaseField;
    
    private RegLTV_Type regLTVField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// CurBal comes first here because the AcctId and AcctType elements that precede it in
    /// LnRegLTVInqRec_CType are absent from this class.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public CurBal_Type CurBal {
        get {
            return this.curBalField;
        }
        set {
            this.curBalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public PropPurchaseAmt_Type PropPurchaseAmt {
        get {
            return this.propPurchaseAmtField;
        }
        set {
            this.propPurchaseAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public SoldBal_Type SoldBal {
        get {
            return this.soldBalField;
        }
        set {
            this.soldBalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public PriorLienAmt_Type PriorLienAmt {
        get {
            return this.priorLienAmtField;
        }
        set {
            this.priorLienAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public LOCAvlBal_Type LOCAvlBal {
        get {
            return this.lOCAvlBalField;
        }
        set {
            this.lOCAvlBalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public ApprVal_Type ApprVal {
        get {
            return this.apprValField;
        }
        set {
            this.apprValField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public ApprDt_Type ApprDt {
        get {
            return this.apprDtField;
        }
        set {
            this.apprDtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public RegLnAmt_Type RegLnAmt {
        get {
            return this.regLnAmtField;
        }
        set {
            this.regLnAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public ProjectLnPhase_Type ProjectLnPhase {
        get {
            return this.projectLnPhaseField;
        }
        set {
            this.projectLnPhaseField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public RegLTV_Type RegLTV {
        get {
            return this.regLTVField;
        }
        set {
            this.regLTVField = value;
        }
    }
    
    /// <summary>
    /// Ver_1 at Order 10 follows RegLTV, matching its place in LnRegLTVInqRec_CType, where it is at
    /// Order 12.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
        }
    }
    
    /// <summary>
    /// Any stays last at Order 11. To keep it last, a property added after Ver_1 needs Order 11,
    /// and Any must move to 12.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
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
/// Groups a nested LnFeeInfo_CType element with the LnFeeCode, LnFeeDesc, LnFeeId and LnFeeOffDesc
/// value elements, followed by Custom, Ver_1 and the Any catch-all, in that Order.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LnFeeInqRec_CType {
    
    private LnFeeInfo_CType lnFeeInfoField;
    
    private LnFeeCode_Type lnFeeCodeField;
    
    private LnFeeDesc_Type lnFeeDescField;
    
    private LnFeeId_Type lnFeeIdField;
    
    private OffDesc_Type lnFeeOffDescField;
    
    private Custom_CType customField;
    
    private Ver_1_CType ver_1Field;
    
    private System.Xml.XmlElement[] anyField;
    
    /// <summary>
    /// LnFeeInfo is written as one child element that contains all the members of LnFeeInfo_CType,
    /// in that class's own Order.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public LnFeeInfo_CType LnFeeInfo {
        get {
            return this.lnFeeInfoField;
        }
        set {
            this.lnFeeInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public LnFeeCode_Type LnFeeCode {
        get {
            return this.lnFeeCodeField;
        }
        set {
            this.lnFeeCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public LnFeeDesc_Type LnFeeDesc {
        get {
            return this.lnFeeDescField;
        }
        set {
            this.lnFeeDescField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public LnFeeId_Type LnFeeId {
        get {
            return this.lnFeeIdField;
        }
        set {
            this.lnFeeIdField = value;
        }
    }
    
    /// <summary>
    /// The element name comes from the property, so this is written as LnFeeOffDesc even though its
    /// type is OffDesc_Type. Renaming the property renames the XML element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public OffDesc_Type LnFeeOffDesc {
        get {
            return this.lnFeeOffDescField;
        }
        set {
            this.lnFeeOffDescField = value;
        }
    }
    
    /// <summary>
    /// This Custom belongs to the record itself. LnFeeInfo_CType has its own Custom at Order 28
    /// inside the nested element, so the two Custom elements appear at different depths.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public Custom_CType Custom {
        get {
            return this.customField;
        }
        set {
            this.customField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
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
/// The largest record in the file: 37 named elements at Orders 0 through 36, plus Any at 37. Ver_1,
/// Ver_2 and Ver_3 sit at Orders 29, 33 and 36. The full sequence is the LnFee value elements,
/// Custom, Ver_1, SemiDay1, SemiDay2, LnFeeDayOfMonth, Ver_2, LOCRecurFeePct, LOCRecurFeeCalcType,
/// Ver_3 and then Any.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LnFeeInfo_CType {
    
    private LnFeeAssmntDt_Type lnFeeAssmntDtField;
    
    private NxtPayDt_Type lnFeeNxtPayDtField;
    
    private LastPmtDt_Type lnFeeLastPmtDtField;
    
    private LnFeeRemAmt_Type lnFeeRemAmtField;
    
    private LnFeeCaplze_Type lnFeeCaplzeField;
    
    private LnFeeAmt_Type lnFeeAmtField;
    
    private LnFeeWavDt_Type lnFeeWavDtField;
    
    private LnFeeRate_Type lnFeeRateField;
    
    private LnFeeRateIdx_Type lnFeeRateIdxField;
    
    private LnFeeFreq_Type lnFeeFreqField;
    
    private LnFeeFreqUnits_Type lnFeeFreqUnitsField;
    
    private LnFeeIntBase_Type lnFeeIntBaseField;
    
    private LnFeeAccr_Type lnFeeAccrField;
    
    private ExpDt_Type lnFeeExpDtField;
    
    private LnFeeExpTerm_Type lnFeeExpTermField;
    
    private LnFeeExpTermUnits_Type lnFeeExpTermUnitsField;
    
    private LnFeeStat_Type lnFeeStatField;
    
    private FirstPmtDt_Type lnFeeFirstPmtDtField;
    
    private OffCode_Type lnFeeOffCodeField;
    
    private LnFeeEscrwType_Type lnFeeEscrwTypeField;
    
    private LnFeeAPRType_Type lnFeeAPRTypeField;
    
    private LnFeePmtType_Type lnFeePmtTypeField;
    
    private LnFeePayoffType_Type lnFeePayoffTypeField;
    
    private LnFeeClsType_Type lnFeeClsTypeField;
    
    private LnFeeBaseAmt_Type lnFeeBaseAmtField;
    
    private LnFeeColAmt_Type lnFeeColAmtField;
    
    private LnFeePaidAmt_Type lnFeePaidAmtField;
    
    private LnFeeStatChgDt_Type lnFeeStatChgDtField;
    
    private Custom_CType customField;
    
    private Ver_1_CType ver_1Field;
    
    private SemiDay1_Type semiDay1Field;
    
    private SemiDay2_Type semiDay2Field;
    
    private LnFeeDayOfMonth_Type lnFeeDayOfMonthField;
    
    private Ver_2_CType ver_2Field;
    
    private LOCRecurFeePct_Type lOCRecurFeePctField;
    
    private LOCRecurFeeCalcType_Type lOCRecurFeeCalcTypeField;
    
    private Ver_3_CType ver_3Field;
    
    private System.Xml.XmlElement[] anyField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public LnFeeAssmntDt_Type LnFeeAssmntDt {
        get {
            return this.lnFeeAssmntDtField;
        }
        set {
            this.lnFeeAssmntDtField = value;
        }
    }
    
    /// <summary>
    /// Several members use general types such as NxtPayDt_Type, LastPmtDt_Type, ExpDt_Type,
    /// FirstPmtDt_Type and OffCode_Type, but the XML element name is the LnFee-prefixed property
    /// name, here LnFeeNxtPayDt.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public NxtPayDt_Type LnFeeNxtPayDt {
        get {
            return this.lnFeeNxtPayDtField;
        }
        set {
            this.lnFeeNxtPayDtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public LastPmtDt_Type LnFeeLastPmtDt {
        get {
            return this.lnFeeLastPmtDtField;
        }
        set {
            this.lnFeeLastPmtDtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public LnFeeRemAmt_Type LnFeeRemAmt {
        get {
            return this.lnFeeRemAmtField;
        }
        set {
            this.lnFeeRemAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public LnFeeCaplze_Type LnFeeCaplze {
        get {
            return this.lnFeeCaplzeField;
        }
        set {
            this.lnFeeCaplzeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public LnFeeAmt_Type LnFeeAmt {
        get {
            return this.lnFeeAmtField;
        }
        set {
            this.lnFeeAmtField = value;
        }
    }
    
    /// <summary>
    /// LnFeeWavDt_Type is defined below and writes only the date part of its value.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public LnFeeWavDt_Type LnFeeWavDt {
        get {
            return this.lnFeeWavDtField;
        }
        set {
            this.lnFeeWavDtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public LnFeeRate_Type LnFeeRate {
        get {
            return this.lnFeeRateField;
        }
        set {
            this.lnFeeRateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public LnFeeRateIdx_Type LnFeeRateIdx {
        get {
            return this.lnFeeRateIdxField;
        }
        set {
            this.lnFeeRateIdxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public LnFeeFreq_Type LnFeeFreq {
        get {
            return this.lnFeeFreqField;
        }
        set {
            this.lnFeeFreqField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public LnFeeFreqUnits_Type LnFeeFreqUnits {
        get {
            return this.lnFeeFreqUnitsField;
        }
        set {
            this.lnFeeFreqUnitsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public LnFeeIntBase_Type LnFeeIntBase {
        get {
            return this.lnFeeIntBaseField;
        }
        set {
            this.lnFeeIntBaseField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=12)]
    public LnFeeAccr_Type LnFeeAccr {
        get {
            return this.lnFeeAccrField;
        }
        set {
            this.lnFeeAccrField = value;
        }
    }
    
    /// <summary>
    /// The type is ExpDt_Type, but the element is written and matched as LnFeeExpDt.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=13)]
    public ExpDt_Type LnFeeExpDt {
        get {
            return this.lnFeeExpDtField;
        }
        set {
            this.lnFeeExpDtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=14)]
    public LnFeeExpTerm_Type LnFeeExpTerm {
        get {
            return this.lnFeeExpTermField;
        }
        set {
            this.lnFeeExpTermField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=15)]
    public LnFeeExpTermUnits_Type LnFeeExpTermUnits {
        get {
            return this.lnFeeExpTermUnitsField;
        }
        set {
            this.lnFeeExpTermUnitsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=16)]
    public LnFeeStat_Type LnFeeStat {
        get {
            return this.lnFeeStatField;
        }
        set {
            this.lnFeeStatField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public FirstPmtDt_Type LnFeeFirstPmtDt {
        get {
            return this.lnFeeFirstPmtDtField;
        }
        set {
            this.lnFeeFirstPmtDtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=18)]
    public OffCode_Type LnFeeOffCode {
        get {
            return this.lnFeeOffCodeField;
        }
        set {
            this.lnFeeOffCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public LnFeeEscrwType_Type LnFeeEscrwType {
        get {
            return this.lnFeeEscrwTypeField;
        }
        set {
            this.lnFeeEscrwTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=20)]
    public LnFeeAPRType_Type LnFeeAPRType {
        get {
            return this.lnFeeAPRTypeField;
        }
        set {
            this.lnFeeAPRTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=21)]
    public LnFeePmtType_Type LnFeePmtType {
        get {
            return this.lnFeePmtTypeField;
        }
        set {
            this.lnFeePmtTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=22)]
    public LnFeePayoffType_Type LnFeePayoffType {
        get {
            return this.lnFeePayoffTypeField;
        }
        set {
            this.lnFeePayoffTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=23)]
    public LnFeeClsType_Type LnFeeClsType {
        get {
            return this.lnFeeClsTypeField;
        }
        set {
            this.lnFeeClsTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=24)]
    public LnFeeBaseAmt_Type LnFeeBaseAmt {
        get {
            return this.lnFeeBaseAmtField;
        }
        set {
            this.lnFeeBaseAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=25)]
    public LnFeeColAmt_Type LnFeeColAmt {
        get {
            return this.lnFeeColAmtField;
        }
        set {
            this.lnFeeColAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=26)]
    public LnFeePaidAmt_Type LnFeePaidAmt {
        get {
            return this.lnFeePaidAmtField;
        }
        set {
            this.lnFeePaidAmtField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=27)]
    public LnFeeStatChgDt_Type LnFeeStatChgDt {
        get {
            return this.lnFeeStatChgDtField;
        }
        set {
            this.lnFeeStatChgDtField = value;
        }
    }
    
    /// <summary>
    /// Custom at Order 28 comes after every LnFee value element and before Ver_1.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=28)]
    public Custom_CType Custom {
        get {
            return this.customField;
        }
        set {
            this.customField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=29)]
    public Ver_1_CType Ver_1 {
        get {
            return this.ver_1Field;
        }
        set {
            this.ver_1Field = value;
        }
    }
    
    /// <summary>
    /// SemiDay1, SemiDay2 and LnFeeDayOfMonth form the group between Ver_1 and Ver_2. Each of them
    /// is written only when it is non-null.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=30)]
    public SemiDay1_Type SemiDay1 {
        get {
            return this.semiDay1Field;
        }
        set {
            this.semiDay1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=31)]
    public SemiDay2_Type SemiDay2 {
        get {
            return this.semiDay2Field;
        }
        set {
            this.semiDay2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=32)]
    public LnFeeDayOfMonth_Type LnFeeDayOfMonth {
        get {
            return this.lnFeeDayOfMonthField;
        }
        set {
            this.lnFeeDayOfMonthField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=33)]
    public Ver_2_CType Ver_2 {
        get {
            return this.ver_2Field;
        }
        set {
            this.ver_2Field = value;
        }
    }
    
    /// <summary>
    /// LOCRecurFeePct and LOCRecurFeeCalcType form the group between Ver_2 and Ver_3.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Order=34)]
    public LOCRecurFeePct_Type LOCRecurFeePct {
        get {
            return this.lOCRecurFeePctField;
        }
        set {
            this.lOCRecurFeePctField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=35)]
    public LOCRecurFeeCalcType_Type LOCRecurFeeCalcType {
        get {
            return this.lOCRecurFeeCalcTypeField;
        }
        set {
            this.lOCRecurFeeCalcTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=36)]
    public Ver_3_CType Ver_3 {
        get {
            return this.ver_3Field;
        }
        set {
            this.ver_3Field = value;
        }
    }
    
    /// <summary>
    /// Order 37 keeps Any after Ver_3. When XML is read, unmatched elements in this namespace are
    /// stored here.
    /// </summary>
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=37)]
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
/// Date wrapper with the same two string attributes as the decimal wrappers. Its element text is a
/// DateTime limited to the XML date form.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LnFeeWavDt_Type {
    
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
    
    /// <summary>
    /// DataType="date" makes the serializer write only the calendar date and drop the time of day,
    /// and reading gives midnight of that day. An unset Value is DateTime.MinValue and is written
    /// as that date, not left out.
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
/// WCF message contract for the request. With IsWrapped=true, the body members are placed inside
/// one LnRegLTVInq element in the target namespace and written in ascending body Order, 2 then 4.
/// </summary>
[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="LnRegLTVInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LnRegLTVInqRequest {
    
    /// <summary>
    /// IsNullable=true means a null Custom is still written, as an empty element marked
    /// xsi:nil="true", instead of being left out.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    /// <summary>
    /// Any collects body elements in this namespace that no other member matches. Its body Order of
    /// 4 places them after Custom.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
    
    /// <summary>
    /// The serializer needs this public parameterless constructor to create the object when it
    /// reads a message.
    /// </summary>
    public LnRegLTVInqRequest() {
    }
}

/// <summary>
/// Response contract. The body is wrapped in a LnRegLTVInqResponse element, and its members follow
/// body Order 1, 2, 3, 4 and 6: AccountId, the record array, the summary record, Custom and then
/// Any.
/// </summary>
[System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="LnRegLTVInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008")]
public sealed class LnRegLTVInqResponse {
    
    /// <summary>
    /// A null AccountId is still written, as an xsi:nil element, because IsNullable is true.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public AccountId_CType AccountId;
    
    /// <summary>
    /// Written as a LnRegLTVInqRecArray wrapper element that holds one LnRegLTVInqRec element per
    /// array entry. A null array gives a nil wrapper, and an empty array gives a wrapper with no
    /// children. For example, a two-entry array yields one wrapper containing two LnRegLTVInqRec
    /// elements, each laid out by the Order values of LnRegLTVInqRec_CType.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
    [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
    [System.Xml.Serialization.XmlArrayItemAttribute("LnRegLTVInqRec", IsNullable=false)]
    public LnRegLTVInqRec_CType[] LnRegLTVInqRecArray;
    
    /// <summary>
    /// A single summary record, written after the array. Its elements follow the Order values of
    /// LnRegLTVInqSumRec_CType.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public LnRegLTVInqSumRec_CType LnRegLTVInqSumRec;
    
    /// <summary>
    /// The response Custom comes after both record members and is written as nil when null.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public Custom_CType Custom;
    
    /// <summary>
    /// Body Order 6 keeps Any last, where it captures leftover elements of this namespace in the
    /// response body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
    [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public System.Xml.XmlElement[] Any;
    
    /// <summary>
    /// Lets the serializer create the response before it fills the fields from the message body.
    /// </summary>
    public LnRegLTVInqResponse() {
    }
}
