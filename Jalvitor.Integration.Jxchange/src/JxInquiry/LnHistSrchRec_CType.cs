/*
 * Holds loan and time-deposit history search records, plus the single-value wrapper types they
 * use, as plain data objects for XmlSerializer. Each record class keeps one private field per XML
 * element and exposes it through a property whose Order number fixes that element's place in the
 * sequence. An XmlAnyElement array comes last to keep extra elements. The wrapper types each carry
 * one value as element text, and some also carry two optional string attributes. No method does
 * any work beyond storing or returning its backing field, so all reading and writing of XML is
 * driven by the serializer through the properties.
 */
using System.Xml.Serialization;
using System;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// XmlType puts this record in the namespace shared by every class in this file, so the record
    /// and the wrapper types it points at resolve against the same namespace during serialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnHistSrchRec_CType {
        
        /// <summary>
        /// Every reference field starts as null. XmlSerializer writes no element for a null member,
        /// so a record built in code emits only the members that were assigned, in their Order
        /// sequence.
        /// </summary>
        private AccountId_CType loanAcctIdField;
        
        private TrnStat_Type trnStatField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private TrnCodeDesc_Type trnCodeDescField;
        
        /// <summary>
        /// Holds one of the many wrapper types used here; the element's content is whatever that
        /// wrapper maps as text or attributes.
        /// </summary>
        private PostDt_Type postDtField;
        
        private Amt_Type amtField;
        
        private BatchNum_Type batchNumField;
        
        private SeqNum_Type seqNumField;
        
        private SrcCodeDesc_Type srcCodeDescField;
        
        private TrnType_Type trnTypeField;
        
        private AffCode_Type affCodeField;
        
        private ImgNum_Type imgNumField;
        
        private EffDt_Type effDtField;
        
        private ChkNum_Type chkNumField;
        
        /// <summary>
        /// Typed as PmtDueDt_Type from this file, so the payment due value is written as a date
        /// with no time of day.
        /// </summary>
        private PmtDueDt_Type pmtDueDtField;
        
        /// <summary>
        /// PostSeq and SplitPostSeq are two separate int wrappers and keep adjacent Order slots (15
        /// and 16), so they are written next to each other.
        /// </summary>
        private PostSeq_Type postSeqField;
        
        private SplitPostSeq_Type splitPostSeqField;
        
        private OldRate_Type oldRateField;
        
        private NewRate_Type newRateField;

        /// <summary>
        /// A null array writes no wrapper element at all, while an empty array writes an empty
        /// wrapper element; code that checks for the wrapper on the other side sees those two cases
        /// differently.
        /// </summary>
        private EftDescInfo_CType[] eftDescArrayField;

        private MemoPost_CType memoPostField;
        
        private TellerNum_Type tellerNumField;
        
        /// <summary>
        /// The numbered Ver_N members sit between groups of other members rather than together, and
        /// each keeps the slot its Order number gives it; for example, Ver_1 is at 22, between
        /// TellerNum at 21 and XferKey at 23.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private XferKey_Type xferKeyField;
        
        private TrnUsrId_Type trnUsrIdField;
        
        private Ver_2_CType ver_2Field;
        
        private MemoPostHldOvr_Type memoPostHldOvrField;
        
        /// <summary>
        /// The nested x_ records are whole complex types held as single child elements, not
        /// flattened into this record's own fields.
        /// </summary>
        private x_EFTCardHistSrchRec_CType x_EFTCardHistSrchRecField;
        
        private Ver_3_CType ver_3Field;
        
        private x_ACHHistSrchRec_CType x_ACHHistSrchRecField;
        
        private Ver_4_CType ver_4Field;
        
        private LnSvcTrnCode_Type lnSvcTrnCodeField;
        
        private LnSvcTrnCodeDesc_Type lnSvcTrnCodeDescField;
        
        private Ver_5_CType ver_5Field;
        
        private TrnWsId_Type trnWsIdField;
        
        private TrnAcptTimeDt_Type trnAcptTimeDtField;
        
        private AffCodeDesc_Type affCodeDescField;
        
        private Ver_6_CType ver_6Field;
        
        private x_StmtDataHistSrchRec_CType x_StmtDataHistSrchRecField;
        
        private Ver_7_CType ver_7Field;
        
        private TrnRcptId_Type trnRcptIdField;
        
        private Ver_8_CType ver_8Field;
        
        private TrnHistBalAmt_Type trnHistBalAmtField;
        
        private Ver_9_CType ver_9Field;
        
        private HistRecId_Type histRecIdField;
        
        private Ver_10_CType ver_10Field;
        
        /// <summary>
        /// Receives elements in this record's namespace that no named property claims. The
        /// serializer fills it on read and writes its contents back unchanged at the end on write.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once any member of a class carries an Order value, XmlSerializer requires one on every
        /// serialized member and refuses to build a serializer for the type otherwise. A property
        /// added here therefore needs its own Order, placed where its element belongs in the
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountId_CType LoanAcctId {
            get {
                return this.loanAcctIdField;
            }
            set {
                this.loanAcctIdField = value;
            }
        }

        /// <summary>
        /// Order values run without gaps from 0 through 46 in declaration order. Inserting an
        /// element mid-sequence means renumbering every property that follows it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrnStat_Type TrnStat {
            get {
                return this.trnStatField;
            }
            set {
                this.trnStatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrnCodeCode_Type TrnCodeCode {
            get {
                return this.trnCodeCodeField;
            }
            set {
                this.trnCodeCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TrnCodeDesc_Type TrnCodeDesc {
            get {
                return this.trnCodeDescField;
            }
            set {
                this.trnCodeDescField = value;
            }
        }
        
        /// <summary>
        /// Only a reference to the wrapper is stored; how the posting date is formatted depends on
        /// PostDt_Type, not on this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PostDt_Type PostDt {

            get {
                return this.postDtField;
            }
            set {
                this.postDtField = value;
            }
        }

        /// <summary>
        /// The amount travels inside its wrapper object, so an unassigned Amt produces no element
        /// rather than a zero amount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Amt_Type Amt {

            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BatchNum_Type BatchNum {

            get {
                return this.batchNumField;
            }
            set {
                this.batchNumField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SeqNum_Type SeqNum {

            get {
                return this.seqNumField;
            }
            set {
                this.seqNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SrcCodeDesc_Type SrcCodeDesc {

            get {
                return this.srcCodeDescField;
            }
            set {
                this.srcCodeDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TrnType_Type TrnType {

            get {
                return this.trnTypeField;
            }
            set {
                this.trnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public AffCode_Type AffCode {

            get {
                return this.affCodeField;
            }
            set {
                this.affCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ImgNum_Type ImgNum {

            get {
                return this.imgNumField;
            }
            set {
                this.imgNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public EffDt_Type EffDt {

            get {
                return this.effDtField;
            }
            set {
                this.effDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ChkNum_Type ChkNum {

            get {
                return this.chkNumField;
            }
            set {
                this.chkNumField = value;
            }
        }
        
        /// <summary>
        /// Returns the stored wrapper reference itself, so changing its Value through a caller's
        /// reference also changes what this record will serialize.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public PmtDueDt_Type PmtDueDt {

            get {
                return this.pmtDueDtField;
            }
            set {
                this.pmtDueDtField = value;
            }
        }
        
        /// <summary>
        /// PostSeq_Type always writes its int text once the wrapper exists, so assigning a new
        /// wrapper without setting Value emits 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public PostSeq_Type PostSeq {

            get {
                return this.postSeqField;
            }
            set {
                this.postSeqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public SplitPostSeq_Type SplitPostSeq {

            get {
                return this.splitPostSeqField;
            }
            set {
                this.splitPostSeqField = value;
            }
        }
        
        /// <summary>
        /// OldRate at 17 and NewRate at 18 are written as a consecutive pair. NewRate_Type,
        /// declared below, pairs a decimal with two optional attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public OldRate_Type OldRate {

            get {
                return this.oldRateField;
            }
            set {
                this.oldRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public NewRate_Type NewRate {

            get {
                return this.newRateField;
            }
            set {
                this.newRateField = value;
            }
        }
        
        /// <summary>
        /// XmlArray writes a container element named after the property, EftDescArray, and
        /// XmlArrayItem names each child EftDescInfo. With IsNullable false, null entries in the
        /// array produce no child element and no nil marker.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=19)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo", IsNullable=false)]
        public EftDescInfo_CType[] EftDescArray {

            get {
                return this.eftDescArrayField;
            }
            set {
                this.eftDescArrayField = value;
            }
        }
        
        /// <summary>
        /// MemoPost sits at Order 20, after the EFT array at 19, so on write its element follows
        /// the array's container element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public MemoPost_CType MemoPost {

            get {
                return this.memoPostField;
            }
            set {
                this.memoPostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public TellerNum_Type TellerNum {

            get {
                return this.tellerNumField;
            }
            set {
                this.tellerNumField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 is the first of the numbered Ver_N members; Ver_2 through Ver_10 follow at 25, 28,
        /// 30, 33, 37, 39, 41, 43 and 45.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_1_CType Ver_1 {

            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public XferKey_Type XferKey {

            get {
                return this.xferKeyField;
            }
            set {
                this.xferKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public TrnUsrId_Type TrnUsrId {

            get {
                return this.trnUsrIdField;
            }
            set {
                this.trnUsrIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public Ver_2_CType Ver_2 {

            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public MemoPostHldOvr_Type MemoPostHldOvr {

            get {
                return this.memoPostHldOvrField;
            }
            set {
                this.memoPostHldOvrField = value;
            }
        }
        
        /// <summary>
        /// Order 27 places this nested record between MemoPostHldOvr and Ver_3. The ACH counterpart
        /// follows at 29, with Ver_3 between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public x_EFTCardHistSrchRec_CType x_EFTCardHistSrchRec {

            get {
                return this.x_EFTCardHistSrchRecField;
            }
            set {
                this.x_EFTCardHistSrchRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_3_CType Ver_3 {

            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public x_ACHHistSrchRec_CType x_ACHHistSrchRec {

            get {
                return this.x_ACHHistSrchRecField;
            }
            set {
                this.x_ACHHistSrchRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_4_CType Ver_4 {

            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// LnSvcTrnCode_Type carries JHANull and Rstr attributes next to its text, while the
        /// description that follows at Order 32 uses a text-only wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public LnSvcTrnCode_Type LnSvcTrnCode {

            get {
                return this.lnSvcTrnCodeField;
            }
            set {
                this.lnSvcTrnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public LnSvcTrnCodeDesc_Type LnSvcTrnCodeDesc {

            get {
                return this.lnSvcTrnCodeDescField;
            }
            set {
                this.lnSvcTrnCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public Ver_5_CType Ver_5 {

            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public TrnWsId_Type TrnWsId {

            get {
                return this.trnWsIdField;
            }
            set {
                this.trnWsIdField = value;
            }
        }
        
        /// <summary>
        /// TrnAcptTimeDt has no counterpart in the time-deposit record below, so data moved between
        /// the two record shapes loses this element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public TrnAcptTimeDt_Type TrnAcptTimeDt {

            get {
                return this.trnAcptTimeDtField;
            }
            set {
                this.trnAcptTimeDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public AffCodeDesc_Type AffCodeDesc {

            get {
                return this.affCodeDescField;
            }
            set {
                this.affCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public Ver_6_CType Ver_6 {

            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public x_StmtDataHistSrchRec_CType x_StmtDataHistSrchRec {

            get {
                return this.x_StmtDataHistSrchRecField;
            }
            set {
                this.x_StmtDataHistSrchRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public Ver_7_CType Ver_7 {

            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
            }
        }
        
        /// <summary>
        /// TrnRcptId at 40 sits between Ver_7 at 39 and Ver_8 at 41.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public TrnRcptId_Type TrnRcptId {

            get {
                return this.trnRcptIdField;
            }
            set {
                this.trnRcptIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public Ver_8_CType Ver_8 {

            get {
                return this.ver_8Field;
            }
            set {
                this.ver_8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public TrnHistBalAmt_Type TrnHistBalAmt {

            get {
                return this.trnHistBalAmtField;
            }
            set {
                this.trnHistBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public Ver_9_CType Ver_9 {

            get {
                return this.ver_9Field;
            }
            set {
                this.ver_9Field = value;
            }
        }
        
        /// <summary>
        /// HistRecId at 44 is the last named data member; only Ver_10 and the catch-all array come
        /// after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public HistRecId_Type HistRecId {

            get {
                return this.histRecIdField;
            }
            set {
                this.histRecIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public Ver_10_CType Ver_10 {

            get {
                return this.ver_10Field;
            }
            set {
                this.ver_10Field = value;
            }
        }
        
        /// <summary>
        /// Order 46 makes the catch-all the final slot, so captured extra elements are written
        /// after every named member. Because of its Namespace argument, only elements in this
        /// namespace are collected; unmatched elements from other namespaces are not stored here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=46)]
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
    /// Wraps a DateTime written as element text. The date data type limits the text to the calendar
    /// date, so any time of day is dropped on write and comes back as midnight on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PmtDueDt_Type {
        
        /// <summary>
        /// As a value type, this starts at the DateTime default, and that default is written
        /// whenever the wrapper exists but Value was never set.
        /// </summary>
        private System.DateTime valueField;
        
        /// <summary>
        /// Without DataType set to date, XmlSerializer would write a full date-time text for the
        /// same field.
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
    /// Holds an int as element text. For example, text 12 reads as 12, and text that is not an
    /// integer makes deserialization throw instead of yielding a value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class PostSeq_Type {
        
        /// <summary>
        /// Defaults to 0, which is written as the text 0 whenever the wrapper is present and Value
        /// is unassigned.
        /// </summary>
        private int valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same shape as PostSeq_Type but is a distinct type, so the two sequence elements
    /// cannot share an instance type even though both carry an int.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SplitPostSeq_Type {
        
        private int valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    
    /// <summary>
    /// Pairs a decimal text value with two optional string attributes. XmlSerializer writes the
    /// decimal in invariant XML form, so 4.25 becomes the text 4.25 whatever the current culture
    /// is.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class NewRate_Type {
        
        /// <summary>
        /// Each attribute is written only while its string is non-null, independently of the other
        /// attribute and of Value.
        /// </summary>
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Because Value is a non-nullable decimal mapped as text, it is written on every
        /// serialization, even as 0. Reading an element whose text is empty fails, since empty text
        /// does not convert to decimal.
        /// </summary>
        private decimal valueField;
        
        /// <summary>
        /// No name is given to XmlAttribute, so the attribute takes the property name JHANull and
        /// carries no namespace prefix.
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
        /// Rstr follows the same rule as JHANull: written only when non-null, with the property
        /// name as the attribute name.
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

        /// <summary>
        /// XmlText makes the decimal the element's own content rather than a child element, so the
        /// element looks like its two attributes followed by the number.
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
    /// Uses the same attribute pair as NewRate_Type but keeps string text. A null Value writes the
    /// element with only its attributes and no text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnSvcTrnCode_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        /// <summary>
        /// Because the text is a string, any characters are accepted on read without conversion,
        /// unlike the decimal in NewRate_Type.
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
    /// Text-only wrapper with no attributes; the whole element content is this one string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LnSvcTrnCodeDesc_Type {
        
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
    /// Time-deposit history record in the same namespace. It reuses most of the loan record's
    /// element types but renumbers them 0 through 33. It has no PmtDueDt, PostSeq, SplitPostSeq,
    /// EftDescArray, nested EFT or ACH records, LnSvcTrnCode pair, TrnAcptTimeDt or TrnRcptId. The
    /// same Ver_N name can mark a different position here; Ver_4, for example, follows AffCodeDesc
    /// in this class but x_ACHHistSrchRec in the loan record.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TimeDepHistSrchRec_CType {
        
        /// <summary>
        /// The account identifier takes Order 0, as in the loan record, so it is the first element
        /// of each record.
        /// </summary>
        private AccountId_CType timeDepAcctIdField;
        
        private TrnStat_Type trnStatField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private TrnCodeDesc_Type trnCodeDescField;
        
        private PostDt_Type postDtField;
        
        private Amt_Type amtField;
        
        private BatchNum_Type batchNumField;
        
        private SeqNum_Type seqNumField;
        
        private SrcCodeDesc_Type srcCodeDescField;
        
        private TrnType_Type trnTypeField;
        
        private AffCode_Type affCodeField;
        
        private ImgNum_Type imgNumField;
        
        private EffDt_Type effDtField;
        
        private ChkNum_Type chkNumField;
        
        /// <summary>
        /// OldRate and NewRate follow ChkNum directly here, because the three payment sequence
        /// members of the loan record are absent.
        /// </summary>
        private OldRate_Type oldRateField;
        
        private NewRate_Type newRateField;
        
        private MemoPost_CType memoPostField;
        
        private TellerNum_Type tellerNumField;
        
        private Ver_1_CType ver_1Field;
        
        private XferKey_Type xferKeyField;
        
        private TrnUsrId_Type trnUsrIdField;
        
        private Ver_2_CType ver_2Field;
        
        private MemoPostHldOvr_Type memoPostHldOvrField;
        
        private Ver_3_CType ver_3Field;
        
        private TrnWsId_Type trnWsIdField;
        
        private AffCodeDesc_Type affCodeDescField;
        
        private Ver_4_CType ver_4Field;
        
        private x_StmtDataHistSrchRec_CType x_StmtDataHistSrchRecField;
        
        private Ver_5_CType ver_5Field;
        
        private TrnHistBalAmt_Type trnHistBalAmtField;
        
        private Ver_6_CType ver_6Field;
        
        private HistRecId_Type histRecIdField;
        
        private Ver_7_CType ver_7Field;
        
        /// <summary>
        /// Same role as the loan record's catch-all: it receives leftover elements in the shared
        /// namespace.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order numbers here are local to this class, so the same element name can sit at a
        /// different slot than in the loan record: TrnStat through ChkNum match at 1 to 13, and
        /// positions drift from OldRate onward.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountId_CType TimeDepAcctId {
            set {
                this.timeDepAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrnStat_Type TrnStat {
            set {
                this.trnStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrnCodeCode_Type TrnCodeCode {
            set {
                this.trnCodeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TrnCodeDesc_Type TrnCodeDesc {
            set {
                this.trnCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PostDt_Type PostDt {
            set {
                this.postDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Amt_Type Amt {
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public BatchNum_Type BatchNum {
            set {
                this.batchNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SeqNum_Type SeqNum {
            set {
                this.seqNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SrcCodeDesc_Type SrcCodeDesc {
            set {
                this.srcCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TrnType_Type TrnType {
            set {
                this.trnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public AffCode_Type AffCode {
            set {
                this.affCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ImgNum_Type ImgNum {
            set {
                this.imgNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public EffDt_Type EffDt {
            set {
                this.effDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ChkNum_Type ChkNum {
            set {
                this.chkNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public OldRate_Type OldRate {
            set {
                this.oldRateField = value;
            }
        }
        
        /// <summary>
        /// Uses the NewRate_Type declared in this file, so the decimal text and the attribute rules
        /// described there apply to this record as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public NewRate_Type NewRate {
            set {
                this.newRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public MemoPost_CType MemoPost {
            set {
                this.memoPostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public TellerNum_Type TellerNum {
            set {
                this.tellerNumField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 is at 18 here but at 22 in the loan record; the two layouts cannot be treated as
        /// one sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_1_CType Ver_1 {
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public XferKey_Type XferKey {
            set {
                this.xferKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public TrnUsrId_Type TrnUsrId {
            set {
                this.trnUsrIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_2_CType Ver_2 {
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public MemoPostHldOvr_Type MemoPostHldOvr {
            set {
                this.memoPostHldOvrField = value;
            }
        }
        
        /// <summary>
        /// Ver_3 follows MemoPostHldOvr immediately here, while in the loan record the EFT nested
        /// record sits between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_3_CType Ver_3 {
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public TrnWsId_Type TrnWsId {
            set {
                this.trnWsIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public AffCodeDesc_Type AffCodeDesc {
            set {
                this.affCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public Ver_4_CType Ver_4 {
            set {
                this.ver_4Field = value;
            }
        }
        
        /// <summary>
        /// The statement-data nested record is at 27 here, compared with 38 in the loan record, and
        /// is the only nested x_ record this class holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public x_StmtDataHistSrchRec_CType x_StmtDataHistSrchRec {
            set {
                this.x_StmtDataHistSrchRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_5_CType Ver_5 {
            set {
                this.ver_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public TrnHistBalAmt_Type TrnHistBalAmt {
            set {
                this.trnHistBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public Ver_6_CType Ver_6 {
            set {
                this.ver_6Field = value;
            }
        }
        
        /// <summary>
        /// HistRecId at 31 is the last named data member before Ver_7 and the catch-all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public HistRecId_Type HistRecId {
            set {
                this.histRecIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public Ver_7_CType Ver_7 {
            set {
                this.ver_7Field = value;
            }
        }
        
        /// <summary>
        /// Order 33 keeps the catch-all last in this class's sequence, one slot after Ver_7.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=33)]
        public System.Xml.XmlElement[] Any {
            set {
                this.anyField = value;
            }
        }
    }
}
