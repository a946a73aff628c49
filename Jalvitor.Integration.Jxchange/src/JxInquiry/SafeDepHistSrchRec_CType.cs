/*
 * Describes one history search record for XmlSerializer in the service's TPG namespace. Each of
 * the twenty-five named members is a plain get/set pair over its private field, with no checks or
 * notification, so values pass straight from the reader into the fields and back out on write.
 * Order values 0 through 24 fix the sequence of the named elements, and Order 25 puts the Any
 * wildcard last. Nothing in the class ties one member's value to another's.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Maps one safe-deposit history entry to an element in the service namespace. Child elements
    /// are written in the Order values below, so the sequence here must match the schema's
    /// sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SafeDepHistSrchRec_CType {
        
        /// <summary>
        /// Fields start at their default values. A member that is still null at serialization is
        /// left out, so a record with only SafeDepAcctId and Amt assigned writes just those two
        /// child elements, taken from positions 0 and 5.
        /// </summary>
        private AccountId_CType safeDepAcctIdField;
        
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
        
        private MemoPost_CType memoPostField;
        
        private TellerNum_Type tellerNumField;
        
        /// <summary>
        /// The Ver_n fields are interleaved with the data fields rather than grouped. This matches
        /// their Order slots 14, 16, 20, 22 and 24 in the element sequence.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private PmtDueDt_Type pmtDueDtField;
        
        private Ver_2_CType ver_2Field;
        
        private TrnUsrId_Type trnUsrIdField;
        
        private TrnWsId_Type trnWsIdField;
        
        private AffCodeDesc_Type affCodeDescField;
        
        private Ver_3_CType ver_3Field;
        
        private x_StmtDataHistSrchRec_CType x_StmtDataHistSrchRecField;
        
        private Ver_4_CType ver_4Field;
        
        private HistRecId_Type histRecIdField;
        
        private Ver_5_CType ver_5Field;
        
        /// <summary>
        /// Holds any extra elements in the service namespace that this class does not name. Without
        /// it, newer elements from the service would be dropped when the XML is read.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// XmlSerializer writes members in ascending Order, not in declaration order. Moving a
        /// property within the file leaves the XML unchanged, while changing an Order number
        /// reorders it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountId_CType SafeDepAcctId {
            get {
                return this.safeDepAcctIdField;
            }
            set {
                // The setter accepts null with no check, and assigning null drops the
                // SafeDepAcctId element from the next serialization. The other setters here behave
                // the same way.
                this.safeDepAcctIdField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PostDt_Type PostDt {
            get {
                return this.postDtField;
            }
            set {
                this.postDtField = value;
            }
        }
        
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
        public MemoPost_CType MemoPost {
            get {
                return this.memoPostField;
            }
            set {
                this.memoPostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public TellerNum_Type TellerNum {
            get {
                return this.tellerNumField;
            }
            set {
                this.tellerNumField = value;
            }
        }
        
        /// <summary>
        /// Order=14 puts Ver_1 between TellerNum at 13 and PmtDueDt at 15. Inserting a new member
        /// here would mean giving it 15 and raising every later Order by one, including Ver_5's 24
        /// and Any's 25.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public PmtDueDt_Type PmtDueDt {
            get {
                return this.pmtDueDtField;
            }
            set {
                this.pmtDueDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public TrnUsrId_Type TrnUsrId {
            get {
                return this.trnUsrIdField;
            }
            set {
                this.trnUsrIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public TrnWsId_Type TrnWsId {
            get {
                return this.trnWsIdField;
            }
            set {
                this.trnWsIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public AffCodeDesc_Type AffCodeDesc {
            get {
                return this.affCodeDescField;
            }
            set {
                this.affCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// The x_ prefix is kept exactly, because it is the element name on the wire. Renaming the
        /// member would rename the element unless an ElementName is given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public x_StmtDataHistSrchRec_CType x_StmtDataHistSrchRec {
            get {
                return this.x_StmtDataHistSrchRecField;
            }
            set {
                this.x_StmtDataHistSrchRecField = value;
            }
        }
        
        /// <summary>
        /// Ver_4 at 22 falls between x_StmtDataHistSrchRec and HistRecId. The Order numbers here
        /// run without gaps, so any addition in the middle shifts every number after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public HistRecId_Type HistRecId {
            get {
                return this.histRecIdField;
            }
            set {
                this.histRecIdField = value;
            }
        }
        
        /// <summary>
        /// Ver_5 at 24 is the last named element. A member added after it could take Order=25 only
        /// if Any moves to 26, because the wildcard has to follow every named element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <summary>
        /// Order=25 keeps the wildcard last. XmlSerializer requires every element member to have an
        /// Order once any of them does, and the wildcard must come after all named elements.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=25)]
        public System.Xml.XmlElement[] Any {
            // A new record returns null here until an array is assigned, so code that iterates Any
            // should check for null first.
            get {
                return this.anyField;
            }
            set {
                // An assigned array replaces whatever was held before. Its entries are written
                // after Ver_5, one element per entry, in array order.
                this.anyField = value;
            }
        }
    }
}
