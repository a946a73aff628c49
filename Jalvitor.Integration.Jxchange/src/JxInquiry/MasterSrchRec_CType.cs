/*
 * Models the middle level of the search result tree: each instance is an item of
 * CommitSrchRec_CType.MasterSrchRecArray and holds TrancheSrchRec_CType items of its own.
 * XmlSerializer maps its seventeen members to TPG 2008 elements in Order 0 to 16. Every accessor
 * simply stores or returns its backing field, so absent elements read back as null. On write, null
 * members are omitted, except Custom.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No TypeName is given, so the XML type name is the class name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterSrchRec_CType {
        
        /// <summary>
        /// Fields are not serialized themselves; only the public properties and their Order values
        /// define the XML.
        /// </summary>
        private AccountId_CType masterAcctIdField;
        
        private CustId_Type custIdField;
        
        private PersonName_CType personNameField;
        
        private MultiLvlLndType_Type multiLvlLndTypeField;
        
        private PrtcpCode_Type prtcpCodeField;
        
        private PrtcpDesc_Type prtcpDescField;

        private PartIdNum_Type partIdNumField;
        
        private CurBal_Type curBalField;

        private MatDt_Type matDtField;
        
        /// <summary>
        /// Declared as AcctId_Type while the same-named members in CommitSrchRec_CType and
        /// MasterInqRec_CType use LOCAcctId_Type; the element is still named LOCAcctId because the
        /// name comes from the property.
        /// </summary>
        private AcctId_Type lOCAcctIdField;

        private LOCAmt_Type lOCAmtField;
        
        private LOCExpDt_Type lOCExpDtField;
        
        private LOCAvlBal_Type lOCAvlBalField;
        
        private TrancheSrchRec_CType[] trancheSrchRecArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Once one member has an Order, XmlSerializer requires it on all serialized members, so
        /// any new property must be numbered into this sequence or serializer construction fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AccountId_CType MasterAcctId {
            get {
                return this.masterAcctIdField;
            }
            set {
                this.masterAcctIdField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PrtcpCode_Type PrtcpCode {
            get {
                return this.prtcpCodeField;
            }
            set {
                this.prtcpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PrtcpDesc_Type PrtcpDesc {
            get {
                return this.prtcpDescField;
            }
            set {
                this.prtcpDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PartIdNum_Type PartIdNum {
            get {
                return this.partIdNumField;
            }
            set {
                this.partIdNumField = value;
            }
        }
        
        /// <summary>
        /// CurBal and MatDt come after the participation fields here, the reverse of
        /// MasterInqRec_CType; XML written by one class follows its own numbering, not the other's.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public MatDt_Type MatDt {
            get {
                return this.matDtField;
            }
            set {
                this.matDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public AcctId_Type LOCAcctId {
            get {
                return this.lOCAcctIdField;
            }
            set {
                this.lOCAcctIdField = value;
            }
        }
        
        /// <summary>
        /// LOCAmt precedes LOCExpDt here, the reverse of CommitSrchRec_CType, and the wire sequence
        /// follows these numbers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LOCAmt_Type LOCAmt {
            get {
                return this.lOCAmtField;
            }
            set {
                this.lOCAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public LOCExpDt_Type LOCExpDt {
            get {
                return this.lOCExpDtField;
            }
            set {
                this.lOCExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public LOCAvlBal_Type LOCAvlBal {
            get {
                return this.lOCAvlBalField;
            }
            set {
                this.lOCAvlBalField = value;
            }
        }

        /// <summary>
        /// Items go inside a TrancheSrchRecArray wrapper, each as TrancheSrchRec; null entries are
        /// skipped, a null array omits the wrapper, and an empty array writes an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TrancheSrchRec", IsNullable=false)]
        public TrancheSrchRec_CType[] TrancheSrchRecArray {
            get {
                return this.trancheSrchRecArrayField;
            }
            set {
                this.trancheSrchRecArrayField = value;
            }
        }
        
        /// <summary>
        /// A null Custom is still written, as a nil Custom element, unlike the other null members,
        /// which are left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// TPG 2008 elements that match no property are gathered here on read and written back
        /// last, after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=16)]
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
