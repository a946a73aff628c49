/*
 * Describes one account record returned by an account search as a flat set of nullable sub-objects
 * mapped to XML elements in a fixed sequence. Each property stores and returns its backing field
 * with no validation, so callers read and assign the sub-objects directly. The named element
 * members use Order values 0 to 27 with no gaps, and the Any array at 28 closes the sequence; Rstr
 * is the only member written as an XML attribute. AcctSrchResponse holds these records in its
 * AcctSrchRecArray, one AcctSrchRec element per record.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{

    /// <summary>
    /// Every element member carries an Order, because XmlSerializer requires Order on all of a
    /// type's element members once any one of them uses it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctSrchRec_CType {
        
        /// <summary>
        /// Backing fields stay null until set. None of these members sets IsNullable, so a null
        /// reference property is left out of the serialized XML rather than written as a nil
        /// element.
        /// </summary>
        private AccountId_CType accountIdField;
        
        private CustId_Type custIdField;
        
        private ProdCode_Type prodCodeField;
        
        private ProdDesc_Type prodDescField;
        
        private TaxId_Type taxIdField;
        
        private Amt_Type amtField;
        
        private AcctStat_Type acctStatField;
        
        private AcctStatDesc_Type acctStatDescField;
        
        private AcctRelCode_Type acctRelCodeField;
        
        private AcctRelDesc_Type acctRelDescField;
        
        private Custom_CType customAcctSrchRecField;
        
        /// <summary>
        /// Ver_1 through Ver_6 are interleaved with the data members, and their Order values fix
        /// where they fall between the data elements. Inserting a member therefore means
        /// renumbering every member after it.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private PersonName_CType personNameField;
        
        private Ver_2_CType ver_2Field;
        
        private x_CondNotfInfoRec_CType x_CondNotfInfoRecField;
        
        private Ver_3_CType ver_3Field;
        
        private TINCode_Type tINCodeField;
        
        private AvlBal_Type avlBalField;
        
        private Ver_4_CType ver_4Field;
        
        private BrandCode_Type brandCodeField;
        
        private BrandDesc_Type brandDescField;
        
        private Ver_5_CType ver_5Field;
        
        private CurPayOff_Type curPayOffField;
        
        private NxtPayDt_Type nxtPayDtField;
        
        private PmtAmt_Type pmtAmtField;
        
        private PmtAmtDue_Type pmtAmtDueField;
        
        private MatDt_Type matDtField;
        
        private Ver_6_CType ver_6Field;
        
        /// <summary>
        /// When XML is read, this receives any elements in the service namespace that match none of
        /// the named members. When serializing, those elements are written back out last.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        private string rstrField;
        
        /// <summary>
        /// Order 0 puts the account identifier first. Changing these numbers changes both the order
        /// in which elements are written and the order in which they are matched when read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountId_CType AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ProdCode_Type ProdCode {
            get {
                return this.prodCodeField;
            }
            set {
                this.prodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ProdDesc_Type ProdDesc {
            get {
                return this.prodDescField;
            }
            set {
                this.prodDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TaxId_Type TaxId {
            get {
                return this.taxIdField;
            }
            set {
                this.taxIdField = value;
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
        public AcctStat_Type AcctStat {
            get {
                return this.acctStatField;
            }
            set {
                this.acctStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public AcctStatDesc_Type AcctStatDesc {
            get {
                return this.acctStatDescField;
            }
            set {
                this.acctStatDescField = value;
            }
        }
        
        /// <summary>
        /// The child AcctRelCode element carries the code as its text and its own JHANull and Rstr
        /// attributes; those attributes belong to that child, not to this record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public AcctRelCode_Type AcctRelCode {
            get {
                return this.acctRelCodeField;
            }
            set {
                this.acctRelCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public AcctRelDesc_Type AcctRelDesc {
            get {
                return this.acctRelDescField;
            }
            set {
                this.acctRelDescField = value;
            }
        }
        
        /// <summary>
        /// The shared Custom_CType appears here under the element name CustomAcctSrchRec, taken
        /// from the property name rather than the type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Custom_CType CustomAcctSrchRec {
            get {
                return this.customAcctSrchRecField;
            }
            set {
                this.customAcctSrchRecField = value;
            }
        }
        
        /// <summary>
        /// Order 11 places Ver_1 right after CustomAcctSrchRec. Like the other Ver_ members, it is
        /// an ordinary element that is written only when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// The nested x_CondNotfInfoRec_CType has its own array, Custom, Ver_1 and Any members, so
        /// this one element can carry a whole sub-tree. A null value omits it entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public x_CondNotfInfoRec_CType x_CondNotfInfoRec {
            get {
                return this.x_CondNotfInfoRecField;
            }
            set {
                this.x_CondNotfInfoRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public TINCode_Type TINCode {
            get {
                return this.tINCodeField;
            }
            set {
                this.tINCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public AvlBal_Type AvlBal {
            get {
                return this.avlBalField;
            }
            set {
                this.avlBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public BrandCode_Type BrandCode {
            get {
                return this.brandCodeField;
            }
            set {
                this.brandCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public BrandDesc_Type BrandDesc {
            get {
                return this.brandDescField;
            }
            set {
                this.brandDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_5_CType Ver_5 {
            get {
                return this.ver_5Field;
            }
            set {
                this.ver_5Field = value;
            }
        }
        
        /// <summary>
        /// CurPayOff through MatDt (Orders 22 to 26) follow Ver_5 and precede Ver_6, the last named
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public CurPayOff_Type CurPayOff {
            get {
                return this.curPayOffField;
            }
            set {
                this.curPayOffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public NxtPayDt_Type NxtPayDt {
            get {
                return this.nxtPayDtField;
            }
            set {
                this.nxtPayDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public PmtAmt_Type PmtAmt {
            get {
                return this.pmtAmtField;
            }
            set {
                this.pmtAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public PmtAmtDue_Type PmtAmtDue {
            get {
                return this.pmtAmtDueField;
            }
            set {
                this.pmtAmtDueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public MatDt_Type MatDt {
            get {
                return this.matDtField;
            }
            set {
                this.matDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public Ver_6_CType Ver_6 {
            get {
                return this.ver_6Field;
            }
            set {
                this.ver_6Field = value;
            }
        }
        
        /// <summary>
        /// The catch-all must stay highest in the sequence, and at Order 28 it follows every named
        /// element. Its Namespace filter means unknown elements from other namespaces are not
        /// collected here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=28)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        /// <summary>
        /// Rstr is written as an attribute of the AcctSrchRec element itself, so it takes no Order
        /// and is not part of the element sequence. A null value omits the attribute.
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
    }
}
