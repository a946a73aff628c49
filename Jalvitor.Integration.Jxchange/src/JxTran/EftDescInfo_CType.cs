/*
 * Groups an EftDesc element, a Ver_1 element and any further elements of the same namespace, read
 * and written in Order 0 to 2. XferRec_CType uses it as the item type of both EftDescArray and
 * CrEftDescArray.
 */
namespace Jalvitor.Integration.Jxchange.JxTran {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008")]
    public sealed class EftDescInfo_CType {
        private EftDesc_Type eftDescField;

        private Ver_1_CType ver_1Field;

        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// IsNullable makes a null EftDesc come out as an element marked xsi:nil, not be left out;
        /// Ver_1 has no such setting and is simply omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public EftDesc_Type EftDesc {
            get { return this.eftDescField; }
            set { this.eftDescField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ver_1_CType Ver_1 {
            get { return this.ver_1Field; }
            set { this.ver_1Field = value; }
        }

        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://jackhenry.com/jxchange/TPG/2008", Order=2)]
        public System.Xml.XmlElement[] Any {
            get { return this.anyField; }
            set { this.anyField = value; }
        }
    }
}
