/*
 * Maps one search result element that wraps a FutXferRec_CType record at Order 3, together with
 * account ids, a key, description values, a Custom element, two customer ids and Ver_1 through
 * Ver_3, ending in an Any catch-all. XmlSerializer writes the 17 members in Order sequence. None
 * is marked IsNullable, so each null member is simply left out, and each absent element leaves its
 * property null. Each property only stores what it is given, and no link is checked between the
 * wrapped record and the elements beside it.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Jalvitor.Integration.Jxchange.JxInquiry {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class FutXferSrchRec_CType {
        
        /// <summary>
        /// All fields start null and nothing fills defaults, so code reading a result has to expect
        /// any of these elements to be absent.
        /// </summary>
        private AcctIdFrom_CType acctIdFromField;
        
        private AcctIdTo_CType acctIdToField;
        
        private XferKey_Type xferKeyField;
        
        private FutXferRec_CType futXferRecField;
        
        private TrnCodeDesc_Type trnCodeDescField;
        
        private FutXferUseLnAmtDesc_Type futXferUseLnAmtDescField;
        
        private FutXferUseLnDtDesc_Type futXferUseLnDtDescField;
        
        private FutXferNSFDesc_Type futXferNSFDescField;
        
        private FutXferLateChgDesc_Type futXferLateChgDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private CustId_Type custIdFromField;
        
        private CustId_Type custIdToField;
        
        private Ver_2_CType ver_2Field;
        
        private FutXferMatPmtDesc_Type futXferMatPmtDescField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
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
        
        /// <summary>
        /// XferKey is a single element at Order 2. Like every member here it carries no validation,
        /// so an empty or absent key reaches callers unchanged.
        /// </summary>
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
        /// The nested record keeps its own rules: inside it, null members up to FutXferLateChgCode,
        /// and FutXferOccr, are written as xsi:nil. This FutXferRec element itself is omitted when
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FutXferRec_CType FutXferRec {
            get {
                return this.futXferRecField;
            }
            set {
                this.futXferRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TrnCodeDesc_Type TrnCodeDesc {
            get {
                return this.trnCodeDescField;
            }
            set {
                this.trnCodeDescField = value;
            }
        }
        
        /// <summary>
        /// The description elements at Orders 4 through 8 are independent of the record. Nothing
        /// here checks them against the values inside FutXferRec.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FutXferUseLnAmtDesc_Type FutXferUseLnAmtDesc {
            get {
                return this.futXferUseLnAmtDescField;
            }
            set {
                this.futXferUseLnAmtDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FutXferUseLnDtDesc_Type FutXferUseLnDtDesc {
            get {
                return this.futXferUseLnDtDescField;
            }
            set {
                this.futXferUseLnDtDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FutXferNSFDesc_Type FutXferNSFDesc {
            get {
                return this.futXferNSFDescField;
            }
            set {
                this.futXferNSFDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FutXferLateChgDesc_Type FutXferLateChgDesc {
            get {
                return this.futXferLateChgDescField;
            }
            set {
                this.futXferLateChgDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        /// <summary>
        /// The Ver_n elements at Orders 10, 13 and 15 fix the slots of the later members. A member
        /// added between them needs its own Order, and the later numbers must move up to keep the
        /// sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// CustIdFrom and CustIdTo share CustId_Type and are told apart only by element name, so
        /// swapping the two properties swaps them in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public CustId_Type CustIdFrom {
            get {
                return this.custIdFromField;
            }
            set {
                this.custIdFromField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public CustId_Type CustIdTo {
            get {
                return this.custIdToField;
            }
            set {
                this.custIdToField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public FutXferMatPmtDesc_Type FutXferMatPmtDesc {
            get {
                return this.futXferMatPmtDescField;
            }
            set {
                this.futXferMatPmtDescField = value;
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
        
        /// <summary>
        /// Collects leftover child elements from the class's schema namespace in document order, so
        /// unknown content survives a read and a later write. Elements from other namespaces are
        /// not gathered here, and its Order of 16 keeps it last.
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

#pragma warning restore 1591
