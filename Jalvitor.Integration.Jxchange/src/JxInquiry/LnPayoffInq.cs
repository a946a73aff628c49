/*
 * Defines the XML shapes for a loan payoff inquiry: a request message, a response message, and the
 * record and value types the response carries. The request is written inside a single LnPayoffInq
 * element and the response is read from LnPayoffInqResponse, with each body member placed by its
 * Order value. The response holds single totals first and then four arrays of per-item breakdowns:
 * insurance, escrow, fee and memo-post records. Each amount or code is wrapped in a small class
 * whose Value is the element's text, so a null wrapper means the element was absent rather than
 * zero or empty. Each record class lists its child elements in a fixed sequence and ends with an
 * Any catch-all for unmatched elements in the service namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    /// <summary>
    /// Holds one decimal as the text of the response's EscrwAmt element; because the wrapper is a
    /// class, a null field on the response means no EscrwAmt element, while a present element
    /// always yields a Value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwAmt_Type {
        
        /// <summary>
        /// Stays at the decimal default of 0 until the serializer or a caller sets it, so a new
        /// instance written out produces an element with the text 0.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// XmlText makes the decimal the element's own text rather than a child element;
        /// XmlSerializer formats and parses it with XML schema decimal rules, independent of the
        /// current culture, so text such as 1,234.50 or an empty string fails deserialization
        /// instead of reading as zero.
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
    /// Same single-decimal text shape as EscrwAmt_Type, used by the response's FeeAmt total; the
    /// itemized fee amounts are carried separately in FeePayoffInfo_CType records.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FeeAmt_Type {
        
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
    /// One insurance line of a payoff, serialized as an InsurPayoffInfo item inside the response's
    /// InsurPayoffArray; every child is a reference that stays null when its element is missing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurPayoffInfo_CType {
        
        private InsurType_Type insurTypeField;
        
        private InsurDesc_Type insurDescField;
        
        private InsurPlcyPremium_Type insurPlcyPremiumField;
        
        private InsurRebate_Type insurRebateField;
        
        private InsurAccrAmt_Type insurAccrAmtField;
        
        private ExclInsurAmtType_Type exclInsurAmtTypeField;
        
        private Custom_CType customInsurPayoffRecField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Every element member of this class carries an explicit Order, and XmlSerializer rejects
        /// a class where only some ordered members have one, so any member added here needs its own
        /// Order that fits the 0 to 8 sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InsurType_Type InsurType {
            get {
                return this.insurTypeField;
            }
            set {
                this.insurTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public InsurDesc_Type InsurDesc {
            get {
                return this.insurDescField;
            }
            set {
                this.insurDescField = value;
            }
        }
        
        /// <summary>
        /// Order 2 puts the premium element after the type code and description; the serializer
        /// writes children strictly by these numbers, not by declaration position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public InsurPlcyPremium_Type InsurPlcyPremium {
            get {
                return this.insurPlcyPremiumField;
            }
            set {
                this.insurPlcyPremiumField = value;
            }
        }
        
        /// <summary>
        /// The rebate is a separate decimal wrapper from the premium, so either can be present
        /// while the other is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public InsurRebate_Type InsurRebate {
            get {
                return this.insurRebateField;
            }
            set {
                this.insurRebateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public InsurAccrAmt_Type InsurAccrAmt {
            get {
                return this.insurAccrAmtField;
            }
            set {
                this.insurAccrAmtField = value;
            }
        }
        
        /// <summary>
        /// ExclInsurAmtType holds its code as a plain string, and the code here does not check or
        /// interpret its value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExclInsurAmtType_Type ExclInsurAmtType {
            get {
                return this.exclInsurAmtTypeField;
            }
            set {
                this.exclInsurAmtTypeField = value;
            }
        }
        
        /// <summary>
        /// The custom record comes after all fixed insurance fields and before Ver_1, so its
        /// element always appears at position 6 in the child sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Custom_CType CustomInsurPayoffRec {
            get {
                return this.customInsurPayoffRecField;
            }
            set {
                this.customInsurPayoffRecField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 is the last named element here; only the Any catch-all follows it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Captures child elements in the service namespace that match no named member, so they are
        /// kept on read and written again last on write; elements from any other namespace do not
        /// land in this array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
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
    /// String text wrapper for the insurance type code; the value is carried as the element text
    /// without conversion.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurType_Type {
        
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
    /// String text wrapper for the insurance description, used at Order 1 of InsurPayoffInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurDesc_Type {
        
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
    /// Decimal text wrapper for the insurance rebate; the same culture-independent parsing rule as
    /// the other decimal wrappers applies.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurRebate_Type {
        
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
    /// Decimal text wrapper for the insurance accrued amount, written at Order 4 of
    /// InsurPayoffInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsurAccrAmt_Type {
        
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
    /// String text wrapper for the exclusion code of an insurance line.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclInsurAmtType_Type {
        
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
    /// One escrow line of a payoff, serialized as an EscrwPayoffInfo item inside the response's
    /// EscrwPayoffArray; its children run from Order 0 to 10 with two Ver groups in the middle of
    /// the sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwPayoffInfo_CType {
        
        private EscrwTypeCode_Type escrwTypeCodeField;
        
        private EscrwTypeDesc_Type escrwTypeDescField;
        
        private EscrwCurBal_Type escrwCurBalField;
        
        private EscrwAccrInt_Type escrwAccrIntField;
        
        private ExclEscrwAmtType_Type exclEscrwAmtTypeField;
        
        private Custom_CType customEscrwPayoffRecField;
        
        private Ver_1_CType ver_1Field;
        
        private EscrwIntWithAmt_Type escrwIntWithAmtField;
        
        private ExclEscrwIntAmtType_Type exclEscrwIntAmtTypeField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The first four elements give the escrow type code, description, current balance and
        /// accrued interest, in that fixed order, each as its own nullable wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EscrwTypeCode_Type EscrwTypeCode {
            get {
                return this.escrwTypeCodeField;
            }
            set {
                this.escrwTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EscrwTypeDesc_Type EscrwTypeDesc {
            get {
                return this.escrwTypeDescField;
            }
            set {
                this.escrwTypeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EscrwCurBal_Type EscrwCurBal {
            get {
                return this.escrwCurBalField;
            }
            set {
                this.escrwCurBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EscrwAccrInt_Type EscrwAccrInt {
            get {
                return this.escrwAccrIntField;
            }
            set {
                this.escrwAccrIntField = value;
            }
        }
        
        /// <summary>
        /// Order 4 keeps the exclusion code after the balance and interest amounts and ahead of the
        /// custom record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ExclEscrwAmtType_Type ExclEscrwAmtType {
            get {
                return this.exclEscrwAmtTypeField;
            }
            set {
                this.exclEscrwAmtTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Custom_CType CustomEscrwPayoffRec {
            get {
                return this.customEscrwPayoffRecField;
            }
            set {
                this.customEscrwPayoffRecField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 sits at Order 6, in the middle of the sequence rather than at the end, because
        /// further named elements follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Orders 7 and 8 put the interest-withheld amount and its exclusion code after Ver_1 and
        /// before Ver_2, so on the wire these two elements always appear between the two Ver
        /// elements; a new member must get an Order that keeps that placement.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public EscrwIntWithAmt_Type EscrwIntWithAmt {
            get {
                return this.escrwIntWithAmtField;
            }
            set {
                this.escrwIntWithAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ExclEscrwIntAmtType_Type ExclEscrwIntAmtType {
            get {
                return this.exclEscrwIntAmtTypeField;
            }
            set {
                this.exclEscrwIntAmtTypeField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 9 is the last named element; only Any at Order 10 comes after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Catch-all for unmatched child elements in the service namespace, placed last in the
        /// sequence.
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
    /// String text wrapper for the escrow exclusion code used at Order 4.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclEscrwAmtType_Type {
        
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
    /// Decimal text wrapper for the escrow interest-withheld amount at Order 7.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EscrwIntWithAmt_Type {
        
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
    /// String text wrapper for the exclusion code that pairs with EscrwIntWithAmt at Order 8.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclEscrwIntAmtType_Type {
        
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
    /// One fee line of a payoff, serialized as a FeePayoffInfo item inside the response's
    /// FeePayoffArray, with code, description, amount and exclusion code in that order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FeePayoffInfo_CType {
        
        private LnFeeCode_Type lnFeeCodeField;
        
        private LnFeeDesc_Type lnFeeDescField;
        
        private LnFeeAmt_Type lnFeeAmtField;
        
        private ExclFeeAmtType_Type exclFeeAmtTypeField;
        
        private Custom_CType customFeePayoffRecField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LnFeeCode_Type LnFeeCode {
            get {
                return this.lnFeeCodeField;
            }
            set {
                this.lnFeeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LnFeeDesc_Type LnFeeDesc {
            get {
                return this.lnFeeDescField;
            }
            set {
                this.lnFeeDescField = value;
            }
        }
        
        /// <summary>
        /// The per-fee amount uses LnFeeAmt_Type, a different wrapper from FeeAmt_Type, which
        /// carries the response-level FeeAmt total.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LnFeeAmt_Type LnFeeAmt {
            get {
                return this.lnFeeAmtField;
            }
            set {
                this.lnFeeAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ExclFeeAmtType_Type ExclFeeAmtType {
            get {
                return this.exclFeeAmtTypeField;
            }
            set {
                this.exclFeeAmtTypeField = value;
            }
        }
        
        /// <summary>
        /// The custom record follows the four fee fields and precedes Ver_1, keeping the same
        /// custom-then-Ver layout as the insurance and escrow records.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Custom_CType CustomFeePayoffRec {
            get {
                return this.customFeePayoffRecField;
            }
            set {
                this.customFeePayoffRecField = value;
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
        /// Collects unmatched service-namespace child elements of a fee line at the final position,
        /// Order 6.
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
    /// String text wrapper for the fee exclusion code at Order 3 of FeePayoffInfo_CType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ExclFeeAmtType_Type {
        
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
    /// One memo-post entry, serialized as a MemoPostInfo item inside the response's MemoPostArray,
    /// with amount, posting date, transaction type and AffCode in that order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MemoPostInfo_CType {
        
        private Amt_Type amtField;
        
        private PostDt_Type postDtField;
        
        private TrnType_Type trnTypeField;
        
        private AffCode_Type affCodeField;
        
        private Custom_CType customMemoPostRecField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Amt comes first; every child is a nullable reference, so a record can arrive with only
        /// some of these elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PostDt_Type PostDt {
            get {
                return this.postDtField;
            }
            set {
                this.postDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrnType_Type TrnType {
            get {
                return this.trnTypeField;
            }
            set {
                this.trnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AffCode_Type AffCode {
            get {
                return this.affCodeField;
            }
            set {
                this.affCodeField = value;
            }
        }
        
        /// <summary>
        /// The custom record follows the four posting fields at Order 4, ahead of Ver_1 at Order 5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Custom_CType CustomMemoPostRec {
            get {
                return this.customMemoPostRecField;
            }
            set {
                this.customMemoPostRecField = value;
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
        /// Catch-all at Order 6 for unmatched service-namespace children of a memo-post entry.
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
    /// Decimal text wrapper used only by the response's InsDailyAccrAmt member at Order 25, after
    /// Custom.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class InsDailyAccrAmt_Type {
        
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
    /// Request message body: with IsWrapped=true all members are written inside one LnPayoffInq
    /// element in the service namespace, and each member also names that namespace itself so its
    /// element is qualified the same way.
    /// </summary>
    [MessageContractAttribute(WrapperName="LnPayoffInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnPayoffInqRequest {

        /// <summary>
        /// Message body members are sorted by Order, and the values only rank them, so this request
        /// writes EffDt, then Custom, then any Any elements. When XmlSerializer handles the body,
        /// IsNullable=true writes a null field as an element marked xsi:nil instead of leaving it
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public Jalvitor.Integration.Jxchange.JxInquiry.EffDt_Type EffDt;
        
        /// <summary>
        /// Custom follows EffDt at Order 3; a null value is sent as a nil element under the same
        /// IsNullable rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public Jalvitor.Integration.Jxchange.JxInquiry.Custom_CType Custom;
        
        /// <summary>
        /// Extra service-namespace elements placed in this array are written after the named
        /// members at Order 5; a null array adds nothing.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <summary>
    /// Response message body, read from a single LnPayoffInqResponse wrapper element: the account
    /// identifier and effective date come first, then the single payoff totals, then the four
    /// breakdown arrays, then Custom, InsDailyAccrAmt and Any.
    /// </summary>
    [MessageContractAttribute(WrapperName="LnPayoffInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnPayoffInqResponse {

        /// <summary>
        /// AccountId has the lowest Order, 1, so it is the first element inside the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        public Jalvitor.Integration.Jxchange.JxInquiry.AccountId_CType AccountId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public Jalvitor.Integration.Jxchange.JxInquiry.EffDt_Type EffDt;
        
        /// <summary>
        /// DailyAccrAmt at Order 3 is a response-level total, separate from InsDailyAccrAmt at
        /// Order 25.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public Jalvitor.Integration.Jxchange.JxInquiry.DailyAccrAmt_Type DailyAccrAmt;
        
        /// <summary>
        /// PayoffAmt is one of the single totals from Order 3 through 18, each its own nillable
        /// element; the code computes none of them from the arrays below, and it does not check
        /// that the totals match the line items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        public Jalvitor.Integration.Jxchange.JxInquiry.PayoffAmt_Type PayoffAmt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        public Jalvitor.Integration.Jxchange.JxInquiry.CurBal_Type CurBal;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        public Jalvitor.Integration.Jxchange.JxInquiry.AccrInt_Type AccrInt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        public Jalvitor.Integration.Jxchange.JxInquiry.SecdAccr_Type SecdAccr;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
        public Jalvitor.Integration.Jxchange.JxInquiry.IntRebate_Type IntRebate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public Jalvitor.Integration.Jxchange.JxInquiry.DlrRebate_Type DlrRebate;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=10)]
        public Jalvitor.Integration.Jxchange.JxInquiry.LateChgDueAmt_Type LateChgDueAmt;
        
        /// <summary>
        /// Orders 10 through 14 hold further single charges and adjustments, each kept in its own
        /// wrapper so any one can be null independently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=11)]
        public Jalvitor.Integration.Jxchange.JxInquiry.OthChgAmt_Type OthChgAmt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
        public Jalvitor.Integration.Jxchange.JxInquiry.PartPmtAmt_Type PartPmtAmt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=13)]
        public Jalvitor.Integration.Jxchange.JxInquiry.MinInt_Type MinInt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
        public Jalvitor.Integration.Jxchange.JxInquiry.PrePmtPenAmt_Type PrePmtPenAmt;
        
        /// <summary>
        /// Orders 15 through 18 hold the insurance, escrow, fee and net memo-post totals; the
        /// matching itemized records are in the arrays at Orders 19 through 22.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=15)]
        public Jalvitor.Integration.Jxchange.JxInquiry.InsurAmt_Type InsurAmt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
        public Jalvitor.Integration.Jxchange.JxInquiry.EscrwAmt_Type EscrwAmt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=17)]
        public Jalvitor.Integration.Jxchange.JxInquiry.FeeAmt_Type FeeAmt;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=18)]
        public Jalvitor.Integration.Jxchange.JxInquiry.NetMemoPostAmt_Type NetMemoPostAmt;
        
        /// <summary>
        /// XmlArray wraps the records in an InsurPayoffArray element, and each record is written as
        /// an InsurPayoffInfo child. IsNullable=true on the array lets a null field appear as a nil
        /// wrapper, while the items are not marked nillable.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("InsurPayoffInfo", IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
        public Jalvitor.Integration.Jxchange.JxInquiry.InsurPayoffInfo_CType[] InsurPayoffArray;
        
        /// <summary>
        /// Escrow records use the same wrapper-and-item layout: an EscrwPayoffArray element holding
        /// EscrwPayoffInfo children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EscrwPayoffInfo", IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=20)]
        public Jalvitor.Integration.Jxchange.JxInquiry.EscrwPayoffInfo_CType[] EscrwPayoffArray;
        
        /// <summary>
        /// Fee records appear as FeePayoffInfo children of a FeePayoffArray element at Order 21.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("FeePayoffInfo", IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=21)]
        public Jalvitor.Integration.Jxchange.JxInquiry.FeePayoffInfo_CType[] FeePayoffArray;
        
        /// <summary>
        /// Memo-post records appear as MemoPostInfo children of a MemoPostArray element, the last
        /// array, at Order 22.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("MemoPostInfo", IsNullable=false)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=22)]
        public Jalvitor.Integration.Jxchange.JxInquiry.MemoPostInfo_CType[] MemoPostArray;
        
        /// <summary>
        /// Custom at Order 23 follows all four arrays, unlike the request, where it follows EffDt
        /// directly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=23)]
        public Jalvitor.Integration.Jxchange.JxInquiry.Custom_CType Custom;
        
        /// <summary>
        /// Order 25 places InsDailyAccrAmt after Custom; since Order values only rank members, it
        /// is written right after Custom.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=25)]
        public Jalvitor.Integration.Jxchange.JxInquiry.InsDailyAccrAmt_Type InsDailyAccrAmt;
        
        /// <summary>
        /// Order 33 makes Any the final member, so unmatched service-namespace elements are kept at
        /// the end of the response body.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=33)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
}
