/*
 * Describes one temporary exposure entry as an ordered XML record: ACHExpsrDesc, StartDt and ExpDt
 * values, a status, OffCode and OffDesc, a reason remark and an amount, followed by Custom, Ver_1
 * and Any. Entries appear as repeated ACHTempExpsrInfo elements inside the array on
 * ACHCompInfo_CType. Each property is a reference, so a null one is left out of the output; only
 * Custom is written as a nil element instead.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    using System.CodeDom;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ACHTempExpsrInfo_CType {
        
        private ACHExpsrDesc_Type aCHExpsrDescField;
        
        /// <summary>
        /// The start and ExpDt values reuse the shared StartDt_Type and ExpDt_Type; their element
        /// names come from the ACHExpsrStartDt and ACHExpsrExpDt properties, not from the types.
        /// </summary>
        private StartDt_Type aCHExpsrStartDtField;
        
        private ExpDt_Type aCHExpsrExpDtField;
        
        private ACHExpsrStatType_Type aCHExpsrStatTypeField;
        
        private OffCode_Type offCodeField;
        
        private OffDesc_Type offDescField;
        
        /// <summary>
        /// The reason is held in the shared Rmk_Type and serialized under the ACHTempExpsrRsn
        /// element name.
        /// </summary>
        private Rmk_Type aCHTempExpsrRsnField;
        
        private ACHExpsrAmt_Type aCHTempExpsrAmtField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ACHExpsrDesc_Type ACHExpsrDesc {
            get {
                return this.aCHExpsrDescField;
            }
            set {
                this.aCHExpsrDescField = value;
            }
        }
        
        /// <summary>
        /// Order 1 and 2 place the start value before the ExpDt value in the element sequence;
        /// nothing here checks that one date precedes the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StartDt_Type ACHExpsrStartDt {
            get {
                return this.aCHExpsrStartDtField;
            }
            set {
                this.aCHExpsrStartDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExpDt_Type ACHExpsrExpDt {
            get {
                return this.aCHExpsrExpDtField;
            }
            set {
                this.aCHExpsrExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ACHExpsrStatType_Type ACHExpsrStatType {
            get {
                return this.aCHExpsrStatTypeField;
            }
            set {
                this.aCHExpsrStatTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OffCode_Type OffCode {
            get {
                return this.offCodeField;
            }
            set {
                this.offCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OffDesc_Type OffDesc {
            get {
                return this.offDescField;
            }
            set {
                this.offDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Rmk_Type ACHTempExpsrRsn {
            get {
                return this.aCHTempExpsrRsnField;
            }
            set {
                this.aCHTempExpsrRsnField = value;
            }
        }
        
        /// <summary>
        /// The amount uses ACHExpsrAmt_Type, whose decimal Value writes 0 when unset, but a null
        /// ACHTempExpsrAmt omits the element entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ACHExpsrAmt_Type ACHTempExpsrAmt {
            get {
                return this.aCHTempExpsrAmtField;
            }
            set {
                this.aCHTempExpsrAmtField = value;
            }
        }
        
        /// <summary>
        /// A null Custom is written as an xsi:nil element rather than skipped, and reads back as
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Any collects service-namespace elements this type does not name and writes them back
        /// last, after Ver_1.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=10, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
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
