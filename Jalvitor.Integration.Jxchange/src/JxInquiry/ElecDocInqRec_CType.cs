/*
 * Describes one electronic document inquiry record for XmlSerializer. An ElecDocRec_CType comes
 * first as a nested child element, followed by this record's own elements, a custom block, a
 * version block and a catch-all for unmodeled elements. Each property is a plain pass-through to
 * its private field, so the object holds only what the serializer or a caller assigned. Any unset
 * member stays null and is left out of the written XML, and the Order values fix the sequence in
 * which child elements are written.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class ElecDocInqRec_CType {
        
        private ElecDocRec_CType elecDocRecField;
        
        private ElecDocEnrollId_Type elecDocEnrollIdField;
        
        private ElecDocDesc_Type elecDocDescField;
        
        private ElecDocStatDesc_Type elecDocStatDescField;
        
        private ElecDocPrtDesc_Type elecDocPrtDescField;
        
        private ImgItemsFrntBackDesc_Type imgItemsFrntBackDescField;
        
        private Custom_CType customElecDocInqRecField;
        
        private Ver_1_CType ver_1Field;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <summary>
        /// The nested record has its own CustomElecDocInqRec, Ver_1 and Any members. Those are
        /// separate from this class's members of the same names, so the two levels are filled and
        /// written independently of each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ElecDocRec_CType ElecDocRec {
            get {
                return this.elecDocRecField;
            }
            set {
                this.elecDocRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ElecDocEnrollId_Type ElecDocEnrollId {
            get {
                return this.elecDocEnrollIdField;
            }
            set {
                this.elecDocEnrollIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ElecDocDesc_Type ElecDocDesc {
            get {
                return this.elecDocDescField;
            }
            set {
                this.elecDocDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ElecDocStatDesc_Type ElecDocStatDesc {
            get {
                return this.elecDocStatDescField;
            }
            set {
                this.elecDocStatDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ElecDocPrtDesc_Type ElecDocPrtDesc {
            get {
                return this.elecDocPrtDescField;
            }
            set {
                this.elecDocPrtDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ImgItemsFrntBackDesc_Type ImgItemsFrntBackDesc {
            get {
                return this.imgItemsFrntBackDescField;
            }
            set {
                this.imgItemsFrntBackDescField = value;
            }
        }
        
        /// <summary>
        /// Shares its element name with a property of ElecDocRec_CType. Because that one sits
        /// inside the nested ElecDocRec element, XmlSerializer tells them apart by nesting level
        /// rather than by name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Custom_CType CustomElecDocInqRec {
            get {
                return this.customElecDocInqRecField;
            }
            set {
                this.customElecDocInqRecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <summary>
        /// Order 8 keeps the catch-all after Ver_1. Unrecognized elements in the declared XML
        /// namespace are gathered into this array and written after every modeled element.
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
