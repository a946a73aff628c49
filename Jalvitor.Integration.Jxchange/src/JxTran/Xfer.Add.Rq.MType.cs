/*
 * Models the XferAddRq message body in Order 0 through 12. The sequence is MsgRqHdr, error
 * overrides, AcctIdFrom and AcctIdTo, XferRec, Custom and Ver_1, then XferType, ACHXferRec and
 * Ver_2, then FutXferRec and Ver_3, and finally leftover elements. Each property carries an
 * explicit Order, so inserting a member means renumbering the ones after it, or the element
 * sequence changes. Null handling differs by member: the nullable ones become nil elements, while
 * MsgRqHdr, AcctIdFrom and the Ver blocks are simply omitted.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// The XmlSerializer rejects the class if any element member lacks an Order while others have
    /// one.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferAddRq_MType {
        
        private MsgRqHdr_CType msgRqHdrField;
        
        private ErrOvrRd_CType[] errOvrRdInfoArrayField;
        
        /// <summary>
        /// Backing fields for the account pair; each property below only reads or replaces its
        /// field without checks.
        /// </summary>
        private AcctIdFrom_CType acctIdFromField;
        
        private AcctIdTo_CType acctIdToField;
        
        private XferRec_CType xferRecField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private XferType_Type xferTypeField;
        
        private ACHXferRec_CType aCHXferRecField;
        
        private Ver_2_CType ver_2Field;
        
        private FutXferRec_CType futXferRecField;
        
        private Ver_3_CType ver_3Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MsgRqHdr_CType MsgRqHdr {
            get {
                return this.msgRqHdrField;
            }
            set {
                this.msgRqHdrField = value;
            }
        }
        
        /// <summary>
        /// The array form matches the other requests: an ErrOvrRdInfoArray wrapper with ErrOvrRd
        /// children, nil when null and empty when it has no entries.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ErrOvrRd", IsNullable=false)]
        public ErrOvrRd_CType[] ErrOvrRdInfoArray {
            get {
                return this.errOvrRdInfoArrayField;
            }
            set {
                this.errOvrRdInfoArrayField = value;
            }
        }
        
        /// <summary>
        /// Not nullable: a null AcctIdFrom drops the element entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcctIdFrom_CType AcctIdFrom {
            get {
                return this.acctIdFromField;
            }
            set {
                this.acctIdFromField = value;
            }
        }
        
        /// <summary>
        /// Nullable, unlike AcctIdFrom: a null AcctIdTo is written as &lt;AcctIdTo
        /// xsi:nil="true"/&gt;, so the two account elements behave differently when empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public AcctIdTo_CType AcctIdTo {
            get {
                return this.acctIdToField;
            }
            set {
                this.acctIdToField = value;
            }
        }
        
        /// <summary>
        /// XferRec is also written as nil when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public XferRec_CType XferRec {
            get {
                return this.xferRecField;
            }
            set {
                this.xferRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// XferType opens the group at Order 7 that ends with Ver_2; a null value is written as
        /// nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public XferType_Type XferType {
            get {
                return this.xferTypeField;
            }
            set {
                this.xferTypeField = value;
            }
        }
        
        /// <summary>
        /// Nullable, so a null ACHXferRec is written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public ACHXferRec_CType ACHXferRec {
            get {
                return this.aCHXferRecField;
            }
            set {
                this.aCHXferRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// FutXferRec at Order 10 precedes Ver_3; a null value is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public FutXferRec_CType FutXferRec {
            get {
                return this.futXferRecField;
            }
            set {
                this.futXferRecField = value;
            }
        }
        
        /// <summary>
        /// Ver_3 is not nullable, so a null value is omitted rather than nilled.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Order 12 keeps unmatched elements of the shared namespace after every named member, both
        /// on read and on write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=12)]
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
