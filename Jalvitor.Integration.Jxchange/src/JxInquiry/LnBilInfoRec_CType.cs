/*
 * Describes, as serializable data classes, the XML for a loan liability inquiry message pair and
 * for loan bill records, so that the .NET XmlSerializer and WCF message contracts can map these
 * objects to and from SOAP XML. LnLiabInqRequest and LnLiabInqResponse are wrapped message bodies,
 * and the response holds an array of LnLiabInqRec_CType records; LnBilSrchRec_CType in turn nests
 * one LnBilInfoRec_CType. Each small *_Type class stands for a single element whose text is a
 * decimal, date or string, with optional string attributes beside it. No type holds logic or
 * shared state: every property is a plain get/set over its private field, and the sequence of
 * child elements on the wire follows the Order values.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnLiabInqRec_CType
    {
        
        /// <summary>
        /// Backing field for CustId. Like every field in these classes it starts as null or zero
        /// and changes only through its setter or the deserializer. A null element member is left
        /// out of the output, because the XmlElement attributes in this class do not set
        /// IsNullable.
        /// </summary>
        private CustId_Type custIdField;
        
        /// <summary>
        /// Element order is fixed by Order=0..9 on the properties. Once any member has an Order,
        /// the XmlSerializer requires one on every element member, so a property added to this
        /// class without an Order makes building the serializer throw.
        /// </summary>
        private AccountId_CType accountIdField;
        
        /// <summary>
        /// CurBal and LiabCurBal are separate elements of separate types, written at Order 2 and 3;
        /// a value placed in one is never copied to the other.
        /// </summary>
        private CurBal_Type curBalField;
        
        /// <summary>
        /// Uses LiabCurBal_Type rather than a bare decimal so that the element can carry its Rstr
        /// attribute next to the numeric text.
        /// </summary>
        private LiabCurBal_Type liabCurBalField;
        
        /// <summary>
        /// AcctRelCode and AcctRelDesc are independent sibling elements at Order 4 and 5; nothing
        /// here keeps the description in step with the code.
        /// </summary>
        private AcctRelCode_Type acctRelCodeField;
        
        private AcctRelDesc_Type acctRelDescField;
        
        /// <summary>
        /// Written at Order 6, between the relationship elements and LiabPct.
        /// </summary>
        private PersonName_CType personNameField;
        
        /// <summary>
        /// Same shape as LiabCurBal_Type: decimal text plus an optional Rstr attribute. A Value of
        /// 50.00 is written as the text 50.00, with no scaling or percent sign applied.
        /// </summary>
        private LiabPct_Type liabPctField;
        
        /// <summary>
        /// Ver_1 is the last named element, at Order 8, just ahead of the Any catch-all at Order 9.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// Filled on deserialization with elements from this class's namespace that match no named
        /// property. On serialization they are written back after all named elements, so unknown
        /// additions in that namespace survive a read-then-write round trip.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                // Stores whatever it is given, including null, without checks; assigning null
                // removes the CustId element from the next serialized output.
                this.custIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountId_CType AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LiabCurBal_Type LiabCurBal {
            get {
                return this.liabCurBalField;
            }
            set {
                this.liabCurBalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AcctRelCode_Type AcctRelCode {
            get {
                return this.acctRelCodeField;
            }
            set {
                this.acctRelCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AcctRelDesc_Type AcctRelDesc {
            get {
                return this.acctRelDescField;
            }
            set {
                this.acctRelDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LiabPct_Type LiabPct {
            get {
                return this.liabPctField;
            }
            set {
                // No range check is made, so negative values or values over 100 are accepted and
                // written out as given.
                this.liabPctField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=9)]
        public System.Xml.XmlElement[] Any {
            get {
                // Returns the stored array itself, not a copy, so changing its elements through
                // the returned reference changes what this record will serialize.
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LiabCurBal_Type
    {
        
        /// <summary>
        /// Becomes an attribute on the LiabCurBal element; while it is null the XmlSerializer
        /// writes no Rstr attribute at all.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Becomes the element's text. Example: Rstr null and Value 1250.75 serialize as
        /// &lt;LiabCurBal&gt;1250.75&lt;/LiabCurBal&gt;. On reading, text that is not an
        /// invariant-culture number, such as 1,250.75 or an empty element, makes deserialization
        /// fail.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            // Once the wrapper object exists, an unset Value reads as 0m. Whether an amount was
            // sent at all shows only in whether the parent's LiabCurBal property is null.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LiabPct_Type
    {
        
        /// <summary>
        /// Optional attribute, omitted from the element while null. This type, like
        /// LiabCurBal_Type, has no JHANull attribute, unlike the bill amount types further down.
        /// </summary>
        private string rstrField;
        
        /// <summary>
        /// Decimal keeps the scale of what was read, so the text 12.50 comes back as 12.50m and is
        /// written again as 12.50, not 12.5.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // The setter applies no rounding; any decimal assigned is written with its full
                // precision.
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnLiabInq", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnLiabInqRequest
    {

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=5)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("IncXtendElemInfo")]
        public IncXtendElemInfo_CType[] IncXtendElemArray;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="LnLiabInqResponse", WrapperNamespace="http://jackhenry.com/jxchange/TPG/2008", IsWrapped=true)]
    public sealed class LnLiabInqResponse
    {

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountId_CType InAcctId;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CustId_Type CustId;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LnLiabInqRec", IsNullable=false)]
        public LnLiabInqRec_CType[] LnLiabInqRecArray;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Custom_CType Custom;

        /// <remarks/>
        [MessageBodyMemberAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=6)]
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class IncPaidBil_Type
    {
        
        /// <summary>
        /// The whole element text is kept as a raw string with no attributes and no parsing step,
        /// so no text content can fail a number or date conversion here.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                // Null is allowed; an existing IncPaidBil_Type object is then written as an
                // element with no text.
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnBilSrchRec_CType
    {
        
        /// <summary>
        /// BilDueDt comes first at Order 0, ahead of the nested bill details.
        /// </summary>
        private BilDueDt_Type bilDueDtField;
        
        /// <summary>
        /// The bill details are one nested LnBilInfoRec element rather than being flattened into
        /// this record, so a reader must check this property for null before reaching any amount.
        /// </summary>
        private LnBilInfoRec_CType lnBilInfoRecField;
        
        /// <summary>
        /// No ElementName is given, so the element on the wire takes the property name
        /// CustomLnBilSrchRec, not Custom as the message classes' Custom fields do.
        /// </summary>
        private Custom_CType customLnBilSrchRecField;
        
        /// <summary>
        /// Ver_1 at Order 3 sits between the first three elements and BilCrtDt at Order 4, which
        /// Ver_2 at Order 5 then follows; changing these Order values changes the emitted sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// A date-only element with JHANull and Rstr attributes, shaped like BilPaidDt_Type;
        /// BilCrtDt_Type is the last class in this namespace.
        /// </summary>
        private BilCrtDt_Type bilCrtDtField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Last at Order 6, after Ver_2; keeps elements from this namespace that match no named
        /// property so that they are written out again.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BilDueDt_Type BilDueDt {
            get {
                return this.bilDueDtField;
            }
            set {
                this.bilDueDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LnBilInfoRec_CType LnBilInfoRec {
            get {
                return this.lnBilInfoRecField;
            }
            set {
                // Replacing this object swaps every bill amount at once; there is no merging with
                // the previous LnBilInfoRec_CType.
                this.lnBilInfoRecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Custom_CType CustomLnBilSrchRec {
            get {
                return this.customLnBilSrchRecField;
            }
            set {
                this.customLnBilSrchRecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BilCrtDt_Type BilCrtDt {
            get {
                return this.bilCrtDtField;
            }
            set {
                this.bilCrtDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnBilInfoRec_CType
    {
        
        /// <summary>
        /// BilPaidDt leads at Order 0. The billed amounts follow at Order 1 to 8 and the remaining
        /// amounts at Order 9 to 16, and each group uses the same category sequence.
        /// </summary>
        private BilPaidDt_Type bilPaidDtField;
        
        /// <summary>
        /// Each billed amount and its Rem counterpart are separate objects; nothing here derives
        /// one from the other or checks that a remaining amount stays below the billed one.
        /// </summary>
        private BilPrincAmt_Type bilPrincAmtField;
        
        private BilIntAmt_Type bilIntAmtField;
        
        private BilEscrwAmt_Type bilEscrwAmtField;
        
        private BilLateChgAmt_Type bilLateChgAmtField;
        
        private BilOtherChgAmt_Type bilOtherChgAmtField;
        
        private BilCrLifeAmt_Type bilCrLifeAmtField;
        
        private BilAHAmt_Type bilAHAmtField;
        
        private BilUEInsurAmt_Type bilUEInsurAmtField;
        
        /// <summary>
        /// Starts the Rem group at Order 9. The group ends with RemUEInsurAmt at Order 16, whose
        /// name and type drop the Bil part that the other seven carry.
        /// </summary>
        private RemBilPrincAmt_Type remBilPrincAmtField;
        
        private RemBilIntAmt_Type remBilIntAmtField;
        
        private RemBilEscrwAmt_Type remBilEscrwAmtField;
        
        private RemBilLateChgAmt_Type remBilLateChgAmtField;
        
        private RemBilOtherChgAmt_Type remBilOtherChgAmtField;
        
        private RemBilCrLifeAmt_Type remBilCrLifeAmtField;
        
        private RemBilAHAmt_Type remBilAHAmtField;
        
        private RemUEInsurAmt_Type remUEInsurAmtField;
        
        /// <summary>
        /// Ver_1 follows the last remaining amount at Order 17; PrtBilNotCode comes after it at 18
        /// and Ver_2 at 19.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// PrtBilNotCode_Type is used as it stands; this class neither reads nor checks its
        /// contents.
        /// </summary>
        private PrtBilNotCode_Type prtBilNotCodeField;
        
        private Ver_2_CType ver_2Field;
        
        /// <summary>
        /// Catch-all at Order 20, after every named element, for elements of this namespace that no
        /// property matches.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BilPaidDt_Type BilPaidDt {
            get {
                return this.bilPaidDtField;
            }
            set {
                this.bilPaidDtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BilPrincAmt_Type BilPrincAmt {
            get {
                return this.bilPrincAmtField;
            }
            set {
                this.bilPrincAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public BilIntAmt_Type BilIntAmt {
            get {
                return this.bilIntAmtField;
            }
            set {
                this.bilIntAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BilEscrwAmt_Type BilEscrwAmt {
            get {
                return this.bilEscrwAmtField;
            }
            set {
                this.bilEscrwAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BilLateChgAmt_Type BilLateChgAmt {
            get {
                return this.bilLateChgAmtField;
            }
            set {
                this.bilLateChgAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public BilOtherChgAmt_Type BilOtherChgAmt {
            get {
                return this.bilOtherChgAmtField;
            }
            set {
                this.bilOtherChgAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BilCrLifeAmt_Type BilCrLifeAmt {
            get {
                return this.bilCrLifeAmtField;
            }
            set {
                this.bilCrLifeAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public BilAHAmt_Type BilAHAmt {
            get {
                return this.bilAHAmtField;
            }
            set {
                this.bilAHAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public BilUEInsurAmt_Type BilUEInsurAmt {
            get {
                return this.bilUEInsurAmtField;
            }
            set {
                this.bilUEInsurAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public RemBilPrincAmt_Type RemBilPrincAmt {
            get {
                return this.remBilPrincAmtField;
            }
            set {
                this.remBilPrincAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public RemBilIntAmt_Type RemBilIntAmt {
            get {
                return this.remBilIntAmtField;
            }
            set {
                this.remBilIntAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public RemBilEscrwAmt_Type RemBilEscrwAmt {
            get {
                return this.remBilEscrwAmtField;
            }
            set {
                this.remBilEscrwAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public RemBilLateChgAmt_Type RemBilLateChgAmt {
            get {
                return this.remBilLateChgAmtField;
            }
            set {
                this.remBilLateChgAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public RemBilOtherChgAmt_Type RemBilOtherChgAmt {
            get {
                return this.remBilOtherChgAmtField;
            }
            set {
                this.remBilOtherChgAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public RemBilCrLifeAmt_Type RemBilCrLifeAmt {
            get {
                return this.remBilCrLifeAmtField;
            }
            set {
                this.remBilCrLifeAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public RemBilAHAmt_Type RemBilAHAmt {
            get {
                return this.remBilAHAmtField;
            }
            set {
                this.remBilAHAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public RemUEInsurAmt_Type RemUEInsurAmt {
            get {
                return this.remUEInsurAmtField;
            }
            set {
                this.remUEInsurAmtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public PrtBilNotCode_Type PrtBilNotCode {
            get {
                return this.prtBilNotCodeField;
            }
            set {
                this.prtBilNotCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=20)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilPaidDt_Type
    {
        
        /// <summary>
        /// JHANull is carried as an opaque attribute string: no code here reads it, and whatever
        /// was received is written back unchanged. It is independent of Value, which is still
        /// serialized when JHANull is set.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// DataType=date makes the text only the date part in yyyy-MM-dd form, so any time of day
        /// is dropped on writing. An unset Value is DateTime.MinValue, which is written as a real
        /// date rather than leaving the element empty.
        /// </summary>
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                // Accepts any string or null; a null value leaves the attribute off the element.
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilUEInsurAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Same three-part shape as the other amount wrappers: JHANull and Rstr attributes and
        /// decimal text. Example: JHANull null, Rstr null and Value 19.99 serialize as
        /// &lt;BilUEInsurAmt&gt;19.99&lt;/BilUEInsurAmt&gt;.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemBilPrincAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Remaining principal as decimal text. Because decimal cannot be null, an object created
        /// without setting Value writes 0 as the amount.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemBilIntAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Remaining interest. Negative values are neither rejected nor altered, and a leading
        /// minus sign in the text is read back as a negative decimal.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemBilEscrwAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Decimal text is culture-invariant on both read and write, so 1234.5 is written with a
        /// dot whatever the current culture.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemBilLateChgAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Holds the remaining late charge. Reading an element whose text is not a number, or
        /// exceeds decimal's range, makes deserialization fail.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemBilOtherChgAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Remaining other charges. The setter keeps the exact decimal given, with no rounding to
        /// cents, so 3.456 is written as 3.456.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemBilCrLifeAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Value is written even when Rstr or JHANull are set, as element text beside those
        /// attributes.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemBilAHAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Same layout as RemBilCrLifeAmt_Type, but the two classes share no base type, so a change
        /// to this shape has to be made in each wrapper class separately.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RemUEInsurAmt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Paired with BilUEInsurAmt_Type in LnBilInfoRec_CType, at Order 16 against 8. The types
        /// are distinct, so an instance of one cannot be assigned to the other's property.
        /// </summary>
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // Stores the decimal as given; reading it before any assignment yields 0m.
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class BilCrtDt_Type
    {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Date-only like BilPaidDt_Type: written as yyyy-MM-dd with the time dropped, so a value
        /// set with a time of day reads back as midnight of the same date after a round trip.
        /// </summary>
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                // No conversion to UTC or local time is made here; the DateTime is stored exactly
                // as assigned.
                this.valueField = value;
            }
        }
    }
}
