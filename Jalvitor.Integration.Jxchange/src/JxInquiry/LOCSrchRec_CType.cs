/*
 * Maps one LOCSrchRec record onto XML. Each of 29 named properties becomes a child element named
 * after the property and is written in ascending Order from 0 to 28; further elements in the same
 * namespace land in Any at Order 29. The class only stores references: every property starts null,
 * and a null property writes no element. LOCSrchResponse carries an array of these records, and
 * the first four properties reuse the types that LOCSrchRequest searches by.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class LOCSrchRec_CType {
        
        /// <summary>
        /// custIdField through lOCAcctTypeField have the same types as LOCSrchRequest's CustId,
        /// PersonName, LOCAcctId and LOCAcctType, so a value taken from a returned record can be
        /// assigned straight into a new request.
        /// </summary>
        private CustId_Type custIdField;
        
        private PersonName_CType personNameField;
        
        private AcctId_Type lOCAcctIdField;
        
        private AcctType_Type lOCAcctTypeField;
        
        private LOCExpDt_Type lOCExpDtField;
        
        private LOCCode_Type lOCCodeField;
        
        private LOCDesc_Type lOCDescField;
        
        private LOCTotAdvaAmt_Type lOCTotAdvaAmtField;
        
        /// <summary>
        /// lOCAmtField through lOCCurBalField hold decimal wrappers that each carry the amount as
        /// text with optional JHANull and Rstr attributes; the Gdnce and PrincRed fields further
        /// down do the same.
        /// </summary>
        private LOCAmt_Type lOCAmtField;
        
        private LOCAvlBal_Type lOCAvlBalField;
        
        private LOCCommBal_Type lOCCommBalField;
        
        private LOCCurBal_Type lOCCurBalField;
        
        /// <summary>
        /// lOCPrtcpCodeField and lOCStatField hold string wrappers that can carry JHANull and Rstr,
        /// while their Desc partners hold text only.
        /// </summary>
        private LOCPrtcpCode_Type lOCPrtcpCodeField;
        
        private LOCPrtcpDesc_Type lOCPrtcpDescField;
        
        /// <summary>
        /// The parent and master account fields hold text-only string wrappers, so no JHANull or
        /// Rstr attribute can be read or written for them.
        /// </summary>
        private LOCParentAcctId_Type lOCParentAcctIdField;
        
        private LOCParentAcctType_Type lOCParentAcctTypeField;
        
        private LOCMasterAcctId_Type lOCMasterAcctIdField;
        
        private LOCMasterAcctType_Type lOCMasterAcctTypeField;
        
        private LOCStat_Type lOCStatField;
        
        private LOCStatDesc_Type lOCStatDescField;
        
        /// <summary>
        /// Written under the element name CustomLOCSrchRec, unlike the Custom members of the
        /// request and response, because the serializer takes the element name from the property
        /// name.
        /// </summary>
        private Custom_CType customLOCSrchRecField;
        
        /// <summary>
        /// ver_1Field sits between customLOCSrchRecField and the group that starts at
        /// ltrOfCrTypeField, and ver_2Field follows that group. Their positions in the XML come
        /// from the Order values on the properties, not from the order of these fields.
        /// </summary>
        private Ver_1_CType ver_1Field;
        
        private LtrOfCrType_Type ltrOfCrTypeField;
        
        private LOCAdjAmt_Type lOCAdjAmtField;
        
        private LOCGdnceBal_Type lOCGdnceBalField;
        
        private LOCGdnceAvlBal_Type lOCGdnceAvlBalField;
        
        private LOCPrincRedAmt_Type lOCPrincRedAmtField;
        
        /// <summary>
        /// Holds an int wrapper rather than a decimal one, so this element's text must be a whole
        /// number.
        /// </summary>
        private LOCGdnceOrder_Type lOCGdnceOrderField;
        
        private Ver_2_CType ver_2Field;

        /// <summary>
        /// Receives namespace elements that match none of the named properties; it stays null until
        /// such elements are read or assigned.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Every property carries an explicit Order, and once any element member uses Order,
        /// XmlSerializer requires one on all of them. A new property therefore needs its own Order
        /// value, or the serializer rejects the type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            // Setters are marked NoInlining, so the JIT keeps each assignment as a real call,
            // while getters carry no such mark. The same holds for every property below.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.custIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PersonName_CType PersonName {
            get {
                return this.personNameField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.personNameField = value;
            }
        }
        
        /// <summary>
        /// The first four elements of each record, at Orders 0 to 3, match the request's search
        /// fields in both type and sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctId_Type LOCAcctId {
            get {
                return this.lOCAcctIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AcctType_Type LOCAcctType {
            get {
                return this.lOCAcctTypeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LOCExpDt_Type LOCExpDt {
            get {
                return this.lOCExpDtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCExpDtField = value;
            }
        }
        
        /// <summary>
        /// LOCCode keeps its text as a string, so a code written as 007 reads back as 007.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LOCCode_Type LOCCode {
            get {
                return this.lOCCodeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LOCDesc_Type LOCDesc {
            get {
                return this.lOCDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LOCTotAdvaAmt_Type LOCTotAdvaAmt {
            get {
                return this.lOCTotAdvaAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCTotAdvaAmtField = value;
            }
        }
        
        /// <summary>
        /// LOCAmt, LOCAvlBal, LOCCommBal and LOCCurBal follow at Orders 8 to 11. Each wrapper's
        /// Value defaults to 0, so a wrapper that is created but never filled writes 0, while a
        /// null property writes no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public LOCAmt_Type LOCAmt {
            get {
                return this.lOCAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public LOCAvlBal_Type LOCAvlBal {
            get {
                return this.lOCAvlBalField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCAvlBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public LOCCommBal_Type LOCCommBal {
            get {
                return this.lOCCommBalField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCCommBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public LOCCurBal_Type LOCCurBal {
            get {
                return this.lOCCurBalField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCCurBalField = value;
            }
        }
        
        /// <summary>
        /// LOCPrtcpCode at Order 12 and LOCPrtcpDesc at Order 13 are separate elements, and setting
        /// one does not fill the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public LOCPrtcpCode_Type LOCPrtcpCode {
            get {
                return this.lOCPrtcpCodeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCPrtcpCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public LOCPrtcpDesc_Type LOCPrtcpDesc {
            get {
                return this.lOCPrtcpDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCPrtcpDescField = value;
            }
        }
        
        /// <summary>
        /// Orders 14 to 17 carry the parent and master account identifiers and types as plain text
        /// elements, with the parent pair before the master pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public LOCParentAcctId_Type LOCParentAcctId {
            get {
                return this.lOCParentAcctIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCParentAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public LOCParentAcctType_Type LOCParentAcctType {
            get {
                return this.lOCParentAcctTypeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCParentAcctTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public LOCMasterAcctId_Type LOCMasterAcctId {
            get {
                return this.lOCMasterAcctIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCMasterAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public LOCMasterAcctType_Type LOCMasterAcctType {
            get {
                return this.lOCMasterAcctTypeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCMasterAcctTypeField = value;
            }
        }
        
        /// <summary>
        /// LOCStat can carry JHANull and Rstr attributes, whereas LOCStatDesc at Order 19 carries
        /// text only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public LOCStat_Type LOCStat {
            get {
                return this.lOCStatField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCStatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public LOCStatDesc_Type LOCStatDesc {
            get {
                return this.lOCStatDescField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCStatDescField = value;
            }
        }
        
        /// <summary>
        /// The element name here is CustomLOCSrchRec, not Custom, so code that reads the XML
        /// directly must look for that name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Custom_CType CustomLOCSrchRec {
            get {
                return this.customLOCSrchRecField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.customLOCSrchRecField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 at Order 21 divides the record: the elements before it keep Orders 0 to 20, and
        /// LtrOfCrType through LOCGdnceOrder come after it at Orders 22 to 27.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// LtrOfCrType holds plain text with no attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public LtrOfCrType_Type LtrOfCrType {
            get {
                return this.ltrOfCrTypeField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ltrOfCrTypeField = value;
            }
        }
        
        /// <summary>
        /// Unlike LOCAmt and the balance wrappers, LOCAdjAmt carries no JHANull or Rstr, so its
        /// element holds only the number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public LOCAdjAmt_Type LOCAdjAmt {
            get {
                return this.lOCAdjAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCAdjAmtField = value;
            }
        }
        
        /// <summary>
        /// LOCGdnceBal, LOCGdnceAvlBal and LOCPrincRedAmt, at Orders 24 to 26, share LOCAmt's shape
        /// of decimal text plus two optional attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public LOCGdnceBal_Type LOCGdnceBal {
            get {
                return this.lOCGdnceBalField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCGdnceBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public LOCGdnceAvlBal_Type LOCGdnceAvlBal {
            get {
                return this.lOCGdnceAvlBalField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCGdnceAvlBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public LOCPrincRedAmt_Type LOCPrincRedAmt {
            get {
                return this.lOCPrincRedAmtField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCPrincRedAmtField = value;
            }
        }
        
        /// <summary>
        /// LOCGdnceOrder at Order 27 holds an int: for example, text 3 reads back as 3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public LOCGdnceOrder_Type LOCGdnceOrder {
            get {
                return this.lOCGdnceOrderField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.lOCGdnceOrderField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 at Order 28 is the last named element and is written after LOCGdnceOrder.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Any has the highest Order, 29, so captured elements are written after all named ones. On
        /// reading, it takes only elements in this namespace that no named property matches.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=29)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.anyField = value;
            }
        }
    }
}
