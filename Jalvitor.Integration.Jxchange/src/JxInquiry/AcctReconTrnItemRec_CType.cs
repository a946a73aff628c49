/*
 * Models one entry of an item record's AcctReconTrnItemArray: a type element and a description
 * element, then Custom, Ver_1 and an Any slot, written in Order 0 to 4.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public partial class AcctReconTrnItemRec_CType {
        
        /// <summary>
        /// TrnItemType_Type carries JHANull and Rstr attributes, while TrnItemDesc_Type carries
        /// only Rstr, so the two elements differ in the attributes they can hold.
        /// </summary>
        private TrnItemType_Type trnItemTypeField;
        
        private TrnItemDesc_Type trnItemDescField;
        
        private Custom_CType customField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrnItemType_Type TrnItemType {
            get {
                return this.trnItemTypeField;
            }
            set {
                this.trnItemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrnItemDesc_Type TrnItemDesc {
            get {
                return this.trnItemDescField;
            }
            set {
                this.trnItemDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Custom_CType Custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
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
        
        /// <summary>
        /// Unknown elements from the listed namespace that follow Ver_1 are kept here on read and
        /// written back after it, so round-tripping a record does not lose content that the
        /// declared members do not cover.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=4)]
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
