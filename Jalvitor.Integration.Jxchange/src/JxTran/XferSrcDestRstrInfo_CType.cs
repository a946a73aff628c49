/*
 * Describes one entry of XferRec_CType.XferSrcDestRstrArray: an XferSrcDestType element, a
 * RstrExcType element and a Ver_1 element in Order 0 to 2. Any further elements of the same
 * namespace follow them.
 */
namespace Jalvitor.Integration.Jxchange.JxTran {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class XferSrcDestRstrInfo_CType {
        private XferSrcDestType_Type xferSrcDestTypeField;

        private RstrExcType_Type rstrExcTypeField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// None of the named elements set IsNullable, so a null property is left out of the XML
        /// instead of being written as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public XferSrcDestType_Type XferSrcDestType {
            get { return this.xferSrcDestTypeField; }
            set { this.xferSrcDestTypeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RstrExcType_Type RstrExcType {
            get { return this.rstrExcTypeField; }
            set { this.rstrExcTypeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }

        /// <summary>
        /// Any collects unmatched elements of the namespace on read and writes them back after
        /// Ver_1, so a read followed by a write keeps them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=3)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
}
