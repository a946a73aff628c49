/*
 * Holds one EFT card history search record as an object tree that XmlSerializer reads from and
 * writes to XML. Each property maps one child element, and its Order value fixes where that
 * element is written. Each single-element property holds an instance of its own *_Type class; the
 * amount classes among these files wrap a decimal as element text. A null property means the
 * element is absent, and XmlSerializer then writes nothing for it. The two arrays become wrapper
 * elements with repeated items, and Any keeps same-namespace elements that no named property
 * claims, so those elements survive a read followed by a write.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The namespace given here qualifies the type and, because no child element names a namespace
    /// of its own, every child element as well; elements arriving in a different namespace do not
    /// match these properties.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EFTCardHistSrchRec_CType {
        
        /// <summary>
        /// Each private field backs one public property below and starts as null, so a newly
        /// constructed record serializes with no child elements until its properties are set.
        /// </summary>
        private EFTCardNum_Type eFTCardNumField;
        
        private EFTTrnCode_Type eFTTrnCodeField;
        
        private EFTTrnDesc_Type eFTTrnDescField;
        
        /// <summary>
        /// The amount fields hold wrapper objects rather than bare decimals. An amount that was not
        /// sent stays null and can be told apart from one sent as zero, as with EFTTrnAmt_Type and
        /// EFTCashTrnAmt_Type.
        /// </summary>
        private EFTTrnAmt_Type eFTTrnAmtField;
        
        private EFTTrnRqAmt_Type eFTTrnRqAmtField;
        
        private EFTCashTrnAmt_Type eFTCashTrnAmtField;
        
        private EFTCashTrnRqAmt_Type eFTCashTrnRqAmtField;
        
        /// <summary>
        /// serChgAmtField's wrapper type also carries JHANull and Rstr attributes, while
        /// surChgAmtField's wrapper holds only decimal text, so the two fields are not
        /// interchangeable despite their similar names.
        /// </summary>
        private SerChgAmt_Type serChgAmtField;
        
        private SurChgAmt_Type surChgAmtField;
        
        private MerPartAuth_Type merPartAuthField;
        
        private EFTExcAmt_Type eFTExcAmtField;
        
        private EFTTrnStat_Type eFTTrnStatField;
        
        private EFTTrnStatDesc_Type eFTTrnStatDescField;
        
        private EFTTrnStatRmk_Type eFTTrnStatRmkField;
        
        private ExcRsnCode_Type excRsnCodeField;
        
        private ExcRsnDesc_Type excRsnDescField;
        
        private EFTTrnSeqId_Type eFTTrnSeqIdField;
        
        private EFTTrnDt_Type eFTTrnDtField;
        
        private EFTTrnTime_Type eFTTrnTimeField;
        
        private EFTSwchSeqId_Type eFTSwchSeqIdField;
        
        private EFTSwchTrnDt_Type eFTSwchTrnDtField;
        
        private EFTSwchTrnTime_Type eFTSwchTrnTimeField;
        
        private EFTXferToAcctId_Type eFTXferToAcctIdField;
        
        private EFTXferToAcctType_Type eFTXferToAcctTypeField;
        
        private EFTTrnActIdType_Type eFTTrnActIdTypeField;
        
        private SwchTrnType_Type swchTrnTypeField;
        
        private CashDistrType_Type cashDistrTypeField;
        
        private ATMTrnSttlType_Type aTMTrnSttlTypeField;
        
        private TrnSttlDt_Type trnSttlDtField;
        
        private TrnSttlTime_Type trnSttlTimeField;
        
        private EFTTrnProcDt_Type eFTTrnProcDtField;
        
        private AppTrnGenr_Type appTrnGenrField;
        
        private EFTOnUsTrnType_Type eFTOnUsTrnTypeField;
        
        private EFTAtUsATMType_Type eFTAtUsATMTypeField;
        
        private EFTTrnAuthBalAmt_Type eFTTrnAuthBalAmtField;
        
        private EFTTrnRcptBalAmt_Type eFTTrnRcptBalAmtField;
        
        private PreAuthRemDays_Type preAuthRemDaysField;
        
        private EFTNtwkId_Type eFTNtwkIdField;
        
        private PreAuthExpDt_Type preAuthExpDtField;
        
        private MerName_Type merNameField;
        
        private StdIndustCode_Type stdIndustCodeField;
        
        private StdIndustDesc_Type stdIndustDescField;
        
        private EFTCardCapType_Type eFTCardCapTypeField;
        
        private EFTCardExpDt_Type eFTCardExpDtField;
        
        private AddrVerifText_Type addrVerifTextField;
        
        private AddrVerifCode_Type addrVerifCodeField;
        
        private AddrVerifDesc_Type addrVerifDescField;
        
        private EFTPrvdApprvTrn_Type eFTPrvdApprvTrnField;
        
        private EFTPrvdApprvBalAmt_Type eFTPrvdApprvBalAmtField;
        
        private EFTTrnCorrelId_Type eFTTrnCorrelIdField;
        
        /// <summary>
        /// Both array fields stay null when their wrapper element is missing from the input, so
        /// code that reads them must check for null before iterating.
        /// </summary>
        private EftDescInfo_CType[] eftDescArrayField;
        
        private RmkInfo_CType[] rmkArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private EFTCardSufxNum_Type eFTCardSufxNumField;
        
        private Ver_2_CType ver_2Field;
        
        private RecurTrnType_Type recurTrnTypeField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Apart from direct assignment by callers, only XmlSerializer's any-element handling fills
        /// this field; it is the one place in this class where elements with no matching property
        /// are kept.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Order values fix the sequence in which XmlSerializer writes the elements, running from 0
        /// here up to 57 for Any. Once one member carries Order, XmlSerializer refuses to build a
        /// serializer unless every element, array and any-element member also has one, so any new
        /// property needs an Order value as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EFTCardNum_Type EFTCardNum {
            get {
                // The getter returns the stored instance itself, so changes made through the
                // returned object show up in this record and in its next serialized output.
                return this.eFTCardNumField;
            }
            set {
                // The setter performs no check; assigning null removes this element from the next
                // serialized output instead of writing an empty one.
                this.eFTCardNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EFTTrnCode_Type EFTTrnCode {
            get {
                return this.eFTTrnCodeField;
            }
            set {
                this.eFTTrnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EFTTrnDesc_Type EFTTrnDesc {
            get {
                return this.eFTTrnDescField;
            }
            set {
                this.eFTTrnDescField = value;
            }
        }
        
        /// <summary>
        /// EFTTrnAmt and EFTTrnRqAmt are separate elements with the same decimal-text shape. Each
        /// is read and written on its own, and nothing here derives one from the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EFTTrnAmt_Type EFTTrnAmt {
            get {
                return this.eFTTrnAmtField;
            }
            set {
                this.eFTTrnAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EFTTrnRqAmt_Type EFTTrnRqAmt {
            get {
                return this.eFTTrnRqAmtField;
            }
            set {
                this.eFTTrnRqAmtField = value;
            }
        }
        
        /// <summary>
        /// The cash pair at positions 5 and 6 follows the same pattern as the pair before it, and
        /// neither wrapper type carries any attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public EFTCashTrnAmt_Type EFTCashTrnAmt {
            get {
                return this.eFTCashTrnAmtField;
            }
            set {
                this.eFTCashTrnAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public EFTCashTrnRqAmt_Type EFTCashTrnRqAmt {
            get {
                return this.eFTCashTrnRqAmtField;
            }
            set {
                this.eFTCashTrnRqAmtField = value;
            }
        }
        
        /// <summary>
        /// SerChgAmt's wrapper writes JHANull and Rstr as XML attributes on this element next to
        /// the decimal text. When those strings are null, only the number is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SerChgAmt_Type SerChgAmt {
            get {
                return this.serChgAmtField;
            }
            set {
                this.serChgAmtField = value;
            }
        }
        
        /// <summary>
        /// SurChgAmt's wrapper holds only decimal text, so attributes on an incoming SurChgAmt
        /// element are not kept anywhere in this record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SurChgAmt_Type SurChgAmt {
            get {
                return this.surChgAmtField;
            }
            set {
                this.surChgAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public MerPartAuth_Type MerPartAuth {
            get {
                return this.merPartAuthField;
            }
            set {
                this.merPartAuthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public EFTExcAmt_Type EFTExcAmt {
            get {
                return this.eFTExcAmtField;
            }
            set {
                this.eFTExcAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public EFTTrnStat_Type EFTTrnStat {
            get {
                return this.eFTTrnStatField;
            }
            set {
                this.eFTTrnStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public EFTTrnStatDesc_Type EFTTrnStatDesc {
            get {
                return this.eFTTrnStatDescField;
            }
            set {
                this.eFTTrnStatDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public EFTTrnStatRmk_Type EFTTrnStatRmk {
            get {
                return this.eFTTrnStatRmkField;
            }
            set {
                this.eFTTrnStatRmkField = value;
            }
        }
        
        /// <summary>
        /// ExcRsnCode and ExcRsnDesc are stored separately, and this class neither looks up nor
        /// checks a description against its code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ExcRsnCode_Type ExcRsnCode {
            get {
                return this.excRsnCodeField;
            }
            set {
                this.excRsnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ExcRsnDesc_Type ExcRsnDesc {
            get {
                return this.excRsnDescField;
            }
            set {
                this.excRsnDescField = value;
            }
        }
        
        /// <summary>
        /// EFTTrnSeqId at position 16 and EFTSwchSeqId at position 19 are distinct elements, each
        /// followed by its own date and time elements; setting one group leaves the other
        /// untouched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public EFTTrnSeqId_Type EFTTrnSeqId {
            get {
                return this.eFTTrnSeqIdField;
            }
            set {
                this.eFTTrnSeqIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public EFTTrnDt_Type EFTTrnDt {
            get {
                return this.eFTTrnDtField;
            }
            set {
                this.eFTTrnDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public EFTTrnTime_Type EFTTrnTime {
            get {
                return this.eFTTrnTimeField;
            }
            set {
                this.eFTTrnTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public EFTSwchSeqId_Type EFTSwchSeqId {
            get {
                return this.eFTSwchSeqIdField;
            }
            set {
                this.eFTSwchSeqIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public EFTSwchTrnDt_Type EFTSwchTrnDt {
            get {
                return this.eFTSwchTrnDtField;
            }
            set {
                this.eFTSwchTrnDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public EFTSwchTrnTime_Type EFTSwchTrnTime {
            get {
                return this.eFTSwchTrnTimeField;
            }
            set {
                this.eFTSwchTrnTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public EFTXferToAcctId_Type EFTXferToAcctId {
            get {
                return this.eFTXferToAcctIdField;
            }
            set {
                this.eFTXferToAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public EFTXferToAcctType_Type EFTXferToAcctType {
            get {
                return this.eFTXferToAcctTypeField;
            }
            set {
                this.eFTXferToAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public EFTTrnActIdType_Type EFTTrnActIdType {
            get {
                return this.eFTTrnActIdTypeField;
            }
            set {
                this.eFTTrnActIdTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public SwchTrnType_Type SwchTrnType {
            get {
                return this.swchTrnTypeField;
            }
            set {
                this.swchTrnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public CashDistrType_Type CashDistrType {
            get {
                return this.cashDistrTypeField;
            }
            set {
                this.cashDistrTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public ATMTrnSttlType_Type ATMTrnSttlType {
            get {
                return this.aTMTrnSttlTypeField;
            }
            set {
                this.aTMTrnSttlTypeField = value;
            }
        }
        
        /// <summary>
        /// TrnSttlDt and TrnSttlTime are two separate elements, so a caller that needs both must
        /// set both; neither property fills the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public TrnSttlDt_Type TrnSttlDt {
            get {
                return this.trnSttlDtField;
            }
            set {
                this.trnSttlDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public TrnSttlTime_Type TrnSttlTime {
            get {
                return this.trnSttlTimeField;
            }
            set {
                this.trnSttlTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public EFTTrnProcDt_Type EFTTrnProcDt {
            get {
                return this.eFTTrnProcDtField;
            }
            set {
                this.eFTTrnProcDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public AppTrnGenr_Type AppTrnGenr {
            get {
                return this.appTrnGenrField;
            }
            set {
                this.appTrnGenrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public EFTOnUsTrnType_Type EFTOnUsTrnType {
            get {
                return this.eFTOnUsTrnTypeField;
            }
            set {
                this.eFTOnUsTrnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public EFTAtUsATMType_Type EFTAtUsATMType {
            get {
                return this.eFTAtUsATMTypeField;
            }
            set {
                this.eFTAtUsATMTypeField = value;
            }
        }
        
        /// <summary>
        /// EFTTrnAuthBalAmt and EFTTrnRcptBalAmt are independent elements at positions 34 and 35,
        /// and no relation between them is enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public EFTTrnAuthBalAmt_Type EFTTrnAuthBalAmt {
            get {
                return this.eFTTrnAuthBalAmtField;
            }
            set {
                this.eFTTrnAuthBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public EFTTrnRcptBalAmt_Type EFTTrnRcptBalAmt {
            get {
                return this.eFTTrnRcptBalAmtField;
            }
            set {
                this.eFTTrnRcptBalAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public PreAuthRemDays_Type PreAuthRemDays {
            get {
                return this.preAuthRemDaysField;
            }
            set {
                this.preAuthRemDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public EFTNtwkId_Type EFTNtwkId {
            get {
                return this.eFTNtwkIdField;
            }
            set {
                this.eFTNtwkIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public PreAuthExpDt_Type PreAuthExpDt {
            get {
                return this.preAuthExpDtField;
            }
            set {
                this.preAuthExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public MerName_Type MerName {
            get {
                return this.merNameField;
            }
            set {
                this.merNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public StdIndustCode_Type StdIndustCode {
            get {
                return this.stdIndustCodeField;
            }
            set {
                this.stdIndustCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public StdIndustDesc_Type StdIndustDesc {
            get {
                return this.stdIndustDescField;
            }
            set {
                this.stdIndustDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public EFTCardCapType_Type EFTCardCapType {
            get {
                return this.eFTCardCapTypeField;
            }
            set {
                this.eFTCardCapTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public EFTCardExpDt_Type EFTCardExpDt {
            get {
                return this.eFTCardExpDtField;
            }
            set {
                this.eFTCardExpDtField = value;
            }
        }
        
        /// <summary>
        /// AddrVerifText, AddrVerifCode and AddrVerifDesc are three independent elements at
        /// positions 44 to 46, and nothing here keeps the code and its description consistent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public AddrVerifText_Type AddrVerifText {
            get {
                return this.addrVerifTextField;
            }
            set {
                this.addrVerifTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public AddrVerifCode_Type AddrVerifCode {
            get {
                return this.addrVerifCodeField;
            }
            set {
                this.addrVerifCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public AddrVerifDesc_Type AddrVerifDesc {
            get {
                return this.addrVerifDescField;
            }
            set {
                this.addrVerifDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public EFTPrvdApprvTrn_Type EFTPrvdApprvTrn {
            get {
                return this.eFTPrvdApprvTrnField;
            }
            set {
                this.eFTPrvdApprvTrnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public EFTPrvdApprvBalAmt_Type EFTPrvdApprvBalAmt {
            get {
                return this.eFTPrvdApprvBalAmtField;
            }
            set {
                this.eFTPrvdApprvBalAmtField = value;
            }
        }
        
        /// <summary>
        /// EFTTrnCorrelId at position 49 is the last single element before the two arrays, which
        /// take positions 50 and 51.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public EFTTrnCorrelId_Type EFTTrnCorrelId {
            get {
                return this.eFTTrnCorrelIdField;
            }
            set {
                this.eFTTrnCorrelIdField = value;
            }
        }
        
        /// <summary>
        /// XmlArray writes an EftDescArray wrapper element at position 50 with one EftDescInfo
        /// child per entry. A null array omits the wrapper entirely, while an empty array writes
        /// the wrapper with no children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=50)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EftDescInfo")]
        public EftDescInfo_CType[] EftDescArray {
            get {
                // The getter returns the stored array itself, so replacing an entry in it alters
                // this record. Changing the length requires assigning a new array through the
                // setter.
                return this.eftDescArrayField;
            }
            set {
                this.eftDescArrayField = value;
            }
        }
        
        /// <summary>
        /// RmkArray uses the same wrapper scheme as EftDescArray: a RmkArray element at position 51
        /// holding one RmkInfo item per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=51)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] RmkArray {
            get {
                return this.rmkArrayField;
            }
            set {
                this.rmkArrayField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 sits at position 52, ahead of EFTCardSufxNum, and Ver_2 and Ver_3 likewise sit
        /// between later named elements. Any renumbering must keep this interleaving for the
        /// written XML to keep the same element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// EFTCardSufxNum is placed after Ver_1 rather than next to EFTCardNum, so in the output it
        /// follows Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public EFTCardSufxNum_Type EFTCardSufxNum {
            get {
                return this.eFTCardSufxNumField;
            }
            set {
                this.eFTCardSufxNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public RecurTrnType_Type RecurTrnType {
            get {
                return this.recurTrnTypeField;
            }
            set {
                this.recurTrnTypeField = value;
            }
        }
        
        /// <summary>
        /// Ver_3 is the last named element. A new named element needs an Order value that still
        /// leaves Any after it if leftover elements are to stay last in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// While reading, elements in this namespace that no named property matches are gathered
        /// here as XmlElement nodes, and they are written back after Ver_3 so that a read followed
        /// by a write keeps them. Elements from other namespaces are not captured here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=57)]
        public System.Xml.XmlElement[] Any {
            get {
                // The getter returns the stored array itself, so code that edits entries in it
                // edits what will be written next.
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
