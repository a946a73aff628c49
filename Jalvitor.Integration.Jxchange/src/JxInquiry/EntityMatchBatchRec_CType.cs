/*
 * Maps one entity record of the TPG 2008 namespace for XmlSerializer, combining name, address and
 * list fields with three nested record arrays. Instances of this type are what
 * EntityMatchBatchRsRec_CType holds in its EntityMatchBatchArray, so a batch status response
 * reaches these objects through that array. Properties only store and return their fields. Child
 * elements are written in ascending Order from 0 to 14, and unmatched TPG elements fall into Any.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EntityMatchBatchRec_CType {
        
        /// <summary>
        /// Element names follow the property names, so this ComName_Type value is written as
        /// EntityName.
        /// </summary>
        private ComName_Type entityNameField;
        
        private StreetAddr1_Type streetAddr1Field;
        
        private StreetAddr2_Type streetAddr2Field;
        
        private City_Type cityField;
        
        private StateCode_Type stateCodeField;
        
        private CntryType_Type cntryTypeField;
        
        private WhiteListType_Type whiteListTypeField;
        
        /// <summary>
        /// Likewise, the EntityId_Type value is written under the element name EntityACHId.
        /// </summary>
        private EntityId_Type entityACHIdField;
        
        private EntityListDt_Type entityListDtField;
        
        private EntityListCodeRec_CType[] entityListCodeArrayField;
        
        private EntityRec_CType[] entityArrayField;
        
        private BlkCntryRec_CType[] blkCntryArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ComName_Type EntityName {
            get {
                return this.entityNameField;
            }
            set {
                this.entityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StreetAddr1_Type StreetAddr1 {
            get {
                return this.streetAddr1Field;
            }
            set {
                this.streetAddr1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StreetAddr2_Type StreetAddr2 {
            get {
                return this.streetAddr2Field;
            }
            set {
                this.streetAddr2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public City_Type City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public StateCode_Type StateCode {
            get {
                return this.stateCodeField;
            }
            set {
                this.stateCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CntryType_Type CntryType {
            get {
                return this.cntryTypeField;
            }
            set {
                this.cntryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public WhiteListType_Type WhiteListType {
            get {
                return this.whiteListTypeField;
            }
            set {
                this.whiteListTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public EntityId_Type EntityACHId {
            get {
                return this.entityACHIdField;
            }
            set {
                this.entityACHIdField = value;
            }
        }
        
        /// <summary>
        /// EntityListDt and EntityListCodeArray also appear in EntityMatchBatchRsRec_CType, so one
        /// response can carry them both at the batch level and for each entity.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public EntityListDt_Type EntityListDt {
            get {
                return this.entityListDtField;
            }
            set {
                this.entityListDtField = value;
            }
        }
        
        /// <summary>
        /// XmlArray with XmlArrayItem writes a wrapper element named after the property, holding
        /// one child per entry: two records become an EntityListCodeArray element with two
        /// EntityListCodeRec children. An empty array still writes the empty wrapper, and a null
        /// array writes nothing. IsNullable=false on the item means a null entry is skipped rather
        /// than written as xsi:nil. On read, the array stays null when the wrapper is absent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EntityListCodeRec", IsNullable=false)]
        public EntityListCodeRec_CType[] EntityListCodeArray {
            get {
                return this.entityListCodeArrayField;
            }
            set {
                this.entityListCodeArrayField = value;
            }
        }
        
        /// <summary>
        /// Same wrapper rules as EntityListCodeArray, with each EntityRec_CType written as an
        /// EntityRec child.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EntityRec", IsNullable=false)]
        public EntityRec_CType[] EntityArray {
            get {
                return this.entityArrayField;
            }
            set {
                this.entityArrayField = value;
            }
        }
        
        /// <summary>
        /// Same wrapper rules again, with BlkCntryRec children. At Order 11, this block follows
        /// EntityArray and comes before Custom.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BlkCntryRec", IsNullable=false)]
        public BlkCntryRec_CType[] BlkCntryArray {
            get {
                return this.blkCntryArrayField;
            }
            set {
                this.blkCntryArrayField = value;
            }
        }
        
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
        /// Collects TPG elements that match none of the named properties and, at Order 14, writes
        /// them after Ver_1; a null array adds nothing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=14)]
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
