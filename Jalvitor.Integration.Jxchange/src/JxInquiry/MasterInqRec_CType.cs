/*
 * Carries one inquiry record as a property bag that XmlSerializer reads and writes in the TPG 2008
 * namespace, with seventeen serialized members emitted in Order 0 to 16. Much of its data matches
 * MasterSrchRec_CType, but it begins with a MasterRec element instead of MasterAcctId. It also
 * adds LOCCurBal and holds no nested array, so it is a flat record rather than a node in the
 * commit, master and tranche tree. Each accessor only passes its backing field through, so nothing
 * is validated or defaulted here.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// With no TypeName given, the XML type name is the class name; the class is sealed, so the
    /// serializer never meets a derived type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class MasterInqRec_CType {
        
        /// <summary>
        /// Backing fields are private and ignored by the serializer, so their declaration order has
        /// no effect on the XML.
        /// </summary>
        private MasterRec_CType masterRecField;
        
        private PersonName_CType personNameField;
        
        private CustId_Type custIdField;
        
        private MultiLvlLndType_Type multiLvlLndTypeField;
        
        private CurBal_Type curBalField;

        private MatDt_Type matDtField;
        
        private PrtcpCode_Type prtcpCodeField;
        
        private PrtcpDesc_Type prtcpDescField;

        private PartIdNum_Type partIdNumField;

        private LOCAcctId_Type lOCAcctIdField;
        
        private LOCExpDt_Type lOCExpDtField;

        private LOCAmt_Type lOCAmtField;
        
        private LOCAvlBal_Type lOCAvlBalField;

        private LOCCurBal_Type lOCCurBalField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Because members carry Order, XmlSerializer demands an Order on every serialized member,
        /// and a new element must be numbered into place, shifting later numbers if it goes in the
        /// middle.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MasterRec_CType MasterRec {
            get {
                return this.masterRecField;
            }
            set {
                this.masterRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            set {
                this.personNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        /// <summary>
        /// The value is a MultiLvlLndType_Type, so this element carries JHANull and Rstr attributes
        /// plus text content rather than child elements.
        /// </summary>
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
        public CurBal_Type CurBal {
            get {
                return this.curBalField;
            }
            set {
                this.curBalField = value;
            }
        }
        
        /// <summary>
        /// MatDt follows CurBal here at Order 5, whereas MasterSrchRec_CType puts both after the
        /// participation fields; each class's own numbers decide its element sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public MatDt_Type MatDt {
            get {
                return this.matDtField;
            }
            set {
                this.matDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PrtcpCode_Type PrtcpCode {
            get {
                return this.prtcpCodeField;
            }
            set {
                this.prtcpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PrtcpDesc_Type PrtcpDesc {
            get {
                return this.prtcpDescField;
            }
            set {
                this.prtcpDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public PartIdNum_Type PartIdNum {
            get {
                return this.partIdNumField;
            }
            set {
                this.partIdNumField = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property, so it is LOCAcctId here as in
        /// MasterSrchRec_CType, although the .NET types differ.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public LOCAcctId_Type LOCAcctId {
            get {
                return this.lOCAcctIdField;
            }
            set {
                this.lOCAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LOCExpDt_Type LOCExpDt {
            get {
                return this.lOCExpDtField;
            }
            set {
                this.lOCExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public LOCAmt_Type LOCAmt {
            get {
                return this.lOCAmtField;
            }
            set {
                this.lOCAmtField = value;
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
        /// Of the record types in this namespace shown here, only this one has LOCCurBal, placed
        /// just before Custom.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public LOCCurBal_Type LOCCurBal {
            get {
                return this.lOCCurBalField;
            }
            set {
                this.lOCCurBalField = value;
            }
        }
        
        /// <summary>
        /// Unlike the Custom members of the search record types, this one has no IsNullable, so a
        /// null Custom is omitted rather than written with xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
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
        /// Collects TPG 2008 elements not matched by any property on read and writes them back
        /// after Ver_1, keeping unmodeled content across a round trip.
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
