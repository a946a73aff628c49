/*
 * Models one deposit-history search record as a set of optional child elements, which
 * XmlSerializer fills by calling each public setter and reads back through each getter. Each
 * accessor only stores or returns its private field, with no checks or change events, so the
 * record holds exactly what the last reader or caller assigned. There are 44 single child
 * elements, of which eleven are Ver_N markers and three are x_ extensions, plus one wrapped list
 * and the trailing Any array. Together they take every Order value from 0 to 45 exactly once.
 */
using System.Xml.Serialization;

namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// One deposit-history entry. XmlSerializer reads the child elements in the Order values given
    /// below. Once any member has an Order, every serialized member must have one, or building the
    /// serializer fails.
    /// </summary>
    [XmlType(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class DepHistSrchRec_CType
    {
        /// <summary>
        /// Each field stays null when its element is missing from the reply. Callers must not
        /// assume any part of the entry is present.
        /// </summary>
        private AccountId_CType depAcctIdField;

        /// <summary>
        /// The fields are declared in the same sequence as their properties' Order values, which
        /// makes a misplaced new member easy to spot. The serializer itself goes by the Order
        /// values, not by this declaration order.
        /// </summary>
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

        private StmtPasCode_Type stmtPasCodeField;

        private OldRate_Type oldRateField;

        /// <summary>
        /// Arrays have a fixed length, so adding an entry in code means building a longer array and
        /// assigning the whole of it through the setter.
        /// </summary>
        private EftDescInfo_CType[] eftDescArrayField;

        private MemoPost_CType memoPostField;

        private TellerNum_Type tellerNumField;

        private Ver_1_CType ver_1Field;

        private XferKey_Type xferKeyField;

        private PayeeName_Type payeeNameField;

        private TrnUsrId_Type trnUsrIdField;

        private Ver_2_CType ver_2Field;

        private MemoPostHldOvr_Type memoPostHldOvrField;

        /// <summary>
        /// The x_ fields hold nested records of their own types. This class does not look inside
        /// them, and each one travels as a single whole child element.
        /// </summary>
        private x_EFTCardHistSrchRec_CType x_EFTCardHistSrchRecField;

        private Ver_3_CType ver_3Field;

        private ODPrvlgTrnType_Type oDPrvlgTrnTypeField;

        private Ver_4_CType ver_4Field;

        private x_ACHHistSrchRec_CType x_ACHHistSrchRecField;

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

        private EFTTrnId_Type eFTTrnIdField;

        private Ver_10_CType ver_10Field;

        private HistRecId_Type histRecIdField;

        private Ver_11_CType ver_11Field;

        /// <summary>
        /// This field holds raw XmlElement nodes rather than typed objects. Each captured element
        /// keeps its name, attributes and children as read, and its content can only be examined
        /// through the DOM API.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Order 0 makes the account id the first element the serializer expects. Changing an Order
        /// value alters the element sequence this type accepts.
        /// </summary>
        [XmlElement(Order=0)]
        public AccountId_CType DepAcctId {
            get {
                return this.depAcctIdField;
            }
            // Assigning null is allowed. Since IsNullable is not set, the serializer then leaves
            // the DepAcctId element out of its output entirely instead of writing an xsi:nil
            // marker, and the same holds for every other single-element member in this class.
            set {
                this.depAcctIdField = value;
            }
        }

        /// <summary>
        /// No element name is given, so the tag is the property name, TrnStat, in the class's
        /// namespace. Renaming this property, or any sibling, changes the tag the serializer reads
        /// and writes.
        /// </summary>
        [XmlElement(Order=1)]
        public TrnStat_Type TrnStat {
            get {
                return this.trnStatField;
            }
            set {
                this.trnStatField = value;
            }
        }

        [XmlElement(Order=2)]
        public TrnCodeCode_Type TrnCodeCode {
            get {
                return this.trnCodeCodeField;
            }
            set {
                this.trnCodeCodeField = value;
            }
        }

        [XmlElement(Order=3)]
        public TrnCodeDesc_Type TrnCodeDesc {
            get {
                return this.trnCodeDescField;
            }
            set {
                this.trnCodeDescField = value;
            }
        }

        [XmlElement(Order=4)]
        public PostDt_Type PostDt {
            get {
                return this.postDtField;
            }
            set {
                this.postDtField = value;
            }
        }

        [XmlElement(Order=5)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }

        [XmlElement(Order=6)]
        public BatchNum_Type BatchNum {
            get {
                return this.batchNumField;
            }
            set {
                this.batchNumField = value;
            }
        }

        [XmlElement(Order=7)]
        public SeqNum_Type SeqNum {
            get {
                return this.seqNumField;
            }
            set {
                this.seqNumField = value;
            }
        }

        [XmlElement(Order=8)]
        public SrcCodeDesc_Type SrcCodeDesc {
            get {
                return this.srcCodeDescField;
            }
            set {
                this.srcCodeDescField = value;
            }
        }

        [XmlElement(Order=9)]
        public TrnType_Type TrnType {
            get {
                return this.trnTypeField;
            }
            set {
                this.trnTypeField = value;
            }
        }

        [XmlElement(Order=10)]
        public AffCode_Type AffCode {
            get {
                return this.affCodeField;
            }
            set {
                this.affCodeField = value;
            }
        }

        [XmlElement(Order=11)]
        public ImgNum_Type ImgNum {
            get {
                return this.imgNumField;
            }
            set {
                this.imgNumField = value;
            }
        }

        [XmlElement(Order=12)]
        public EffDt_Type EffDt {
            get {
                return this.effDtField;
            }
            set {
                this.effDtField = value;
            }
        }

        [XmlElement(Order=13)]
        public ChkNum_Type ChkNum {
            get {
                return this.chkNumField;
            }
            set {
                this.chkNumField = value;
            }
        }

        [XmlElement(Order=14)]
        public StmtPasCode_Type StmtPasCode {
            get {
                return this.stmtPasCodeField;
            }
            set {
                this.stmtPasCodeField = value;
            }
        }

        [XmlElement(Order=15)]
        public OldRate_Type OldRate {
            get {
                return this.oldRateField;
            }
            set {
                this.oldRateField = value;
            }
        }

        /// <summary>
        /// Unlike the other members, this list sits inside its own EftDescArray wrapper, with one
        /// EftDescInfo element per entry. If the wrapper is missing, the array stays null. If the
        /// wrapper is present but empty, the result is an empty array.
        /// </summary>
        [XmlArray(Order=16)]
        [XmlArrayItem("EftDescInfo")]
        public EftDescInfo_CType[] EftDescArray {
            // The getter returns the stored array itself, so writing into one of its slots changes
            // this record's entries without going through the setter.
            get {
                return this.eftDescArrayField;
            }
            // Null makes the serializer omit the EftDescArray wrapper from its output, while an
            // empty array still writes an empty wrapper. The two cases therefore stay distinct
            // after writing and reading back.
            set {
                this.eftDescArrayField = value;
            }
        }

        /// <summary>
        /// Order 17 places MemoPost directly after the EftDescArray list at 16, so the list's
        /// wrapper element comes before MemoPost in the sequence.
        /// </summary>
        [XmlElement(Order=17)]
        public MemoPost_CType MemoPost {
            get {
                return this.memoPostField;
            }
            set {
                this.memoPostField = value;
            }
        }

        [XmlElement(Order=18)]
        public TellerNum_Type TellerNum {
            get {
                return this.tellerNumField;
            }
            set {
                this.tellerNumField = value;
            }
        }

        /// <summary>
        /// The Ver_N members are read at their fixed positions between the named fields. New fields
        /// should be slotted in relative to them, not appended after Any.
        /// </summary>
        [XmlElement(Order=19)]
        public Ver_1_CType Ver_1 {
            // The Ver_N getters return their field as it is. A record read from XML holds a Ver_N
            // object only when that element was present, and null otherwise.
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }

        [XmlElement(Order=20)]
        public XferKey_Type XferKey {
            get {
                return this.xferKeyField;
            }
            set {
                this.xferKeyField = value;
            }
        }

        [XmlElement(Order=21)]
        public PayeeName_Type PayeeName {
            get {
                return this.payeeNameField;
            }
            set {
                this.payeeNameField = value;
            }
        }

        [XmlElement(Order=22)]
        public TrnUsrId_Type TrnUsrId {
            get {
                return this.trnUsrIdField;
            }
            set {
                this.trnUsrIdField = value;
            }
        }

        /// <summary>
        /// Worked example: Order values here are consecutive integers with no gaps, so a new member
        /// meant to sit between TrnUsrId (22) and Ver_2 (23) has no free number. Giving it 23 means
        /// moving Ver_2 and every later member, Any included, up by one, so Any ends at 46.
        /// </summary>
        [XmlElement(Order=23)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }

        [XmlElement(Order=24)]
        public MemoPostHldOvr_Type MemoPostHldOvr {
            get {
                return this.memoPostHldOvrField;
            }
            set {
                this.memoPostHldOvrField = value;
            }
        }

        /// <summary>
        /// An x_ prefixed member is read as an ordinary element at its Order like any other. Its
        /// name must match the element name exactly, prefix included.
        /// </summary>
        [XmlElement(Order=25)]
        public x_EFTCardHistSrchRec_CType x_EFTCardHistSrchRec {
            get {
                return this.x_EFTCardHistSrchRecField;
            }
            set {
                this.x_EFTCardHistSrchRecField = value;
            }
        }

        [XmlElement(Order=26)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }

        [XmlElement(Order=27)]
        public ODPrvlgTrnType_Type ODPrvlgTrnType {
            get {
                return this.oDPrvlgTrnTypeField;
            }
            set {
                this.oDPrvlgTrnTypeField = value;
            }
        }

        [XmlElement(Order=28)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }

        [XmlElement(Order=29)]
        public x_ACHHistSrchRec_CType x_ACHHistSrchRec {
            get {
                return this.x_ACHHistSrchRecField;
            }
            set {
                this.x_ACHHistSrchRecField = value;
            }
        }

        [XmlElement(Order=30)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }

        /// <summary>
        /// TrnWsId, TrnAcptTimeDt and AffCodeDesc form the run of members 31 to 33 between Ver_5
        /// and Ver_6. Ver_1 to Ver_10 are each followed by a run of one to three named members, and
        /// Ver_11 is followed only by Any.
        /// </summary>
        [XmlElement(Order=31)]
        public TrnWsId_Type TrnWsId {
            get {
                return this.trnWsIdField;
            }
            set {
                this.trnWsIdField = value;
            }
        }

        [XmlElement(Order=32)]
        public TrnAcptTimeDt_Type TrnAcptTimeDt {
            get {
                return this.trnAcptTimeDtField;
            }
            set {
                this.trnAcptTimeDtField = value;
            }
        }

        [XmlElement(Order=33)]
        public AffCodeDesc_Type AffCodeDesc {
            get {
                return this.affCodeDescField;
            }
            set {
                this.affCodeDescField = value;
            }
        }

        [XmlElement(Order=34)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }

        [XmlElement(Order=35)]
        public x_StmtDataHistSrchRec_CType x_StmtDataHistSrchRec {
            get {
                return this.x_StmtDataHistSrchRecField;
            }
            set {
                this.x_StmtDataHistSrchRecField = value;
            }
        }

        [XmlElement(Order=36)]
        public Ver_7_CType Ver_7 {
            get {
                return this.ver_7Field;
            }
            set {
                this.ver_7Field = value;
            }
        }

        [XmlElement(Order=37)]
        public TrnRcptId_Type TrnRcptId {
            get {
                return this.trnRcptIdField;
            }
            set {
                this.trnRcptIdField = value;
            }
        }

        [XmlElement(Order=38)]
        public Ver_8_CType Ver_8 {
            get {
                return this.ver_8Field;
            }
            set {
                this.ver_8Field = value;
            }
        }

        [XmlElement(Order=39)]
        public TrnHistBalAmt_Type TrnHistBalAmt {
            get {
                return this.trnHistBalAmtField;
            }
            set {
                this.trnHistBalAmtField = value;
            }
        }

        [XmlElement(Order=40)]
        public Ver_9_CType Ver_9 {
            get {
                return this.ver_9Field;
            }
            set {
                this.ver_9Field = value;
            }
        }

        [XmlElement(Order=41)]
        public EFTTrnId_Type EFTTrnId {
            get {
                return this.eFTTrnIdField;
            }
            set {
                this.eFTTrnIdField = value;
            }
        }

        [XmlElement(Order=42)]
        public Ver_10_CType Ver_10 {
            get {
                return this.ver_10Field;
            }
            set {
                this.ver_10Field = value;
            }
        }

        [XmlElement(Order=43)]
        public HistRecId_Type HistRecId {
            get {
                return this.histRecIdField;
            }
            set {
                this.histRecIdField = value;
            }
        }

        /// <summary>
        /// Ver_11 is the last named element, at 44, so Any's 45 is the only slot after it. A named
        /// member added after Ver_11 has to take 45 and push Any higher.
        /// </summary>
        [XmlElement(Order=44)]
        public Ver_11_CType Ver_11 {
            get {
                return this.ver_11Field;
            }
            set {
                this.ver_11Field = value;
            }
        }

        /// <summary>
        /// Unknown elements in the same namespace that appear after Ver_11 are collected here and
        /// not rejected, so newer replies still deserialize. Any such element must have the highest
        /// Order in this type.
        /// </summary>
        [XmlAnyElement(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=45)]
        public System.Xml.XmlElement[] Any {
            // The getter returns the same array the setter stored, so entries placed there by the
            // caller or the serializer are visible here without any copy.
            get {
                return this.anyField;
            }
            // Whatever is assigned here is written after all the named members, in array order,
            // and null adds nothing to the output.
            set {
                this.anyField = value;
            }
        }
    }
}
