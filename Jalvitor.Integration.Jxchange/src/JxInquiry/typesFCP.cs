/*
 * Declares XmlSerializer types for one SvcFeeTrnInqRec record and its nested SvcFeeTrnInfo block,
 * plus the RefBalAffType value type used inside that block. Each class is a sealed set of backing
 * fields exposed through plain get/set properties. The XML element name comes from the property
 * name, and its place in the sequence comes from its Order value. Because Order is set on element
 * members, XmlSerializer requires every element, array and any-element member in the same class to
 * have an Order too, or it throws when building the serializer. The Any member of each record type
 * has the highest Order, so unmatched elements in the TPG/2008 namespace are read into it and
 * written back after the named elements.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry {
    using System.Xml.Serialization;


    /// <summary>
    /// Element order within SvcFeeTrnInqRec runs from 0 to 9: the nested SvcFeeTrnInfo first, then
    /// SeqNum, SvcFeeDesc, TrnUsrId, TrnWsd and ChngTime, then Ver_1, ApprvOffDesc, Ver_2 and
    /// finally Any.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeTrnInqRec_CType {
        
        private SvcFeeTrnInfo_CType svcFeeTrnInfoField;

        private SeqNum_Type seqNumField;

        private SvcFeeDesc_Type svcFeeDescField;

        private TrnUsrId_Type trnUsrIdField;

        private AuditWsId_Type trnWsdField;

        private ChngTime_Type chngTimeField;

        private Ver_1_CType ver_1Field;
        
        private OffDesc_Type apprvOffDescField;
        
        private Ver_2_CType ver_2Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// SvcFeeTrnInfo nests a whole SvcFeeTrnInfo_CType element, so its amount and code fields
        /// sit one level deeper than SeqNum and its siblings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SvcFeeTrnInfo_CType SvcFeeTrnInfo {
            get {
                return this.svcFeeTrnInfoField;
            }
            set {
                this.svcFeeTrnInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SeqNum_Type SeqNum {
            get {
                return this.seqNumField;
            }
            set {
                this.seqNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SvcFeeDesc_Type SvcFeeDesc {
            get {
                return this.svcFeeDescField;
            }
            set {
                this.svcFeeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TrnUsrId_Type TrnUsrId {
            get {
                return this.trnUsrIdField;
            }
            set {
                this.trnUsrIdField = value;
            }
        }
        
        /// <summary>
        /// Element names follow the property, so this serializes as TrnWsd even though its type is
        /// AuditWsId_Type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public AuditWsId_Type TrnWsd {
            get {
                return this.trnWsdField;
            }
            set {
                this.trnWsdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ChngTime_Type ChngTime {
            get {
                return this.chngTimeField;
            }
            set {
                this.chngTimeField = value;
            }
        }
        
        /// <summary>
        /// Ver_1 sits between ChngTime and ApprvOffDesc in the sequence; renumbering its Order
        /// changes where the element is written and where it is expected on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OffDesc_Type ApprvOffDesc {
            get {
                return this.apprvOffDescField;
            }
            set {
                this.apprvOffDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }

        /// <summary>
        /// On reading, elements in the TPG/2008 namespace that match no named member are gathered
        /// here. On writing, each stored XmlElement is emitted as it is, after Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=9, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// SvcFeeTrnInfo elements run from Order 0 to 12, with the four Ver_n elements placed between
    /// the named fields and Any last.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class SvcFeeTrnInfo_CType {
        
        private Amt_Type amtField;
        
        private SvcFeeCode_Type svcFeeCodeField;
        
        private RmkInfo_CType[] trnDescArrayField;
        
        private Ver_1_CType ver_1Field;
        
        private OffCode_Type apprvOffCodeField;
        
        private Ver_2_CType ver_2Field;
        
        private SvcFeeChgDt_Type origChgDtField;
        
        private TrnCodeCode_Type origTrnCodeField;
        
        private RefBalAffType_Type refBalAffTypeField;
        
        private Ver_3_CType ver_3Field;
        
        private Amt_Type svcFeeWavAmtField;
        
        private Ver_4_CType ver_4Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Amt is the first child element at Order 0, ahead of SvcFeeCode; a null Amt leaves it out
        /// because IsNullable keeps its default of false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Amt_Type Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SvcFeeCode_Type SvcFeeCode {
            get {
                return this.svcFeeCodeField;
            }
            set {
                this.svcFeeCodeField = value;
            }
        }
        
        /// <summary>
        /// Written as a TrnDescArray element wrapping one RmkInfo child per entry. XmlArray leaves
        /// IsNullable false here, so a null array is left out entirely rather than sent as a nil
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RmkInfo", IsNullable=false)]
        public RmkInfo_CType[] TrnDescArray {
            get {
                return this.trnDescArrayField;
            }
            set {
                this.trnDescArrayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OffCode_Type ApprvOffCode {
            get {
                return this.apprvOffCodeField;
            }
            set {
                this.apprvOffCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// OrigChgDt and OrigTrnCode are separate elements typed SvcFeeChgDt_Type and
        /// TrnCodeCode_Type; their Order values 6 and 7 place them after Ver_2 and before
        /// RefBalAffType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SvcFeeChgDt_Type OrigChgDt {
            get {
                return this.origChgDtField;
            }
            set {
                this.origChgDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TrnCodeCode_Type OrigTrnCode {
            get {
                return this.origTrnCodeField;
            }
            set {
                this.origTrnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public RefBalAffType_Type RefBalAffType {
            get {
                return this.refBalAffTypeField;
            }
            set {
                this.refBalAffTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ver_3_CType Ver_3 {
            get {
                return this.ver_3Field;
            }
            set {
                this.ver_3Field = value;
            }
        }
        
        /// <summary>
        /// Uses the same Amt_Type as Amt but serializes as a separate SvcFeeWavAmt element at Order
        /// 10, so the two amounts are told apart only by element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Amt_Type SvcFeeWavAmt {
            get {
                return this.svcFeeWavAmtField;
            }
            set {
                this.svcFeeWavAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ver_4_CType Ver_4 {
            get {
                return this.ver_4Field;
            }
            set {
                this.ver_4Field = value;
            }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Order=12, Namespace="http://jackhenry.com/jxchange/TPG/2008")]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <summary>
    /// RefBalAffType serializes as one element whose text is Value, carrying JHANull and Rstr as
    /// attributes. For example, JHANull null, Rstr "R1" and Value "A" give an element with an Rstr
    /// attribute of R1 and text A but no JHANull attribute, because null string attributes are
    /// omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class RefBalAffType_Type {
        
        private string jHANullField;
        
        private string rstrField;
        
        private string valueField;
        
        /// <summary>
        /// Attributes and text take no Order; only element-like members take part in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JHANull {
            get {
                return this.jHANullField;
            }
            set {
                this.jHANullField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rstr {
            get {
                return this.rstrField;
            }
            set {
                this.rstrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
