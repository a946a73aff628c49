/*
 * Describes one item of XferRec_CType's XferSrcDestRstrArray. It holds an XferSrcDestType value,
 * which has a JHANull attribute, and a RstrExcType text value, followed by a Ver_1 element and a
 * catch-all for unmapped elements, all written in Order 0 to 3.
 */
namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferSrcDestRstrInfo_CType {
        
        /// <summary>
        /// Not marked IsNullable, so a null value is left out of the XML instead of being written
        /// as nil. The same holds for the other elements here.
        /// </summary>
        private XferSrcDestType_Type xferSrcDestTypeField;
        
        private RstrExcType_Type rstrExcTypeField;
        
        private Ver_1_CType ver_1Field;
        
        /// <summary>
        /// On read this captures child elements in the class's own namespace that none of the three
        /// properties above map. On write they come out after Ver_1.
        /// </summary>
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public XferSrcDestType_Type XferSrcDestType {
            get {
                return this.xferSrcDestTypeField;
            }
            set {
                this.xferSrcDestTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RstrExcType_Type RstrExcType {
            get {
                return this.rstrExcTypeField;
            }
            set {
                this.rstrExcTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get {
                return this.ver_1Field;
            }
            set {
                this.ver_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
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
