/*
 * Maps the record that EntityMatchBatchStatInqResponse carries in its EntityMatchBatchRsRec field;
 * its EntityMatchBatchArray in turn nests EntityMatchBatchRec_CType objects. Each property just
 * stores and returns its field, and XmlSerializer writes the children in ascending Order from 0 to
 * 7.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EntityMatchBatchRsRec_CType {
        
        private EntityConfdScore_Type entityConfdScoreField;
        
        private EntityBatchRefId_Type entityBatchRefIdField;
        
        private EntityListDt_Type entityListDtField;
        
        private EntityListCodeRec_CType[] entityListCodeArrayField;
        
        private EntityMatchBatchRec_CType[] entityMatchBatchArrayField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// EntityConfdScore comes first at Order 0, ahead of the batch reference and the list date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntityConfdScore_Type EntityConfdScore {
            get {
                return this.entityConfdScoreField;
            }
            set {
                this.entityConfdScoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EntityBatchRefId_Type EntityBatchRefId {
            get {
                return this.entityBatchRefIdField;
            }
            set {
                this.entityBatchRefIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EntityListDt_Type EntityListDt {
            get {
                return this.entityListDtField;
            }
            set {
                this.entityListDtField = value;
            }
        }
        
        /// <summary>
        /// Written as a wrapper element with one EntityListCodeRec child per entry. An empty array
        /// writes the bare wrapper, null writes nothing, and null entries are skipped because the
        /// item is not nullable.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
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
        /// Three entries produce an EntityMatchBatchArray element with three EntityMatchBatchRec
        /// children, each laid out as EntityMatchBatchRec_CType describes, including its own
        /// arrays.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EntityMatchBatchRec", IsNullable=false)]
        public EntityMatchBatchRec_CType[] EntityMatchBatchArray {
            get {
                return this.entityMatchBatchArrayField;
            }
            set {
                this.entityMatchBatchArrayField = value;
            }
        }
        
        /// <summary>
        /// Custom and Ver_1 follow the arrays at Orders 5 and 6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        /// Receives TPG elements left over after the named properties are matched, and writes them
        /// last at Order 7.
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
