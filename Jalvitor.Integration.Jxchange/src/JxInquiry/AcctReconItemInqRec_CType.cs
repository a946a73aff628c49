/*
 * Maps one record of the TPG 2008 XML namespace onto a plain object that XmlSerializer fills when
 * reading and walks when writing. Every property only stores or returns its backing field, with no
 * checks or conversions. Callers can therefore set members in any order and read back exactly what
 * they stored. On output the child elements appear in ascending Order, 0 through 16, so the Order
 * values, not the position of members in the source, fix the sequence. Elements in the namespace
 * that match no named property land in Any, which is written last.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class AcctReconItemInqRec_CType {
        
        /// <summary>
        /// The backing fields have no initialisers and the class declares no constructor, so a new
        /// instance starts with every field at its default value.
        /// </summary>
        private AcctReconItemRec_CType acctReconItemRecField;
        
        private TrnAmt_Type trnAmtField;
        
        private EffDt_Type effDtField;
        
        private StaleDt_Type staleDtField;
        
        private PostDt_Type postDtField;
        
        private DormantDt_Type dormantDtField;
        
        private TrnCodeCode_Type trnCodeCodeField;
        
        private TrnCodeDesc_Type trnCodeDescField;
        
        private StopChkPlaceDt_Type stopChkPlaceDtField;
        
        private ExpDt_Type stopChkExpDtField;
        
        private PosPayViolType_Type acctReconViolTypeField;
        
        private ExcResolveType_Type excResolveTypeField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;

        private ItemRetDt_Type itemRetDtField;
        
        private Ver_2_CType ver_2Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// Every serialized member here carries an Order. XmlSerializer rejects a type in which
        /// only some members specify one, so any new property needs an Order too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AcctReconItemRec_CType AcctReconItemRec {
            get {
                return this.acctReconItemRecField;
            }
            set {
                this.acctReconItemRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrnAmt_Type TrnAmt {
            get {
                return this.trnAmtField;
            }
            set {
                this.trnAmtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EffDt_Type EffDt {
            get {
                return this.effDtField;
            }
            set {
                this.effDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StaleDt_Type StaleDt {
            get {
                return this.staleDtField;
            }
            set {
                this.staleDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PostDt_Type PostDt {
            get {
                return this.postDtField;
            }
            set {
                this.postDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DormantDt_Type DormantDt {
            get {
                return this.dormantDtField;
            }
            set {
                this.dormantDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TrnCodeCode_Type TrnCodeCode {
            get {
                return this.trnCodeCodeField;
            }
            set {
                this.trnCodeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TrnCodeDesc_Type TrnCodeDesc {
            get {
                return this.trnCodeDescField;
            }
            set {
                this.trnCodeDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public StopChkPlaceDt_Type StopChkPlaceDt {
            get {
                return this.stopChkPlaceDtField;
            }
            set {
                this.stopChkPlaceDtField = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property, not the type, so this ExpDt_Type value is
        /// written as StopChkExpDt. XferExpSrchInfo_CType uses the same type under the name
        /// XferExpDt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ExpDt_Type StopChkExpDt {
            get {
                return this.stopChkExpDtField;
            }
            set {
                this.stopChkExpDtField = value;
            }
        }
        
        /// <summary>
        /// Likewise, the PosPayViolType_Type value is written under the element name
        /// AcctReconViolType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public PosPayViolType_Type AcctReconViolType {
            get {
                return this.acctReconViolTypeField;
            }
            set {
                this.acctReconViolTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ExcResolveType_Type ExcResolveType {
            get {
                return this.excResolveTypeField;
            }
            set {
                this.excResolveTypeField = value;
            }
        }
        
        /// <summary>
        /// Custom sits at Order 12, after the twelve item fields at Orders 0 to 11 and ahead of
        /// Ver_1, ItemRetDt and Ver_2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Order 14 places ItemRetDt after Ver_1 and before Ver_2 in the output, so renumbering it
        /// moves the element within the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ItemRetDt_Type ItemRetDt {
            get {
                return this.itemRetDtField;
            }
            set {
                this.itemRetDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ver_2_CType Ver_2 {
            get {
                return this.ver_2Field;
            }
            set {
                this.ver_2Field = value;
            }
        }
        
        /// <summary>
        /// On read, this catches any element in the TPG namespace that no named property claims. On
        /// write, the array comes after all named elements because its Order of 16 is the highest;
        /// a null array writes nothing.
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
