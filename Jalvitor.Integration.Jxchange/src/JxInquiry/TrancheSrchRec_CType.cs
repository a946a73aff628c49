/*
 * Models the leaf level of the search result tree, one item of
 * MasterSrchRec_CType.TrancheSrchRecArray, as twenty XmlSerializer members in the TPG 2008
 * namespace emitted in Order 0 to 19. It carries a MasterAcctId of its own and a nested array of
 * RmkInfo remarks. After Ver_1 it adds a block of LOC fields and a Ver_2 element. All accessors
 * pass straight through to backing fields, so nothing is computed or checked here.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No TypeName is given, so the XML type name is the class name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrancheSrchRec_CType {
        
        /// <summary>
        /// Private fields are not serialized; only the public properties and their Order values
        /// define the XML.
        /// </summary>
        private AccountId_CType trancheAcctIdField;
        
        private CustId_Type custIdField;
        
        private PersonName_CType personNameField;
        
        private MultiLvlLndType_Type multiLvlLndTypeField;
        
        private AccountId_CType masterAcctIdField;

        private MatDt_Type matDtField;

        private RmkInfo_CType[] trancheRmkArrayField;

		private PrtcpCode_Type prtcpCodeField;
        
        private PrtcpDesc_Type prtcpDescField;

        private PartIdNum_Type partIdNumField;
        
        private CurBal_Type curBalField;

        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;

        private LOCCustId_Type lOCCustIdField;
        
        private LOCAcctId_Type lOCAcctIdField;
        
        private LOCAmt_Type lOCAmtField;
        
        private LOCExpDt_Type lOCExpDtField;
        
        private LOCAvlBal_Type lOCAvlBalField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Every serialized member needs an Order once any has one; for example, a new element
        /// placed between CurBal (10) and Custom (11) means renumbering Custom and everything after
        /// it upward.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountId_CType TrancheAcctId {
            get {
                return this.trancheAcctIdField;
            }
            set {
                this.trancheAcctIdField = value;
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
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MultiLvlLndType_Type MultiLvlLndType {
            get {
                return this.multiLvlLndTypeField;
            }
            set {
                this.multiLvlLndTypeField = value;
            }
        }
        
        /// <summary>
        /// Has the same AccountId_CType type as MasterSrchRec_CType.MasterAcctId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AccountId_CType MasterAcctId {
            get {
                return this.masterAcctIdField;
            }
            set {
                this.masterAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MatDt_Type MatDt {
            get {
                return this.matDtField;
            }
            set {
                this.matDtField = value;
            }
        }
        
        /// <summary>
        /// Remarks are written inside a TrancheRmkArray wrapper, each item named RmkInfo; a null
        /// array leaves the wrapper out, and an empty one writes it empty.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo")]
        public RmkInfo_CType[] TrancheRmkArray {
            get {
                return this.trancheRmkArrayField;
            }
            set {
                this.trancheRmkArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PrtcpCode_Type PrtcpCode {
            get {
                return this.prtcpCodeField;
            }
            set {
                this.prtcpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PrtcpDesc_Type PrtcpDesc {
            get {
                return this.prtcpDescField;
            }
            set {
                this.prtcpDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PartIdNum_Type PartIdNum {
            get {
                return this.partIdNumField;
            }
            set {
                this.partIdNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
            }
        }
        
        /// <summary>
        /// A null Custom is written as a nil Custom element rather than being omitted like the
        /// other null members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 sits between Custom and the LOC block, so when present the LOC elements and Ver_2
        /// always follow it in the output.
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
        /// The LOC members at Order 13 to 17 come after Ver_1, whereas MasterSrchRec_CType places
        /// its LOC members before its array and Custom; LOCAmt again precedes LOCExpDt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public LOCCustId_Type LOCCustId {
            get {
                return this.lOCCustIdField;
            }
            set {
                this.lOCCustIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public LOCAcctId_Type LOCAcctId {
            get {
                return this.lOCAcctIdField;
            }
            set {
                this.lOCAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public LOCAmt_Type LOCAmt {
            get {
                return this.lOCAmtField;
            }
            set {
                this.lOCAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public LOCExpDt_Type LOCExpDt {
            get {
                return this.lOCExpDtField;
            }
            set {
                this.lOCExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public LOCAvlBal_Type LOCAvlBal {
            get {
                return this.lOCAvlBalField;
            }
            set {
                this.lOCAvlBalField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 is written after the whole LOC block and before Any, and when null it is simply
        /// left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// TPG 2008 elements that match no property are collected here on read and written back
        /// after Ver_2, so unmodeled content survives a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=19)]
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
