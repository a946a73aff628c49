/*
 * Holds one ACH transfer search result as a plain data object that XmlSerializer reads from and
 * writes to XML. Each public property wraps one private field and maps to a child element, and the
 * Order values fix the sequence in which those elements are written. Deserialization fills the
 * fields from matching elements and leaves any absent ones null. Unrecognized elements in the
 * declared namespace are collected in Any.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    /// <summary>
    /// The XmlType namespace qualifies this type's XML name and its child elements, so incoming
    /// elements must use the same namespace URI to bind to these properties. The class is sealed
    /// and keeps only state, with no behaviour beyond the property accessors.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHXferSrchRec_CType {
        
        /// <summary>
        /// Every backing field starts as null. A property that is never set or never found in the
        /// XML stays null, and XmlSerializer leaves a null element property out of its output
        /// instead of writing an empty element.
        /// </summary>
        private AcctIdFrom_CType acctIdFromField;
        
        private AcctIdTo_CType acctIdToField;
        
        private XferKey_Type xferKeyField;
        
        private ACHXferRec_CType aCHXferRecField;
        
        private ACHDrBrDesc_Type aCHDrBrDescField;
        
        private ACHDrTrnCodeDesc_Type aCHDrTrnCodeDescField;
        
        private ACHCrBrDesc_Type aCHCrBrDescField;
        
        private ACHCrTrnCodeDesc_Type aCHCrTrnCodeDescField;
        
        private ACHSendPreNoteDesc_Type aCHSendPreNoteDescField;
        
        private ACHUseLnDtDesc_Type aCHUseLnDtDescField;
        
        private ACHUseLnAmtDesc_Type aCHUseLnAmtDescField;
        
        private ACHNSFDesc_Type aCHNSFDescField;
        
        private ACHFeeDrBrDesc_Type aCHFeeDrBrDescField;
        
        private ACHFeeDrTrnCodeDesc_Type aCHFeeDrTrnCodeDescField;
        
        private ACHFeeCrBrDesc_Type aCHFeeCrBrDescField;
        
        private ACHFeeCrTrnCodeDesc_Type aCHFeeCrTrnCodeDescField;

        private AcctStatDesc_Type aCHAcctStatDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// CustIdFrom and CustIdTo share the CustId_Type type, so only the element name, taken from
        /// the property name, tells the two sides apart in the XML.
        /// </summary>
        private CustId_Type custIdFromField;
        
        private CustId_Type custIdToField;
        
        private Ver_2_CType ver_2Field;
        
        private ACHXferMatPmtDesc_Type aCHXferMatPmtDescField;
        
        private Ver_3_CType ver_3Field;
        
        /// <summary>
        /// Holds extra elements that match none of the named properties. It is null rather than
        /// empty when the XML carries no such elements.
        /// </summary>
        private System.Xml.XmlElement[] anyField;


        /// <summary>
        /// XmlSerializer requires that once one member of a type sets Order, every serialized
        /// member does too, or it throws when it builds the serializer. Any property added here
        /// therefore needs its own Order value, and values run from 0 here to 24 on Any.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctIdFrom_CType AcctIdFrom {
            get {
                return this.acctIdFromField;
            }
            set {
                this.acctIdFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcctIdTo_CType AcctIdTo {
            get {
                return this.acctIdToField;
            }
            set {
                this.acctIdToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public XferKey_Type XferKey {
            get {
                return this.xferKeyField;
            }
            set {
                this.xferKeyField = value;
            }
        }
        
        /// <summary>
        /// This element carries a nested complex record, so its own members are serialized as
        /// children of the ACHXferRec element rather than inline here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ACHXferRec_CType ACHXferRec {
            get {
                return this.aCHXferRecField;
            }
            set {
                this.aCHXferRecField = value;
            }
        }

        /// <summary>
        /// The debit and credit branch and transaction-code description elements follow at Orders 4
        /// to 7, with their fee counterparts at 12 to 15. Debit always comes before credit in each
        /// pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ACHDrBrDesc_Type ACHDrBrDesc {
            get {
                return this.aCHDrBrDescField;
            }
            set {
                this.aCHDrBrDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ACHDrTrnCodeDesc_Type ACHDrTrnCodeDesc {
            get {
                return this.aCHDrTrnCodeDescField;
            }
            set {
                this.aCHDrTrnCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ACHCrBrDesc_Type ACHCrBrDesc {
            get {
                return this.aCHCrBrDescField;
            }
            set {
                this.aCHCrBrDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ACHCrTrnCodeDesc_Type ACHCrTrnCodeDesc {
            get {
                return this.aCHCrTrnCodeDescField;
            }
            set {
                this.aCHCrTrnCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ACHSendPreNoteDesc_Type ACHSendPreNoteDesc {
            get {
                return this.aCHSendPreNoteDescField;
            }
            set {
                this.aCHSendPreNoteDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ACHUseLnDtDesc_Type ACHUseLnDtDesc {
            get {
                return this.aCHUseLnDtDescField;
            }
            set {
                this.aCHUseLnDtDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ACHUseLnAmtDesc_Type ACHUseLnAmtDesc {
            get {
                return this.aCHUseLnAmtDescField;
            }
            set {
                this.aCHUseLnAmtDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ACHNSFDesc_Type ACHNSFDesc {
            get {
                return this.aCHNSFDescField;
            }
            set {
                this.aCHNSFDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ACHFeeDrBrDesc_Type ACHFeeDrBrDesc {
            get {
                return this.aCHFeeDrBrDescField;
            }
            set {
                this.aCHFeeDrBrDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ACHFeeDrTrnCodeDesc_Type ACHFeeDrTrnCodeDesc {
            get {
                return this.aCHFeeDrTrnCodeDescField;
            }
            set {
                this.aCHFeeDrTrnCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ACHFeeCrBrDesc_Type ACHFeeCrBrDesc {
            get {
                return this.aCHFeeCrBrDescField;
            }
            set {
                this.aCHFeeCrBrDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public ACHFeeCrTrnCodeDesc_Type ACHFeeCrTrnCodeDesc {
            get {
                return this.aCHFeeCrTrnCodeDescField;
            }
            set {
                this.aCHFeeCrTrnCodeDescField = value;
            }
        }

        /// <summary>
        /// The property type is AcctStatDesc_Type, but the element name comes from the property, so
        /// the XML element is named ACHAcctStatDesc.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public AcctStatDesc_Type ACHAcctStatDesc {
            get {
                return this.aCHAcctStatDescField;
            }
            set {
                this.aCHAcctStatDescField = value;
            }
        }
        
        /// <summary>
        /// Custom sits at Order 17, after every description element and before the first Ver_1
        /// element, so it is written in that position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// Ver_1, Ver_2 and Ver_3 sit at Orders 18, 21 and 23, between groups of named elements.
        /// Each later group of properties is therefore written after the preceding Ver element in
        /// the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// The customer identifiers come after Ver_1, so a serialized record places them after that
        /// element and not beside the account identifiers at Orders 0 and 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public CustId_Type CustIdFrom {
            get {
                return this.custIdFromField;
            }
            set {
                this.custIdFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public CustId_Type CustIdTo {
            get {
                return this.custIdToField;
            }
            set {
                this.custIdToField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 separates the customer identifiers at Orders 19 and 20 from the matured-payment
        /// description at Order 22.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public ACHXferMatPmtDesc_Type ACHXferMatPmtDesc {
            get {
                return this.aCHXferMatPmtDescField;
            }
            set {
                this.aCHXferMatPmtDescField = value;
            }
        }
        
        /// <summary>
        /// Ver_3 is the last named element, so on serialization only the contents of Any are
        /// written after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// The Namespace argument limits capture to unmatched elements in this same namespace.
        /// Order 24 writes the captured elements back out after every named element, so an object
        /// that is read and then written again keeps them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=24)]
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
