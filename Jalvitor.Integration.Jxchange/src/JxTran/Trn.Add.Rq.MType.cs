/*
 * Models the TrnAddRq message body with its members written in Order 0 through 8: MsgRqHdr, error
 * overrides, AccountId, TrnInfo, Custom, Ver_1, AvlBalCalcCode, Ver_2 and leftover elements. Null
 * handling varies by member: Custom, AvlBalCalcCode and the override array are written as nil
 * elements, and the other members are omitted when null. Each accessor only stores or returns its
 * field.
 */
namespace Jalvitor.Integration.Jxchange.JxTran
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// An explicit Order is required on every element member once one has it; a member inserted
    /// mid-sequence needs the following Order values shifted to keep the element sequence
    /// unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class TrnAddRq_MType {
        
        private MsgRqHdr_CType msgRqHdrField;
        
        private ErrOvrRd_CType[] errOvrRdInfoArrayField;
        
        /// <summary>
        /// Not nullable: a null AccountId leaves the element out of the message entirely.
        /// </summary>
        private AccountId_CType accountIdField;
        
        /// <summary>
        /// TrnInfo is likewise omitted, not nilled, when null; its inner layout comes from
        /// TrnInfo_CType.
        /// </summary>
        private TrnInfo_CType trnInfoField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private AvlBalCalcCode_Type avlBalCalcCodeField;
        
        private Ver_2_CType ver_2Field;
        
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
        /// Each entry becomes an ErrOvrRd child of an ErrOvrRdInfoArray wrapper. The wrapper is nil
        /// when the array is null and empty when the array has no entries.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AccountId_CType AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TrnInfo_CType TrnInfo {
            get {
                return this.trnInfoField;
            }
            set {
                this.trnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// AvlBalCalcCode sits between Ver_1 and Ver_2 in the sequence. Being nullable, a null
        /// value is written as a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public AvlBalCalcCode_Type AvlBalCalcCode {
            get {
                return this.avlBalCalcCodeField;
            }
            set {
                this.avlBalCalcCodeField = value;
            }
        }
        
        /// <summary>
        /// Ver_2 follows AvlBalCalcCode at Order 7 and is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// Last in the sequence: it picks up unmatched elements of the shared namespace on read and
        /// writes them after Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=8)]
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
