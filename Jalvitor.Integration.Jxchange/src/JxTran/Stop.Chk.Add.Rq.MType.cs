/*
 * Models the StopChkAddRq message body. Its members are written in Order 0 through 7: MsgRqHdr,
 * error overrides, InAcctId, StopHldType, StopChkInfo, Custom, Ver_1 and then leftover elements.
 * The members differ in how null is written: StopChkInfo, Custom and the override array become nil
 * elements, while MsgRqHdr, InAcctId, StopHldType and Ver_1 are left out.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// Every element member carries an Order, as the XmlSerializer demands once any member uses
    /// one; a new member needs its own Order, and the members after it need renumbering if it
    /// belongs between them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class StopChkAddRq_MType {
        
        private MsgRqHdr_CType msgRqHdrField;
        
        private ErrOvrRd_CType[] errOvrRdInfoArrayField;
        
        private AccountId_CType inAcctIdField;
        
        private StopHldType_Type stopHldTypeField;
        
        private StopChkInfo_CType stopChkInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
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
        /// Null gives a nil ErrOvrRdInfoArray wrapper and an empty array gives an empty wrapper;
        /// otherwise each entry becomes an ErrOvrRd child.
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
        /// Not nullable: a null InAcctId drops the element, so the message carries no account
        /// element at all rather than an explicit nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AccountId_CType InAcctId {
            get {
                return this.inAcctIdField;
            }
            set {
                this.inAcctIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StopHldType_Type StopHldType {
            get {
                return this.stopHldTypeField;
            }
            set {
                this.stopHldTypeField = value;
            }
        }
        
        /// <summary>
        /// Marked nullable, so a null StopChkInfo is written as &lt;StopChkInfo
        /// xsi:nil="true"/&gt;, which a reader can tell apart from a missing element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public StopChkInfo_CType StopChkInfo {
            get {
                return this.stopChkInfoField;
            }
            set {
                this.stopChkInfoField = value;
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
        /// Any stays at Order 7, after Ver_1. On read it gathers unmatched elements of the shared
        /// namespace, and on write it emits them last.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=7)]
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
